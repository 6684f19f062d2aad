using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Web;
using System.Xml.Serialization;
using AlvaLin;

namespace ValriNo.SupportedSite
{
    public class MtvNetworkService : AbstractSite
    {
        public class SingleVideoEntry
        {
            public String title;

            public String thumbnail;

            public String mediaGenUrl;

            public String link;

            public void Assign(SingleVideoInfo vInfo)
            {
                ;
            }
        }

        public class SingleVideoEntryContainer
        {
            public String title;

            public String thumbnail;

            public List<SingleVideoEntry> entry;
        }


        public override SiteID SiteID { get { return SiteID.MTVNETWORKSERVICE; } }

        static PageData loadMRSS(PageData page, out string title, out string thumbnail)
        {
            thumbnail = title = "";
            return page;
        }

        /// <summary>
        /// True only when the page has an og:type meta tag whose content is exactly
        /// "video.episode"; no such tag gives false.
        /// </summary>
        protected bool isFullEpisode(PageData page)
        {
            var dbgOgAttr = page.doc.SelectSingleNode("//meta[@property='og:type']");
            // The null check must come first so pages without the tag return false instead of
            // throwing.
            if ((dbgOgAttr != null) && (dbgOgAttr.Attributes["content"].Value.Equals("video.episode")))
                return true;
            
            return false;
        }

        public override AbstractInfo Parse(PageData page)
        {
            return null;
        }
    }
}
