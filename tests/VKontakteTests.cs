/*
 * Checks the VK parser against a sample video page, once with the sign-in file in place and once
 * without. Each test runs through WithLoginFile, which swaps that file in or out and then restores
 * the user's copy.
 */
using System;
using System.IO;
using System.Linq;
using AlvaLin;
using ValriNo;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// Tests in the "sites" collection don't run in parallel with each other, which matters because
    /// these tests rewrite one shared file under Folders.MyDocuments.
    /// </summary>
    [Collection("sites")]
    public class VKontakteTests
    {
        private const string VideoPage = "http://vk.com/video-12345_67890";

        private static readonly string LoginFile = Folders.MyDocuments + "VKLogin.txt";

        /// <summary>
        /// Runs test with or without the sign-in file, then puts back the file the user had.
        /// </summary>
        private static void WithLoginFile(bool present, Action test)
        {
            // Raw bytes are kept so the restore writes back exactly what was there, and null
            // records that no file existed.
            byte[] kept = File.Exists(LoginFile) ? File.ReadAllBytes(LoginFile) : null;
            if (present)
                File.WriteAllText(LoginFile, "");
            else
                File.Delete(LoginFile);
            try
            {
                test();
            }
            finally
            {
                // The finally block runs even when an assertion throws, so a failed test still
                // leaves the file as it was found.
                if (kept == null)
                    File.Delete(LoginFile);
                else
                    File.WriteAllBytes(LoginFile, kept);
            }
        }

        [Fact]
        public void VideoPageGivesListHoldingTheVideoWithOneLinkPerQuality()
        {
            WithLoginFile(true, () =>
            {
                ListVideoInfo list = (ListVideoInfo)SiteFixture.Parse(VideoPage);
                Assert.Equal(SiteID.VKONTAKTE, list.m_siteID);
                SingleVideoInfo video = Assert.Single(list.m_videoInfo);
                Assert.Equal("Lake at dawn", video.m_title);
                // Assert.Equal compares the sequences in order, so the links must come out lowest
                // resolution first.
                Assert.Equal(new[]
                {
                    "240 http://cs1.vk.me/u12345/videos/e8f7.240.mp4",
                    "360 http://cs1.vk.me/u12345/videos/e8f7.360.mp4",
                    "720 http://cs1.vk.me/u12345/videos/e8f7.720.mp4"
                }, video.VideoLink.Select(q => q.m_resolution + " " + q.m_url));
            });
        }

        [Fact]
        public void PageNeedsTheLoginFileAndFlashvars()
        {
            // Without the file the parse reports AUTH_NEEDED, while with the file present the
            // other video id gives PARSING_ERROR instead.
            WithLoginFile(false, () => Assert.Equal(ParserError.AUTH_NEEDED, SiteFixture.ParseError(VideoPage)));
            WithLoginFile(true, () => Assert.Equal(ParserError.PARSING_ERROR, SiteFixture.ParseError("http://vk.com/video-12345_1")));
        }
    }
}
