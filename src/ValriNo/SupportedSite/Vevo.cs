/*
 * Builds a single-video result from a Vevo page document, turning each rendition element into an
 * mp4 quality entry, then adding title and thumbnail from meta tags.
 */
using System.Xml.XPath;

using AlvaLin;
using SupportedSite.SitesCommon;

namespace ValriNo.SupportedSite
{
	public class Vevo : AbstractSite
	{
		public override SiteID SiteID { get { return SiteID.VEVO; } }

		public Vevo() { }

		/// <summary>
		/// Reads the page's rendition elements, one mp4 stream each with its address and height.
		/// </summary>
		public override AbstractInfo Parse(PageData page)
		{
			SingleVideoInfo info = new SingleVideoInfo();
			foreach (XPathNavigator rendition in page.doc.CreateNavigator().Select("//rendition"))
				info.AddVideoLinkInfo(new QualityInfo(rendition.GetAttribute("url", ""), FormatType.mp4, false) { m_resolution = int.Parse(rendition.GetAttribute("frameheight", "")) });
			if (info.VideoLink == null)
				return null;
			info.m_title = MetaContent(page, "og:title");
			info.m_thumbnail = MetaContent(page, "og:image");
			return info;
		}
	}
}
