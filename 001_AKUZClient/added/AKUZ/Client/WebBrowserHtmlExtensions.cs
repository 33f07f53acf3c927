using System.Windows.Forms;

namespace AKUZ.Client
{
	/// <summary>
	/// browser.SetBrowserHtml(html), which the results pattern and the appointment list call to show the whole page a
	/// report template gave them (the page is complete, so it goes in as it is, unlike
	/// BrowserHtmlVisualizerExtension.SendContentInBrowser, which wraps a body in the page frame).
	/// </summary>
	public static class WebBrowserHtmlExtensions
	{
		/// <summary>Shows the HTML page in the browser (loaded asynchronously; callers wait for the ready state).</summary>
		public static void SetBrowserHtml(this WebBrowser browser, string html)
		{
			browser.DocumentText = html;
		}
	}
}
