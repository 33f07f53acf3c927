using System.Configuration;

namespace AKUZ.Server
{
	public partial class Configuration
	{
		/// <summary>
		/// Whether the remote-institution exchange writes the errors of its calls to the central server into the log
		/// (RemoteLPUProcessHandler). mh is the name the callers use (an obfuscated member of the shipped Configuration
		/// that no file declares); the setting is appSettings RemoteLpuLog = true, a setting name of ours (off when not
		/// set).
		/// </summary>
		public static bool mh()
		{
			bool value;
			return bool.TryParse(ConfigurationManager.AppSettings["RemoteLpuLog"], out value) && value;
		}
	}
}
