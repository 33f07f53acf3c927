using System.Configuration;

// Added (no file of 001 declares it): the application settings (appSettings of the client's .config) that
// DoctorClientModule reads its switches from (WelneLorTC, DisableClinicalWork, UseEmdrIntegrationFeature, ...).
namespace AKUZ.Client
{
	/// <summary>The client program's appSettings, read as typed values.</summary>
	public static class AppConfig
	{
		/// <summary>The setting name as true/false; defaultValue when it is missing or not a boolean.</summary>
		public static bool GetBoolSetting(string name, bool defaultValue)
		{
			bool value;
			return bool.TryParse(ConfigurationManager.AppSettings[name], out value) ? value : defaultValue;
		}
	}
}
