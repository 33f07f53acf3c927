namespace AKUZ.Entities
{
	/// <summary>
	/// Regions by name, as LPU_SETTINGS.Region gives them (an index of LPU_SETTINGS._Region). The settings map no
	/// region code of Samara to an index, so Samara is 0, an index that no setting holds.
	/// </summary>
	public static class AllRegion
	{
		public const int Samara = 0;
	}
}
