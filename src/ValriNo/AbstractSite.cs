using System.IO;
using System.Net;
using System.Text;
using AlvaLin;
using HtmlAgilityPack;
using SupportedSite.YoutubeParsers;

namespace ValriNo
{
    /// <summary>
    /// Base of every site handler: Parser fetches the page of an address and hands it to the
    /// handler's Parse, after the login members have allowed it.
    /// </summary>
    public abstract class AbstractSite : ISiteParser
    {
        /// <summary>
        /// One fetched page: its address, its text and that text parsed as HTML.
        /// </summary>
        public class PageData
        {
            public PageData(string url, string content)
            {
                Url = url;
                Content = content;
                HtmlDocument document = new HtmlDocument();
                document.LoadHtml(content ?? string.Empty);
                doc = document.DocumentNode;
            }

            public string Url { get; private set; }

            public string Content { get; private set; }

            public HtmlNode doc { get; private set; }

            /// <summary>
            /// The info a handler has made of this page.
            /// </summary>
            public AbstractInfo AbstractInfo { get; set; }
        }

        protected AbstractSite()
        {
        }

        protected AbstractSite(SiteID siteID)
        {
            m_siteID = siteID;
        }

        private readonly SiteID m_siteID;

        public virtual SiteID SiteID { get { return m_siteID; } }

        public virtual bool MandatoryLogin { get { return false; } }

        public virtual bool Login(string url) { return true; }

        public virtual bool LoginInfoExists() { return false; }

        public abstract AbstractInfo Parse(PageData page);

        /// <summary>
        /// Posts postData as a form and returns the reply as it comes, without following a
        /// redirect, so that its Location header can be read.
        /// </summary>
        protected HttpWebResponse POST(string url, string postData, string referer)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.UserAgent = HttpUtils.UserAgent;
            request.Referer = referer;
            request.AllowAutoRedirect = false;
            request.ContentType = "application/x-www-form-urlencoded";
            byte[] body = Encoding.UTF8.GetBytes(postData);
            request.ContentLength = body.Length;
            using (Stream stream = request.GetRequestStream())
                stream.Write(body, 0, body.Length);
            return (HttpWebResponse)request.GetResponse();
        }

        /// <summary>
        /// The content of the page's meta tag whose property or name is the given one (og:title,
        /// og:image, og:video, keywords, ...), or null when the page has none.
        /// </summary>
        protected static string MetaContent(PageData page, string property)
        {
            HtmlNode meta = page.doc.SelectSingleNode("//meta[@property='" + property + "' or @name='" + property + "']");
            return meta == null ? null : WebUtility.HtmlDecode(meta.GetAttributeValue("content", null));
        }
    }
}
