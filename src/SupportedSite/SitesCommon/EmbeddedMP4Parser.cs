using System.Text.RegularExpressions;

namespace SupportedSite.SitesCommon
{
    public static class EmbeddedMP4Parser
    {
        /// <summary>
        /// The first address of an MP4 file found in text (a player's code, or an address carrying
        /// it: then the carried one, up to its own query's end), or null when it holds none.
        /// </summary>
        public static string TryExtractMP4Url(string text)
        {
            Match match = Regex.Match(text, @"https?://[^""'\s<>:]+?\.mp4[^""'\s<>&]*");
            return match.Success ? match.Value : null;
        }
    }
}
