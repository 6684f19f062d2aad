using AlvaLin;

namespace ValriNo.SupportedSite
{
	/// <summary>
	/// Site handler for Photobucket pages, identified to callers through SiteID.Photobucket.
	/// </summary>
	public class Photobucket : AbstractSite
	{
	    public override SiteID SiteID { get { return SiteID.Photobucket; } }

	    public override AbstractInfo Parse(PageData page)
	    {
	        return null;
	    }
	}
}
