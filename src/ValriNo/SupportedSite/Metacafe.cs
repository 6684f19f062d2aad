using AlvaLin;

namespace ValriNo.SupportedSite
{
    /// <summary>
    /// Site handler for Metacafe pages; Parse turns fetched page data into an AbstractInfo.
    /// </summary>
    public class Metacafe : AbstractSite
    {
        public override SiteID SiteID
        {
            get
            {
                return SiteID.METACAFE_COM;
            }
        }

        public Metacafe()
        {
        }

        private string parse(string input)
        {
            return null;
        }

        public override AbstractInfo Parse(AbstractSite.PageData page)
        {
            return null;
        }
    }
}
