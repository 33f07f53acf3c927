using System.Configuration;

namespace AKUZ.Server
{
	public partial class Configuration
	{
		/// <summary>
		/// How many IPRA files ProcessIpraResulstHolder loads at the same time (appSettings MaxIpraProcesses, a setting
		/// name of ours); 4 when not set: value ours, the tree gives none.
		/// </summary>
		public static int MaxIpraProcesses()
		{
			int value;
			return int.TryParse(ConfigurationManager.AppSettings["MaxIpraProcesses"], out value) && value > 0 ? value : 4;
		}

		/// <summary>
		/// Minutes between two scans of an IPRA folder (appSettings IpraScanPeriodMinutes, a setting name of ours); 5
		/// when not set: value ours, the tree gives none.
		/// </summary>
		public static int IpraScanPeriodMinutes()
		{
			int value;
			return int.TryParse(ConfigurationManager.AppSettings["IpraScanPeriodMinutes"], out value) && value > 0 ? value : 5;
		}
	}
}
