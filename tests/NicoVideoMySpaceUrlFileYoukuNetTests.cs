/*
 * Checks parsers that read embedded watch data, a page feed, a playlist file, a media file at a
 * direct address, and a page whose play list cannot be read. A .m3u address becomes a
 * ListVideoInfo whose entries each have a title, a duration and a link. A direct media address
 * becomes one video titled by its file name. The last test requires removed or private pages to
 * give PARSING_ERROR.
 */
using AlvaLin;
using Xunit;

namespace Program.Tests
{
    [Collection("sites")]
    public class NicoVideoMySpaceUrlFileYoukuNetTests
    {
        [Fact]
        public void NicoVideoReadsWatchData()
        {
            SingleVideoInfo info = (SingleVideoInfo)SiteFixture.Parse("http://www.nicovideo.jp/watch/sm1234");
            Assert.Equal(SiteID.NICOVIDEO_JP, info.m_siteID);
            Assert.Equal("Sunset Timelapse", info.m_title);
            // The duration of 95 is read from the watch data along with the title and link.
            Assert.Equal(95, info.m_duration);
            Assert.Equal("https://smile-cls20.sl.nicovideo.jp/smile?m=1234.5678", info.VideoLink[0].m_url);
        }

        [Fact]
        public void MySpaceReadsVideoFromPageFeed()
        {
            SingleVideoInfo info = (SingleVideoInfo)SiteFixture.Parse("http://myspace.com/sunrise/video/morning-walk/109446208");
            Assert.Equal(SiteID.MYSPACE, info.m_siteID);
            Assert.Equal("Morning Walk", info.m_title);
            Assert.Equal("http://content.myspace.com/video/109446208.flv?t=ab&e=99", info.VideoLink[0].m_url);
        }

        [Fact]
        public void UrlFileReadsPlayListAndMediaFile()
        {
            ListVideoInfo list = (ListVideoInfo)SiteFixture.Parse("http://media.example/shows/list.m3u");
            Assert.Equal(SiteID.URL_FILE, list.m_siteID);
            Assert.Equal(2, list.m_videoInfo.Count);
            Assert.Equal("Opening", list.m_videoInfo[0].m_title);
            Assert.Equal(62, list.m_videoInfo[0].m_duration);
            // The first entry's link lies beside the playlist. The second is on another host and
            // gets the flv format, not mp4.
            Assert.Equal("http://media.example/shows/intro.mp4", list.m_videoInfo[0].VideoLink[0].m_url);
            Assert.Equal(FormatType.flv, list.m_videoInfo[1].VideoLink[0].m_format);
            Assert.Equal("http://cdn.media.example/feature.flv", list.m_videoInfo[1].VideoLink[0].m_url);

            SingleVideoInfo file = (SingleVideoInfo)SiteFixture.Parse("http://media.example/shows/intro.mp4");
            // With no page to read, the title is the last segment of the address.
            Assert.Equal("intro.mp4", file.m_title);
            Assert.Equal(FormatType.mp4, file.VideoLink[0].m_format);
            Assert.Equal("http://media.example/shows/intro.mp4", file.VideoLink[0].m_url);
        }

        [Fact]
        public void YoukuWithUnreadablePlayListFallsBackToPlayListQuality()
        {
            // When the play list cannot be read, the parser still returns a flvhd quality marked
            // as a play list, whose address ends with the id taken from the page address.
            SingleVideoInfo info = (SingleVideoInfo)SiteFixture.Parse("http://v.youku.com/v_show/id_XNDU2Nzg5MA==.html");
            Assert.Equal(SiteID.YOUKU_NET, info.m_siteID);
            Assert.Equal(FormatType.flvhd, info.VideoLink[0].m_format);
            Assert.True(info.VideoLink[0].m_isPlayList);
            Assert.EndsWith("XNDU2Nzg5MA==", info.VideoLink[0].m_url);
        }

        [Fact]
        public void PagesWithoutVideoGiveParsingError()
        {
            Assert.Equal(ParserError.PARSING_ERROR, SiteFixture.ParseError("http://www.nicovideo.jp/watch/sm0"));
            // Both a removed video and a private one count as no video and give PARSING_ERROR.
            Assert.Equal(ParserError.PARSING_ERROR, SiteFixture.ParseError("http://myspace.com/sunrise/video/removed/1"));
            Assert.Equal(ParserError.PARSING_ERROR, SiteFixture.ParseError("http://myspace.com/sunrise/video/private/2"));
        }
    }
}
