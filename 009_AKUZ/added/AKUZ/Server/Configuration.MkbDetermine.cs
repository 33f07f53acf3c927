using System.Configuration;
using System.Globalization;

namespace AKUZ.Server
{
	/// <summary>
	/// A half of the server's settings class (see Configuration.Settings.cs): the program that determines the
	/// underlying cause of death from the MKB codes of a death certificate (acme.exe, run by DeathCertificateHolder).
	/// </summary>
	public partial class Configuration
	{
		/// <summary>
		/// The folder of the program (acme.exe, with its DATA folder): appSettings MkbDetermineProgramPath; null when
		/// not set, and the holder then refuses.
		/// </summary>
		public static string GetMkbDetermineProgramPath()
		{
			var value = ConfigurationManager.AppSettings["MkbDetermineProgramPath"];
			return string.IsNullOrEmpty(value) ? null : value;
		}

		/// <summary>
		/// How long the holder waits for the program, in milliseconds: appSettings MkbDetermineExecutionTimeout;
		/// 60000 when not set or not a number.
		/// </summary>
		public static int GetMkbDetermineExecutionTimeout()
		{
			int value;
			return int.TryParse(ConfigurationManager.AppSettings["MkbDetermineExecutionTimeout"], NumberStyles.Integer, CultureInfo.InvariantCulture, out value) && value > 0 ? value : 60000;
		}
	}
}
