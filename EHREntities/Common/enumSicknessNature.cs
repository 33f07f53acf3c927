namespace EHR.Common
{
	/// <summary>
	/// Codes of the sickness mode (the "SicknessMode" enum of the EnumHolder, the nature of a disease): 1 acute,
	/// 2 chronic established for the first time (as the client sets them from the disease nature: "Острое" 1,
	/// "Впервые в жизни установленное хроническое" 2, "Ранее установленное хроническое" 3). The invoice builders
	/// mark a diagnosis as first found (DS1_PR) for these two.
	/// </summary>
	public static class enumSicknessNature
	{
		/// <summary>Acute disease.</summary>
		public const int Acute = 1;

		/// <summary>Chronic disease established for the first time.</summary>
		public const int ExacerbationChronic = 2;
	}
}
