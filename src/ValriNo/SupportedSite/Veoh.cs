using AlvaLin;
using SupportedSite.SitesCommon;

namespace ValriNo.SupportedSite
{
	public class Veoh : AbstractSite
	{
		/// <summary>
		/// Ties this parser to its own entry in SiteID.
		/// </summary>
		public override SiteID SiteID { get { return SiteID.VEOH_COM; } }

		public Veoh() { }

		public override AbstractInfo Parse(PageData page)
		{
			return null;
		}
	}
}
