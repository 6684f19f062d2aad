/*
 * Turns a fetched page into video info for the URL_FILE handler. Parse checks the content for an
 * M3U header first. A play list is fetched again by its address through HttpOperations and read
 * line by line, pairing each #EXTINF duration and title with the next address line, which is
 * resolved against the list's address. A plain media address becomes a single clip instead. Each
 * clip is then mapped to a SingleVideoInfo whose format comes from its file extension.
 */
using System;
using System.Collections.Generic;
using System.IO;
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
        /// A play list (M3U) gives a ListVideoInfo of its items, the address of a media file one
        /// SingleVideoInfo; any other page gives null.
        /// </summary>
        public override AbstractInfo Parse(PageData page)
        {
            AbstractInfo returnInfo = null;
            // The M3U check runs before the extension check, so a play list whose address ends in
            // a media extension is still read as a list.
            if (page.Content.StartsWith("#EXTM3U"))
            {
                ListVideoInfo listInfo = new ListVideoInfo();
                extractInfoFromPlaylist(page.Url, listInfo);
                returnInfo = listInfo;
            }
            else if (IsMatchUrl(page.Url))
            {
                VideoClip clip = new VideoClip { Url = page.Url };
                // The file name is the last segment of the path without the query, because
                // AbsolutePath leaves the query out; "/a/clip.mp4" gives "clip.mp4".
                clip.SetFileName(Path.GetFileName(new Uri(page.Url).AbsolutePath));
                returnInfo = videoInfoFromItem(clip);
            }
            return returnInfo;
        }

        /// <summary>
        /// True when the address names a media file: its extension is the name of a FormatType
        /// (flv, mp4, webm, mp3).
        /// </summary>
        private bool IsMatchUrl(string url)
        {
            // The extension is lowercased and stripped of its dot before the test, since
            // Enum.IsDefined matches names case-sensitively.
            return Enum.IsDefined(typeof(FormatType), Path.GetExtension(new Uri(url).AbsolutePath).TrimStart('.').ToLowerInvariant());
        }

        private SingleVideoInfo videoInfoFromItem(VideoClip item)
        {
            FormatType format;
            // TryParse ignores case here, and its result is not checked, so an unknown extension
            // leaves format at the enum's default value.
            Enum.TryParse(Path.GetExtension(item.GetFileName()).TrimStart('.'), true, out format);
            SingleVideoInfo info = new SingleVideoInfo(item.Url, new QualityInfo(item.Url, format, false));
            // An #EXTINF title takes precedence over the file name; a directly addressed file has
            // no description, so its title is its file name and its duration is 0.
            info.m_title = item.GetDescription() ?? item.GetFileName();
            info.m_duration = item.Duration;
            return info;
        }

        private void extractInfoFromPlaylist(string url, ListVideoInfo listInfo)
        {
            // Tags the list with this handler's SiteID, which is always SiteID.URL_FILE.
            listInfo.m_siteID = SiteID;
            VideoPlaylist items = new VideoPlaylist();
            items.SetName(Path.GetFileNameWithoutExtension(new Uri(url).AbsolutePath));
            items.SetVideos(new List<VideoClip>());
            // One clip is filled across several lines: an #EXTINF line sets its duration and
            // title, the next address line completes it, and then a fresh clip starts. An address
            // with no #EXTINF before it gets duration 0 and no description.
            VideoClip clip = new VideoClip();
            foreach (string line in new HttpOperations().Get(url).Split('\n'))
            {
                string text = line.Trim();
                if (text.StartsWith("#EXTINF:"))
                {
                    // #EXTINF:<seconds>,<title>
                    int comma = text.IndexOf(',');
                    // The duration is the text between the 8-character tag and the first comma, so
                    // "#EXTINF:123,Song" gives 123 and the title "Song". A missing comma or a
                    // fractional value such as 12.5 makes this line throw.
                    clip.Duration = long.Parse(text.Substring(8, comma - 8));
                    clip.SetDescription(text.Substring(comma + 1));
                }
                else if (text.Length > 0 && !text.StartsWith("#"))
                {
                    // Relative entries resolve against the play list's own address, so "dir/a.mp3"
                    // in "/lists/x.m3u" becomes "/lists/dir/a.mp3"; absolute entries stay as they
                    // are.
                    clip.Url = new Uri(new Uri(url), text).AbsoluteUri;
                    clip.SetFileName(Path.GetFileName(new Uri(clip.Url).AbsolutePath));
                    // The index is the clip's zero-based position, read before the clip is added.
                    clip.SetIndex(items.GetVideos().Count);
                    items.GetVideos().Add(clip);
                    clip = new VideoClip();
                }
            }
            listInfo.m_title = items.GetName();
            // The iterator is lazy, but AddRange enumerates it at once, so every clip is converted
            // here.
            listInfo.m_videoInfo.AddRange(getSingleVideoInfosFromItems(items));
        }

        private IEnumerable<SingleVideoInfo> getSingleVideoInfosFromItems(VideoPlaylist items)
        {
            foreach (VideoClip item in items.GetVideos())
                yield return videoInfoFromItem(item);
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
            public readonly static Regex TertiaryPattern = new Regex("(]\\'|\\')");
            public readonly static Regex QuaternaryPattern = new Regex("([^\\x00-\\x7F])+");
            public readonly static Regex QuinaryPattern = new Regex("(.*)");
            public readonly static Regex SenaryPattern = new Regex("(?<=(\" class=\"title\")(.|\n)*?(href=\"))((?!(\" title\")).)*");
            public readonly static Regex SeptenaryPattern = new Regex("");
        }
    }
}
