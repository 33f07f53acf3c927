using System;

namespace AKUZ.MessageObjects
{
	/// <summary>A period of dates: its start and, when it has one, its end.</summary>
	[Serializable]
	public class DateBorders
	{
		/// <summary>Makes the period from its start and end (null for an open end).</summary>
		public DateBorders(DateTime startDate, DateTime? endDate)
		{
			StartDate = startDate;
			EndDate = endDate;
		}

		/// <summary>The first date.</summary>
		public DateTime StartDate { get; set; }

		/// <summary>The last date; null for an open end.</summary>
		public DateTime? EndDate { get; set; }
	}
}
