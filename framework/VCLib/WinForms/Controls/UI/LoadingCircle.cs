using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace VCLib.WinForms.Controls.UI
{
	/// <summary>
	/// A busy indicator: NumberSpoke spokes between InnerCircleRadius and OuterCircleRadius, drawn in Color with
	/// fading alpha; while Active the bright spoke moves on every RotationSpeed milliseconds. The forms show it over
	/// their content while they load (ARMMainForm/ArmDataForm.StartLoadingCircle) and remove it afterwards.
	/// IsThreadPaint makes it repaint at once on each step (Refresh) rather than only invalidating, so it still turns
	/// while the UI thread pumps messages only now and then.
	/// </summary>
	public class LoadingCircle : Control
	{
		private readonly Timer timer = new Timer();
		private int position;
		private bool active;
		private int numberSpoke = 12;

		public LoadingCircle()
		{
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
				| ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
			Color = Color.DarkGray;
			SpokeThickness = 4;
			InnerCircleRadius = 8;
			OuterCircleRadius = 10;
			RotationSpeed = 100;
			timer.Tick += (s, e) =>
			{
				position = (position + 1) % NumberSpoke;
				if (IsThreadPaint) Refresh(); else Invalidate();
			};
		}

		/// <summary>The colour of the brightest spoke.</summary>
		public Color Color { get; set; }

		public int NumberSpoke
		{
			get { return numberSpoke; }
			set { numberSpoke = Math.Max(1, value); Invalidate(); }
		}

		public int SpokeThickness { get; set; }

		public int InnerCircleRadius { get; set; }

		public int OuterCircleRadius { get; set; }

		/// <summary>Milliseconds between two steps.</summary>
		public int RotationSpeed
		{
			get { return timer.Interval; }
			set { timer.Interval = Math.Max(1, value); }
		}

		/// <summary>Repaint at once on each step.</summary>
		public bool IsThreadPaint { get; set; }

		/// <summary>Whether the circle turns.</summary>
		public bool Active
		{
			get { return active; }
			set
			{
				active = value;
				timer.Enabled = value;
				Invalidate();
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Graphics g = e.Graphics;
			g.SmoothingMode = SmoothingMode.AntiAlias;
			PointF center = new PointF(Width / 2f, Height / 2f);
			for (int i = 0; i < NumberSpoke; i++)
			{
				// The spoke at the current position is the brightest; the ones behind it fade out.
				int age = (position - i + NumberSpoke) % NumberSpoke;
				int alpha = active ? 255 - age * 200 / NumberSpoke : 80;
				double angle = 2 * Math.PI * i / NumberSpoke;
				PointF from = new PointF(center.X + (float)(InnerCircleRadius * Math.Cos(angle)),
					center.Y + (float)(InnerCircleRadius * Math.Sin(angle)));
				PointF to = new PointF(center.X + (float)(OuterCircleRadius * Math.Cos(angle)),
					center.Y + (float)(OuterCircleRadius * Math.Sin(angle)));
				using (Pen pen = new Pen(Color.FromArgb(alpha, Color), SpokeThickness))
				{
					pen.StartCap = LineCap.Round;
					pen.EndCap = LineCap.Round;
					g.DrawLine(pen, from, to);
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				timer.Stop();
				timer.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
