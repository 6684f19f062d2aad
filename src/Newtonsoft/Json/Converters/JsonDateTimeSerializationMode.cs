using Newtonsoft.Json.Utilities;

namespace Newtonsoft.Json.Converters
{
	/// <summary>
	/// Specifies how DateTimes should be serialized when writing Json.
	/// </summary>
	public enum JsonDateTimeSerializationMode
	{
		/// <summary>
		/// Causes the date will be written as a local time e.g. "2012-03-21T05:40Z".
		/// </summary>
		Local = 0,
		/// <summary>
		/// Causes the date will be written as a UTC time e.g. "2012-03-21T05:40:00Z".
		/// </summary>
		Utc = 1,
		/// <summary>
		/// Causes the date will be written in its original time zone e.g. "2012-03-20T22:40:00-07:00".
		/// </summary>
		Unspecified = 2,
		/// <summary>
		/// Causes the date will be written in the time zone it was when read from Json. 
		/// This is the default behavior e.g. "2012-03-20T22:40:00-07:00".
		/// </summary>
		RoundtripKind = 3,
	}
}
