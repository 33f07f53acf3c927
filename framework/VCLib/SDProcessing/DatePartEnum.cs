namespace VCLib.SDProcessing
{
	/// <summary>
	/// A part of a date and time: the unit of U.GetDateTimeDiff and of the date functions of expressions.
	/// </summary>
	public enum DatePartEnum
	{
		Year,
		Month,
		Week,
		Day,
		/// <summary>The number of the day in its month (1 to 31).</summary>
		DayOfMonth,
		/// <summary>The day of the week (as System.DayOfWeek: 0 is Sunday).</summary>
		DayOfWeek,
		Hour,
		Minute,
		Second
	}
}
