/*
 * Interface that reports whether registry and DNS access are available.
 */
using Microsoft.Win32;
using System.Security.Permissions;
using System.Security;

namespace HtmlAgilityPack
{
    public interface IPermissionHelper 
    {

        bool GetIsRegistryAvailable();
        bool GetIsDnsAvailable();
    }
}
