using System.IO;
using System.Text;
using System.Windows.Forms;

// Added (no file of 001 declares it): the client's HTML page helpers that the diary, results, archive and ARM views
// call: the page frame (style and scripts as the event pages of EventHtmlReportGenerator write them: print classes,
// changeLocStyle and deleteElement), putting a page into a WebBrowser, print preview, opening the page in Word, and
// the IsLock flag callers raise while they build record HTML. The renderers of single records (GetEventHtml,
// GetRouteResultHtml, GetMedicalExaminationHtml, ...) ask the server for them (BrowserHtmlVisualizerExtension.Records.cs).
namespace AKUZ.Client
{
	/// <summary>HTML page helpers of the client's browser views.</summary>
	public static partial class BrowserHtmlVisualizerExtension
	{
		/// <summary>Raised by callers while they build the HTML of records; they put back the value they found.</summary>
		public static bool IsLock { get; set; }

		/// <summary>The style block of the pages: tables, links, and what is hidden on print.</summary>
		public static string GetStyle()
		{
			var sb = new StringBuilder();
			sb.AppendLine("<style type=\"text/css\">");
			sb.AppendLine("table { width: 100%; border-collapse: collapse; border: 1px solid #000000;}");
			sb.AppendLine("td, tr { border: 0; }");
			sb.AppendLine("A { color: #003E92; }");
			sb.AppendLine("p { margin-top:0; margin-bottom:0; }");
			sb.AppendLine("A:visited { color: #001A68;}");
			sb.AppendLine("A:active { color: #005FB8; }");
			sb.AppendLine(".style6left {text-align:left;}");
			sb.AppendLine(".firstColumnHeader{font-size:12pt;font-weight:bold;}");
			sb.AppendLine(".firstColumnHeaderText{font-size:12pt;}");
			sb.AppendLine(".secondColumnHeader{font-size:13pt;font-weight:bold;}");
			sb.AppendLine(".secondColumnText{font-size:12pt;}");
			sb.AppendLine("@media print {");
			sb.AppendLine(".nonprintstyle {display: none;}");
			sb.AppendLine(".nonprintstyle999 {display: none;}");
			sb.AppendLine(".nonprintstyle10 {display: none;}");
			sb.AppendLine(".printstyle {display: block;}");
			sb.AppendLine(".ultranonprint {display: none;}}");
			sb.AppendLine("</style>");
			return sb.ToString();
		}

		/// <summary>The scripts of the pages: toggling a block's print class and removing a block.</summary>
		public static string GetScripts()
		{
			var sb = new StringBuilder();
			sb.AppendLine("<script type=\"text/javascript\">function changeLocStyle(elementID) {var h=document.getElementById(elementID);if (h.className==\"printstyle\"){h.className=\"nonprintstyle\";}else if (h.className==\"nonprintstyle\"){h.className=\"printstyle\";}}</script>");
			sb.AppendLine("<script type=\"text/javascript\">function deleteElement(elementID) {var h=document.getElementById(elementID);if (h != null){h.outerHTML = '';}}</script>");
			return sb.ToString();
		}

		/// <summary>A whole page with the given title around the body's HTML.</summary>
		public static string GetHTMLFromBody(string title, string body)
		{
			var sb = new StringBuilder();
			sb.AppendLine("<!DOCTYPE HTML PUBLIC \"-//W3C//DTD HTML 4.0 Transitional//EN\">");
			sb.AppendLine("<html>");
			sb.AppendLine("<head>");
			sb.AppendLine("<meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\">");
			sb.AppendLine("<title>" + System.Net.WebUtility.HtmlEncode(title ?? string.Empty) + "</title>");
			sb.Append(GetStyle());
			sb.Append(GetScripts());
			sb.AppendLine("</head>");
			sb.AppendLine("<body>");
			sb.AppendLine(body);
			sb.AppendLine("</body>");
			sb.AppendLine("</html>");
			return sb.ToString();
		}

		/// <summary>Shows the body's HTML as a whole page (GetHTMLFromBody) in the browser.</summary>
		public static void SendContentInBrowser(ref WebBrowser browser, string title, string body)
		{
			browser.DocumentText = GetHTMLFromBody(title, body);
		}

		/// <summary>Opens the print preview of the browser's page.</summary>
		public static void OpenPrintPreviewDialogFromWebBrowser(this WebBrowser browser)
		{
			browser.ShowPrintPreviewDialog();
		}

		/// <summary>Opens the page's HTML in the word processor of the machine (as a .doc file in the temp folder).</summary>
		public static void OpenMicrosoftWordFromWebBrowser(this string html)
		{
			string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".doc");
			File.WriteAllText(file, html, Encoding.UTF8);
			System.Diagnostics.Process.Start(file);
		}
	}
}
