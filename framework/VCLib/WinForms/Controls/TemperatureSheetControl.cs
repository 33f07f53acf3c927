/*
 * Splits the days of dataByDays into tabs of DaysPerSheet days, each holding a SheetPanel that
 * paints its slice on screen and, through the same Draw method, on a printed page. All sizes come
 * from the target rectangle, so screen and print share one layout. The panels read PatientInfo and
 * DaysPerSheet from the owner at each paint but keep the day array they were built with, so
 * pregenerateSheet must run after dataByDays is set or replaced; once tabs exist, generateSheet
 * only repaints.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace VCLib.WinForms.Controls
{
	/// <summary>
	/// The temperature sheet of a patient: the days of dataByDays in sheets of DaysPerSheet days, a tab each. A sheet
	/// has a column per day (a half for the morning, a half for the evening), the temperature curve (35-42 °C) and
	/// the pulse curve (40-160) over the same grid, and below them rows of the day's blood pressure, respiratory
	/// rate, saturation, liquids, urine, stool and weight; PatientInfo is written at the top. pregenerateSheet makes
	/// the sheets after dataByDays is set, generateSheet draws them again (IsPreGenerated tells whether there are
	/// sheets); PrintMenuItem_Click prints the shown sheet. The *ExaminationTime lists keep the times of the
	/// measurements the owner put in.
	/// </summary>
	public class TemperatureSheetControl : UserControl
	{
		/// <summary>
		/// Their order is the row index CellText switches on (0 to 6, the last caption falling to
		/// the default branch), and their count sets the table height.
		/// </summary>
		private static readonly string[] RowCaptions = { "АД", "ЧДД", "SpO2", "Введено", "Выпито", "Диурез", "Стул", "Вес" };
		private readonly TabControl tabs;

		public TemperatureSheetControl()
		{
			DaysPerSheet = 21;
			AutoResize = true;
			// The five time lists start empty and, with private setters, stay the same objects for
			// the control's life; the owner fills them.
			PulseExaminationTime = new List<DateTime>();
			TempExaminationTime = new List<DateTime>();
			SaturExaminationTime = new List<DateTime>();
			RespExaminationTime = new List<DateTime>();
			PresExaminationTime = new List<DateTime>();
			tabs = new TabControl { Dock = DockStyle.Fill };
			Controls.Add(tabs);
		}

		/// <summary>The days of the sheets, in date order.</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TDay[] dataByDays { get; set; }

		[DefaultValue(21)]
		public int DaysPerSheet { get; set; }

		/// <summary>The sheet fits the control's size (else it keeps a size fit for printing and scrolls).</summary>
		[DefaultValue(true)]
		public bool AutoResize { get; set; }

		[DefaultValue(null)]
		public string PatientInfo { get; set; }

		[Browsable(false)]
		public List<DateTime> PulseExaminationTime { get; private set; }

		[Browsable(false)]
		public List<DateTime> TempExaminationTime { get; private set; }

		[Browsable(false)]
		public List<DateTime> SaturExaminationTime { get; private set; }

		[Browsable(false)]
		public List<DateTime> RespExaminationTime { get; private set; }

		[Browsable(false)]
		public List<DateTime> PresExaminationTime { get; private set; }

		[Browsable(false)]
		public bool IsPreGenerated { get; private set; }

		public int SelectedTabIndex
		{
			get { return tabs.SelectedIndex; }
			set
			{
				// Out-of-range indexes, including any index while there are no tabs, are ignored
				// instead of being passed to the tab control.
				if (value >= 0 && value < tabs.TabCount)
					tabs.SelectedIndex = value;
			}
		}

		/// <summary>Makes a tab for each sheet of dataByDays.</summary>
		public void pregenerateSheet()
		{
			// Old tabs are cleared first, so each call rebuilds from the current dataByDays.
			tabs.TabPages.Clear();
			var days = dataByDays ?? new TDay[0];
			var perSheet = Math.Max(1, DaysPerSheet);
			// A null dataByDays counts as no days, and the loop runs at least once, so there is
			// always a tab, then an empty sheet with the fallback title. Example: 45 days at 21
			// per sheet gives starts 0, 21 and 42, tabs of 21, 21 and 3 days.
			for (var start = 0; start < Math.Max(days.Length, 1); start += perSheet)
			{
				// ToArray copies the slice, so days added or removed later never reach this panel;
				// the TDay objects are shared, so changes inside a day show on the next repaint.
				var sheetDays = days.Skip(start).Take(perSheet).ToArray();
				var page = new TabPage(sheetDays.Length > 0 ? sheetDays[0].Date.ToString("dd.MM") + " - " + sheetDays[sheetDays.Length - 1].Date.ToString("dd.MM") : "Лист");
				var sheet = new SheetPanel(this, sheetDays) { Dock = DockStyle.Fill };
				// Without AutoResize the panel keeps a fixed size and the page scrolls, so the
				// layout no longer follows the window.
				page.AutoScroll = !AutoResize;
				if (!AutoResize)
				{
					sheet.Dock = DockStyle.None;
					sheet.Size = new Size(1100, 760);
				}
				page.Controls.Add(sheet);
				tabs.TabPages.Add(page);
			}
			IsPreGenerated = true;
		}

		/// <summary>Draws the sheets again.</summary>
		public void generateSheet()
		{
			// Tabs are built only the first time; afterwards each panel is just invalidated and
			// repaints with the days it already holds.
			if (!IsPreGenerated)
				pregenerateSheet();
			foreach (TabPage page in tabs.TabPages)
				foreach (Control control in page.Controls)
					control.Invalidate();
		}

		/// <summary>Prints the shown sheet.</summary>
		public void PrintMenuItem_Click(object sender, EventArgs e)
		{
			var page = tabs.SelectedTab;
			var sheet = page == null ? null : page.Controls.OfType<SheetPanel>().FirstOrDefault();
			// Nothing is printed when no tab is selected or the tab holds no SheetPanel.
			if (sheet == null)
				return;
			using (var document = new PrintDocument())
			{
				document.DefaultPageSettings.Landscape = true;
				document.PrintPage += (s, a) =>
				{
					// One landscape page, drawn into the margin bounds with the same Draw the
					// screen uses.
					sheet.Draw(a.Graphics, a.MarginBounds);
					a.HasMorePages = false;
				};
				using (var dialog = new PrintDialog { Document = document, UseEXDialog = true })
				{
					if (dialog.ShowDialog(this) == DialogResult.OK)
						document.Print();
				}
			}
		}

		private class SheetPanel : Panel
		{
			private readonly TemperatureSheetControl owner;
			private readonly TDay[] days;

			public SheetPanel(TemperatureSheetControl owner, TDay[] days)
			{
				this.owner = owner;
				this.days = days;
				DoubleBuffered = true;
				BackColor = Color.White;
			}

			protected override void OnPaint(PaintEventArgs e)
			{
				base.OnPaint(e);
				// The sheet is drawn over the whole client rectangle, so with AutoResize it
				// stretches with the window.
				Draw(e.Graphics, ClientRectangle);
			}

			public void Draw(Graphics g, Rectangle area)
			{
				var font = Font;
				const int left = 70;
				const int top = 40;
				var rowHeight = 18;
				var tableHeight = rowHeight * RowCaptions.Length;
				// The left 70 pixels hold the two scales, the top 40 the patient line and the day
				// labels, and eight 18-pixel rows make a 144-pixel table. Example: a 1100x760 area
				// gives a chart 1020 wide (1100-70-10) and 546 high (760-40-144-30); each side is
				// held at 100 or more.
				var chart = new Rectangle(area.Left + left, area.Top + top, Math.Max(100, area.Width - left - 10), Math.Max(100, area.Height - top - tableHeight - 30));
				TextRenderer.DrawText(g, owner.PatientInfo ?? string.Empty, font, new Rectangle(area.Left, area.Top, area.Width, 20), Color.Black, TextFormatFlags.Left);
				var count = Math.Max(1, owner.DaysPerSheet);
				// Columns follow DaysPerSheet, not the days present, so a short last sheet keeps
				// full-width columns with empty ones at the end; 1020 pixels over 21 days is about
				// 48.6 per day.
				var dayWidth = chart.Width / (float)count;
				// The grid: a column per day, split into morning and evening; a line per degree.
				for (var d = 0; d <= count; d++)
				{
					var x = chart.Left + d * dayWidth;
					// d reaches count so the last line closes the right edge; these lines run up
					// through the date labels and down through the table.
					g.DrawLine(Pens.Gray, x, chart.Top - 20, x, chart.Bottom + tableHeight);
					if (d < count)
						g.DrawLine(Pens.Gainsboro, x + dayWidth / 2, chart.Top, x + dayWidth / 2, chart.Bottom);
					if (d < days.Length)
						TextRenderer.DrawText(g, days[d].Date.ToString("dd.MM") + " (" + days[d].DayOfIllness + ")", font,
							new Rectangle((int)x, chart.Top - 20, (int)dayWidth, 20), Color.Black, TextFormatFlags.HorizontalCenter | TextFormatFlags.EndEllipsis);
				}
				for (var t = 35; t <= 42; t++)
				{
					var y = Y(chart, t, 35f, 42f);
					g.DrawLine(t == 37 ? Pens.Red : Pens.Gainsboro, chart.Left, y, chart.Right, y);
					TextRenderer.DrawText(g, t + "°", font, new Rectangle(area.Left, (int)y - 8, 30, 16), Color.Blue, TextFormatFlags.Right);
					// Each degree line also gets a pulse label on the 40-160 scale with integer
					// division: 35 gives 40, 36 gives 57 (120/7 rounded down), 42 gives 160.
					TextRenderer.DrawText(g, (40 + (t - 35) * 120 / 7).ToString(), font, new Rectangle(area.Left + 32, (int)y - 8, 36, 16), Color.Red, TextFormatFlags.Right);
				}
				var temperature = new List<PointF>();
				var pulse = new List<PointF>();
				for (var d = 0; d < days.Length; d++)
				{
					var halves = new[] { days[d].Morning, days[d].Evening };
					for (var h = 0; h < 2; h++)
					{
						var data = halves[h];
						if (data == null)
							continue;
						// Each half-day with data gives at most one point per curve, the morning
						// at a quarter of the day's width and the evening at three quarters (with
						// a 40-pixel day, 10 and 30); a missing half or empty list adds none, and
						// the line joins the neighbouring points directly.
						var x = chart.Left + d * dayWidth + dayWidth * (h * 2 + 1) / 4;
						if (data.Temperature.Count > 0)
							temperature.Add(new PointF(x, Y(chart, data.Temperature.Max(), 35f, 42f)));
						if (data.Pulse.Count > 0)
							pulse.Add(new PointF(x, Y(chart, data.Pulse.Max(), 40f, 160f)));
					}
				}
				DrawCurve(g, temperature, Color.Blue);
				DrawCurve(g, pulse, Color.Red);
				// The table of the day's values under the chart.
				for (var r = 0; r < RowCaptions.Length; r++)
				{
					var y = chart.Bottom + r * rowHeight;
					g.DrawLine(Pens.Gray, chart.Left, y, chart.Right, y);
					TextRenderer.DrawText(g, RowCaptions[r], font, new Rectangle(area.Left, y, left - 2, rowHeight), Color.Black, TextFormatFlags.Right);
					for (var d = 0; d < days.Length; d++)
					{
						var text = CellText(days[d], r);
						TextRenderer.DrawText(g, text, font, new Rectangle((int)(chart.Left + d * dayWidth), y, (int)dayWidth, rowHeight), Color.Black,
							TextFormatFlags.HorizontalCenter | TextFormatFlags.EndEllipsis);
					}
				}
				g.DrawRectangle(Pens.Black, chart.Left, chart.Top, chart.Width, chart.Height + tableHeight);
			}

			private static float Y(Rectangle chart, float value, float min, float max)
			{
				value = Math.Max(min, Math.Min(max, value));
				// Values are clamped first. Example with chart bottom 586 and height 546: 38.5 °C
				// is half way up, 586 - 273 = 313; 43 is clamped to 42 and lands on the top edge.
				return chart.Bottom - (value - min) / (max - min) * chart.Height;
			}

			private static void DrawCurve(Graphics g, List<PointF> points, Color color)
			{
				using (var pen = new Pen(color, 2f))
				using (var brush = new SolidBrush(color))
				{
					// DrawLines needs two points or more; a single reading still gets its dot.
					if (points.Count > 1)
						g.DrawLines(pen, points.ToArray());
					foreach (var p in points)
						g.FillEllipse(brush, p.X - 3, p.Y - 3, 6, 6);
				}
			}

			private static string CellText(TDay day, int row)
			{
				// Null halves are left out, so a day with neither gives empty text in every row.
				var halves = new[] { day.Morning, day.Evening }.Where(h => h != null).ToList();
				switch (row)
				{
					case 0:
						// The last systolic and diastolic of each half, joined by a space, e.g.
						// "120/80 130/-" when the evening has no diastolic.
						return string.Join(" ", halves.Where(h => h.SystolicAD.Count > 0).Select(h => h.SystolicAD.Last() + "/" + (h.DiastolicAD.Count > 0 ? h.DiastolicAD.Last().ToString() : "-")).ToArray());
					case 1:
						return string.Join(" ", halves.Where(h => h.RespiratoryRate.Count > 0).Select(h => h.RespiratoryRate.Last().ToString()).ToArray());
					case 2:
						return string.Join(" ", halves.Where(h => h.Saturation.Count > 0).Select(h => h.Saturation.Last().ToString()).ToArray());
					case 3:
						return Sum(halves.Select(h => h.Inserted));
					case 4:
						return Sum(halves.Select(h => h.DrunkLiquid));
					case 5:
						return Sum(halves.Select(h => h.DailyUrine));
					case 6:
						// Any true half gives "+", else any false half gives "-", else the cell
						// stays empty.
						return halves.Any(h => h.Chair == true) ? "+" : halves.Any(h => h.Chair == false) ? "-" : string.Empty;
					default:
						// The last half with a BMI value wins; "0.#" writes 72 as "72" and 72.5 as
						// "72.5".
						var weight = halves.Select(h => h.BMI).LastOrDefault(w => w.HasValue);
						return weight.HasValue ? weight.Value.ToString("0.#") : string.Empty;
				}
			}

			private static string Sum(IEnumerable<int?> values)
			{
				var known = values.Where(v => v.HasValue).ToList();
				// Empty only when both halves lack a value; 500 and null give "500", 300 and 200
				// give "500".
				return known.Count == 0 ? string.Empty : known.Sum(v => v.Value).ToString();
			}
		}
	}
}
