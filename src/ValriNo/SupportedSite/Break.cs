/*
 * Extracts a Break page's video into a SingleVideoInfo: title and thumbnail come from og meta
 * tags, then three regexes look for a videoUri JSON value, an sGlobalFileName assignment and a
 * source tag. Each new match becomes one QualityInfo link, and null is returned if no regex
 * matched.
 */
#region

using System.Text.RegularExpressions;
using AlvaLin;

#endregion

namespace ValriNo.SupportedSite
{
    public class Break : AbstractSite
    {
        public override SiteID SiteID
        {
            get { return SiteID.BREAK_COM; }
        }

        public Break()
        {
        }

        private string UseFirstRegexToGetValue(PageData page)
        {
            Match match = Regex.Match(page.Content, "\"videoUri\":\\s*\"(?<v>[^\"]+)\"");
            return match.Success ? match.Groups["v"].Value : null;
        }

        private string UseSecondRegexToGetValue(PageData page)
        {
            Match match = Regex.Match(page.Content, "sGlobalFileName\\s*=\\s*'(?<v>[^']+)'");
            return match.Success ? match.Groups["v"].Value : null;
        }

        private string UseThirdRegexToGetValue(PageData page)
        {
            Match match = Regex.Match(page.Content, "<source src=\"(?<v>[^\"]+)\"");
            return match.Success ? match.Groups["v"].Value : null;
        }

        /// <summary>
        /// Reads the info already stored on the page, so Parse must assign page.AbstractInfo before
        /// calling this; matching uses the exact URL string.
        /// </summary>
        private bool CheckIfExistsInList(PageData page, SingleVideoInfo found)
        {
            SingleVideoInfo video = (SingleVideoInfo)page.AbstractInfo;
            return video.VideoLink != null && video.VideoLink.Exists(link => link.m_url == found.m_url);
        }

        public override AbstractInfo Parse(PageData page)
        {
            SingleVideoInfo info = new SingleVideoInfo();
            info.m_title = MetaContent(page, "og:title");
            info.m_thumbnail = MetaContent(page, "og:image");
            page.AbstractInfo = info;
            // The patterns are tried in this order, so the first URL found becomes VideoLink[0],
            // and a URL is skipped when a stored link already has that exact m_url.
            foreach (string url in new[] { UseFirstRegexToGetValue(page), UseSecondRegexToGetValue(page), UseThirdRegexToGetValue(page) })
            {
                if (url == null)
                    continue;
                // The format is guessed from the extension: a URL ending in .mp4 is mp4, while any
                // other ending, including a trailing query string, is treated as flv.
                SingleVideoInfo found = new SingleVideoInfo(url, new QualityInfo(url, url.EndsWith(".mp4") ? FormatType.mp4 : FormatType.flv, false));
                if (!CheckIfExistsInList(page, found))
                    info.AddVideoLinkInfo(found.VideoLink[0]);
            }
            if (info.VideoLink == null)
                return null;
            return info;
        }
    }
}
