namespace EHR.Common
{
	/// <summary>
	/// Codes of the type of an accompanying disease (ACCOMPANYING_DISEASES.TypeDisease): 0 accompanying (the
	/// registers list these in DS2), 1 complication (DS3).
	/// </summary>
	public static class enumDiseaseType
	{
		/// <summary>An accompanying disease (code 0).</summary>
		public const int Acompany = 0;
	}
}
