using System;
using System.Text.RegularExpressions;
using AlvaLin;

namespace ValriNo.SupportedSite
{
    public class GoogleVideo : AbstractSite
    {
        /// <summary>
        /// Each site handler reports its own identifier; this one always reports
        /// SiteID.GOOGLE_VIDEO.
        /// </summary>
        public override SiteID SiteID => SiteID.GOOGLE_VIDEO;

        public GoogleVideo()
        {
        }

        /// <summary>
        /// Checks run in order, so a line holding both a title and image_src is treated as a title;
        /// 0 means ignore.
        /// </summary>
        private int GetLineKind(string line)
        {
            if (line.Contains("<title>"))
                return 1;
            if (line.Contains("rel=\"image_src\""))
                return 2;
            if (line.Contains("videoUrl\\x3d"))
                return 3;
            return 0;
        }

        private bool TryFixVideoUrl(ref string urlFLV)
        {
            urlFLV = Uri.UnescapeDataString(urlFLV);
            return urlFLV.StartsWith("http://");
        }

        public override AbstractInfo Parse(PageData page)
        {
            SingleVideoInfo info = new SingleVideoInfo();
            foreach (string line in page.Content.Split('\n'))
            {
                // Takes text after the leftmost marker up to the next <, " or backslash;
                // "<title>Clip</title>" gives "Clip", and a line without a marker gives an empty
                // string.
                string value = Regex.Match(line, "(?:<title>|href=\"|videoUrl\\\\x3d)(?<v>[^<\"\\\\]*)").Groups["v"].Value;
                switch (GetLineKind(line))
                {
                    case 1:
                        // A later title line overwrites an earlier one.
                        info.m_title = value;
                        break;
                    case 2:
                        info.m_thumbnail = value;
                        break;
                    case 3:
                        // A single bad link drops the whole result, including any title already
                        // found.
                        if (!TryFixVideoUrl(ref value))
                            return null;
                        info.AddVideoLinkInfo(new QualityInfo(value, FormatType.flv, false));
                        break;
                }
            }
            // Callers get null instead of an info whose VideoLink is null.
            if (info.VideoLink == null)
                return null;
            return info;
        }
    }
}
