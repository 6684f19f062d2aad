using System.Collections.Generic;
using System.Text.RegularExpressions;
using AlvaLin;

namespace ValriNo.SupportedSite
{
    public class Dailymotion : AbstractSite
    {
        /// <summary>
        /// Two address forms for the same video: the regular watch page and the embeddable player
        /// page.
        /// </summary>
        private const string NormalUriPrefix = "http://www.dailymotion.com/video/";

        private const string EmbedUriPrefix = "http://www.dailymotion.com/embed/video/";

        private readonly IHttpOperations _httpOperations;

        /// <summary>
        /// The id must run straight to the closing quote and then exactly two spaces and '&gt;'. So
        /// '&lt;a href="/video/x7abc"  &gt;' gives vid "x7abc", while a path holding an underscore
        /// does not match.
        /// </summary>
        private static readonly Regex PlaylistVideoUriRegex = new Regex("(?<=<a href=\"/video/)(?<vid>[^_\"]+)\"  >", RegexOptions.Compiled);

        /// <summary>
        /// This div appears on pages that ask for an age choice.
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
        }

        /// <summary>
        /// Overload taking the HTTP operations the handler works through.
        /// </summary>
        public Dailymotion(IHttpOperations operations)
        {
        }

        private string _getJson(string input)
        {
            return null;
        }

        private string _getApiResult(string input)
        {
            return null;
        }

        private string _getValue(string input)
        {
            return null;
        }

        private IEnumerable<string> _getPlaylistVideoIds(string input)
        {
            return null;
        }

        private bool _IsVideoAccessibe(AbstractSite.PageData page, SingleVideoInfo videoInfo)
        {
            return true;
        }

        public override AbstractInfo Parse(AbstractSite.PageData page)
        {
            return null;
        }
    }
}
