namespace VCLib.VarConsts
{
	/// <summary>
	/// Regions that client forms compare with the institution's region (LPU_SETTINGS.Region, the choice index that
	/// LPU_SETTINGS.SetRegionCode turns into a KLADR code). That list holds the indexes 1 to 18 and names none of these
	/// regions but Sverdlovsk (index 2) and Crimea (index 14), so each other value here lies outside it. Value ours where marked.
	/// </summary>
	public enum Regions
	{
		/// <summary>Tyumen region. Value ours: the tree gives none.</summary>
		TUMEN = 19,

		/// <summary>Yaroslavl region. Value ours: the tree gives none.</summary>
		YAR = 20,

		/// <summary>Chelyabinsk region. Value ours: the tree gives none.</summary>
		CHEL = 21,

		/// <summary>Murmansk region. Value ours: the tree gives none.</summary>
		MURMANSK = 22,

		/// <summary>Krasnodar territory. Value ours: the tree gives none.</summary>
		KRASNODAR = 23,

		/// <summary>Republic of Karelia. Value ours: the tree gives none.</summary>
		Kareliya = 24,

		/// <summary>Vologda region. Value ours: the tree gives none.</summary>
		Vologda = 25,

		/// <summary>The region RecipeHeaderForm checks for its recipe numbering. Value ours: the tree gives none.</summary>
		Zalnovex = 26,

		/// <summary>Sakhalin region (every surgeon role selectable in ParticipatedOperationForm). Value ours: the tree gives none.</summary>
		Sakhalin = 27,

		/// <summary>Ufa (Republic of Bashkortostan). Value ours: the tree gives none.</summary>
		Ufa = 28,

		/// <summary>Belarus (any specialist may enter a service code in VisitFormUZ). Value ours: the tree gives none.</summary>
		BY = 29,

		/// <summary>Kurgan region. Value ours: the tree gives none.</summary>
		Kurgan = 30,

		/// <summary>
		/// Sverdlovsk region: LPU_SETTINGS index 2 (SetRegionCode(2) gives KLADR 6600000000000, the Sverdlovsk region),
		/// the one region of this list that the settings' list holds.
		/// </summary>
		Sverdlovsk = 2,

		/// <summary>Republic of Crimea: LPU_SETTINGS index 14 (KLADR 9100000000000).</summary>
		RepublicOfCrimea = 14,

		/// <summary>Republic of Buryatia: LPU_SETTINGS index 8 (KLADR 0300000000000).</summary>
		Buryatiya = 8,

		/// <summary>Republic of Dagestan (KLADR 05, which the settings' list does not hold). Value ours: the tree gives none.</summary>
		Dagestan = 31
	}
}
