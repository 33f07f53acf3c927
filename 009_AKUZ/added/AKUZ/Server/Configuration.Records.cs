using System.Configuration;

namespace AKUZ.Server
{
	public partial class Configuration
	{
		/// <summary>
		/// "Allowed" when the server sends the clinic's attachments to the regional attachment register: the starter
		/// registers RegistrationNotifyHandler only then, and the handler tests it again before it prepares a message.
		/// The setting is appSettings Records (the member's name; empty when not set).
		/// </summary>
		public static string Records()
		{
			return ConfigurationManager.AppSettings["Records"] ?? string.Empty;
		}
	}
}
