/*
 * Publishes rows of AKUZ.RABBIT_SEND_OBJECT to RabbitMQ and records each send's outcome on the
 * row. OnStart builds a connection factory, opens one connection, stores the broker user name, and
 * starts the nested loop thread. If no host name is set, OnStart records an error state instead of
 * connecting. Each pass of the thread either logs that error state or calls SendRabbitSendObject
 * for a limited batch. SendRabbitSendObject publishes each row over a single channel and writes
 * back state 1 or 2. OnStop disposes the connection and clears the error state.
 */
using System;
using System.Collections.Generic;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Holders;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Processes.LowLevel;
using PriteTra.Threading;
using RabbitMQ.Client;
using VCLib.Common;
using VCLib.Server;

namespace AKUZ.Server
{
	/// <summary>
	/// Холдер отправки сообщений.
	/// </summary>
	public sealed class RabbitSendObjectHolder : HolderBase
	{
		/// <summary>
		/// Ключ холдера.
		/// </summary>
		public static readonly ComponentKey Key = new ComponentKey("AKUZ", "RabbitSendObjectHolder");

		/// <summary>
		/// Подключение.
		/// </summary>
		private IConnection Connection;

		/// <summary>
		/// Состояние последней выполненной попытки подключения.
		/// </summary>
		private string ConnectionErrorState { get; set; }


		/// <summary>
		/// Идентификатор пользователя.
		/// </summary>
		private string UserId;

		/// <summary>
		/// Поток отправки сообщений.
		/// </summary>
		private RabbitSendObjectThread RSOThread;

		/// <summary>
		/// Конструктор по умолчанию.
		/// </summary>
		public RabbitSendObjectHolder()
		{
			Description = "Холдер отправки RABBIT_SEND_OBJECT";

			// One thread object lives for the holder's lifetime; it reads the connection, user and
			// error state through this back-reference.
			this.RSOThread = new RabbitSendObjectThread(this);
		}

		/// <summary>
		/// Возвращает ссылочную целостность холдера.
		/// </summary>
		/// <returns>Ключи компонентов, от которых зависит холдер.</returns>
		public override IList<ComponentKey> GetReferences()
		{
			IList<ComponentKey> refs = base.GetReferences();
			refs.Add(ObjectDescriptionHolder.Key);
			refs.Add(ParametersHolder.Key);
			return refs;
		}

		/// <summary>
		/// Возвращает потоки холдера.
		/// </summary>
		/// <returns>Набор потоков холдера.</returns>
		public override Dictionary<string, SafeLoopThread> GetThreads()
		{
			Dictionary<string, SafeLoopThread> threads = base.GetThreads();
			// The thread is registered under its name "RabbitSendObjectThread".
			threads.Add(RSOThread.ThreadName, RSOThread);
			return threads;
		}


		/// <summary>
		/// Действия, выполняющиеся при старте холдера
		/// </summary>
		/// <param name="data">Данные для старта</param>
		protected override void OnStart(Dictionary<string, object> data)
		{
			base.OnStart(data);

			try
			{
				// A non-empty "ConnectionString" parameter takes precedence over the factory from
				// configuration.
				string connection_str = GetParameterValue("ConnectionString");

				ConnectionFactory cf;
				if (!string.IsNullOrEmpty(connection_str))
				{
					cf = CreateConnectionFactoryFromConnectionString(connection_str);
				}
				else
				{
					cf = Configuration.GetRabbitConnectionFactory();
				}

				if (!string.IsNullOrEmpty(cf.HostName))
				{
					// Stored so every published message carries the user name the connection
					// authenticated with.
					this.UserId = cf.UserName;
					this.Connection = cf.CreateConnection(string.Format("AKUZ|{0}|RabbitSendObjectHolder", BaseConfiguration.ServerID));
				}
				else
				{
					this.ConnectionErrorState = "Не задан HostName.";
				}
				// Reached even when HostName is empty, so the thread can report the error state.
				// It is not reached when parsing or CreateConnection throws, so then no sending
				// starts.
				RSOThread.Start();
			}
			catch (Exception ex)
			{
				TraceWrapper.WriteLine(string.Format("Ошибка создания подключения ({0}).", ex), "RabbitSendObjectHolder", VCLib.Common.Logging.LogLevel.Error);
			}
		}

		/// <summary>
		/// Действия, выполняющиеся при остановки холдера
		/// </summary>
		protected override void OnStop()
		{
			this.Connection?.Dispose();
			this.Connection = null;

			// Cleared so a later start re-evaluates the settings from scratch.
			this.ConnectionErrorState = null;

			base.OnStop();
		}

