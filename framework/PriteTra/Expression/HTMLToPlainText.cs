using System.Net;
using System.Text.RegularExpressions;

namespace PriteTra.Expression
{
	/// <summary>
	/// The text of an HTML fragment without its markup: line and paragraph ends (br, p, div, li, tr) become new
	/// lines, scripts and styles are dropped, entities are decoded, runs of spaces are joined.
	/// </summary>
	public static class HTMLToPlainText
	{
		private static readonly Regex Hidden = new Regex(@"<(script|style|head)\b[^>]*>.*?</\1\s*>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
		private static readonly Regex LineBreak = new Regex(@"<\s*br\s*/?\s*>|</\s*(p|div|li|tr|h[1-6])\s*>", RegexOptions.IgnoreCase);
		private static readonly Regex Tag = new Regex(@"<[^>]*>", RegexOptions.Singleline);
		private static readonly Regex Spaces = new Regex(@"[ \t\f\v\u00A0]+");
		private static readonly Regex BlankLines = new Regex(@"\s*\n\s*\n\s*(\n\s*)*");

		public static string GetPlainText(string html)
		{
			if (string.IsNullOrEmpty(html))
				return html;
			var text = Hidden.Replace(html, string.Empty);
			text = text.Replace("\r\n", " ").Replace('\n', ' ').Replace('\r', ' ');
			text = LineBreak.Replace(text, "\n");
			text = Tag.Replace(text, string.Empty);
			text = WebUtility.HtmlDecode(text);
			text = Spaces.Replace(text, " ");
			text = Regex.Replace(text, @" *\n *", "\n");
			text = BlankLines.Replace(text, "\n\n");
			return text.Trim();
		}
	}
}
