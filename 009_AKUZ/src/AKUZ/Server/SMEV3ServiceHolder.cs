/*
 * Exchanges messages with SMEV through SMEVMessageExchangePortTypeClient and caches received
 * responses under the ID of the request they answer. The public SendRequest, GetResponse and
 * AckResponse methods wrap their arguments in a named Process and run it, and Prepare dispatches
 * on the process name to the private workers. GetResponse checks the cache first; on a miss it
 * purges stale entries and drains every available response into the cache under the writer lock.
 * AckResponse removes the cached entry before acknowledging it, and OnStop acknowledges every
 * response still cached with accepted set to false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using PriteTra.Common;
using PriteTra.Common.UI;
using VCLib.Common;
using VCLib.Common.Logging;
using VCLib.Config;
using VCLib.Exceptions;
using VCLib.Smev;
using VCLib.Smev.SMEV311;

namespace AKUZ.Server
{
    internal class SMEV3ServiceHolder : CachedDataHolder<Guid, GetResponseResponseResponseMessage>
    {
        /// <summary>
        /// GetProcessKeys registers these names and Prepare switches on them, so both must stay in
        /// step.
        /// </summary>
        private const string SendRequestProcess = "SendSMEVRequestProcess";
        private const string GetResponseProcess = "GetSMEVResponseProcess";
        private const string AckResponseProcess = "AckSMEVResponseProcess";

        #region ParamKeys

        private const string RootElementNameParam = "SMEVRootElementNameParam";
        private const string RootElementNamespaceParam = "SMEVRootElementNamespaceParam";
        private const string AckAcceptedParam = "SMEVAckAcceptedParam";
        private const string RefAttachmentHeaderList = "SMEVRefAttachmentHeaderList";

        #endregion

        public SMEV3ServiceHolder()
        {
            this.Description = "Холдер взаимодействия со СМЕВ3";
        }

        public override List<ProcessKey> GetProcessKeys()
        {
            var keys = base.GetProcessKeys();
            keys.Add(new ProcessKey(SendRequestProcess));
            keys.Add(new ProcessKey(GetResponseProcess));
            keys.Add(new ProcessKey(AckResponseProcess));

            return keys;
        }

        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            try
            {
                switch (process.Name)
                {
                    case SendRequestProcess:
                        string xmlMessage = process.Object as string;

                        if (string.IsNullOrEmpty(xmlMessage))
                            throw new Exception("Не установлено сообщение для отправки поставщику данных");

                        // SendRequest never sets RefAttachmentHeaderList, so on that path the
                        // as-cast gives null and null is passed as the attachment list.
                        processOutput[process] = processSendRequest(
                            xmlMessage, 
                            process.GetParameterValue(RefAttachmentHeaderList) as RefAttachmentHeaderList);
                        break;

                    case GetResponseProcess:
                        if (process.Object is Guid == false)
                            throw new Exception("Не указан идентификатор конверта СМЭВ с запросом");

                        Guid msgId = (Guid)process.Object;
                        string namespaceURI = process.GetParameterValue(RootElementNamespaceParam) as string;
                        string rootElement = process.GetParameterValue(RootElementNameParam) as string;

                        processOutput[process] = processGetResponse(rootElement, namespaceURI, msgId);
                        break;

                    case AckResponseProcess:
                        if (process.Object is Guid == false)
                            throw new Exception("Не указан идентификатор конверта СМЭВ с запросом");

                        Guid messageId = (Guid)process.Object;
                        // A missing or non-bool parameter counts as not accepted.
                        bool accepted = (process.GetParameterValue(AckAcceptedParam) as bool?) ?? false;

                        processAckResponse(messageId, accepted);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Every failure, the argument checks above included, is rethrown as a plain
                // Exception whose message embeds the original exception text.
                throw new Exception(string.Format("Ошибка при обращении к сервису СМЭВ: {0}", ex));
            }
        }

        protected override void OnStop()
        {
            base.OnStop();

            // Entries stay in the cache here; if one Ack call throws, the exception leaves OnStop
            // and the remaining responses are not acknowledged.
            foreach (var response in this.innerHashtable.Values)
            {
                internalAckResponse(response, false);
            }
        }

        public Guid SendRequest(string xmlMessage)
        {
            Process process = new Process(SendRequestProcess, xmlMessage);

            // The output value is the GUID created in processSendRequest, which the caller later
            // passes to GetResponse and AckResponse.
            return (Guid)process.Run()[process];
        }

        public GetResponseResponseResponseMessage GetResponse(string rootElementName, string namespaceURI, Guid messageId)
        {
            Process process = new Process(GetResponseProcess, messageId);

            process.SetParameterValue(RootElementNameParam, rootElementName);
            process.SetParameterValue(RootElementNamespaceParam, namespaceURI);

            // Returns null when none of the drained responses answers messageId.
            return (GetResponseResponseResponseMessage)process.Run()[process];
        }

        public void AckResponse(Guid messageId, bool accepted)
        {
            Process process = new Process(AckResponseProcess, messageId);
            process.SetParameterValue(AckAcceptedParam, accepted);

            process.Run();
        }

        private Guid processSendRequest(string xmlMessage, RefAttachmentHeaderList files)
        {
            XmlDocument doc = new XmlDocument();
            XmlNamespaceManager manager = new XmlNamespaceManager(doc.NameTable);
            manager.AddNamespace("ds", @"http://www.w3.org/2000/09/xmldsig#");

            // Invalid XML throws here, before any message ID is generated, and Prepare wraps the
            // exception.
            doc.LoadXml(xmlMessage);

            // Returned to the caller as the handle for GetResponse and AckResponse, which match it
            // against each response's OriginalMessageId.
            Guid messageId = GuidGenerator.GenerateTimeBasedGuid();

            SenderProvidedRequestData providedRequestData = new SenderProvidedRequestData();

            providedRequestData.Id = "SIGNED_BY_CONSUMER";
            providedRequestData.MessageID = messageId.ToString();
            providedRequestData.MessagePrimaryContent = doc.DocumentElement;
            providedRequestData.RefAttachmentHeaderList = files;

            using (SMEVMessageExchangePortTypeClient client = new SMEVMessageExchangePortTypeClient())
            {
                XmlElement response;

                // An empty ds:Signature element is passed and the out response is discarded, so
                // success means only that the call returned without an exception.
                client.SendRequest(providedRequestData, 
                    null, 
                    doc.CreateElement("ds", "Signature", manager.LookupNamespace("ds")),
                    out response);
            }

            return messageId;
        }

        private GetResponseResponseResponseMessage processGetResponse(string rootElementName, string namespaceURI, Guid messageId)
        {
            GetResponseResponseResponseMessage response;

            // A cache hit returns without contacting SMEV; a miss drains responses, which can also
            // fill the cache for other pending requests.
            if (base.TryGetValue(messageId, out response) == false)
            {
                response = this.internalGetResponse(rootElementName, namespaceURI, messageId);
            }

            return response;
        }

        private GetResponseResponseResponseMessage internalGetResponse(string rootElementName, string namespaceURI, Guid messageId)
        {
            XmlDocument doc = new XmlDocument();
            XmlNamespaceManager manager = new XmlNamespaceManager(doc.NameTable);
            manager.AddNamespace("ds", @"http://www.w3.org/2000/09/xmldsig#");

            MessageTypeSelector selector = new MessageTypeSelector();
            selector.Id = "SIGNED_BY_CONSUMER";
            selector.RootElementLocalName = rootElementName;
            selector.NamespaceURI = namespaceURI;
            // Built once and reused for every poll in the loop below, so all polls carry the same
            // Timestamp.
            selector.Timestamp = DateTime.Now;

            GetResponseResponseResponseMessage targetMessage = null;

            // Held across the purge and the whole polling loop, network calls included, so other
            // calls that take the writer lock wait until polling ends.
            base.AcquireWriterLock();

            try
            {
                DateTime now = DateTime.Now;

                // Copied to a list first because entries are removed from the table during
                // iteration.
                List<GetResponseResponseResponseMessage> responses = this.innerHashtable.Values.ToList();
                foreach (var response in responses)
                {
                    Guid value;
                    if (Guid.TryParse(response.Response.MessageMetadata.MessageId, out value))
                    {
                        // Age comes from the response's own MessageId, not the request ID: a
                        // response whose MessageId dates from 10:00 gets deleteTime 10:15 and is
                        // purged by any call after 10:15; an unparsable MessageId is purged at
                        // once.
                        DateTime products = GuidGenerator.GetLocalDateTime(value);
                        DateTime deleteTime = products.AddMinutes(15);

                        if (now > deleteTime)
                            this.innerHashtable.Remove(new Guid(response.Response.OriginalMessageId));
                    }
                    else
                        this.innerHashtable.Remove(new Guid(response.Response.OriginalMessageId));
                }
                using (SMEVMessageExchangePortTypeClient client = new SMEVMessageExchangePortTypeClient())
                {
                    GetResponseResponseResponseMessage tempResponse = null;

                    // Polls until GetResponse returns null; every response with a parsable
                    // OriginalMessageId is cached, not only the requested one, and a later
                    // response with the same ID overwrites the earlier one.
                    do
                    {
                        tempResponse = client.GetResponse(selector, doc.CreateElement("ds", "Signature", manager.LookupNamespace("ds")));

                        Guid originalMessageId;

                        // Responses whose OriginalMessageId does not parse as a GUID are neither
                        // cached nor returned.
                        if (tempResponse != null && Guid.TryParse(tempResponse.Response.OriginalMessageId, out originalMessageId))
                        {
                            innerHashtable[originalMessageId] = tempResponse;

                            if (originalMessageId.Equals(messageId))
                                targetMessage = tempResponse;
                        }
                    }
                    while (tempResponse != null);
                }
            }
            finally
            {
                base.ReleaseWriterLock();
            }

            // Null when no drained response answered messageId, so callers can poll again later.
            return targetMessage;
        }

        private void processAckResponse(Guid messageId, bool accepted)
        {
            GetResponseResponseResponseMessage response;

            base.AcquireWriterLock();

            try
            {
                // An ID not in the cache is a no-op and nothing is sent to SMEV.
                if (this.innerHashtable.TryGetValue(messageId, out response) == false)
                    return;

                this.innerHashtable.Remove(messageId);
            }
            finally
            {
                base.ReleaseWriterLock();
            }

            // Ack runs after the lock is released, so the network call does not block other cache
            // users; the entry is already removed even if Ack throws.
            internalAckResponse(response, accepted);
        }

        private static void internalAckResponse(GetResponseResponseResponseMessage response, bool accepted)
        {
            XmlDocument doc = new XmlDocument();
            XmlNamespaceManager manager = new XmlNamespaceManager(doc.NameTable);
            manager.AddNamespace("ds", @"http://www.w3.org/2000/09/xmldsig#");

            AckTargetMessage message = new AckTargetMessage();
            message.accepted = accepted;
            message.Id = "SIGNED_BY_CONSUMER";
            // The ack names the response's own MessageId, not the original request ID used as the
            // cache key.
            message.Value = response.Response.MessageMetadata.MessageId;

            using (SMEVMessageExchangePortTypeClient client = new SMEVMessageExchangePortTypeClient())
            {
                client.Ack(message, doc.CreateElement("ds", "Signature", manager.LookupNamespace("ds")));
            }
        }

        public static readonly ComponentKey Key = new ComponentKey("AKUZ", "SMEV3ServiceHolder");
    }
}
