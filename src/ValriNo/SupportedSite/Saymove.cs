/*
 * Pulls one FLV video from a page's script text: the quoted file value becomes the URL-decoded
 * stream address, and the title value is decoded and then stripped of markup.
 */
using System;
using System.Text.RegularExpressions;

using AlvaLin;

namespace ValriNo.SupportedSite
{
	public class Saymove : AbstractSite
	{
		public override SiteID SiteID
		{
			get
			{
				return SiteID.SAYMOVE;
			}
		}

		public Saymove() : base(SiteID.SAYMOVE)
		{
		}

		private string DecodeText(string text)
		{
			return Uri.UnescapeDataString(text);
		}

		private string GetValue(string text, string name)
		{
			// The name is placed into the pattern unescaped; from `file: "a%20b"` this returns
			// a%20b, and it returns null when nothing matches.
			Match match = Regex.Match(text, "\\b" + name + "\\s*:\\s*\"([^\"]*)\"");
			return match.Success ? match.Groups[1].Value : null;
		}

		private string CleanText(string text)
		{
			// Each run of tags and whitespace becomes one space: "<b>Hi</b>  there" gives " Hi
			// there", trimmed to "Hi there".
			return Regex.Replace(text, "(<[^>]*>|\\s)+", " ").Trim();
		}

		public override AbstractInfo Parse(PageData page)
		{
			string file = GetValue(page.Content, "file");
			if (file == null)
				return null;
			SingleVideoInfo info = new SingleVideoInfo(page.Url, new QualityInfo(DecodeText(file), FormatType.flv, false));
			info.m_title = CleanText(DecodeText(GetValue(page.Content, "title")));
			return info;
		}
	}
}
