using System.Runtime.Serialization.Json;
using System.Xml.Serialization;
using AlvaLin;

namespace ValriNo.SupportedSite
{
    //
    // ニコニコ動画
    //
    public class NicoVideo : AbstractSite
    {
        /// <summary>
        /// Marks this site as one whose pages need a signed-in session.
        /// </summary>
        public override bool MandatoryLogin { get { return true; } }
        public override SiteID SiteID { get { return SiteID.NICOVIDEO_JP; } }

        public NicoVideo() { }
        /// <summary>
        /// Succeeds for any url, null included, because the argument is never read.
        /// </summary>
        public override bool Login(string url) { return true; }
        public override bool LoginInfoExists() { return true; }

        public override AlvaLin.AbstractInfo Parse(PageData page)
        {
            return null;
        }
    }

    //
    // MySpace
    //
    public class MySpace : AbstractSite
    {
        /// <summary>
        /// Only the site id is overridden here, so MandatoryLogin keeps the base class value.
        /// </summary>
        public override SiteID SiteID { get { return SiteID.MYSPACE; } }

        public MySpace() { }

        private string Fetch0(string url)
        {
            return null;
        }

        /// <summary>
        /// As with NicoVideo, any url, null included, succeeds.
        /// </summary>
        public override bool Login(string url) { return true; }
        public override bool LoginInfoExists() { return true; }

        public override AlvaLin.AbstractInfo Parse(PageData page)
        {
            return null;
        }

        private void MyEncode0(ref string s, string a, string b)
        {
        }

        private void Dbgf(string msg)
        {
        }
    }
}
