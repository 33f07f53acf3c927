// Added (no file of 001 declares it): the installation's settings that the actions read (MainAction.GetGlobalSettings).
using System.Configuration;

namespace AKUZ.Client
{
	/// <summary>The settings of the client installation: the appSettings of the client's .config.</summary>
	public class GlobalSettings
	{
		/// <summary>The value of the setting, null when it is not set.</summary>
		public object GetValue(string name)
		{
			return ConfigurationManager.AppSettings[name];
		}
	}
}
