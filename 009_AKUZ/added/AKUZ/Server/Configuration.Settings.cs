using System.Configuration;
using System.Xml;
using RabbitMQ.Client;

namespace AKUZ.Server
{
	/// <summary>
	/// The other half of the server's settings class (src/AKUZ/Server/Configuration.cs holds its fields): the settings
	/// that the components read through it, from the server program's appSettings.
	/// </summary>
	public partial class Configuration
	{
		/// <summary>
		/// The section handler gives the section's XML back; the settings themselves are read from appSettings.
		/// </summary>
		public object Create(object parent, object configContext, XmlNode section)
		{
			return section;
		}

		/// <summary>
		/// The RabbitMQ broker the server publishes to: appSettings RabbitMQ.HostName, RabbitMQ.Port,
		/// RabbitMQ.VirtualHost, RabbitMQ.UserName, RabbitMQ.Password. Without RabbitMQ.HostName the factory has no
		/// host, and the components that need the broker report that it is not set.
		/// </summary>
		public static ConnectionFactory GetRabbitConnectionFactory()
		{
			var factory = new ConnectionFactory();
			factory.HostName = ConfigurationManager.AppSettings["RabbitMQ.HostName"];
			int port;
			if (int.TryParse(ConfigurationManager.AppSettings["RabbitMQ.Port"], out port))
				factory.Port = port;
			var value = ConfigurationManager.AppSettings["RabbitMQ.VirtualHost"];
			if (!string.IsNullOrEmpty(value))
				factory.VirtualHost = value;
			value = ConfigurationManager.AppSettings["RabbitMQ.UserName"];
			if (!string.IsNullOrEmpty(value))
				factory.UserName = value;
			value = ConfigurationManager.AppSettings["RabbitMQ.Password"];
			if (!string.IsNullOrEmpty(value))
				factory.Password = value;
			return factory;
		}

		/// <summary>
		/// The name the server gives itself in the messages it sends (appSettings ApplicationName); null when not set.
		/// </summary>
		public static string GetApplicationName()
		{
			var value = ConfigurationManager.AppSettings["ApplicationName"];
			return string.IsNullOrEmpty(value) ? null : value;
		}

		/// <summary>
		/// Minutes between the passes of RabbitSendObjectHolder's thread (appSettings
		/// RabbitSendObjectHolderLoopTimeoutInMins); 5 when not set.
		/// </summary>
		public static int GetRabbitSendObjectHolderLoopTimeoutInMins()
		{
			int value;
			return int.TryParse(ConfigurationManager.AppSettings["RabbitSendObjectHolderLoopTimeoutInMins"], out value) && value > 0 ? value : 5;
		}
	}
}
