/*
 * Turns a video page into either a single video or a full episode by way of the page's MRSS feed.
 * Parse first fetches the feed linked from the page and reads its title and thumbnail. It then
 * deserializes the feed's entries into the nested entry classes. The page's og:type decides
 * whether only the first entry is used or every entry becomes part of one episode.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Web;
using System.Xml.Serialization;
using AlvaLin;
using HtmlAgilityPack;

namespace ValriNo.SupportedSite
{
    public class MtvNetworkService : AbstractSite
    {
        /// <summary>
        /// One feed item, filled by XmlSerializer through element names that match these public
        /// fields.
        /// </summary>
        public class SingleVideoEntry
        {
            public String title;

            public String thumbnail;

            public String mediaGenUrl;

            public String link;

            /// <summary>
            /// Maps the entry onto the video: its link becomes the page address, and mediaGenUrl
            /// becomes the one mp4 quality.
            /// </summary>
            public void Assign(SingleVideoInfo vInfo)
            {
                vInfo.m_title = title;
                vInfo.m_thumbnail = thumbnail;
                vInfo.m_url = link;
                vInfo.AddVideoLinkInfo(new QualityInfo(mediaGenUrl, FormatType.mp4, false));
            }
        }

        /// <summary>
        /// The feed's root element, whose repeated entry elements fill the list.
        /// </summary>
        public class SingleVideoEntryContainer
        {
            public String title;

            public String thumbnail;

            public List<SingleVideoEntry> entry;
        }


        public override SiteID SiteID { get { return SiteID.MTVNETWORKSERVICE; } }

        /// <summary>
        /// Assumes that the page has an RSS link element and that the feed root has title and
        /// thumbnail children.
        /// </summary>
        static PageData loadMRSS(PageData page, out string title, out string thumbnail)
        {
            string url = page.doc.SelectSingleNode("//link[@type='application/rss+xml']").GetAttributeValue("href", null);
            PageData feed = new PageData(url, new HttpOperations().Get(url));
            title = HtmlEntity.DeEntitize(feed.doc.SelectSingleNode("/*/title").InnerText);
            thumbnail = HtmlEntity.DeEntitize(feed.doc.SelectSingleNode("/*/thumbnail").InnerText);
            return feed;
        }

        protected bool isFullEpisode(PageData page)
        {
            // A missing meta tag gives false, so only an exact "video.episode" value marks a full
            // episode.
            var ogType = page.doc.SelectSingleNode("//meta[@property='og:type']");
            if ((ogType != null) && (ogType.Attributes["content"].Value.Equals("video.episode")))
                return true;
            
            return false;
        }

        public override AbstractInfo Parse(PageData page)
        {
            string title, thumbnail;
            PageData feed = loadMRSS(page, out title, out thumbnail);
            List<SingleVideoEntry> entries = ((SingleVideoEntryContainer)new XmlSerializer(typeof(SingleVideoEntryContainer)).Deserialize(new StringReader(feed.Content))).entry;
            // A page that is not an episode takes only the first feed entry, and the feed's own
            // title and thumbnail go unused.
            if (!isFullEpisode(page))
            {
                SingleVideoInfo single = new SingleVideoInfo();
                entries[0].Assign(single);
                return single;
            }
            // An episode takes the feed's title and thumbnail and keeps one video per entry, in
            // feed order.
            FullEpisodeInfo info = new FullEpisodeInfo();
            info.m_title = title;
            info.m_thumbnail = thumbnail;
            info.m_videoInfo = new List<SingleVideoInfo>();
            foreach (SingleVideoEntry entry in entries)
            {
                SingleVideoInfo video = new SingleVideoInfo();
                entry.Assign(video);
                info.m_videoInfo.Add(video);
            }
            return info;
        }
    }
}
