namespace EHR.Common
{
	/// <summary>
	/// Codes of the examination type (EXAMINATION_TYPE.ExaminationType, the same code set as
	/// CLINIC_EXAMINATION_ITEM._ExaminationType, which 001 compares it with) that the invoice builders test.
	/// ExaminationBaseBuilder03 bills no extra KodPgg line for these four types.
	/// </summary>
	public static class enumExaminationTypeSprav
	{
		/// <summary>Preventive medical examination of adults (code 11 of CLINIC_EXAMINATION_ITEM._ExaminationType).</summary>
		public const int ProfOsmotr = 11;

		/// <summary>Dispensary examination of adults (code 6 of CLINIC_EXAMINATION_ITEM._ExaminationType).</summary>
		public const int Dispancer = 6;

		/// <summary>Periodic dispensary examination. value ours: the tree gives none</summary>
		public const int DispancerPeriodic = 13;

		/// <summary>Additional dispensary examination, first stage. value ours: the tree gives none</summary>
		public const int DopDispansery1 = 14;
	}
}
