using AlvaLin;
using Xunit;

namespace Program.Tests
{
    [Collection("sites")]
    public class ParserTests
    {
        [Fact]
        public void PageOfSupportedSiteGivesVideoWithSiteTitleAndLink()
        {
            SingleVideoInfo info = (SingleVideoInfo)SiteFixture.Parse("http://pideo.fm/mp3files/?v=abc123");
            Assert.Equal(SiteID.PIDEO_NET, info.m_siteID);
            Assert.Equal("Morning Song", info.m_title);
            Assert.Equal("http://www.convertmp3.io/download/abc123.mp3", info.VideoLink[0].m_url);
        }

        [Fact]
        public void ErrorPathsGiveTheirCodes()
        {
            Assert.Equal(ParserError.INPUT_URL_ERROR, SiteFixture.ParseError("ftp://pideo.fm/mp3files/"));
            Assert.Equal(ParserError.VIDEO_FILE_NOT_FOUND, SiteFixture.ParseError("http://pideo.fm/no-such-page"));
            Assert.Equal(ParserError.PARSING_ERROR, SiteFixture.ParseError("http://pideo.fm/mp3files/broken.html"));
            Assert.Equal(ParserError.UNSUPPORTED_SITE, SiteFixture.ParseError("http://unknown.example/"));
        }
    }
}
