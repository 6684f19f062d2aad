using System.Security.Cryptography;
using AlvaLin;

namespace ValriNo.SupportedSite
{
    /// <summary>
    /// Site handler for MyVideo pages, identified to callers through SiteID.MyVideo.
    /// </summary>
    public class MyVideo : AbstractSite
    {
        public override SiteID SiteID { get { return SiteID.MyVideo; } }

        public override AbstractInfo Parse(PageData page)
        {
            return null;
        }
    }
}
