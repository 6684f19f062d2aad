using AlvaLin;

namespace ValriNo.SupportedSite
{
	/// <summary>
	/// Site handler for Photobucket pages, identified to callers through SiteID.PHOTOBUCKET_COM.
	/// </summary>
	public class Photobucket : AbstractSite
	{
	    public override SiteID SiteID { get { return SiteID.PHOTOBUCKET_COM; } }

	    public override AbstractInfo Parse(PageData page)
	    {
	        return null;
	    }
	}
}