		/// <summary>
		/// Создает подключение из параметров.
		/// </summary>
		/// <param name="settings">Строка подключения.</param>
		/// <returns>Фабрика подключений.</returns>
		internal static ConnectionFactory CreateConnectionFactoryFromConnectionString(string settings)
		{
			ConnectionFactory connectionFactory = new ConnectionFactory();
			// Entries apply in order and later ones overwrite earlier ones. Unknown keys are
			// skipped. Example: "Server = h;port=5672;user=u;password=a=b" gives HostName "h",
			// Port 5672, UserName "u" and Password "a=b".
			foreach (string entry in settings.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries))
			{
				// Only the first '=' separates the key from the value, so a value (such as a
				// password) may itself contain '='. An entry with an empty value, like "user=",
				// is silently ignored.
				string[] parameters = entry.Split(new string[] { "=" }, 2, StringSplitOptions.RemoveEmptyEntries);
				if (parameters.Length == 2)
				{
					// Keys are trimmed and lowercased, so "Server" and " server " both match.
					string name = parameters[0].Trim().ToLower();
					string value = parameters[1].Trim();

					switch (name)
					{
						case "uri":
							// Setting Uri also fills the host, port and credentials from it. A
							// later "server" or "user" entry then replaces those parts.
							connectionFactory.Uri = new Uri(value);
							break;
						case "server":
						case "hostname":
							connectionFactory.HostName = value;
							break;
						case "vhost":
						case "virtualhost":
							connectionFactory.VirtualHost = value;
							break;
						case "port":
							// A non-numeric port makes int.Parse throw, which is caught and logged
							// by OnStart.
							connectionFactory.Port = int.Parse(value);
							break;
						case "user":
							connectionFactory.UserName = value;
							break;
						case "password":
							connectionFactory.Password = value;
							break;
					}
				}
			}

			return connectionFactory;
		}

