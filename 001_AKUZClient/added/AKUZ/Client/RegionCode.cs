namespace AKUZ.Client
{
	/// <summary>
	/// Regions that MovementResultForm compares with the institution's region (LPU_SETTINGS.Region, the choice index 1..18
	/// that LPU_SETTINGS.SetRegionCode turns into a KLADR code). Tatarstan is index 1 (KLADR 16); Murmansk and Karelia take
	/// the values of VCLib.VarConsts.Regions, the same regions there; the rest lie outside both lists.
	/// </summary>
	public enum RegionCode
	{
		/// <summary>Republic of Tatarstan: index 1 of LPU_SETTINGS.SetRegionCode (KLADR 1600000000000).</summary>
		Tatarstan = 1,

		/// <summary>Murmansk region, as VCLib.VarConsts.Regions.MURMANSK.</summary>
		Murmansk = (int)VCLib.VarConsts.Regions.MURMANSK,

		/// <summary>Republic of Karelia, as VCLib.VarConsts.Regions.Kareliya.</summary>
		KareliaRepublic = (int)VCLib.VarConsts.Regions.Kareliya,

		/// <summary>Astrakhan region. Value ours: the tree gives none.</summary>
		Astrkhan = 27,

		/// <summary>Rostov region. Value ours: the tree gives none.</summary>
		RostovRegion = 28,

		/// <summary>Donbass, eastern. Value ours: the tree gives none.</summary>
		DonbassEastern = 29,

		/// <summary>Donbass, southern. Value ours: the tree gives none.</summary>
		DonbassSouth = 30,

		/// <summary>Donbass, western. Value ours: the tree gives none.</summary>
		DonbassWestern = 31,

		/// <summary>Donbass, northern. Value ours: the tree gives none.</summary>
		DonbassNorthern = 32,

		/// <summary>Kaluga region. Value ours: the tree gives none.</summary>
		KalugaRegionCode = 33,

		/// <summary>Smolensk region. Value ours: the tree gives none.</summary>
		Smolensk = 34,

		/// <summary>Surgutneftegas (its own medical network). Value ours: the tree gives none.</summary>
		Surgutneftiegas = 35,

		/// <summary>Belgorod region. Value ours: the tree gives none.</summary>
		Belgorod = 36,

		/// <summary>Pavlodar region (HospitalWardClientModule). Value ours: no file gives the value.</summary>
		Pavlodar = 37
	}
}
