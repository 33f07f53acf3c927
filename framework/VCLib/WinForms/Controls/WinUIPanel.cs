using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace VCLib.WinForms.Controls
{
	/// <summary>
	/// A panel with rounded corners (Radius, each corner switched by UpLeftAngle, UpRightAngle, DownLeftAngle,
	/// DownRighnAngle), an optional border (Border, BorderColor, BorderSize), filled with ActionBackColor while
	/// Actioned (to draw attention) and with BackColor otherwise.
	/// </summary>
	public class WinUIPanel : Panel
	{
		private int radius = 10;
		private bool actioned;
		private Color actionBackColor = Color.Red;

		public WinUIPanel()
		{
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
			Border = true;
			BorderColor = Color.Black;
			BorderSize = 1f;
			UpLeftAngle = UpRightAngle = DownLeftAngle = DownRighnAngle = true;
		}

		[DefaultValue(10)]
		public int Radius
		{
			get { return radius; }
			set
			{
				radius = Math.Max(0, value);
				Invalidate();
			}
		}

		/// <summary>The panel is filled with ActionBackColor.</summary>
		[DefaultValue(false)]
		public bool Actioned
		{
			get { return actioned; }
			set
			{
				actioned = value;
				Invalidate();
			}
		}

		public Color ActionBackColor
		{
			get { return actionBackColor; }
			set
			{
				actionBackColor = value;
				Invalidate();
			}
		}

		[DefaultValue(true)]
		public bool Border { get; set; }

		public Color BorderColor { get; set; }

		[DefaultValue(1f)]
		public float BorderSize { get; set; }

		[DefaultValue(true)]
		public bool UpLeftAngle { get; set; }

		[DefaultValue(true)]
		public bool UpRightAngle { get; set; }

		[DefaultValue(true)]
		public bool DownLeftAngle { get; set; }

		[DefaultValue(true)]
		public bool DownRighnAngle { get; set; }

		protected override void OnPaint(PaintEventArgs e)
		{
			var g = e.Graphics;
			var parentBack = Parent != null ? Parent.BackColor : SystemColors.Control;
			g.Clear(parentBack);
			g.SmoothingMode = SmoothingMode.AntiAlias;
			var inset = Border ? (int)Math.Ceiling(BorderSize / 2) : 0;
			var bounds = new Rectangle(inset, inset, Width - 1 - 2 * inset, Height - 1 - 2 * inset);
			using (var path = Outline(bounds))
			{
				using (var brush = new SolidBrush(actioned ? actionBackColor : BackColor))
					g.FillPath(brush, path);
				if (Border && BorderSize > 0)
				{
					using (var pen = new Pen(BorderColor, BorderSize))
						g.DrawPath(pen, path);
				}
			}
			base.OnPaint(e);
		}

		/// <summary>The outline with the chosen corners rounded.</summary>
		private GraphicsPath Outline(Rectangle r)
		{
			var d = Math.Min(radius * 2, Math.Min(r.Width, r.Height));
			var path = new GraphicsPath();
			if (d <= 0)
			{
				path.AddRectangle(r);
				return path;
			}
			if (UpLeftAngle)
				path.AddArc(r.X, r.Y, d, d, 180, 90);
			else
				path.AddLine(r.X, r.Y, r.X, r.Y);
			if (UpRightAngle)
				path.AddArc(r.Right - d, r.Y, d, d, 270, 90);
			else
				path.AddLine(r.Right, r.Y, r.Right, r.Y);
			if (DownRighnAngle)
				path.AddArc(r.Right - d, r.Bottom - d, d, d, 0, 90);
			else
				path.AddLine(r.Right, r.Bottom, r.Right, r.Bottom);
			if (DownLeftAngle)
				path.AddArc(r.X, r.Bottom - d, d, d, 90, 90);
			else
				path.AddLine(r.X, r.Bottom, r.X, r.Bottom);
			path.CloseFigure();
			return path;
		}
	}
}
