using System.Xml.XPath;

using AlvaLin;
using SupportedSite.SitesCommon;

namespace ValriNo.SupportedSite
{
	public class Vevo : AbstractSite
	{
		/// <summary>
		/// Ties this parser to its own entry in SiteID.
		/// </summary>
		public override SiteID SiteID { get { return SiteID.VEVO; } }

		public Vevo() { }

		public override AbstractInfo Parse(PageData page)
		{
			return null;
		}
	}
}
