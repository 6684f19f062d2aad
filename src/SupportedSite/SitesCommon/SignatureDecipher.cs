namespace SupportedSite.SitesCommon
{
  /// <summary>
  /// VKontakte.DecipherSignature creates one per call and puts the quality signature before the
  /// Decode result.
  /// </summary>
  public class SignatureDecipher : IWebSignatureDecipher
  {
    private const int KeyOffset = 15920;
    private char[] SwapChars(char[] chars, int position)
    {
      return default;
    }
    public string Decode(string signature)
    {
      return default;
    }
	private char[] ReverseChars(char[] chars)
	{
	  return default;
	}
	private char[] SkipChars(char[] chars, int count)
	{
	  return default;
	}
  }  
}
