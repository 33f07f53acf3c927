namespace AKUZ.Entities
{
	/// <summary>
	/// The named values of Period (_Period 0..3): the unit of Duration, day, week, month, year, in the order the
	/// glucose meter form turns them into an end date.
	/// </summary>
	public partial class MONITORING_PROGRAM_TEMPLATE_DEVICE_LINK
	{
		public static class siePeriod
		{
			public const int Day = _Period._0;
			public const int Week = _Period._1;
			public const int Month = _Period._2;
			public const int Year = _Period._3;
		}
	}
}
