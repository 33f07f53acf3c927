/*
 * Registers a server component that, when an IEMK key is configured, runs a background thread
 * passing pending patient ADT events to HL7v3IEMK.SendPatientToIEMK. It also offers static helpers
 * for HL7 v2 PIX query and patient feed exchanges over TCP. Initialize resolves the LPU settings
 * and MDN366 holders and builds the PIX thread from them; GetThreads exposes both threads and
 * OnStart starts them. Each PIX pass loads up to 1000 unsent events, groups them by owner and
 * hands each group to a worker pool, which fills missing organisation data, validates and sends.
 * ITI9 and ITI8 build messages with NHapi and send them through SendHL7, which frames the text for
 * MLLP and reads the reply until its end marker.
 */
using AKUZ.Entities;
using EHR.Server;
using PriteTra.Common;
using PriteTra.Common.Holders;
using PriteTra.Expression;
using PriteTra.Threading;
using NHapi.Base.Parser;
using NHapi.Model.V25.Datatype;
using NHapi.Model.V25.Message;
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.ServiceModel;
using System.Text;
using VCLib.SDProcessing;
using ComponentInfo = VCLib.Common.ComponentInfo;
using ComponentKey = VCLib.Common.ComponentKey;
using HolderBase = VCLib.Common.HolderBase;

namespace AKUZ.Server
{
    internal class IEMKExchangeDocuments : HolderBase
    {
        public static readonly ComponentKey Key = new ComponentKey("PELVETEC", "IEMKExchangeDocuments");

        /// <summary>
        /// Component info for the LPU settings and MDN366 holders, resolved in Initialize and
        /// passed on to the PIX thread and its pool.
        /// </summary>
        private ComponentInfo _lpuSettingsHolder;
        private ComponentInfo _MDN366Holder;

        /// <summary>
        /// Created in Initialize rather than here because it needs the resolved holders, so
        /// GetThreads, OnStart and WakeUpPIXThread depend on Initialize having run first.
        /// </summary>
        private PIXThread pixThread;

        private IEMKDocumentThread iemkDocumentThread = new IEMKDocumentThread();


        public IEMKExchangeDocuments()
        {
            Description = "";
        }

        /// <summary>
        /// Extends the base list with the components this one depends on; Initialize fetches two of
        /// these by key.
        /// </summary>
        public override IList<ComponentKey> GetReferences()
        {
            IList<ComponentKey> res = base.GetReferences();
            res.Add(PriteTra.Description.ObjectDescriptionHolder.Key);
            res.Add(PriteTra.Common.Holders.ParametersHolder.Key);
            res.Add(LpuSettingsHolder.Key);
            res.Add(EHR.Server.EHR_RUS_MDN366_Holder.Key);
            return res;
        }

        public override void Initialize(ComponentInfo info)
        {
            base.Initialize(info);

            _MDN366Holder = info.Provider.GetComponentInfo(EHR_RUS_MDN366_Holder.Key);
            _lpuSettingsHolder = info.Provider.GetComponentInfo(LpuSettingsHolder.Key);

            pixThread = new PIXThread(_lpuSettingsHolder, _MDN366Holder);
        }

        /// <summary>
        /// Adds both worker threads under their own names; Dictionary.Add throws if a name is
        /// already present in the base result.
        /// </summary>
        public override System.Collections.Generic.Dictionary<string, SafeLoopThread> GetThreads()
        {
            System.Collections.Generic.Dictionary<string, SafeLoopThread> res = base.GetThreads();
            res.Add(pixThread.ThreadName, pixThread);
            res.Add(iemkDocumentThread.ThreadName, iemkDocumentThread);

            return res;
        }

        protected override void OnStart(Dictionary<string, object> data)
        {
            base.OnStart(data);

            // Both threads start only when an IEMK key is configured; otherwise they are still
            // listed by GetThreads but never started here.
            if (!string.IsNullOrEmpty(Configuration.GetIEMKKey()))
            {
                pixThread.Start();
                iemkDocumentThread
                    .Start();
            }
        }

