/*
 * Draws a month calendar by hand and turns clicks into a chosen day. The month shown lives in
 * intDay, intMonth and intYear, apart from selectedDate: the header arrows page only the shown
 * month, while setting SelectedDate moves both and raises SelectedDateChanged when the calendar
 * day differs. OnPaint and OnMouseClick both use CellBounds, so a click is tested against the same
 * rectangle its day was drawn in, and FirstCellDay turns cell index i into a date by adding i
 * days. BoldedDates is kept as a set of bare dates so painting looks each cell up directly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace VCLib.WinForms.Controls
{
	/// <summary>
	/// A month calendar drawn as a grid of six weeks: a header with the month (and the previous and next buttons),
	/// the week days, and the days, those of BoldedDates (days with appointments) in ApptFont and
	/// BoldedDateFontColor, the others in NoApptFont. A click on a day selects it (SelectedDateChanged); intDay,
	/// intMonth and intYear are the day shown.
	/// </summary>
	public class CalendarControl : UserControl
	{
		/// <summary>
		/// The month and weekday names come from this culture whatever the UI culture is.
		/// </summary>
		private static readonly CultureInfo Russian = CultureInfo.GetCultureInfo("ru-RU");
		/// <summary>
		/// Used twice: once for the month row and once for the weekday row, so the day grid starts
		/// at 2 * HeaderHeight.
		/// </summary>
		private const int HeaderHeight = 26;
		private const int ButtonWidth = 26;

		private DateTime selectedDate = DateTime.Today;
		private DateTime[] boldedDates = new DateTime[0];
		/// <summary>
		/// The dates of boldedDates with their time dropped, rebuilt on each set of BoldedDates.
		/// </summary>
		private HashSet<DateTime> bolded = new HashSet<DateTime>();

		public CalendarControl()
		{
			// UserPaint with double buffering leaves all drawing to OnPaint; ResizeRedraw repaints
			// on resize because cell sizes come from Width and Height.
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
			intDay = selectedDate.Day;
			intMonth = selectedDate.Month;
			intYear = selectedDate.Year;
			AbbreviateWeekDayHeader = true;
			ShowGrid = true;
			ShowPrevNextButton = true;
			DisplayWeekendsDarker = true;
			ActiveMonthColor = Color.White;
			InactiveMonthColor = Color.Silver;
			BackgroundColor = SystemColors.Control;
			HeaderColor = SystemColors.Control;
			GridColor = Color.Black;
			SelectedDayColor = SystemColors.Highlight;
			SelectedDayFontColor = SystemColors.HighlightText;
			NonselectedDayFontColor = Color.Black;
			BoldedDateFontColor = Color.Red;
			HeaderFont = Font;
			ApptFont = new Font(Font, FontStyle.Bold);
			NoApptFont = Font;
			Size = new Size(300, 200);
		}

		/// <summary>The day shown: its day, month and year.</summary>
		public int intDay;

		public int intMonth;

		public int intYear;

		public event SelectedDateChangedEventHandler SelectedDateChanged;

		/// <summary>The selected day; setting it shows its month.</summary>
		public DateTime SelectedDate
		{
			get { return selectedDate; }
			set
			{
				// Compared by date only, so a value that changes just the time of day is stored
				// but raises no event.
				var changed = selectedDate.Date != value.Date;
				selectedDate = value;
				intDay = value.Day;
				intMonth = value.Month;
				intYear = value.Year;
				Invalidate();
				// Raised after the fields are updated, so a handler reads the new state.
				if (changed && SelectedDateChanged != null)
					SelectedDateChanged(this, new SelectedDateChangedEventArgs(value));
			}
		}

		/// <summary>The days with appointments.</summary>
		[DefaultValue(null)]
		public DateTime[] BoldedDates
		{
			get { return boldedDates; }
			set
			{
				boldedDates = value ?? new DateTime[0];
				// Normalised to midnight so an appointment at 10:30 still matches the cell's date,
				// which is always midnight.
				bolded = new HashSet<DateTime>(boldedDates.Select(d => d.Date));
				Invalidate();
			}
		}

		[DefaultValue(true)]
		public bool AbbreviateWeekDayHeader { get; set; }

		[DefaultValue(true)]
		public bool ShowGrid { get; set; }

		[DefaultValue(true)]
		public bool ShowPrevNextButton { get; set; }

		[DefaultValue(true)]
		public bool DisplayWeekendsDarker { get; set; }

		/// <summary>The first day of a month shows the month's name.</summary>
		[DefaultValue(false)]
		public bool ShowCurrentMonthInDay { get; set; }

		public Color ActiveMonthColor { get; set; }

		public Color InactiveMonthColor { get; set; }

		public Color BackgroundColor { get; set; }

		public Color HeaderColor { get; set; }

		public Color GridColor { get; set; }

		public Color SelectedDayColor { get; set; }

		public Color SelectedDayFontColor { get; set; }

		public Color NonselectedDayFontColor { get; set; }

		public Color BoldedDateFontColor { get; set; }

		public Font HeaderFont { get; set; }

		public Font ApptFont { get; set; }

		public Font NoApptFont { get; set; }

		private DateTime ShownMonth
		{
			get
			{
				// Clamping keeps new DateTime from throwing when a caller writes intMonth or
				// intYear out of range: intMonth = 13 shows December.
				var month = Math.Max(1, Math.Min(12, intMonth));
				var year = Math.Max(1, Math.Min(9999, intYear));
				return new DateTime(year, month, 1);
			}
		}

		/// <summary>The first day of the grid: the Monday on or before the first of the month.</summary>
		private DateTime FirstCellDay
		{
			get
			{
				var first = ShownMonth;
				// DayOfWeek counts Sunday as 0; adding 6 modulo 7 gives Monday 0 to Sunday 6. A
				// month starting on Wednesday (3) gives offset 2, so the grid opens on the Monday
				// two days before.
				var offset = ((int)first.DayOfWeek + 6) % 7;
				return first.AddDays(-offset);
			}
		}

		private Rectangle GridBounds
		{
			// Width - 1 and Height - 1 keep the right and bottom grid lines inside the control.
			get { return new Rectangle(0, HeaderHeight * 2, Width - 1, Height - 1 - HeaderHeight * 2); }
		}

		private Rectangle CellBounds(int index)
		{
			var grid = GridBounds;
			// Float division spreads leftover pixels over the cells: a grid 299 wide gives columns
			// about 42.7 wide, rounded one by one so neighbouring cells still meet.
			var width = grid.Width / 7f;
			var height = grid.Height / 6f;
			var column = index % 7;
			var row = index / 7;
			return Rectangle.Round(new RectangleF(grid.X + column * width, grid.Y + row * height, width, height));
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			var g = e.Graphics;
			g.Clear(BackgroundColor);
			var flags = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix;
			var header = new Rectangle(0, 0, Width, HeaderHeight);
			using (var brush = new SolidBrush(HeaderColor))
				g.FillRectangle(brush, header);
			var month = Russian.DateTimeFormat.GetMonthName(ShownMonth.Month);
			var title = char.ToUpper(month[0], Russian) + month.Substring(1) + " " + ShownMonth.Year;
			TextRenderer.DrawText(g, title, HeaderFont ?? Font, header, ForeColor, flags);
			if (ShowPrevNextButton)
			{
				TextRenderer.DrawText(g, "◄", HeaderFont ?? Font, new Rectangle(0, 0, ButtonWidth, HeaderHeight), ForeColor, flags);
				TextRenderer.DrawText(g, "►", HeaderFont ?? Font, new Rectangle(Width - ButtonWidth, 0, ButtonWidth, HeaderHeight), ForeColor, flags);
			}
			var days = AbbreviateWeekDayHeader ? Russian.DateTimeFormat.AbbreviatedDayNames : Russian.DateTimeFormat.DayNames;
			for (var i = 0; i < 7; i++)
			{
				var cell = CellBounds(i);
				// DayNames start with Sunday; (i + 1) % 7 puts Monday in column 0 and Sunday in
				// column 6, matching FirstCellDay.
				var name = days[(i + 1) % 7];
				TextRenderer.DrawText(g, name, HeaderFont ?? Font, new Rectangle(cell.X, HeaderHeight, cell.Width, HeaderHeight), ForeColor, flags);
			}
			var firstDay = FirstCellDay;
			// Six weeks of 7 cells hold any month: at most 6 leading days plus 31.
			for (var i = 0; i < 42; i++)
			{
				var day = firstDay.AddDays(i);
				var cell = CellBounds(i);
				var inMonth = day.Month == ShownMonth.Month;
				var selected = day == selectedDate.Date;
				var back = selected ? SelectedDayColor : inMonth ? ActiveMonthColor : InactiveMonthColor;
				if (!selected && DisplayWeekendsDarker && (day.DayOfWeek == DayOfWeek.Saturday || day.DayOfWeek == DayOfWeek.Sunday))
					back = Color.FromArgb(back.A, back.R * 9 / 10, back.G * 9 / 10, back.B * 9 / 10);
				using (var brush = new SolidBrush(back))
					g.FillRectangle(brush, cell);
				var isBolded = bolded.Contains(day);
				var font = (isBolded ? ApptFont : NoApptFont) ?? Font;
				var color = selected ? SelectedDayFontColor : isBolded ? BoldedDateFontColor : NonselectedDayFontColor;
				var text = day.Day.ToString(CultureInfo.InvariantCulture);
				if (ShowCurrentMonthInDay && day.Day == 1)
					text += " " + Russian.DateTimeFormat.AbbreviatedMonthGenitiveNames[day.Month - 1];
				TextRenderer.DrawText(g, text, font, cell, color, flags);
				if (ShowGrid)
				{
					using (var pen = new Pen(GridColor))
						g.DrawRectangle(pen, cell);
				}
			}
		}

		protected override void OnMouseClick(MouseEventArgs e)
		{
			base.OnMouseClick(e);
			if (!Enabled)
				return;
			// A click in the month row only pages the month when it falls on an arrow; elsewhere
			// in that row it does nothing.
			if (e.Y < HeaderHeight)
			{
				if (ShowPrevNextButton && e.X < ButtonWidth)
					ShowMonth(ShownMonth.AddMonths(-1));
				else if (ShowPrevNextButton && e.X > Width - ButtonWidth)
					ShowMonth(ShownMonth.AddMonths(1));
				return;
			}
			// The weekday row lies above GridBounds, so a click there matches no cell and changes
			// nothing.
			for (var i = 0; i < 42; i++)
			{
				if (CellBounds(i).Contains(e.Location))
				{
					var day = FirstCellDay.AddDays(i);
					// The old time of day is kept; SelectedDate also moves intMonth, so a click on
					// a grey day of the next month pages to that month.
					SelectedDate = day + selectedDate.TimeOfDay;
					return;
				}
			}
		}

		private void ShowMonth(DateTime month)
		{
			intMonth = month.Month;
			intYear = month.Year;
			// The day is cut to the new month's length: 31 paged to February 2023 becomes 28;
			// selectedDate is left as it was.
			intDay = Math.Min(intDay, DateTime.DaysInMonth(intYear, intMonth));
			Invalidate();
		}
	}
}
