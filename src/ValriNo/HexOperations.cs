using System.Text.RegularExpressions;

namespace ValriNo {
	public static class HexOperations{
		public static string FromFacebookString(string str)
		{
			return null;
		}

		public static bool fromUTF8toString(string hexCode, ref string str)
		{		
            return true;
		}

		private static MatchEvaluator DecodeCharMatchEvaluator;

		public static string JSONDecode(string str)
		{
			return null;
		}
	}
}
