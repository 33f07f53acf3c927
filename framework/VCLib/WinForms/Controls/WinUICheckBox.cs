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
			YesNo,
			/// <summary>An outlined box with the check mark drawn in the accent colour (no fill).</summary>
			WithMark,
			/// <summary>The check box to the right of the text.</summary>
			Right,
			/// <summary>An arrow instead of a box: pointing right (unchecked) or down (checked), as for expanding.</summary>
			CollapseToggleArrow,
			/// <summary>A check box with a third, indeterminate state (ThreeState), drawn as a small filled square.</summary>
			TriState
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

		private WinUICheckBoxType boxType;

		/// <summary>How the box is drawn (set by the controls that host the box); TriState makes the box ThreeState.</summary>
		internal WinUICheckBoxType BoxType
		{
			get { return boxType; }
			set
			{
				boxType = value;
				ThreeState = value == WinUICheckBoxType.TriState;
			}
		}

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
			if (BoxType == WinUICheckBoxType.Right)
				box.X = Math.Max(1, Width - size - 2);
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
				case WinUICheckBoxType.CollapseToggleArrow:
					using (var brush = new SolidBrush(outline))
					{
						var cx = box.X + size / 2;
						var cy = box.Y + size / 2;
						var arm = size / 3;
						g.FillPolygon(brush, Checked
							? new[] { new Point(cx - arm, cy - arm / 2), new Point(cx + arm, cy - arm / 2), new Point(cx, cy + arm / 2 + 1) }
							: new[] { new Point(cx - arm / 2, cy - arm), new Point(cx + arm / 2 + 1, cy), new Point(cx - arm / 2, cy + arm) });
					}
					break;
				case WinUICheckBoxType.WithMark:
					if (Checked)
					{
						using (var pen = new Pen(accent, 2))
							g.DrawLines(pen, new[] { new Point(box.X + 3, box.Y + size / 2), new Point(box.X + size / 2 - 1, box.Bottom - 3), new Point(box.Right - 3, box.Y + 3) });
					}
					using (var pen = new Pen(outline))
						g.DrawRectangle(pen, box);
					break;
				default:
					if (CheckState == CheckState.Indeterminate)
					{
						using (var brush = new SolidBrush(accent))
							g.FillRectangle(brush, Rectangle.Inflate(box, -3, -3));
					}
					else if (Checked)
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
			var text = BoxType == WinUICheckBoxType.Right
				? new Rectangle(0, 0, Math.Max(0, box.X - 4), Height)
				: new Rectangle(box.Right + 4, 0, Width - box.Right - 4, Height);
			TextRenderer.DrawText(g, caption, Font, text, Enabled ? ForeColor : SystemColors.GrayText, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
		}
	}
}
