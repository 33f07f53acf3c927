using AKUZ.Entities;

namespace PriteTra.Configuration
{
	/// <summary>
	/// The settings of the running program under the name the device parts use; they are those of
	/// AKUZ.Entities.LocalConfiguration.
	/// </summary>
	public static class LocalConfiguration
	{
		/// <summary>
		/// The institution of the user.
		/// </summary>
		public static LPU_MAIN LpuMain
		{
			get { return AKUZ.Entities.LocalConfiguration.LpuMain; }
		}
	}
}
