using System;
using System.Collections.Concurrent;
using System.Threading;
using RabbitMQ.Client.Events;

namespace RabbitMQ.Client.MessagePatterns
{
	/// <summary>
	/// Stand-in for RabbitMQ.Client 5's SimpleRpcClient (its MessagePatterns namespace is gone from RabbitMQ.Client 6,
	/// which 009 uses): an RPC over AMQP, as AttachmentsProcessHandler's RPCClient calls it. Call publishes the request
	/// to the queue (the default exchange, routing key = queue name) with ReplyTo = a private reply queue of its own and
	/// a fresh CorrelationId, and waits for the answer that carries that CorrelationId; after TimeoutMilliseconds it
	/// raises TimedOut and returns null, and when the reply subscription is shut down it raises Disconnected and returns
	/// null.
	/// </summary>
	public class SimpleRpcClient : IDisposable
	{
		private readonly IModel model;
		private readonly string queueName;
		private readonly BlockingCollection<BasicDeliverEventArgs> replies = new BlockingCollection<BasicDeliverEventArgs>();
		private string replyQueue;
		private string consumerTag;
		private volatile bool disconnected;

		public SimpleRpcClient(IModel model, string queueName)
		{
			this.model = model;
			this.queueName = queueName;
		}

		/// <summary>How long Call waits for the answer (Timeout.Infinite: without limit).</summary>
		public int TimeoutMilliseconds { get; set; } = Timeout.Infinite;

		/// <summary>Raised when no answer came in TimeoutMilliseconds.</summary>
		public event EventHandler TimedOut;

		/// <summary>Raised when the reply subscription was shut down while waiting.</summary>
		public event EventHandler Disconnected;

		/// <summary>Sends the request and returns the answer (its body copied), or null on a time-out or disconnection.</summary>
		public BasicDeliverEventArgs Call(IBasicProperties requestProperties, byte[] body)
		{
			Subscribe();
			string correlationId = Guid.NewGuid().ToString();
			requestProperties.ReplyTo = replyQueue;
			requestProperties.CorrelationId = correlationId;
			model.BasicPublish(string.Empty, queueName, requestProperties, body);

			DateTime? deadline = TimeoutMilliseconds == Timeout.Infinite ? (DateTime?)null : DateTime.UtcNow.AddMilliseconds(TimeoutMilliseconds);
			while (true)
			{
				int wait = deadline == null ? 1000 : (int)Math.Max(0, Math.Min(1000, (deadline.Value - DateTime.UtcNow).TotalMilliseconds));
				if (replies.TryTake(out BasicDeliverEventArgs reply, wait))
				{
					if (reply.BasicProperties != null && reply.BasicProperties.CorrelationId == correlationId)
						return reply;
					continue;
				}
				if (disconnected)
				{
					Disconnected?.Invoke(this, EventArgs.Empty);
					return null;
				}
				if (deadline != null && DateTime.UtcNow >= deadline.Value)
				{
					TimedOut?.Invoke(this, EventArgs.Empty);
					return null;
				}
			}
		}

		private void Subscribe()
		{
			if (consumerTag != null)
				return;
			replyQueue = model.QueueDeclare().QueueName;
			var consumer = new EventingBasicConsumer(model);
			// the body is only valid during the event: keep a copy
			consumer.Received += (sender, e) => replies.Add(new BasicDeliverEventArgs(e.ConsumerTag, e.DeliveryTag, e.Redelivered,
				e.Exchange, e.RoutingKey, e.BasicProperties, e.Body.ToArray()));
			consumer.Shutdown += (sender, e) => disconnected = true;
			consumerTag = model.BasicConsume(replyQueue, true, consumer);
		}

		public void Dispose()
		{
			if (consumerTag != null && model.IsOpen)
				model.BasicCancel(consumerTag);
			consumerTag = null;
		}
	}
}
