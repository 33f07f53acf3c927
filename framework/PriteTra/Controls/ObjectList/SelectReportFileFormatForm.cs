using System.Drawing;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using VCLib.Entities;

namespace PriteTra.Controls.ObjectList
{
	/// <summary>
	/// The dialog that asks in which report file format (VCLib.ReportFileFormat) a print template is kept: the formats
	/// are listed by name, the current one chosen; on OK selectedFormat holds the chosen format (null when none is
	/// chosen). The template forms (AnalysisPrintTemplateForm, CardNoteTemplateForm) then ask for the file.
	/// </summary>
	public class SelectReportFileFormatForm : Form
	{
		private readonly ListBox formatsListBox;

		/// <summary>The format chosen on OK (null when none is chosen).</summary>
		public ReportFileFormat selectedFormat;

		/// <param name="caption">The dialog's title.</param>
		/// <param name="current">The format chosen when the dialog opens (may be null).</param>
		/// <param name="flag">Both callers pass false; its meaning is not known from the tree, so it changes nothing here.</param>
		public SelectReportFileFormatForm(string caption, ReportFileFormat current, bool flag)
		{
			Text = caption;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(330, 260);

			formatsListBox = new ListBox { Location = new Point(12, 12), Size = new Size(306, 200), DisplayMember = "DisplayName" };
			var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(148, 222), Width = 80 };
			var cancel = new Button { Text = "Отмена", DialogResult = DialogResult.Cancel, Location = new Point(238, 222), Width = 80 };
			Controls.AddRange(new Control[] { formatsListBox, ok, cancel });
			AcceptButton = ok;
			CancelButton = cancel;
			formatsListBox.DoubleClick += (s, e) => { if (formatsListBox.SelectedItem != null) { DialogResult = DialogResult.OK; } };

			var query = new Query(ReportFileFormat._Entity);
			query.ReturnAttributes.Add(ReportFileFormat.siaName);
			query.ReturnAttributes.Add(ReportFileFormat.siaHandlerName);
			foreach (BaseObject format in query.Run())
			{
				formatsListBox.Items.Add(format);
				if (current != null && BaseObject.Equals(format, current))
					formatsListBox.SelectedItem = format;
			}
			selectedFormat = current;
		}

		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			if (DialogResult == DialogResult.OK)
				selectedFormat = formatsListBox.SelectedItem as ReportFileFormat;
			base.OnFormClosing(e);
		}
	}
}
