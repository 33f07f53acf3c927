/*
 * Publishes attachment messages for registrations to a RabbitMQ exchange in two steps. The
 * SendAttachmentThread process queries registrations with the Sended attachment status and wraps
 * each one in an Attachment. It sorts them, turns each into a pair of MO code and JSON body, and
 * hands the list to SendAttachmentsProcess. The SendAttachments process receives such a list as
 * its object and publishes each pair over one channel from the RabbitMQ publish holder, using the
 * MO code as routing key. Initialize must run first, because it resolves that publish holder.
 */
using AKUZ.Common.ObjectServices;
using AKUZ.Entities;
using AKUZ.MessageObjects;
using PELVETEC.Processes;
using PriteTra.Common;
using PriteTra.Common.Holders;
using PriteTra.Expression;
using PriteTra.Server;
using PriteTra.Server.Async;
using PriteTra.Server.Caching;
using Newtonsoft.Json;
using RabbitMQ.Client;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Text;
using VCLib.Common;
using VCLib.SDProcessing;
using VCLib.SDProcessing.Server;

namespace AKUZ.Server
{
    public partial class SendAttachmentHolder : HolderBase
    {
        public static readonly ComponentKey Key = new ComponentKey(nameof(AKUZ), nameof(SendAttachmentHolder));

        /// <summary>
        /// Holds the cached timeout setting and stays null until a valid integer has been read.
        /// </summary>
        private int? attachmentsSendTimeOut;
        private ComponentInfo _rabbitMQPublishHolder;

        public SendAttachmentHolder()
        {
            Description = "";
        }

        #region Properties
        /// <summary>
        /// Read lazily from the AttachmentsSendTimeOut app setting. A missing or non-integer value
        /// leaves the cache null, so the setting is read again on each access and null is returned.
        /// </summary>
        public int? AttachmentsSendTimeOut
        {
            get
            {
                if (!attachmentsSendTimeOut.HasValue)
                {
                    object to = ConfigurationManager.AppSettings["AttachmentsSendTimeOut"];
                    int AttachmentsSendTimeOutInt = -1;
                    if (to != null && int.TryParse(to.ToString(), out AttachmentsSendTimeOutInt))
                    {
                        attachmentsSendTimeOut = AttachmentsSendTimeOutInt;
                    }
                }
                return attachmentsSendTimeOut;
            }
        }
        #endregion

        public override void Initialize(ComponentInfo info)
        {
            base.Initialize(info);
            // Stored as ComponentInfo and resolved to the holder only when SendAttachments
            // publishes.
            _rabbitMQPublishHolder = info.Provider.GetComponentInfo(RabbitMQPublishHolder.Key);
        }

        public override List<ProcessKey> GetProcessKeys()
        {
            var list = base.GetProcessKeys();

            list.Add(new ProcessKey(nameof(SendAttachmentHolder.SendAttachments), null));
            list.Add(new ProcessKey(nameof(SendAttachmentHolder.SendAttachmentThread), null));

            return list;
        }

        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            string processKey = process.Name;

