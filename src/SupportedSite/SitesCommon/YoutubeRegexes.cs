/*
 * Holds the regular expressions that site parsers match against. They are grouped by job: two
 * top-level lists of thumbnail and title patterns, and nested types whose field names suggest hard
 * parsing, single-video pages, RSS data, URL classification and listing pages. Every pattern
 * string comes from RuntimeInitializer.zp8nfMuEEW called with an integer key, and is passed to the
 * Regex constructor. Each type's static constructor builds only its own fields, so a group's
 * regexes are created when one of its static fields is first read. A pattern that fails to
 * construct there makes that whole type unusable through TypeInitializationException.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Bootstrap3;

namespace SupportedSite.SitesCommon
{
    public class YoutubeRegexes
    {
        /// <summary>
        /// The static fields below have no initializers, so this constructor is their only
        /// assignment. The lists keep insertion order, so a caller that walks them tries the
        /// patterns in the order they are added here.
        /// </summary>
        static YoutubeRegexes()
        {
            List<Regex> thumbnailParsers = new List<Regex>();
            thumbnailParsers.Add(new Regex(RuntimeInitializer.zp8nfMuEEW(96722)));
            thumbnailParsers.Add(new Regex(RuntimeInitializer.zp8nfMuEEW(96828)));
            thumbnailParsers.Add(new Regex(RuntimeInitializer.zp8nfMuEEW(96916)));
            // readonly fixes only the reference. The List itself stays mutable, so an Add or Clear
            // by any caller changes what every other caller sees.
            ThumbnailParsers = thumbnailParsers;

            List<Regex> titleParsers = new List<Regex>();
            titleParsers.Add(new Regex(RuntimeInitializer.zp8nfMuEEW(97026)));
            titleParsers.Add(new Regex(RuntimeInitializer.zp8nfMuEEW(97116)));
            titleParsers.Add(new Regex(RuntimeInitializer.zp8nfMuEEW(97184)));
            titleParsers.Add(new Regex(RuntimeInitializer.zp8nfMuEEW(97272)));
            titleParsers.Add(new Regex(RuntimeInitializer.zp8nfMuEEW(97346)));
            titleParsers.Add(new Regex(RuntimeInitializer.zp8nfMuEEW(97434)));
            TitleParsers = titleParsers;
        }

        public static readonly List<Regex> ThumbnailParsers;

        public static readonly List<Regex> TitleParsers;

        public struct HardParse
        {
            static HardParse()
            {
                // A struct's static constructor runs before the first read of one of its static
                // fields. Creating a default instance of the struct does not run it.
                Url = new Regex(RuntimeInitializer.zp8nfMuEEW(97478));
                Title = new Regex(RuntimeInitializer.zp8nfMuEEW(97570));
                Thumbnail = new Regex(RuntimeInitializer.zp8nfMuEEW(97656));
                Duration = new Regex(RuntimeInitializer.zp8nfMuEEW(97692));
                Date = new Regex(RuntimeInitializer.zp8nfMuEEW(97770));
                Description = new Regex(RuntimeInitializer.zp8nfMuEEW(97782));
                Views = new Regex(RuntimeInitializer.zp8nfMuEEW(97808));
            }

            public static readonly Regex Url;

            public static readonly Regex Title;

            public static readonly Regex Thumbnail;

            public static readonly Regex Duration;

            public static readonly Regex Date;

            public static readonly Regex Description;

            public static readonly Regex Views;
        }

        public struct SingleVideoParse
        {
            static SingleVideoParse()
            {
                FmtMap = new Regex(RuntimeInitializer.zp8nfMuEEW(100134));
                FmtMapPage = new Regex(RuntimeInitializer.zp8nfMuEEW(100212));
                AdaptiveFmtMapPage = new Regex(RuntimeInitializer.zp8nfMuEEW(100292));
                Title = new Regex(RuntimeInitializer.zp8nfMuEEW(100346));
                Thumbnail = new Regex(RuntimeInitializer.zp8nfMuEEW(100382));
                Duration = new Regex(RuntimeInitializer.zp8nfMuEEW(100434));
            }

            public static readonly Regex FmtMap;

            public static readonly Regex FmtMapPage;

            public static readonly Regex AdaptiveFmtMapPage;

            public static readonly Regex Title;

            public static readonly Regex Thumbnail;

            public static readonly Regex Duration;
        }

        public static class RssParse
        {
            static RssParse()
            {
                // RegexOptions.Compiled turns these two patterns into IL when they are
                // constructed. This costs startup time in exchange for faster repeated matching.
                // Every other regex in this file uses no options and is interpreted.
                AdaptiveFmtMapPage = new Regex(RuntimeInitializer.zp8nfMuEEW(100004), RegexOptions.Compiled);
                FmtMap = new Regex(RuntimeInitializer.zp8nfMuEEW(100056), RegexOptions.Compiled);
            }

            public static readonly Regex FmtMap;

            public static readonly Regex AdaptiveFmtMapPage;
        }

        public struct Is
        {
            static Is()
            {
                SingleVideo = new Regex(RuntimeInitializer.zp8nfMuEEW(97908));
                Playlist = new Regex(RuntimeInitializer.zp8nfMuEEW(98180));
                SearchQuery = new Regex(RuntimeInitializer.zp8nfMuEEW(98464));
                SearchQuerySpecConstruction = new Regex(RuntimeInitializer.zp8nfMuEEW(98634));
                Show = new Regex(RuntimeInitializer.zp8nfMuEEW(98690));
                UserChannel = new Regex(RuntimeInitializer.zp8nfMuEEW(98886));
            }

            public static readonly Regex SingleVideo;

            public static readonly Regex Playlist;

            public static readonly Regex SearchQuery;

            public static readonly Regex SearchQuerySpecConstruction;

            public static readonly Regex Show;

            public static readonly Regex UserChannel;
        }

        public struct MainParse
        {
            static MainParse()
            {
                Url = new Regex(RuntimeInitializer.zp8nfMuEEW(99166));
                UrlWithHref = new Regex(RuntimeInitializer.zp8nfMuEEW(99288));
                Title = new Regex(RuntimeInitializer.zp8nfMuEEW(99452));
                Thumbnail = new Regex(RuntimeInitializer.zp8nfMuEEW(99546));
                Duration = new Regex(RuntimeInitializer.zp8nfMuEEW(99676));
                Date = new Regex(RuntimeInitializer.zp8nfMuEEW(99740));
                Description = new Regex(RuntimeInitializer.zp8nfMuEEW(99800));
                Views = new Regex(RuntimeInitializer.zp8nfMuEEW(99928));
            }

            public static readonly Regex Url;

            private const string WatchUrlPattern = "(www.youtube.com/watch[?]v=(?:\"(?<1>[^'']*)\"|(?<1>\\S+)))[&]";

            public static readonly Regex UrlWithHref;

            public static readonly Regex Title;

            public static readonly Regex Thumbnail;

            public static readonly Regex Duration;

            public static readonly Regex Date;

            public static readonly Regex Description;

            public static readonly Regex Views;
        }
    }
}
