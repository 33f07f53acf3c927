using System.Configuration;

namespace AKUZ.Server
{
	/// <summary>
	/// A half of the server's settings class (see Configuration.Settings.cs): the settings of the calls to the federal
	/// services.
	/// </summary>
	public partial class Configuration
	{
		/// <summary>
		/// The identifier of this information system (РМИС) at the federal services, the subject (sub) of the tokens
		/// that the holders sign for them: appSettings FederalServiceClientEntityId; null when not set, and the
		/// callers then refuse the call.
		/// </summary>
		public static string FederalServiceClientEntityId()
		{
			var value = ConfigurationManager.AppSettings["FederalServiceClientEntityId"];
			return string.IsNullOrEmpty(value) ? null : value;
		}
	}
}
