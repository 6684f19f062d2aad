/*
 * Decodes escaped text in two forms: JSON backslash escapes, optionally followed by
 * percent-decoding, and hex strings that hold UTF-8 bytes.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;

namespace ValriNo {
	public static class HexOperations{
		public static string FromFacebookString(string str)
		{
			return Uri.UnescapeDataString(JSONDecode(str));
		}

		/// <summary>
		/// Returns false and leaves str unchanged on odd length, a non-hex pair or invalid UTF-8;
		/// "C3A9" yields é.
		/// </summary>
		public static bool fromUTF8toString(string hexCode, ref string str)
		{		
			if (hexCode.Length % 2 != 0)
				return false;
			try
			{
				byte[] bytes = new byte[hexCode.Length / 2];
				for (int i = 0; i < bytes.Length; i++)
					bytes[i] = Convert.ToByte(hexCode.Substring(i * 2, 2), 16);
				// Passing true makes malformed byte sequences throw instead of becoming
				// replacement characters.
				str = new UTF8Encoding(false, true).GetString(bytes);
			}
			catch (Exception)
			{
				return false;
			}
            return true;
		}

		private static MatchEvaluator DecodeCharMatchEvaluator = m =>
			m.Groups[1].Success ? ((char)Convert.ToInt32(m.Groups[1].Value, 16)).ToString() : Regex.Unescape(m.Value);

		public static string JSONDecode(string str)
		{
			return Regex.Replace(str, @"\\(?:u([0-9a-fA-F]{4})|[/""\\bfnrt])", DecodeCharMatchEvaluator);
		}
	}
}
