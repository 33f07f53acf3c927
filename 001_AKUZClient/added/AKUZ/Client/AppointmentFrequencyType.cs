namespace AKUZ.Client
{
	/// <summary>
	/// The interval type of an appointment frequency (APPOINTMENTS_FREQUENCY_DICTIONARY.IntervalType). The codes are
	/// the ones the entity gives: 0 every Interval days, 1 every Interval weeks, 2 by the DaysOfWeek mask ("по
	/// графику"); HospitalListDestCorrectForm steps by the mask for Month, as for the day-of-week periodicity.
	/// </summary>
	public enum AppointmentFrequencyType
	{
		/// <summary>Every Interval days.</summary>
		Day = 0,

		/// <summary>Every Interval weeks.</summary>
		Week = 1,

		/// <summary>By the schedule of the days of the week (DaysOfWeek).</summary>
		Month = 2
	}
}
