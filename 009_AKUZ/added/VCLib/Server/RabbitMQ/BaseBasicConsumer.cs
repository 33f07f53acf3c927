using System;
using PriteTra.Common;
using RabbitMQ.Client;
using VCLib.Common;
using VCLib.Common.Logging;

namespace VCLib.Server.RabbitMQ
{
	/// <summary>
	/// A consumer of one AMQP queue working for a server component (SchemaComponent): Start connects with the
	/// factory and takes the queue's messages, each handed to Process as a BasicGetResult on the client's delivery
	/// thread (the factory's ConsumerDispatchConcurrency runs several at once); true acknowledges the message, false
	/// returns it to the queue. A message whose Process throws goes to the error exchange when one is given (routing
	/// key: the queue), else back to the queue. Stop closes the channel and the connection. Kept in 009, the only
	/// part that uses it, because the framework assembly does not reference RabbitMQ.Client.
	/// </summary>
	public abstract class BaseBasicConsumer<T>
	{
		private readonly object sync = new object();
		private readonly global::RabbitMQ.Client.ConnectionFactory connectionFactory;
		private global::RabbitMQ.Client.IConnection connection;
		private global::RabbitMQ.Client.IModel channel;

		protected BaseBasicConsumer(T component, string queueName, global::RabbitMQ.Client.ConnectionFactory connectionFactory, string errorExchange = null)
		{
			SchemaComponent = component;
			QueueName = queueName;
			ErrorExchange = errorExchange;
			this.connectionFactory = connectionFactory;
		}

		public T SchemaComponent { get; private set; }

		public string QueueName { get; private set; }

		public string ErrorExchange { get; private set; }

		/// <summary>
		/// Handles one message: true when it is done with (acknowledged), false when it must go back to the queue.
		/// </summary>
		public abstract bool Process(global::RabbitMQ.Client.BasicGetResult e);

		/// <summary>
		/// One consumer that takes one message at a time.
		/// </summary>
		public void Start()
		{
			Start(1, 1);
		}

		/// <summary>
		/// consumerCount consumers on one channel, the broker sending at most prefetchCount unacknowledged messages.
		/// </summary>
		public void Start(ushort prefetchCount, ushort consumerCount)
		{
			lock (sync)
			{
				connection = connectionFactory.CreateConnection();
				channel = connection.CreateModel();
				channel.BasicQos(0, prefetchCount, false);
				for (int i = 0; i < Math.Max(1, (int)consumerCount); i++)
				{
					var consumer = new global::RabbitMQ.Client.Events.EventingBasicConsumer(channel);
					consumer.Received += OnReceived;
					channel.BasicConsume(QueueName, false, consumer);
				}
			}
		}

		public void Stop()
		{
			lock (sync)
			{
				if (channel != null)
				{
					if (channel.IsOpen)
						channel.Close();
					channel = null;
				}
				if (connection != null)
				{
					if (connection.IsOpen)
						connection.Close();
					connection = null;
				}
			}
		}

		private void OnReceived(object sender, global::RabbitMQ.Client.Events.BasicDeliverEventArgs ea)
		{
			var model = ((global::RabbitMQ.Client.IBasicConsumer)sender).Model;
			var message = new global::RabbitMQ.Client.BasicGetResult(ea.DeliveryTag, ea.Redelivered, ea.Exchange, ea.RoutingKey, 0,
				ea.BasicProperties, ea.Body);
			bool done;
			try
			{
				done = Process(message);
			}
			catch (Exception ex)
			{
				TraceWrapper.WriteLine(string.Format("Очередь {0}: {1}", QueueName, ex), GetType().Name, LogLevel.Error);
				lock (sync)
				{
					if (!string.IsNullOrEmpty(ErrorExchange))
					{
						model.BasicPublish(ErrorExchange, QueueName, ea.BasicProperties, ea.Body);
						model.BasicAck(ea.DeliveryTag, false);
					}
					else
						model.BasicNack(ea.DeliveryTag, false, true);
				}
				return;
			}
			lock (sync)
			{
				if (done)
					model.BasicAck(ea.DeliveryTag, false);
				else
					model.BasicNack(ea.DeliveryTag, false, true);
			}
		}
	}
}
