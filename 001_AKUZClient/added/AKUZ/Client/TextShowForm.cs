/*
 * Builds the dialog in code: a read-only scrolled text box fills the form, an optional message
 * label sits above it, and a button row below comes from the MessageBoxButtons choice. Each button
 * carries its DialogResult, so a click closes a modal dialog with that result.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AKUZ.Client
{
	/// <summary>
	/// A dialog with a caption, a short message and a long text to read (scrolled), closed by the buttons given.
	/// </summary>
	public class TextShowForm : Form
	{
		public TextShowForm(string caption, string message, string text, MessageBoxButtons buttons)
		{
			Text = caption;
			StartPosition = FormStartPosition.CenterParent;
			Size = new Size(640, 480);
			MinimizeBox = false;
			MaximizeBox = false;
			ShowInTaskbar = false;

			// Added before the label and panel, so docking lays it out last and it fills only the
			// space they leave.
			var textBox = new TextBox
			{
				Multiline = true,
				ReadOnly = true,
				ScrollBars = ScrollBars.Both,
				WordWrap = true,
				Dock = DockStyle.Fill,
				Text = text
			};
			Controls.Add(textBox);

			if (!string.IsNullOrEmpty(message))
				Controls.Add(new Label { Text = message, Dock = DockStyle.Top, AutoSize = false, Height = 40, Padding = new Padding(6) });

			var panel = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 38, Padding = new Padding(4) };
			// ResultsOf lists the buttons right to left. Escape maps to the first one and Enter to
			// the last: for OKCancel, Escape gives Cancel and Enter gives OK.
			foreach (var result in ResultsOf(buttons))
			{
				var button = new Button { Text = result.ToString(), DialogResult = result };
				panel.Controls.Add(button);
				if (CancelButton == null)
					CancelButton = button;
				AcceptButton = button;
			}
			Controls.Add(panel);
		}

		private static DialogResult[] ResultsOf(MessageBoxButtons buttons)
		{
			switch (buttons)
			{
				case MessageBoxButtons.OKCancel:
					return new[] { DialogResult.Cancel, DialogResult.OK };
				case MessageBoxButtons.YesNo:
					return new[] { DialogResult.No, DialogResult.Yes };
				case MessageBoxButtons.YesNoCancel:
					return new[] { DialogResult.Cancel, DialogResult.No, DialogResult.Yes };
				case MessageBoxButtons.RetryCancel:
					return new[] { DialogResult.Cancel, DialogResult.Retry };
				case MessageBoxButtons.AbortRetryIgnore:
					return new[] { DialogResult.Ignore, DialogResult.Retry, DialogResult.Abort };
			}
			// OK and any other choice give one OK button, which serves both Escape and Enter.
			return new[] { DialogResult.OK };
		}
	}
}
