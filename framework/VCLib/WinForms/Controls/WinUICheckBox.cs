using System;
using System.Drawing;
using System.Windows.Forms;

namespace VCLib.WinForms.Controls
{
	/// <summary>A flat check box: the box is filled with AccentColor when checked and outlined in AccentHoverColor under the mouse.</summary>
	public class WinUICheckBox : CheckBox
	{
		/// <summary>How the box is drawn.</summary>
		public enum WinUICheckBoxType
		{
			CheckBox,
			/// <summary>A plus (unchecked) or minus (checked) box, as for expanding.</summary>
			PlusType,
			RadioButton,
			/// <summary>"Да" or "Нет" after the text.</summary>
			YesNo
		}

		private bool hovered;

		public WinUICheckBox()
		{
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);
			AccentColor = Color.FromArgb(0, 95, 184);
			AccentHoverColor = Color.FromArgb(0, 120, 215);
		}

		public Color AccentColor { get; set; }

		public Color AccentHoverColor { get; set; }

		/// <summary>How the box is drawn (set by the controls that host the box).</summary>
		internal WinUICheckBoxType BoxType { get; set; }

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
			var size = Math.Min(13, Height - 2);
			var box = new Rectangle(1, (Height - size) / 2, size, size);
			var accent = Enabled ? AccentColor : SystemColors.GrayText;
			var outline = hovered && Enabled ? AccentHoverColor : Checked ? accent : SystemColors.ControlDark;
			var caption = Text;
			g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			switch (BoxType)
			{
				case WinUICheckBoxType.RadioButton:
					using (var pen = new Pen(outline))
						g.DrawEllipse(pen, box);
					if (Checked)
					{
						using (var brush = new SolidBrush(accent))
							g.FillEllipse(brush, Rectangle.Inflate(box, -3, -3));
					}
					break;
				case WinUICheckBoxType.PlusType:
					using (var pen = new Pen(outline))
					{
						g.DrawRectangle(pen, box);
						g.DrawLine(pen, box.X + 3, box.Y + size / 2, box.Right - 3, box.Y + size / 2);
						if (!Checked)
							g.DrawLine(pen, box.X + size / 2, box.Y + 3, box.X + size / 2, box.Bottom - 3);
					}
					break;
				default:
					if (Checked)
					{
						using (var brush = new SolidBrush(accent))
							g.FillRectangle(brush, box);
						using (var pen = new Pen(Color.White, 2))
							g.DrawLines(pen, new[] { new Point(box.X + 3, box.Y + size / 2), new Point(box.X + size / 2 - 1, box.Bottom - 3), new Point(box.Right - 3, box.Y + 3) });
					}
					using (var pen = new Pen(outline))
						g.DrawRectangle(pen, box);
					if (BoxType == WinUICheckBoxType.YesNo)
						caption = Text + (Checked ? " Да" : " Нет");
					break;
			}
			var text = new Rectangle(box.Right + 4, 0, Width - box.Right - 4, Height);
			TextRenderer.DrawText(g, caption, Font, text, Enabled ? ForeColor : SystemColors.GrayText, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
		}
	}
}
