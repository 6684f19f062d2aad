using System.Collections.Generic;
using System.Text.RegularExpressions;
using AlvaLin;
using ValriNo;

namespace SupportedSite
{
    public class UrlFile : AbstractSite
    {
        public override SiteID SiteID
        {
            get
            {
                return SiteID.URL_FILE;
            }
        }

        /// <summary>
        /// Returns null for every page.
        /// </summary>
        public override AbstractInfo Parse(PageData page)
        {
            AbstractInfo returnInfo = null;
            return returnInfo;
        }

        /// <summary>
        /// Accepts every URL.
        /// </summary>
        private bool IsMatchUrl(string url)
        {
            return true;
        }

        private SingleVideoInfo videoInfoFromItem(VideoClip item)
        {
            return null;
        }

        private void extractInfoFromPlaylist(string url, ListVideoInfo listInfo)
        {
            // Tags the list with this handler's SiteID, which is always SiteID.URL_FILE.
            listInfo.m_siteID = SiteID;
        }

        private IEnumerable<SingleVideoInfo> getSingleVideoInfosFromItems(VideoPlaylist items)
        {
            return null;
        }

        internal class VideoClip
        {
            private string fileName;
            private string description;
            private int index;

            public long Duration { get; set; }

            public string GetFileName()
            {
                return fileName;
            }

            public void SetFileName(string value)
            {
                fileName = value;
            }

            public string GetDescription()
            {
                return description;
            }

            public void SetDescription(string value)
            {
                description = value;
            }

            public string Url { get; set; }

            public int GetIndex()
            {
                return index;
            }

            public void SetIndex(int value)
            {
                index = value;
            }
        }

        internal class VideoPlaylist
        {
            private List<VideoClip> videos;
            private string name;

            public List<VideoClip> GetVideos()
            {
                return videos;
            }

            public void SetVideos(List<VideoClip> value)
            {
                videos = value;
            }

            public string GetName()
            {
                return name;
            }

            public void SetName(string value)
            {
                name = value;
            }
        }

        internal class RegexPatterns
        {
            public readonly static Regex PrimaryPattern = new Regex("");
            public readonly static Regex SecondaryPattern = new Regex("");
            /// <summary>
            /// Matches "]'" or a lone apostrophe; the first alternative lets a closing bracket go
            /// with the quote that follows it.
            /// </summary>
            public readonly static Regex TertiaryPattern = new Regex("(]\\'|\\')");
            /// <summary>
            /// Matches each run of one or more characters outside the ASCII range 0x00-0x7F.
            /// </summary>
            public readonly static Regex QuaternaryPattern = new Regex("([^\\x00-\\x7F])+");
            /// <summary>
            /// Dot excludes '\n', so the group captures only up to the first line break.
            /// </summary>
            public readonly static Regex QuinaryPattern = new Regex("(.*)");
            /// <summary>
            /// The lookbehind needs '" class="title"' and then, lazily across newlines, 'href="'.
            /// The match is the text after that, stopping before '" title"'.
            /// </summary>
            public readonly static Regex SenaryPattern = new Regex("(?<=(\" class=\"title\")(.|\n)*?(href=\"))((?!(\" title\")).)*");
            public readonly static Regex SeptenaryPattern = new Regex("");
        }
    }
}
