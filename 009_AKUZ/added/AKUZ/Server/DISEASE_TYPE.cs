namespace AKUZ.Server
{
	/// <summary>
	/// The kinds of a disease of an examination type (EXAMINATION_DISEASE.DiseaseType, codes 0 and 1) that MDC2Holder
	/// tells apart. COMPLICATION = 1 is ours, after ASSOCIATED_DISEASE.TypeDisease, whose 1 is a complication.
	/// </summary>
	public enum DISEASE_TYPE
	{
		COMPLICATION = 1
	}
}
