using AlvaLin;
using System.Collections.Generic;
using System.Configuration;
using System.Net;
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

    /// <summary>
    /// Reads the program's `proxy` setting; a non-empty one becomes the proxy of every request.
    /// </summary>
    public GlobalInfo()
    {
      m_proxy = ConfigurationManager.AppSettings["proxy"] ?? string.Empty;
      if (m_proxy.Length > 0)
      {
        WebRequest.DefaultWebProxy = new WebProxy(m_proxy);
      }
    }
  }
}