        protected override void OnStop()
        {
            base.OnStop();
        }

        /// <summary>
        /// Delegates to the PIX thread's WakeUp; the thread exists only after Initialize.
        /// </summary>
        public void WakeUpPIXThread()
        {
            pixThread.WakeUp();
        }

        /// <summary>
        /// Background loop that drains pending PIX events; each pass runs under a security bypass
        /// and sets its own delay before the next pass.
        /// </summary>
        private class PIXThread : SafeLoopThread
        {
            /// <summary>
            /// Runtime switch checked before the query and again before each event is grouped, so
            /// disabling it stops new dispatches partway through a pass.
            /// </summary>
            private static System.Diagnostics.BooleanSwitch WorkSwitch = BooleanSwitchHolder.Create("PIXThread", "Поток отправки пациентов в ИЭМК", null, null);
            private ComponentInfo _lpuSettingsHolder;
            private ComponentInfo _MDN366Holder;

            public PIXThread(ComponentInfo lpuSettingsHolder, ComponentInfo MDN366Holder) : base("PIXThread")
            {
                _lpuSettingsHolder = lpuSettingsHolder;
                _MDN366Holder = MDN366Holder;
            }

            /// <summary>
            /// Worker pool whose Run receives one owner's events at a time, in the order Loop
            /// sorted them, so each owner's events are handled sequentially by a single worker.
            /// </summary>
            private class SendPIXPool : SafeThreadPool<IEMK_IHE_PIX_EVENT[]>
            {
                private ComponentInfo _lpuSettingsHolder;
                private ComponentInfo _MDN366Holder;

                public SendPIXPool(ComponentInfo lpuSettingsHolder, ComponentInfo MDN366Holder) : base(20)
                {
                    _lpuSettingsHolder = lpuSettingsHolder;
                    _MDN366Holder = MDN366Holder;
                }

                protected override void Run(IEMK_IHE_PIX_EVENT[] array)
                {
                    // Holds the owner whose event last failed. Because Loop passes one owner per
                    // array, the remaining events in the array are skipped after a failure,
                    // neither sent nor saved in this pass.
                    string lastError = null;

                    foreach (var pixEvent in array)
                    {
                        var name = pixEvent.OwnerID.Value;
                        if (name != lastError)
                        {
                            lastError = null;
                            try
                            {
                                DataObject dataObject = DataObject.Deserialize(pixEvent.DataObject.Value, (DataObject.XmlVersion)0);

                                bool validataIEMK = true;

                                // Organisation fields are filled only when lpu_oid is missing. The
                                // mo code is compared with each LPU setting's code and the first
                                // equal one wins; if none matches, the object is sent unchanged.
                                if (string.IsNullOrEmpty(dataObject.GetString("lpu_oid", true)))
                                {
                                    LPU_MAIN lpu_main = null;
                                    var mo = dataObject.GetString("mo", true);
                                    foreach (LPU_SETTINGS lpuSetting in _lpuSettingsHolder.Get<LpuSettingsHolder>().GetValues())
                                    {
                                        if (lpuSetting.LpuMain != null && !lpuSetting.LpuMain.LpuCode.IsNull &&
                                            string.Compare(lpuSetting.LpuMain.LpuCode.Value, mo) == 0)
                                        {
                                            lpu_main = lpuSetting.LpuMain;
                                            break;
                                        }
                                    }

                                    if (lpu_main != null)
                                    {
                                        dataObject.SetString("lpu_oid", lpu_main.EhrRusMdr308.oid.Value);
                                        dataObject.SetString("lpu_ogrn", lpu_main.EhrRusMdr308.ogrn.Value);
                                        dataObject.SetString("lpu_name", lpu_main.EhrRusMdr308.NameEHR.Value);
                                        dataObject.SetString("lpu_addr", HL7v3IEMK.GetLpuAddress(lpu_main));
                                        dataObject.SetString("lpu_guid", lpu_main.PrimaryKeyAsString);
                                        // The phone becomes, for example, tel:123 when present,
                                        // and the literal NA otherwise.
                                        dataObject.SetString("lpu_tel", lpu_main.Phone != null && !lpu_main.Phone.IsNull && !string.IsNullOrEmpty(lpu_main.Phone.Value) ? "tel:" + lpu_main.Phone.Value : "NA");

                                        string message = null;
                                        // A failed validation records a transaction log with
                                        // status 1 and an empty request, and the send is skipped;
                                        // the enriched data object is not written back in that
                                        // case.
                                        if (!HL7v3IEMK.ValidationDataObjectToIEMK(dataObject, out message))
                                        {
                                            validataIEMK = false;

                                            var transactionLog =
                                                (IHE_TRANSACTION_LOG)pixEvent.IheTransactionLogs.AddNewChild();
                                            transactionLog.RequestDateTime.Value = DateTime.Now;
                                            transactionLog.RequestMessage.Value = string.Empty;
                                            transactionLog.Status.Value = 1;
                                        }
                                        else
                                        {
                                            // Writing the enriched object back means the filled
                                            // organisation fields are stored when the event is
                                            // saved below.
                                            pixEvent.DataObject.Value =
                                                DataObject.Serialize(dataObject, (DataObject.XmlVersion)0);
                                        }
                                    }
                                }

                                if (validataIEMK)
                                {
                                    HL7v3IEMK.SendPatientToIEMK(pixEvent, dataObject, _MDN366Holder);
                                }
                            }
                            catch (Exception ex)
                            {
                                // Marks this owner as failed so its later events in the array are
                                // skipped. An EndpointNotFoundException is rethrown and leaves Run
                                // before this event is saved; other exceptions are logged and the
                                // event is still saved.
                                lastError = name;
                                if (ex is EndpointNotFoundException)
                                {
                                    throw ex;
                                }

                                TraceWrapper.WriteLine("PIXThread Exception: " + ex.ToString(), "PIXThread", VCLib.Common.Logging.LogLevel.Error);
                            }

                            pixEvent.Save();
                        }
                    }
                }
            }

