namespace HtmlAgilityPack
{
	/// <summary>
	/// Represents the code of an HTML parsing error.
	/// </summary>
	public enum HtmlParseErrorCode
	{
		/// <summary>
		/// Indicates the a tag is not closed.
		/// </summary>
		TagNotClosed,

		/// <summary>
		/// Indicates that a tag is not opened.
		/// </summary>
		TagNotOpened,

		/// <summary>
		/// Indicates that the charset found into the 
		/// document did not match the actual charset.
		/// </summary>
		CharsetMismatch,

		/// <summary>
		/// Indicates that a tag has been found which 
		/// does not require a closing tag (like &lt;br&gt;, for example).
		/// </summary>
		EndTagNotRequired,

		/// <summary>
		/// Indicates that a closing tag has been found wich does not correspond
		/// to the current node in the stack.
		/// </summary>
		EndTagInvalidHere
	}
}
