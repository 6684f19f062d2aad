/*
 * Resolves a page to one MP4 stream. The videoInfoUrl script variable gives an info address, which
 * is fetched with a seconds-since-epoch timestamp and the page as referer. The JSON reply's
 * video_url is the stream, and og meta tags supply the title and thumbnail.
 */
using System;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;

using AlvaLin;

namespace ValriNo.SupportedSite
{
	/// <summary>
	/// Handler for the Tube8 site; its constructor passes SiteID.TUBE8_COM to AbstractSite.
	/// </summary>
	public class Tube8 : AbstractSite
	{
		public override SiteID SiteID
		{
			get
			{
				return SiteID.TUBE8_COM;
			}
		}

		public Tube8() : base(SiteID.TUBE8_COM)
		{
		}

		private long ToTimestamp(DateTime time)
		{
			// Converting to UTC first makes local and UTC inputs give the same count; the cast
			// drops fractional seconds.
			return (long)(time.ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
		}

		public override AbstractInfo Parse(PageData page)
		{
			string reply = null;
			// A failed match yields an empty group value, so the length check catches a missing
			// variable.
			string address = Regex.Match(page.Content, "videoInfoUrl\\s*=\\s*\"([^\"]+)\"").Groups[1].Value;
			if (address.Length == 0)
				return null;
			RequestSource(address + "&timestamp=" + ToTimestamp(DateTime.UtcNow), ref reply, page.Url);
			// A missing key gives a null token, which the string cast turns into null.
			string video = (string)JObject.Parse(reply)["video_url"];
			if (video == null)
				return null;
			SingleVideoInfo info = new SingleVideoInfo(page.Url, new QualityInfo(video, FormatType.mp4, false));
			info.m_title = MetaContent(page, "og:title");
			info.m_thumbnail = MetaContent(page, "og:image");
			return info;
		}

		public static void RequestSource(string url, ref string htmlDocument, string referer)
		{
			using (WebClient client = new WebClient())
			{
				client.Encoding = Encoding.UTF8;
				client.Headers[HttpRequestHeader.UserAgent] = HttpUtils.UserAgent;
				client.Headers[HttpRequestHeader.Referer] = referer;
				htmlDocument = client.DownloadString(url);
			}
		}
	}
}
