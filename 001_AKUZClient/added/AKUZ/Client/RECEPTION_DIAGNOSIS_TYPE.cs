namespace AKUZ.Client
{
	/// <summary>
	/// The kinds of a diagnosis linked to an admission (REGISTRATION_LINK_DIAGNOSIS.DiagnosisType), as
	/// MedicalcardRegistrationForm sets and tests them: the codes of REGISTRATION_LINK_DIAGNOSIS._DiagnosisType.
	/// </summary>
	public static class RECEPTION_DIAGNOSIS_TYPE
	{
		/// <summary>Accompanying disease (Сопутствующее заболевание): list code 1.</summary>
		public const int enAssociated = 1;

		/// <summary>Complication of the main disease (Осложнение основной болезни): list code 2.</summary>
		public const int enComplication = 2;

		/// <summary>A disease suffered before. value ours: the tree gives none</summary>
		public const int enSufferedDisease = 3;
	}
}
