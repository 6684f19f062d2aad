using System;

namespace HtmlAgilityPack
{
	/// <summary>
	/// Flags that describe the behavior of an HTML element.
	/// </summary>
	[Flags]
	public enum HtmlElementFlag
	{
		/// <summary>
		/// Defines a CDATA element type.
		/// </summary>
		CData = 1,

		/// <summary>
		/// Defines an empty element type.
		/// </summary>
		Empty = 2,

		/// <summary>
		/// Defines an explicitely closed element type.
		/// </summary>
		Closed = 4,

		/// <summary>
		/// Defines a tag wich may overlap: if the parser find such a tag, it won't try to find a closing tag.
		/// </summary>
		CanOverlap = 8
	}
}
