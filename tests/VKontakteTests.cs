using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using AlvaLin;
using ValriNo;
using ValriNo.SupportedSite;
using Xunit;

namespace Program.Tests
{
    [Collection("sites")]
    public class VKontakteTests
    {
        private const string VideoPage = "http://vk.com/video-12345_67890";

        private static readonly string LoginFile = Folders.MyDocuments + "VKLogin.txt";

        private readonly SiteFixture m_fixture;

        public VKontakteTests(SiteFixture fixture)
        {
            m_fixture = fixture;
        }

        private static void SignedIn(Action test)
        {
            File.WriteAllText(LoginFile, "");
            try
            {
                test();
            }
            finally
            {
                File.Delete(LoginFile);
            }
        }

        private static object Call(VKontakte vk, string method, string argument)
        {
            return typeof(VKontakte).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(vk, new object[] { argument });
        }

        [Fact]
        public void VideoPageGivesListHoldingTheVideoWithOneLinkPerQuality()
        {
            SignedIn(() =>
            {
                ListVideoInfo list = (ListVideoInfo)SiteFixture.Parse(VideoPage);
                Assert.Equal(SiteID.VKONTAKTE, list.m_siteID);
                SingleVideoInfo video = Assert.Single(list.m_videoInfo);
                Assert.Equal("Lake at dawn", video.m_title);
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
            Assert.Equal(ParserError.AUTH_NEEDED, SiteFixture.ParseError(VideoPage));
            SignedIn(() => Assert.Equal(ParserError.PARSING_ERROR, SiteFixture.ParseError("http://vk.com/video-12345_1")));
        }

        [Fact]
        public void ExtractVideoUrlsReadsSourcesElseTheRootAndRefusesAnError()
        {
            VKontakte vk = new VKontakte();
            Assert.Equal(new[] { "a240", "a720", "list.m3u8" }, (List<string>)Call(vk, "ExtractVideoUrls", "{\"sources\":{\"url240\":\"a240\",\"url720\":\"a720\"},\"hls\":\"list.m3u8\"}"));
            Assert.Equal(new[] { "b360", "file.mp4" }, (List<string>)Call(vk, "ExtractVideoUrls", "{\"url360\":\"b360\",\"url\":\"file.mp4\"}"));
            TargetInvocationException e = Assert.Throws<TargetInvocationException>(() => Call(vk, "ExtractVideoUrls", "{\"error\":\"access denied\"}"));
            Assert.IsType<ParserException>(e.InnerException);
        }

        [Fact]
        public void DecipherSignatureNeedsTheTokenAndAKnownLongEnoughSignature()
        {
            VKontakte vk = new VKontakte();
            Assert.Null(Call(vk, "DecipherSignature", "ab12345"));
            vk.Parse(new AbstractSite.PageData(VideoPage, File.ReadAllText(Path.Combine(m_fixture.Root, "vk.com", "video-12345_67890", "index.html"))));
            Assert.Equal("ab32ab1", Call(vk, "DecipherSignature", "ab12345"));
            Assert.Null(Call(vk, "DecipherSignature", "zz12345"));
            Assert.Null(Call(vk, "DecipherSignature", "ab"));
        }
    }
}
