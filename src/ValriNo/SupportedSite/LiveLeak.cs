/*
 * Builds single-video info from a LiveLeak page. The title and thumbnail come from its og meta
 * tags. Every src of a source element inside a video element in the parsed document adds one mp4
 * link.
 */
using System.Xml.XPath;
using AlvaLin;

namespace ValriNo.SupportedSite
{
    public class LiveLeak : AbstractSite
    {
        public override SiteID SiteID
        {
            get
            {
                return SiteID.LIVELEAK_COM;
            }
        }

        public LiveLeak()
        {
        }

        public override AbstractInfo Parse(AbstractSite.PageData page)
        {
            SingleVideoInfo info = new SingleVideoInfo();
            info.m_title = MetaContent(page, "og:title");
            info.m_thumbnail = MetaContent(page, "og:image");
            foreach (XPathNavigator source in page.doc.CreateNavigator().Select("//video/source/@src"))
                info.AddVideoLinkInfo(new QualityInfo(source.Value, FormatType.mp4, false));
            // A null VideoLink means no source element was found, so the page yields null instead
            // of info without a link.
            if (info.VideoLink == null)
                return null;
            return info;
        }
    }
}