		/// <summary>
		/// Отправка сообщений.
		/// </summary>
		/// <param name="cc">Условие отбора.</param>
		/// <param name="top">Количество отправляемых объектов.</param>
		private void SendRabbitSendObject(Criteria cc, int top)
		{
			Query q = new Query("AKUZ.RABBIT_SEND_OBJECT");
			if (cc != null)
			{
				Criteria crit = new Criteria();
				crit.Add(cc);
				q.Condition = crit;
			}
			// Limits the batch to the "SentObjectsCount" parameter read by the thread.
			q.Top = top;
			q.AddLexemToOrderBy(RABBIT_SEND_OBJECT.siaSendOrder);
			PriteTra.Common.QueryResult qr = q.Run();
			// An empty result returns before any channel is opened.
			if (qr.Count == 0)
			{
				return;
			}

			// One channel is shared by the whole batch and disposed after it.
			using (var Model = Connection.CreateModel())
			{
				foreach (RABBIT_SEND_OBJECT obj in qr)
				{
					// Локально try-finally на каждый объект, чтобы не сломался цикл.
					try
					{
						PathsCollection paths = new PathsCollection();
						paths.Add(new Path(RABBIT_SEND_OBJECT.siaContentEncoding));
						paths.Add(new Path(RABBIT_SEND_OBJECT.siaContent));
						paths.Add(new Path(RABBIT_SEND_OBJECT.siaMessageID));
						paths.Add(new Path(RABBIT_SEND_OBJECT.siaQueueName));
						paths.Add(new Path(RABBIT_SEND_OBJECT.siaType));
						paths.Add(new Path(RABBIT_SEND_OBJECT.siaUserID));
						paths.Add(new Path(RABBIT_SEND_OBJECT.siaRoutingKey));
						paths.Add(new Path(RABBIT_SEND_OBJECT.siaCorrelationId));
						// Only these attributes are loaded before the message is built.
						obj.FetchAttributes = paths;
						obj.Fetch(false);

						System.Text.Encoding enc = System.Text.Encoding.UTF8;
						// A null encoding means UTF-8. An unknown encoding name throws, and the
						// row is marked as failed.
						if (!obj.ContentEncoding.IsNull)
						{
							enc = System.Text.Encoding.GetEncoding(obj.ContentEncoding.Value);
						}
						byte[] message_bytes = enc.GetBytes(obj.Content.Value);

						var props = Model.CreateBasicProperties();
						// AMQP timestamps are whole seconds since the Unix epoch in UTC; for
						// example 00:01:30 UTC on that epoch day gives 90.
						props.Timestamp = new AmqpTimestamp((long)DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1)).TotalSeconds);
						// Asks the broker to store the message durably.
						props.Persistent = true;
						// With no MessageID on the row, its primary key string identifies the
						// message.
						props.MessageId = obj.MessageID.Value ?? obj.PrimaryKeyAsString;

						if (Configuration.GetApplicationName() != null)
						{
							props.AppId = Configuration.GetApplicationName();
						}

						props.ContentType = "Xml";
						props.Headers = null;
						props.Type = obj.Type.Value;
						props.UserId = this.UserId;
						if (!obj.CorrelationId.IsNull)
						{
							props.CorrelationId = obj.CorrelationId.Value;
						}
						// The header names the charset actually used, such as "utf-8".
						props.ContentEncoding = enc.WebName.ToString();

						// With a routing key, QueueName is used as the exchange name. Without one,
						// the default exchange "" delivers straight to the queue named by
						// QueueName.
						if (!string.IsNullOrEmpty(obj.RoutingKey.Value))
						{
							Model.BasicPublish(obj.QueueName.Value, obj.RoutingKey.Value, props, message_bytes);
							obj.State.Value = 1;
							obj.SendDateTime.Value = LocalConfiguration.GetDateTime();
						}
						else
						{
							Model.BasicPublish("", obj.QueueName.Value, props, message_bytes);
							obj.State.Value = 1;
							obj.SendDateTime.Value = LocalConfiguration.GetDateTime();
						}
					}
					catch (Exception ex)
					{
						TraceWrapper.WriteLine("RabbitSendObjectThread: " + ex.Message, "RabbitSendObjectHolder", VCLib.Common.Logging.LogLevel.Error);
						// State 2 records the failure; the loop moves on to the next row.
						obj.State.Value = 2;
					}
					finally
					{
						// Runs in finally so the new state and send time are saved whether or not
						// the publish succeeded. If this update throws, the exception leaves the
						// batch and the thread's catch logs it.
						KernelUpdateProcess.Create(obj).Run();
					}
				}
			}
		}

		/// <summary>
		/// Поток отправки объектных двойников.
		/// </summary>
		private class RabbitSendObjectThread : SafeLoopThread
		{
			private RabbitSendObjectHolder holder;

			public RabbitSendObjectThread(RabbitSendObjectHolder holder)
				: base("RabbitSendObjectThread")
			{
				this.holder = holder;
			}

			protected override bool Loop(out TimeSpan timeout)
			{
				// Used as the wait when a pass fails before the timeout parameter is read.
				int timeout_s = 60;

				// Security checks are bypassed only for this pass and restored in finally, even on
				// error.
				SecurityManager.BypassSecurity = true;
				try
				{
					if (holder.ConnectionErrorState != null)
					{
						TraceWrapper.WriteLine(string.Format("Поток отправки остановлен. Параметры подключения заданы неверно - {0}.", holder.ConnectionErrorState), "RabbitSendObjectHolder", VCLib.Common.Logging.LogLevel.Error);
						// Returns false without sending while the connection settings are invalid.
						return false;
					}

					Criteria crit = new Criteria();
					// The criterion pairs State with the constant 1, the same value a successful
					// publish writes back.
					crit.Add(new Criterion(RABBIT_SEND_OBJECT.sichState, new ConstOperand(1), true));

					ComponentInfo ci = holder.CI;
					int top = ci.GetParameterValueInt("SentObjectsCount", 100);
					// The default wait is 60 times the configured minutes; for example, 5 minutes
					// gives 300 seconds unless "LoopTimeoutInSec" is set.
					timeout_s = ci.GetParameterValueInt("LoopTimeoutInSec", 60 * Configuration.GetRabbitSendObjectHolderLoopTimeoutInMins());
					using (ApartmentContext actx = new ApartmentContext(true))
					{
						holder.SendRabbitSendObject(crit, top);
					}
				}
				catch (Exception ex)
				{
					TraceWrapper.WriteLine("RabbitSendObjectThread: " + ex.Message, "RabbitSendObjectHolder", VCLib.Common.Logging.LogLevel.Error);
				}
				finally
				{
					SecurityManager.BypassSecurity = false;

					// Ждать для следующей попытки.
					timeout = TimeSpan.FromSeconds(timeout_s);
				}

				// Returns true after every pass that got past the error-state check, including
				// passes whose exception was logged.
				return true;
			}
		}
	}
}
