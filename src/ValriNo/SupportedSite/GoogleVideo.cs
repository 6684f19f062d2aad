using AlvaLin;

namespace ValriNo.SupportedSite
{
    public class GoogleVideo : AbstractSite
    {
        /// <summary>
        /// Each site handler reports its own identifier; this one always reports
        /// SiteID.GOOGLE_VIDEO.
        /// </summary>
        public override SiteID SiteID => SiteID.GOOGLE_VIDEO;

        public GoogleVideo()
        {
        }

        private int GetLineKind(string line)
        {
            return 0;
        }

        private bool TryFixVideoUrl(ref string urlFLV)
        {
            return true;
        }

        public override AbstractInfo Parse(PageData page)
        {
            return null;
        }
    }
}
