/*
 * Reads one mp4 video from a Veoh page by finding the JSON embedded in the page script and taking
 * its stream path, id, title and thumbnail.
 */
using System.Text.RegularExpressions;
using AlvaLin;
using Newtonsoft.Json.Linq;
using SupportedSite.SitesCommon;

namespace ValriNo.SupportedSite
{
	public class Veoh : AbstractSite
	{
		public override SiteID SiteID { get { return SiteID.VEOH_COM; } }

		public Veoh() { }

		/// <summary>
		/// Reads the video details that the page's script hands the player as videoDetailsJSON.
		/// </summary>
		public override AbstractInfo Parse(PageData page)
		{
			// Lazy matching stops at the first quote followed by a semicolon; with no match the
			// page is rejected with null.
			Match json = Regex.Match(page.Content, "videoDetailsJSON = '(.+?)';");
			if (!json.Success)
				return null;
			JObject details = JObject.Parse(json.Groups[1].Value);
			SingleVideoInfo info = new SingleVideoInfo(page.Url, new QualityInfo((string)details["fullPreviewHashPath"], FormatType.mp4, false));
			info.m_videoID = (string)details["permalinkId"];
			info.m_title = (string)details["title"];
			info.m_thumbnail = (string)details["highResImage"];
			return info;
		}
	}
}
