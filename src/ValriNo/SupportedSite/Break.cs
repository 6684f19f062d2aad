#region

using AlvaLin;

#endregion

namespace ValriNo.SupportedSite
{
    public class Break : AbstractSite
    {
        public override SiteID SiteID
        {
            // Fixed per class, whatever page is parsed.
            get { return SiteID.BREAK_COM; }
        }

        public Break()
        {
        }

        private string UseFirstRegexToGetValue(PageData a)
        {
            return null;
        }

        private string UseSecondRegexToGetValue(PageData a)
        {
            return null;
        }

        private string UseThirdRegexToGetValue(PageData a)
        {
            return null;
        }

        private bool CheckIfExistsInList(PageData a, SingleVideoInfo b)
        {
            return true;
        }

        /// <summary>
        /// Declared with the base type, so the caller must check which AbstractInfo subclass it
        /// received.
        /// </summary>
        public override AbstractInfo Parse(PageData page)
        {
            return null;
        }
    }
}
