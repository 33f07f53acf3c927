namespace AKUZ.Entities
{
	/// <summary>
	/// Codes of the payment method (register field IDSP, classifier V010) that the builders write.
	/// </summary>
	public static class IDSP
	{
		/// <summary>Paid per medical service (code 28), as the diagnostics builders write it.</summary>
		public const int Service = 28;

		/// <summary>Paid per visit (code 29), as the visit builders write it for plain visits.</summary>
		public const int Visit = 29;

		/// <summary>Paid per treatment case ("обращение", code 22), as DoctorVisitsBuilder03 names it and the visit
		/// builder of the same region (95) and most examination builders write it.</summary>
		public const int Treatment = 22;
	}
}