            switch (processKey)
            {
                #region SendAttachmentThread
                case nameof(SendAttachmentThread):
                    try
                    {
                        // BypassSecurity необходим для отправки по прерываниям обслуживания, так как для таких прерываний login берется из initDatabaseId. 
                        // Соответственно, пациент, у которого пользователь initDatabaseId не состоит в регионе с доменом Пациента, считывать не будем
                        SecurityManager.BypassSecurity = true;
                        // Two conditions are added: AttachmentStatus equal to Sended, and a
                        // condition on the patient's SpecialCase compared with Restriction,
                        // created with its extra flag set to true.
                        Criteria cri = new Criteria();

                        // Сделано отдельное поле REGISTRATION.AttachmentStatus, в котором выбираются только записи с незакрытым или открывающим сообщением
                        cri.Add(new Criterion(REGISTRATION.sichAttachmentStatus, new ChoiceOperand((int)TAttachStatus.Sended, nameof(AKUZ) + "." + nameof(REGISTRATION), nameof(REGISTRATION.AttachmentStatus))));

                        cri.Add(new Criterion(new Path(REGISTRATION.sipPatient, PATIENT.sichSpecialCase), new ChoiceOperand((int)PATIENT.SpecialCaseEnum.Restriction, nameof(AKUZ) + "." + nameof(PATIENT), nameof(PATIENT.SpecialCase)), true));

                        // Only the attributes that Attachment lists as required are loaded, and
                        // TempTableMode is set on the query.
                        var result = new Query(nameof(AKUZ) + "." + nameof(REGISTRATION), cri)
                        {
                            ReturnAttributes = new PathsCollection(Attachment.RequiredAttributes),
                            TempTableMode = true
                        }.Run();

                        var lAttachments = new List<Attachment>();

                        foreach (REGISTRATION registration in result)
                        {
                            lAttachments.Add(new Attachment(registration, false));
                        }
                        // Sorting uses Attachment's own comparison, so messages are queued in that
                        // order rather than in the order the query returned them.
                        lAttachments.Sort();

                        var messages = new List<string[]>();

                        // Each message is a two-element array: index 0 holds the MO code, later
                        // used as the routing key, and index 1 holds the serialized JSON.
                        foreach (Attachment att in lAttachments)
                        {
                            // Вложение на отправку
                            messages.Add(new string[2] { att.MoCode, JsonConvert.SerializeObject(att.GetJsonObject()) });
                        }

                        // Отправить очередь в Сервис Вложений
                        SendAttachmentsProcess.Run(messages, nameof(AttachmentMessageTypes.Attachment));
                    }
                    finally
                    {
                        // Reset in finally so that a failing query or send does not leave the
                        // security bypass switched on for later work.
                        SecurityManager.BypassSecurity = false;
                    }
                    break;
                #endregion
                #region SendAttachments
                case nameof(SendAttachments):
                    // The as cast yields null if the object is missing or is not a List<string[]>,
                    // and in both cases nothing is published.
                    List<string[]> QueueToSend = process.Object as List<string[]>;
                    // This value is copied into the Type property of every message published in
                    // this batch.
                    string type = (string)process.GetParameterValue("AttachmentMessageType");
                    // QueueToSend реально бывает нулл, если все вложения разобраны, а очередь пустая
                    if (QueueToSend != null && QueueToSend.Count() > 0)
                    {
                        // One channel serves the whole batch and is disposed when the batch ends.
                        using (var model = _rabbitMQPublishHolder.Get<RabbitMQPublishHolder>().CreateModel())
                        {
                            var props = model.CreateBasicProperties();
                            // Whole seconds since the Unix epoch, with the fraction truncated by
                            // the cast; for example, 1970-01-01 00:01:40 UTC gives 100.
                            props.Timestamp = new AmqpTimestamp((long)DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1)).TotalSeconds);
                            // Marks messages as persistent, so the broker stores them to survive a
                            // restart when the queue is durable.
                            props.Persistent = true;
                            // notify queue of reply and message id
                            props.MessageId = Guid.NewGuid().ToString();
                            // id of who sent the message
                            props.AppId = "Cyrizo." + nameof(AKUZ);
                            // what encoding the message is written in
                            props.ContentType = "JSON";
                            props.Headers = null;
                            props.Type = type;

                            // The same properties object is reused for every message, so all
                            // messages in the batch share MessageId, Timestamp and Type, and only
                            // ReplyTo changes from one message to the next.
                            foreach (string[] qq in QueueToSend)
                            {
                                // Null entries are skipped, and each non-null entry needs at least
                                // two elements.
                                if (qq != null)
                                {
                                    string queue = qq[0];
                                    props.ReplyTo = queue;
                                    var sbParam = Encoding.UTF8.GetBytes(qq[1]);
                                    try
                                    {
                                        // Publishes to the attachment exchange with the MO code as
                                        // routing key, and the body is the JSON encoded as UTF-8.
                                        model.BasicPublish(ExchangeName.AKUZAttachment, queue, props, sbParam);
                                    }
                                    catch (Exception e)
                                    {
                                        // The caller receives a plain Exception whose message
                                        // holds the full text and stack trace of the original one.
                                        throw new Exception(e.ToString());
                                    }
                                }
                            }
                        }
                    }
                    break;
                #endregion
                #region Default
                default:
                    // Any other process name is handed to the base class.
                    base.Prepare(process, processOutput);
                    break;
                    #endregion
            }
        }
    }
}
