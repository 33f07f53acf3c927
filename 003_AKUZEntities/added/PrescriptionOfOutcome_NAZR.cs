namespace AKUZ.Entities
{
	/// <summary>
	/// Codes of the referral kind PRESCRIPTION_OF_OUTCOME.NAZR as the registers read them: 1 and 2 a specialist
	/// consultation (NAZ_SP), 3 an examination (NAZ_V, NAZ_USL), 4 and 5 a day hospital or a hospitalization
	/// (NAZ_PMP), 6 rehabilitation (NAZ_PK).
	/// </summary>
	public static class PrescriptionOfOutcome_NAZR
	{
		/// <summary>Consultation of a specialist in the attachment MO (code 1).</summary>
		public const int Consultation = 1;

		/// <summary>Consultation of a specialist in another MO (code 2).</summary>
		public const int ConsultationOtherMO = 2;

		/// <summary>Examination (code 3).</summary>
		public const int Examination = 3;

		/// <summary>Day hospital (code 4).</summary>
		public const int DayHospital = 4;

		/// <summary>Hospitalization (code 5).</summary>
		public const int Hospitalization = 5;

		/// <summary>Rehabilitation (code 6).</summary>
		public const int Rehabilitation = 6;
	}
}
