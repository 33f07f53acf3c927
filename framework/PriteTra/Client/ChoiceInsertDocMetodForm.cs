using System.Drawing;
using System.Windows.Forms;

namespace PriteTra.Client
{
	/// <summary>
	/// The dialog that asks how a document is to be attached: ChoiceMetod 1 from a file, 2 from the scanner with the
	/// program's scan settings, 3 from the scanner through its own dialog; ChoiceCancelled when the user cancels. The
	/// caller then takes the file or runs the scanner.
	/// </summary>
	public class ChoiceInsertDocMetodForm : Form
	{
		private readonly RadioButton fileButton;
		private readonly RadioButton scanButton;
		private readonly RadioButton scanDialogButton;

		public ChoiceInsertDocMetodForm()
		{
			Text = "Способ добавления документа";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(330, 150);

			fileButton = new RadioButton { Text = "Из файла", Location = new Point(16, 14), AutoSize = true, Checked = true };
			scanButton = new RadioButton { Text = "Со сканера", Location = new Point(16, 40), AutoSize = true };
			scanDialogButton = new RadioButton { Text = "Со сканера (настройки сканера)", Location = new Point(16, 66), AutoSize = true };
			var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(148, 110), Width = 80 };
			var cancel = new Button { Text = "Отмена", DialogResult = DialogResult.Cancel, Location = new Point(236, 110), Width = 80 };
			Controls.AddRange(new Control[] { fileButton, scanButton, scanDialogButton, ok, cancel });
			AcceptButton = ok;
			CancelButton = cancel;
		}

		/// <summary>The user closed the dialog without choosing.</summary>
		public bool ChoiceCancelled
		{
			get { return DialogResult != DialogResult.OK; }
		}

		/// <summary>The way chosen: 1 a file, 2 the scanner with the program's settings, 3 the scanner's own dialog.</summary>
		public int ChoiceMetod
		{
			get { return scanButton.Checked ? 2 : scanDialogButton.Checked ? 3 : 1; }
		}
	}
}
