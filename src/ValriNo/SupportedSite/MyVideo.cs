using System;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using AlvaLin;

namespace ValriNo.SupportedSite
{
    /// <summary>
    /// Site handler for MyVideo pages, identified to callers through SiteID.MYVIDEO.
    /// </summary>
    public class MyVideo : AbstractSite
    {
        public override SiteID SiteID { get { return SiteID.MYVIDEO; } }

        /// <summary>
        /// The flv sits under the page's video server, named by the id of the address
        /// (/watch/ID/...) and signed with the MD5 of that id followed by the page's key.
        /// </summary>
        public override AbstractInfo Parse(PageData page)
        {
            string server = MetaContent(page, "myvideo:server");
            if (server == null)
                return null;
            string id = Regex.Match(page.Url, "/watch/(\\d+)").Groups[1].Value;
            string hash;
            using (MD5 md5 = MD5.Create())
                hash = BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(id + MetaContent(page, "myvideo:key")))).Replace("-", "").ToLowerInvariant();
            SingleVideoInfo info = new SingleVideoInfo(page.Url, new QualityInfo(server + id + ".flv?hash=" + hash, FormatType.flv, false));
            info.m_videoID = id;
            info.m_title = MetaContent(page, "og:title");
            info.m_thumbnail = MetaContent(page, "og:image");
            return info;
        }
    }
}
