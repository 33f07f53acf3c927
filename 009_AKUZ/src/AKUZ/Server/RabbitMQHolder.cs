/*
 * Reads AMQP queue settings from the application config plus a local parameter and turns each
 * queue entry into a definition keyed by queue name. On start it creates one listener per
 * definition. A listener either polls the queue with BasicGet on a loop thread or subscribes as a
 * push consumer. Both kinds hand each message to a named process, send a JSON reply when the
 * process returns a message object, ack on a true result and otherwise reject, optionally copying
 * the message to an error exchange first. OnLoad must run before OnStart, which reads the loaded
 * definitions back, and OnStop stops every listener that started, in parallel.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using PriteTra.Common;
using PriteTra.Common.Holders;
using PriteTra.Description;
using PriteTra.Threading;
using AKUZ.Entities;
using VCLib.Common;
using VCLib.Diagnostics;
using VCLib.Entities.Holders;
using VCLib.SDProcessing;
using VCLib.Server;
using RabbitMQ.Client;
using AKUZ.MessageObjects;
using Newtonsoft.Json;

#region namespace AKUZ.Server
namespace AKUZ.Server
{
    #region RabbitMQHolder
    public sealed class RabbitMQHolder : CachedDataHolder<String, QueueFactoryDef>
    {
        public static readonly ComponentKey Key = new ComponentKey("AKUZ", "RabbitMQHolder");

        #region QueueFactory
        /// <summary>
        /// Polling listener. Each Loop call opens its own connection and channel, takes messages
        /// one at a time until the queue is empty or a message fails, then disposes both and writes
        /// the pause to wait into timeout. Automatic recovery is switched off, so a dropped
        /// connection surfaces as an exception inside Loop, which then reports a 60 second pause.
        /// </summary>
        private class QueueFactory : SafeLoopThread, IQueueFactory
        {
            public string QueueName { get; protected set; }

            protected string HostName;
            protected string UserName;
            protected string Password;
            protected string VirtualHost;
            protected string ProcessName;
            protected string ErrorExchange;

            protected ConnectionFactory ConnectionFactory;

            public QueueFactory(string hostName, string userName, string password, string virtualHost, string queueName, string processName, string errorExchange, string requestedHeartbeat, string socketReadTimeout, string socketWriteTimeout)
                : base("RabbitMQHolderThread")
            {
                this.HostName = hostName;
                this.UserName = userName;
                this.Password = password;
                this.VirtualHost = virtualHost;

                this.QueueName = queueName;
                this.ProcessName = processName;
                this.ErrorExchange = errorExchange;

                // Only the connection factory is built here; nothing connects until Loop runs.
                this.ConnectionFactory = new ConnectionFactory() { HostName = hostName, UserName = userName, Password = password, AutomaticRecoveryEnabled = false };
                // A null virtual host keeps the library default, while an empty string is still
                // assigned as given.
                if (this.VirtualHost != null)
                {
                    this.ConnectionFactory.VirtualHost = this.VirtualHost;
                }

                // Values are seconds. A blank or unparsable value, or one outside 0..65535, leaves
                // the library default: "30" gives 30 s, "-5" and "abc" are skipped.
                if (!String.IsNullOrEmpty(requestedHeartbeat) && UInt16.TryParse(requestedHeartbeat, out var rh))
                {
                    this.ConnectionFactory.RequestedHeartbeat = TimeSpan.FromSeconds(rh);
                }

                // Same rule with Int32 parsing, so "15" sets 15 seconds and blank or non-numeric
                // text keeps the default.
                if (!String.IsNullOrEmpty(socketReadTimeout) && Int32.TryParse(socketReadTimeout, out var srt))
                {
                    this.ConnectionFactory.SocketReadTimeout = TimeSpan.FromSeconds(srt);
                }

                if (!String.IsNullOrEmpty(socketWriteTimeout) && Int32.TryParse(socketWriteTimeout, out var swt))
                {
                    this.ConnectionFactory.SocketWriteTimeout = TimeSpan.FromSeconds(swt);
                }
            }

            protected override bool Loop(out TimeSpan timeout)
            {
                // The flag stays set for the whole pass and is cleared in finally, even when
                // connecting throws.
                SecurityManager.BypassSecurity = true;
                try
                {
                    // Default pause after a pass, used when the queue is drained or a message
                    // fails without a loop_timeout.
                    TimeSpan ts = TimeSpan.FromSeconds(1);
                    using (var connection = this.ConnectionFactory.CreateConnection())
                    using (var model = connection.CreateModel())
                    {
                        // Bounds how long channel operations wait for the broker's reply, which
                        // matters when a single pass holds the channel open for a long time.
                        model.ContinuationTimeout = TimeSpan.FromMinutes(30);
                        // Keeps taking messages until the thread is stopped or a break ends the
                        // pass; each break disposes the channel and connection.
                        while (base.Started)
                        {
                            // autoAck is false, so the message stays unacknowledged until BasicAck
                            // or BasicReject. A null result means the queue is empty.
                            BasicGetResult e = model.BasicGet(this.QueueName, false);
                            if (e == null)
                            {
                                break;
                            }
                            try
                            {
                                object result;
                                TimeSpan? tsObj;
                                using (new ApartmentContext(true))
                                {
                                    // Run returns a dictionary. The entry keyed by the process
                                    // object itself is the outcome, and "loop_timeout" may carry a
                                    // pause to use after a failed message.
                                    VCLib.Common.Process p = new VCLib.Common.Process(ProcessName, e);
                                    var result_dict = p.Run();
                                    result = result_dict[p];
                                    // The as-cast gives null when the entry isn't a TimeSpan, so
                                    // the 1 second default stays.
                                    tsObj = result_dict["loop_timeout"] as TimeSpan?;
                                }
                                // A message object is sent back only when the sender gave ReplyTo.
                                // Otherwise it is neither a reply nor a bool, so it falls through
                                // to the reject path below.
                                if (result is IMessageObject response && !String.IsNullOrEmpty(e.BasicProperties.ReplyTo))
                                {
                                    //система ждет ответа(письма)
                                    var messageProperties = model.CreateBasicProperties();
                                    messageProperties.CorrelationId = e.BasicProperties.CorrelationId;
                                    // Unix time in whole seconds, e.g. 1970-01-01 00:01:40 UTC
                                    // gives 100.
                                    messageProperties.Timestamp = new AmqpTimestamp((long)DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1)).TotalSeconds);
                                    messageProperties.Persistent = true;
                                    messageProperties.AppId = "Cyrizo.AKUZ";
                                    messageProperties.ContentType = "JSON";
                                    messageProperties.Headers = null;
                                    messageProperties.UserId = this.UserName;
                                    messageProperties.Type = response.GetType().Name;
                                    string content_= Newtonsoft.Json.JsonConvert.SerializeObject(response.GetJsonObject(), Newtonsoft.Json.Formatting.None);
                                    try
                                    {
                                        // With the default exchange, the routing key is the name
                                        // of the destination queue, so the reply goes straight to
                                        // the queue named in ReplyTo. A publish failure is only
                                        // logged, and the message is still acked below.
                                        model.BasicPublish(String.Empty, e.BasicProperties.ReplyTo, messageProperties, Encoding.UTF8.GetBytes(content_));
                                    }
                                    catch (Exception ex)
                                    {
                                        TraceWrapper.WriteLine($"RabbitMQHolder [{QueueName}]: RpcPublishError - ReplyTo={e.BasicProperties.ReplyTo}, CorrelationId={messageProperties.CorrelationId}, Timestamp={messageProperties.Timestamp}, Type={messageProperties.Type}, Content={content_}, Exception={ex}.");
                                    }
                                    result = true;// uhdateOk при отправке письма в ответ
                                }
                                // Only boolean true acks. false, null or any other type goes to
                                // the reject path.
                                if (result is bool isAck && isAck)
                                {
                                    try
                                    {
                                        // сообщение обработано ок, удалим его из очереди
                                        model.BasicAck(e.DeliveryTag, false);
                                        // Takes the next message on the same channel at once,
                                        // without a pause.
                                        continue;
                                    }
                                    catch (Exception ackEx)
                                    {
                                        TraceWrapper.WriteLine($"RabbitMQHolder [{this.QueueName}]: BasicAckException ({ackEx}).");
                                        // Leaving the loop disposes the channel, so an unacked
                                        // message goes back to the broker for redelivery.
                                        break;
                                    }
                                }
                                // True means the message went to the error exchange and was
                                // dropped from the queue, so polling goes on. False means it was
                                // requeued, so the pass ends and the pause becomes loop_timeout
                                // when the process gave one.
                                if (!handleNackException(null, e, model))
                                {
                                    if (tsObj != null)
                                    {
                                        ts = (TimeSpan)tsObj;
                                    }
                                    break;
                                }
                            }
                            catch (Exception ex)
                            {
                                // When the process throws, the pass always ends, whatever the
                                // helper returns, and the pause stays at 1 second.
                                handleNackException(ex, e, model);
                                break;
                            }
                        }
                    }
                    timeout = ts;
                }
                catch (Exception e)
                {
                    TraceWrapper.WriteLine($"RabbitMQHolder [{this.QueueName}]: Connection error ({e}).");
                    timeout = TimeSpan.FromSeconds(60);//пытаемся к очереди подключиться каждую минуту, если не разу не соединялись
                }
                finally
                {
                    SecurityManager.BypassSecurity = false;
                }
                return true;
            }

            /// <summary>
            /// Gathers one log entry for the failed message, rejects it and returns true when it
            /// was dropped rather than requeued.
            /// </summary>
            private bool handleNackException(Exception ex, BasicGetResult e, IModel channel)
            {
                var sb = new StringBuilder();
                sb.AppendLine($"RabbitMQHolder: Message Nack. Queue=[{QueueName}]. MessageType=[{e.BasicProperties.Type}].");
                if (ex != null)
                {
                    sb.AppendLine($"ProcessException: ({ex}).");
                }
                // Without an error exchange the message goes back to its own queue. With one, it
                // is copied there and then rejected without requeue.
                bool requeue = String.IsNullOrEmpty(ErrorExchange);
                if (!requeue)
                {
                    sb.AppendLine($"BasicPublish MessageType [{e.BasicProperties.Type}] on Exchange [{ErrorExchange}]");
                    try
                    {
                        // The broker checks the user-id property against the connection's user, so
                        // the original sender's id is replaced before republishing.
                        e.BasicProperties.UserId = this.UserName;
                        // The message Type is the routing key, or an empty key when Type is null;
                        // the original properties and body travel unchanged.
                        channel.BasicPublish(ErrorExchange, e.BasicProperties.Type ?? String.Empty, e.BasicProperties, e.Body);
                    }
                    catch (Exception errEx)
                    {
                        sb.AppendLine($"BasicPublishException MessageType [{e.BasicProperties.Type}], on Exchange [{ErrorExchange}]: ({errEx})");
                    }
                }
                try
                {
                    channel.BasicReject(e.DeliveryTag, requeue);
                }
                catch (Exception ackEx)
                {
                    sb.AppendLine($"BasicNackException on Queue [{QueueName}]: ({ackEx})");
                }
                TraceWrapper.WriteLine(sb.ToString());
                return !requeue; //из-за высоких требований к надежности обработки сообщений, при ошибке обработки сообщения, остановим чтение из очереди, вернем его снова в очередь и начнем чтение заново
            }

            /// <summary>
            /// TryStop waits up to ts for the loop thread to end; on a timeout this only logs.
            /// </summary>
            public virtual void Stop(TimeSpan ts)
            {
                if (!base.TryStop(ts))
                {
                    TraceWrapper.WriteLine("RabbitMQHolder: OnStop. MessageReceiveThread exit timeout.");
                }
            }

            /// <summary>
            /// Explicit interface member that forwards to the thread's Start, so the holder can
            /// start both listener kinds the same way.
            /// </summary>
            void IQueueFactory.Start()
            {
                base.Start();
            }
        }
        #endregion

        #region ConsumerQueueFactory
        /// <summary>
        /// Push listener. Start opens one connection and one channel, sets the prefetch limit and
        /// registers this object ConsumerCount times on that channel. After that the client library
        /// calls HandleBasicDeliver for each message, and Stop cancels the subscriptions and closes
        /// everything.
        /// </summary>
        private class ConsumerQueueFactory : DefaultBasicConsumer, IQueueFactory
        {
            private IConnection connection;
            public string QueueName { get; protected set; }

            protected string HostName;
            protected string UserName;
            protected string Password;
            protected string VirtualHost;
            protected string ProcessName;
            protected string ErrorExchange;
            protected string RequestedHeartbeat;
            protected string SocketReadTimeout;
            protected string SocketWriteTimeout;
            protected UInt16 PrefetchCount;
            protected UInt16 ConsumerCount;


            /// <summary>
            /// Only stores the settings; the connection is opened in Start.
            /// </summary>
            public ConsumerQueueFactory(string hostName, string userName, string password, string virtualHost, string queueName, UInt16 prefetchCount, UInt16 consumerCount, string processName, string errorExchange, string requestedHeartbeat, string socketReadTimeout, string socketWriteTimeout)
            {
                this.HostName = hostName;
                this.UserName = userName;
                this.Password = password;
                this.VirtualHost = virtualHost;

                this.QueueName = queueName;
                this.ProcessName = processName;
                this.ErrorExchange = errorExchange;

                this.RequestedHeartbeat = requestedHeartbeat;
                this.SocketReadTimeout = socketReadTimeout;
                this.SocketWriteTimeout = socketWriteTimeout;

                this.PrefetchCount = prefetchCount;
                this.ConsumerCount = consumerCount;
            }

            public void Start()
            {
                ConnectionFactory connectionFactory = new ConnectionFactory() { HostName = HostName, UserName = UserName, Password = Password };

                if (this.VirtualHost != null)
                {
                    connectionFactory.VirtualHost = this.VirtualHost;
                }

                if (!String.IsNullOrEmpty(RequestedHeartbeat) && UInt16.TryParse(RequestedHeartbeat, out var rh))
                {
                    connectionFactory.RequestedHeartbeat = TimeSpan.FromSeconds(rh);
                }

                if (!String.IsNullOrEmpty(SocketReadTimeout) && Int32.TryParse(SocketReadTimeout, out var srt))
                {
                    connectionFactory.SocketReadTimeout = TimeSpan.FromSeconds(srt);
                }

                if (!String.IsNullOrEmpty(SocketWriteTimeout) && Int32.TryParse(SocketWriteTimeout, out var swt))
                {
                    connectionFactory.SocketWriteTimeout = TimeSpan.FromSeconds(swt);
                }

                // The client-provided name joins the server id and queue name, so the connection
                // can be told apart on the broker.
                connection = connectionFactory.CreateConnection($"AKUZ|{VCLib.Server.BaseConfiguration.ServerID}|{QueueName}");

                var model = connection.CreateModel();
                // Size 0 means no byte limit. With global false, each consumer may hold at most
                // PrefetchCount unacked messages; e.g. prefetch 1 and 3 consumers allow up to 3
                // messages in flight on this channel.
                model.BasicQos(0, PrefetchCount, false);

                // Model is set before BasicConsume so that deliveries and the ack and reject calls
                // use this channel.
                this.Model = model;
                // Each BasicConsume call adds a separate subscription to the same queue;
                // ConsumerCount 0 subscribes none.
                for (int i = 0; i < ConsumerCount; i++)
                {
                    this.Model.BasicConsume(QueueName, false, this);
                }
            }

            /// <summary>
            /// timeout isn't used. The nested finally blocks dispose the channel and then the
            /// connection even when a cancel or dispose throws.
            /// </summary>
            public void Stop(TimeSpan timeout)
            {
                try
                {
                    IModel model = this.Model;
                    this.Model = null;
                    try
                    {
                        // ConsumerTags is kept by the base consumer from the consume-ok
                        // notifications.
                        foreach (string consumerTag in ConsumerTags)
                        {
                            model?.BasicCancel(consumerTag);
                        }
                    }
                    finally
                    {
                        model?.Dispose();
                    }
                }
                finally
                {
                    connection?.Dispose();
                    connection = null;
                }
            }

            /// <summary>
            /// Wraps the delivery in a BasicGetResult so the same process and reject helper as the
            /// polling path can take it. All failures are logged, and the consumer stays
            /// subscribed.
            /// </summary>
            public override void HandleBasicDeliver(string consumerTag, ulong deliveryTag,
                                    bool redelivered, string exchange, string routingKey,
                                    IBasicProperties properties, ReadOnlyMemory<byte> body)
            {
                SecurityManager.BypassSecurity = true;
                try
                {
                    // Read once so that the reply, ack and reject all use the same channel
                    // reference.
                    var model = this.Model;
                    var e = new BasicGetResult(deliveryTag, redelivered, exchange, routingKey, 1, properties, body);
                    try
                    {
                        object result;
                        using (new ApartmentContext(true))
                        {
                            VCLib.Common.Process p = new VCLib.Common.Process(ProcessName, e);
                            result = p.Run()[p];
                        }

                        if (result is IMessageObject response)
                        {
                            //система ждет ответа(письма)
                            var messageProperties = model.CreateBasicProperties();
                            messageProperties.CorrelationId = properties.CorrelationId;
                            messageProperties.Timestamp = new AmqpTimestamp((long)DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1)).TotalSeconds);
                            messageProperties.Persistent = true;
                            messageProperties.AppId = "Cyrizo.AKUZ";
                            messageProperties.ContentType = "JSON";
                            messageProperties.Headers = null;
                            messageProperties.UserId = this.UserName;
                            messageProperties.Type = response.GetType().Name;
                            string content_ = Newtonsoft.Json.JsonConvert.SerializeObject(response.GetJsonObject(), Newtonsoft.Json.Formatting.None);
                            try
                            {
                                model.BasicPublish(String.Empty, properties.ReplyTo, messageProperties, Encoding.UTF8.GetBytes(content_));
                            }
                            catch (Exception ex)
                            {
                                TraceWrapper.WriteLine($"RabbitMQHolder [{QueueName}]: RpcPublishError - ReplyTo={properties.ReplyTo}, CorrelationId={messageProperties.CorrelationId}, Timestamp={messageProperties.Timestamp}, Type={messageProperties.Type}, Content={content_}, Exception={ex}.");
                            }
                            result = true;// uhdateOk при отправке письма в ответ
                        }
                        // Only boolean true acks. An ack failure is logged, and the message stays
                        // unacked on the channel.
                        if (result is bool isAck && isAck)
                        {
                            try
                            {
                                // сообщение обработано ок, удалим его из очереди
                                model.BasicAck(e.DeliveryTag, false);
                            }
                            catch (Exception ackEx)
                            {
                                TraceWrapper.WriteLine($"RabbitMQHolder [{this.QueueName}]: BasicAckException ({ackEx}).");
                            }
                            return;
                        }
                        else
                        {
                            try
                            {
                                // Wrapped so that a failing reject is logged here instead of
                                // reaching the catch below, which would try to reject again.
                                this.handleNackException(null, e, model);
                            }
                            catch (Exception nackEx)
                            {
                                TraceWrapper.WriteLine($"RabbitMQHolder [{this.QueueName}]: BasicNackException ({nackEx}).");
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // If rejecting fails on this path, the outer catch logs it.
                        this.handleNackException(ex, e, model);
                    }
                }
                catch (Exception ex)
                {
                    TraceWrapper.WriteLine($"RabbitMQHolder [{this.QueueName}]: HandleBasicDeliver ({ex}).");
                }
                finally
                {
                    SecurityManager.BypassSecurity = false;
                }
            }

            public override void HandleBasicConsumeOk(string consumerTag)
            {
                base.HandleBasicConsumeOk(consumerTag);
                TraceWrapper.WriteLine($"RabbitMQHolder [{this.QueueName}]: BasicConsumeOk ({consumerTag}).");
            }

            public override void HandleModelShutdown(object model, ShutdownEventArgs reason)
            {
                base.HandleModelShutdown(model, reason);
                TraceWrapper.WriteLine($"RabbitMQHolder [{this.QueueName}]: ModelShutdown ({reason}).");
            }

            /// <summary>
            /// Same steps as the polling helper, but without a return value, because a push
            /// consumer keeps running whatever the outcome.
            /// </summary>
            private void handleNackException(Exception ex, BasicGetResult e, IModel channel)
            {
                var sb = new StringBuilder();
                sb.AppendLine($"RabbitMQHolder: Message Nack. Queue=[{QueueName}]. MessageType=[{e.BasicProperties.Type}].");
                if (ex != null)
                {
                    sb.AppendLine($"ProcessException: ({ex}).");
                }
                bool requeue = String.IsNullOrEmpty(ErrorExchange);
                if (!requeue)
                {
                    sb.AppendLine($"BasicPublish MessageType [{e.BasicProperties.Type}] on Exchange [{ErrorExchange}]");
                    try
                    {
                        e.BasicProperties.UserId = this.UserName;
                        channel.BasicPublish(ErrorExchange, e.BasicProperties.Type ?? String.Empty, e.BasicProperties, e.Body);
                    }
                    catch (Exception errEx)
                    {
                        sb.AppendLine($"BasicPublishException MessageType [{e.BasicProperties.Type}], on Exchange [{ErrorExchange}]: ({errEx})");
                    }
                }
                try
                {
                    channel.BasicReject(e.DeliveryTag, requeue);
                }
                catch (Exception ackEx)
                {
                    sb.AppendLine($"BasicNackException on Queue [{QueueName}]: ({ackEx})");
                }
                TraceWrapper.WriteLine(sb.ToString());
            }
        }
        #endregion

        #region IQueueFactory
        /// <summary>
        /// Common face of both listener kinds, so OnStart and OnStop can treat them alike.
        /// </summary>
        public interface IQueueFactory
        {
            string QueueName { get; }
            void Start();
            void Stop(TimeSpan timeout);
        }
        #endregion
        /// <summary>
        /// Set from the Features parameter in OnStart; it picks the listener kind for queues
        /// without a fetchmode.
        /// </summary>
        private bool ConsumerMode;
        /// <summary>
        /// Listeners that started; filled in OnStart and stopped in OnStop.
        /// </summary>
        private List<IQueueFactory> factories;
        public RabbitMQHolder()
        {
            Description = "Холдер взаимодействия с AMPQ Rabbit";
        }

        /// <summary>
        /// Adds the holders that this one depends on to the base list.
        /// </summary>
        public override IList<ComponentKey> GetReferences()
        {
            IList<ComponentKey> result = base.GetReferences();
            result.Add(ObjectDescriptionHolder.Key);
            result.Add(ParametersHolder.Key);
            result.Add(HolderSettingsHolder.Key);
            result.Add(LpuSettingsHolder.Key);
            result.Add(RabbitMQProcessHandler.Key);
            return result;
        }

        /// <summary>
        /// Entries are separated by "|", and each is parsed with GetSettings. For example,
        /// "queue=a;server=h;user=u;password=p;prefetchcount=5" gives queue a, process
        /// "RabbitMQCommand", consumerCount 1 and prefetchCount 5. A missing queue, server, user or
        /// password throws KeyNotFoundException, a repeated queue name throws ArgumentException,
        /// and a non-numeric count throws FormatException.
        /// </summary>
        public static Dictionary<string, QueueFactoryDef> GetQueueFactoryDefs(string ampqSettings)
        {
            //queue=number-response;server=service;user=<user>;password=<password>|queue=numberAutoWlp-auto-response;server=service;user=<user>;password=<password>;process=RabbitMQCommandAutoWlp

            string[] datas = ampqSettings.Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries);
            Dictionary<string, QueueFactoryDef> result = new Dictionary<string, QueueFactoryDef>(datas.Length);
            foreach (string data in datas)
            {
                var settings = GetSettings(data);
                QueueFactoryDef def = new QueueFactoryDef
                {
                    queueName = settings["queue"],
                    hostName = settings["server"],
                    userName = settings["user"],
                    password = settings["password"],
                    virtualHost = settings.TryGetValue("vhost", out var vhost) ? vhost : null,
                    processName = settings.TryGetValue("process", out var process) ? process : "RabbitMQCommand",
                    errorExchange = settings.TryGetValue("errorexchange", out var errorexchange) ? errorexchange : null,
                    requestedHeartbeat = settings.TryGetValue("requestedheartbeat", out var requestedheartbeat) ? requestedheartbeat : null,
                    socketReadTimeout = settings.TryGetValue("socketreadtimeout", out var socketreadtimeout) ? socketreadtimeout : null,
                    socketWriteTimeout = settings.TryGetValue("socketwritetimeout", out var socketwritetimeout) ? socketwritetimeout : null,
                    mode = settings.TryGetValue("fetchmode", out var mode) ? mode : null,
                    consumerCount = settings.TryGetValue("consumercount", out var cc) ? UInt16.Parse(cc) : (UInt16)1,
                    prefetchCount = settings.TryGetValue("prefetchcount", out var pc) ? UInt16.Parse(pc) : (UInt16)1
                };
                // Keyed by queue name, so each queue gets at most one listener.
                result.Add(def.queueName, def);
            }
            return result;
        }

        public static Dictionary<string, string> GetSettings(string settings)
        {
            Dictionary<string, string> result = new Dictionary<string, string>();
            // Empty segments such as those made by ";;" are skipped.
            string[] datas = settings.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string data in datas)
            {
                // Empty pieces are dropped as well, so "=x" yields only "x", which becomes a key
                // with an empty value.
                string[] array = data.Split(new string[] { "=" }, 2, StringSplitOptions.RemoveEmptyEntries);
                // Keys are trimmed and lower-cased, so matching is case-insensitive. Values keep
                // their case. Only the first "=" splits, so a value may itself contain "=".
                // A key without a value maps to an empty string, and a repeated key keeps
                // the last value.
                result[array[0].Trim().ToLower()] = array.Length > 1 ? array[1].Trim() : String.Empty;
            }
            return result;
        }

        /// <summary>
        /// The AppSettings entry comes first, and the local parameter is appended after a "|". A
        /// queue named in both sources makes GetQueueFactoryDefs throw on the duplicate key.
        /// </summary>
        protected override void OnLoad(Dictionary<string, object> data)
        {
            base.OnLoad(data);
            string baseParameter = System.Configuration.ConfigurationManager.AppSettings["AMPQ"];
            string localParameter = CI.GetParameterValue("AMPQSettings");
            if (!String.IsNullOrEmpty(localParameter))
            {
                baseParameter = String.IsNullOrEmpty(baseParameter) ? localParameter : $"{baseParameter}|{localParameter}";
            }
            // With no settings in either source the holder loads an empty set and starts no
            // listeners.
            Dictionary<string, QueueFactoryDef> ampqDefs = String.IsNullOrEmpty(baseParameter) ? new Dictionary<string, QueueFactoryDef>(0) : GetQueueFactoryDefs(baseParameter);
            // OnStart later reads these definitions back through innerHashtable.
            SetInnerHashtable(data, ampqDefs);
        }

        protected override void OnUnload()
        {
            base.OnUnload();
            // Drops the listener list. OnStop has already stopped the listeners, because it reads
            // this list.
            this.factories = null;
        }

        protected override void OnStart(Dictionary<string, object> data)
        {
            base.OnStart(data);
            string features = CI.GetParameterValue("Features");
            if (features != null)
            {
                // The match is exact and case-sensitive; any other feature name is ignored.
                foreach (string f in features.Split('|'))
                {
                    if (f == $"ConsumerMode")
                    {
                        this.ConsumerMode = true;
                    }
                }
            }
            // A listener that fails to build or start is logged and skipped, and the rest still
            // start. Because it never reaches factories, OnStop doesn't touch it.
            factories = new List<IQueueFactory>(innerHashtable.Count);
            foreach (QueueFactoryDef def in innerHashtable.Values)
            {
                try
                {
                    IQueueFactory qf = this._CreateQueue(def.queueName, def.hostName, def.virtualHost, def.userName, def.password, def.prefetchCount, def.consumerCount, def.processName, def.mode, def.errorExchange, def.requestedHeartbeat, def.socketReadTimeout, def.socketWriteTimeout);
                    // Start runs before Add, so only listeners that started are kept.
                    qf.Start();
                    factories.Add(qf);
                }
                catch (Exception ex)
                {
                    TraceWrapper.WriteLine(String.Format("RabbitMQHolder [{0}]: Ошибка старта слушателя ({1}).", def.queueName, ex));
                }
            }
        }

        protected override void OnStop()
        {
            // Each listener gets up to 20 seconds to finish its current message, and all of them
            // are stopped at the same time.
            System.Threading.Tasks.Parallel.ForEach(factories, (qf) => qf.Stop(TimeSpan.FromSeconds(20))); //пытаемся дать обработать сообщение
            // Cleared so that the next start reads Features again.
            this.ConsumerMode = false;
            base.OnStop();
        }

        /// <summary>
        /// fetchmode picks the listener kind. Without it, ConsumerMode decides; "rpc" and
        /// "consumer" both give the push consumer, and "loop" gives the poller. The match is
        /// case-sensitive, so "Loop" throws, and OnStart logs the error and skips that queue.
        /// Prefetch and consumer counts only affect the push consumer.
        /// </summary>
        private IQueueFactory _CreateQueue(string queueName, string hostName, string virtualHost, string userName, string password, ushort prefetchCount, ushort consumerCount, string processName, string mode, string errorExchange, string requestedHeartbeat, string socketReadTimeout, string socketWriteTimeout)
        {
            IQueueFactory result;
            switch (mode)
            {
                case null:
                    if (ConsumerMode)
                    {
                        result = new ConsumerQueueFactory(hostName, userName, password, virtualHost, queueName, prefetchCount, consumerCount, processName, errorExchange, requestedHeartbeat, socketReadTimeout, socketWriteTimeout);
                    }
                    else
                    {
                        result = new QueueFactory(hostName, userName, password, virtualHost, queueName, processName, errorExchange, requestedHeartbeat, socketReadTimeout, socketWriteTimeout);
                    }
                    break;
                case "rpc":
                    result = new ConsumerQueueFactory(hostName, userName, password, virtualHost, queueName, prefetchCount, consumerCount, processName, errorExchange, requestedHeartbeat, socketReadTimeout, socketWriteTimeout);
                    break;
                case "consumer":
                    result = new ConsumerQueueFactory(hostName, userName, password, virtualHost, queueName, prefetchCount, consumerCount, processName, errorExchange, requestedHeartbeat, socketReadTimeout, socketWriteTimeout);
                    break;
                case "loop":
                    result = new QueueFactory(hostName, userName, password, virtualHost, queueName, processName, errorExchange, requestedHeartbeat, socketReadTimeout, socketWriteTimeout);
                    break;
                default:
                    throw new Exception($"Значение параметра FetchMode={mode} указанно не верно, возможные значения rpc|consumer|loop.");
            }
            return result;
        }
    }
    #endregion

}
#endregion
