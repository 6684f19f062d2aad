/*
 * Decodes a signature: its first character swaps with the one at a fixed offset modulo its length,
 * the array is reversed and its first two characters are dropped.
 */
using System;
using System.Linq;

namespace SupportedSite.SitesCommon
{
  public class SignatureDecipher : IWebSignatureDecipher
  {
    private const int KeyOffset = 15920;
    private char[] SwapChars(char[] chars, int position)
    {
      var first = chars[0];
      chars[0] = chars[position];
      chars[position] = first;
      return chars;
    }
    public string Decode(string signature)
    {
      // Two characters are skipped, so a shorter signature leaves nothing to decode.
      if (signature.Length <= 2)
      {
        throw new InvalidOperationException("The signature is too short to decode: " + signature);
      }
      // For "abcde", 15920 % 5 is 0, so nothing swaps; reversing gives "edcba", and "cba" remains.
      var chars = SwapChars(signature.ToCharArray(), KeyOffset % signature.Length);
      return new string(SkipChars(ReverseChars(chars), 2));
    }
	private char[] ReverseChars(char[] chars)
	{
	  Array.Reverse(chars);
	  return chars;
	}
	private char[] SkipChars(char[] chars, int count)
	{
	  return chars.Skip(count).ToArray();
	}
  }  
}
