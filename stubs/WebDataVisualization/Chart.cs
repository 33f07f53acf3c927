// Stand-in for System.Web.DataVisualization, the members 009 uses (see WebDataVisualization.csproj).
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;

namespace System.Web.UI.DataVisualization.Charting
{
	/// <summary>
	/// A chart of the given size: its titles at the top, then its chart areas one under the other, each with the line
	/// of every series that names it (points evenly along X, Y scaled from 0 or the least value to the greatest, grid
	/// lines with their values, markers and value labels as the series asks), saved as an image.
	/// </summary>
	public class Chart : IDisposable
	{
		public int Width { get; set; } = 300;

		public int Height { get; set; } = 300;

		public Color BackColor { get; set; } = Color.White;

		public GradientStyle BackGradientStyle { get; set; }

		public Color BackSecondaryColor { get; set; }

		public Color BorderlineColor { get; set; } = Color.Black;

		public ChartDashStyle BorderlineDashStyle { get; set; }

		public int BorderlineWidth { get; set; } = 1;

		/// <summary>
		/// Kept only: SaveImage never reads the skin, while the library draws the chosen frame,
		/// such as Emboss, around the chart.
		/// </summary>
		public BorderSkin BorderSkin { get; } = new BorderSkin();

		public List<Title> Titles { get; } = new List<Title>();

		public List<ChartArea> ChartAreas { get; } = new List<ChartArea>();

		public List<Series> Series { get; } = new List<Series>();

		public void SaveImage(Stream imageStream, ChartImageFormat format)
		{
			using (var bitmap = new Bitmap(Width, Height))
			{
				using (var g = Graphics.FromImage(bitmap))
				{
					g.SmoothingMode = SmoothingMode.AntiAlias;
					Fill(g, new RectangleF(0, 0, Width, Height), BackColor, BackGradientStyle, BackSecondaryColor);
					float top = 5;
					foreach (var title in Titles.Where(t => !string.IsNullOrEmpty(t.Text)))
					{
						var font = title.Font ?? SystemFonts.DefaultFont;
						var size = g.MeasureString(title.Text, font);
						using (var brush = new SolidBrush(title.ForeColor))
							g.DrawString(title.Text, font, brush, (Width - size.Width) / 2, top);
						top += size.Height + 5;
					}
					var height = (Height - top - 5) / Math.Max(1, ChartAreas.Count);
					for (var i = 0; i < ChartAreas.Count; i++)
						Draw(g, ChartAreas[i], new RectangleF(5, top + i * height, Width - 10, height));
					if (BorderlineDashStyle != ChartDashStyle.NotSet && BorderlineWidth > 0)
						using (var pen = new Pen(BorderlineColor, BorderlineWidth))
							g.DrawRectangle(pen, BorderlineWidth / 2f, BorderlineWidth / 2f, Width - BorderlineWidth, Height - BorderlineWidth);
				}
				// The format argument is not read, so the image is always written as PNG, while
				// the library writes the format it is asked for.
				bitmap.Save(imageStream, ImageFormat.Png);
			}
		}

