using System;

namespace GlobalSettings
{
  /// <summary>
  /// The sign-in of one site, as GlobalInfo.Logins keeps it.
  /// </summary>
  [Serializable]
  public class LoginInfo
  {
  }
}
