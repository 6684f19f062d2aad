/*
 * Exercises saving and reading settings, and the main form's add and download flow. Settings
 * writes to and reads from a Settings.xml at a fresh temporary path. The form tests put an address
 * into m_address, call Add to parse it into a row of m_list, select the row, set m_output and call
 * Download. They then check the saved file or the status line. The injected SiteFixture supplies
 * Root, the folder being served, so a downloaded file can be compared with its source.
 */
using System;
using System.IO;
using AlvaLin;
using TallaVik;
using ValriNo;
using Xunit;

namespace Program.Tests
{
    [Collection("sites")]
    public class FormMainTests
    {
        private readonly SiteFixture m_sites;

        /// <summary>
        /// xunit passes in the collection's single shared SiteFixture.
        /// </summary>
        public FormMainTests(SiteFixture sites)
        {
            m_sites = sites;
        }

        private static string NewFolder()
        {
            // Each call gives a new folder path under the temp directory that does not exist yet,
            // so tests never see each other's output.
            return Path.Combine(Path.GetTempPath(), "program-tests-" + Guid.NewGuid().ToString("N"));
        }

        [Fact]
        public void SettingsAreWrittenAndReadBackWithDefaultsWhenNoFile()
        {
            Settings settings = new Settings { m_settingsPath = Path.Combine(NewFolder(), "Settings.xml") };
            // With no file at the path yet, ReadSettings falls back to MyDocuments as the output
            // folder.
            Assert.Equal(Folders.MyDocuments, settings.ReadSettings().m_output);
            settings.WriteSettings(new Setting { m_output = "/tmp/out", m_lastPath = "http://pideo.fm/mp3files/?v=abc123", m_lastFormat = "mp3" });
            Setting read = settings.ReadSettings();
            Assert.Equal("/tmp/out", read.m_output);
            Assert.Equal("http://pideo.fm/mp3files/?v=abc123", read.m_lastPath);
            Assert.Equal("mp3", read.m_lastFormat);
        }

        [Fact]
        public void AddListsTheVideoAndDownloadSavesItIntoTheOutputFolder()
        {
            using (FormMain form = new FormMain())
            {
                form.Show();
                form.m_address.Text = "http://pideo.fm/mp3files/?v=abc123";
                form.Add();
                Assert.Equal(1, form.m_list.Items.Count);
                // The row's sub-items hold, in order, the title, the site id name and the download
                // link.
                Assert.Equal("Morning Song", form.m_list.Items[0].SubItems[0].Text);
                Assert.Equal("PIDEO_NET", form.m_list.Items[0].SubItems[1].Text);
                Assert.Equal("http://www.convertmp3.io/download/abc123.mp3", form.m_list.Items[0].SubItems[2].Text);
                form.m_list.Items[0].Selected = true;
                form.m_output.Text = NewFolder();
                form.Download();
                // The saved file is named after the link's last segment and must match the served
                // file at the link's host and path under Root.
                Assert.Equal(File.ReadAllText(Path.Combine(m_sites.Root, "www.convertmp3.io", "download", "abc123.mp3")),
                    File.ReadAllText(Path.Combine(form.m_output.Text, "abc123.mp3")));
            }
        }

        [Fact]
        public void ErrorsShowTheirCodesInTheStatusLine()
        {
            using (FormMain form = new FormMain())
            {
                form.Show();
                form.m_address.Text = "http://unknown.example/";
                form.Add();
                // An unsupported address sets the status to "Error", the code, a colon and the
                // message, and adds no row.
                Assert.StartsWith("Error " + ParserError.UNSUPPORTED_SITE + ": ", form.m_status.Text);
                Assert.Equal(0, form.m_list.Items.Count);

                form.m_address.Text = "http://pideo.fm/mp3files/?v=gone";
                form.Add();
                // The missing id still adds a row. Its failure only appears at download time, as
                // CannotGetRemoteFileInfo.
                form.m_list.Items[0].Selected = true;
                form.m_output.Text = NewFolder();
                form.Download();
                Assert.StartsWith("Download error " + DownloaderError.CannotGetRemoteFileInfo + ": ", form.m_status.Text);

                // The first row is deselected so that only the new row is downloaded and the
                // status shows its error.
                form.m_list.Items[0].Selected = false;
                form.m_address.Text = "http://pideo.fm/mp3files/?v=abc123";
                form.Add();
                form.m_list.Items[1].Selected = true;
                // An existing file given as the output folder makes directory creation fail, which
                // gives CannotCreateDirectory.
                string notAFolder = Path.GetTempFileName();
                form.m_output.Text = notAFolder;
                form.Download();
                Assert.StartsWith("Download error " + DownloaderError.CannotCreateDirectory + ": ", form.m_status.Text);
                File.Delete(notAFolder);
            }
        }
    }
}