		private void Draw(Graphics g, ChartArea area, RectangleF bounds)
		{
			var font = area.AxisY.LabelStyle.Font ?? SystemFonts.DefaultFont;
			var series = Series.Where(s => s.ChartArea == area.Name).ToList();
			var values = series.SelectMany(s => s.Points).Where(v => v.HasValue).Select(v => v.Value).ToList();
			var min = Math.Min(0, values.Count > 0 ? values.Min() : 0);
			var max = values.Count > 0 ? values.Max() : 1;
			if (max <= min)
				max = min + 1;
			var plot = RectangleF.FromLTRB(bounds.Left + 45, bounds.Top + 5, bounds.Right - 10, bounds.Bottom - 35);
			Fill(g, plot, area.BackColor, area.BackGradientStyle, area.BackSecondaryColor);
			using (var grid = new Pen(area.AxisY.MajorGrid.LineColor))
				for (var i = 0; i <= 4; i++)
				{
					var y = plot.Bottom - i * plot.Height / 4;
					g.DrawLine(grid, plot.Left, y, plot.Right, y);
					var label = (min + i * (max - min) / 4).ToString("0.##", CultureInfo.CurrentCulture);
					var size = g.MeasureString(label, font);
					g.DrawString(label, font, Brushes.Black, plot.Left - size.Width - 2, y - size.Height / 2);
				}
			if (area.BorderDashStyle != ChartDashStyle.NotSet)
				using (var border = new Pen(area.BorderColor))
					g.DrawRectangle(border, plot.X, plot.Y, plot.Width, plot.Height);
			using (var axisX = new Pen(area.AxisX.LineColor))
				g.DrawLine(axisX, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
			using (var axisY = new Pen(area.AxisY.LineColor))
				g.DrawLine(axisY, plot.Left, plot.Top, plot.Left, plot.Bottom);
			if (!string.IsNullOrEmpty(area.AxisX.Title))
			{
				var size = g.MeasureString(area.AxisX.Title, font);
				g.DrawString(area.AxisX.Title, font, Brushes.Black, plot.Left + (plot.Width - size.Width) / 2, plot.Bottom + 15);
			}
			if (!string.IsNullOrEmpty(area.AxisY.Title))
			{
				var size = g.MeasureString(area.AxisY.Title, font);
				var state = g.Save();
				g.TranslateTransform(bounds.Left, plot.Top + (plot.Height + size.Width) / 2);
				g.RotateTransform(-90);
				g.DrawString(area.AxisY.Title, font, Brushes.Black, 0, 0);
				g.Restore(state);
			}
			foreach (var s in series)
			{
				var points = s.Points.Select((v, i) => v.HasValue ? new PointF(plot.Left + (i + 0.5f) * plot.Width / s.Points.Count, (float)(plot.Bottom - (v.Value - min) / (max - min) * plot.Height)) : (PointF?)null).ToList();
				// Every series is drawn in this one colour, as are its markers below, while the
				// library colours each series from the chart's palette or from the series' own
				// colour.
				using (var pen = new Pen(Color.SteelBlue, 2))
					for (var i = 1; i < points.Count; i++)
						if (points[i - 1].HasValue && points[i].HasValue)
							g.DrawLine(pen, points[i - 1].Value, points[i].Value);
				for (var i = 0; i < points.Count; i++)
				{
					if (!points[i].HasValue)
						continue;
					var p = points[i].Value;
					if (s.MarkerStyle == MarkerStyle.Diamond)
						g.FillPolygon(Brushes.SteelBlue, new[] { new PointF(p.X, p.Y - 4), new PointF(p.X + 4, p.Y), new PointF(p.X, p.Y + 4), new PointF(p.X - 4, p.Y) });
					if (s.IsValueShownAsLabel)
					{
						var label = s.Points[i].Value.ToString(CultureInfo.CurrentCulture);
						var size = g.MeasureString(label, font);
						g.DrawString(label, font, Brushes.Black, p.X - size.Width / 2, p.Y - size.Height - 4);
					}
				}
			}
		}

		private static void Fill(Graphics g, RectangleF bounds, Color color, GradientStyle style, Color secondary)
		{
			if (bounds.Width <= 0 || bounds.Height <= 0)
				return;
			using (Brush brush = style == GradientStyle.TopBottom && !secondary.IsEmpty ? (Brush)new LinearGradientBrush(bounds, color, secondary, LinearGradientMode.Vertical) : new SolidBrush(color))
				g.FillRectangle(brush, bounds);
		}

		/// <summary>
		/// Does nothing here, while disposing the library's Chart, a web control, releases its
		/// resources.
		/// </summary>
		public void Dispose()
		{
		}
	}
}
