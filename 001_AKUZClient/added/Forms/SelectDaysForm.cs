// Added (no file of 001 declares it): the dialog in which DeviceScheduleListForm picks the week days that the selected
// day's intervals are copied to (CheckedDays: DEVICE_SCHEDULE.Day values 1..7). Written from its caller, on
// PlainDialogForm as the other small dialogs. The day names are ours (1 = Monday, as the Russian week starts): the
// entity gives the values 1..7 and no captions.
using System.Collections.Generic;
using System.Windows.Forms;

namespace AKUZ.Client
{
	/// <summary>A choice of week days (DEVICE_SCHEDULE.Day values).</summary>
	public class SelectDaysForm : PlainDialogForm
	{
		private static readonly string[] DayNames = { "Понедельник", "Вторник", "Среда", "Четверг", "Пятница", "Суббота", "Воскресенье" };

		private readonly CheckedListBox daysBox = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
		private readonly List<int> checkedDays = new List<int>();

		public SelectDaysForm()
			: base("Выбор дней недели")
		{
			daysBox.Items.AddRange(DayNames);
			Body.Controls.Add(daysBox);
		}

		/// <summary>The days checked when the dialog was closed with "ОК" (1..7); empty otherwise.</summary>
		public IList<int> CheckedDays
		{
			get { return checkedDays; }
		}

		protected override bool TryAccept(out object result)
		{
			checkedDays.Clear();
			foreach (int index in daysBox.CheckedIndices)
				checkedDays.Add(index + 1);
			result = checkedDays;
			return true;
		}
	}
}
