using AKUZ.Entities;

namespace AKUZ.Server
{
	public partial class Configuration
	{
		/// <summary>
		/// The number of this server's region (the first two digits of the KLADR code LPU_SETTINGS.RegionCode of the
		/// local institution, "7700000000000" gives 77): the FRMR holder loads the medical workers of all
		/// institutions of this region.
		/// </summary>
		public static int GetOksmRegionCode()
		{
			return int.Parse(LocalConfiguration.LpuSettings.RegionCode.Value.Substring(0, 2));
		}
	}
}
