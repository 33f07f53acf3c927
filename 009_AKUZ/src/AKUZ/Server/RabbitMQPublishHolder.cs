/*
 * Opens one connection with automatic recovery from the configuration's Rabbit settings when the
 * holder starts, and closes it when the holder stops. Each Publish opens a short-lived channel on
 * that connection, fills in the message properties and sends the body. If the connection could not
 * be opened, Publish throws instead of sending.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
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

namespace AKUZ.Server
{
    #region RabbitMQPublishHolder
    public sealed class RabbitMQPublishHolder : HolderBase
    {
        public static readonly ComponentKey Key = new ComponentKey("AKUZ", "RabbitMQPublishHolder");

        public string UserId { get; private set; }
        private IConnection Connection;

        public RabbitMQPublishHolder()
        {
            Description = "Холдер отправки в AMPQ Rabbit";
        }

        protected override void OnStart(Dictionary<string, object> data)
        {
            base.OnStart(data);
            try
            {
                ConnectionFactory connectionFactory = new ConnectionFactory
                {
                    HostName = Configuration.GetRabbitConnectionFactory().HostName,
                    UserName = Configuration.GetRabbitConnectionFactory().UserName,
                    Password = Configuration.GetRabbitConnectionFactory().Password,
                    AutomaticRecoveryEnabled = true
                };
                // Stored so that every published message carries the connection's user id, which
                // the broker checks against that user.
                this.UserId = connectionFactory.UserName;
                this.Connection = connectionFactory.CreateConnection($"AKUZ|{VCLib.Server.BaseConfiguration.ServerID}|RabbitMQPublishHolder");
            }
            catch (Exception ex)
            {
                // On failure Connection stays null, so later Publish calls throw.
                TraceWrapper.WriteLine(String.Format("RabbitMQPublishHolder [{0}]: Ошибка создания подключения ({0}).", ex));
            }
        }

        protected override void OnStop()
        {
            base.OnStop();
            this.UserId = null;
            Connection?.Dispose();
            Connection = null;
        }

        public void Publish(VCLib.SDProcessing.DataObject dObj, string exchangeName, string routingKey)
        {
            // The data object is sent as XML. Its Name becomes the message Type, and the content
            // type is "DataObject".
            string content = VCLib.SDProcessing.DataObject.Serialize(dObj, VCLib.SDProcessing.DataObject.XmlVersion.V1);
            this.Publish(exchangeName, routingKey, Encoding.UTF8.GetBytes(content), dObj.Name, "DataObject", null);
        }
        public void Publish(string exchangeName, string routingKey, ReadOnlyMemory<byte> data, string type)
        {
            this.Publish(exchangeName, routingKey, data, type, "JSON", null);
        }
        #region PublishDO
        /// <summary>
        /// An empty messageId is replaced by a new GUID. The channel lives only for this call and
        /// is disposed afterwards.
        /// </summary>
        public void Publish(string exchangeName, string routingKey, ReadOnlyMemory<byte> data, string type, string contentType, string replyTo, IDictionary<string, object> headers = null, string messageId = null)
        {
            if (String.IsNullOrEmpty(messageId))
                messageId = Guid.NewGuid().ToString();
            if (Connection == null)
            {
                throw new Exception("Подключение к RabbitMQ не установлено.");
            }
            using (var model = Connection.CreateModel())
            {
                var messageProperties = model.CreateBasicProperties();
                messageProperties.Timestamp = new AmqpTimestamp((long)DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1)).TotalSeconds);
                messageProperties.Persistent = true;
                messageProperties.MessageId = messageId;
                messageProperties.AppId = "Cyrizo.AKUZ";
                messageProperties.ContentType = contentType;
                messageProperties.ContentEncoding = "utf-8";
                messageProperties.Headers = headers;
                messageProperties.Type = type;
                messageProperties.UserId = this.UserId;
                // ReplyTo is set only when a value is given, so a null replyTo leaves the property
                // unset.
                if (replyTo != null)
                {
                    messageProperties.ReplyTo = replyTo;
                }
                model.BasicPublish(exchangeName, routingKey, messageProperties, data);
            }
        }
        #endregion
        /// <summary>
        /// The caller owns the returned channel and must dispose it.
        /// </summary>
        public IModel CreateModel()
        {
            return Connection.CreateModel();
        }
    }
    #endregion
}
