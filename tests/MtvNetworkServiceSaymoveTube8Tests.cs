/*
 * Checks three parsers: one that reads an episode feed, one that gives a decoded and cleaned
 * title, and one that reads a separate info request. Their removed pages must give PARSING_ERROR.
 * The episode address gives a FullEpisodeInfo with one SingleVideoInfo per feed entry, and each
 * entry has its own title, thumbnail, page address and link. A clip address on the same site gives
 * one SingleVideoInfo.
 */
using AlvaLin;
using Xunit;

namespace Program.Tests
{
    [Collection("sites")]
    public class MtvNetworkServiceSaymoveTube8Tests
    {
        [Fact]
        public void MtvEpisodePageGivesVideoPerFeedEntryAndClipPageOneVideo()
        {
            FullEpisodeInfo episode = (FullEpisodeInfo)SiteFixture.Parse("http://www.mtv.com/episodes/road-trip-1/");
            Assert.Equal("Road Trip & Friends, Episode 1", episode.m_title);
            Assert.Equal("http://www.mtv.com/images/road-trip-1.jpg", episode.m_thumbnail);
            // Two feed entries give two videos, in feed order.
            Assert.Equal(2, episode.m_videoInfo.Count);
            SingleVideoInfo act = episode.m_videoInfo[1];
            Assert.Equal("Road Trip, Act 2", act.m_title);
            Assert.Equal("http://www.mtv.com/images/road-trip-1-2.jpg", act.m_thumbnail);
            // Each act's m_url is its clip page, the same kind of address parsed on its own below.
            Assert.Equal("http://www.mtv.com/videos/road-trip-act-2/", act.m_url);
            Assert.Equal("http://www.mtv.com/media/road-trip-1-2.mp4", act.VideoLink[0].m_url);

            // The clip address gives a SingleVideoInfo directly, not a FullEpisodeInfo.
            SingleVideoInfo clip = (SingleVideoInfo)SiteFixture.Parse("http://www.mtv.com/videos/road-trip-act-1/");
            Assert.Equal("Road Trip, Act 1", clip.m_title);
            Assert.Equal("http://www.mtv.com/media/road-trip-1-1.mp4", clip.VideoLink[0].m_url);
        }

        [Fact]
        public void SaymovePageGivesDecodedCleanTitleAndFile()
        {
            // The title and file come out already decoded and cleaned, as compared below.
            SingleVideoInfo info = (SingleVideoInfo)SiteFixture.Parse("http://www.saymove.com/watch/ab12/");
            Assert.Equal(SiteID.SAYMOVE, info.m_siteID);
            Assert.Equal("Sunset Walk", info.m_title);
            Assert.Equal("http://www.saymove.com/flv/ab12.flv", info.VideoLink[0].m_url);
        }

        [Fact]
        public void Tube8PageGivesVideoOfItsInfoRequest()
        {
            SingleVideoInfo info = (SingleVideoInfo)SiteFixture.Parse("http://www.tube8.com/sample-clip/123/");
            Assert.Equal("Sample Clip", info.m_title);
            Assert.Equal("http://www.tube8.com/images/123.jpg", info.m_thumbnail);
            Assert.Equal("http://www.tube8.com/media/123.mp4", info.VideoLink[0].m_url);
        }

        [Fact]
        public void PagesWithoutVideoGiveParsingError()
        {
            // Each removed page leaves MediaInfo null with PARSING_ERROR.
            Assert.Equal(ParserError.PARSING_ERROR, SiteFixture.ParseError("http://www.mtv.com/videos/removed/"));
            Assert.Equal(ParserError.PARSING_ERROR, SiteFixture.ParseError("http://www.saymove.com/watch/zz99/"));
            Assert.Equal(ParserError.PARSING_ERROR, SiteFixture.ParseError("http://www.tube8.com/removed-clip/9/"));
        }
    }
}
