using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using PriteTra.UI;

namespace VCLib.WinForms.Controls
{
	/// <summary>
	/// A chip: a check box drawn as a rounded label that a click switches on and off, in CheckedBackColor and
	/// CheckedForeColor when checked, in the Unchecked colours otherwise, with an optional border.
	/// </summary>
	public class WinUIChip : CheckBox
	{
		public WinUIChip()
		{
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
			Appearance = Appearance.Button;
			CheckedBackColor = Color.FromArgb(0, 95, 184);
			CheckedForeColor = Color.White;
			UncheckedBackColor = SystemColors.Control;
			UncheckedForeColor = SystemColors.ControlText;
			UncheckedBorderColor = SystemColors.ControlDark;
			BorderColor = Color.FromArgb(0, 95, 184);
			BorderSize = 1f;
			Border = true;
		}

		public Color CheckedBackColor { get; set; }

		public Color CheckedForeColor { get; set; }

		public Color UncheckedBackColor { get; set; }

		public Color UncheckedForeColor { get; set; }

		/// <summary>The border of an unchecked chip (BorderColor is that of a checked one).</summary>
		public Color UncheckedBorderColor { get; set; }

		public Color BorderColor { get; set; }

		[DefaultValue(1f)]
		public float BorderSize { get; set; }

		[DefaultValue(true)]
		public bool Border { get; set; }

		public override Size GetPreferredSize(Size proposedSize)
		{
			var text = TextRenderer.MeasureText(Text ?? string.Empty, Font);
			return new Size(text.Width + text.Height + 8, text.Height + 8);
		}

		protected override void OnCheckedChanged(EventArgs e)
		{
			base.OnCheckedChanged(e);
			Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			var g = e.Graphics;
			g.SmoothingMode = SmoothingMode.AntiAlias;
			g.Clear(Parent != null ? Parent.BackColor : SystemColors.Control);
			var inset = Border ? (int)Math.Ceiling(BorderSize / 2) : 0;
			var bounds = new Rectangle(inset, inset, Width - 1 - 2 * inset, Height - 1 - 2 * inset);
			var back = Checked ? CheckedBackColor : UncheckedBackColor;
			var fore = !Enabled ? SystemColors.GrayText : Checked ? CheckedForeColor : UncheckedForeColor;
			using (var path = GlassButton.RoundedRectangle(bounds, Math.Max(1, bounds.Height / 2)))
			{
				using (var brush = new SolidBrush(back))
					g.FillPath(brush, path);
				if (Border && BorderSize > 0)
				{
					using (var pen = new Pen(Checked ? BorderColor : UncheckedBorderColor, BorderSize))
						g.DrawPath(pen, path);
				}
			}
			TextRenderer.DrawText(g, Text, Font, bounds, fore, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
			if (Focused && ShowFocusCues)
				ControlPaint.DrawFocusRectangle(g, Rectangle.Inflate(bounds, -3, -3));
		}
	}
}
