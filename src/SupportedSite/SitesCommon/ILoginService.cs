/*
 * Declares a login step that takes login details and an HTTP operations object and reports success
 * as a boolean.
 */
using ValriNo;
using GlobalSettings;


namespace SupportedSite.SitesCommon
{
    public interface ILoginService
    {
        bool Login(LoginInfo info, IHttpOperations operations);

    }
}
