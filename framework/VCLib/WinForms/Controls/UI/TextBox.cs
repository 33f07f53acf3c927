/*
 * Keeps a grey Label child over the client area as a watermark; UpdateHint moves it, copies the
 * box's colour and font, and shows it only while the box is empty, unfocused and WatermarkText is
 * not empty.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VCLib.WinForms.Controls.UI
{
	/// <summary>A text box that shows WatermarkText (greyed) while it is empty and not focused.</summary>
	public class TextBox : System.Windows.Forms.TextBox
	{
		private readonly Label hint;

		public TextBox()
		{
			hint = new Label { AutoSize = false, ForeColor = SystemColors.GrayText, Cursor = Cursors.IBeam, Visible = false, UseMnemonic = false };
			// The label covers the text area and would take the click, so it passes the focus on
			// to the box.
			hint.Click += (sender, e) => Focus();
			Controls.Add(hint);
		}

		[DefaultValue(null)]
		public string WatermarkText
		{
			get { return hint.Text; }
			set
			{
				hint.Text = value ?? string.Empty;
				UpdateHint();
			}
		}

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			UpdateHint();
		}

		protected override void OnGotFocus(EventArgs e)
		{
			base.OnGotFocus(e);
			UpdateHint();
		}

		protected override void OnLostFocus(EventArgs e)
		{
			base.OnLostFocus(e);
			UpdateHint();
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			UpdateHint();
		}

		private void UpdateHint()
		{
			hint.Bounds = new Rectangle(1, 1, Math.Max(0, ClientSize.Width - 2), Math.Max(0, ClientSize.Height - 2));
			hint.BackColor = BackColor;
			hint.Font = Font;
			hint.Visible = TextLength == 0 && !Focused && !string.IsNullOrEmpty(hint.Text);
		}
	}
}
