/*
 * Lays a Label over the text area of the bound text box as a hint that shows only while the box is
 * empty. UpdateHint recomputes the hint's bounds, color and visibility after every text change,
 * focus change and resize, and after each setter that changes the hint's text or colors.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PriteTra.UI
{
	/// <summary>
	/// A bound text box that shows a hint (WaterMark, in WaterMarkFont) while it is empty: in WaterMarkForeColor,
	/// or WaterMarkActiveForeColor while the box has the focus.
	/// </summary>
	public class DbcTextBoxWaterMark : DbcTextBox
	{
		private readonly Label hint;
		private Color waterMarkForeColor = Color.Gray;
		private Color waterMarkActiveForeColor = Color.LightGray;

		public DbcTextBoxWaterMark()
		{
			hint = new Label { AutoSize = false, BackColor = Color.Transparent, Cursor = Cursors.IBeam, Visible = false, UseMnemonic = false };
			// The label covers the text area and would take the click itself, so clicking it gives
			// the focus to the box.
			hint.Click += (sender, e) => Focus();
			Controls.Add(hint);
		}

		[DefaultValue(null)]
		public string WaterMark
		{
			get { return hint.Text; }
			set
			{
				hint.Text = value ?? string.Empty;
				UpdateHint();
			}
		}

		public Color WaterMarkForeColor
		{
			get { return waterMarkForeColor; }
			set
			{
				waterMarkForeColor = value;
				UpdateHint();
			}
		}

		public Color WaterMarkActiveForeColor
		{
			get { return waterMarkActiveForeColor; }
			set
			{
				waterMarkActiveForeColor = value;
				UpdateHint();
			}
		}

		public Font WaterMarkFont
		{
			get { return hint.Font; }
			set { hint.Font = value; }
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
			// The label is inset by one pixel on each side, and its size never goes negative on a
			// tiny box.
			hint.Bounds = new Rectangle(1, 1, Math.Max(0, ClientSize.Width - 2), Math.Max(0, ClientSize.Height - 2));
			hint.ForeColor = Focused ? waterMarkActiveForeColor : waterMarkForeColor;
			// The label copies the box's background, including a required color set before this
			// update.
			hint.BackColor = BackColor;
			// An empty WaterMark never shows, even in an empty box.
			hint.Visible = TextLength == 0 && !string.IsNullOrEmpty(hint.Text);
		}
	}
}
