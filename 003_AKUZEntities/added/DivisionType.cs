namespace AKUZ.Entities
{
	/// <summary>
	/// Codes of the division type (DIVISION.DivisionType, the "DivisionType" enum of the EnumHolder) that the
	/// invoice builders tell apart: 2 the round-the-clock hospital, 8, 9 and 10 the kinds of day hospital (the
	/// registers give them the care conditions 22, 23 and 21).
	/// </summary>
	public static class DivisionType
	{
		/// <summary>Round-the-clock hospital (code 2).</summary>
		public const int Hospital = 2;

		/// <summary>Day hospital kind with care condition 22 (code 8).</summary>
		public const int DaySurgery = 8;

		/// <summary>Day hospital kind with care condition 23 (code 9).</summary>
		public const int KitchenPatient = 9;

		/// <summary>Day hospital (code 10).</summary>
		public const int DayHospital = 10;
	}
}
