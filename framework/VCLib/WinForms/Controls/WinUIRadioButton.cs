using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace VCLib.WinForms.Controls
{
	/// <summary>A flat radio button: a ring, filled with AccentColor when checked, outlined in AccentColor under the mouse.</summary>
	public class WinUIRadioButton : RadioButton
	{
		private bool hovered;

		public WinUIRadioButton()
		{
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);
			AccentColor = Color.FromArgb(0, 95, 184);
		}

		public Color AccentColor { get; set; }

		protected override void OnMouseEnter(EventArgs e)
		{
			base.OnMouseEnter(e);
			hovered = true;
			Invalidate();
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			base.OnMouseLeave(e);
			hovered = false;
			Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			var g = e.Graphics;
			g.Clear(BackColor);
			g.SmoothingMode = SmoothingMode.AntiAlias;
			var size = Math.Min(13, Height - 2);
			var ring = new Rectangle(1, (Height - size) / 2, size, size);
			var accent = Enabled ? AccentColor : SystemColors.GrayText;
			var outline = (hovered || Checked) && Enabled ? accent : SystemColors.ControlDark;
			using (var pen = new Pen(outline))
				g.DrawEllipse(pen, ring);
			if (Checked)
			{
				using (var brush = new SolidBrush(accent))
					g.FillEllipse(brush, Rectangle.Inflate(ring, -3, -3));
			}
			var text = new Rectangle(ring.Right + 4, 0, Width - ring.Right - 4, Height);
			TextRenderer.DrawText(g, Text, Font, text, Enabled ? ForeColor : SystemColors.GrayText, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
		}
	}
}
