#region


#endregion

namespace HtmlAgilityPack
{
    /// <summary>
    ///     Represents a mixed code document text fragment.
    /// </summary>
    public class MixedCodeDocumentTextFragment : MixedCodeDocumentFragment
    {
        /// <summary>
        ///     Gets or Sets the text.
        /// </summary>
        public string Text
        {
            get;
            // Accepts any value, including null, with no validation or change notification.
            set;
        }
    }
}
