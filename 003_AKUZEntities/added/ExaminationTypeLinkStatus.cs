namespace AKUZ.Entities
{
	/// <summary>
	/// Codes of EXAMINATION_TYPE_LINK.Status as the invoice builders of the dispensary examinations read them
	/// (the builders that compare literal codes: 0 not performed, an error of the case and no service row; 4
	/// left out of the register; 1 and 2 billed, 2 performed earlier; 3 and 5 refusals, which set P_OTK).
	/// </summary>
	public static class ExaminationTypeLinkStatus
	{
		/// <summary>The service was not performed (code 0).</summary>
		public const int NotPerformed = 0;

		/// <summary>The service was performed (code 1).</summary>
		public const int Performed = 1;

		/// <summary>The service was performed earlier or elsewhere (code 2).</summary>
		public const int PerformedEarlier = 2;

		/// <summary>The patient refused the service (code 3).</summary>
		public const int Refused = 3;

		/// <summary>The service is left out of the register without an error (code 4).</summary>
		public const int Skipped = 4;

		/// <summary>The service was cancelled or is contraindicated; counted as a refusal (code 5).</summary>
		public const int Cancelled = 5;
	}
}
