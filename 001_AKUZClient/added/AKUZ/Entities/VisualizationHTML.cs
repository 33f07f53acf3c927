using System.Windows.Forms;

namespace AKUZ.Entities
{
	/// <summary>
	/// Shows an HTML text in a window the caller made (and shows itself afterwards): the window takes the caption and
	/// a browser filling it. In AKUZ.Entities because that is the namespace all its callers (CardNoteForm in
	/// PELVETEC.Client among them) import.
	/// </summary>
	public class VisualizationHTML
	{
		private readonly WebBrowser browser;

		/// <param name="caption">The window's caption.</param>
		/// <param name="html">The HTML to show.</param>
		/// <param name="name">The name of the browser control in the window.</param>
		/// <param name="host">The window to show it in.</param>
		public VisualizationHTML(string caption, string html, string name, Form host)
		{
			host.Text = caption;
			browser = new WebBrowser();
			browser.Name = name;
			browser.Dock = DockStyle.Fill;
			host.Controls.Add(browser);
			browser.DocumentText = html;
		}
	}
}
