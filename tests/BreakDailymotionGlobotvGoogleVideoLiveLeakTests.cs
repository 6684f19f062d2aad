/*
 * Checks that an address on each of several video sites parses into the expected info object, with
 * its site id, title, thumbnail and links, all read from the pages that SiteFixture serves. Each
 * test calls SiteFixture.Parse or SiteFixture.ParseError. Parse opens a Parser on the address and
 * fails unless MediaInfo is set. ParseError requires MediaInfo to be null and returns the Parser's
 * error code. The class joins the "sites" collection, so the one shared fixture and its server are
 * running before these tests, and tests in that collection run one at a time.
 */
using System.Linq;
using AlvaLin;
using Xunit;

namespace Program.Tests
{
    [Collection("sites")]
    public class BreakDailymotionGlobotvGoogleVideoLiveLeakTests
    {
        [Fact]
        public void BreakPageGivesVideoWithItsLinkOnce()
        {
            // The cast fails the test if the parser returns a list or some other AbstractInfo
            // subtype for this single-video page.
            SingleVideoInfo info = (SingleVideoInfo)SiteFixture.Parse("http://www.break.com/index/cat-jumps-into-box-2456789");
            Assert.Equal(SiteID.BREAK_COM, info.m_siteID);
            Assert.Equal("Cat Jumps Into Box", info.m_title);
            Assert.Equal("http://media1.break.com/dnet/media/2013/5/cat-jumps.jpg", info.m_thumbnail);
            // Assert.Single checks that exactly one link was produced and returns it, so a
            // duplicated or missing link fails here.
            QualityInfo link = Assert.Single(info.VideoLink);
            Assert.Equal("http://video1.break.com/dnet/media/2013/5/cat-jumps.mp4", link.m_url);
            Assert.Equal(FormatType.mp4, link.m_format);
        }

        [Fact]
        public void DailymotionPageAndItsEmbedAddressGiveTheVideo()
        {
            // The watch address and the embed address of the same id must give identical results,
            // so one set of assertions covers both.
            foreach (string url in new[] { "http://www.dailymotion.com/video/x7abc", "http://www.dailymotion.com/embed/video/x7abc" })
            {
                SingleVideoInfo info = (SingleVideoInfo)SiteFixture.Parse(url);
                Assert.Equal(SiteID.DAILYMOTION_COM, info.m_siteID);
                Assert.Equal("Surf Day", info.m_title);
                Assert.Equal("http://s1.dmcdn.net/x7abc.jpg", info.m_thumbnail);
                // Single() throws on zero or several links, so this also pins the link count at
                // one.
                Assert.Equal("http://www.dailymotion.com/cdn/H264-512x384/video/x7abc.mp4", info.VideoLink.Single().m_url);
            }
        }

        [Fact]
        public void DailymotionPlaylistGivesItsVideos()
        {
            // A playlist address gives a ListVideoInfo whose entries keep the playlist order,
            // checked here by title.
            ListVideoInfo list = (ListVideoInfo)SiteFixture.Parse("http://www.dailymotion.com/playlist/x1surf");
            Assert.Equal(new[] { "Surf Day", "Big Wave" }, list.m_videoInfo.Select(video => video.m_title));
            // The second entry carries its own page address and a resolved download link, so each
            // playlist item is parsed into a full video.
            Assert.Equal("http://www.dailymotion.com/video/x7def", list.m_videoInfo[1].m_url);
            Assert.Equal("http://www.dailymotion.com/cdn/H264-512x384/video/x7def.mp4", list.m_videoInfo[1].VideoLink.Single().m_url);
        }

        [Fact]
        public void DailymotionAgeChoicePageGivesAuthNeeded()
        {
            // A page that asks for an age choice gives no media and the AUTH_NEEDED code instead
            // of PARSING_ERROR.
            Assert.Equal(ParserError.AUTH_NEEDED, SiteFixture.ParseError("http://www.dailymotion.com/video/x7age"));
        }

        [Fact]
        public void GlobotvPageGivesQualitiesSignedWithFetchedToken()
        {
            SingleVideoInfo info = (SingleVideoInfo)SiteFixture.Parse("http://globotv.globo.com/v/chuva-alaga-ruas/2856431/");
            Assert.Equal(SiteID.GLOBO_TV, info.m_siteID);
            Assert.Equal("Chuva alaga ruas", info.m_title);
            Assert.Equal("http://s01.video.glbimg.com/x240/2856431.jpg", info.m_thumbnail);
            // The mp4 quality sits at index 0 and the HD one at index 1. The HD address is
            // compared in full, including its h query value.
            QualityInfo hd = info.VideoLink[1];
            Assert.Equal("http://video.globo.com/2856431-hd.mp4?h=f1e2d3", hd.m_url);
            Assert.Equal(FormatType.mp4hd, hd.m_format);
            // The HD quality carries both the mp4hd format and a resolution of 720.
            Assert.Equal(720, hd.m_resolution);
            Assert.Equal(FormatType.mp4, info.VideoLink[0].m_format);
        }

        [Fact]
        public void GoogleVideoPageGivesFlvLink()
        {
            SingleVideoInfo info = (SingleVideoInfo)SiteFixture.Parse("http://video.google.com/videoplay?docid=-4551017712");
            Assert.Equal(SiteID.GOOGLE_VIDEO, info.m_siteID);
            Assert.Equal("Sunset Timelapse", info.m_title);
            Assert.Equal("http://video.google.com/ThumbnailServer2?docid=-4551017712", info.m_thumbnail);
            QualityInfo link = Assert.Single(info.VideoLink);
            Assert.Equal("http://vp.video.google.com/videodownload?version=0&secureurl=ab12", link.m_url);
            Assert.Equal(FormatType.flv, link.m_format);
        }

        [Fact]
        public void GoogleVideoPageWithUnusableFlvAddressGivesParsingError()
        {
            // The page at this address yields no media, and the parser reports PARSING_ERROR.
            Assert.Equal(ParserError.PARSING_ERROR, SiteFixture.ParseError("http://video.google.com/videoplay/removed?docid=-7001"));
        }

        [Fact]
        public void LiveLeakPageGivesVideo()
        {
            SingleVideoInfo info = (SingleVideoInfo)SiteFixture.Parse("http://www.liveleak.com/view?i=a1b_1370001234");
            Assert.Equal(SiteID.LIVELEAK_COM, info.m_siteID);
            Assert.Equal("Storm Hits Harbour", info.m_title);
            Assert.Equal("http://cdn.liveleak.com/80281E/u/u/thumbs/storm.jpg", info.m_thumbnail);
            // Like the Break case, this page gives exactly one mp4 link.
            QualityInfo link = Assert.Single(info.VideoLink);
            Assert.Equal("http://cdn.liveleak.com/80281E/u/u/storm.mp4", link.m_url);
            Assert.Equal(FormatType.mp4, link.m_format);
        }
    }
}
