/*
 * Builds single-video info from a Metacafe page. It reads the first mediaURL value from the raw
 * page text, unescapes it and stores it as an mp4 link, together with the page address and the og
 * title and thumbnail. A page without mediaURL gives null.
 */
using System;
using System.Text.RegularExpressions;
using AlvaLin;

namespace ValriNo.SupportedSite
{
    public class Metacafe : AbstractSite
    {
        public override SiteID SiteID
        {
            get
            {
                return SiteID.METACAFE_COM;
            }
        }

        public Metacafe()
        {
        }

        /// <summary>
        /// The video address that the player's flashvars in input name as mediaURL, decoded;
        /// null when input names none.
        /// </summary>
        private string ParseMediaUrl(string input)
        {
            Match match = Regex.Match(input, "mediaURL=([^&\"]+)");
            return match.Success ? Uri.UnescapeDataString(match.Groups[1].Value) : null;
        }

        public override AbstractInfo Parse(AbstractSite.PageData page)
        {
            string url = ParseMediaUrl(page.Content);
            // When there is no media address, null is returned before any meta tags are read.
            if (url == null)
                return null;
            SingleVideoInfo info = new SingleVideoInfo(page.Url, new QualityInfo(url, FormatType.mp4, false));
            info.m_title = MetaContent(page, "og:title");
            info.m_thumbnail = MetaContent(page, "og:image");
            return info;
        }
    }
}
