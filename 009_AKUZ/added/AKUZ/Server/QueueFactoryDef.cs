using System;

namespace AKUZ.Server
{
	/// <summary>
	/// One queue of the AMPQ settings (RabbitMQHolder.GetQueueFactoryDefs): the queue, its server and login, the
	/// process that each message runs, the exchange that failed messages go to, the connection timeouts, the fetch
	/// mode and the number of consumers and of messages fetched ahead.
	/// </summary>
	public class QueueFactoryDef
	{
		public string queueName;
		public string hostName;
		public string userName;
		public string password;
		public string virtualHost;
		public string processName;
		public string errorExchange;
		public string requestedHeartbeat;
		public string socketReadTimeout;
		public string socketWriteTimeout;
		public string mode;
		public UInt16 consumerCount;
		public UInt16 prefetchCount;
	}
}
