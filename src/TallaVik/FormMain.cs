/*
 * The main window, built entirely in code. The constructor lays out the controls with Place and
 * restores the last address, output folder and format from Settings. Add runs a Parser
 * synchronously and visits the result: the IInfoVisitor overloads flatten lists into rows, and
 * each row keeps its SingleVideoInfo in Tag. Download reads that Tag back, confirms a link with
 * Detector, then streams the chosen link to a file. The settings are written back only when the
 * window closes.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using AlvaLin;
using EXControls;
using GlobalSettings;
using JalriVio;

[assembly: InternalsVisibleTo("Program.Tests")]

namespace TallaVik
{
    /// <summary>
    /// The main window: Add lists the videos of a page address, Download saves the chosen one into
    /// the output folder. It is the IInfoVisitor that turns a parse result into rows.
    /// </summary>
    public class FormMain : Form, IInfoVisitor
    {
        private readonly GlobalInfo m_globalInfo = new GlobalInfo();

        private readonly Settings m_settings = new Settings();

        /// <summary>
        /// Read once in the constructor, updated by Add and OnFormClosed, and written only on
        /// close.
        /// </summary>
        private readonly Setting m_setting;

        /// <summary>
        /// Internal so that the test assembly can fill these controls in and call Add or Download.
        /// </summary>
        internal readonly TextBox m_address = new TextBox();

        internal readonly ListView m_list = new ListView();

        internal readonly TextBox m_output = new TextBox();

        internal readonly ComboBox m_format = new ComboBox();

        internal readonly ToolStripStatusLabel m_status = new ToolStripStatusLabel();

        /// <summary>
        /// Set by Add before visiting, so every row of one result shows the same Site.
        /// </summary>
        private SiteID m_site;

        public FormMain()
        {
            Text = "Program";
            ClientSize = new Size(640, 400);
            MinimumSize = new Size(480, 240);
            Place(new Label { Text = "Address:", TextAlign = ContentAlignment.MiddleLeft }, 8, 8, 64, AnchorStyles.Top | AnchorStyles.Left);
            Place(m_address, 76, 8, 468, AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            Place(new Button { Text = "Add" }, 552, 6, 80, AnchorStyles.Top | AnchorStyles.Right).Click += (sender, e) => Add();
            // Place keeps the control's current height, so the list's height is set here
            // afterwards.
            Place(m_list, 8, 38, 624, AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right).Height = 290;
            m_list.View = View.Details;
            m_list.FullRowSelect = true;
            m_list.MultiSelect = false;
            m_list.Columns.AddRange(new ColumnHeader[] { new EXColumnHeader("Title", 200), new EXColumnHeader("Site", 100), new EXColumnHeader("Link", 300) });
            Place(new Label { Text = "Save to:", TextAlign = ContentAlignment.MiddleLeft }, 8, 340, 64, AnchorStyles.Bottom | AnchorStyles.Left);
            Place(m_output, 76, 340, 380, AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            Place(m_format, 464, 340, 80, AnchorStyles.Bottom | AnchorStyles.Right);
            m_format.DropDownStyle = ComboBoxStyle.DropDownList;
            // The items are FormatType names; Download matches them against each link's
            // m_format.ToString().
            m_format.Items.AddRange(Enum.GetNames(typeof(FormatType)));
            Place(new Button { Text = "Download" }, 552, 338, 80, AnchorStyles.Bottom | AnchorStyles.Right).Click += (sender, e) => Download();
            StatusStrip statusStrip = new StatusStrip();
            statusStrip.Items.Add(m_status);
            Controls.Add(statusStrip);
            m_setting = m_settings.ReadSettings();
            m_address.Text = m_setting.m_lastPath;
            m_output.Text = m_setting.m_output;
            m_format.SelectedItem = m_setting.m_lastFormat;
        }

        private T Place<T>(T control, int x, int y, int width, AnchorStyles anchor) where T : Control
        {
            control.SetBounds(x, y, width, control.Height);
            control.Anchor = anchor;
            Controls.Add(control);
            return control;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            m_setting.m_output = m_output.Text;
            // The cast gives null when no format is selected.
            m_setting.m_lastFormat = (string)m_format.SelectedItem;
            m_settings.WriteSettings(m_setting);
            base.OnFormClosed(e);
        }

        /// <summary>
        /// Parses the address and adds a row for each of its videos, or shows the parser's error.
        /// </summary>
        internal void Add()
        {
            // The address is remembered even if parsing fails.
            m_setting.m_lastPath = m_address.Text;
            Parser parser = new Parser(m_address.Text);
            // Runs on the UI thread, so the window does not respond until fetching and parsing
            // end.
            parser.Open();
            // Every failure and every cancel leaves MediaInfo null, so this test covers them all.
            if (parser.MediaInfo == null)
            {
                m_status.Text = "Error " + parser.Error + ": " + parser.ErrorMessage;
                return;
            }
            m_site = parser.CurrentSite;
            // The result calls back into the Visit overload that matches its own runtime type.
            parser.MediaInfo.Visit(this);
            m_status.Text = "Added " + m_address.Text;
        }

        /// <summary>
        /// Saves the link of the chosen format (else the first) of the chosen video into the output
        /// folder, or shows the DownloaderError of the step that failed.
        /// </summary>
        internal void Download()
        {
            if (m_list.SelectedItems.Count == 0)
            {
                m_status.Text = "Choose a video in the list first.";
                return;
            }
            SingleVideoInfo info = (SingleVideoInfo)m_list.SelectedItems[0].Tag;
            IDetector detector = new Detector();
            // Runs before VideoLink is read, because a failed detector is reported as
            // CannotGetRemoteFileInfo.
            if (!detector.Open(info, DetectMode.NORMAL))
            {
                m_status.Text = "Download error " + DownloaderError.CannotGetRemoteFileInfo + ": no link of the video answers (detector error " + detector.Error + ").";
                return;
            }
            // With "mp4" chosen and links in flv and mp4, the mp4 link is used; with no match or
            // nothing chosen, the first link is used.
            QualityInfo quality = info.VideoLink.Find(q => q.m_format.ToString() == m_format.Text) ?? info.VideoLink[0];
            string file = Path.Combine(m_output.Text, FileName(info, quality));
            // Each step sets the error just before it runs, so the catch reports the step that
            // threw: a failing OpenRead leaves CannotGetRemoteFileInfo.
            uint error = DownloaderError.CannotCreateDirectory;
            try
            {
                Directory.CreateDirectory(m_output.Text);
                error = DownloaderError.CannotGetRemoteFileInfo;
                using (Stream remote = new WebClient().OpenRead(quality.m_url))
                {
                    error = DownloaderError.CannotOpenFile;
                    using (FileStream local = File.Create(file))
                    {
                        error = DownloaderError.UnknownError;
                        remote.CopyTo(local);
                    }
                }
                m_status.Text = "Saved " + file;
            }
            catch (Exception e)
            {
                // Only a failed copy deletes the file, since the file exists only once File.Create
                // has succeeded.
                if (error == DownloaderError.UnknownError)
                    FileOperation.DeleteFile(file);
                m_status.Text = "Download error " + error + ": " + e.Message;
            }
        }

        /// <summary>
        /// The last path segment of the link, else the video's title plus the format's extension.
        /// </summary>
        private static string FileName(SingleVideoInfo info, QualityInfo quality)
        {
            string name = Path.GetFileName(new Uri(quality.m_url).LocalPath);
            return name.Length > 0 ? name : info.m_title + "." + quality.m_format;
        }

        public void Visit(SingleVideoInfo info)
        {
            // The Link column shows the first link, or stays empty when there are none.
            string link = info.VideoLink == null ? "" : info.VideoLink[0].m_url;
            ListViewItem row = new ListViewItem(new ListViewItem.ListViewSubItem[] { new EXListViewSubItem(info.m_title), new EXListViewSubItem(m_site.ToString()), new EXListViewSubItem(link) }, -1);
            row.Tag = info;
            m_list.Items.Add(row);
        }

        public void Visit(ListVideoInfo info)
        {
            // Each element is handed to the Visit overload of its declared type.
            info.m_videoInfo.ForEach(Visit);
        }

        public void Visit(ListListVideoInfo info)
        {
            // Same flattening for a list of lists: each element goes to the overload of its
            // declared type.
            info.m_listInfo.ForEach(Visit);
        }

        /// <summary>
        /// A channel holds no videos of its own to list.
        /// </summary>
        public void Visit(UserChannelInfo info)
        {
        }

        public void Visit(FullEpisodeInfo info)
        {
            // The episode's videos become rows just as a play list's do.
            info.m_videoInfo.ForEach(Visit);
        }
    }
}