            protected override bool Loop(out TimeSpan timeout)
            {
                // The bypass is switched on for the whole pass and reset in finally, even when the
                // query or a dispatch throws.
                SecurityManager.BypassSecurity = true;
                try
                {
                    if (WorkSwitch.Enabled)
                    {
                        // Selects at most 1000 events with status 0 and message type ADT, loading
                        // all attributes.
                        Query query = new Query("AKUZ.IEMK_IHE_PIX_EVENT");
                        query.Top = 1000;
                        Criteria criteria = new Criteria();
                        criteria.Add(new Criterion(IEMK_IHE_PIX_EVENT.sichStatus, new ConstOperand(0)));
                        criteria.Add(new Criterion(IEMK_IHE_PIX_EVENT.siaMessageType, new ConstOperand("ADT")));
                        query.Condition = criteria;
                        query.ReturnAttributes = new PathsCollection(Step.All);

                        var queryResult = query.Run();

                        // Sorting by owner and then by order number makes each owner's events
                        // contiguous and ordered, which the grouping below relies on.
                        LexemList lexemList = new LexemList();
                        lexemList.Add(IEMK_IHE_PIX_EVENT.siaOwnerID);
                        lexemList.Add(IEMK_IHE_PIX_EVENT.siaOrderNum);
                        queryResult.Sort(lexemList);

                        SendPIXPool pool = new SendPIXPool(_lpuSettingsHolder, _MDN366Holder);

                        IEMK_IHE_PIX_EVENT prevINfo = null;
                        List<IEMK_IHE_PIX_EVENT> lst = new List<IEMK_IHE_PIX_EVENT>();
                        // Consecutive events with the same owner collect in lst, and a change of
                        // owner sends the batch to the next free worker. For owners A, A, B, the
                        // pair for A is dispatched on meeting B, and B alone after the loop.
                        foreach (IEMK_IHE_PIX_EVENT info in queryResult)
                        {
                            if (!WorkSwitch.Enabled)
                            {
                                // Returns without WaitAll, so batches already dispatched keep
                                // running while the thread waits an hour.
                                timeout = TimeSpan.FromHours(1);
                                return true;
                            }

                            if (prevINfo == null || prevINfo.OwnerID.Value == info.OwnerID.Value)
                            {
                                lst.Add(info);
                                prevINfo = info;
                            }
                            else
                            {
                                // ToArray copies the batch before Clear, since the worker may
                                // still be reading it while the list is refilled.
                                pool.WaitAny().Run(lst.ToArray());
                                lst.Clear();
                                lst.Add(info);
                                prevINfo = info;
                            }
                        }

                        // prevINfo is null only when the query returned nothing, so a final batch
                        // is sent whenever any event was read.
                        if (prevINfo != null)
                        {
                            pool.WaitAnyAndRun(lst.ToArray());
                        }

                        // Waits for every batch before the pass picks its delay, so passes never
                        // overlap.
                        pool.WaitAll();

                        // A full page of 1000 suggests more events are pending, so the next pass
                        // comes after one second instead of an hour.
                        if (queryResult.Count == query.Top)
                        {
                            timeout = TimeSpan.FromSeconds(1);
                            return true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    TraceWrapper.WriteLine("PIXThread Exception: " + ex.ToString(), "PIXThread", VCLib.Common.Logging.LogLevel.Error);
                }
                finally
                {
                    SecurityManager.BypassSecurity = false;
                }

                // Reached after an empty or partial page, a disabled switch or an error; the next
                // pass is an hour away.
                timeout = TimeSpan.FromHours(1);
                return true;
            }
        }

        private class IEMKDocumentThread : SafeLoopThread
        {

            public IEMKDocumentThread() : base("IEMKDocumentThread")
            {

            }

            /// <summary>
            /// Each pass only toggles the security bypass and asks for an hour's wait before the
            /// next one.
            /// </summary>
            protected override bool Loop(out TimeSpan timeout)
            {
                SecurityManager.BypassSecurity = true;
                try
                {
                }
                finally
                {
                    SecurityManager.BypassSecurity = false;
                }

                timeout = TimeSpan.FromHours(1);
                return true;
            }
        }

        /// <summary>
        /// Sends an HL7 v2.5 QBP^Q23 PIX query for the given snils value and, on an AA
        /// acknowledgment, returns the first identifier from PID-3 in uid. Returns true on AA even
        /// if no identifier came back, leaving uid null, and false for a missing or non-AA reply;
        /// request and response carry the raw texts.
        /// </summary>
        public static bool ITI9(string lpuCode, string snils, out string uid, out string request, out string response)
        {
            PipeParser parser = new PipeParser();
            var qbp_q23Messages = new QBP_Q21();

            qbp_q23Messages.MSH.FieldSeparator.Value = "|";
            qbp_q23Messages.MSH.EncodingCharacters.Value = "^~\\&";
            qbp_q23Messages.MSH.MessageType.MessageCode.Value = "QBP";
            qbp_q23Messages.MSH.MessageType.TriggerEvent.Value = "Q23";
            qbp_q23Messages.MSH.MessageType.MessageStructure.Value = "QBP_Q21";
            qbp_q23Messages.MSH.SendingApplication.NamespaceID.Value = "PELVETEC";
            qbp_q23Messages.MSH.SendingFacility.NamespaceID.Value = lpuCode;
            qbp_q23Messages.MSH.ReceivingApplication.NamespaceID.Value = "MESA_XREF";
            qbp_q23Messages.MSH.ReceivingFacility.NamespaceID.Value = "XYZ_HOSPITAL";
            qbp_q23Messages.MSH.DateTimeOfMessage.Time.SetLongDateWithSecond(DateTime.Now);
            // zzz gives the local UTC offset, such as +03:00; removing the colon leaves +0300,
            // which parses to 300.
            qbp_q23Messages.MSH.DateTimeOfMessage.Time.Offset = int.Parse(DateTime.Now.ToString("zzz").Replace(":", string.Empty));
            qbp_q23Messages.MSH.MessageControlID.Value = Guid.NewGuid().ToString("N");
            qbp_q23Messages.MSH.ProcessingID.ProcessingID.Value = "P";
            qbp_q23Messages.MSH.GetCharacterSet(0).Value = "UNICODE UTF-8";

            qbp_q23Messages.QPD.MessageQueryName.Identifier.Value = "IHEPIXQuery";
            qbp_q23Messages.QPD.QueryTag.Value = Guid.NewGuid().ToString("N");

            // The parameter field holds a placeholder that is replaced after encoding, so the ^
            // and & delimiters in the real value reach the text as they are instead of being
            // escaped by the parser.
            ST uip = new ST(qbp_q23Messages);
            uip.Value = "@PID@";
            qbp_q23Messages.QPD.UserParametersInsuccessivefields.Data = uip;

            qbp_q23Messages.RCP.QueryPriority.Value = "I";
            request = parser.Encode(qbp_q23Messages);
            request = request.Replace("@PID@", snils + "^^^PEN&2.16.840.1.113883.12.203.80.69.78&ISO");
            response = SendHL7("iemk.telritec.ru", 3600, request);
            uid = null;
            // MSA|AA marks an application accept acknowledgment. Substring(1) drops the leading
            // 0x0B block start that the reply from SendHL7 still carries.
            if (response != null && response.Contains("MSA|AA"))
            {
                var rsp = parser.Parse(response.Substring(1)) as RSP_K23;
                var identifiers = rsp.QUERY_RESPONSE.PID.GetPatientIdentifierList();
                // Only the first identifier is used, since the loop returns on its first element.
                foreach (var identifier in identifiers)
                {
                    uid = identifier.IDNumber.Value;
                    return true;
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Sends an HL7 v2.3.1 ADT message for the patient: A01 with the snils identifier when uid
        /// is null, otherwise A08 with uid as the identifier. Returns true only when the reply
        /// contains an AA acknowledgment.
        /// </summary>
        public static bool ITI8(string lpuCode, string snils, string uid, string ln, string fn, string mn, DateTime bd, string sex, out string request, out string response)
        {
            PipeParser parser = new PipeParser();
            var adt_a01Messages = new NHapi.Model.V231.Message.ADT_A01();
            adt_a01Messages.MSH.FieldSeparator.Value = "|";
            adt_a01Messages.MSH.EncodingCharacters.Value = "^~\\&";
            adt_a01Messages.MSH.MessageType.MessageType.Value = "ADT";
            adt_a01Messages.MSH.MessageType.TriggerEvent.Value = uid == null ? "A01" : "A08";
            adt_a01Messages.MSH.MessageType.MessageStructure.Value = "ADT_A01";
            adt_a01Messages.MSH.SendingApplication.NamespaceID.Value = "PELVETEC";
            adt_a01Messages.MSH.SendingFacility.NamespaceID.Value = lpuCode;
            adt_a01Messages.MSH.ReceivingApplication.NamespaceID.Value = "MESA_XREF";
            adt_a01Messages.MSH.ReceivingFacility.NamespaceID.Value = "XYZ_HOSPITAL";
            adt_a01Messages.MSH.DateTimeOfMessage.TimeOfAnEvent.SetLongDateWithSecond(DateTime.Now);
            adt_a01Messages.MSH.DateTimeOfMessage.TimeOfAnEvent.Offset = int.Parse(DateTime.Now.ToString("zzz").Replace(":", string.Empty));
            adt_a01Messages.MSH.MessageControlID.Value = Guid.NewGuid().ToString("N");
            adt_a01Messages.MSH.ProcessingID.ProcessingID.Value = "P";
            adt_a01Messages.MSH.GetCharacterSet(0).Value = "UNICODE UTF-8";

            adt_a01Messages.EVN.RecordedDateTime.TimeOfAnEvent.SetLongDateWithSecond(DateTime.Now);
            adt_a01Messages.EVN.RecordedDateTime.TimeOfAnEvent.Offset = int.Parse(DateTime.Now.ToString("zzz").Replace(":", string.Empty));

            // The identifier's assigning authority differs by case: PEN for snils and PT for a
            // known uid.
            if (uid == null)
            {
                adt_a01Messages.PID.GetPatientIdentifierList(0).ID.Value = snils;
                adt_a01Messages.PID.GetPatientIdentifierList(0).AssigningAuthority.NamespaceID.Value = "PEN";
                adt_a01Messages.PID.GetPatientIdentifierList(0).AssigningAuthority.UniversalID.Value = "2.16.840.1.113883.12.203.80.69.78";
                adt_a01Messages.PID.GetPatientIdentifierList(0).AssigningAuthority.UniversalIDType.Value = "ISO";
            }
            else
            {
                adt_a01Messages.PID.GetPatientIdentifierList(0).ID.Value = uid;
                adt_a01Messages.PID.GetPatientIdentifierList(0).AssigningAuthority.NamespaceID.Value = "PT";
                adt_a01Messages.PID.GetPatientIdentifierList(0).AssigningAuthority.UniversalID.Value = "2.16.840.1.113883.12.203.80.84";
                adt_a01Messages.PID.GetPatientIdentifierList(0).AssigningAuthority.UniversalIDType.Value = "ISO";
            }

            adt_a01Messages.PID.GetPatientName(0).FamilyLastName.FamilyName.Value = ln;
            adt_a01Messages.PID.GetPatientName(0).GivenName.Value = fn;
            adt_a01Messages.PID.GetPatientName(0).MiddleInitialOrName.Value = mn;
            // The birth date is sent as a date only; for example, 5 March 1980 becomes 19800305.
            adt_a01Messages.PID.DateTimeOfBirth.TimeOfAnEvent.Value = bd.ToString("yyyyMMdd");
            adt_a01Messages.PID.Sex.Value = sex;

            adt_a01Messages.PV1.PatientClass.Value = uid == null ? "I" : "O";
            request = parser.Encode(adt_a01Messages);

            response = SendHL7("iemk.telritec.ru", 3600, request);

            if (response != null && response.Contains("MSA|AA"))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Wraps the message in MLLP framing, a 0x0B start byte and a 0x1C 0x0D end, sends it as
        /// UTF-8 and returns the whole decoded reply, framing bytes included. The socket is closed
        /// in finally whether or not the send or receive throws.
        /// </summary>
        private static string SendHL7(string server, int port, string hl7message)
        {
            var message = $"{Convert.ToChar(11)}{hl7message}{Convert.ToChar(28)}{Convert.ToChar(13)}";
            var messageBytes = Encoding.UTF8.GetBytes(message);

            var socket = ConnectSocket(server, port);
            try
            {
                // These 6-second timeouts replace the 120-second ones set in ConnectSocket; a Send
                // or Receive that times out throws SocketException, which is not caught here.
                socket.SendTimeout = 6000;
                socket.Send(messageBytes, messageBytes.Length, SocketFlags.None);
                var messageToRead = 0;

                socket.ReceiveTimeout = 6000;
                var buffer = new byte[65536];
                var received = new List<byte>();
                // Each Receive reads at most 64 KB; reading repeats until the 0x1C 0x0D frame end
                // has arrived or the peer closes the connection.
                do
                {
                    messageToRead = socket.Receive(buffer, buffer.Length, SocketFlags.None);
                    for (int i = 0; i < messageToRead; i++)
                    {
                        received.Add(buffer[i]);
                    }
                } while (messageToRead > 0 && !(received.Count >= 2 && received[received.Count - 2] == 28 && received[received.Count - 1] == 13));

                // Decoding waits until all bytes are collected, so a multi-byte UTF-8 character
                // split across two reads is still decoded correctly.
                var resultString = Encoding.UTF8.GetString(received.ToArray());
                return resultString;
            }
            finally
            {
                socket.Close();
            }
        }

        /// <summary>
        /// Opens an IPv4 TCP connection; Connect resolves the host name and blocks until it
        /// connects or throws.
        /// </summary>
        private static Socket ConnectSocket(string server, int port)
        {
            var socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            socket.SendTimeout = 120_000;
            socket.ReceiveTimeout = 120_000;
            socket.Connect(server, port);

            return socket;
        }
    }
}
