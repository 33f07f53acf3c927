namespace EHR.Common
{
	/// <summary>
	/// Codes of the dispensary status of a diagnosis (the "CheckUpStatus" enum of the EnumHolder): 1 not under
	/// dispensary observation, 21 to 25 taken under observation (the invoice builders give DISP 1 for code 1 and
	/// 2 for codes 21 to 25).
	/// </summary>
	public static class enumCheckUpStatus
	{
		/// <summary>Not under dispensary observation (code 1).</summary>
		public const int NoResult = 1;

		/// <summary>Taken under dispensary observation (code 21).</summary>
		public const int ResultED1A = 21;

		/// <summary>Taken under dispensary observation (code 22).</summary>
		public const int ResultED1B = 22;

		/// <summary>Taken under dispensary observation (code 23).</summary>
		public const int ResultED2A = 23;

		/// <summary>Taken under dispensary observation (code 24).</summary>
		public const int ResultED2B = 24;

		/// <summary>Taken under dispensary observation (code 25).</summary>
		public const int DiagCrush = 25;
	}
}
