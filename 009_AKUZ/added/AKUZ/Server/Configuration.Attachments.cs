using RabbitMQ.Client;

namespace AKUZ.Server
{
	public partial class Configuration
	{
		/// <summary>
		/// The connection to the message bus on which AttachmentsProcessHandler asks the fund for a patient's attachments
		/// (its RPC queue). nc is the name the caller uses (an obfuscated member of the shipped Configuration that no file
		/// declares); the bus is the one of the server's other attachment exchange (RabbitMQHolder, RabbitSendObjectHolder):
		/// GetRabbitConnectionFactory.
		/// </summary>
		public static ConnectionFactory nc()
		{
			return GetRabbitConnectionFactory();
		}
	}
}
