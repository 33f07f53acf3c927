using System.Configuration;

namespace AKUZ.Server
{
	public partial class Configuration
	{
		/// <summary>
		/// The exchange RabbitMQProcessHandler publishes its answers to DORVEZO requests to (routed by the clinic's code).
		/// om is the name the caller uses (an obfuscated member of the shipped Configuration that no file declares); the
		/// setting is appSettings DorvezoExchange, a setting name of ours (empty when not set: the default exchange).
		/// </summary>
		public static string om()
		{
			return ConfigurationManager.AppSettings["DorvezoExchange"] ?? string.Empty;
		}
	}
}
