/*
 * Turns one web address into a parse result and records how the attempt ended. Open resets the
 * parser's state, checks that the address is absolute http or https, picks a handler with SiteFor,
 * signs in when that handler demands it, fetches the page with HttpOperations and hands it to the
 * handler's Parse. Each failure goes through Fail, which sets Error and ErrorMessage and leaves
 * MediaInfo null. Callers read the properties after Open returns, and Cancel is honoured only at
 * two checkpoints.
 */
using System;
using System.Net;
using SupportedSite;
using ValriNo;
using ValriNo.SupportedSite;

namespace AlvaLin
{
    /// <summary>
    /// Turns one page address into video info: Open picks the handler of the address's site,
    /// signs in where the site needs it, fetches the page and lets the handler parse it.
    /// </summary>
    public class Parser : IParser
    {
        /// <summary>
        /// Fixed at construction, so calling Open again parses the same address again.
        /// </summary>
        private readonly string m_url;

        /// <summary>
        /// The handler picked by the latest Open. It is null before the first Open and after Close,
        /// and CurrentSite then reports UNKNOWN.
        /// </summary>
        private AbstractSite m_site;

        private AbstractInfo m_mediaInfo;

        /// <summary>
        /// Zero means no failure has been recorded; only Fail sets it to anything else.
        /// </summary>
        private uint m_error;

        private string m_errorMessage;

        private bool m_isCompleted;

        /// <summary>
        /// Cleared at the start of Open, so a Cancel made before Open has no effect.
        /// </summary>
        private bool m_cancelled;

        public Parser(string url)
        {
            m_url = url;
        }

        public SiteID CurrentSite
        {
            get { return m_site == null ? SiteID.UNKNOWN : m_site.SiteID; }
        }

        public uint Error
        {
            get { return m_error; }
        }

        public string ErrorMessage
        {
            get { return m_errorMessage; }
        }

        public bool isCompleted
        {
            get { return m_isCompleted; }
        }

        public AbstractInfo MediaInfo
        {
            get { return m_mediaInfo; }
        }

        /// <summary>
        /// The handler of the site at host, UrlFile where no handler knows it.
        /// </summary>
        public static AbstractSite SiteFor(string host)
        {
            if (IsHost(host, "break.com")) return new Break();
            if (IsHost(host, "dailymotion.com")) return new Dailymotion();
            if (IsHost(host, "globo.com")) return new Globotv();
            if (IsHost(host, "video.google.com")) return new GoogleVideo();
            if (IsHost(host, "liveleak.com")) return new LiveLeak();
            if (IsHost(host, "metacafe.com")) return new Metacafe();
            if (IsHost(host, "mtv.com") || IsHost(host, "vh1.com") || IsHost(host, "cc.com")) return new MtvNetworkService();
            if (IsHost(host, "myvideo.de")) return new MyVideo();
            if (IsHost(host, "photobucket.com")) return new Photobucket();
            if (IsHost(host, "pideo.fm") || IsHost(host, "pideo.net")) return new Pideo();
            if (IsHost(host, "saymove.com")) return new Saymove();
            if (IsHost(host, "tube8.com")) return new Tube8();
            if (IsHost(host, "nicovideo.jp")) return new NicoVideo();
            if (IsHost(host, "myspace.com")) return new MySpace();
            if (IsHost(host, "vk.com") || IsHost(host, "vkontakte.ru")) return new VKontakte();
            if (IsHost(host, "veoh.com")) return new Veoh();
            if (IsHost(host, "vevo.com")) return new Vevo();
            if (IsHost(host, "youku.com")) return new YoukuNet();
            // Unknown hosts still get fetched and parsed; a null result from this fallback becomes
            // UNSUPPORTED_SITE further down.
            return new UrlFile();
        }

        private static bool IsHost(string host, string domain)
        {
            // The dot keeps lookalikes apart: "notbreak.com" does not match "break.com", but
            // "m.break.com" does.
            return host.Equals(domain, StringComparison.OrdinalIgnoreCase)
                || host.EndsWith("." + domain, StringComparison.OrdinalIgnoreCase);
        }

