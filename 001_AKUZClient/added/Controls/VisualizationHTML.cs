// Added: VisualizationHTML, which the forms that show an HTML document in a window of their own create on that
// window (HospitalSummaryEpicrisForm, EMDRMetadataForm, CdaMseReferralForm, CardNoteForm, PatientForm) and no file
// declares, written from those callers: they make a Form, create a VisualizationHTML on it and show the Form.
using System.Windows.Forms;

namespace AKUZ.Client
{
	/// <summary>
	/// The view of an HTML document in a window: a browser with the document that fills the window it is given; the
	/// window takes the caption when it has none yet.
	/// </summary>
	public class VisualizationHTML : UserControl
	{
		private readonly WebBrowser Browser = new WebBrowser { Dock = DockStyle.Fill, IsWebBrowserContextMenuEnabled = true };

		/// <param name="caption">The caption of the window.</param>
		/// <param name="html">The document.</param>
		/// <param name="name">The name of the view (the control's Name).</param>
		/// <param name="form">The window the view fills.</param>
		public VisualizationHTML(string caption, string html, string name, Form form)
		{
			Name = name;
			Dock = DockStyle.Fill;
			Controls.Add(Browser);
			Browser.DocumentText = html ?? string.Empty;
			if (string.IsNullOrEmpty(form.Text))
				form.Text = caption;
			form.Controls.Add(this);
		}
	}
}
