/*
 * Talks to the EMDR document registry service and manages documents built from EMDR templates.
 * Each outgoing request carries a transport header with the client entity id and WS-Addressing
 * headers (To, ReplyTo, MessageId); the code then reads the acknowledgment's status and errors.
 * Demand-content requests can register a callback slot in the static EmdrCallback dictionary,
 * keyed by message id; another service fills and signals that slot. Associated-document searches
 * build CARD_NOTE_ASSOCIATION objects and cache the results per user and form in
 * EmdrRequestResultStructure. Two static background loops expire entries from these shared
 * dictionaries. The holder also creates card notes from templates, regenerates stored documents,
 * and can look up a patient's vmcl over HTTP through an optional worker pool.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using System.Xml.Serialization;
using System.Diagnostics;
using System.ServiceModel;
using VCLib.Extensions.BaseObject;
using AKUZ.Entities;
using AKUZ.Server.Services.EMDR;
using PriteTra.Authentication;
using PriteTra.Common;
using PriteTra.Common.UI;
using EHR.Entities;
using AKUZ.Common;
using AKUZ.Messaging;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Schema;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Report;
using System.ServiceModel.Channels;
using System.Linq;
using System.Threading;
using System.IO.Compression;
using PriteTra.Threading;
using System.Collections.Concurrent;
using VCLib.Common;
using VCLib.SDProcessing;
using VCLib.Entities;
using System.Net.Http;
using System.Text;
using VCLib.Exceptions;

namespace AKUZ.Server{
    partial class EMDRIntegrationProcessHolder : HolderBase{
        /// <summary>
        /// Component key under which this holder is registered and looked up.
        /// </summary>
        public static readonly ComponentKey Key = new ComponentKey("AKUZ", "EMDRIntegrationProcessHolder");

        /// <summary>
        /// Cached ReplyTo address, filled lazily by ReplyToEndpointAddress and set back to null in
        /// OnStop so the parameter is read again after a restart.
        /// </summary>
        private EndpointAddress _endpointAddress;
        /// <summary>
        /// Set in Initialize and used by sendProcessToClients to list connections, so Initialize
        /// must run before that method is called.
        /// </summary>
        private ComponentInfo _authenticationHolder;
        /// <summary>
        /// Created in OnStart only when the "PatientVmclApi" parameter is non-empty; OnStart
        /// returns before this point otherwise, so the field stays null.
        /// </summary>
        private HttpClient patientVmclClient;

        /// <summary>
        /// Shared by all instances: it expires cached associated-document results, is started in
        /// OnStart and is exposed to the host through GetThreads.
        /// </summary>
        public static EmdrRequestCallbackClearLoop requestLoop = new EmdrRequestCallbackClearLoop();
        /// <summary>
        /// Shared by all instances: it removes stale callback slots from EmdrCallback with a
        /// two-pass mark-and-sweep.
        /// </summary>
        public static EmdrCallbackClearLoop clearCallbackLoop = new EmdrCallbackClearLoop();

        /// <summary>
        /// Callback slots keyed by the request's message id string. The add and remove paths in
        /// syncDemandContent and demandContent take a lock on this dictionary itself; the callback
        /// service fills the ResultObject and signals the ResetEvent of the matching slot.
        /// </summary>
        internal static Dictionary<string, EmdrMisCallbackService.EmdrCallbackResult> EmdrCallback =
            new Dictionary<string, EmdrMisCallbackService.EmdrCallbackResult>();
        /// <summary>
        /// When enabled, full exception text from the EMDR calls is written to the trace under this
        /// switch's display name.
        /// </summary>
        internal static BooleanSwitch EmdrIntegrationLog = BooleanSwitchHolder.Create("EmdrIntegrationLog", "Лог интеграции с РЭМД");

        /// <summary>
        /// Wait time in milliseconds for a demand-content callback: 60000 ms, so syncDemandContent
        /// blocks for up to 60 seconds.
        /// </summary>
        public static int TimeOutEmdrCallback = 60000;
        
        /// <summary>
        /// Outer key is the user id of the connected user, inner key is the form id, and the value
        /// is that form's latest associated-documents result. Written by
        /// GenericDocumentsReceiveAndHandling and pruned by requestLoop once an entry is a minute
        /// old.
        /// </summary>
        public static ConcurrentDictionary<object, Dictionary<string, AssociatedDocsResult>> EmdrRequestResultStructure =
            new ConcurrentDictionary<object, Dictionary<string, AssociatedDocsResult>>();

        /// <summary>
        /// The address is cached only once it has been built. While the
        /// "REMDReplyToEndpointAddress" parameter is null or empty, the getter returns null and
        /// reads the parameter again on every access, and the requests then go out with no ReplyTo
        /// header.
        /// </summary>
        private EndpointAddress ReplyToEndpointAddress
        {
            get
            {
                if (_endpointAddress == null)
                {
                    var ad = GetParameterValue("REMDReplyToEndpointAddress");
                    if (ad != null && ad.Length > 0)
                    {
                        _endpointAddress = new EndpointAddress(ad);
                    }
                    else
                    {
                        _endpointAddress = null;
                    }
                }
                return _endpointAddress;
            }
        }

        #region nested types

        /// <summary>
        /// CMS (PKCS#7) helpers built on System.Security.Cryptography.Pkcs.
        /// </summary>
        public static class SignMethods
        {
            /// <summary>
            /// Produces a detached signature: the SignedCms is created with detached = true, so
            /// Encode returns only the signature block without the content. A signing-time
            /// attribute taken from LocalConfiguration's clock is added. Passing silent = false to
            /// ComputeSignature lets the key store show UI, for example a PIN prompt, if the key
            /// needs it.
            /// </summary>
            public static byte[] GetDetachedSign(X509Certificate2 cert, byte[] content)
            {
                var signer = new System.Security.Cryptography.Pkcs.CmsSigner();
                signer.Certificate = cert;
                signer.SignedAttributes.Add(new System.Security.Cryptography.Pkcs.Pkcs9SigningTime(LocalConfiguration.GetDateTime()));
                var econt = new System.Security.Cryptography.Pkcs.SignedCms(new System.Security.Cryptography.Pkcs.ContentInfo(content), true);
                econt.ComputeSignature(signer, false);
                return econt.Encode();
            }
            /// <summary>
            /// Decodes the CMS blob and returns ContentInfo.Content. Any exception during decoding
            /// returns null instead of propagating.
            /// </summary>
            public static byte[] GetDetachedSign(byte[] signedContent)
            {
                try
                {
                    var econt = new System.Security.Cryptography.Pkcs.SignedCms(new System.Security.Cryptography.Pkcs.ContentInfo(signedContent), true);
                    econt.Decode(signedContent);
                    return econt.ContentInfo.Content;
                }
                catch
                {
                    return null;
                }
            }
            /// <summary>
            /// Decodes a CMS message and returns the content embedded in it. If the input cannot be
            /// decoded, the exception is swallowed and null is returned.
            /// </summary>
            public static byte[] UnsignContent(byte[] signedContent)
            {
                try
                {
                    var econt = new System.Security.Cryptography.Pkcs.SignedCms(new System.Security.Cryptography.Pkcs.ContentInfo(signedContent), true);
                    econt.Decode(signedContent);
                    return econt.ContentInfo.Content;
                }
                catch
                {
                    return null;
                }
            }
            /// <summary>
            /// Gives three outcomes. If the blob cannot be decoded as CMS, the result is NotSigned.
            /// If it decodes but verification throws, the result is Incorrect. Otherwise it is
            /// Correct. CheckSignature(true) verifies only the signature value and does not build
            /// or validate the certificate chain.
            /// </summary>
            public static SignCheckResult CheckSignature(byte[] signedContent)
            {
                try
                {
                    var cms = new System.Security.Cryptography.Pkcs.SignedCms();
                    cms.Decode(signedContent);
                    try
                    {
                        cms.CheckSignature(true);
                        return SignCheckResult.Correct;
                    }
                    catch
                    {
                        return SignCheckResult.Incorrect;
                    }
                }
                catch
                {
                    return SignCheckResult.NotSigned;
                }
            }
        }

        /// <summary>
        /// Background loop that expires cached associated-document results in
        /// EmdrRequestResultStructure.
        /// </summary>
        public class EmdrRequestCallbackClearLoop : SafeLoopThread
        {
            public EmdrRequestCallbackClearLoop() : base("EmdrRequestCallbackClearLoop")
            {
            }

            /// <summary>
            /// Runs one pass. Expired (user, form) pairs are gathered into a list first and removed
            /// afterwards, because the inner Dictionary cannot be changed while it is being
            /// enumerated.
            /// </summary>
            protected override bool Loop(out TimeSpan timeout)
            {
                // Default pause between passes is one minute; it is replaced with an infinite wait
                // below when nothing is left to watch.
                timeout = new TimeSpan(0, 1, 0);

                try
                {
                    List<KeyValuePair<object, string>> itemsForRemove = new List<KeyValuePair<object, string>>();
                    foreach (var item in EmdrRequestResultStructure)
                    {
                        foreach (var innerItem in item.Value)
                        {
                            // LastRequestTime is stamped in GenericDocumentsReceiveAndHandling. An
                            // entry stamped 65 seconds ago gives TotalMinutes of about 1.08, which
                            // is 1 or more, so it is queued for removal.
                            TimeSpan datediffsec = (DateTime.Now - innerItem.Value.LastRequestTime);
                            if (datediffsec.TotalMinutes >= 1)
                            {
                                var cache = new KeyValuePair<object, string>(item.Key, innerItem.Key);
                                itemsForRemove.Add(cache);
                            }
                        }
                    }
                    foreach (var itemForRemove in itemsForRemove)
                    {
                        // The form entry is removed first; the user entry is dropped once it has
                        // no forms left.
                        EmdrRequestResultStructure[itemForRemove.Key].Remove(itemForRemove.Value);
                        if (EmdrRequestResultStructure[itemForRemove.Key].Count == 0)
                        {
                            EmdrRequestResultStructure.TryRemove(itemForRemove.Key, out _);
                        }
                    }
                    // Second sweep that drops any user entry that is empty, including entries that
                    // had no expired forms in this pass.
                    foreach (var item in EmdrRequestResultStructure)
                    {
                        if (EmdrRequestResultStructure[item.Key].Count == 0)
                        {
                            EmdrRequestResultStructure.TryRemove(item.Key, out _);
                        }
                    }

                    // With nothing cached, the loop asks for an infinite wait (-1 ms);
                    // GenericDocumentsReceiveAndHandling calls WakeUp after it adds a result.
                    if (EmdrRequestResultStructure.Count == 0)
                    {
                        timeout = TimeSpan.FromMilliseconds(-1);
                        return true;
                    }

                }
                catch(Exception ex)
                {
                    // Errors are only traced, and the loop still returns true so it keeps running.
                    TraceWrapper.WriteLine(base.ThreadName + ": "+ ex.Message);
                }

                

                return true;
            }
        }
            /// <summary>
            /// Background loop that clears EmdrCallback in two passes. The first pass that sees a
            /// slot sets its forDelete flag, and the next pass removes it. With the one-minute
            /// period, a slot added just after a pass is marked about a minute later and removed
            /// about two minutes after it was added.
            /// </summary>
            public class EmdrCallbackClearLoop : SafeLoopThread
        {
            public EmdrCallbackClearLoop() : base("EmdrCallbackClearLoop")
            {
            }

            protected override bool Loop(out TimeSpan timeout)
            {
                // One-minute period, matching the two-pass delay described above.
                timeout = new TimeSpan(0, 1, 0);

                try
                {
                    // An empty dictionary makes the loop wait indefinitely; both demand methods
                    // call WakeUp after they register a slot.
                    if (EmdrCallback.Count > 0)
                    {
                        // Keys are collected first because removing from a Dictionary while it is
                        // being enumerated throws.
                        List<string> forDelete = new List<string>();
                        foreach (var item in EmdrCallback)
                        {
                            if (item.Value.forDelete == true)
                            {
                                forDelete.Add(item.Key);
                            }
                            else
                            {
                                item.Value.forDelete = true;
                            }
                        }
                        if (forDelete.Count() > 0)
                        {
                            foreach (var item in forDelete)
                            {
                                EmdrCallback.Remove(item);
                            }
                        }
                    }
                    else
                    {
                        timeout = TimeSpan.FromMilliseconds(-1);
                        return true;
                    }
                }
                catch (Exception ex)
                {
                    TraceWrapper.WriteLine(base.ThreadName + ": " + ex.Message);
                }



                return true;
            }
        }

        /// <summary>
        /// Work item for the vmcl thread pool: Snils is the input, Vmcl is the output, and the
        /// AutoResetEvent is set by VmclGetRun once the lookup finishes or fails, so a waiter can
        /// block on it.
        /// </summary>
        private class vmclGetClass
        {
            public vmclGetClass()
            {
                are = new AutoResetEvent(false);
            }

            public string Snils { get; set; }

            public string Vmcl { get; set; }

            public AutoResetEvent are { get; set; }
        }

        #endregion

        /// <summary>
        /// Resolves the authentication holder's component info once; sendProcessToClients depends
        /// on it.
        /// </summary>
        public override void Initialize(ComponentInfo info)
        {
            base.Initialize(info);
            this._authenticationHolder = info.Provider.GetComponentInfo(PriteTra.Authentication.AuthenticationHolder.Key);
		}

        /// <summary>
        /// Adds this holder's process names to those of the base holder.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            var pks = base.GetProcessKeys();

            pks.Add(new ProcessKey("SearchRegistryItemProcess"));
            pks.Add(new ProcessKey("CheckStatusProcess"));
            pks.Add(new ProcessKey("GetRegistryItemProcess"));
            pks.Add(new ProcessKey("DemandContentProcess"));
            pks.Add(new ProcessKey("ReceiveDocRequest"));
            pks.Add(new ProcessKey("DemandDocTypesDictProcess"));
            pks.Add(new ProcessKey("GetMetaDataProcess"));
            pks.Add(new ProcessKey("GetContentFromEmdrId"));
            pks.Add(new ProcessKey("GetCachedEhrDictValueProcess"));
            pks.Add(new ProcessKey("MassRequestRegistrationState"));
            pks.Add(new ProcessKey("GetContentBackground"));
            pks.Add(new ProcessKey("GetSignInfo"));
            pks.Add(new ProcessKey("GetAssociatedDocsProcess"));
            pks.Add(new ProcessKey("GetAssociatedDocsBackgroundProcess"));
            pks.Add(new ProcessKey("GetDocumentsCheckProcess"));
            // ResendDocumentProcessName is registered both for the EMDR_MESSAGE entity and, in the
            // loop below, for every entity name in CARD_NOTE.CardNoteEntities.
            pks.Add(new ProcessKey("ResendDocumentProcessName", "AKUZ.EMDR_MESSAGE"));
            foreach (var item in CARD_NOTE.CardNoteEntities)
            {
                pks.Add(new ProcessKey("ResendDocumentProcessName",item));
            }
            pks.Add(new ProcessKey("PatientVmclGet"));
            pks.Add(new ProcessKey("CreateCardNoteAsyncProcess"));
            pks.Add(new ProcessKey("DegenerateCdaDocProcessName"));

            return pks;
        }

        /// <summary>
        /// Subscribes to the kernel insert and update processes so that Notify can inspect objects
        /// before they are saved.
        /// </summary>
        public override List<ProcessKey> GetNotifyKeys()
        {
            var nks = base.GetNotifyKeys();

            nks.Add(new ProcessKey("KERNEL_INSERT"));
            nks.Add(new ProcessKey("KERNEL_UPDATE"));

            return nks;
        }

        /// <summary>
        /// Only the Before stage is handled. An insert or update of a CARD_NOTE_FILE whose Content
        /// is null is aborted with a user-visible message; every other object, and a file that has
        /// content, passes unchanged.
        /// </summary>
        public override void Notify(NotifyStage stage, VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
        {
            if (stage == NotifyStage.Before)
            {
                if (process.Name.Equals("KERNEL_INSERT") || process.Name.Equals("KERNEL_UPDATE"))
                {
                    var file = process.Object as CARD_NOTE_FILE;
                    if (file != null && file.Content.IsNull)
                    {
                        process.Abort("Системная ошибка! Невозможно сохранить пустой контент документа!");
                        return;
                    }

                }
            }
        }

        /// <summary>
        /// Exposes both static loops to the host, keyed by their thread names; adding a name the
        /// base already returned would make Add throw.
        /// </summary>
        public override Dictionary<string, SafeLoopThread> GetThreads()
        {
            var ret = base.GetThreads();

            ret.Add(requestLoop.ThreadName, requestLoop);
            ret.Add(clearCallbackLoop.ThreadName, clearCallbackLoop);

            return ret;
        }

        /// <summary>
        /// The loops are started before the base start. The HTTP client and the thread pool are set
        /// up after it, and only when the "PatientVmclApi" parameter is present; otherwise both are
        /// skipped.
        /// </summary>
        protected override void OnStart(Dictionary<string, object> data)
        {
            requestLoop.Start();
            clearCallbackLoop.Start();

            base.OnStart(data);

            string url = CI.GetParameterValue("PatientVmclApi");
            if (String.IsNullOrEmpty(url))
            {
                TraceWrapper.WriteLine($"{nameof(EMDRIntegrationProcessHolder)}: Отсутствует или пуст параметр холдера \"PatientVmclApi\"");

                return;
            }

            HttpClientHandler handler = new HttpClientHandler();
            // Limits concurrent connections to the vmcl server; the default is 100 when the
            // parameter is absent.
            handler.MaxConnectionsPerServer = GetParameterValueInt("PatientVmclMaxConnections", 100);
            patientVmclClient = new HttpClient(handler);

            patientVmclClient.BaseAddress = new Uri(url);
            // Each vmcl request fails after 5 seconds; vmclGetMethod waits synchronously on it.
            patientVmclClient.Timeout = TimeSpan.FromSeconds(5);

            // When the thread-pool flag is set, lookups are queued to a pool of
            // "PatientVmclThreadCount" workers (default 2), each running VmclGetRun.
            useTrheadpoolVmcl = CI.GetParameterValueBool("PatientVmclUseThreadpool");
            if (useTrheadpoolVmcl)
            {
                vmclGetPool = new SafeThreadPoolProcessor<vmclGetClass>("GetPatientVmclThreadpool", GetParameterValueInt("PatientVmclThreadCount", 2), 1,
                    VmclGetRun);
                vmclGetPool.Start();
            }
        }

        /// <summary>
        /// Stops and drops the vmcl pool only when it was started, then stops the base and clears
        /// the cached ReplyTo address.
        /// </summary>
        protected override void OnStop()
        {
            if(vmclGetPool != null && vmclGetPool.Started)
            {
                vmclGetPool.Stop();
                vmclGetPool = null;
            }
            
            base.OnStop();

            _endpointAddress = null;
        }

        /// <summary>
        /// Sends the process to every open connection whose user id equals the current thread
        /// principal's user id, so all sessions of the calling user receive it. The cast requires
        /// Thread.CurrentPrincipal to be a ConnectedUser.
        /// </summary>
        private void sendProcessToClients(VCLib.Common.Process process)
        {
            var connectedUser = (ConnectedUser)Thread.CurrentPrincipal;
            foreach (var conn in _authenticationHolder.Get<AuthenticationHolder>().GetConnections())
            {
                if (Object.Equals(connectedUser.User.UserID.Value, conn.User.UserID.Value))
                {
                    conn.SendProcess(process);
                }
            }
        }

        /// <summary>
        /// Synchronous demand-content call. The request is sent, and once a success acknowledgment
        /// comes back a callback slot is registered and the thread blocks on it for up to
        /// TimeOutEmdrCallback. It returns null with the callback's ResultObject in
        /// emdrCallbackResult, or an error string. Exceptions thrown inside the try, including the
        /// ones built below, are caught by the general handler and returned as their message. Only
        /// SocketException reaches the caller, wrapped in a new Exception.
        /// </summary>
        private string syncDemandContent(string emdrId, PersonalSignatureMessaging ps, ref object emdrCallbackResult, string grantingEmdrId = null)
        {
            try
            {
                var request = new demandContentRequest1();
                request.transportHeader = GetTransportHeader();
                request.demandContentRequest = new demandContentRequest();
                request.demandContentRequest.requestSignature = new personalSignature(ps);
                request.demandContentRequest.emdrId = emdrId;
                request.demandContentRequest.grantingEmdrId = grantingEmdrId;
                // The same Guid is used as the body's messageId and as the WS-Addressing
                // MessageID, so the asynchronous reply can be matched to the slot keyed by this
                // string.
                var messegeiId = Guid.NewGuid();
                request.demandContentRequest.messageId = messegeiId.ToString();

                // The client is built from the "emdrPort" endpoint configuration and disposed when
                // the call completes.
                using (EmdrClient emdr = new EmdrClient("emdrPort"))
                {
                    registerDocumentAcknowledgment ark = null;
                    // OperationContextScope is required so the header changes below apply to this
                    // channel's next call only.
                    using (new OperationContextScope(emdr.InnerChannel))
                    {
                        // To is set explicitly from the configured endpoint URI; ReplyTo tells the
                        // service where to post the asynchronous result.
                        OperationContext.Current.OutgoingMessageHeaders.To =
                            new Uri(emdr.ChannelFactory.Endpoint.Address.Uri.ToString());
                        OperationContext.Current.OutgoingMessageHeaders.ReplyTo = ReplyToEndpointAddress;
                        OperationContext.Current.OutgoingMessageHeaders.MessageId = new UniqueId(messegeiId);
                        ark = emdr.demandContent(request);
                    }

                    if (ark != null && ark.acknowledgment != null)
                    {
                        var obj = ark.acknowledgment.Item;
                        // An error acknowledgment is turned into one "code: message" line per
                        // error item; the exception is caught below and becomes the return value.
                        if (ark.acknowledgment.status == responseStatus.error)
                        {
                            StringBuilder sb = new StringBuilder();
                            var errors = obj as errors;
                            if (errors != null)
                            {
                                foreach (error item in errors.item)
                                {
                                    sb.AppendLine(String.Format("Код {0}: {1}", item.code, item.message));
                                }
                            }
                            throw new Exception(String.Format("Ошибка получения контента документа: {0}", sb.ToString()));
                        }
                        else if (ark.acknowledgment.status == responseStatus.success)
                        {

                            // The slot is registered only after a success acknowledgment.
                            // Dictionary.Add would throw on a duplicate key, which the fresh Guid
                            // avoids.
                            var collBack = new EmdrMisCallbackService.EmdrCallbackResult();
                            lock (EmdrCallback)
                            {
                                EmdrCallback.Add(messegeiId.ToString(), collBack);
                            }
                            // Wakes the clearing loop in case it is waiting indefinitely on an
                            // empty dictionary.
                            clearCallbackLoop.WakeUp();
                            // On timeout, the slot is removed under the lock and a timeout message
                            // is returned instead of a result.
                            if (!collBack.ResetEvent.WaitOne(TimeOutEmdrCallback))
                            {
                                lock (EmdrCallback)
                                {
                                    EmdrCallback.Remove(messegeiId.ToString());
                                }
                                return "Время ожидания ответа сервиса интеграции РЭМД метода запроса документа истекло. Повторите попытку позже или увеличьте время ожидания";
                            }
                            else
                            {
                                // The callback service has signalled; its ResultObject is passed
                                // back through the ref parameter.
                                emdrCallbackResult = collBack.ResultObject;
                                return null;
                            }
                        }
                    }
                    else
                    {
                        // A missing acknowledgment is reported as an integration error. Like the
                        // other exceptions inside the try, it is returned as a string by the catch
                        // below.
                        throw new Exception("Ошибка интеграции c РЭМД.");
                    }
                }
            }
            catch (System.Net.Sockets.SocketException se)
            {
                // Connection failures are always traced and, unlike other errors, rethrown to the
                // caller wrapped.
                TraceWrapper.WriteLine(se.Message, EmdrIntegrationLog.DisplayName, VCLib.Common.Logging.LogLevel.Error);
                throw new Exception("Ошибка связи с РЭМД", se);
            }
            catch (Exception ex)
            {
                if (EmdrIntegrationLog.Enabled)
                {
                    TraceWrapper.WriteLine(ex.ToString(), EmdrIntegrationLog.DisplayName, VCLib.Common.Logging.LogLevel.Error);
                }
                return ex.Message;
            }

            // Reached only when the acknowledgment's status is neither error nor success.
            return "Ответ не зарегистрирован. ";
        }

        /// <summary>
        /// Asynchronous demand-content call. The caller supplies messageId. When NeedReceive is
        /// true, a callback slot is registered before sending so that a fast reply finds it. The
        /// method does not wait for the reply and returns null as soon as the acknowledgment is a
        /// success. Errors are returned as strings, except SocketException, which is rethrown
        /// wrapped.
        /// </summary>
        private string demandContent(string emdrId, Guid messageId, PersonalSignatureMessaging ps, string grantingEmdrId = null, bool NeedReceive = false)
        {
            try
            {
                var request = new demandContentRequest1();
                
                request.transportHeader = GetTransportHeader();
                request.demandContentRequest = new demandContentRequest();
                // The request signature is optional here; without ps the signature element is left
                // unset.
                if (ps != null)
                {
                    request.demandContentRequest.requestSignature = new personalSignature(ps);
                }
                request.demandContentRequest.emdrId = emdrId;
                request.demandContentRequest.grantingEmdrId = grantingEmdrId;
                request.demandContentRequest.messageId = messageId.ToString();

                using (EmdrClient emdr = new EmdrClient("emdrPort"))
                {
                    registerDocumentAcknowledgment ark = null;
                    if (NeedReceive)
                    {
                        var collBack = new EmdrMisCallbackService.EmdrCallbackResult();
                        lock (EmdrCallback)
                        {
                            // Uses the indexer rather than Add, so a repeated messageId replaces
                            // the earlier slot instead of throwing.
                            EmdrCallback[messageId.ToString()] = collBack;
                        }
                        clearCallbackLoop.WakeUp();
                    }
                    using (new OperationContextScope(emdr.InnerChannel))
                    {
                        OperationContext.Current.OutgoingMessageHeaders.To =
                            new Uri(emdr.ChannelFactory.Endpoint.Address.Uri.ToString());
                        OperationContext.Current.OutgoingMessageHeaders.ReplyTo = ReplyToEndpointAddress;
                        OperationContext.Current.OutgoingMessageHeaders.MessageId = new UniqueId(messageId);
                        ark = emdr.demandContent(request);
                    }

                    if (ark != null && ark.acknowledgment != null)
                    {
                        var obj = ark.acknowledgment.Item;
                        if (ark.acknowledgment.status == responseStatus.error)
                        {
                            EmdrMisCallbackService.EmdrCallbackResult callbackregres;
                            // On an error acknowledgment, the slot registered above is removed so
                            // no callback waits on it.
                            if (EmdrCallback.TryGetValue(messageId.ToString(), out callbackregres))
                            {
                                EmdrCallback.Remove(messageId.ToString());
                            }
                            StringBuilder sb = new StringBuilder();
                            var errors = obj as errors;
                            if (errors != null)
                            {
                                foreach (error item in errors.item)
                                {
                                    sb.AppendLine(String.Format("Код {0}: {1}", item.code, item.message));
                                }
                            }
                            throw new Exception(String.Format("Ошибка интеграции c РЭМД: {0}", sb.ToString()));
                        }
                        else if (ark.acknowledgment.status == responseStatus.success)
                        {
                            // Success means only that the request was accepted; the content
                            // arrives later through the callback slot, when one was registered.
                            return null;
                        }
                    }
                    else
                    {
                        throw new Exception("Ошибка интеграции c РЭМД.");
                    }
                }
            }
            catch (System.Net.Sockets.SocketException se)
            {
                TraceWrapper.WriteLine(se.Message, EmdrIntegrationLog.DisplayName, VCLib.Common.Logging.LogLevel.Error);
                throw new Exception("Ошибка связи с РЭМД", se);
            }
            catch (Exception ex)
            {
                if (EmdrIntegrationLog.Enabled)
                {
                    TraceWrapper.WriteLine(ex.ToString(), EmdrIntegrationLog.DisplayName, VCLib.Common.Logging.LogLevel.Error);
                }
                return ex.Message;
            }

            return "Ответ не зарегистрирован. ";
        }

        /// <summary>
        /// Builds a CARD_NOTE_FILE for the card note. The work is done on a clone, and the result
        /// is merged back into cn with overwrite at the end. When the EMDR template has content, a
        /// CREATE_DOCUMENT_FROM_MEMORY report process renders it. Otherwise the already serialized
        /// CDA document is stored as UTF-8 bytes, which requires res.CdaDocument to be set.
        /// </summary>
        public static void CreateCDADocumentFromTemplate(CARD_NOTE cn)
        {
            var res = cn.Clone() as CARD_NOTE;
            var file = CARD_NOTE_FILE.GetInstance(true, cn.Apartment);
            //инициализация
            file.CardNote = res;

            // инициализация отчета из найденного контента на сервере или шаблона
            if ((res.EmdrTemplate != null) && (!res.EmdrTemplate.Content.IsNull))
            {
                // The template's bytes, name, format handler and processing way are passed as
                // process parameters; OutputFormat is added only when it is set.
                VCLib.Common.Process crproc = new VCLib.Common.Process("CREATE_DOCUMENT_FROM_MEMORY", res);
                crproc.SetParameterValue("TemplateContent", (byte[])res.EmdrTemplate.Content.Value);
                crproc.SetParameterValue("TemplateName", res.EmdrTemplate.Name.Value);
                crproc.SetParameterValue("FormatHandler", res.EmdrTemplate.ReportFileFormat.HandlerName.Value);
                crproc.SetParameterValue("ProcessingWay", res.EmdrTemplate.ReportProcessingWay.Value);
                if(!res.EmdrTemplate.OutputFormat.IsNull)
                {
                    crproc.SetParameterValue("OutputFormat", res.EmdrTemplate.OutputFormat.Value);
                }

                crproc.SetParameterValue("NEED_FETCH", true);
                crproc.SetParameterValue("SMART_FETCH", true);

                VCLib.Common.Collections.ReportResult crres = null;
                try
                {
                    // The process output is indexed by the process itself and holds a
                    // ReportResults collection; only the first report is used.
                    crres =
                        ((VCLib.Common.Collections.ReportResults)crproc.Run()[crproc])
                        [0];
                }
                catch (Exception ex)
                {
                    // Any report failure is rethrown with a generic message, keeping the original
                    // as the inner exception.
                    throw new Exception("Произошла ошибка создания отчета!", ex);
                }
                file.Name.Value = res.EmdrTemplate.Name.Value;
                file.FileDescription.Value = res.EmdrTemplate.FileDescription.Value;
                file.SetContent(crres.Content);
                if(res.CdaDocument != null)
                {
                    // The rendered bytes are decoded with the report's own encoding and a leading
                    // or trailing U+FEFF byte-order mark is trimmed, so the stored CDA text does
                    // not start with an invisible character.
                    res.CdaDocument.SerializedCompletedDocument = crres.Encoding.GetString(crres.Content).Trim('\uFEFF');
                }
            }
            else
            {
                // Without template content, the file takes the card note's name and description.
                file.SetContent(Encoding.UTF8.GetBytes(res.CdaDocument.SerializedCompletedDocument));
                file.Name.Value = res.Name.Value;
                file.FileDescription.Value = res.Descr.Value;
            }

            // Creation time comes from LocalConfiguration's clock, not from DateTime.Now.
            file.CreateDateTime.Value = LocalConfiguration.GetDateTime();

            // The file is attached to the clone; the following merge then overwrites the original
            // card note with all of the clone's changes.
            res.CardNoteFile = file;
            //перезатирание данных объекта
            cn.MergeFrom(res, PriteTra.Common.MergeOverwriteMode.Overwrite);
        }

        /// <summary>
        /// Requests the metadata of one registry document and maps it into EmdrMetaData. It returns
        /// null with emdrMetaData set, or an error string. When needAssotiations is true, the
        /// remote associations are not copied into the result. Instead, any missing ones are added
        /// to the stored card note that owns the EMDR_MESSAGE with this id, and that card note is
        /// saved; associationsField then stays null.
        /// </summary>
        private string getMetadataRequest(string emdrID, ref EmdrMetaData emdrMetaData, bool needAssotiations = false, string grantingEmdrId = null)
        {
            try
            {
                var request = new getMetadataRequest1();
                request.transportHeader = GetTransportHeader();
                request.getMetadataRequest = new getMetadataRequest();
                request.getMetadataRequest.emdrId = emdrID;
                request.getMetadataRequest.grantingEmdrId = grantingEmdrId;

                using (EmdrClient emdr = new EmdrClient("emdrPort"))
                {
                    getMetadataResponse1 resp = null;
                    using (new OperationContextScope(emdr.InnerChannel))
                    {
                        OperationContext.Current.OutgoingMessageHeaders.To =
                            new Uri(emdr.ChannelFactory.Endpoint.Address.Uri.ToString());
                        OperationContext.Current.OutgoingMessageHeaders.ReplyTo = ReplyToEndpointAddress;
                        // Metadata is a synchronous request, so a fresh message id is used and no
                        // callback slot is registered.
                        OperationContext.Current.OutgoingMessageHeaders.MessageId = new UniqueId(Guid.NewGuid());
                        resp = emdr.getMetadata(request);
                    }

                    if (resp != null && resp.getMetadataResponse != null)
                    {
                        var obj = resp.getMetadataResponse.Item;
                        if (resp.getMetadataResponse.status == responseStatus.error)
                        {
                            StringBuilder sb = new StringBuilder();
                            var errors = obj as errors;
                            if (errors != null)
                            {
                                foreach (error item in errors.item)
                                {
                                    sb.AppendLine(String.Format("Код {0}: {1}", item.code, item.message));
                                }
                            }
                            throw new Exception(String.Format("Ошибка интеграции c РЭМД: {0}", sb.ToString()));
                        }
                        else if (resp.getMetadataResponse.status == responseStatus.success)
                        {
                            if (obj is metadata)
                            {
                                EmdrMetaData meta = new EmdrMetaData();
                                var m = (metadata)obj;

                                // The version value is copied only when the service marks it as
                                // specified, while the flag itself is always copied, so readers
                                // must check documentVersionFieldSpecified.
                                if (m.documentVersionSpecified)
                                    meta.documentVersionField = m.documentVersion;
                                meta.documentVersionFieldSpecified = m.documentVersionSpecified;
                                meta.kindField = m.kind;
                                meta.systemNameField = m.systemName;
                                meta.regionField = m.region;
                                meta.organizationField = m.organization;
                                // department is always created, even when the response has none,
                                // so GenericMetaDataHanding can read its fields without a null
                                // check.
                                meta.departmentField = new EmdrMetaData.department();
                                if (m?.department != null)
                                {
                                    meta.departmentField.localIdField = m.department.localId;
                                    meta.departmentField.nameField = m.department.name;
                                }
                                meta.documentNumberField = m.documentNumber;
                                meta.creationDateField = m.creationDateTime;
                                meta.storeTillDateField = m?.storeTillDate;
                                meta.registrationDateField = m.registrationDateTime;
                                meta.patientSnilsField = m.patientSnils;
                                meta.patientLocalIdField = m.patientLocalId;
                                meta.descriptionField = m.description;
                                // Signers are copied field by field into a new array; birthDate is
                                // copied only when it is flagged as specified.
                                if (m?.signer != null && m.signer.Length > 0)
                                {
                                    meta.signerField = new EmdrMetaData.signer[m.signer.Length];
                                    for (int i = 0; i < m.signer.Length; i++)
                                    {
                                        meta.signerField[i] = new EmdrMetaData.signer();
                                        meta.signerField[i].localIdField = m.signer[i].localId;
                                        meta.signerField[i].roleField = m.signer[i].role;
                                        meta.signerField[i].surnameField = m.signer[i].surname;
                                        meta.signerField[i].nameField = m.signer[i].name;
                                        meta.signerField[i].patrNameField = m.signer[i].patrName;
                                        if (m.signer[i].birthDateSpecified)
                                        {
                                            meta.signerField[i].birthDateField = m.signer[i].birthDate;
                                        }
                                        meta.signerField[i].snilsField = m.signer[i].snils;
                                        meta.signerField[i].positionField = m.signer[i].position;
                                        meta.signerField[i].specialityField = m.signer[i].speciality;
                                        meta.signerField[i].organizationField = m.signer[i].organization;
                                        meta.signerField[i].emailField = m.signer[i].email;
                                        meta.signerField[i].phoneField = m.signer[i].phone;
                                    }
                                }
                                meta.contentTypeField = m.contentType;
                                meta.pluggableAttributesField = m.pluggableAttributes;
                                // Associations are handled only when the response has at least
                                // one.
                                if (m.associations != null && m.associations.Length > 0)
                                {
                                    List<EmdrMetaData.association> associations = new List<EmdrMetaData.association>();
                                    if (needAssotiations)
                                    {
                                        // Finds the first EMDR_MESSAGE with this registry id and
                                        // fetches its card note's association targets.
                                        Query q = new Query("AKUZ.EMDR_MESSAGE");
                                        q.Condition = new Criterion(EMDR_MESSAGE.siaEmdrID, new ConstOperand(emdrID));
                                        q.ReturnAttributes = new PathsCollection() { new Path(EMDR_MESSAGE.sipCardNote, CARD_NOTE.sicCardNoteAssociations, CARD_NOTE_ASSOCIATION.siaTarget) };
                                        q.Top = 1;
                                        var res = q.Run();
                                        // When no stored message matches, nothing is saved and the
                                        // associations are dropped.
                                        if (res.Count > 0)
                                        {
                                            var cardNote = ((EMDR_MESSAGE)res[0]).CardNote;

                                            // A remote association is added only when no existing
                                            // association of the card note already has the same
                                            // Target.
                                            foreach (var assotation in m.associations)
                                            {
                                                bool isContains = false;
                                                foreach (CARD_NOTE_ASSOCIATION item in cardNote.CardNoteAssociations)
                                                {
                                                    if (item.Target.Value == assotation.target)
                                                    {
                                                        isContains = true;
                                                        break;
                                                    }
                                                }
                                                if (!isContains)
                                                {
                                                    var asoc = (CARD_NOTE_ASSOCIATION)cardNote.CardNoteAssociations.AddNewChild();
                                                    asoc.Target.Value = assotation.target;
                                                    asoc.Name.Value = "Информация не была загружена";
                                                    // Remote association types are stored as integers:
                                                    // RELATES_TO becomes 0, INCLUDED_IN becomes 1 and
                                                    // INCLUDES becomes 2. Any other type leaves
                                                    // AssociationType unset.
                                                    switch (assotation.type)
                                                    {
                                                        case associationType.RELATES_TO:
                                                            asoc.AssociationType.Value = 0;
                                                            break;
                                                        case associationType.INCLUDED_IN:
                                                            asoc.AssociationType.Value = 1;
                                                            break;
                                                        case associationType.INCLUDES:
                                                            asoc.AssociationType.Value = 2;
                                                            break;
                                                        default:
                                                            break;
                                                    }

                                                }
                                            }
                                            // The card note is saved once, after all missing
                                            // associations have been added.
                                            cardNote.Save();
                                        }
                                    }
                                    else
                                    {
                                        // Without needAssotiations, the associations are returned
                                        // in the metadata; the type is converted by an enum cast,
                                        // so it keeps the same numeric value.
                                        foreach (var item in m.associations)
                                        {
                                            EmdrMetaData.association ass = new EmdrMetaData.association();
                                            ass.targetField = item.target;
                                            ass.typeField = (EmdrMetaData.associationType)item.type;
                                            associations.Add(ass);
                                        }
                                        meta.associationsField = associations.ToArray();
                                    }
                                    
                                }
                                emdrMetaData = meta;
                                return null;
                            }
                            else if (obj is errors)
                            {
                                var errors = obj as errors;
                                StringBuilder sb = new StringBuilder("");
                                foreach (var e in errors.item)
                                {
                                    sb.Append(e.code + ":" + e.message);
                                }
                                return sb.ToString();
                            }
                        }
                    }
                    else
                    {
                        // An empty response produces this message rather than an exception.
                        return "Ответ не пришел. ";
                    }
                }
            }
            catch (Exception ex)
            {
                if (EmdrIntegrationLog.Enabled)
                {
                    TraceWrapper.WriteLine(ex.ToString(), EmdrIntegrationLog.DisplayName, VCLib.Common.Logging.LogLevel.Error);
                }
                return ex.Message;
            }

            // Reached when the status is success but the item is neither metadata nor errors, or
            // when the status is neither value.
            return "Ответ не зарегистрирован. ";
        }
        /// <summary>
        /// Every request carries the same header, whose only field is the configured EMDR client
        /// entity id.
        /// </summary>
        private transportHeader GetTransportHeader()
        {
            var header = new transportHeader();
            header.authInfo = new authInfo();
            header.authInfo.clientEntityId = LocalConfiguration.EmdrClientEntityID;

            return header;
        }
        /// <summary>
        /// Refreshes registration state for each document. Entries with a non-empty LocalUid run a
        /// registry search with the given signature attached; entries with an empty LocalUid run a
        /// status check. Both dictionary keys are kept in the result. Entries whose process does
        /// not return a SearchRegistryMessage, or that throw, are left out; failures are only
        /// traced. A null input returns null.
        /// </summary>
        private Dictionary<Guid, Dictionary<Guid, SearchRegistryMessage>> SetRegistrationState(Dictionary<Guid, Dictionary<Guid, SearchRegistryMessage>> localUids, PersonalSignatureMessaging requestSignature = null)
        {
            if (localUids == null) return null;
            Dictionary<Guid, Dictionary<Guid, SearchRegistryMessage>> uidstatus =
                new Dictionary<Guid, Dictionary<Guid, SearchRegistryMessage>>(localUids.Count);
            foreach (var docTypeStatus in localUids)
            {
                foreach (var uid in docTypeStatus.Value)
                {
                    try
                    {
                        VCLib.Common.Process pr;
                        if (!uid.Value.LocalUid.Equals(Guid.Empty))
                        {
                            uid.Value.Sign = requestSignature;
                            pr = EMDRIntegrationProcess.CreateSearchRegistryItemProcess(uid.Value);
                        }
                        else
                        {
                            pr = EMDRIntegrationProcess.CreateCheckStatusProcess(uid.Value);
                        }

                        var staRe = pr.Run()[pr] as SearchRegistryMessage;
                        if (staRe != null)
                        {
                            Dictionary<Guid, SearchRegistryMessage> docTypeStatusItem;
                            // The inner dictionary for a document type is created the first time
                            // one of its entries produces a result.
                            if (uidstatus.TryGetValue(docTypeStatus.Key, out docTypeStatusItem))
                            {
                                docTypeStatusItem[uid.Key] = staRe;
                            }
                            else
                            {
                                uidstatus[docTypeStatus.Key] = new Dictionary<Guid, SearchRegistryMessage>();
                                uidstatus[docTypeStatus.Key][uid.Key] = staRe;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        if (EmdrIntegrationLog.Enabled)
                        {
                            TraceWrapper.WriteLine(String.Format("RequestRegistrationState:{0}",
                ex), EmdrIntegrationLog.DisplayName, VCLib.Common.Logging.LogLevel.Error);
                        }
                    }
                }
            }
            return uidstatus;
        }
        //Обработка ресивера
        private void GenericDocumentsReceiveAndHandling(Object o, out Object result)
        {
            // Handles a receive request. It reads the RequestAssociatedDocsAttrs and FormId
            // parameters and runs GetAssociatedDocs. An AssociatedDocsResult is cached per user
            // and form. GetAssociatedDocs returns a Dictionary when Conditions are given, and in
            // that case nothing is cached here.
            VCLib.Common.Process receiveProcess = (VCLib.Common.Process)o;
            var connectedUser = (ConnectedUser)Thread.CurrentPrincipal;
            RequestAssociatedDocsAttrs attrs = (RequestAssociatedDocsAttrs)receiveProcess.GetParameterValue("RequestAssociatedDocsAttrs");
            GetAssociatedDocs(attrs, out result);
            var outresult = result as AssociatedDocsResult;
            if (outresult != null)
            {
                // This timestamp is what requestLoop compares against its one-minute expiry.
                outresult.LastRequestTime = DateTime.Now;
                Dictionary<string, AssociatedDocsResult> resultsBySender = new Dictionary<string, AssociatedDocsResult>();
                string formid = receiveProcess.GetParameterValue("FormId") as string;
                resultsBySender.Add(formid, (AssociatedDocsResult)result);
                Dictionary<string, AssociatedDocsResult> check;
                // For a user who already has an entry, this form's result is replaced. Otherwise a
                // new per-user dictionary holding just this form is added.
                if (EmdrRequestResultStructure.TryGetValue(connectedUser.User.UserID.Value, out check))
                {
                    check[formid] = outresult;
                }
                else
                {
                    EmdrRequestResultStructure.TryAdd(connectedUser.User.UserID.Value, resultsBySender);
                }

                // Wakes the expiry loop, which may be waiting indefinitely on an empty structure.
                if (EmdrRequestResultStructure.Count > 0)
                {
                    requestLoop.WakeUp();
                }
            }
        }
            /// <summary>
            /// Thread-friendly entry point that runs the receive handling and discards its result
            /// object.
            /// </summary>
            private void StartGetDocumentsReceiving(Object o)
        {
           
            Object result;
            GenericDocumentsReceiveAndHandling(o, out result);
        }
        //Получение справочников 
        private Dictionary<string, EHRDataObject> GetEhrs(string entity, string attribute, out string nameEHR)
            {
                // Loads the directory rows for an entity attribute and indexes them by their IdEHR
                // string; the directory name is taken from the first row's description. At least
                // one row is required for the [0] index, and IdEHR values must be unique for Add
                // to succeed.
                var ehr = GetEhrProcess.GetEhrs(entity, attribute);
                nameEHR = ((EHRDataObject)ehr[0]).Description.Name;
                var res = new Dictionary<string, EHRDataObject>();

                foreach (EHRDataObject item in ehr)
                {
                    res.Add(item.GetAttributeAsString(new StepString("IdEHR")), item);
                }
                return res;
            }
        //Полученние связанных документов при sync
        private void GetAssociatedDocs(RequestAssociatedDocsAttrs reqAttrs, out Object resObject)
        {
            // Every association and signer object below is created in this one Apartment. The
            // nested functions take a lock on ap around object creation and linking.
            Apartment ap = new Apartment();

            // Directory cache: the directory name (such as "EHR.EHR_RUS_S2DLJAP3QT") maps to rows
            // keyed by id. The nested functions look directories up by these names, so the keys
            // must match the Description.Name values returned by the loads.
            Dictionary<string, Dictionary<string, EHRDataObject>> ehrs = new Dictionary<string, Dictionary<string, EHRDataObject>>();
            var returnAttrs = new PathsCollection() {
                EHR_RUS_S2DLJAP3QT.siaNameEHR,
                EHR_RUS_S2DLJAP3QT.siaCodeEHR,
                EHR_RUS_S2DLJAP3QT.siaIdEHR,
                EHR_RUS_S2DLJAP3QT.siaTYPE
            };
            // The document-type directory is loaded with only the four attributes used later. Each
            // row is keyed by IdEHR as a string, or by CodeEHR when IdEHR is null.
            var ehrres = EHR.Entities.GetEhrProcess.GetEhrs("AKUZ.CARD_NOTE_ASSOCIATION", "EhrRusS2DLJAP3QT", null, returnAttrs);
            Dictionary<string, EHRDataObject> dic = new Dictionary<string, EHRDataObject>();
            foreach (EHR_RUS_S2DLJAP3QT item in ehrres)
            {
                dic.Add(!item.IdEHR.IsNull ? item.IdEHR.Value.ToString() : item.CodeEHR.Value, item);
            }
            ehrs.Add(((EHRDataObject)ehrres[0]).Description.Name, dic);
            string ehrname;
            // Three more directories used when filling signer info in GenericMetaDataHanding: role
            // by EhrRusRl682, position by EhrRusUk23amlfl7, speciality by EhrRusLs9r0q4vr4.
            var dict696 = GetEhrs("AKUZ.ASSOTIATED_DOC_SIGNER_INFO", "EhrRusRl682", out ehrname);
            ehrs.Add(ehrname, dict696);
            var dict1024 = GetEhrs("AKUZ.ASSOTIATED_DOC_SIGNER_INFO", "EhrRusUk23amlfl7", out ehrname);
            ehrs.Add(ehrname, dict1024);
            var dict1026 = GetEhrs("AKUZ.ASSOTIATED_DOC_SIGNER_INFO", "EhrRusLs9r0q4vr4", out ehrname);
            ehrs.Add(ehrname, dict1026);

            // Region 11 uses the RIEMK processes instead of the EMDR ones. In that mode version
            // and date fields are not taken from matches and paging is not followed.
            bool isRegion11 = Configuration.Region == Configuration.RegionNumber.Region11;
            //EMDR_ASSOTIATED_DOCS_CONDITION условия
            //Если делегированный запрос до конкретного лпу, иначе global запрос
            ConcurrentDictionary<string, AssociatedDocsResult> resDict = new ConcurrentDictionary<string, AssociatedDocsResult>();
            
            // Result for the search without conditions; its Cnas is filled from cqCNA at the end.
            var result = new AssociatedDocsResult();
            ConcurrentQueue<CARD_NOTE_ASSOCIATION> cqCNA = new ConcurrentQueue<CARD_NOTE_ASSOCIATION>();

            // Turns one search match into an association without a document type. It uses the
            // stored card note's description when one exists and always requests metadata to fill
            // the rest.
            void getAssociatedDocWithoutConditions(SearchMatch sm)
            {
                // Matches without a registry id are skipped entirely.
                if (sm.EmdrID != null)
                {
                    CARD_NOTE_ASSOCIATION emdrCodition = null;
                    lock (ap)
                    {
                        emdrCodition = CARD_NOTE_ASSOCIATION.GetInstance(true, ap);
                    }

                    emdrCodition.Target.Value = sm.EmdrID;
                    if (sm.VersionFieldSpecified)
                    {
                        emdrCodition.DocumentVersion.Value = sm.Version;
                    }
                    emdrCodition.RegistrationDateTime.Value = sm.RegistrationDate;
                    if (sm.StoreTillDate.HasValue)
                    {
                        emdrCodition.StoreTillDate.Value = sm.StoreTillDate.Value;
                    }

                    // Looks for a local card note that has an EMDR_MESSAGE with the same registry
                    // id, taking its description and file.
                    Query q = new Query("AKUZ.CARD_NOTE");
                    q.Condition = new CriterionChildExists { EntityName = "AKUZ.EMDR_MESSAGE", 
                        Path = new Path(CARD_NOTE.sicEmdrMessages), 
                        Condition = new Criterion(EMDR_MESSAGE.siaEmdrID, new ConstOperand(emdrCodition.Target.Value))
                    };
                    q.Top = 1;
                    q.ReturnAttributes = new PathsCollection() { new Path(CARD_NOTE.siaDescr), new Path(CARD_NOTE.silCardNoteFile) };
                    var res = q.Run();
                    if (res.Count > 0)
                    {
                        lock (ap)
                        {
                            emdrCodition.TargetCardNote = (CARD_NOTE)res[0];
                        }
                        emdrCodition.Name.Value = emdrCodition.TargetCardNote.Descr.Value;
                    }

                    // The metadata process depends on the region; its output slot holds either an
                    // error string or an EmdrMetaData.
                    VCLib.Common.Process mdProc = new VCLib.Common.Process();
                    if (isRegion11)
                    {
                        mdProc = AKUZ.Common.Processes.RIEMKIntegrationProcess.CreateRIEMKGetMetaDataProcess(emdrCodition.Target.Value);
                    }
                    else
                    {
                        mdProc = EMDRIntegrationProcess.GetGetMetaDataProcess(emdrCodition.Target.Value);
                    }

                    var mdRes = mdProc.Run();
                    string merr = mdRes[mdProc] as string;
                    if (merr != null)
                    {
                        emdrCodition.ReceiveInfoError.Value = merr;
                    }
                    else
                    {
                        EmdrMetaData md = mdRes[mdProc] as EmdrMetaData;
                        if (md != null)
                        {
                            GenericMetaDataHanding(md, emdrCodition);
                        }
                        else
                        {
                            emdrCodition.ReceiveInfoError.Value = "Неизвестная ошибка при загрузке описания документа";
                        }
                    }

                    // Every association built here is queued, including those that only carry a
                    // ReceiveInfoError.
                    cqCNA.Enqueue(emdrCodition);
                }
            }
            // Searches one condition. The key is the document type code, Value.Key is the starting
            // page and Value.Value is the condition itself. It keeps requesting the next page
            // while the registry reports HasNext. Associations are grouped in resDict under the
            // document type's name.
            void getAssociatedDocInfo(KeyValuePair<int, KeyValuePair<int, EMDR_ASSOTIATED_DOCS_CONDITION>> condition)
            {
                bool isNext = true;
                int page = condition.Value.Key;
                int code = condition.Key;
                // The code must exist in the loaded document-type directory; a missing code makes
                // the indexer throw.
                EHR_RUS_S2DLJAP3QT ehrDoctype = (EHR_RUS_S2DLJAP3QT)ehrs["EHR.EHR_RUS_S2DLJAP3QT"][condition.Key.ToString()];
                EMDR_ASSOTIATED_DOCS_CONDITION assotiatedDocsCondition = condition.Value.Value;

                AssociatedDocsResult currentResult;
                // Reuses the group for this document type name, so several conditions of the same
                // type add to one queue.
                if (!resDict.TryGetValue(ehrDoctype.NameEHR.Value, out currentResult))
                {
                    currentResult = new AssociatedDocsResult() { Cnas = new ConcurrentQueue<CARD_NOTE_ASSOCIATION>() };
                    resDict.TryAdd(ehrDoctype.NameEHR.Value, currentResult);
                }

                // Cnas holds a ConcurrentQueue while results are collected and is replaced by a
                // List after all conditions have run.
                ConcurrentQueue<CARD_NOTE_ASSOCIATION> cqCNAByType = (ConcurrentQueue<CARD_NOTE_ASSOCIATION>) currentResult.Cnas;
                while (isNext)
                {
                    isNext = false;
                    VCLib.Common.Process prMes = new VCLib.Common.Process();
                    if (isRegion11)
                    {
                        // SNILS is sent to RIEMK without spaces or dashes, for example
                        // "123-456-789 01" becomes "12345678901".
                        string snils2cor = reqAttrs.Snils.Replace(" ", "").Replace("-", "");
                        prMes = AKUZ.Common.Processes.RIEMKIntegrationProcess.CreateRIEMKGetDocumentsProcess(
                            new Dictionary<string, string>() { ["patientSnils"] = snils2cor, ["doctype"] = code.ToString() });
                    }
                    else
                    {
                        prMes = EMDRIntegrationProcess.CreateSearchRegistryItemProcess(
                            condition.Value.Value, reqAttrs.Snils, code, reqAttrs.Ps, page);
                    }
                    var res = prMes.Run();
                    SearchRegistryMessage mes = res[prMes] as SearchRegistryMessage;
                    if (mes != null)
                    {
                        if (mes.Matches != null)
                        {
                            foreach (var m in mes.Matches.SearchMatchesList)
                            {
                                CARD_NOTE_ASSOCIATION emdrCodition = null;
                                // The association is queued as soon as it is created and filled in
                                // place; its type and association kind come from the condition.
                                lock (ap)
                                {
                                    emdrCodition = CARD_NOTE_ASSOCIATION.GetInstance(true, ap);
                                    cqCNAByType.Enqueue(emdrCodition);

                                    emdrCodition.EhrRusS2DLJAP3QT = ehrDoctype;
                                    emdrCodition.AssociationType.Value = assotiatedDocsCondition.AssociationType.Value;
                                    emdrCodition.Target.Value = m.EmdrID;
                                    if (!isRegion11)
                                    {
                                        if (m.VersionFieldSpecified)
                                        {
                                            emdrCodition.DocumentVersion.Value = m.Version;
                                        }
                                        emdrCodition.RegistrationDateTime.Value = m.RegistrationDate;

                                        if (m.StoreTillDate.HasValue)
                                        {
                                            emdrCodition.StoreTillDate.Value = m.StoreTillDate.Value;
                                        }
                                    }
                                    emdrCodition.Kind.Value = m.DocKind;
                                }

                                // If a local card note already holds this registry document, its
                                // description is used as the name and no metadata request is made.
                                Query q = new Query("AKUZ.CARD_NOTE");
                                q.Condition = new CriterionChildExists
                                {
                                    EntityName = "AKUZ.EMDR_MESSAGE",
                                    Path = new Path(CARD_NOTE.sicEmdrMessages),
                                    Condition = new Criterion(EMDR_MESSAGE.siaEmdrID, new ConstOperand(emdrCodition.Target.Value))
                                };
                                q.Top = 1;
                                q.ReturnAttributes = new PathsCollection() {
                new Path(AMBULANCE_CARD_RECORD.siaPostingDate),//Дата события
				new Path(CARD_NOTE.sipEmdrDocType, EMDR_DOC_TYPE.sipEhrRusS2DLJAP3QT, EHR_RUS_S2DLJAP3QT.siaTYPE),
                        new Path(CARD_NOTE.silCardNoteFile, CARD_NOTE_FILE.sicCardNoteSignatures, CARD_NOTE_SIGNATURE.siaFirstName),
                        new Path(CARD_NOTE.silCardNoteFile, CARD_NOTE_FILE.sicCardNoteSignatures, CARD_NOTE_SIGNATURE.siaLastName),
                        new Path(CARD_NOTE.siaDescr),
                        new Path(CARD_NOTE.silCardNoteFile, CARD_NOTE_FILE.sicCardNoteSignatures, CARD_NOTE_SIGNATURE.siaFatherName),
                        new Path(CARD_NOTE.silCardNoteFile, CARD_NOTE_FILE.sicCardNoteSignatures, CARD_NOTE_SIGNATURE.sipPost, POST.sipEhrRusLS9R0Q4VR4, EHR_RUS_LS9R0Q4VR4.siaNameEHR),
                        new Path(CARD_NOTE.silCardNoteFile, CARD_NOTE_FILE.sicCardNoteSignatures, CARD_NOTE_SIGNATURE.sichSignType)
                };
                                var res1 = q.Run();
                                if (res1.Count > 0)
                                {
                                    lock (ap)
                                    {
                                        emdrCodition.TargetCardNote = (CARD_NOTE)res1[0];
                                        emdrCodition.Name.Value = emdrCodition.TargetCardNote.Descr.Value;
                                    }
                                }
                                else
                                {
                                    // Without a local copy, the document's metadata is requested;
                                    // failures are recorded on the association as
                                    // ReceiveInfoError.
                                    VCLib.Common.Process mdProc = new VCLib.Common.Process();
                                    if (isRegion11)
                                    {
                                        mdProc = AKUZ.Common.Processes.RIEMKIntegrationProcess.CreateRIEMKGetMetaDataProcess(emdrCodition.Target.Value);
                                    }
                                    else
                                    {
                                        mdProc = EMDRIntegrationProcess.GetGetMetaDataProcess(emdrCodition.Target.Value);
                                    }


                                    var mdRes = mdProc.Run();
                                    string merr = mdRes[mdProc] as string;
                                    if (merr != null)
                                    {
                                        emdrCodition.ReceiveInfoError.Value = merr;
                                    }
                                    else
                                    {
                                        EmdrMetaData md = mdRes[mdProc] as EmdrMetaData;
                                        if (md != null)
                                        {
                                            GenericMetaDataHanding(md, emdrCodition);
                                        }
                                        else
                                        {
                                            emdrCodition.ReceiveInfoError.Value = "Неизвестная ошибка при загрузке описания документа";
                                        }
                                    }
                                }
                            }
                            // Paging is followed only outside region 11. For example, a search
                            // starting at page 0 whose reply has HasNext asks for page 1 next, and
                            // so on until HasNext is false.
                            if (!isRegion11)
                            {
                                if (mes.Matches.MetchesPage.HasNext)
                                {
                                    isNext = true;
                                    page++;
                                }
                            }
                        }
                        else
                        {
                            // A reply without matches ends this condition. Its error list, if any,
                            // and the page reached are stored on the document type's result entry.
                            StringBuilder sb = new StringBuilder();
                            if (mes.ErrorList != null)
                            {
                                sb.AppendLine($"Не удалось получить список документов по типу {ehrDoctype.NameEHR.Value}:");
                                foreach (Error error in mes.ErrorList)
                                {
                                    sb.AppendLine($"{error.Code}: {error.Message}");
                                }
                                resDict[ehrDoctype.NameEHR.Value].Error = sb.ToString();
                            }
                            resDict[ehrDoctype.NameEHR.Value].Page = page;
                        }
                    }
                }
            }
            // Copies metadata onto an association. Outside region 11 it also sets version, dates,
            // content type and child associations. It always sets the organization, resolved
            // through a cached directory, the department, patient and description fields, and one
            // signer-info link per signer.
            void GenericMetaDataHanding(EmdrMetaData metadata, CARD_NOTE_ASSOCIATION cna)
            {
                if (!isRegion11)
                {
                    if (metadata.documentVersionFieldSpecified) cna.DocumentVersion.Value = metadata.documentVersionField;
                    if (metadata.storeTillDateField.HasValue) cna.StoreTillDate.Value = metadata.storeTillDateField.Value;
                    cna.RegistrationDateTime.Value = metadata.registrationDateField;
                    cna.ContentType.Value = metadata.contentTypeField;

                    // Each nested association becomes a child with a placeholder name; its type
                    // integer is the enum value.
                    if (metadata.associationsField != null && metadata.associationsField.Length > 0)
                    {
                        lock (ap)
                        {
                            foreach (var item in metadata.associationsField)
                            {
                                CARD_NOTE_ASSOCIATION a = (CARD_NOTE_ASSOCIATION)cna.CardNoteAssociations.AddNewChild();
                                a.Target.Value = item.targetField;
                                a.Name.Value = "Информация не была загружена";
                                a.AssociationType.Value = (int)item.typeField;
                            }
                        }
                    }
                }
                cna.Kind.Value = metadata.kindField;
                cna.SystemName.Value = metadata.systemNameField;
                cna.Region.Value = metadata.regionField;
                cna.Organization.Value = metadata.organizationField;
                // Organization rows are cached under "EHR.EHR_RUS_MDR308". A cache hit is reused;
                // a miss is queried by oid (top 1) and added to the cache. That directory is not
                // loaded up front, so the first lookup creates its entry. Lookup errors are traced
                // and do not stop the mapping.
                try
                {
                    Dictionary<string, EHRDataObject> check;
                    if (ehrs.TryGetValue("EHR.EHR_RUS_MDR308", out check))
                    {
                        EHRDataObject value;
                        if (check.TryGetValue(metadata.organizationField, out value))
                        {
                            lock (ap)
                            {
                                cna.EhrRusMdr308 = (EHR_RUS_MDR308)value;
                            }
                        }
                        else
                        {
                            var returnAttrsLpu = new PathsCollection() { EHR_RUS_MDR308.siaNameEHR };
                            var res = GetEhrProcess.GetEhrs("AKUZ.CARD_NOTE_ASSOCIATION",
                                "EhrRusMdr308", new Criteria() { new Criterion(EHR_RUS_MDR308.siaoid, new ConstOperand(metadata.organizationField)) }, returnAttrsLpu, 1);
                            if (res.Count > 0)
                            {
                                lock (ap)
                                {
                                    cna.EhrRusMdr308 = res[0] as EHR_RUS_MDR308;
                                }   
                                    lock (check)
                                    {
                                        check.Add(metadata.organizationField, cna.EhrRusMdr308);
                                    }
                            }
                        }
                    }
                    else
                    {
                        var returnAttrsLpu = new PathsCollection() { EHR_RUS_MDR308.siaNameEHR };
                        var res = GetEhrProcess.GetEhrs("AKUZ.CARD_NOTE_ASSOCIATION",
                            "EhrRusMdr308", new Criteria() { new Criterion(EHR_RUS_MDR308.siaoid, new ConstOperand(metadata.organizationField)) }, returnAttrsLpu,1);
                        if (res.Count > 0)
                        {
                            lock (ap)
                            {
                                cna.EhrRusMdr308 = res[0] as EHR_RUS_MDR308;
                            }

                            lock (ehrs)
                            {
                                ehrs.Add("EHR.EHR_RUS_MDR308", new Dictionary<string, EHRDataObject>());
                                ehrs["EHR.EHR_RUS_MDR308"].Add(metadata.organizationField, cna.EhrRusMdr308);
                            }
                        }
                    }
                }
                catch (Exception te)
                {
                    TraceWrapper.WriteLine(te.ToString());
                }
                // departmentField is always set by getMetadataRequest, so its members can be read
                // directly.
                cna.DepartmentLocalId.Value = metadata.departmentField.localIdField;
                cna.DepartmentName.Value = metadata.departmentField.nameField;
                cna.DocumentNumber.Value = metadata.documentNumberField;
                cna.CreationDateTime.Value = metadata.creationDateField;
                cna.PatientSnils.Value = metadata.patientSnilsField;
                cna.PatientLocalId.Value = metadata.patientLocalIdField;
                cna.FileDescription.Value = metadata.descriptionField;
                // Name is limited to 150 characters while FileDescription keeps the full text; a
                // 200-character description gives a Name of its first 150 characters.
                if (metadata.descriptionField.Length > 150)
                {
                    cna.Name.Value = metadata.descriptionField.Substring(0, 150);
                }
                else
                {
                    cna.Name.Value = metadata.descriptionField;
                }

                // Each signer gets a SIGNER_INFO_LINK pointing to a new
                // ASSOTIATED_DOC_SIGNER_INFO. Role, position and speciality are matched against
                // the cached directories, and values that do not match leave the reference unset.
                if (metadata?.signerField != null && metadata.signerField.Length > 0)
                    foreach (var sItem in metadata.signerField)
                    {
                        lock (ap)
                        {
                            SIGNER_INFO_LINK newlk = (SIGNER_INFO_LINK)cna.SignerInfoLinks.AddNewChild();
                            ASSOTIATED_DOC_SIGNER_INFO newDoc = ASSOTIATED_DOC_SIGNER_INFO.GetInstance(true, ap);
                            newlk.AssotiatedDocSignerInfo = newDoc;
                            Dictionary<string, EHRDataObject> docTypeCheck;
                            EHRDataObject docYpe;
                            if (ehrs.TryGetValue("EHR.EHR_RUS_RL682", out docTypeCheck))
                            {
                                if (docTypeCheck.TryGetValue(sItem.roleField, out docYpe))
                                {
                                    newDoc.EhrRusRl682 = (EHR_RUS_RL682)docYpe;
                                }
                            }

                            newDoc.Surname.Value = sItem.surnameField;
                            newDoc.Name.Value = sItem.nameField;
                            newDoc.PatrName.Value = sItem.patrNameField;
                            newDoc.Snils.Value = sItem.snilsField;
                            if (!string.IsNullOrEmpty(sItem.positionField) && ehrs.TryGetValue("EHR.EHR_RUS_UK23AMLFL7", out docTypeCheck) && docTypeCheck.TryGetValue(sItem.positionField, out docYpe))
                            {
                                newDoc.EhrRusUk23amlfl7 = (EHR_RUS_UK23AMLFL7)docYpe;
                            }
                            if (!string.IsNullOrEmpty(sItem.specialityField) && ehrs.TryGetValue("EHR.EHR_RUS_LS9R0Q4VR4", out docTypeCheck) && docTypeCheck.TryGetValue(sItem.specialityField, out docYpe))
                            {
                                newDoc.EhrRusLs9r0q4vr4 = (EHR_RUS_LS9R0Q4VR4)docYpe;
                            }
                        }
                    }
            }
            // With Conditions, the result is a Dictionary from document type name to its
            // AssociatedDocsResult. Without them, it is a single AssociatedDocsResult from one
            // search by SNILS.
            if (reqAttrs.Conditions != null)
            {
                // resDict is recreated with the condition count as both concurrency level and
                // capacity before the conditions run.
                resDict = new ConcurrentDictionary<string, AssociatedDocsResult>(reqAttrs.Conditions.Count, reqAttrs.Conditions.Count);
                foreach (var item in reqAttrs.Conditions)
                {
                    getAssociatedDocInfo(item);
                }
                Dictionary<string, AssociatedDocsResult> res = new Dictionary<string, AssociatedDocsResult>(resDict.Count);
                foreach (var item in resDict)
                {

                    ConcurrentQueue<CARD_NOTE_ASSOCIATION> cqCNAInner = (ConcurrentQueue<CARD_NOTE_ASSOCIATION>)item.Value.Cnas;
                    List<CARD_NOTE_ASSOCIATION> lcna = new List<CARD_NOTE_ASSOCIATION>(cqCNAInner.Count);
                    foreach (var k in cqCNAInner)
                    {
                        lcna.Add(k);
                    }
                    // The collecting queue is replaced by a List so that callers receive a plain
                    // list.
                    item.Value.Cnas = lcna;
                    res.Add(item.Key, item.Value);
                }
                resObject = res;
            }
            else
            {
                #region CodesCorrection
                // Search without conditions: region 11 filters only by SNILS; EMDR gets no
                // condition, code 0 and page 0.
                VCLib.Common.Process prMes = new VCLib.Common.Process();
                if (isRegion11)
                {
                    string snils2cor = reqAttrs.Snils.Replace(" ", "").Replace("-", "");
                    prMes = AKUZ.Common.Processes.RIEMKIntegrationProcess.CreateRIEMKGetDocumentsProcess(
                        new Dictionary<string, string>(1) { ["patientSnils"] = snils2cor });
                }
                else
                {
                    prMes = EMDRIntegrationProcess.CreateSearchRegistryItemProcess(
                        null, reqAttrs.Snils, 0, reqAttrs.Ps, 0);
                }
                var res = prMes.Run();
                SearchRegistryMessage mes = res[prMes] as SearchRegistryMessage;
                if (mes != null)
                {
                    if (mes.Matches != null)
                    {
                        foreach (var m in mes.Matches.SearchMatchesList)
                        {
                            getAssociatedDocWithoutConditions(m);
                        }
                        // All queued associations become the result's list once every match has
                        // been processed.
                        List<CARD_NOTE_ASSOCIATION> lcna = new List<CARD_NOTE_ASSOCIATION>(cqCNA.Count);
                        foreach (var k in cqCNA)
                        {
                            lcna.Add(k);
                        }
                        result.Cnas = lcna;
                    }
                    else
                    {
                        // A reply without matches stores its error list as the result's error; the
                        // list of associations stays unset.
                        StringBuilder sb = new StringBuilder();
                        if (mes.ErrorList != null)
                        {
                            sb.AppendLine($"Не удалось получить список документов по номеру СНИЛС: {reqAttrs.Snils} :");
                            foreach (Error error in mes.ErrorList)
                            {
                                sb.AppendLine($"{error.Code}: {error.Message}");
                            }
                            result.Error = sb.ToString();
                        }
                    }
                }
                // The result is returned even when the search produced no message, no matches or
                // only errors.
                resObject = result;

                #endregion
            }

            
        }
        /// <summary>
        /// Set in OnStart from "PatientVmclUseThreadpool".
        /// </summary>
        private bool useTrheadpoolVmcl = false;
        /// <summary>
        /// Created and started in OnStart only when the flag is set; OnStop stops it and sets it
        /// back to null.
        /// </summary>
        private SafeThreadPoolProcessor<vmclGetClass> vmclGetPool;
        /// <summary>
        /// Pool worker. It stores the looked-up vmcl on the item and sets the item's event in
        /// finally, so a waiter is released even when the lookup throws, in which case Vmcl stays
        /// null.
        /// </summary>
        private void VmclGetRun(vmclGetClass obj)
        {
            try
            {
                obj.Vmcl = vmclGetMethod(obj.Snils);
            }
            catch (Exception ex)
            {
                TraceWrapper.WriteLine($"Ошибка получения vmcl пациента, СНИЛС - {obj.Snils}: {ex}", nameof(EMDRIntegrationProcessHolder), VCLib.Common.Logging.LogLevel.Error);
            }
            finally
            {
                obj.are.Set();
            }
        }

        /// <summary>
        /// The request URL is the client's base address string, then "/", then the SNILS with
        /// dashes and spaces removed. The JSON reply is parsed and its "vmcl" property returned.
        /// </summary>
        private string vmclGetMethod(string snils)
        {
            var request = new HttpRequestMessage(HttpMethod.Get, patientVmclClient.BaseAddress.ToString() + "/" + snils.Replace("-", "").Replace(" ", ""));
            var resptask = patientVmclClient.SendAsync(request);
            // The asynchronous send is waited on synchronously, so the calling thread blocks for
            // up to the client's 5-second timeout.
            resptask.Wait();
            using (var response = resptask.Result)
            {
                var strsend = response.Content.ReadAsStringAsync();
                strsend.Wait();
                var data = DataObject.GetFromJson(strsend.Result);
                var res = data.GetString("vmcl");

                return res;
            }
        }

        /// <summary>
        /// Обработчик для создания карт ассинхронно
        /// </summary>
        /// <param name="process"></param>
        /// <param name="po"></param>
        private void CreateCardNoteAsyncProcessMethod(VCLib.Common.Process process, VCLib.Common.ProcessOutput po)
        {
            // "ReturnStringErr" must be a bool to be honoured; when it is true, a failure puts the
            // exception message into the output, and otherwise failures are swallowed and the
            // output is left unset.
            bool retStrErr = (process.GetParameterValue("ReturnStringErr") is bool) ? (bool)process.GetParameterValue("ReturnStringErr") : false;
            try
            {
                var fromObject = process.GetParameterValue("ObjectFromConvert") as BaseObject;
                AMBULANCE_CARD_RECORD amc = fromObject as AMBULANCE_CARD_RECORD;
                // The template is required; its attributes are fetched below because the caller
                // may pass an unfetched instance.
                var etpl = (EMDR_TEMPLATE)process.GetParameterValue("EMDRTemplate");
                var dict = process.GetParameterValue("ParamsDict") as Dictionary<string, Dictionary<string, object>>;
                //нужно подтянуть информацию по шаблону если null
                etpl.FetchAttributes = new PathsCollection
                {
                    new Path(EMDR_TEMPLATE.siaName),
                    new Path(EMDR_TEMPLATE.siaContent),
                    new Path(EMDR_TEMPLATE.siaFileDescription),
                    new Path(EMDR_TEMPLATE.sichOutputFormat),
                    new Path(EMDR_TEMPLATE.sichReportProcessingWay),
                    new Path(EMDR_TEMPLATE.sipReportFileFormat, VCLib.Entities.ReportFileFormat.siaHandlerName),
                    new Path(EMDR_TEMPLATE.siaLexem),
                    new Path(EMDR_TEMPLATE.sipEmdrDocType, EMDR_DOC_TYPE.siaCode),
                    new Path(EMDR_TEMPLATE.sipEmdrDocType, EMDR_DOC_TYPE.silSchematronFile),
                    new Path(EMDR_TEMPLATE.sipEmdrDocType, EMDR_DOC_TYPE.siaIsSemd),
                    new Path(EMDR_TEMPLATE.sipEmdrDocType, EMDR_DOC_TYPE.siaName),
                    new Path(EMDR_TEMPLATE.sipEmdrDocType, EMDR_DOC_TYPE.siaIsSemd),
                    new Path(EMDR_TEMPLATE.sipEmdrDocType, EMDR_DOC_TYPE.sichWhereToSend),
                    new Path(EMDR_TEMPLATE.sipEmdrDocType, EMDR_DOC_TYPE.sichVimisProfiles),
                    new Path(EMDR_TEMPLATE.sipEmdrDocType, EMDR_DOC_TYPE.sicSignRoles, SIGN_ROLE.sichSignType),
                    new Path(EMDR_TEMPLATE.sipEmdrDocType, EMDR_DOC_TYPE.sicSignRoles, SIGN_ROLE.siaMax),
                    new Path(EMDR_TEMPLATE.sipEmdrDocType, EMDR_DOC_TYPE.sicSignRoles, SIGN_ROLE.siaMin),
                    new Path(EMDR_TEMPLATE.sipEmdrDocType, EMDR_DOC_TYPE.sicSignRoles, SIGN_ROLE.sipEhrRus, EHR_RUS_RL682.siaIdEHR),
                    new Path(EMDR_TEMPLATE.sipEmdrDocType, EMDR_DOC_TYPE.sicSignRoles, SIGN_ROLE.sipEhrRus, EHR_RUS_RL682.siaCodeEHR),
                    new Path(EMDR_TEMPLATE.sipEmdrDocType, EMDR_DOC_TYPE.sicSignRoles, SIGN_ROLE.sipEhrRus, EHR_RUS_RL682.siaNameEHR),
                    new Path(EMDR_TEMPLATE.sipConvertionFromEntity),
                    new Path(EMDR_TEMPLATE.sipEmdrDocType, EMDR_DOC_TYPE.sipSemdEntity),
                    new Path(EMDR_TEMPLATE.sipEmdrDocType, EMDR_DOC_TYPE.sipEhrRusNjatrjirhq),
                    new Path(EMDR_TEMPLATE.siaPrefillLexemForCardNote)
			    };
			    // Loads every template attribute the rest of the method reads, including the
			    // document type's SEMD flag, sign roles and lexem.
			    etpl.Fetch(false);
			    //документ может создаваться автоматически без карты пациента.
			    //тогда дейстия по созданию документов будут выглядить определенным образом
			    CARD_NOTE resultNewCardNote = null;

			    // The new card note is built against a clone of the source object; the clone is
			    // merged back into fromObject with overwrite at the end.
			    var clone = (BaseObject)fromObject.Clone();
			    AMBULANCE_CARD_RECORD objInstance = clone as AMBULANCE_CARD_RECORD;
                IObjectDescription fromObjectDescription = null;
			    // For SEMD document types, the card note subtype is taken from the SEMD entity's
			    // first parent attribute that points to AKUZ.CARD_NOTE. If none matches,
			    // fromObjectDescription stays null. Other types use plain AKUZ.CARD_NOTE.
			    if (etpl.EmdrDocType.IsSemd.Value)
			    {
				    //получить взаимосвязь
				    foreach (IAttributeDescription item in BaseObject.GetObjectDescription((int)int.Parse(etpl.EmdrDocType.SemdEntity.PrimaryKeyAsString)).Attributes)
				    {
					    if (item is IParentAttributeDescription && ((IParentAttributeDescription)item).RelatedObjectDescription.BaseDescription.Name.Equals("AKUZ.CARD_NOTE"))
					    {
						    fromObjectDescription = ((IParentAttributeDescription)item).RelatedObjectDescription;
						    break;
					    }
				    }
			    }
			    else
			    {
				    fromObjectDescription = BaseObject.GetObjectDescription("AKUZ.CARD_NOTE");
			    }

			    // For an ambulance card record, the record's card and event are fetched and linked
			    // to the new card note, and the record's description and key are stored as the
			    // note's base object.
			    if (amc != null)
			    {
				    resultNewCardNote = objInstance.Apartment.GetInstance(fromObjectDescription, true) as CARD_NOTE;
                    objInstance.FetchAttributes.Add(AMBULANCE_CARD_RECORD.sipAmbulanceCard);
                    objInstance.FetchAttributes.Add(AMBULANCE_CARD_RECORD.sipAmbulanceEvent);
                    objInstance.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard));
                    objInstance.Fetch(false);
				    resultNewCardNote.AmbulanceCard = objInstance.AmbulanceCard;
				    objInstance.CardNotes.Add(resultNewCardNote);
				    resultNewCardNote.AmbulanceEvent = objInstance.AmbulanceEvent;
                    resultNewCardNote.Descr.Value = objInstance.Description.Description;

                    resultNewCardNote.EmdrBaseObjectID.Value = objInstance.PrimaryKeyAsString;
                    resultNewCardNote.EmdrBaseObjectName.Value = objInstance.Description.Name;

                    // When the record has no card of its own, the card is taken from the record's
                    // event, copied into the note's apartment.
                    if (resultNewCardNote.AmbulanceCard == null && objInstance.AmbulanceEvent != null && objInstance.AmbulanceEvent.AmbulanceCard != null)
                        resultNewCardNote.AmbulanceCard = objInstance.AmbulanceEvent.AmbulanceCard.GetTheSame(resultNewCardNote.Apartment);
                }
			    else
			    {
				    // For any other source, a fresh clone replaces the earlier one, and only its
				    // key and entity name are recorded as the base object.
				    clone = (BaseObject)fromObject.Clone();
				    resultNewCardNote = clone.Apartment.GetInstance(fromObjectDescription, true) as CARD_NOTE;
                    resultNewCardNote.EmdrBaseObjectID.Value = clone.PrimaryKeyAsString;
                    resultNewCardNote.EmdrBaseObjectName.Value = clone.Description.Name;
                }
                resultNewCardNote.Name.Value = etpl.EmdrDocType.Name.Value;
                // Division and Post come from the current user's post in LocalConfiguration.
                resultNewCardNote.Division = (DIVISION)LocalConfiguration.CurrentPost.Division;
                resultNewCardNote.Post = LocalConfiguration.CurrentPost;
                int docTypeNumber = 0;
                // DocumentType is always stored as 1.
                docTypeNumber = 1;

                var now = LocalConfiguration.GetDateTime();
                resultNewCardNote.PostingDate.Value = LocalConfiguration.GetDateTime();
                resultNewCardNote.DocumentType.Value = docTypeNumber;
                resultNewCardNote.RecordDate.Value = now;
                resultNewCardNote.EmdrDocType = etpl.EmdrDocType;

                // Destination flags and VIMIS profiles are copied from the document type when one
                // is set.
                var emdrDocType = resultNewCardNote.EmdrDocType;
                if (emdrDocType != null)
                {
                    resultNewCardNote.WhereToSend.Value = emdrDocType.WhereToSend.Value;
                    resultNewCardNote.VimisProfiles.Value = emdrDocType.VimisProfiles.Value;
                }
                resultNewCardNote.EmdrTemplate = etpl;
                // "ParamsDict" entries under "AKUZ.CARD_NOTE" are applied to the card note as
                // attribute paths, and entries under "AKUZ.CDA_DOCUMENT" to the CDA document.
                if (etpl.EmdrDocType != null)
                {
                    Dictionary<string, object> atrcn;
                    if (dict != null && dict.TryGetValue("AKUZ.CARD_NOTE", out atrcn))
                    {
                        foreach (KeyValuePair<string, object> cnItem in atrcn)
                        {
                            resultNewCardNote.SetAttribute(new StepString(cnItem.Key), cnItem.Value);
                        } 
                    }
                    if (etpl.EmdrDocType.IsSemd.Value)
                    {
                        // For SEMD types, a CDA document of the SEMD entity is created in the same
                        // apartment and linked both ways.
                        resultNewCardNote.CdaDocument = resultNewCardNote.Apartment.GetInstance(int.Parse(etpl.EmdrDocType.SemdEntity.PrimaryKeyAsString), true) as CDA_DOCUMENT;
                        resultNewCardNote.CdaDocument.CardNote = resultNewCardNote;
                        Dictionary<string, object> atr;
                        if (dict != null && dict.TryGetValue("AKUZ.CDA_DOCUMENT", out atr))
                        {
                            foreach (KeyValuePair<string, object> item in atr)
                            {
                                resultNewCardNote.CdaDocument.SetAttribute(new StepString(item.Key), item.Value);
                            }
                        }
                        // Without an ambulance record, the note's description comes from the CDA
                        // document's entity description.
                        if (amc == null)
                        {
                            resultNewCardNote.Descr.Value = resultNewCardNote.CdaDocument.Description.Description;
                        }

                        // The template lexem is applied in three stages: parse, fetch the
                        // attributes it needs, then evaluate it with "from" bound to the source
                        // clone and "to" bound to the CDA document. A failure in any stage is
                        // rethrown as a ClientInformationException naming the document.
                        if (!etpl.Lexem.IsEmpty)
                        {
                            Lexem lex = null;
                            try
                            {
                                lex = LexemProcessor.Parse(etpl.Lexem.Value);
                            }
							catch (Exception ex)
							{
								throw new ClientInformationException($"Ошибка парсинга лексемы превращения объектов для объекта {etpl.ConvertionFromEntity.EntityID.Value}.",
									$"Ошибка создания документа {resultNewCardNote.Name.Value}", PriteTra.Common.UI.MessageBoxIcon.Error, ex);
							}

                            try
                            {
                                //перетащить все атрибуты необходимые лексемой
                                resultNewCardNote.FetchAttributes = new PathsCollection { LexemProcessor.GetRequiredAttributes(lex) };
                                resultNewCardNote.Fetch(false);
							}
							catch (Exception ex)
							{
								throw new ClientInformationException($"Ошибка фетча необходимых атрибутов лексемы превращения объектов, создание документа остановлено! ",
								$"Ошибка создания документа {resultNewCardNote.Name.Value}", MessageBoxIcon.Error, ex);
							}

							try
							{
								// Evaluation runs inside a fresh description context built on the
								// current description set.
								using (ObjectDescriptionContext ctx = new ObjectDescriptionContext(new ObjectDescriptionSet(ObjectDescriptionHelper.CurrentSet, null, null)))
								{
									Hashtable ht = new Hashtable();
									new VariableLexem("from").PushValue(ht, clone);
									new VariableLexem("to").PushValue(ht, resultNewCardNote.CdaDocument);
									lex.Evaluate(resultNewCardNote, ht);
								}
							}
							catch (Exception ex)
							{
								throw new ClientInformationException("Ошибка выполнения лексемы превращения объектов, создание документа остановлено!",
									$"Ошибка создания документа {resultNewCardNote.Name.Value}", MessageBoxIcon.Warning, ex);
							}
                        }
                    }
                }

                // When the source is an ambulance card, the card note is linked to it and added to
                // its records.
                var ambcr = clone as AMBULANCE_CARD;
                if (ambcr != null)
                {
                    resultNewCardNote.AmbulanceCard = ambcr;
                    ambcr.AmbulanceRecords.Add(resultNewCardNote);
                }

                // Apart from the two death certificate types, a card note must have an ambulance
                // card by now or creation stops.
                if (!(resultNewCardNote.CdaDocument is CDA_DEATH_SERTIFICATE) && !(resultNewCardNote.CdaDocument is CDA_DEATH_CERTIFICATE_V5) && resultNewCardNote.AmbulanceCard == null)
                {
                    throw new ClientInformationException($"Амбулаторная карта медицинской документации в формате CDA должна быть предзаполнена в лексеме, создание документа {resultNewCardNote.Name.Value} остановлено!",
                        "Ошибка выполнения операции", MessageBoxIcon.Error);
                }

                // CDA checks, in order: ambulance card, author post, maternity hospitalisation
                // event, document type directory links, EMDR system id, client entity id,
                // division, and the division's or branch's directory references.
                if (resultNewCardNote.CdaDocument != null)
                {
                    if (!(resultNewCardNote is CN_CDA_DEATH_SERTIFICATE) && !(resultNewCardNote is CN_CDA_DEATH_CERTIFICATE_V5) && resultNewCardNote.AmbulanceCard == null)
                    {
                        throw new ClientInformationException($"Амбулаторная карта документа в формате CDA должна быть предзаполнена в лексеме, создание документа {resultNewCardNote.Name.Value} остановлено!",
                            "Ошибка выполнения операции", MessageBoxIcon.Error);
                    }

                    if (resultNewCardNote.Post == null)
                    {
                        throw new ClientInformationException($"Автор документа в формате CDA должен быть предзаполнен в лексеме, создание документа {resultNewCardNote.Name.Value} остановлено!",
                            "Ошибка выполнения операции", MessageBoxIcon.Error);
                    }

                    if (resultNewCardNote.CdaDocument is CDA_MATERINITY_EPICRIS epicrisis && epicrisis.EmergencyEvent == null)
                    {
                        throw new ClientInformationException($"Случай госпитализации должен быть предзаполнен в лексеме, создание документа {resultNewCardNote.Name.Value} остановлено!",
                            "Ошибка выполнения операции", MessageBoxIcon.Error);
                    }

                    // Documents with a non-zero destination need at least one of the two directory
                    // links on their document type.
                    if (resultNewCardNote.EmdrDocType != null && resultNewCardNote.WhereToSend.Value != 0 && resultNewCardNote.EmdrDocType.EhrRusS2DLJAP3QT == null && resultNewCardNote.EmdrDocType.EhrRusNjatrjirhq == null)
                    {
                        throw new ClientInformationException("Отсутствует связка со справочником виды регистрируемых ЭМД или со справочником типов документов ВИМИС.\n\r",
                            "Ошибка выполнения операции", MessageBoxIcon.Error);
                    }

                    if (LocalConfiguration.EmdrSystemID == null)
                    {
                        throw new ClientInformationException("Не указан уникальный идентификатор МИС (EmdrSystemID)\n\r",
                            "Ошибка выполнения операции", MessageBoxIcon.Error);
                    }
                    if (LocalConfiguration.EmdrClientEntityID == null)
                    {
                        throw new ClientInformationException("Не указан идентификатор клиента РЭМД (СlientEntityID)\n\r",
                            "Ошибка выполнения операции", MessageBoxIcon.Error);
                    }

                    if (resultNewCardNote.Division == null)
                    {
                        throw new ClientInformationException("Не указано отделение.\n\r",
                            "Ошибка выполнения операции", MessageBoxIcon.Error);
                    }

                    if (resultNewCardNote.Division.Branch.EhrRusBr9ap1s2qb == null && resultNewCardNote.Division.EhrRusBr9ap1s2qb == null)
                    {
                        throw new ClientInformationException("Не указана ссылка на справочник структурных подразделений ФРМО.\n\r",
                            "Ошибка выполнения операции", MessageBoxIcon.Error);
                    }

                    if (resultNewCardNote.Division.Branch.LpuMain.EhrRusMdr308 == null)
                    {
                        throw new ClientInformationException("Не указана ссылка на справочник реестр медицинских организаций.\n\r",
                            "Ошибка выполнения операции", MessageBoxIcon.Error);
                    }

                    // All attributes needed for validation of the CDA document are fetched before
                    // it is rendered.
                    resultNewCardNote.CdaDocument.FetchAttributes = resultNewCardNote.CdaDocument.GetRequiredAttributes(new PriteTra.ValidationContext());
                    resultNewCardNote.CdaDocument.Fetch(false);

                    // A rendering failure does not abort creation: the note is flagged WithError,
                    // its file is dropped and the exception text is stored.
                    try
                    {
                        PacketDocumentCreationHolder.CreateDocumentFromTemplate(resultNewCardNote, resultNewCardNote.EmdrTemplate, null, true, false);
                    }
                    catch (Exception ex)
                    {
                        resultNewCardNote.WithError.Value = true;
                        resultNewCardNote.CardNoteFile = null;
                        resultNewCardNote.ErrorDocMessage.Value = ex.ToString();
                    }
                }
                else if (!etpl.EmdrDocType.IsSemd.Value)
                {
                    if (!etpl.Content.IsNull)
                    {
                        resultNewCardNote.Descr.Value = etpl.Name.Value;
                        if (resultNewCardNote.PostingDate.IsNull)
                        {
                            resultNewCardNote.PostingDate.Value = resultNewCardNote.RecordTime.Value = LocalConfiguration.GetDateTime();
                        }
                        resultNewCardNote.EmdrTemplate = etpl;
                        CARD_NOTE_FILE file = (CARD_NOTE_FILE)resultNewCardNote.Apartment.GetInstance("AKUZ.CARD_NOTE_FILE", true);
                        resultNewCardNote.CardNoteFile = file;
                        file.CreateDateTime.Value = DateTime.Now;
                        file.CardNote = resultNewCardNote;
                        file.Name.Value = etpl.Name.Value;
                        file.FileDescription.Value = etpl.FileDescription.Value;

                        PacketDocumentCreationHolder.CreateDocumentFromTemplate(resultNewCardNote, resultNewCardNote.EmdrTemplate, resultNewCardNote.Apartment.
                            GetInstance(resultNewCardNote.EmdrBaseObjectName.Value, new Guid(resultNewCardNote.EmdrBaseObjectID.Value)), true, false);
                    }
                    else
                    {
                        throw new ClientInformationException($"Не создан шаблон справки, создание документа {resultNewCardNote.Name.Value} остановлено!",
                        "Ошибка выполнения операции", MessageBoxIcon.Error);
                    }
                }
                //СПИСОК НА ОТПРАВКУ в РЭМД и ВИМИС
                foreach (var wts in resultNewCardNote.GetWhereToSend())
                {
                    // One EMDR_MESSAGE per destination, each with a new message id, the creation
                    // time and registration state 0; VIMIS messages also carry the note's VIMIS
                    // profiles.
                    EMDR_MESSAGE emdrMessege = (EMDR_MESSAGE)resultNewCardNote.EmdrMessages.AddNewChild();
                    emdrMessege.MessageID.Value = Guid.NewGuid().ToString();
                    emdrMessege.CreatedDate.Value = now;
                    emdrMessege.RegistrationState.Value = 0;
                    emdrMessege.WhereToSend.Value = wts;
                    if (wts == (int)EMDR_MESSAGE.AddressCodes.Vimis)
                    {
                        emdrMessege.VimisProfiles.Value = resultNewCardNote.VimisProfiles.Value;
                    }
                }

                //Загрузка всех атрибутов для валидации перед выключением контекста
                resultNewCardNote.FetchAttributes = resultNewCardNote.GetRequiredAttributes(new PriteTra.ValidationContext());
                // Every attribute needed for validation is fetched before Validate runs.
                resultNewCardNote.Fetch(false);

                //еще раз валидировать с участием созданного случая
                resultNewCardNote.Validate();

                if (resultNewCardNote != null)
                {

                    // A document number is generated only when the posting date is set and no
                    // number exists yet; an empty posting date stops creation.
                    if (!resultNewCardNote.PostingDate.IsNull)
                    {
                        if (resultNewCardNote.DocumentNumber.IsEmpty)
                        {
                            resultNewCardNote.GenerateDocNumber();
                        }
                    }
                    else
                    {
                        throw new ClientInformationException($"Дата события не может быть пустой, создание документа {resultNewCardNote.Name.Value} остановлено!",
                        "Ошибка выполнения операции", MessageBoxIcon.Error);
                    }
                    // The note is added to the ambulance record's notes, or, for an examination
                    // with a route map, to the route map's notes.
                    if (amc != null)
                    {
                        ((AMBULANCE_CARD_RECORD)clone).CardNotes.Add(resultNewCardNote);
                    }
                    else
                    {
                        EXAMINATION_BASE examinationBase = clone as EXAMINATION_BASE;
                        if (examinationBase != null && examinationBase.RouteMap != null)
                        {
                            examinationBase.RouteMap.CardNotes.Add(resultNewCardNote);
                        }
                    }

                    // The source object is overwritten with the clone's state. The new card note
                    // is published both under the process and under "GeneratedCardNote".
                    fromObject.MergeFrom(clone, PriteTra.Common.MergeOverwriteMode.Overwrite);
                    po[process] = resultNewCardNote;
                    po["GeneratedCardNote"] = resultNewCardNote;
                }
            }
            catch (Exception ex)
            {
                // Errors only reach the caller as text when ReturnStringErr was set.
                if (retStrErr)
                    po[process] = ex.Message;
            }
        }

        /// <summary>
        /// Regenerates the document content of selected card notes. The notes are grouped by EMDR
        /// template, loaded in batches of five with the attributes each template's report needs,
        /// and rendered again unless one of their messages is past NotProcessed or Error. Per-note
        /// failures are collected into one text output.
        /// </summary>
        private void DegenerateCdaDocProcessMethod(VCLib.Common.Process process, VCLib.Common.ProcessOutput po)
        {
            // The process is handled here and is not forwarded to the server.
            process.SendOnServer = false;
            // Within a GROUP, only the first call collects ids; later calls in the same head
            // process get an empty list.
            var mrGuids = GetIdCardNoteLL(process);
            // Each result row is an object array in the order of Value: 0 template id, 1 medical
            // record id, 2 template name, 3 format handler name, 4 source entity name, 5 its
            // schema name.
            QueryValue q = new QueryValue("AKUZ.CARD_NOTE");
            q.Value = new LexemList { new Path(CARD_NOTE.sipEmdrTemplate, FILE.siaFileID),
                                      new Path(CARD_NOTE.siaMedicalRecordID),
                                      new Path(CARD_NOTE.sipEmdrTemplate, FILE.siaName),
                                      new Path(CARD_NOTE.sipEmdrTemplate, EMDR_TEMPLATE.sipReportFileFormat, VCLib.Entities.ReportFileFormat.siaHandlerName),
                                      new Path(CARD_NOTE.sipEmdrTemplate, EMDR_TEMPLATE.sipConvertionFromEntity,VCLib.Entities.ENTITIES.siaEntName),
                                      new Path(CARD_NOTE.sipEmdrTemplate, EMDR_TEMPLATE.sipConvertionFromEntity,VCLib.Entities.ENTITIES.sipSchema, SCHEMA.siaSchemaName)
            };
            q.Condition = new Criterion(CARD_NOTE.siaMedicalRecordID, mrGuids, CriterionOperator.In);
            var res = q.Run();

            Dictionary<Guid, KeyValuePair<string, LexemList>> templateIdes = new Dictionary<Guid, KeyValuePair<string, LexemList>>(res.Count);
            Dictionary<Guid, KeyValuePair<string, string>> templateData = new Dictionary<Guid, KeyValuePair<string, string>>(res.Count);
            StringBuilder sbResult = new StringBuilder();
            foreach (object[] res1 in (List<Object[]>)res)
            {
                Guid templateId = (Guid)res1[0];
                KeyValuePair<string, LexemList> cardNoteIds;
                if (!templateIdes.TryGetValue(templateId, out cardNoteIds))
                {
                    // The group key is schema plus entity, for example schema "AKUZ" and entity
                    // "AMBULANCE_CARD_RECORD" give "AKUZ.AMBULANCE_CARD_RECORD".
                    cardNoteIds = new KeyValuePair<string, LexemList>((string)res1[5] + "." + (string)res1[4], new LexemList());
                }
                cardNoteIds.Value.Add(new ConstOperand((Guid)res1[1]));
                // Storing the pair back is what inserts it the first time a template is seen;
                // later rows only add ids to the shared LexemList.
                templateIdes[templateId] = cardNoteIds;
                templateData[templateId] = new KeyValuePair<string, string>(res1[2] as string, (string)res1[3]);
            }

            var descrAmc = ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.AMBULANCE_CARD_RECORD");
            foreach (var item in templateIdes)
            {
                int count = 0;

                // The template is fetched with its SEMD flag; its name and format come from the
                // grouped query data.
                var et = EMDR_TEMPLATE.GetInstance(item.Key, null);
                et.FetchAttributes = new PathsCollection { 
                    new Path(EMDR_TEMPLATE.sipEmdrDocType, EMDR_DOC_TYPE.siaIsSemd)  
                };
                et.Fetch(false);

                et.Name.Value = templateData[item.Key].Key;
                var docFormat = templateData[item.Key].Value;
                var byteTemplate = (byte[])(et.Content.Value);
                
                string createdEntity;
                // SEMD templates resolve their report attributes against AKUZ.CARD_NOTE; others
                // resolve them against the source entity.
                if(et.EmdrDocType.IsSemd.Value)
                {
                    createdEntity = "AKUZ.CARD_NOTE";
                }
                else
                {
                    createdEntity = item.Value.Key;
                }

                var returnAttrs = ReportMethods.GetRequiredAttributes(this, byteTemplate, ReportHelper.GetFormatType(docFormat, et.Name.Value, (byte[])(et.Content.Value)), et.Name.Value, createdEntity);

                // Ids are taken five at a time; 12 ids give batches of 5, 5 and 2, and the loop
                // ends when count equals 12.
                do
                {
                    LexemList guidsCn = new LexemList();
                    int q1rowCount = item.Value.Value.Count - count > 5 ? 5 : item.Value.Value.Count - count;
                    for (int i = 0; i < q1rowCount; i++)
                    {
                        guidsCn.Add(item.Value.Value[count]);
                        count++;
                    }
                    Query qCn = new Query("AKUZ.CARD_NOTE");
                    qCn.Condition = new Criterion(CARD_NOTE.siaMedicalRecordID, guidsCn, CriterionOperator.In);
                    qCn.ReturnAttributes = new PathsCollection { 
                        new Path(CARD_NOTE.sipEmdrTemplate, FILE.siaContent),
                        new Path(CARD_NOTE.sipEmdrTemplate, EMDR_TEMPLATE.siaPrefillLexemForCardNote),
                        new Path(CARD_NOTE.silCardNoteFile),
                        new Path(CARD_NOTE.siaPostingDate),
                        new Path(CARD_NOTE.sichWhereToSend),
                        new Path(CARD_NOTE.sichVimisProfiles),
                        new Path(CARD_NOTE.siaEmdrBaseObjectID),
                        new Path(CARD_NOTE.siaEmdrBaseObjectName),
                        new Path(CARD_NOTE.sipAmbulanceCardRecord),
                        new Path(CARD_NOTE.siaName),
                        new Path(CARD_NOTE.sipEmdrDocType, EMDR_DOC_TYPE.sichWhereToSend),
                        new Path(CARD_NOTE.sipEmdrDocType, EMDR_DOC_TYPE.sichVimisProfiles),
                        new Path(CARD_NOTE.sipEmdrDocType, EMDR_DOC_TYPE.silSchematronFile),
                        new Path(CARD_NOTE.sipEmdrDocType, EMDR_DOC_TYPE.sicSignRoles, SIGN_ROLE.siaMin),
                        new Path(CARD_NOTE.sipEmdrDocType, EMDR_DOC_TYPE.sicSignRoles, SIGN_ROLE.sichSignType),
                        new Path(CARD_NOTE.sipEmdrDocType, EMDR_DOC_TYPE.sicSignRoles, SIGN_ROLE.sipEhrRus, EHR_RUS_RL682.siaIdEHR),
                        new Path(CARD_NOTE.sipEmdrDocType, EMDR_DOC_TYPE.sicSignRoles, SIGN_ROLE.sipEhrRus, EHR_RUS_RL682.siaCodeEHR),
                        new Path(CARD_NOTE.sipEmdrDocType, EMDR_DOC_TYPE.sicSignRoles, SIGN_ROLE.sipEhrRus, EHR_RUS_RL682.siaNameEHR),
                        new Path(CARD_NOTE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaOGRNCode),
                        new Path(CARD_NOTE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaName),
                        new Path(CARD_NOTE.sipEmdrTemplate, FILE.siaName),
                        new Path(CARD_NOTE.sipEmdrTemplate, EMDR_TEMPLATE.sipReportFileFormat, VCLib.Entities.ReportFileFormat.siaHandlerName),
                        new Path(CARD_NOTE.sipEmdrTemplate, EMDR_TEMPLATE.sichReportProcessingWay),
                        new Path(CARD_NOTE.sipEmdrTemplate, EMDR_TEMPLATE.sichOutputFormat),
                        new Path(CARD_NOTE.sipEmdrTemplate, FILE.siaFileDescription),
                        new Path(CARD_NOTE.sicEmdrMessages, EMDR_MESSAGE.sichRegistrationState),
                        new Path(CARD_NOTE.sicEmdrMessages, EMDR_MESSAGE.sichWhereToSend),
                        new Path(CARD_NOTE.silCardNoteFile, CARD_NOTE_FILE.sicCardNoteSignatures)
                    };

                    //проверка запроса по типу объекта
                    IObjectDescription lastOd = BaseObject.GetObjectDescription(item.Value.Key);
                    // SEMD report attributes are added directly. For sources derived from
                    // AMBULANCE_CARD_RECORD, they are added under the card note's
                    // AmbulanceCardRecord path cast to that entity. Any other source is loaded by
                    // a separate query.
                    bool amcrExceed = false;
                    if(et.EmdrDocType.IsSemd.Value)
                    {
                        qCn.ReturnAttributes.Add(returnAttrs); 
                    }
                    else
                    {
                        if(lastOd.IsInherited(descrAmc))
                        {
                            qCn.ReturnAttributes.GetCollection(new Path(CARD_NOTE.sipAmbulanceCardRecord, new StepAs(item.Value.Key))).Add(returnAttrs);
                        } 
                        else
                        {
                            amcrExceed = true;
                        }
                    }
                    var cardNotes = qCn.Run();
                    // The source objects are queried by primary key and added to the card notes'
                    // apartment, so the later GetInstance by name and id finds them already
                    // loaded.
                    if(amcrExceed)
                    {
                        LexemList emdrBaseObjectIds = new LexemList();
                        foreach(CARD_NOTE cNote in cardNotes)
                        {
                            emdrBaseObjectIds.Add(new ConstOperand(cNote.EmdrBaseObjectID.Value));
                        }
                        Query getOuter = new Query(item.Value.Key);
                        getOuter.Condition = new Criterion(new StepString(lastOd.PrimaryKey.Name), emdrBaseObjectIds, CriterionOperator.In);
                        getOuter.ReturnAttributes = returnAttrs;
                        var outerRes = getOuter.Run();
                        if(outerRes.Count > 0)
                        {
                            cardNotes[0].Apartment.AddRange(outerRes);
                        }
                    }
                    foreach (CARD_NOTE item2 in cardNotes)
                    {
                        bool needAbort = false;
                        // A note is skipped once any of its messages has a registration state
                        // other than NotProcessed or Error.
                        foreach (EMDR_MESSAGE emdrMes in item2.EmdrMessages)
                        {
                            if (emdrMes.RegistrationState.Value != (int)EMDR_MESSAGE.MessageRegistrationState.NotProcessed
                                && emdrMes.RegistrationState.Value != (int)EMDR_MESSAGE.MessageRegistrationState.Error)
                            {
                                needAbort = true;
                                break;
                            }
                        }
                        // CN_CDA_MSE_REFERRAL notes are never regenerated here.
                        if (!needAbort && !(item2 is CN_CDA_MSE_REFERRAL))
                        {
                            try
                            {
                                // The render source is chosen as follows: subtyped notes render
                                // without one, plain notes use the recorded base object, and
                                // otherwise the ambulance card record is used. A clone of the note
                                // is saved after rendering.
                                if(item2.Description.Name != "AKUZ.CARD_NOTE")
                                {
                                    PacketDocumentCreationHolder.CreateDocumentFromTemplate(item2, item2.EmdrTemplate, null, false, true);
                                    item2.Clone().Save();
                                }
                                else if (!item2.EmdrBaseObjectID.IsEmpty && !item2.EmdrBaseObjectName.IsEmpty)
                                { 
                                    PacketDocumentCreationHolder.CreateDocumentFromTemplate(item2, item2.EmdrTemplate, item2.Apartment.GetInstance(item2.EmdrBaseObjectName.Value, new Guid(item2.EmdrBaseObjectID.Value)), false, true);
                                    item2.Clone().Save();
                                }
                                else if(item2.AmbulanceCardRecord != null)
                                {
                                    PacketDocumentCreationHolder.CreateDocumentFromTemplate(item2, item2.EmdrTemplate, item2.AmbulanceCardRecord, false, true);
                                    item2.Clone().Save();
                                }
                                else
                                {
                                    // A plain card note with no recorded base object and no
                                    // ambulance record is reported instead of regenerated.
                                    sbResult.AppendLine($"Ошибка перегенерации документа {item2.DisplayName}: отсутствуют сведения об исходном объекте");
                                }
                            }
                            catch (Exception ex)
                            {
                                sbResult.AppendLine($"Ошибка перегенерации документа {item2.DisplayName}: {ex.Message}");
                            }
                        }
                    }
                }
                while (item.Value.Value.Count != count);
            }
            // The output is set only when at least one note failed, so a missing result means
            // success.
            if (sbResult.Length > 0)
            {
                po[process] = sbResult.ToString();
            }
        }
        /// <summary>
        /// Collects MedicalRecordIDs of the selected card notes. The "GetSelection" flag on the
        /// head process makes this happen once per head process: the first call under a GROUP
        /// gathers ids from every sibling process, and any later call returns an empty list.
        /// </summary>
        LexemList GetIdCardNoteLL(VCLib.Common.Process process)
        {
            LexemList mrGuids = new LexemList();
            process.SendOnServer = false;
            if (process.GetHeadProcess().GetParameterValue("GetSelection") is bool)
            {
                return mrGuids;
            }
            process.GetHeadProcess().SetParameterValue("GetSelection", true);
            if (process.ParentProcess != null && process.ParentProcess.Name == "GROUP")
            {
                foreach (VCLib.Common.Process item in process.ParentProcess)
                {
                    var cn = item.Object as CARD_NOTE;
                    if (cn != null && cn != null)
                    {
                        mrGuids.Add(new ConstOperand(cn.MedicalRecordID.Value));
                    }
                }
            }
            else
            {
                var cn = process.Object as CARD_NOTE;
                if (cn != null && cn != null)
                {
                    mrGuids.Add(new ConstOperand(cn.MedicalRecordID.Value));
                }
            }
            return mrGuids;
        }

    }
}
