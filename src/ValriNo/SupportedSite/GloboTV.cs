#region

using AlvaLin;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

#endregion

namespace ValriNo.SupportedSite
{
    public class Globotv : AbstractSite
    {
        /// <summary>
        /// Readonly, so it can be set only in a constructor of this class.
        /// </summary>
        private readonly IHttpOperations m_httpOperations;

        public override SiteID SiteID
        {
            // Fixed per class, whatever page is parsed.
            get { return SiteID.GLOBO_TV; }
        }

        public Globotv()
        {
        }

        private void TreatQualityProperty(QualityInfo a, JToken prop)
        {
        }

        private string TreatQualitySwitchValue(string val)
        {
            return null;
        }

        public override AbstractInfo Parse(PageData page)
        {
            return null;
        }

        private string GetMainToken()
        {
            return null;
        }

        private string GetSecondToken(string a)
        {
            return null;
        }
    }
}
