// Added: the base of the plain windows written for forms that 001's callers show with ShowDialog and read
// back after "OK" (GetDateForm, FIOForm, SelectPeriodForm ...); no shipped class fits them.
using System.Drawing;
using System.Windows.Forms;

namespace AKUZ.Client
{
	/// <summary>
	/// A fixed dialog window with "ОК" and "Отмена" at the bottom: "ОК" closes with DialogResult.OK when the derived
	/// window agrees (TryAccept), "Отмена" with DialogResult.Cancel. The content goes into Body.
	/// </summary>
	public class PlainWindowForm : Form
	{
		protected readonly Panel Body = new Panel { Dock = DockStyle.Fill, Padding = new Padding(8) };

		protected readonly Button OkButton = new Button { Text = "ОК" };

		protected readonly Button DiscardButton = new Button { Text = "Отмена", DialogResult = DialogResult.Cancel };

		public PlainWindowForm(string caption)
		{
			Text = caption;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(360, 160);
			var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
			buttons.Controls.Add(DiscardButton);
			buttons.Controls.Add(OkButton);
			OkButton.Click += (s, e) =>
			{
				if (TryAccept())
				{
					DialogResult = DialogResult.OK;
					Close();
				}
			};
			Controls.Add(Body);
			Controls.Add(buttons);
			AcceptButton = OkButton;
			CancelButton = DiscardButton;
		}

		/// <summary>False (after telling the user) when the window cannot close with "ОК" yet.</summary>
		protected virtual bool TryAccept()
		{
			return true;
		}

		/// <summary>Adds a captioned control as the next row of the body (top to bottom).</summary>
		protected void AddRow(string caption, Control control)
		{
			var row = new Panel { Dock = DockStyle.Top, Height = 28 };
			control.Dock = DockStyle.Fill;
			row.Controls.Add(control);
			if (caption != null)
				row.Controls.Add(new Label { Text = caption, Dock = DockStyle.Left, Width = 130, TextAlign = ContentAlignment.MiddleLeft });
			Body.Controls.Add(row);
			row.BringToFront();
		}
	}
}
