/*
 * Reads a Photobucket page's Open Graph tags to build one mp4 video.
 */
using AlvaLin;

namespace ValriNo.SupportedSite
{
	/// <summary>
	/// Site handler for Photobucket pages, identified to callers through SiteID.PHOTOBUCKET_COM.
	/// </summary>
	public class Photobucket : AbstractSite
	{
	    public override SiteID SiteID { get { return SiteID.PHOTOBUCKET_COM; } }

	    /// <summary>
	    /// Returns null when og:video is absent. Otherwise it uses that address as the only
	    /// quality, with og:title and og:image as title and thumbnail, which may be null.
	    /// </summary>
	    public override AbstractInfo Parse(PageData page)
	    {
	        string url = MetaContent(page, "og:video");
	        if (url == null)
	            return null;
	        SingleVideoInfo info = new SingleVideoInfo(page.Url, new QualityInfo(url, FormatType.mp4, false));
	        info.m_title = MetaContent(page, "og:title");
	        info.m_thumbnail = MetaContent(page, "og:image");
	        return info;
	    }
	}
}
