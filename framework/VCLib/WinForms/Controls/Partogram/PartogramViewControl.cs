/*
 * Renders a labour partogram as one static drawing. The form fills the public lists and header
 * strings, then calls GetImage for a bitmap (which the caller can put into ViewPictureBox) or
 * Print from a PrintPage handler; both go through the same Draw onto a given rectangle. Draw
 * stacks, from top to bottom, the title and header, an hour axis, three line charts, eight text
 * rows and an optional children table. All of these share one horizontal scale, built from X and
 * Hours. Nothing is cached between draws, so changes to the data appear only on the next GetImage
 * or Print.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace VCLib.WinForms.Controls.Partogram
{
	/// <summary>
	/// The partogram of a labour: a header (Title, FIO, pregnancy and birth numbers, water breaking time) over one
	/// hourly time axis from TimeFrom (12 hours, more when LastHour is later), with the measurement series the form
	/// fills (each a list of time/value pairs) drawn as line charts (fetal pulse, cervix dilatation with the alert and
	/// action lines, head descent, maternal pulse and pressure) or as rows of values (amniotic fluid, moulding,
	/// contractions, oxytocin, temperature, urine), and the table of the children born (ChildInfos). GetImage draws it
	/// into a bitmap (shown in ViewPictureBox) and Print draws it on a printed page.
	/// </summary>
	public class PartogramViewControl : UserControl
	{
		/// <summary>
		/// The shortest time axis, in hours, whatever LastHour is.
		/// </summary>
		private const int MinHours = 12;

		private readonly PictureBox viewPictureBox;

		public PartogramViewControl()
		{
			// Zoom fits the bitmap into the control while keeping its aspect ratio.
			viewPictureBox = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };
			Controls.Add(viewPictureBox);
			Title = "Партограмма";
			FIO = string.Empty;
			WaterBreakingTime = string.Empty;
			PregnancyNumber = string.Empty;
			ChildBirthNumber = string.Empty;
			OxytocineUnit = "кап/мин";
			TitleForeColor = Color.DarkSlateGray;
			TableTextColor = Color.DarkSlateGray;
			FormBackColor = Color.White;
			// All lists start empty, so Draw and ClearAllCollections work before the form supplies
			// any data; both methods expect the lists to stay non-null.
			FetalPulseList = new List<KeyValuePair<DateTime, int>>();
			CervixList = new List<KeyValuePair<DateTime, int>>();
			HeadPassingList = new List<KeyValuePair<DateTime, int>>();
			AmnioticList = new List<KeyValuePair<DateTime, string>>();
			FetalHeadConfigList = new List<KeyValuePair<DateTime, string>>();
			TenMinuteDurationList = new List<KeyValuePair<DateTime, int>>();
			TenMinuteFrequencyList = new List<KeyValuePair<DateTime, int>>();
			OxyDoseList = new List<KeyValuePair<DateTime, int>>();
			OxySpeedList = new List<KeyValuePair<DateTime, decimal>>();
			MotherPulseList = new List<KeyValuePair<DateTime, int>>();
			SysPressureList = new List<KeyValuePair<DateTime, int>>();
			DiaPressureList = new List<KeyValuePair<DateTime, int>>();
			MotherTemperatureList = new List<KeyValuePair<DateTime, decimal>>();
			UrineVolumeList = new List<KeyValuePair<DateTime, int>>();
			ChildInfos = new List<ChildInfo>();
		}

		/// <summary>The picture the drawn partogram is shown in.</summary>
		[Browsable(false)]
		public PictureBox ViewPictureBox
		{
			get { return viewPictureBox; }
		}

		public string Title { get; set; }
		public string FIO { get; set; }
		public string WaterBreakingTime { get; set; }
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string PregnancyNumber { get; set; }
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string ChildBirthNumber { get; set; }
		/// <summary>The unit of the oxytocin speed row.</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string OxytocineUnit { get; set; }
		public Color TitleForeColor { get; set; }
		public Color TableTextColor { get; set; }
		public Color FormBackColor { get; set; }
		/// <summary>The start of the time axis.</summary>
		public DateTime TimeFrom { get; set; }
		/// <summary>The time of the last measurement: the axis reaches at least its hour.</summary>
		public DateTime LastHour { get; set; }
		/// <summary>The time of the first measurement (shown in the header).</summary>
		public DateTime FirstMeasureTime { get; set; }

		/// <summary>
		/// Each pair is a measurement time and its value; list order does not matter for the
		/// charts, because Series sorts by time.
		/// </summary>
		public List<KeyValuePair<DateTime, int>> FetalPulseList { get; set; }
		public List<KeyValuePair<DateTime, int>> CervixList { get; set; }
		public List<KeyValuePair<DateTime, int>> HeadPassingList { get; set; }
		/// <summary>
		/// String-valued series are drawn as text in the rows below the charts, not as charts.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public List<KeyValuePair<DateTime, string>> AmnioticList { get; set; }
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public List<KeyValuePair<DateTime, string>> FetalHeadConfigList { get; set; }
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public List<KeyValuePair<DateTime, int>> TenMinuteDurationList { get; set; }
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public List<KeyValuePair<DateTime, int>> TenMinuteFrequencyList { get; set; }
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public List<KeyValuePair<DateTime, int>> OxyDoseList { get; set; }
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public List<KeyValuePair<DateTime, decimal>> OxySpeedList { get; set; }
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public List<KeyValuePair<DateTime, int>> MotherPulseList { get; set; }
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public List<KeyValuePair<DateTime, int>> SysPressureList { get; set; }
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public List<KeyValuePair<DateTime, int>> DiaPressureList { get; set; }
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public List<KeyValuePair<DateTime, decimal>> MotherTemperatureList { get; set; }
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public List<KeyValuePair<DateTime, int>> UrineVolumeList { get; set; }
		/// <summary>
		/// The list can be filled or emptied but not replaced.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public List<ChildInfo> ChildInfos { get; private set; }

		/// <summary>Empties every series and the children (before the form fills them again).</summary>
		public void ClearAllCollections()
		{
			// Lists are cleared in place, so list references the caller still holds are emptied
			// too.
			FetalPulseList.Clear();
			CervixList.Clear();
			HeadPassingList.Clear();
			AmnioticList.Clear();
			FetalHeadConfigList.Clear();
			TenMinuteDurationList.Clear();
			TenMinuteFrequencyList.Clear();
			OxyDoseList.Clear();
			OxySpeedList.Clear();
			MotherPulseList.Clear();
			SysPressureList.Clear();
			DiaPressureList.Clear();
			MotherTemperatureList.Clear();
			UrineVolumeList.Clear();
			ChildInfos.Clear();
		}

		/// <summary>The partogram drawn into a bitmap of the given size.</summary>
		public Image GetImage(int height, int width)
		{
			// Note the parameter order: height comes before width. Both are raised to at least 200
			// px. The returned bitmap belongs to the caller, who disposes it.
			var bitmap = new Bitmap(Math.Max(width, 200), Math.Max(height, 200));
			using (var g = Graphics.FromImage(bitmap))
				Draw(g, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
			return bitmap;
		}

		/// <summary>Draws the partogram on the page's margin bounds.</summary>
		public void Print(PrintPageEventArgs e)
		{
			// Everything is drawn inside the margins on a single page.
			Draw(e.Graphics, e.MarginBounds);
			e.HasMorePages = false;
		}

		private int Hours
		{
			get
			{
				// Example: TimeFrom 08:00 and LastHour 22:30 give ceiling(14.5) + 1 = 16 hours; a
				// LastHour at or before TimeFrom keeps 12.
				int hours = MinHours;
				if (LastHour > TimeFrom)
					hours = Math.Max(hours, (int)Math.Ceiling((LastHour - TimeFrom).TotalHours) + 1);
				return hours;
			}
		}

		private void Draw(Graphics g, Rectangle bounds)
		{
			g.SmoothingMode = SmoothingMode.AntiAlias;
			using (var back = new SolidBrush(FormBackColor))
				g.FillRectangle(back, bounds);

			// Fonts, brushes and the grid pen are created for each draw and disposed when it ends.
			using (var titleFont = new Font(FontFamily.GenericSansSerif, 12f, FontStyle.Bold))
			using (var font = new Font(FontFamily.GenericSansSerif, 7.5f))
			using (var titleBrush = new SolidBrush(TitleForeColor))
			using (var textBrush = new SolidBrush(TableTextColor))
			using (var gridPen = new Pen(Color.LightGray))
			{
				float y = bounds.Top + 4;
				g.DrawString(Title ?? string.Empty, titleFont, titleBrush, bounds.Left + 4, y);
				y += titleFont.GetHeight(g) + 2;
				// A FirstMeasureTime left at DateTime.MinValue counts as unset and is left out of
				// the header.
				string header = "ФИО: " + FIO + "   Беременность: " + PregnancyNumber + "   Роды: " + ChildBirthNumber
					+ "   Излитие вод: " + WaterBreakingTime
					+ (FirstMeasureTime == DateTime.MinValue ? string.Empty : "   Первое измерение: " + FirstMeasureTime.ToString("dd.MM.yyyy HH:mm"));
				g.DrawString(header, font, textBrush, bounds.Left + 4, y);
				y += font.GetHeight(g) + 6;

				// The left column of this width holds the captions and the charts' scale labels.
				const int labelWidth = 110;
				float left = bounds.Left + labelWidth;
				float right = bounds.Right - 6;
				int hours = Hours;
				// Example: 800 px between left and right over 16 hours gives 50 px per hour.
				float hourWidth = (right - left) / hours;
				float rowHeight = font.GetHeight(g) + 4;
				// The children table has a header row plus one row per child, or no rows when
				// there are no children.
				int childRows = ChildInfos.Count == 0 ? 0 : ChildInfos.Count + 1;
				// Reserves height below the charts for the text rows and the children table.
				float tableHeight = rowHeight * (11 + childRows);
				// The charts keep at least 120 px even on small bounds; in that case the drawing
				// extends below bounds.
				float chartsHeight = Math.Max(120f, bounds.Bottom - y - tableHeight - rowHeight - 8);

				// Hour axis.
				for (int h = 0; h <= hours; h++)
				{
					float x = left + h * hourWidth;
					// Each hour line runs down through the charts and the table rows, forming the
					// shared grid.
					g.DrawLine(gridPen, x, y, x, y + chartsHeight + tableHeight);
					// The last line is the right edge and gets no label; the others read like "3
					// (11:00)" once TimeFrom is set.
					if (h < hours)
						g.DrawString(h.ToString(CultureInfo.InvariantCulture) + (TimeFrom == DateTime.MinValue ? string.Empty : " (" + TimeFrom.AddHours(h).ToString("HH:mm") + ")"),
							font, textBrush, x + 1, y);
				}
				// Moves below the label row and takes its height out of the charts, so the charts
				// and table still end where they were planned.
				y += rowHeight;
				chartsHeight -= rowHeight;

				// The three charts share the remaining height equally.
				float chartHeight = chartsHeight / 3;
				DrawChart(g, font, textBrush, gridPen, "ЧСС плода", left, y, hourWidth, chartHeight, 80, 200,
					new[] { Series(FetalPulseList, Color.Red) });
				y += chartHeight;
				DrawChart(g, font, textBrush, gridPen, "Раскрытие шейки, см / продвижение головки", left, y, hourWidth, chartHeight, 0, 10,
					new[] { Series(CervixList, Color.Blue), Series(HeadPassingList, Color.Green) }, true);
				y += chartHeight;
				DrawChart(g, font, textBrush, gridPen, "Пульс, АД матери", left, y, hourWidth, chartHeight, 40, 200,
					new[] { Series(MotherPulseList, Color.Purple), Series(SysPressureList, Color.DarkRed), Series(DiaPressureList, Color.DarkOrange) });
				y += chartHeight;

				// Each DrawRow call advances y through ref, so the rows stack in this order.
				DrawRow(g, font, textBrush, gridPen, "Околоплодные воды", left, ref y, hourWidth, rowHeight, AmnioticList.Select(p => Cell(p.Key, p.Value)));
				DrawRow(g, font, textBrush, gridPen, "Конфигурация головки", left, ref y, hourWidth, rowHeight, FetalHeadConfigList.Select(p => Cell(p.Key, p.Value)));
				DrawRow(g, font, textBrush, gridPen, "Схватки за 10 мин", left, ref y, hourWidth, rowHeight, TenMinuteFrequencyList.Select(p => Cell(p.Key, p.Value)));
				DrawRow(g, font, textBrush, gridPen, "Длительность, с", left, ref y, hourWidth, rowHeight, TenMinuteDurationList.Select(p => Cell(p.Key, p.Value)));
				DrawRow(g, font, textBrush, gridPen, "Окситоцин, доза", left, ref y, hourWidth, rowHeight, OxyDoseList.Select(p => Cell(p.Key, p.Value)));
				DrawRow(g, font, textBrush, gridPen, "Окситоцин, " + OxytocineUnit, left, ref y, hourWidth, rowHeight, OxySpeedList.Select(p => Cell(p.Key, p.Value)));
				DrawRow(g, font, textBrush, gridPen, "Температура", left, ref y, hourWidth, rowHeight, MotherTemperatureList.Select(p => Cell(p.Key, p.Value)));
				DrawRow(g, font, textBrush, gridPen, "Моча, мл", left, ref y, hourWidth, rowHeight, UrineVolumeList.Select(p => Cell(p.Key, p.Value)));

				if (ChildInfos.Count > 0)
				{
					// Leaves one blank row before the children table.
					y += rowHeight;
					g.DrawString("№   Пол   Дата и время рождения   Апгар 1 мин / 5 мин   Состояние", font, textBrush, bounds.Left + 4, y);
					// Children are listed by Number, whatever their order in the list.
					foreach (ChildInfo child in ChildInfos.OrderBy(c => c.Number))
					{
						y += rowHeight;
						// An Apgar score that was not rated is shown as a dash.
						g.DrawString(string.Format("{0}   {1}   {2:dd.MM.yyyy HH:mm}   {3} / {4}   {5}", child.Number, child.Sex, child.Birthday,
							child.ApgarOneMinute.HasValue ? child.ApgarOneMinute.Value.ToString() : "—",
							child.ApgarFiveMinute.HasValue ? child.ApgarFiveMinute.Value.ToString() : "—", child.State), font, textBrush, bounds.Left + 4, y);
					}
				}
			}
		}

		private KeyValuePair<Color, List<KeyValuePair<DateTime, double>>> Series<T>(List<KeyValuePair<DateTime, T>> list, Color color)
		{
			// Converting to double lets int and decimal series share one chart routine; sorting by
			// time makes the connecting line run left to right.
			return new KeyValuePair<Color, List<KeyValuePair<DateTime, double>>>(color,
				list.Select(p => new KeyValuePair<DateTime, double>(p.Key, Convert.ToDouble(p.Value, CultureInfo.InvariantCulture))).OrderBy(p => p.Key).ToList());
		}

		private KeyValuePair<DateTime, string> Cell<T>(DateTime time, T value)
		{
			// The value is written with the current culture, so decimals use its decimal
			// separator.
			return new KeyValuePair<DateTime, string>(time, Convert.ToString(value, CultureInfo.CurrentCulture));
		}

		private float X(float left, float hourWidth, DateTime time)
		{
			// Example: TimeFrom 08:00, time 09:30 and 50 px per hour give left + 75; times before
			// TimeFrom fall left of the axis.
			return left + (float)((time - TimeFrom).TotalHours * hourWidth);
		}

		/// <summary>
		/// A chart between min and max; with alertLines, the alert line (1 cm an hour from 4 cm at the first cervix
		/// measurement) and the action line 4 hours to its right.
		/// </summary>
		private void DrawChart(Graphics g, Font font, Brush textBrush, Pen gridPen, string caption, float left, float top, float hourWidth,
			float height, double min, double max, KeyValuePair<Color, List<KeyValuePair<DateTime, double>>>[] series, bool alertLines = false)
		{
			float bottom = top + height;
			// Baseline of the chart across all hours.
			g.DrawLine(gridPen, left, bottom, left + hourWidth * Hours, bottom);
			// The caption wraps inside a 106 px box within the label column.
			g.DrawString(caption, font, textBrush, new RectangleF(left - 108, top, 106, height));
			g.DrawString(max.ToString(CultureInfo.InvariantCulture), font, textBrush, left - 24, top);
			g.DrawString(min.ToString(CultureInfo.InvariantCulture), font, textBrush, left - 24, bottom - font.GetHeight(g));
			// Values are clamped to min..max before scaling. Example with min 80, max 200 and
			// height 120: 140 maps to bottom - 60, and 220 maps to top.
			Func<double, float> yOf = v => bottom - (float)((Math.Max(min, Math.Min(max, v)) - min) / (max - min) * height);

			if (alertLines && CervixList.Count > 0)
			{
				// The lines start at the earliest cervix measurement, found by time rather than
				// list position.
				DateTime start = CervixList.OrderBy(p => p.Key).First().Key;
				using (var alert = new Pen(Color.Orange, 1.5f) { DashStyle = DashStyle.Dash })
				using (var action = new Pen(Color.Red, 1.5f) { DashStyle = DashStyle.Dash })
				{
					// The alert line climbs from 4 cm to 10 cm over 6 hours, that is 1 cm per
					// hour; the action line has the same slope, shifted 4 hours to the right.
					g.DrawLine(alert, X(left, hourWidth, start), yOf(4), X(left, hourWidth, start.AddHours(6)), yOf(10));
					g.DrawLine(action, X(left, hourWidth, start.AddHours(4)), yOf(4), X(left, hourWidth, start.AddHours(10)), yOf(10));
				}
			}

			foreach (var s in series)
			{
				using (var pen = new Pen(s.Key, 1.5f))
				using (var brush = new SolidBrush(s.Key))
				{
					PointF? previous = null;
					foreach (var point in s.Value)
					{
						var p = new PointF(X(left, hourWidth, point.Key), yOf(point.Value));
						// A 5 px dot centred on each measurement.
						g.FillEllipse(brush, p.X - 2.5f, p.Y - 2.5f, 5, 5);
						// Consecutive points are joined, so a series with a single point shows
						// only its dot.
						if (previous.HasValue)
							g.DrawLine(pen, previous.Value, p);
						previous = p;
					}
				}
			}
		}

		private void DrawRow(Graphics g, Font font, Brush textBrush, Pen gridPen, string caption, float left, ref float y, float hourWidth,
			float rowHeight, IEnumerable<KeyValuePair<DateTime, string>> cells)
		{
			// The separator spans the 110 px label column and every hour.
			g.DrawLine(gridPen, left - 110, y, left + hourWidth * Hours, y);
			g.DrawString(caption, font, textBrush, left - 108, y + 1);
			foreach (var cell in cells)
				g.DrawString(cell.Value, font, textBrush, X(left, hourWidth, cell.Key) + 1, y + 1);
			// Advances the caller's y so the next row is drawn below this one.
			y += rowHeight;
		}
	}
}
