using System.Xml.XPath;
using AlvaLin;

namespace ValriNo.SupportedSite
{
    /// <summary>
    /// Site handler for LiveLeak pages; Parse turns fetched page data into an AbstractInfo.
    /// </summary>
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
            return null;
        }
    }
}
