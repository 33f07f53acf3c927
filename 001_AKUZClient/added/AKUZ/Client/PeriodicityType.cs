namespace AKUZ.Client
{
	/// <summary>
	/// The periodicity of an appointment (DESTINATION.Periodicity, APPOINTMENT_DICTIONARY.Periodicity). The codes are
	/// the ones the tree gives: HospitalListDestCorrectFormNew steps 1 day for 0, 7 for 1, 10 for 2, 2 for 3 and walks
	/// the DaysOfWeek mask for 4 (the forms enable the day-of-week list only for 4).
	/// </summary>
	public enum PeriodicityType
	{
		/// <summary>Every day (step 1 day).</summary>
		Everyday = 0,

		/// <summary>Once a week (step 7 days).</summary>
		Weekly = 1,

		/// <summary>Days 1, 3 … 7 of a ten-day round (step 10 days).</summary>
		Rotational = 2,

		/// <summary>Every second day (step 2 days).</summary>
		Each2Day = 3,

		/// <summary>On the days of the week set in DaysOfWeek.</summary>
		DayOfWeek = 4
	}
}
