/*
 * Builds single-video info from a page. Parse reads the page content as XML and takes its title.
 * When the info has no video link, it asks a converter endpoint by POST and adds the redirect
 * target as an mp3 entry. The result is also stored on page.AbstractInfo.
 */
using System;
using System.Net;
using System.Xml.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using AlvaLin;

namespace ValriNo.SupportedSite
{
    public class Pideo : AbstractSite
    {
        private string GetMp3DownloadUrl(string pageUrl)
        {
            string location;
            try
            {
                string postdata = "get_mp3file";
                // Only matching URLs add their v value, so a matching URL ending "?v=abc1&x=2"
                // posts "get_mp3fileabc1". Other URLs post the bare prefix, and any exception
                // makes the method return null.
                if (Regex.Match(pageUrl, "http://pideo.fm/mp3files/", RegexOptions.IgnoreCase).Success)
                    postdata += Regex.Match(pageUrl, "\\?v=(?<1>[^&/\\\\'\";<>\\n\\r\\s#]+)").Groups[1].Value;
                HttpWebResponse response = POST("http://www.convertmp3.io/get_mp3file", postdata, pageUrl);
                location = response.Headers["location"];
                response.Close();
            }
            catch(Exception)
            {
                return null;
            }
            return location;
        }

        public Pideo()
        {
            
        }

        public override AlvaLin.SiteID SiteID { get { return AlvaLin.SiteID.PIDEO_NET; } }

        public override AlvaLin.AbstractInfo Parse(PageData page)
        {
            SingleVideoInfo info = new SingleVideoInfo();
            XElement xml = XElement.Parse(page.Content);
            // XElement.Parse throws on content that is not XML. Element returns null when the root
            // has no direct title child, so reading .Value then throws.
            info.m_title = xml.Element("title").Value;
            if (info.VideoLink == null)
            {
                string url = GetMp3DownloadUrl(page.Url);
                if (url != null)
                    info.AddVideoLinkInfo(new QualityInfo(url, FormatType.mp3, false));
            }
            page.AbstractInfo = info;
            return info;
        }
    }
}
