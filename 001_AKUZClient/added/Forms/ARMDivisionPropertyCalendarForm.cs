// Added: ARMDivisionPropertyCalendarForm, the day picker that ARMDivisionPropertyForm opens over the days
// with free beds (the keys of its free-bed tables) and reads back (DiscardData, SelectedDate); no file declares it.
// Written from its caller.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace AKUZ.Client
{
	/// <summary>
	/// A calendar of the days given (shown in bold); only one of them can be chosen.
	/// </summary>
	public class ARMDivisionPropertyCalendarForm : PlainDialogForm
	{
		private readonly HashSet<DateTime> days;
		private readonly MonthCalendar calendar = new MonthCalendar { MaxSelectionCount = 1, Dock = DockStyle.Fill };

		public ARMDivisionPropertyCalendarForm(IEnumerable<DateTime> days, DateTime? date = null)
			: base("Выбор даты")
		{
			this.days = new HashSet<DateTime>((days ?? Enumerable.Empty<DateTime>()).Select(d => d.Date));
			calendar.BoldedDates = this.days.ToArray();
			var start = date ?? (this.days.Count > 0 ? this.days.Min() : DateTime.Today);
			calendar.SetDate(start.Date);
			Body.Controls.Add(calendar);
		}

		/// <summary>The day chosen (when DiscardData is false).</summary>
		public DateTime SelectedDate { get; private set; }

		protected override bool TryAccept(out object result)
		{
			result = null;
			var day = calendar.SelectionStart.Date;
			if (days.Count > 0 && !days.Contains(day))
			{
				MessageBox.Show("Выберите один из выделенных дней.", Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
				return false;
			}
			SelectedDate = day;
			result = day;
			return true;
		}
	}
}
