namespace AKUZ.Client
{
	/// <summary>
	/// Settings values of the client that forms compare with: the region codes of LPU_SETTINGS.Region.
	/// </summary>
	public static class AKUZClientSettings
	{
		/// <summary>Region codes of LPU_SETTINGS.Region (VCLib.VarConsts.Regions).</summary>
		public static class RegionType
		{
			public const int Buryatiya = (int)VCLib.VarConsts.Regions.Buryatiya;
		}
	}
}
