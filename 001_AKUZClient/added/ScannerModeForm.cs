using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

// Added: the scanner mode of OperationRoomWorkPlaceForm; no file declares it. Written from the form: shown
// as a dialog while the operating room works with a barcode scanner (a scanner types the code as keys and ends it with
// Enter), it raises RecieveSignalEvent with each scanned code (the work place takes 13 characters as a patient code
// and 10 as a stage code). Escape or closing ends the mode.
namespace AKUZ.Client
{
	/// <summary>A small dialog that takes the codes a keyboard-wedge barcode scanner types.</summary>
	public class ScannerModeForm : Form
	{
		/// <summary>Takes a scanned code.</summary>
		public delegate void BarCodeReciever(string signal);

		private readonly StringBuilder buffer = new StringBuilder();
		private readonly Label hintLabel;

		/// <summary>Raised with each code ended by Enter.</summary>
		public event BarCodeReciever RecieveSignalEvent;

		public ScannerModeForm()
		{
			hintLabel = new Label();
			SuspendLayout();
			hintLabel.Dock = DockStyle.Fill;
			hintLabel.TextAlign = ContentAlignment.MiddleCenter;
			hintLabel.Text = "Режим сканера. Отсканируйте штрихкод (Esc - выход)";
			Controls.Add(hintLabel);
			FormBorderStyle = FormBorderStyle.FixedToolWindow;
			StartPosition = FormStartPosition.Manual;
			ShowInTaskbar = false;
			KeyPreview = true;
			Text = "Режим сканера";
			ClientSize = new Size(320, 60);
			Name = "ScannerModeForm";
			ResumeLayout(false);
		}

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			base.OnKeyPress(e);
			if (e.KeyChar == (char)Keys.Return)
			{
				string signal = buffer.ToString().Trim();
				buffer.Clear();
				e.Handled = true;
				if (signal.Length > 0)
				{
					RecieveSignalEvent?.Invoke(signal);
				}
			}
			else if (e.KeyChar == (char)Keys.Escape)
			{
				e.Handled = true;
				Close();
			}
			else if (!char.IsControl(e.KeyChar))
			{
				buffer.Append(e.KeyChar);
				e.Handled = true;
			}
		}
	}
}
