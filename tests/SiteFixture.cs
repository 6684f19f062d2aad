using System;
using System.IO;
using AlvaLin;
using GlobalSettings;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// Starts the site stand-in on the port that the tests' `proxy` setting names, serving the
    /// pages under stubs/sites and tests/sites, and lets the program's GlobalInfo apply that proxy.
    /// </summary>
    public sealed class SiteFixture : IDisposable
    {
        private readonly SiteServer.SiteServer m_server;

        public SiteFixture()
        {
            GlobalInfo globalInfo = new GlobalInfo();
            int port = new Uri(globalInfo.m_proxy).Port;
            Root = Path.Combine(Path.GetTempPath(), "program-tests-sites-" + port);
            if (Directory.Exists(Root))
                Directory.Delete(Root, true);
            string repo = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(repo, "Program.csproj")))
                repo = Path.GetDirectoryName(repo.TrimEnd(Path.DirectorySeparatorChar));
            CopyFolder(Path.Combine(repo, "stubs", "sites"), Root);
            CopyFolder(Path.Combine(repo, "tests", "sites"), Root);
            m_server = new SiteServer.SiteServer(Root, port);
            m_server.Start();
        }

        /// <summary>
        /// The folder the stand-in serves: a test may add a page of its own under Root/host/.
        /// </summary>
        public string Root { get; private set; }

        public static AbstractInfo Parse(string url)
        {
            Parser parser = new Parser(url);
            parser.Open();
            Assert.True(parser.MediaInfo != null, "error " + parser.Error + ": " + parser.ErrorMessage);
            return parser.MediaInfo;
        }

        public static uint ParseError(string url)
        {
            Parser parser = new Parser(url);
            parser.Open();
            Assert.Null(parser.MediaInfo);
            return parser.Error;
        }

        private static void CopyFolder(string from, string to)
        {
            if (!Directory.Exists(from))
                return;
            foreach (string file in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
            {
                string target = Path.Combine(to, file.Substring(from.Length + 1));
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(file, target, true);
            }
        }

        public void Dispose()
        {
            m_server.Stop();
        }
    }

    [CollectionDefinition("sites")]
    public class SitesCollection : ICollectionFixture<SiteFixture>
    {
    }
}
