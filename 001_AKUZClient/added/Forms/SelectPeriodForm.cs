// Added: SelectPeriodForm, the period window of ImportClientModule (it reads the first day selected in
// CalendarDateBegin and CalendarDateEnd after "OK"); no file declares it. Written from its caller.
using System.Drawing;
using System.Windows.Forms;

namespace AKUZ.Client
{
	/// <summary>A period: its first day in the left calendar, its last day in the right one.</summary>
	public class SelectPeriodForm : PlainWindowForm
	{
		public readonly MonthCalendar CalendarDateBegin = new MonthCalendar { MaxSelectionCount = 1 };

		public readonly MonthCalendar CalendarDateEnd = new MonthCalendar { MaxSelectionCount = 1 };

		public SelectPeriodForm()
			: base("Выбор периода")
		{
			var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 2 };
			table.Controls.Add(new Label { Text = "Начало периода", AutoSize = true }, 0, 0);
			table.Controls.Add(new Label { Text = "Конец периода", AutoSize = true }, 1, 0);
			table.Controls.Add(CalendarDateBegin, 0, 1);
			table.Controls.Add(CalendarDateEnd, 1, 1);
			Body.Controls.Add(table);
			ClientSize = new Size(480, 250);
		}

		protected override bool TryAccept()
		{
			if (CalendarDateBegin.SelectionStart.Date <= CalendarDateEnd.SelectionStart.Date)
				return true;
			MessageBox.Show("Начало периода позже его конца.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			return false;
		}
	}
}
