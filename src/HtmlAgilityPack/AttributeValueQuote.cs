namespace HtmlAgilityPack
{
	/// <summary>
	/// Represents an HTML attribute value quote character.
	/// </summary>
	public enum AttributeValueQuote
	{
		/// <summary>
		/// The value is surrounded by ' characters.
		/// </summary>
		SingleQuote,

		/// <summary>
		/// The value is surrounded by " characters.
		/// </summary>
		DoubleQuote
	}
}
