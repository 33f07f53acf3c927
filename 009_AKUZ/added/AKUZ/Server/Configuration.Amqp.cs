using System.Configuration;

namespace AKUZ.Server
{
	public partial class Configuration
	{
		/// <summary>
		/// Whether the message-queue (AMQP, RabbitMQ) connection is configured: the broker's host (appSettings
		/// RabbitMQ.HostName, as GetRabbitConnectionFactory reads it) is set.
		/// </summary>
		public static bool CheckConnectionString()
		{
			return !string.IsNullOrEmpty(ConfigurationManager.AppSettings["RabbitMQ.HostName"]);
		}
	}
}
