using System.Collections.Generic;
using System.Configuration;
using RabbitMQ.Client;

namespace AKUZ.Server
{
	public partial class Configuration
	{
		/// <summary>
		/// The RabbitMQ broker of a named connection (the cash machines: "CashMachineProcess"): appSettings
		/// {name}.RabbitMQ.HostName, .Port, .VirtualHost, .UserName, .Password; a setting not given is the server's
		/// common one (RabbitMQ.*). With keep the factory is kept by name and given again on the next call.
		/// </summary>
		public static ConnectionFactory GetConnectionFactory(string name, bool keep)
		{
			ConnectionFactory factory;
			lock (typeof(Configuration))
			{
				if (keep && connectionFactories != null && connectionFactories.TryGetValue(name, out factory))
					return factory;
				factory = GetRabbitConnectionFactory();
				var value = ConfigurationManager.AppSettings[name + ".RabbitMQ.HostName"];
				if (!string.IsNullOrEmpty(value))
					factory.HostName = value;
				int port;
				if (int.TryParse(ConfigurationManager.AppSettings[name + ".RabbitMQ.Port"], out port))
					factory.Port = port;
				value = ConfigurationManager.AppSettings[name + ".RabbitMQ.VirtualHost"];
				if (!string.IsNullOrEmpty(value))
					factory.VirtualHost = value;
				value = ConfigurationManager.AppSettings[name + ".RabbitMQ.UserName"];
				if (!string.IsNullOrEmpty(value))
					factory.UserName = value;
				value = ConfigurationManager.AppSettings[name + ".RabbitMQ.Password"];
				if (!string.IsNullOrEmpty(value))
					factory.Password = value;
				if (keep)
				{
					if (connectionFactories == null)
						connectionFactories = new Dictionary<string, ConnectionFactory>();
					connectionFactories[name] = factory;
				}
			}
			return factory;
		}

		/// <summary>
		/// The routing key the cash-machine receipts are published with (appSettings CashMachine.RoutingKey);
		/// "CashMachine" when not set.
		/// </summary>
		public static string GetRoutingKey()
		{
			var value = ConfigurationManager.AppSettings["CashMachine.RoutingKey"];
			return string.IsNullOrEmpty(value) ? "CashMachine" : value;
		}
	}
}
