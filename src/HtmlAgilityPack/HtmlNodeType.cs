namespace HtmlAgilityPack
{
	/// <summary>
	/// Represents an HTML node type.
	/// </summary>
	public enum HtmlNodeType
	{
		/// <summary>
		/// Represents the root of the document.
		/// </summary>
		Document,

		/// <summary>
		/// Represents an HTML element, like a div of a p.
		/// </summary>
		Element,

		/// <summary>
		/// Represents and HTML comment.
		/// </summary>
		Comment,

		/// <summary>
		/// Represents an HTML text node.
		/// </summary>
		Text
	}
}
