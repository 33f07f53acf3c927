namespace EHR.Common
{
	/// <summary>
	/// Regions as the LPU settings give them (LPU_SETTINGS.Region, the choice index that SetRegionCode maps to a KLADR
	/// code; 1 to 18 are listed there).
	/// </summary>
	public static class RussianRegion
	{
		/// <summary>Nizhny Novgorod region (KLADR 52), not among the settings' 18. Ours: no file gives the value.</summary>
		public const int NN = 19;
	}
}
