namespace SupportedSite.SitesCommon
{
    public interface ISiteLogin
    {
        /// <summary>
        /// Signs in for the page at url; true when signed in.
        /// </summary>
        bool FBLogin(string url);
    }
}
