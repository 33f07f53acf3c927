/*
 * Shows a busy indicator: a 270-degree arc whose start angle the timer advances while the control
 * is visible.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace VCLib.WinForms.Controls
{
	/// <summary>A waiting indicator: an arc that turns round while the control is shown. The ARM main form keeps its own
	/// colours.</summary>
	public class OptimizedCircularProgressControl : Control
	{
		private readonly Timer timer = new Timer { Interval = 50 };
		private int angle;

		public OptimizedCircularProgressControl()
		{
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
			// Each 50 ms tick turns the arc 15 degrees, so a full turn takes 24 ticks (1.2 s).
			timer.Tick += (s, e) => { angle = (angle + 15) % 360; Invalidate(); };
		}

		protected override void OnVisibleChanged(EventArgs e)
		{
			base.OnVisibleChanged(e);
			// The timer runs only while the control is visible.
			timer.Enabled = Visible;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			e.Graphics.Clear(BackColor);
			e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
			// Subtracting 6 leaves a margin around the 3 px pen.
			var size = Math.Min(Width, Height) - 6;
			if (size <= 0)
				return;
			using (var pen = new Pen(ForeColor, 3))
				e.Graphics.DrawArc(pen, (Width - size) / 2, (Height - size) / 2, size, size, angle, 270);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				timer.Dispose();
			base.Dispose(disposing);
		}
	}
}
