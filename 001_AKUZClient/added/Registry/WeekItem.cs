// Added: WeekItem, the week that the schedule and registry forms (LpuWorkScheduleForm, DoRegistryForm,
// MainOMSRegistryForm2) offer in their week list; no file declares it. Written from its callers.
using System;
using System.Globalization;

namespace AKUZ.Client
{
	/// <summary>
	/// A week of a week list: the weeks are numbered from the week of a day (0 is that week), each starting on its
	/// Monday. The list shows "dd.MM.yyyy - dd.MM.yyyy".
	/// </summary>
	public class WeekItem
	{
		public WeekItem(DateTime day, int number)
		{
			var date = day.Date;
			int fromMonday = ((int)date.DayOfWeek + 6) % 7;
			WeekBeginDate = date.AddDays(-fromMonday + 7 * number);
			Number = number;
		}

		/// <summary>The number of the week from the first one (0).</summary>
		public int Number { get; private set; }

		/// <summary>The Monday of the week.</summary>
		public DateTime WeekBeginDate { get; private set; }

		/// <summary>The Sunday of the week.</summary>
		public DateTime WeekEndDate
		{
			get { return WeekBeginDate.AddDays(6); }
		}

		public override string ToString()
		{
			return WeekBeginDate.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture) + " - " + WeekEndDate.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture);
		}
	}
}
