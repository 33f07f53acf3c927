using System.Configuration;

namespace AKUZ.Server
{
	public partial class Configuration
	{
		/// <summary>
		/// Whether this server is a local hospital's: it runs the state diagram and the ambulance interaction
		/// (SchemaServerStarter). appSettings LocalHospital = true, a setting name of ours (off when not set).
		/// </summary>
		public static bool LocalHospital()
		{
			bool value;
			return bool.TryParse(ConfigurationManager.AppSettings["LocalHospital"], out value) && value;
		}

		/// <summary>
		/// Whether the server publishes the service that takes the ambulance dispatch system's messages
		/// (SelnovioService). appSettings AllowSelnovioIntegration = true, a setting name of ours (off when not set).
		/// </summary>
		public static bool AllowSelnovioIntegration()
		{
			bool value;
			return bool.TryParse(ConfigurationManager.AppSettings["AllowSelnovioIntegration"], out value) && value;
		}
	}
}
