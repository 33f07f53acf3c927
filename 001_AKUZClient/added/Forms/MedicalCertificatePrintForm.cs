// Added (no file of 001 declares it): MedicalCertificatePrintForm, the question MedicalCertificateForm asks after printing
// a sick-leave certificate on its blank. Written from its caller.
using System.Drawing;
using System.Windows.Forms;

namespace AKUZ.Client
{
	/// <summary>
	/// Asks how the printing of the certificate's blank went, as MedicalCertificateForm reads the answer: OK - printed
	/// (the blank is recorded with what was printed on it), Ignore - the blank is spoiled (recorded as spoiled, the number
	/// is cleared), Retry - print again; closing the window records nothing.
	/// </summary>
	public class MedicalCertificatePrintForm : Form
	{
		public MedicalCertificatePrintForm()
		{
			Text = "Печать листа нетрудоспособности";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(460, 110);
			var question = new Label { Text = "Бланк листа нетрудоспособности напечатан?", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
			var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
			buttons.Controls.Add(new Button { Text = "Повторить печать", DialogResult = DialogResult.Retry, AutoSize = true });
			buttons.Controls.Add(new Button { Text = "Бланк испорчен", DialogResult = DialogResult.Ignore, AutoSize = true });
			var printed = new Button { Text = "Напечатан", DialogResult = DialogResult.OK, AutoSize = true };
			buttons.Controls.Add(printed);
			Controls.Add(question);
			Controls.Add(buttons);
			AcceptButton = printed;
		}
	}
}
