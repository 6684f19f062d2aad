/*
 * Parses Dailymotion pages into video info. An embed address is first rewritten to the normal
 * video page, which is then fetched. A page that links to videos becomes a list, and each video in
 * it is looked up through the site's API. Any other page gives a single video from its inline info
 * JSON. All network access goes through the supplied IHttpOperations, or a new HttpOperations when
 * none is given.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using AlvaLin;
using Newtonsoft.Json.Linq;

namespace ValriNo.SupportedSite
{
    public class Dailymotion : AbstractSite
    {
        private const string NormalUriPrefix = "http://www.dailymotion.com/video/";

        private const string EmbedUriPrefix = "http://www.dailymotion.com/embed/video/";

        private readonly IHttpOperations _httpOperations;

        /// <summary>
        /// Captures the id that follows href="/video/ when it ends directly in a quote, two spaces
        /// and &gt;. For example, &lt;a href="/video/x1abc"  &gt; yields x1abc. A link such as
        /// /video/x1abc_title" does not match, because the id cannot cross the underscore.
        /// </summary>
        private static readonly Regex PlaylistVideoUriRegex = new Regex("(?<=<a href=\"/video/)(?<vid>[^_\"]+)\"  >", RegexOptions.Compiled);

        /// <summary>
        /// The page's age-choice marker. When it is present, no video is treated as accessible.
        /// </summary>
        private static readonly Regex AgeRestrictionRegex = new Regex("<div id=\"age-choice-message\"", RegexOptions.Compiled);

        public override SiteID SiteID
        {
            get
            {
                return SiteID.DAILYMOTION_COM;
            }
        }

        static Dailymotion()
        {
        }

        public Dailymotion()
        {
            _httpOperations = new HttpOperations();
        }

        public Dailymotion(IHttpOperations operations)
        {
            _httpOperations = operations;
        }

        private string _getJson(string input)
        {
            // The lazy match with Singleline stops at the first }; after "var info = ", even
            // across lines. For example, var info = {"a":1}; gives {"a":1}. The result is null
            // when there is no such assignment.
            Match match = Regex.Match(input, "var info = (?<json>\\{.*?\\});", RegexOptions.Singleline);
            return match.Success ? match.Groups["json"].Value : null;
        }

        private string _getApiResult(string input)
        {
            // Requests exactly the three fields that _getVideoInfo and _getValue read. That is one
            // API request per call.
            return _httpOperations.Get("http://api.dailymotion.com/video/" + input + "?fields=title,thumbnail_url,stream_h264_url");
        }

        private string _getValue(string input)
        {
            // A missing stream_h264_url key gives null, so the caller adds no link.
            return (string)JObject.Parse(input)["stream_h264_url"];
        }

        private IEnumerable<string> _getPlaylistVideoIds(string input)
        {
            // Lazy. Parse copies the ids into a list, so the page is scanned only once.
            foreach (Match match in PlaylistVideoUriRegex.Matches(input))
                yield return match.Groups["vid"].Value;
        }

        private bool _IsVideoAccessible(AbstractSite.PageData page, SingleVideoInfo videoInfo)
        {
            // In the playlist case, the age check runs against the playlist page itself, not
            // against each video's own page.
            return !AgeRestrictionRegex.IsMatch(page.Content) && videoInfo.VideoLink != null;
        }

        private SingleVideoInfo _getVideoInfo(string json)
        {
            // Invalid JSON makes JObject.Parse throw. A missing title or thumbnail only leaves
            // that field null.
            JObject values = JObject.Parse(json);
            SingleVideoInfo info = new SingleVideoInfo();
            info.m_title = (string)values["title"];
            info.m_thumbnail = (string)values["thumbnail_url"];
            string url = _getValue(json);
            if (url != null)
                info.AddVideoLinkInfo(new QualityInfo(url, FormatType.mp4, false));
            return info;
        }

        public override AbstractInfo Parse(AbstractSite.PageData page)
        {
            if (page.Url.StartsWith(EmbedUriPrefix))
            {
                string url = NormalUriPrefix + page.Url.Substring(EmbedUriPrefix.Length);
                page = new AbstractSite.PageData(url, _httpOperations.Get(url));
            }
            List<string> ids = new List<string>(_getPlaylistVideoIds(page.Content));
            if (ids.Count > 0)
            {
                ListVideoInfo list = new ListVideoInfo();
                foreach (string id in ids)
                {
                    // Each video's address is built from its id. Videos without a link, or listed
                    // on an age-restricted page, are left out silently, so the list can be empty.
                    SingleVideoInfo video = _getVideoInfo(_getApiResult(id));
                    video.m_url = NormalUriPrefix + id;
                    if (_IsVideoAccessible(page, video))
                        list.m_videoInfo.Add(video);
                }
                return list;
            }
            string json = _getJson(page.Content);
            // With no JSON and no age marker, the page is not treated as a video page and null is
            // returned. With the age marker but no JSON, parsing "{}" gives info without a link,
            // which then fails the access check.
            if (json == null && !AgeRestrictionRegex.IsMatch(page.Content))
                return null;
            SingleVideoInfo info = _getVideoInfo(json ?? "{}");
            // This is also thrown when the JSON is present but has no stream_h264_url.
            if (!_IsVideoAccessible(page, info))
                throw new ParserException { Error = ParserError.AUTH_NEEDED };
            return info;
        }
    }
}
