using System;

namespace Server.Tests
{
	/// <summary>
	/// A RabbitMQ broker and the server program with 009's components on a database of its own (as
	/// AkuzServerFixture), whose RabbitSendObjectHolder publishes to that broker and looks for new rows every second.
	/// </summary>
	public sealed class AkuzRabbitServerFixture : IDisposable
	{
		public AkuzRabbitServerFixture()
		{
			Broker = new RabbitBroker();
			try
			{
				Server = new AkuzServerFixture("\"AKUZ.RabbitSendObjectHolder.ConnectionString=" + Broker.HolderConnectionString + "\" AKUZ.RabbitSendObjectHolder.LoopTimeoutInSec=1");
			}
			catch
			{
				Broker.Dispose();
				throw;
			}
		}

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
