// STAND-IN: the sign-in service behind ISiteLogin is not part of these sources. This plain
// stand-in, which DIAppContext registers, signs nobody in anywhere: it answers that the user is
// always signed in.
namespace SupportedSite.SitesCommon
{
    public class SiteLogin : ISiteLogin
    {
        public bool FBLogin(string url)
        {
            return true;
        }
    }
}
