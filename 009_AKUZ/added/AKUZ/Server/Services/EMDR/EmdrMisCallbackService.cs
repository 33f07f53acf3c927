using System.ServiceModel;
using System.Threading;
using AKUZ.Server.Services.EMDR.Callback;

namespace AKUZ.Server.Services.EMDR
{
    /// <summary>
    /// The callback port of the EMD register (emdrClientCallbackPort) that the server starter publishes. The register
    /// answers an asynchronous request of EMDRIntegrationProcessHolder with a call whose RelatesTo header carries the
    /// request's MessageID: the call's message is handed to the waiting entry of EmdrCallback under that id, and the
    /// waiter is woken. The register's request for a document of ours (getDocumentFile) is in no file of the tree and
    /// is answered with a SOAP fault.
    /// </summary>
    internal class EmdrMisCallbackService : emdrClientCallbackPort
    {
        public const string ServiceName = "AKUZ.Server.Services.EMDR.EmdrMisCallbackService";

        /// <summary>
        /// A waiter for one callback: the message it received, the event that wakes it, and the mark of the holder's
        /// cleanup loop (an entry marked on one tick is removed on the next).
        /// </summary>
        internal class EmdrCallbackResult
        {
            public readonly ManualResetEvent ResetEvent = new ManualResetEvent(false);

            public object ResultObject;

            public bool forDelete;
        }

        public sendDocumentFileResponse sendDocumentFile(sendDocumentFile request)
        {
            Deliver(request);
            return new sendDocumentFileResponse();
        }

        public sendRegisterDocumentResultResponse sendRegisterDocumentResult(sendRegisterDocumentResult request)
        {
            Deliver(request);
            return new sendRegisterDocumentResultResponse();
        }

        public sendNoticeResponse sendNotice(sendNotice request)
        {
            Deliver(request);
            return new sendNoticeResponse();
        }

        public getDocumentFileResponse1 getDocumentFile(getDocumentFile request)
        {
            throw new FaultException("Операция getDocumentFile недоступна (" + ServiceName + ")");
        }

        /// <summary>
        /// Hands the message to the entry that waits for the request it relates to; a message that no entry waits for
        /// (timed out, or never registered) is dropped.
        /// </summary>
        private static void Deliver(object message)
        {
            var context = OperationContext.Current;
            var relatesTo = context == null ? null : context.IncomingMessageHeaders.RelatesTo;
            if (relatesTo == null)
                return;
            System.Guid guid;
            string key = relatesTo.TryGetGuid(out guid) ? guid.ToString() : relatesTo.ToString();
            EmdrCallbackResult waiter;
            lock (EMDRIntegrationProcessHolder.EmdrCallback)
            {
                if (!EMDRIntegrationProcessHolder.EmdrCallback.TryGetValue(key, out waiter))
                    return;
                EMDRIntegrationProcessHolder.EmdrCallback.Remove(key);
            }
            waiter.ResultObject = message;
            waiter.ResetEvent.Set();
        }
    }
}
