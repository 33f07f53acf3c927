/*
 * Saves one unsent RABBIT_SEND_OBJECT row through the server and waits for the holder's loop to
 * publish it. The test declares a fresh queue on the fixture's broker and polls the row's state in
 * the database until it becomes 1. It then takes the message off the queue and compares its body
 * and type with the row.
 */
using System;
using System.Text;
using System.Threading;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Processes;
using RabbitMQ.Client;
using VCLib.Remoting;
using Xunit;

namespace Server.Tests
{
	/// <summary>
	/// 009's RabbitSendObjectHolder on the server program: its loop thread publishes the RABBIT_SEND_OBJECT rows not
	/// sent yet to the broker and marks them sent; the row is read from PostgreSQL, the message from the broker.
	/// </summary>
	public class RabbitSendObjectHolderTests : IClassFixture<AkuzRabbitServerFixture>
	{
		private readonly AkuzRabbitServerFixture fixture;

		public RabbitSendObjectHolderTests(AkuzRabbitServerFixture fixture)
		{
			this.fixture = fixture;
			// Connects the remoting client to the fixture's server for each test instance.
			RemotingClient.Connect("127.0.0.1", fixture.Server.Port);
		}

		[Fact]
		public void LoopThreadPublishesANewRowToItsQueueAndMarksItSent()
		{
			// A unique queue name keeps runs from reading each other's messages.
			var queue = "akuz.test." + Guid.NewGuid().ToString("N");
			var factory = new ConnectionFactory { HostName = "127.0.0.1", Port = fixture.Broker.Port, UserName = "guest", Password = "guest" };
			using (var connection = factory.CreateConnection())
			using (var channel = connection.CreateModel())
			{
				// Declared as non-durable, non-exclusive and not auto-deleted, before the row is
				// saved, so the queue exists when the holder publishes.
				channel.QueueDeclare(queue, false, false, false, null);
				var row = RABBIT_SEND_OBJECT.GetInstance(true, new Apartment());
				row.QueueName.Value = queue;
				row.Content.Value = "<patient id=\"1\"/>";
				row.Type.Value = "PatientChanged";
				row.SendOrder.Value = 1;
				row.State.Value = 0;

				SaveProcess.Run(row);

				object state = null;
				var until = DateTime.UtcNow.AddSeconds(60);
				// Polls every half second for up to 60 seconds. On failure the assertion message
				// includes the last state read and the server log.
				while (DateTime.UtcNow < until && !IsSent(state))
				{
					Thread.Sleep(500);
					state = fixture.Server.Scalar("SELECT state FROM akuz.t_rabbit_send_object WHERE rabbitsendobjectid = @p0", row.PrimaryKey);
				}
				Assert.True(IsSent(state), "state " + state + "\n" + fixture.Server.Log);
				Assert.NotNull(fixture.Server.Scalar("SELECT senddatetime FROM akuz.t_rabbit_send_object WHERE rabbitsendobjectid = @p0", row.PrimaryKey) as DateTime?);
				// The get is auto-acknowledged, so the message is removed from the queue as it is
				// read.
				var message = channel.BasicGet(queue, true);
				Assert.NotNull(message);
				Assert.Equal("<patient id=\"1\"/>", Encoding.UTF8.GetString(message.Body.ToArray()));
				Assert.Equal("PatientChanged", message.BasicProperties.Type);
			}
		}

		/// <summary>State 1: sent (the holder writes 2 when publishing failed).</summary>
		private static bool IsSent(object state)
		{
			// The state may come back as null or DBNull; only the value 1 counts as sent.
			return state != null && !(state is DBNull) && Convert.ToInt32(state) == 1;
		}
	}
}
