namespace AKUZ.Entities
{
	/// <summary>
	/// Regions by name, as LPU_SETTINGS.Region gives them (an index of LPU_SETTINGS._Region). The settings map no
	/// region code of Samara to an index, so Samara is 0, an index that no setting holds.
	/// </summary>
	public static class AllRegion
	{
		public const int Samara = 0;

		/// <summary>Aktau (its own standards of the institution, EpicrisDiagnosisInputForm). Value ours: the tree gives none;
		/// it lies outside the settings' indexes 1 to 18 and VCLib.VarConsts.Regions' 19 to 30.</summary>
		public const int Aktau = 31;

		/// <summary>Akmola region (DoRegistryForm marks the profile red). Value ours: the tree gives none.</summary>
		public const int Akmola = 32;
	}
}