        public void Open()
        {
            // Clears the previous run so a reused parser never reports an old result or error.
            m_isCompleted = false;
            m_cancelled = false;
            m_mediaInfo = null;
            m_error = 0;
            m_errorMessage = null;
            try
            {
                Uri uri;
                if (!Uri.TryCreate(m_url, UriKind.Absolute, out uri) || (uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps))
                {
                    Fail(ParserError.INPUT_URL_ERROR, "The address is not a web page address: " + m_url);
                    return;
                }
                m_site = SiteFor(uri.Host);
                if (m_site.MandatoryLogin)
                {
                    // Credentials are checked before signing in, so their absence reports
                    // AUTH_NEEDED rather than LOGIN_FAILED.
                    if (!m_site.LoginInfoExists())
                    {
                        Fail(ParserError.AUTH_NEEDED, m_site.SiteID + " needs you to sign in first.");
                        return;
                    }
                    if (!m_site.Login(m_url))
                    {
                        Fail(ParserError.LOGIN_FAILED, "Signing in to " + m_site.SiteID + " failed.");
                        return;
                    }
                }
                string content;
                try
                {
                    content = new HttpOperations().Get(m_url);
                }
                catch (WebException e)
                {
                    // Response is null when no reply arrived, such as a failed connection; those,
                    // and every status except 404, give UNKNOWN_ERROR.
                    HttpWebResponse response = e.Response as HttpWebResponse;
                    if (response != null && response.StatusCode == HttpStatusCode.NotFound)
                        Fail(ParserError.VIDEO_FILE_NOT_FOUND, "The page was not found: " + m_url);
                    else
                        Fail(ParserError.UNKNOWN_ERROR, e.Message);
                    return;
                }
                // Checked after the fetch and before parsing. A cancelled run ends with error 0
                // and MediaInfo null.
                if (m_cancelled)
                    return;
                AbstractInfo info;
                try
                {
                    info = m_site.Parse(new AbstractSite.PageData(m_url, content));
                }
                catch (ParserException e)
                {
                    // A ParserException without its own code counts as PARSING_ERROR. This catch
                    // must stay ahead of the general one.
                    uint error = e.Error ?? ParserError.PARSING_ERROR;
                    Fail(error, "The page holds no video to download (error " + error + ").");
                    return;
                }
                catch (Exception e)
                {
                    Fail(ParserError.PARSING_ERROR, "The page could not be read: " + e.Message);
                    return;
                }
                if (info == null)
                {
                    // A null from UrlFile means the site is unknown; a null from a known handler
                    // means the page had no video.
                    if (m_site is UrlFile)
                        Fail(ParserError.UNSUPPORTED_SITE, "The site is not supported: " + uri.Host);
                    else
                        Fail(ParserError.PARSING_ERROR, "No video was found on the page.");
                    return;
                }
                // A Cancel that arrives during Parse discards the result.
                if (m_cancelled)
                    return;
                // Stamps the site and the address onto the result so that callers need not keep
                // the parser.
                info.m_siteID = m_site.SiteID;
                info.m_url = m_url;
                m_mediaInfo = info;
            }
            finally
            {
                // Runs on every path, including the early returns and exceptions from SiteFor or
                // the login calls, which are not caught here.
                m_isCompleted = true;
            }
        }

        /// <summary>
        /// Only records the failure; every caller returns right after, so MediaInfo stays null.
        /// </summary>
        private void Fail(uint error, string message)
        {
            m_error = error;
            m_errorMessage = message;
        }

        /// <summary>
        /// Asks a running Open to stop: it then leaves MediaInfo empty.
        /// </summary>
        public void Cancel()
        {
            m_cancelled = true;
        }

        /// <summary>
        /// Lets go of the result and the handler.
        /// </summary>
        public void Close()
        {
            // Error, ErrorMessage and isCompleted keep their values.
            m_mediaInfo = null;
            m_site = null;
        }
    }
}
