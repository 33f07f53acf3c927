// Added: TakePatientForm, which PaidServiceSelectorForm shows after it called the patient of an entry to the
// indicator panel and no file declares.
using System;
using System.Windows.Forms;

namespace AKUZ.Client
{
	/// <summary>
	/// The message that the patient was called to the indicator panel and is to be taken; it closes with OK or by
	/// itself after the seconds given (our reading of the caller's number: the tree does not say what it is).
	/// </summary>
	public class TakePatientForm : Form
	{
		private readonly Timer closeTimer = new Timer();

		public TakePatientForm(int seconds)
		{
			Text = "Приём пациента";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			ClientSize = new System.Drawing.Size(320, 100);
			var label = new Label { Text = "Пациент вызван. Примите пациента.", Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter };
			var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom, Height = 28 };
			Controls.Add(label);
			Controls.Add(ok);
			AcceptButton = ok;
			if (seconds > 0)
			{
				closeTimer.Interval = seconds * 1000;
				closeTimer.Tick += (s, e) => { closeTimer.Stop(); DialogResult = DialogResult.OK; };
				Shown += (s, e) => closeTimer.Start();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				closeTimer.Dispose();
			base.Dispose(disposing);
		}
	}
}
