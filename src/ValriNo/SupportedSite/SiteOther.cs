using System.Diagnostics;
using System.Net;
using System.Runtime.Serialization.Json;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using AlvaLin;
using HtmlAgilityPack;
using Newtonsoft.Json.Linq;

namespace ValriNo.SupportedSite
{
    //
    // ニコニコ動画
    //
    public class NicoVideo : AbstractSite
    {
        /// <summary>
        /// Marks this site as one whose pages need a signed-in session.
        /// </summary>
        public override bool MandatoryLogin { get { return true; } }
        public override SiteID SiteID { get { return SiteID.NICOVIDEO_JP; } }

        public NicoVideo() { }
        /// <summary>
        /// Succeeds for any url, null included, because the argument is never read.
        /// </summary>
        public override bool Login(string url) { return true; }
        public override bool LoginInfoExists() { return true; }

        /// <summary>
        /// Reads the video from the watch data (JSON) that the watch page keeps in its
        /// data-api-data attribute; a page without it gives null.
        /// </summary>
        public override AlvaLin.AbstractInfo Parse(PageData page)
        {
            HtmlNode data = page.doc.SelectSingleNode("//div[@id='js-initial-watch-data']");
            if (data == null)
                return null;
            JToken video = JObject.Parse(WebUtility.HtmlDecode(data.GetAttributeValue("data-api-data", "")))["video"];
            SingleVideoInfo info = new SingleVideoInfo(page.Url, new QualityInfo((string)video["smileInfo"]["url"], FormatType.mp4, false));
            info.m_videoID = (string)video["id"];
            info.m_title = (string)video["title"];
            info.m_thumbnail = (string)video["thumbnailURL"];
            info.m_duration = (long)video["duration"];
            return info;
        }
    }

    //
    // MySpace
    //
    public class MySpace : AbstractSite
    {
        /// <summary>
        /// Only the site id is overridden here, so MandatoryLogin keeps the base class value.
        /// </summary>
        public override SiteID SiteID { get { return SiteID.MYSPACE; } }

        public MySpace() { }

        private string Fetch(string url)
        {
            return new HttpOperations().Get(url);
        }

        /// <summary>
        /// As with NicoVideo, any url, null included, succeeds.
        /// </summary>
        public override bool Login(string url) { return true; }
        public override bool LoginInfoExists() { return true; }

        /// <summary>
        /// The page names the video's RSS feed (link rel="alternate"); the feed's media:content
        /// gives the video file. A page without a feed, or a feed without a video, gives null.
        /// </summary>
        public override AlvaLin.AbstractInfo Parse(PageData page)
        {
            HtmlNode feed = page.doc.SelectSingleNode("//link[@type='application/rss+xml']");
            if (feed == null)
                return null;
            string feedUrl = feed.GetAttributeValue("href", "");
            ReplaceAll(ref feedUrl, "&amp;", "&");
            WriteDebug("MySpace feed: " + feedUrl);
            Match media = Regex.Match(Fetch(feedUrl), "<media:content url=\"([^\"]+)\"");
            if (!media.Success)
                return null;
            string videoUrl = media.Groups[1].Value;
            ReplaceAll(ref videoUrl, "&amp;", "&");
            WriteDebug("MySpace video: " + videoUrl);
            SingleVideoInfo info = new SingleVideoInfo(page.Url, new QualityInfo(videoUrl, FormatType.flv, false));
            info.m_title = MetaContent(page, "og:title");
            info.m_thumbnail = MetaContent(page, "og:image");
            return info;
        }

        /// <summary>
        /// Replaces every oldValue in text with newValue.
        /// </summary>
        private void ReplaceAll(ref string text, string oldValue, string newValue)
        {
            text = text.Replace(oldValue, newValue);
        }

        /// <summary>
        /// Writes message to the debug output (debug builds only).
        /// </summary>
        private void WriteDebug(string message)
        {
            Debug.WriteLine(message);
        }
    }
}
