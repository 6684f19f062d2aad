namespace HtmlAgilityPack
{
	/// <summary>
	/// Represents the type of a mixed code document fragment.
	/// </summary>
	public enum MixedCodeDocumentFragmentType
	{
		/// <summary>
		/// A code fragment.
		/// </summary>
		Code,

		/// <summary>
		/// A text fragment.
		/// </summary>
		Text
	}
}
