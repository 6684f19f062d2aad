using System.Security.Cryptography;
using AlvaLin;

namespace ValriNo.SupportedSite
{
    /// <summary>
    /// Site handler for MyVideo pages, identified to callers through SiteID.MYVIDEO.
    /// </summary>
    public class MyVideo : AbstractSite
    {
        public override SiteID SiteID { get { return SiteID.MYVIDEO; } }

        public override AbstractInfo Parse(PageData page)
        {
            return null;
        }
    }
}
