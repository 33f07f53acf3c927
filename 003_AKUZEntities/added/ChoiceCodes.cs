namespace AKUZ.Entities
{
	/// <summary>
	/// Region codes of the LPU settings (LPU_SETTINGS.Region) at namespace level; the values are LPU_SETTINGS._Region's.
	/// </summary>
	public static class _Region
	{
		public const int _2 = LPU_SETTINGS._Region._2;
		public const int _3 = LPU_SETTINGS._Region._3;
		public const int _12 = LPU_SETTINGS._Region._12;
		public const int _15 = LPU_SETTINGS._Region._15;
	}

	/// <summary>
	/// Codes of the causes of temporary disability (the "MedicalCertificatesCauses" enumeration of
	/// MEDICAL_CERTIFICATE.MedicalCertificatesCauses), as in the FSS code list.
	/// </summary>
	public static class _MedicalCertificatesCauses
	{
		/// <summary>Cause 04: the certificate may be sent without a diagnosis code.</summary>
		public const int _4 = 4;
		/// <summary>Cause 05: pregnancy and childbirth; not limited to 15 days of care.</summary>
		public const int _5 = 5;
		/// <summary>Cause 13: care in connection with the employment service.</summary>
		public const int _13 = 13;
	}

	/// <summary>
	/// Treatment types of a care period (MEDICAL_CERTIFICATE_SERVDATA.TreatmentType) at namespace level; the values are
	/// MEDICAL_CERTIFICATE_SERVDATA._TreatmentType's.
	/// </summary>
	public static class _TreatmentType
	{
		public const int _1 = MEDICAL_CERTIFICATE_SERVDATA._TreatmentType._1;
		public const int _2 = MEDICAL_CERTIFICATE_SERVDATA._TreatmentType._2;
		public const int _3 = MEDICAL_CERTIFICATE_SERVDATA._TreatmentType._3;
	}
}
