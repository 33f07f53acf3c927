namespace AKUZ.Entities
{
	/// <summary>
	/// Named codes of the appointment frequencies (APPOINTMENTS_FREQUENCY_DICTIONARY).
	/// </summary>
	public static class Appointment_Enums
	{
		/// <summary>
		/// APPOINTMENTS_FREQUENCY_DICTIONARY.IntervalType, as its CalculateAttribute and CalculateIntervalDate read it:
		/// 0 every Interval + 1 days, 1 weekly, 2 on the days of DaysOfWeek, 3 hourly, 4 every few minutes.
		/// </summary>
		public enum IntervalType
		{
			day = 0,
			week = 1,
			days_week = 2,
			hour = 3,
			minute = 4
		}
	}
}
