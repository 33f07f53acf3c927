using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace AKUZ.Client
{
	/// <summary>HTML page helpers of the client's browser views: the blocks of a page that are to be printed.</summary>
	public static partial class BrowserHtmlVisualizerExtension
	{
		/// <summary>
		/// The keys of the page's blocks of the types given that are marked for print: the divs of class "printstyle"
		/// whose id is the type, a dash and the record's key (as the server's page builders write them,
		/// "occasion-{key}"); each key once, in page order.
		/// </summary>
		public static List<Guid> GetNeedBlocks(this WebBrowser browser, List<string> blockTypes)
		{
			var keys = new List<Guid>();
			if (browser == null || browser.Document == null || blockTypes == null)
				return keys;
			foreach (HtmlElement element in browser.Document.GetElementsByTagName("div"))
			{
				var id = element.Id;
				if (string.IsNullOrEmpty(id) || element.GetAttribute("className") != "printstyle")
					continue;
				foreach (var type in blockTypes)
				{
					Guid key;
					if (id.StartsWith(type + "-", StringComparison.Ordinal) && Guid.TryParse(id.Substring(type.Length + 1), out key) && !keys.Contains(key))
						keys.Add(key);
				}
			}
			return keys;
		}
	}
}
