using System.Windows.Forms;

namespace VCLib.Client
{
	/// <summary>
	/// A pane that shows an HTML page built by the client (reports, recommendations): CreateWebBrowser makes one,
	/// SetBrowserText shows the page. Links of the page are not followed inside the pane.
	/// </summary>
	public class WebBrowserControl : UserControl
	{
		private readonly WebBrowser browser;

		protected WebBrowserControl()
		{
			browser = new WebBrowser
			{
				Dock = DockStyle.Fill,
				AllowWebBrowserDrop = false,
				IsWebBrowserContextMenuEnabled = false,
				ScriptErrorsSuppressed = true
			};
			Controls.Add(browser);
		}

		/// <summary>A new pane.</summary>
		public static WebBrowserControl CreateWebBrowser()
		{
			return new WebBrowserControl();
		}

		/// <summary>The browser inside the pane (its document, to read or hook).</summary>
		public WebBrowser Browser
		{
			get { return browser; }
		}

		/// <summary>Shows the HTML text as the page of the pane.</summary>
		public void SetBrowserText(string html)
		{
			browser.DocumentText = html ?? string.Empty;
		}
	}
}
