using VCLib.Common;

namespace PHARM.Processes
{
	/// <summary>
	/// Reads one setting of the server's configuration (process "ServerConfigurationProcess", the key as its object).
	/// </summary>
	public static class ServerConfigurationProcess
	{
		public const string Name = "ServerConfigurationProcess";

		/// <summary>
		/// The value of the setting named by key, or null when the server holds none.
		/// </summary>
		public static object Run(string key)
		{
			Process process = new Process(Name, key);
			return process.Run()[process];
		}
	}
}
