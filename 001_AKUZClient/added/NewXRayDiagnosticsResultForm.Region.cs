// Added (no file of 001 declares it): the region codes NewXRayDiagnosticsResultForm compares the institution's region
// (LPU_SETTINGS.Region) with, as Region.Dagestan.
namespace AKUZ.Client
{
	public partial class NewXRayDiagnosticsResultForm
	{
		/// <summary>Region codes of LPU_SETTINGS.Region (VCLib.VarConsts.Regions).</summary>
		private static class Region
		{
			public const int Dagestan = (int)VCLib.VarConsts.Regions.Dagestan;
		}
	}
}
