/*
 * Covers the info model types and helpers that need no site pages, then, in InfoSiteTests, the
 * link detector and the signature decipher, which do make requests. InfoTests builds a two-level
 * tree of lists and videos with Lists. It checks that tree through XML serialization, CopyTo and a
 * keyword visitor. It also checks error-code conversions, file deletion, codec adapters, hex and
 * JSON unescaping, a list cell and a track bar designer. InfoSiteTests joins the "sites"
 * collection, so its detector calls and its proxy change run while the fixture's server is up and
 * not alongside the other site tests.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Xml.Serialization;
using AlvaLin;
using EXControls;
using FMMediaFormatsLib;
using JalriVio;
using SupportedSite.SitesCommon;
using ValriNo;
using Xunit;
using ZenreNix.SliderBar.Designer;

namespace Program.Tests
{
    /// <summary>
    /// The field is declared as the abstract base type, so an XmlSerializer round trip shows
    /// whether the concrete subclass is written and restored.
    /// </summary>
    public class InfoHolder
    {
        public AbstractInfo m_info;
    }

    /// <summary>
    /// Carries the MACTrackBarDesigner attribute, so the designer host attaches that designer when
    /// the component is created.
    /// </summary>
    [Designer(typeof(MACTrackBarDesigner))]
    public class DesignedTrackBar : TrackBar
    {
    }

    public class InfoTests
    {
        private static SingleVideoInfo Video(string title, params string[] keywords)
        {
            return new SingleVideoInfo("http://v.example/" + title, new QualityInfo("http://v.example/" + title + ".mp4", FormatType.mp4, false)) { m_title = title, Keywords = new List<string>(keywords) };
        }

        private static ListListVideoInfo Lists()
        {
            // The tree is "first", holding a (rock, live) and b (no keywords), then an untitled
            // second list holding c (jazz). The tests rely on this order.
            ListVideoInfo first = new ListVideoInfo { m_title = "first" };
            first.m_videoInfo.Add(Video("a", "rock", "live"));
            first.m_videoInfo.Add(Video("b"));
            ListVideoInfo second = new ListVideoInfo();
            second.m_videoInfo.Add(Video("c", "jazz"));
            return new ListListVideoInfo { m_title = "all", m_listInfo = new List<ListVideoInfo> { first, second } };
        }

        [Fact]
        public void ListOfListsSurvivesXmlRoundTripAsAbstractInfo()
        {
            XmlSerializer serializer = new XmlSerializer(typeof(InfoHolder));
            StringWriter xml = new StringWriter();
            serializer.Serialize(xml, new InfoHolder { m_info = Lists() });
            // Reading back through the base-typed field must restore a ListListVideoInfo, or the
            // cast throws.
            ListListVideoInfo back = (ListListVideoInfo)((InfoHolder)serializer.Deserialize(new StringReader(xml.ToString()))).m_info;
            Assert.Equal("all", back.m_title);
            Assert.Equal("first", back.m_listInfo[0].m_title);
            Assert.Equal("http://v.example/c", back.m_listInfo[1].m_videoInfo[0].m_url);
            Assert.Equal("http://v.example/c.mp4", back.m_listInfo[1].m_videoInfo[0].VideoLink[0].m_url);
        }

        [Fact]
        public void CopyToCopiesBaseFieldsAndLinks()
        {
            SingleVideoInfo video = Video("a", "rock");
            video.m_siteID = SiteID.PIDEO_NET;
            video.AddVideoLinkInfo(new QualityInfo("http://v.example/a.flv", FormatType.flv, false));
            SingleVideoInfo copy = new SingleVideoInfo();
            // CopyTo fills an empty target. The links must arrive in insertion order: the
            // constructor's mp4 first, then the added flv.
            video.CopyTo(copy);
            Assert.Equal("a", copy.m_title);
            Assert.Equal(SiteID.PIDEO_NET, copy.m_siteID);
            Assert.Equal(new[] { "http://v.example/a.mp4", "http://v.example/a.flv" }, copy.VideoLink.ConvertAll(q => q.m_url));
        }

        [Fact]
        public void KeywordsAreCollectedThroughListsOfLists()
        {
            KeyWordsFromInfo collector = new KeyWordsFromInfo();
            Lists().Visit(collector);
            // The visitor goes through the lists in tree order and collects rock and live from a,
            // nothing from b, and jazz from c.
            Assert.Equal(new[] { "rock", "live", "jazz" }, collector.Keywords());
        }

        [Fact]
        public void BareCodeConvertsToErrorObject()
        {
            ParserError parser = ParserError.PARSING_ERROR;
            DownloaderError downloader = DownloaderError.CannotCreateDirectory;
            // Assigning a bare code to ParserError, DownloaderError or DetectorError relies on an
            // implicit conversion that stores the code in m_error.
            DetectorError detector = DetectorError.Namespace + 1;
            Assert.Equal(ParserError.PARSING_ERROR, parser.m_error);
            Assert.Equal(DownloaderError.CannotCreateDirectory, downloader.m_error);
            Assert.Equal(DetectorError.Namespace + 1, detector.m_error);
        }

        [Fact]
        public void DeleteFileDeletesAndFailsOnBadPath()
        {
            string file = Path.GetTempFileName();
            Assert.True(FileOperation.DeleteFile(file));
            Assert.False(File.Exists(file));
            // Passing a folder instead of a file returns false.
            Assert.False(FileOperation.DeleteFile(Path.GetTempPath()));
        }

        private static object Number(object value)
        {
            // Enum values are widened to long, so an enum on one side and the same number as an
            // int or another enum type on the other compare equal.
            return value is Enum ? Convert.ToInt64(value) : value;
        }

        /// <summary>
        /// Gives every public property of the source a distinct value, then requires every public
        /// field of the adapter to hold the value of the property with the matching name.
        /// </summary>
        private static void AssertEveryFieldCopied(object source, Func<object, object> adapt)
        {
            int n = 1;
            foreach (PropertyInfo p in source.GetType().GetProperties())
                p.SetValue(source, p.PropertyType == typeof(string) ? "s" + n++ : p.PropertyType.IsEnum ? Enum.ToObject(p.PropertyType, n++) : Convert.ChangeType(n++, p.PropertyType));
            object adapter = adapt(source);
            foreach (FieldInfo f in adapter.GetType().GetFields())
                Assert.Equal(Number(source.GetType().GetProperty(f.Name == "CodecID" ? "AVCodecID" : f.Name).GetValue(source)), Number(f.GetValue(adapter)));
        }

        [Fact]
        public void AdaptersCopyEveryField()
        {
            AssertEveryFieldCopied(new FormatCodecAudio(), s => new FormatCodecAudioAdapter((FormatCodecAudio)s));
            AssertEveryFieldCopied(new FormatCodecVideo(), s => new FormatCodecVideoAdapter((FormatCodecVideo)s));
        }

        [Fact]
        public void HexOperationsUndoEscapes()
        {
            Assert.Equal("a\u00e9/\"\\u0041", HexOperations.JSONDecode("a\\u00e9\\/\\\"\\\\u0041"));
            Assert.Equal("a\nb\tc", HexOperations.JSONDecode("a\\nb\\tc"));
            Assert.Equal("http://x.example/a b", HexOperations.FromFacebookString("http\\u00253A\\/\\/x.example\\/a%20b"));
            string text = null;
            // Hex digits are read in pairs as UTF-8 bytes: 41 gives A and c3 a9 gives é.
            Assert.True(HexOperations.fromUTF8toString("41c3a9", ref text));
            Assert.Equal("A\u00e9", text);
            // False is returned for a lone lead byte of a multibyte sequence, for a non-hex digit
            // and for an odd number of digits.
            Assert.False(HexOperations.fromUTF8toString("c3", ref text));
            Assert.False(HexOperations.fromUTF8toString("4g", ref text));
            Assert.False(HexOperations.fromUTF8toString("414", ref text));
        }

        [Fact]
        public void ListCellKeepsTextAndTrackBarDesignerDescribesTheControl()
        {
            Assert.Equal("Morning Song", new EXListViewSubItem("Morning Song").Text);
            DesignSurface surface = new DesignSurface(typeof(Form));
            IDesignerHost host = (IDesignerHost)surface.GetService(typeof(IDesignerHost));
            IComponent trackBar = host.CreateComponent(typeof(DesignedTrackBar));
            MACTrackBarDesigner designer = (MACTrackBarDesigner)host.GetDesigner(trackBar);
            IDictionary properties = new Hashtable();
            ((IDesignerFilter)designer).PostFilterProperties(properties);
            PropertyDescriptor mode = (PropertyDescriptor)properties["Mode"];
            Assert.Equal(typeof(int), mode.PropertyType);
            Assert.True(mode.IsBrowsable);
            Assert.Equal(typeof(Color), ((PropertyDescriptor)properties["TrackFillColor"]).PropertyType);
            Assert.Equal(Orientation.Horizontal, ((PropertyDescriptor)properties["Orientation"]).GetValue(trackBar));
            Assert.Equal(24, properties.Count);
            // Selection is limited to visible and moveable, without sizing flags, so the control
            // can be dragged but not resized on the design surface.
            Assert.Equal(SelectionRules.Visible | SelectionRules.Moveable, designer.SelectionRules);
        }
    }

    [Collection("sites")]
    public class InfoSiteTests
    {
        private readonly SiteFixture m_fixture;

        public InfoSiteTests(SiteFixture fixture)
        {
            m_fixture = fixture;
        }

        [Fact]
        public void DetectorAsksEachLink()
        {
            // a.mp4 is written under Root so the server answers it, while gone.mp4 has no file
            // behind it.
            Directory.CreateDirectory(Path.Combine(m_fixture.Root, "media.example"));
            File.WriteAllText(Path.Combine(m_fixture.Root, "media.example", "a.mp4"), "video");
            SingleVideoInfo answering = new SingleVideoInfo("http://media.example/", new QualityInfo("http://media.example/gone.mp4", FormatType.mp4, false));
            answering.AddVideoLinkInfo(new QualityInfo("http://media.example/a.mp4", FormatType.mp4, false));
            Detector detector = new Detector();
            // Open succeeds with error 0 even though the first link is missing, because the second
            // link answers.
            Assert.True(detector.Open(answering, DetectMode.NORMAL));
            Assert.Equal(0u, detector.Error);
            Assert.True(detector.isCompleted);
            SingleVideoInfo silent = new SingleVideoInfo("http://media.example/", new QualityInfo("http://media.example/gone.mp4", FormatType.mp4, false));
            // In DONTUSE mode Open reports success even though the video's only link has no file
            // behind it.
            Assert.True(new Detector().Open(silent, DetectMode.DONTUSE));
            // The same detector, reused in NORMAL mode, fails on that link and now reports
            // Namespace + 1 as its error.
            Assert.False(detector.Open(silent, DetectMode.NORMAL));
            Assert.Equal(DetectorError.Namespace + 1, detector.Error);
        }

        [Fact]
        public void WebSignatureDecipherAsksServiceOrGivesEmpty()
        {
            // This input comes back reversed character by character.
            Assert.Equal("=D/C+BA", WebSignatureDecipher.Decipher("AB+C/D="));
            IWebProxy proxy = WebRequest.DefaultWebProxy;
            // A listener on port 0 takes a free port and is stopped at once, so nothing listens
            // there and a proxy at that port refuses connections.
            TcpListener closed = new TcpListener(IPAddress.Loopback, 0);
            closed.Start();
            int port = ((IPEndPoint)closed.LocalEndpoint).Port;
            closed.Stop();
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port + "/");
            try
            {
                // When the request cannot get through, Decipher returns an empty string.
                Assert.Equal(String.Empty, WebSignatureDecipher.Decipher("AB"));
            }
            finally
            {
                // DefaultWebProxy is process-wide, so it is restored even if the assertion throws.
                // Otherwise later requests in the run would keep going to the closed port.
                WebRequest.DefaultWebProxy = proxy;
            }
        }
    }
}
