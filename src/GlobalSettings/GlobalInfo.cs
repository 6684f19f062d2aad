using AlvaLin;
using System.Collections.Generic;
using ValriNo.SupportedSite;

namespace GlobalSettings
{
  public class GlobalInfo
  {
    /// <summary>
    /// Logins keyed by uint, beside one shared proxy, user name and password.
    /// </summary>
    public Dictionary<uint, LoginInfo> Logins;
    public string m_proxy;
    public string m_username;
    public string m_password;

    public GlobalInfo()
    {
    }
  }
}
