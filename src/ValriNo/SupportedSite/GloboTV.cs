/*
 * Builds a SingleVideoInfo for a Globo page from three HTTP calls through m_httpOperations: a
 * security token, a hash derived from that token, and the video's playlist JSON. The video ID
 * comes from the first element carrying data-video-id. Each playlist resource becomes one
 * QualityInfo whose url, height and quality values are mapped by TreatQualityProperty.
 */
#region

using System;
using AlvaLin;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

#endregion

namespace ValriNo.SupportedSite
{
    public class Globotv : AbstractSite
    {
        private readonly IHttpOperations m_httpOperations;

        public override SiteID SiteID
        {
            get { return SiteID.GLOBO_TV; }
        }

        public Globotv()
        {
            m_httpOperations = new HttpOperations();
        }

        /// <summary>
        /// Unknown property names are ignored, so values missing from a resource keep the
        /// QualityInfo defaults.
        /// </summary>
        private void TreatQualityProperty(QualityInfo quality, JToken prop)
        {
            JProperty property = (JProperty)prop;
            switch (property.Name)
            {
                case "url":
                    quality.m_url = (string)property.Value;
                    break;
                case "height":
                    quality.m_resolution = (int)property.Value;
                    break;
                case "quality":
                    quality.m_format = (FormatType)Enum.Parse(typeof(FormatType), TreatQualitySwitchValue((string)property.Value));
                    break;
            }
        }

        /// <summary>
        /// Maps the API's quality label to a FormatType name: only "hd" gives mp4hd, and any other
        /// label gives mp4.
        /// </summary>
        private string TreatQualitySwitchValue(string val)
        {
            return val == "hd" ? "mp4hd" : "mp4";
        }

        public override AbstractInfo Parse(PageData page)
        {
            SingleVideoInfo info = new SingleVideoInfo();
            info.m_title = MetaContent(page, "og:title");
            info.m_thumbnail = MetaContent(page, "og:image");
            info.m_videoID = page.doc.SelectSingleNode("//*[@data-video-id]").GetAttributeValue("data-video-id", null);
            // The hash request is built from the main token, so the token call has to come first.
            string token = GetSecondToken(GetMainToken());
            JObject playlist = JObject.Parse(m_httpOperations.Get("http://api.globovideos.com/videos/" + info.m_videoID + "/playlist"));
            foreach (JObject resource in playlist["resources"])
            {
                QualityInfo quality = new QualityInfo();
                foreach (JProperty prop in resource.Properties())
                    TreatQualityProperty(quality, prop);
                // Appends the hash as the h query parameter on every link; a resource without a
                // url ends up with only the query string.
                quality.m_url += "?h=" + token;
                info.AddVideoLinkInfo(quality);
            }
            return info;
        }

        private string GetMainToken()
        {
            return (string)JObject.Parse(m_httpOperations.Get("http://security.video.globo.com/token"))["token"];
        }

        private string GetSecondToken(string mainToken)
        {
            return (string)JObject.Parse(m_httpOperations.Get("http://security.video.globo.com/hash/" + mainToken))["hash"];
        }
    }
}
