using System;
using System.IO;

namespace Server.Tests
{
	/// <summary>
	/// A RabbitMQ broker and the server program with 009's components on a database of its own (as
	/// AkuzServerFixture), whose RabbitSendObjectHolder publishes to that broker and looks for new rows every second;
	/// the server's appSettings UseRabbitMQ and RabbitMQ.HostName, RabbitMQ.Port name that broker too (ServicesProcessHandler
	/// sends clinical documents through them), and LisProcessHolder's reply exchange is ReplyExchange.
	/// </summary>
	public sealed class AkuzRabbitServerFixture : IDisposable
	{
		public AkuzRabbitServerFixture()
		{
			// the deployed database that the server's is copied from, made (if not yet) by a server without these appSettings
			SchemaTemplate.Template(AkuzServerFixture.Schemas);
			Broker = new RabbitBroker();
			try
			{
				// the server reads appSettings from its .config only (not from the command line): they are added to it
				// for the start, and the file is given back once the server has read it
				var config = Path.Combine(Path.GetDirectoryName(typeof(AkuzRabbitServerFixture).Assembly.Location), "AKUZ.Server.exe.config");
				var shipped = File.ReadAllText(config);
				File.WriteAllText(config, shipped.Replace("<appSettings>", "<appSettings><add key=\"UseRabbitMQ\" value=\"true\" /><add key=\"RabbitMQ.HostName\" value=\"127.0.0.1\" /><add key=\"RabbitMQ.Port\" value=\"" + Broker.Port + "\" />"));
				try
				{
					Server = new AkuzServerFixture("\"AKUZ.RabbitSendObjectHolder.ConnectionString=" + Broker.HolderConnectionString + "\" AKUZ.RabbitSendObjectHolder.LoopTimeoutInSec=1 AKUZ.LisProcessHolder.ReplyExchangeName=" + ReplyExchange + " AKUZ.LisProcessHolder.ReplyQueueName=" + ReplyExchange + ".queue");
				}
				finally
				{
					File.WriteAllText(config, shipped);
				}
			}
			catch
			{
				Broker.Dispose();
				throw;
			}
		}

		/// <summary>LisProcessHolder's reply exchange: the results of referrals from other clinics go back through it.</summary>
		public const string ReplyExchange = "akuz.lis.reply";

		public RabbitBroker Broker { get; private set; }

		public AkuzServerFixture Server { get; private set; }

		public void Dispose()
		{
			try
			{
				Server.Dispose();
			}
			finally
			{
				Broker.Dispose();
			}
		}
	}
}
