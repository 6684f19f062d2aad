/*
 * Checks that each way parsing can fail reports its own code: a non-http scheme gives
 * INPUT_URL_ERROR, a missing page VIDEO_FILE_NOT_FOUND, an unreadable page PARSING_ERROR and an
 * unknown host UNSUPPORTED_SITE.
 */
using AlvaLin;
using Xunit;

namespace Program.Tests
{
    [Collection("sites")]
    public class ParserTests
    {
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
