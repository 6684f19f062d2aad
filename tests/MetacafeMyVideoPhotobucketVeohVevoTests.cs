/*
 * Checks the parsers of five more sites on one page each. The Video helper parses an address,
 * asserts the site id, title and thumbnail, and returns the info so each test can check its links.
 * The last test writes a page containing only an og:title meta tag under Root for ten hosts. Each
 * host's parser must then fail with PARSING_ERROR and the same no-video message.
 */
using System.IO;
using AlvaLin;
using Xunit;

namespace Program.Tests
{
    [Collection("sites")]
    public class MetacafeMyVideoPhotobucketVeohVevoTests
    {
        private readonly SiteFixture m_fixture;

        /// <summary>
        /// The fixture is passed in so that the no-video test can write pages into the folder being
        /// served.
        /// </summary>
        public MetacafeMyVideoPhotobucketVeohVevoTests(SiteFixture fixture)
        {
            m_fixture = fixture;
        }

        private static SingleVideoInfo Video(string url, SiteID site, string title, string thumbnail)
        {
            SingleVideoInfo info = (SingleVideoInfo)SiteFixture.Parse(url);
            Assert.Equal(site, info.m_siteID);
            Assert.Equal(title, info.m_title);
            Assert.Equal(thumbnail, info.m_thumbnail);
            return info;
        }

        [Fact]
        public void MetacafeGivesTheFlashvarsMediaUrl()
        {
            SingleVideoInfo info = Video("http://www.metacafe.com/watch/11223344/funny_cat/", SiteID.METACAFE_COM, "Funny Cat", "http://s1.mcstatic.com/thumb/11223344.jpg");
            Assert.Equal("http://cdn.metacafe.com/items/11223344.mp4", info.VideoLink[0].m_url);
            Assert.Equal(FormatType.mp4, info.VideoLink[0].m_format);
        }

        [Fact]
        public void MyVideoSignsTheFlvWithMd5OfIdAndKey()
        {
            SingleVideoInfo info = Video("http://www.myvideo.de/watch/8765432/summer_clip", SiteID.MYVIDEO, "Summer Clip", "http://is1.myvideo.de/thumbs/8765432_1.jpg");
            // The hash query value is compared as an exact string, so any change in how it is
            // built breaks this expected address.
            Assert.Equal("http://fs1.myvideo.de/movie8/8765432.flv?hash=b657369ebd083ab369154a1b42bcbe79", info.VideoLink[0].m_url);
            Assert.Equal(FormatType.flv, info.VideoLink[0].m_format);
        }

        [Fact]
        public void PhotobucketGivesTheOgVideo()
        {
            SingleVideoInfo info = Video("http://s123.photobucket.com/user/jane/media/beach.mp4.html", SiteID.PHOTOBUCKET_COM, "Beach", "http://i123.photobucket.com/albums/jane/th_beach.jpg");
            Assert.Equal("http://vid123.photobucket.com/albums/jane/beach.mp4", info.VideoLink[0].m_url);
        }

        [Fact]
        public void VeohReadsVideoDetailsJson()
        {
            SingleVideoInfo info = Video("http://www.veoh.com/watch/v1234abcd", SiteID.VEOH_COM, "Road Trip", "http://ne1.veoh.com/image/v1234abcd.jpg");
            // The video id from the address is kept in m_videoID and also appears in the media
            // address.
            Assert.Equal("v1234abcd", info.m_videoID);
            Assert.Equal("http://content.veoh.com/flash/p/v1234abcd.mp4", info.VideoLink[0].m_url);
        }

        [Fact]
        public void VevoGivesEachRenditionWithItsHeight()
        {
            SingleVideoInfo info = Video("http://www.vevo.com/watch/artist/song/USUV71300001", SiteID.VEVO, "Artist - Song", "http://img.cache.vevo.com/USUV71300001.jpg");
            // Two renditions are expected. The second is the 360 one, and that height is stored in
            // m_resolution.
            Assert.Equal(2, info.VideoLink.Count);
            Assert.Equal("http://h264.vevo.com/USUV71300001_360.mp4", info.VideoLink[1].m_url);
            Assert.Equal(360, info.VideoLink[1].m_resolution);
        }

        [Fact]
        public void PageWithoutVideoTakesTheNoVideoPath()
        {
            foreach (string host in new[] { "www.metacafe.com", "www.myvideo.de", "s123.photobucket.com", "www.veoh.com", "www.vevo.com",
                "www.break.com", "www.liveleak.com", "video.google.com", "www.dailymotion.com", "www.tube8.com" })
            {
                // File.WriteAllText creates no folders, so Root must already hold a folder for
                // each listed host.
                File.WriteAllText(Path.Combine(m_fixture.Root, host, "novideo.html"), "<html><head><meta property=\"og:title\" content=\"Gone\"></head></html>");
                // Parser is used directly instead of through ParseError so that ErrorMessage can
                // be checked too.
                Parser parser = new Parser("http://" + host + "/novideo.html");
                parser.Open();
                Assert.Null(parser.MediaInfo);
                Assert.Equal(ParserError.PARSING_ERROR, parser.Error);
                // Every one of the ten hosts must give exactly this message.
                Assert.Equal("No video was found on the page.", parser.ErrorMessage);
            }
        }
    }
}
