using System.Drawing;
using System.Windows.Forms;

namespace VCLib.WinForms.Controls
{
	/// <summary>
	/// A dialog that shows a text to read and copy (ViewContent), e.g. the HTML of a page (DoctorInspectCardFormNew's
	/// Ctrl+Alt+F9); closed with its button or Esc.
	/// </summary>
	public class ViewMessageBox : Form
	{
		private readonly TextBox contentBox;

		public ViewMessageBox()
		{
			Text = "Просмотр";
			StartPosition = FormStartPosition.CenterParent;
			ShowInTaskbar = false;
			MinimizeBox = false;
			ClientSize = new Size(800, 600);
			contentBox = new TextBox
			{
				Multiline = true,
				ReadOnly = true,
				ScrollBars = ScrollBars.Both,
				WordWrap = false,
				Dock = DockStyle.Fill,
				Font = new Font(FontFamily.GenericMonospace, 9F)
			};
			var closeButton = new Button { Text = "Закрыть", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
			Controls.Add(contentBox);
			Controls.Add(closeButton);
			AcceptButton = closeButton;
			CancelButton = closeButton;
		}

		/// <summary>The text shown.</summary>
		public string ViewContent
		{
			get { return contentBox.Text; }
			set { contentBox.Text = value ?? string.Empty; }
		}
	}
}
