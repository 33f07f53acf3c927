using AKUZ.Entities;

namespace AKUZ.Server
{
	public partial class Configuration
	{
		/// <summary>
		/// The regions whose numbers the server's components test by name.
		/// </summary>
		public enum RegionNumber
		{
			/// <summary>Region 11 (EMDRIntegrationProcessHolder asks its regional RIEMK service instead of the register).</summary>
			Region11 = 11
		}

		/// <summary>
		/// The region of this server: the region number of the local institution's settings (LPU_SETTINGS.Region).
		/// </summary>
		public static RegionNumber Region
		{
			get { return (RegionNumber)LocalConfiguration.LpuSettings.Region; }
		}
	}
}
