/*
 * Exposes four processes for sending data to IEMK and runs a background loop that sends doctor
 * inspections in batches. Prepare routes each request by process name: single inspection resend,
 * patient send, SNILS candidate search, or a control request that only updates and wakes the batch
 * loop. The loop picks one LPU per pass from LpuSettingsHolder and queries DOCTOR_INSPECTION rows
 * that have no IEMK_IHE_DOCUMENT_EVENT yet, or only a failed one when ResendDocs is set. It hands
 * them to a thread pool whose SenderRun builds or reloads the CDA, calls HL7v3IEMK.SendDocument
 * and saves an event. The loop and the workers share QueriedDocs. Initialize must run before any
 * process that reads the holder fields, and OnStart before the batch control request.
 */
using AKUZ.Entities;
using AKUZ.MessageObjects;
using AKUZ.MessageObjects.IEMKHL7V3CreateCDA;
using EHR.Server;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Threading;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using VCLib.Common;
using VCLib.Extensions.BaseObject;
using ws.telritec.iemk2.pix;
using System.Xml;
using System.Xml.Xsl;

namespace AKUZ.Server
{
    /// <summary>
    /// Component registered under Key. It depends on LpuSettingsHolder and EHR_RUS_MDN366_Holder,
    /// both declared in GetReferences and resolved in Initialize.
    /// </summary>
    public class SendToIemkHolder : HolderBase
    {
        #region Constructor

        /// <summary>
        /// Identifier that the component provider uses to locate this holder.
        /// </summary>
        public static readonly ComponentKey Key = new ComponentKey("AKUZ", "SendToIemkHolder");

        public SendToIemkHolder()
        {
            Description = "Холдер отправки в иемк";
        }

        #endregion

        #region Twoken

        /// <summary>
        /// Declares the two holders that Initialize looks up, added to whatever the base class
        /// already lists.
        /// </summary>
        public override IList<ComponentKey> GetReferences()
        {
            IList<ComponentKey> list = base.GetReferences();
            list.Add(LpuSettingsHolder.Key);
            list.Add(EHR_RUS_MDN366_Holder.Key);
            return list;
        }

        #endregion Twoken

        #region Initialization

        /// <summary>
        /// Stores ComponentInfo handles rather than holder instances. Code that needs
        /// LpuSettingsHolder resolves it at call time through Get&lt;LpuSettingsHolder&gt;().
        /// </summary>
        public override void Initialize(ComponentInfo info)
        {
            base.Initialize(info);

            _lpuSettingsHolder = info.Provider.GetComponentInfo(LpuSettingsHolder.Key);
            _MDN366Holder = info.Provider.GetComponentInfo(EHR_RUS_MDN366_Holder.Key);
            _enumHolder = info.Provider.GetComponentInfo(PriteTra.Entities.BaseEnumHolder.Key);
        }

        /// <summary>
        /// Publishes the batch loop under its own thread name, using whatever instance
        /// _doctorInspectionLoop holds when this is called.
        /// </summary>
        public override Dictionary<string, SafeLoopThread> GetThreads()
        {
            Dictionary<string, SafeLoopThread> dictionary = base.GetThreads();
            dictionary.Add(_doctorInspectionLoop.ThreadName, _doctorInspectionLoop);
            return dictionary;
        }

        /// <summary>
        /// A new loop object is created on every start. Starting it also starts its worker pool
        /// through OnStarting.
        /// </summary>
        protected override void OnStart(Dictionary<string, object> data)
        {
            base.OnStart(data);
            _doctorInspectionLoop = new SendDoctorInspectionBatchLoopThread(this);
            _doctorInspectionLoop.Start();
        }

        protected override void OnStop()
        {
            _doctorInspectionLoop = null;
            base.OnStop();
        }

        #endregion

        #region Activity

        /// <summary>
        /// Process names handled by Prepare. Two of them carry an entity name as the second
        /// ProcessKey argument; the other two pass null.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> piemkHolder = base.GetProcessKeys();
            piemkHolder.Add(new ProcessKey("HL7PIX_SendBatchDOCTOR_INSPECTION", null));
            piemkHolder.Add(new ProcessKey("SendDoctorInspectionToIemk", "AKUZ.IEMK_IHE_DOCUMENT_EVENT"));
            piemkHolder.Add(new ProcessKey("HL7PIX_SendPatient", "AKUZ.AMBULANCE_CARD"));
            piemkHolder.Add(new ProcessKey("HL7PIX_findCandidatesOnlySNILS", null));
            return piemkHolder;
        }

        /// <summary>
        /// Dispatches on process.Name. Unknown names fall through and leave processOutput
        /// untouched. Any exception from a handler is traced and its message stored under the
        /// "Error" key, so callers get an error entry rather than an exception.
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            try
            {
                var pKey = process.Name;
                switch (pKey)
                {
                    case "SendDoctorInspectionToIemk":
                        SendDoctorInspectionToIemk(process, processOutput);
                        break;

                    // This request sends nothing itself. It copies the request parameters into the
                    // loop's fields, builds a report of what changed plus the thread state, and
                    // then wakes the loop.
                    case "HL7PIX_SendBatchDOCTOR_INSPECTION":
                        {
                            // With the switch off, the caller gets a client message naming the
                            // configuration item, and the loop is left as it was.
                            if (!SendBatchDoctorInspectionWorkSwitch.Enabled)
                            {
                                var errorMes = "Действие запрещено.\nДля включения выберите пункт \"" + SendBatchDoctorInspectionCaption + "\" в конфигурации сервера";
                                processOutput[process] = HL7v3IEMK.CreateClientMessageProcess(SendBatchDoctorInspectionCaption, errorMes);
                                return;
                            }

                            var report = new StringBuilder();

                            // Null dates are stored as null. The loop then falls back to a window
                            // from 365 days before today up to yesterday.
                            var dateFrom = (DateTime?)process.GetParameterValue("DateFrom");
                            var dateTo = (DateTime?)process.GetParameterValue("DateTo");
                            // Only values that differ from the loop's current ones are written and
                            // reported. For example, a request repeating the same dates with
                            // ResendDocuments true, when the loop already has true, produces only
                            // the thread state line.
                            if (_doctorInspectionLoop.DateFrom != dateFrom)
                            {
                                _doctorInspectionLoop.DateFrom = dateFrom;
                                report.AppendLine(String.Format("Дата 'с' была изменена. Значение: {0}.", dateFrom));
                            }

                            if (_doctorInspectionLoop.DateTo != dateTo)
                            {
                                _doctorInspectionLoop.DateTo = dateTo;
                                report.AppendLine(String.Format("Дата 'по' была изменена. Значение: {0}.", dateTo));
                            }

                            // A missing ResendDocuments parameter counts as false.
                            var resendDocs = ((bool?)process.GetParameterValue("ResendDocuments")).GetValueOrDefault();
                            if (_doctorInspectionLoop.ResendDocs != resendDocs)
                            {
                                _doctorInspectionLoop.ResendDocs = resendDocs;
                                report.AppendLine(String.Format("Параметр 'ResendDocuments' был изменен. Значение: {0}.", resendDocs));
                            }

                            if (_doctorInspectionLoop.Started)
                                report.AppendLine(String.Format("Состояние потока: Запущено, значение таймаута: {0}", _doctorInspectionLoop.LastTimeout));
                            else
                                report.AppendLine(String.Format("Состояние потока: Остановлено, значение таймаута: {0}", _doctorInspectionLoop.LastTimeout));

                            // The report is produced first, and WakeUp runs after the new values
                            // are stored, so the next loop pass reads them.
                            processOutput[process] = HL7v3IEMK.CreateClientMessageProcess(SendBatchDoctorInspectionCaption, report.ToString());

                            _doctorInspectionLoop.WakeUp();
                        }
                        break;

                    case "HL7PIX_SendPatient":
                        HL7PIX_SendPatient(process, processOutput);
                        break;

                    case "HL7PIX_findCandidatesOnlySNILS":
                        HL7PIX_findCandidatesOnlySNILS(process, processOutput);
                        break;
                }
            }
            catch (Exception ex)
            {
                TraceWrapper.WriteLine(ex.ToString(), "SendToIemkHolder");
                processOutput["Error"] = ex.Message;
            }
        }

        /// <summary>
        /// Trace output that appears only when the SendToIemkLoggingSwitch is on. Empty messages
        /// are dropped, and the category falls back to "SendToIemkHolder". Errors that must always
        /// be visible use TraceWrapper.WriteLine directly.
        /// </summary>
        private static void WriteIemkInformation(string message, string messageClass)
        {
            if (!SendBatchDoctorInspectionLoggingSwitch.Enabled)
                return;

            if (String.IsNullOrEmpty(message))
                return;

            TraceWrapper.WriteLine(message, string.IsNullOrEmpty(messageClass) ? "SendToIemkHolder" : messageClass);
        }

        #endregion Activity

        #region Methods

        /// <summary>
        /// Takes the SNILS from process.Object and the LPU settings from the "lpu" parameter, then
        /// builds a DataObject. Validation problems are returned under "IEMKErrors" with a null
        /// result. Otherwise it queries the PIX service with findCandidates and returns the
        /// response transformed by an XSLT template as the process result.
        /// </summary>
        private void HL7PIX_findCandidatesOnlySNILS(Process process, ProcessOutput processOutput)
        {
            string snils = (string)process.Object;
            string lpuId = (string)process.GetParameterValue("p_pk");
            LPU_SETTINGS ls = _lpuSettingsHolder.Get<LpuSettingsHolder>().GetValue((string)process.GetParameterValue("lpu"));
            StringBuilder strErrors = new StringBuilder();
            var dataObject = CreateDataObject(snils, ls.LpuMain, ref strErrors);

            // CreateDataObject always returns an instance, even after recording errors, so p_pk
            // can be set before the error check.
            dataObject.SetString("p_pk", lpuId);

            if (strErrors.Length > 0)
            {
                TraceWrapper.WriteLine("HL7PIX_findCandidatesOnlySNILS Exception: " + strErrors.ToString(), "HL7PIX_findCandidatesOnlySNILS");
                processOutput.Add("IEMKErrors", strErrors.ToString());
                processOutput[process] = null;
                return;
            }

            // Failures from here on are reported under "Error", unlike the validation branch
            // above, which uses "IEMKErrors". In both failure paths the process result is null.
            try
            {
                HL7v3IEMK.Validation(dataObject);

                // The client is built from the endpoint configuration named "Pix_HTTP_Endpoint".
                // The transport header carries the client entity id read from Configuration.
                var pixMS = new PIXManagerSync_PortTypeClient("Pix_HTTP_Endpoint");
                var pixHeader = new transportHeader { authInfo = new authInfo { clientEntityId = Configuration.GetAuthInfoClientEntityId() } };

                var prpa_201305RU01 = HL7v3IEMK.GetPRPA_IN201305RU01(dataObject);
                string strSnils;
                // WCF client pattern: Close on success, Abort on failure, because Close on a
                // faulted channel throws. The original exception is rethrown to the outer catch.
                try
                {
                    strSnils = HL7v3IEMK.GetSerializationToString(pixMS.findCandidates(pixHeader, prpa_201305RU01));
                    pixMS.Close();
                }
                catch
                {
                    pixMS.Abort();
                    throw;
                }
                // The template is loaded on every call from a Templates folder next to the
                // executing assembly. A missing or invalid file throws and ends in the catch
                // below.
                var inXConv = new XslCompiledTransform();
                var execPath = System.Reflection.Assembly.GetExecutingAssembly().Location;
                var searchPath = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(execPath), @"Templates\PRPA_IN201306RU02.xslt");
                inXConv.Load(searchPath);
                var sb = new StringBuilder();

                // The response string is read as XML and the transformed output is written into
                // sb. Disposing the XmlTextWriter flushes it before sb is read.
                using (var sr = new System.IO.StringReader(strSnils))
                {
                    using (var sw = new System.IO.StringWriter(sb))
                    {
                        using (var xr = new XmlTextWriter(sw))
                        {
                            inXConv.Transform(new XmlTextReader(sr), null, xr);
                        }
                    }
                }

                processOutput[process] = sb.ToString();
                return;
            }
            catch (Exception ex)
            {
                strErrors.AppendLine("HL7PIX_findCandidatesOnlySNILS Exception: ");
                HL7v3IEMK.GetEroorsFromExeption(ex, ref strErrors);
                processOutput["Error"] = strErrors.ToString();
                TraceWrapper.WriteLine(strErrors.ToString(), "HL7PIX_findCandidatesOnlySNILS");
            }

            processOutput[process] = null;
        }

        /// <summary>
        /// Fetches the LPU's phone, address string, address parts and registry link, then validates
        /// them along with the SNILS. Errors go into strErrors. The DataObject fields are filled
        /// only when strErrors is empty after the checks, which also counts any text the caller put
        /// there beforehand. Otherwise the returned instance carries no values.
        /// </summary>
        public static VCLib.SDProcessing.DataObject CreateDataObject(string strSnils, LPU_MAIN lpu, ref StringBuilder strErrors)
        {
            StringBuilder stringBuilder = new StringBuilder();
            string value = null;
            VCLib.SDProcessing.DataObject instance = VCLib.SDProcessing.DataObject.GetNewInstance("IEMKDocument");

            // Replacing FetchAttributes makes the following Fetch load this path set, including
            // the nested address and registry attributes from CDARequiredAttribrutes.
            lpu.FetchAttributes = new PriteTra.Expression.PathsCollection();
            lpu.FetchAttributes.Add(LPU_MAIN.siaAddressString);
            lpu.FetchAttributes.Add(LPU_MAIN.siaPhone);
            lpu.FetchAttributes.GetCollection(LPU_MAIN.silAddress).Add(CDARequiredAttribrutes.GetRequiredAttributesOfLpuAddress());
            lpu.FetchAttributes.GetCollection(LPU_MAIN.sipEhrRusMdr308).Add(CDARequiredAttribrutes.GetRequiredAttributesOfLpuEhrRusMdr308());
            lpu.Fetch();

            if (lpu.Phone.IsEmpty)
                strErrors.AppendLine("Не задан контактный телефон МО!");

            if (lpu.EhrRusMdr308 == null || lpu.EhrRusMdr308.oid.IsNull || string.IsNullOrEmpty(lpu.EhrRusMdr308.oid.Value) || lpu.EhrRusMdr308.NameEHR.IsNull
                || string.IsNullOrEmpty(lpu.EhrRusMdr308.NameEHR.Value))
                strErrors.AppendLine("Для МО не задана связь с Реестром медицинских организаций Российской Федерации (Версия 2)");

            // Dashes and spaces are removed before the length check. For example, "123-456-789 01"
            // becomes "12345678901" and passes with 11 characters, while "123-456" becomes
            // "123456" and fails.
            string snils = string.Empty;
            if (String.IsNullOrEmpty(strSnils))
                strErrors.AppendLine("У пациента не задан СНИЛС, либо СНИЛС заведен не по формату!");
            else
            {
                snils = strSnils.Replace("-", "").Replace(" ", "");
                if (snils.Length != 11)
                    strErrors.AppendLine("У пациента не задан СНИЛС, либо СНИЛС заведен не по формату!");
            }

            // AddressString is used when it has a value. Otherwise the address is assembled from
            // its parts. Take country "X", city type "c", city "Y", street type "s", street "Z",
            // house "5", and no block or flat: the builder produces "X,c.Y,s.Z,5,,". The house,
            // block and flat separators are always appended, even for empty parts.
            if (strErrors.Length == 0)
            {
                if (!lpu.AddressString.IsNull && !String.IsNullOrEmpty(lpu.AddressString.Value))
                {
                    value = lpu.AddressString.Value;
                }
                else
                {
                    if (lpu.Address != null && lpu.Address.City != null && lpu.Address.City.Country != null && !lpu.Address.City.Country.FullName.IsNull)
                        stringBuilder.Append(lpu.Address.City.Country.FullName.Value);
                    if (lpu.Address != null && lpu.Address.City != null && !lpu.Address.City.Name.IsNull && !String.IsNullOrEmpty(lpu.Address.City.Name.Value))
                        stringBuilder.Append(",").Append((!lpu.Address.City.CityType.IsNull && !String.IsNullOrEmpty(lpu.Address.City.CityType.Value) ? lpu.Address.City.CityType.Value + "." : "") + lpu.Address.City.Name.Value);
                    stringBuilder.Append((lpu.Address != null && lpu.Address.Street != null && !lpu.Address.Street.StreetType.IsNull && !String.IsNullOrEmpty(lpu.Address.Street.StreetType.Value) ? "," + lpu.Address.Street.StreetType.Value + "." : ""));
                    stringBuilder.Append(lpu.Address != null && lpu.Address.Street != null ? lpu.Address.Street.Name.Value : null);
                    stringBuilder.Append("," + (lpu.Address != null && !lpu.Address.House.IsNull ? lpu.Address.House.Value : ""));
                    stringBuilder.Append("," + (lpu.Address != null && !lpu.Address.Block.IsNull ? lpu.Address.Block.Value : ""));
                    stringBuilder.Append("," + (lpu.Address != null && !lpu.Address.Flat.IsNull ? lpu.Address.Flat.Value : ""));

                    value = stringBuilder.ToString();
                }

                // These fields are set only when validation passed, so EhrRusMdr308 is known to be
                // non-null here.
                instance.SetString("lpu_oid", lpu.EhrRusMdr308.oid.Value);
                instance.SetString("lpu_ogrn", lpu.EhrRusMdr308.ogrn.Value);
                instance.SetString("lpu_name", lpu.EhrRusMdr308.NameEHR.Value);
                instance.SetString("lpu_addr", value);
                instance.SetString("lpu_tel", lpu.Phone.Value);
                instance.SetString("ss", snils);
            }
            return instance;
        }

        /// <summary>
        /// Sends one inspection again on request. The IEMK_IHE_DOCUMENT_EVENT comes from
        /// process.Object and the inspection id from the "doctorInspectionId" parameter. The
        /// inspection is loaded with the same attribute set the batch loop uses and converted to
        /// CDA. Whatever the outcome, the updated event is saved and returned together with a
        /// "resultMsg" text. If no inspection matches the id, nothing is written to processOutput.
        /// </summary>
        private void SendDoctorInspectionToIemk(Process process, ProcessOutput processOutput)
        {
            string message = string.Empty;

            IEMK_IHE_DOCUMENT_EVENT docEvent = process.Object as IEMK_IHE_DOCUMENT_EVENT;
            // Для повторной отправки из вне, надо положить Guid документа
            Guid? doctorInspectionId = process.GetParameter("doctorInspectionId") as Guid?;
            // Without the id only "resultMsg" is set, and the process result stays unset.
            if (!doctorInspectionId.HasValue)
            {
                processOutput["resultMsg"] = "Не удалось получить идентификатор документа";
                return;
            }

            using (new ApartmentContext(true))
            {
                var query = new PriteTra.Expression.Query(DOCTOR_INSPECTION._Entity);
                query.Top = 1;
                query.ReturnAttributes = SendDoctorInspectionBatchLoopThread.GetDrInspectionRequiredAttributesForIemk();
                // Top 1 by visit id, compared as the Guid's string form. The query loads
                // GetDrInspectionRequiredAttributesForIemk, which the CDA builder reads.
                query.Condition = new Criterion(new Path(VISIT.siaVisitID), new ConstOperand(doctorInspectionId.Value.ToString()));

                var _result = query.Run();
                if (_result.Count > 0 && _result[0] is DOCTOR_INSPECTION)
                {
                    var doctorInspection = (DOCTOR_INSPECTION)_result[0];

                    StringBuilder strErrors = new StringBuilder();
                    string iemkCDADocumentId = null;
                    // The document id returned here is not written to the event. The event keeps
                    // the IemkDocumentOID it already has.
                    var cda = IEMKHL7V3CreateCDA.GetStringCDA(doctorInspection, strErrors, out iemkCDADocumentId);

                    // EventTime is updated before either branch, so the saved event records this
                    // attempt even when CDA building fails.
                    docEvent.EventTime.Value = LocalConfiguration.GetDateTime();

                    // CDA build errors mark the event with status 3 and store the text in Errors.
                    // The send is skipped.
                    if (strErrors?.Length > 0)
                    {
                        docEvent.Status.Value = 3;
                        docEvent.Errors.Value = strErrors.ToString();
                        TraceWrapper.WriteLine(strErrors.ToString(), "SendToIemkHolder");
                        message = "Ошибка при повторной отправке";
                    }
                    else
                    {
                        // A full fetch of the event runs before SendDocument reads it.
                        docEvent.FetchAttributes = new PriteTra.Expression.PathsCollection(Step.All);
                        docEvent.Fetch();
                        var snils = doctorInspection.AmbulanceEvent.AmbulanceCard.Patient.SNILS.SnilsID.Value;
                        // A false return from SendDocument sets status 3 and stores the error text
                        // in Response. The success message depends separately on strErrors being
                        // empty, so any appended text reports a failure even when SendDocument
                        // returned true.
                        if (!HL7v3IEMK.SendDocument(CI, cda, docEvent, snils, ref strErrors))
                        {
                            docEvent.Status.Value = 3;
                            docEvent.Response.Value = string.Format(" Error: {0}", strErrors.ToString());
                        }

                        if (strErrors.Length > 0)
                        {
                            TraceWrapper.WriteLine(strErrors.ToString(), "SendToIemkHolder");
                            message = "Ошибка при повторной отправке";
                        }
                        else
                        {
                            TraceWrapper.WriteLine("Сообщение (" + doctorInspection.PrimaryKeyAsString + ") отправлено успешно", "SendToIemkHolder");
                            message = "Документ отправлен успешно";
                        }
                    }

                    docEvent.Save();
                    processOutput["resultMsg"] = message;
                    processOutput[process] = docEvent;
                }
            }
        }

        /// <summary>
        /// Used by the batch workers. It creates a new event for every call, sends through
        /// HL7v3IEMK.SendDocument with the optional stored file, marks status 3 with the error text
        /// on failure, and saves the event in every case.
        /// </summary>
        public static void SendDocToIemk(ComponentInfo ci, string strCDA, string documentIEMKID, PATIENT patient, PriteTra.Common.BaseObject obj, StringBuilder strErrors, IEMK_IHE_DOCUMENT_FILE file = null)
        {
            var docEvent = GetIEMKIHEDocumentEvent(documentIEMKID, patient, obj);
            if (!HL7v3IEMK.SendDocument(ci, strCDA, docEvent, patient.SNILS.SnilsID.Value, ref strErrors, file))
            {
                docEvent.Status.Value = 3;
                docEvent.Response.Value = string.Format(" Error: {0}", strErrors.ToString());
            }
            docEvent.Save();
        }

        /// <summary>
        /// Builds an unsaved event for one send attempt. The patient is merged into the event's
        /// apartment with Overwrite so the event references that copy. The (Guid) cast requires
        /// obj's primary key to be a Guid. Each call draws a fresh "urn:uuid:" extrinsic id, so
        /// repeated attempts for the same document never share one.
        /// </summary>
        private static IEMK_IHE_DOCUMENT_EVENT GetIEMKIHEDocumentEvent(string iemkCDADocumentId, PATIENT patient, PriteTra.Common.BaseObject obj)
        {
            IEMK_IHE_DOCUMENT_EVENT docEvent = (IEMK_IHE_DOCUMENT_EVENT)IEMK_IHE_DOCUMENT_EVENT.GetInstance(IEMK_IHE_DOCUMENT_EVENT._Entity, true);
            docEvent.EventTime.Value = LocalConfiguration.GetDateTime();
            docEvent.Patient = (PATIENT)docEvent.Apartment.Add(patient, PriteTra.Common.MergeOverwriteMode.Overwrite);
            docEvent.SentEntityPK.Value = (Guid)obj.PrimaryKey;
            docEvent.SentEntityType = (VCLib.Entities.ENTITIES)obj.GetAttribute(BaseObject.SSObjectType);
            docEvent.IemkDocumentOID.Value = iemkCDADocumentId;
            docEvent.IemkDocumentExtrinsicId.Value = "urn:uuid:" + Guid.NewGuid().ToString();
            return docEvent;
        }

        #endregion Methods

        #region doctor inspection

        /// <summary>
        /// The work switch gates both the batch control request in Prepare and every Loop pass. The
        /// logging switch only gates WriteIemkInformation.
        /// </summary>
        private static System.Diagnostics.BooleanSwitch SendBatchDoctorInspectionWorkSwitch = BooleanSwitchHolder.Create("SendBatchDOCTOR_INSPECTION", "Пакетная отправка эпикризов в ИЭМК");
        private static readonly System.Diagnostics.BooleanSwitch SendBatchDoctorInspectionLoggingSwitch = BooleanSwitchHolder.Create("SendToIemkLoggingSwitch", "Логирование пакетной отправки в ИЭМК");
        /// <summary>
        /// Used both as the title of client messages and inside the "action forbidden" text.
        /// </summary>
        private const string SendBatchDoctorInspectionCaption = "Пакетная отправка эпикризов в ИЭМК";
        private SendDoctorInspectionBatchLoopThread _doctorInspectionLoop = null;

        internal static System.Diagnostics.BooleanSwitch UseSDWForIEMK = BooleanSwitchHolder.Create("UseSDWForIEMK", "Отправлять документы в СДВ");

        /// <summary>
        /// Producer side of batch sending. Each Loop pass serves one LPU and enqueues matching
        /// inspections into _sendThreadPool, whose threads run SenderRun. QueriedDocs holds the
        /// keys of inspections that are queued or being sent. Loop adds them, and SenderRun removes
        /// each one when it finishes, so a document is not queried twice while in flight.
        /// </summary>
        class SendDoctorInspectionBatchLoopThread : SafeLoopThread
        {
            private readonly SendToIemkHolder _holder;
            private readonly SafeThreadPoolProcessor<AKUZ.Entities.DOCTOR_INSPECTION> _sendThreadPool;
            private readonly object _threadLock = new object();
            /// <summary>
            /// Default wait between passes. It is also the interval that SetThreadPoolTimeout
            /// divides among DocsPerMinuteCount documents.
            /// </summary>
            private static readonly TimeSpan _timeout = TimeSpan.FromMinutes(1);
            /// <summary>
            /// Per-LPU state, read and written only from Loop. _lpuSendingParams maps an LPU id to
            /// the earliest time it may be served again. _lpuSendingQueue holds the ids still due a
            /// turn in the current round.
            /// </summary>
            private Dictionary<Guid, MoInfo> _lpuSendingParams;
            private Queue<Guid> _lpuSendingQueue;
            /// <summary>
            /// Concurrent because Loop adds entries while pool threads remove them. The value is
            /// null for inspections that need a generated CDA, or an array of stored file id and
            /// document OID for resends that reuse a stored file.
            /// </summary>
            public readonly ConcurrentDictionary<object, object> QueriedDocs = new ConcurrentDictionary<object, object>();

            /// <summary>
            /// Written by Prepare on the request thread and read by Loop and SenderRun on their
            /// threads.
            /// </summary>
            public bool ResendDocs;
            public DateTime? DateFrom, DateTo;

            /// <summary>
            /// Used as both the settings parameter name and its expected value. An LPU is skipped
            /// only when that parameter exists and holds exactly this text.
            /// </summary>
            private const string _settingValue = "Не отправлять документы в ИЭМК";

            /// <summary>
            /// SendingTime of DateTime.MinValue means the LPU may be served now. A later time
            /// defers it, and LpuName is kept for log lines.
            /// </summary>
            private struct MoInfo
            {
                public MoInfo(DateTime sendingTime, string lpuName)
                {
                    SendingTime = sendingTime;
                    LpuName = lpuName;
                }

                public DateTime SendingTime { get; }
                public string LpuName { get; }
            }

            /// <summary>
            /// The pool starts with IEMKThreadCount threads (default 10). Loop later resizes it to
            /// the clamped value on every pass.
            /// </summary>
            public SendDoctorInspectionBatchLoopThread(SendToIemkHolder holder)
                : base("SendDoctorInspectionBatchLoopThread")
            {
                _holder = holder;
                _sendThreadPool = new SafeThreadPoolProcessor<AKUZ.Entities.DOCTOR_INSPECTION>("SendDoctorInspectionBatchLoopThread._sender", holder.GetParameterValueInt("IEMKThreadCount", 10), 1, SenderRun);
                _lpuSendingParams = new Dictionary<Guid, MoInfo>();
                _lpuSendingQueue = new Queue<Guid>();
            }

            protected override void OnStarting()
            {
                base.OnStarting();
                _sendThreadPool.Start();
            }

            /// <summary>
            /// Clearing QueriedDocs on stop keeps a restarted loop from excluding documents that
            /// were still marked when the pool stopped.
            /// </summary>
            protected override void OnStopped(bool ok)
            {
                base.OnStopped(ok);
                _sendThreadPool.Stop();
                QueriedDocs.Clear();
            }

            /// <summary>
            /// Builds the message from entity metadata: the attribute's and the entity's
            /// descriptions, followed by the LPU key and display name.
            /// </summary>
            private string GetErrorMessage(string entName, string attribute, LPU_MAIN lpuMain)
            {
                var obj = PriteTra.Common.BaseObject.GetObjectDescription(entName);
                return "Для отправления данных необходимо заполнить \""
                       + obj.Attributes[attribute].Description
                       + "\" в " + obj.Description
                       + " для: "
                       + lpuMain.PrimaryKeyAsString
                       + " "
                       + lpuMain.DisplayName;
            }

            /// <summary>
            /// Always returns true. The out timeout sets how long to wait before the next pass.
            /// SecurityManager.BypassSecurity is on for the whole pass and is reset in finally,
            /// even when the pass throws.
            /// </summary>
            protected override bool Loop(out TimeSpan timeout)
            {
                SecurityManager.BypassSecurity = true;
                try
                {
                    // With the switch off the loop waits indefinitely, until something wakes it.
                    if (!SendToIemkHolder.SendBatchDoctorInspectionWorkSwitch.Enabled)
                    {
                        timeout = Timeout.InfiniteTimeSpan;
                        return true;
                    }

                    // The queue is refilled only once it has run empty, so each eligible LPU gets
                    // one turn per round, and settings changes take effect at the next refill. An
                    // LPU qualifies when the opt-out setting is absent, Preferences bit 1048576 is
                    // clear, and phone, both registry links, city, country, region and house are
                    // filled in.
                    if (_lpuSendingQueue.Count == 0)
                    {
                        foreach (var lpuSetting in _holder._lpuSettingsHolder.Get<LpuSettingsHolder>().GetValues())
                        {
                            if (!lpuSetting.GetSettingsParameter(_settingValue, out string value) || !value.Equals(_settingValue))
                            {
                                if ((lpuSetting.Preferences.Value & 1048576) == 0)
                                {
                                    var lpuMain = lpuSetting.LpuMain;

                                    var message = new StringBuilder();
                                    if (lpuMain.Phone.IsEmpty)
                                    {
                                        message.AppendLine(GetErrorMessage("AKUZ.LPU_MAIN", "Phone", lpuMain));
                                    }

                                    if (lpuMain.EhrRusMdr308 == null || lpuMain.EhrRusMdr308.oid.IsEmpty || lpuMain.EhrRusMdr308.NameEHR.IsEmpty)
                                    {
                                        message.AppendLine(GetErrorMessage("AKUZ.LPU_MAIN", "EhrRusMdr308", lpuMain));
                                    }

                                    if (lpuMain.EhrRusDpc365 == null || lpuMain.EhrRusDpc365.NameEHR.IsEmpty)
                                    {
                                        message.AppendLine(GetErrorMessage("AKUZ.LPU_MAIN", "EhrRusDpc365", lpuMain));
                                    }

                                    // When Address or City is null, the ?. chain yields null, and
                                    // null != false is true, so a missing object counts the same
                                    // as an empty name.
                                    if (lpuMain.Address?.City?.Name.IsEmpty != false)
                                    {
                                        message.AppendLine(GetErrorMessage("AKUZ.CITY", "Name", lpuMain));
                                    }

                                    if (lpuMain.Address?.City?.Country?.FullName.IsEmpty != false)
                                    {
                                        message.AppendLine(GetErrorMessage("AKUZ.COUNTRY", "FullName", lpuMain));
                                    }

                                    if (lpuMain.Address?.City?.Region?.Name.IsEmpty != false)
                                    {
                                        message.AppendLine(GetErrorMessage("AKUZ.REGION", "Name", lpuMain));
                                    }

                                    if (lpuMain.Address?.House.IsEmpty != false)
                                    {
                                        message.AppendLine(GetErrorMessage("AKUZ.ADDRESS", "House", lpuMain));
                                    }

                                    // An LPU with missing data is skipped for this round. Its
                                    // reasons reach the trace only when the logging switch is on.
                                    if (message.Length > 0)
                                    {
                                        WriteIemkInformation(message.ToString(), "SendDoctorInspectionBatchLoopThread");
                                        continue;
                                    }

                                    // A new LPU starts at MinValue. An existing entry keeps its
                                    // SendingTime, so an LPU deferred for a day stays deferred
                                    // across refills.
                                    MoInfo moInfo;
                                    if (!_lpuSendingParams.TryGetValue(lpuMain.LpuID.Value, out moInfo))
                                        _lpuSendingParams[lpuMain.LpuID.Value] = new MoInfo(DateTime.MinValue, lpuMain.DisplayName);

                                    _lpuSendingQueue.Enqueue(lpuMain.LpuID.Value);
                                }
                            }
                        }

                        WriteIemkInformation($"Количество мо в очереди после заполнения: {_lpuSendingQueue.Count}", "SendDoctorInspectionBatchLoopThread");
                    }

                    if (_lpuSendingQueue.Count == 0)
                    {
                        TraceWrapper.WriteLine("Список МО для отправки документов пуст", "SendDoctorInspectionBatchLoopThread");
                        timeout = TimeSpan.FromDays(1);
                        return true;
                    }

                    // Every known LPU is deferred, so the loop waits a day.
                    if (_lpuSendingParams.Values.All(x => x.SendingTime > DateTime.Now))
                    {
                        TraceWrapper.WriteLine("Список эпикризов для отправки пуст", "SendDoctorInspectionBatchLoopThread");
                        timeout = TimeSpan.FromDays(1);
                        return true;
                    }


                    WriteIemkInformation("Выбор следующего мо из очереди...", "SendDoctorInspectionBatchLoopThread");
                    // Dequeues until it finds a due LPU. Deferred ones are dropped for the rest of
                    // this round. For example, with queue [A deferred to tomorrow, B at MinValue],
                    // A is discarded and B is chosen. If the queue runs out first, a zero timeout
                    // makes the next pass refill at once.
                    var lpuId = new Guid();
                    while (lpuId.Equals(Guid.Empty))
                    {
                        if (_lpuSendingQueue.Count == 0)
                        {
                            TraceWrapper.WriteLine("Список очередей мо при поиске идентификатора с актуальной датой закончился", "SendDoctorInspectionBatchLoopThread");
                            timeout = TimeSpan.FromSeconds(0);
                            return true;
                        }

                        var currentLpuId = _lpuSendingQueue.Dequeue();
                        MoInfo moInfo = _lpuSendingParams[currentLpuId];

                        if (moInfo.SendingTime <= LocalConfiguration.GetDateTime())
                            lpuId = currentLpuId;
                    }

                    timeout = _timeout;

                    // Both parameters are read on every pass, so changes apply without a restart.
                    var docsPerMinuteCount = _holder.GetParameterValueInt("DocsPerMinuteCount", 100);
                    var threadCount = _holder.GetParameterValueInt("IEMKThreadCount", 10);
                    WriteIemkInformation(new StringBuilder()
                        .AppendLine($"Отправка документов для МО: {lpuId} {_lpuSendingParams[lpuId].LpuName}")
                        .AppendLine($"ThreadPoolQueueCount до заполнения: {_sendThreadPool.GetQueueCount()}")
                        .ToString(), "SendDoctorInspectionBatchLoopThread");

                    // Backpressure: while the pool already holds more than DocsPerMinuteCount
                    // items, no query runs and the pass retries in 10 seconds. The LPU chosen
                    // above has already left the queue, so it gets no documents this round.
                    if (_sendThreadPool.GetQueueCount() > docsPerMinuteCount)
                    {
                        timeout = TimeSpan.FromSeconds(10);
                        return true;
                    }

                    // Clamped to 1..200. For example, 500 becomes 200 and 0 becomes 1, each with a
                    // trace line.
                    if (threadCount > 200)
                    {
                        TraceWrapper.WriteLine($"Значение IEMKThreadCount = {threadCount} превышает максимально допустимое число потоков 200", "SendDoctorInspectionBatchLoopThread");
                        threadCount = 200;
                    }
                    if (threadCount <= 0)
                    {
                        TraceWrapper.WriteLine($"Значение IEMKThreadCount = {threadCount} меньше минимально допустимого числа потоков 1", "SendDoctorInspectionBatchLoopThread");
                        threadCount = 1;
                    }

                    ChangeThreadPoolCount(threadCount);
                    SetThreadPoolTimeout(docsPerMinuteCount);

                    // Room left in the pool. With 100 documents per minute and 30 items queued,
                    // the query takes the top 70.
                    var queryThresholdLimit = docsPerMinuteCount - _sendThreadPool.GetQueueCount();

                    var docInspectionsCriteria = new Criteria();
                    LexemList guidLexemList = null;
                    // An In list of the keys currently in QueriedDocs is built only when the
                    // dictionary has entries, so an empty dictionary adds no criterion.
                    foreach (var doc in QueriedDocs)
                    {
                        if (guidLexemList == null)
                            guidLexemList = new LexemList();

                        guidLexemList.Add(new ConstOperand(doc.Key));
                    }

                    if (guidLexemList != null)
                        docInspectionsCriteria.Add(new Criterion(VISIT.siaVisitID, guidLexemList, CriterionOperator.In, true));

                    // Only inspections whose ambulance card belongs to the chosen LPU are
                    // selected, and they must have a non-empty patient SNILS.
                    docInspectionsCriteria.Add(new Criterion(new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaLpuID), new ConstOperand(lpuId)));

                    docInspectionsCriteria.Add(new Criterion(new Path(VISIT.sipPost, POST.sipEhrRus7pjsam6gjm), new ConstOperand(null), true));
                    docInspectionsCriteria.Add(new Criterion(new Path(VISIT.sipPost, POST.sipEhrRusLS9R0Q4VR4), new ConstOperand(null), true));

                    docInspectionsCriteria.Add(new Criterion(new Path(VISIT.sipPost, POST.sipWorker, WORKER.siaSnils), new ConstOperand(null), true));

                    docInspectionsCriteria.Add(new Criterion(new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS), new ConstOperand(String.Empty), CriterionOperator.NOT_EQUAL));


                    docInspectionsCriteria.Add(new Criterion(new Path(VISIT.sipOutcomeRecord), new ConstOperand(null), true));

                    // With both dates null, a pass run today covers the visits from 365 days ago
                    // through yesterday. Today's visits are not included.
                    docInspectionsCriteria.Add(new Criterion(new Path(VISIT.siaVisitDate), new ConstOperand(new DateTime[] { DateFrom ?? DateTime.Now.Date.AddDays(-365), DateTo ?? DateTime.Now.Date.AddDays(-1) }), CriterionOperator.Between));

                    // Correlated subquery over IEMK_IHE_DOCUMENT_EVENT, matched on SentEntityPK
                    // against the outer inspection's visit id. Without ResendDocs it is negated,
                    // so only inspections with no event at all are selected. With ResendDocs it
                    // requires an event with status 3.
                    var sendedCriteriaExists = new CriterionExists { EntityName = "AKUZ.IEMK_IHE_DOCUMENT_EVENT" };
                    var sendedCriteria = new Criteria();

                    // Вычитываем только успешно-отправленные event-ы, в результате чего можно не обновлять их
                    sendedCriteria.Add(new Criterion(new Path(IEMK_IHE_DOCUMENT_EVENT.siaSentEntityPK), new Path(VISIT.siaVisitID) { OwnerQueryLevel = 1 }));
                    if (ResendDocs)
                        sendedCriteria.Add(new Criterion(IEMK_IHE_DOCUMENT_EVENT.sichStatus, new ChoiceOperand(3, "AKUZ.IEMK_IHE_DOCUMENT_EVENT", "Status")));
                    else
                        sendedCriteriaExists.Not = true;

                    sendedCriteriaExists.Condition = sendedCriteria;
                    docInspectionsCriteria.Add(sendedCriteriaExists);

                    var docInspectionsQuery = new PriteTra.Expression.Query();
                    docInspectionsQuery.EntityName = DOCTOR_INSPECTION._Entity;

                    var lpuName = _lpuSendingParams[lpuId].LpuName;

                    // Resend path. A light query first returns only the ids and the paths that
                    // SenderRun and SendDocToIemk read: patient SNILS, card LPU display name and
                    // object type. If nothing matches, the LPU is deferred by a day and the zero
                    // timeout moves straight on to the next LPU.
                    if (ResendDocs)
                    {
                        var inspectionsFromDocEventQuery = new PriteTra.Expression.Query();
                        inspectionsFromDocEventQuery.EntityName = DOCTOR_INSPECTION._Entity;
                        inspectionsFromDocEventQuery.ReturnAttributes = new PathsCollection
                        {
                            VISIT.siaVisitID,
                            new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS, SNILS.siaSnilsID),
                            new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, BaseObject.SSDisplayName),
                            new Path(BaseObject.SSObjectType),
                        };

                        inspectionsFromDocEventQuery.Condition = docInspectionsCriteria;
                        inspectionsFromDocEventQuery.Top = queryThresholdLimit;

                        var inspectionResult = inspectionsFromDocEventQuery.Run();
                        if (inspectionResult.Count == 0)
                        {
                            _lpuSendingParams[lpuId] = new MoInfo(LocalConfiguration.GetDateTime().AddDays(1), lpuName);
                            TraceWrapper.WriteLine($"Список эпикризов для отправки в ИЭМК пуст для МО: {lpuId} {lpuName}", "SendDoctorInspectionBatchLoopThread");
                            timeout = TimeSpan.FromSeconds(0);
                            return true;
                        }

                        LexemList inspectionGuids = new LexemList();
                        foreach (AKUZ.Entities.DOCTOR_INSPECTION di in inspectionResult)
                        {
                            inspectionGuids.Add(new ConstOperand(di.PrimaryKey));
                        }

                        // Looks up stored document files for those inspections. Each row is [file
                        // id, inspection key, document OID]. TryAdd keeps the first file found per
                        // inspection, and these inspections are later sent from the stored content
                        // with the stored OID.
                        var getDocsQuery = new PriteTra.Expression.QueryValue();
                        getDocsQuery.EntityName = IEMK_IHE_DOCUMENT_FILE._Entity;
                        getDocsQuery.Condition = new Criterion(new Path(IEMK_IHE_DOCUMENT_FILE.sipIemkIheDocumentEvent, IEMK_IHE_DOCUMENT_EVENT.siaSentEntityPK), inspectionGuids, CriterionOperator.In);
                        getDocsQuery.Value = new LexemList { VCLib.Entities.FILE.siaFileID, new Path(IEMK_IHE_DOCUMENT_FILE.sipIemkIheDocumentEvent, IEMK_IHE_DOCUMENT_EVENT.siaSentEntityPK), new Path(IEMK_IHE_DOCUMENT_FILE.sipIemkIheDocumentEvent, IEMK_IHE_DOCUMENT_EVENT.siaIemkDocumentOID) };

                        var result = (List<object[]>)getDocsQuery.Run();
                        foreach (var item in result)
                        {
                            QueriedDocs.TryAdd(item[1], new[] { item[0], item[2] });
                        }

                        // Inspections with a stored file are enqueued as the light objects already
                        // loaded. The rest are collected for a full reload below, because a new
                        // CDA has to be built for them.
                        inspectionGuids = new LexemList();
                        foreach (AKUZ.Entities.DOCTOR_INSPECTION di in inspectionResult)
                        {
                            object obj;
                            if (!QueriedDocs.TryGetValue(di.PrimaryKey, out obj))
                            {
                                inspectionGuids.Add(new ConstOperand(di.PrimaryKey));
                                continue;
                            }
                            _sendThreadPool.Enqueue((AKUZ.Entities.DOCTOR_INSPECTION)di);
                        }

                        docInspectionsQuery.ReturnAttributes = GetDrInspectionRequiredAttributesForIemk();
                        docInspectionsQuery.Condition = new Criterion(VISIT.siaVisitID, inspectionGuids, CriterionOperator.In);
                        // Top equals the number of ids, so every collected inspection is reloaded.
                        docInspectionsQuery.Top = inspectionGuids.Count;

                        var drResult = docInspectionsQuery.Run();

                        foreach (AKUZ.Entities.DOCTOR_INSPECTION di in drResult)
                        {
                            var drid = di.PrimaryKey;
                            QueriedDocs.TryAdd(drid, null);
                            _sendThreadPool.Enqueue((AKUZ.Entities.DOCTOR_INSPECTION)di);
                        }

                        WriteIemkInformation(new StringBuilder()
                        .AppendLine($"Значение параметра для вычитки документов: {docsPerMinuteCount}")
                        .AppendLine($"Количество вычитанных документов: {inspectionResult.Count}")
                        .ToString(), "SendDoctorInspectionBatchLoopThread");

                        WriteIemkInformation(new StringBuilder()
                        .AppendLine($"ThreadPoolQueueCount после заполнения: {_sendThreadPool.GetQueueCount()}")
                        .AppendLine($"ConcurrentDictionary (временный словарь) после заполнения: {QueriedDocs.Count}")
                        .AppendLine($"Остаток количества мо в очереди: {_lpuSendingQueue.Count}")
                        .ToString(), "SendDoctorInspectionBatchLoopThread");

                        // An LPU that produced documents is reset to MinValue, so it stays
                        // eligible in the next round.
                        if (_lpuSendingParams[lpuId].SendingTime != DateTime.MinValue)
                            _lpuSendingParams[lpuId] = new MoInfo(DateTime.MinValue, lpuName);
                    }
                    else
                    {
                        // First-send path. One query loads the full CDA attribute set, limited to
                        // the pool's free room.
                        docInspectionsQuery.ReturnAttributes = GetDrInspectionRequiredAttributesForIemk();
                        docInspectionsQuery.Condition = docInspectionsCriteria;
                        docInspectionsQuery.Top = queryThresholdLimit;

                        var result = docInspectionsQuery.Run();
                        var docCount = result.Count;

                        WriteIemkInformation(new StringBuilder()
                            .AppendLine($"Значение параметра для вычитки документов: {docsPerMinuteCount}")
                            .AppendLine($"Количество вычитанных документов: {docCount}")
                            .ToString(), "SendDoctorInspectionBatchLoopThread");

                        foreach (AKUZ.Entities.DOCTOR_INSPECTION di in result)
                        {
                            var drid = di.PrimaryKey;
                            QueriedDocs.TryAdd(drid, null);
                            _sendThreadPool.Enqueue((AKUZ.Entities.DOCTOR_INSPECTION)di);
                        }

                        WriteIemkInformation(new StringBuilder()
                            .AppendLine($"ThreadPoolQueueCount после заполнения: {_sendThreadPool.GetQueueCount()}")
                            .AppendLine($"ConcurrentDictionary (временный словарь) после заполнения: {QueriedDocs.Count}")
                            .AppendLine($"Остаток количества мо в очереди: {_lpuSendingQueue.Count}")
                            .ToString(), "SendDoctorInspectionBatchLoopThread");

                        // No documents: the LPU is deferred for one day, and the zero timeout
                        // moves on to the next LPU right away.
                        if (docCount == 0)
                        {
                            _lpuSendingParams[lpuId] = new MoInfo(LocalConfiguration.GetDateTime().AddDays(1), lpuName);
                            TraceWrapper.WriteLine($"Список эпикризов для отправки в ИЭМК пуст для МО: {lpuId} {lpuName}", "SendDoctorInspectionBatchLoopThread");
                            timeout = TimeSpan.FromSeconds(0);
                        }
                        else
                        {
                            if (_lpuSendingParams[lpuId].SendingTime != DateTime.MinValue)
                                _lpuSendingParams[lpuId] = new MoInfo(DateTime.MinValue, lpuName);
                        }
                    }
                }
                catch (Exception ex)
                {
                    TraceWrapper.WriteLine(ex.ToString(), "SendDoctorInspectionBatchLoopThread");
                    timeout = TimeSpan.FromMinutes(5);
                }
                finally
                {
                    SecurityManager.BypassSecurity = false;
                }

                return true;
            }

            /// <summary>
            /// Attribute paths the CDA builder reads from an inspection, its result inspections and
            /// its services. Both this loop and SendDoctorInspectionToIemk use it, so a path added
            /// here is loaded on both routes.
            /// </summary>
            public static PathsCollection GetDrInspectionRequiredAttributesForIemk()
            {
                var attributes = new PathsCollection();

                attributes.Add(VISIT.siaVisitDate);
                attributes.Add(VISIT.sichVisitMark);
                attributes.Add(VISIT.sichVisitLocation);
                attributes.Add(AKUZ.Entities.DOCTOR_INSPECTION.siaComplaints);
                attributes.Add(AKUZ.Entities.DOCTOR_INSPECTION.siaAnamnesMorbis);

                attributes.GetCollection(new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu)).Add(CDARequiredAttribrutes.GetRequiredAttributesOfLpuMain());
                attributes.GetCollection(new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient)).Add(CDARequiredAttribrutes.GetRequiredAttributesOfPatient());
                attributes.GetCollection(VISIT.sipPost).Add(CDARequiredAttribrutes.GetRequiredAttributesOfPost());

                attributes.GetCollection(VISIT.sipAmbulanceEvent).Add(CDARequiredAttribrutes.GetRequiredAttributesOfAmbulanceEvent());
                attributes.GetCollection(new Path(VISIT.sipOutcomeRecord)).Add(CDARequiredAttribrutes.GetRequiredAttributesOfOutcomOfInspection());

                attributes.Add(new Path(AKUZ.Entities.DOCTOR_INSPECTION.sicDoctorInspectionRes, VISIT.siaVisitDate));
                attributes.Add(new Path(AKUZ.Entities.DOCTOR_INSPECTION.sicDoctorInspectionRes, VISIT.sichVisitMark));
                attributes.Add(new Path(AKUZ.Entities.DOCTOR_INSPECTION.sicDoctorInspectionRes, VISIT.sichVisitLocation));

                attributes.GetCollection(VISIT.sipPost).Add(CDARequiredAttribrutes.GetRequiredAttributesOfPost());
                attributes.GetCollection(new Path(AKUZ.Entities.DOCTOR_INSPECTION.sicDoctorInspectionRes, VISIT.sipPost)).Add(CDARequiredAttribrutes.GetRequiredAttributesOfPost());

                attributes.GetCollection(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.sipMedicalService)).Add(CDARequiredAttribrutes.GetRequiredAttributesOfMedicalService());
                attributes.GetCollection(new Path(AKUZ.Entities.DOCTOR_INSPECTION.sicDoctorInspectionRes, DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.sipMedicalService)).Add(CDARequiredAttribrutes.GetRequiredAttributesOfMedicalService());

                return attributes;
            }

            /// <summary>
            /// Adjusts the pool one thread at a time. For example, a pool of 10 with a target of 4
            /// gets six Decrement calls.
            /// </summary>
            private void ChangeThreadPoolCount(int threadCount)
            {
                if (threadCount > _sendThreadPool.Count)
                {
                    for (int i = _sendThreadPool.Count; i < threadCount; i++)
                        _sendThreadPool.Increment();
                }
                else if (threadCount < _sendThreadPool.Count)
                {
                    for (int i = _sendThreadPool.Count; i > threadCount; i--)
                        _sendThreadPool.Decrement();
                }
            }

            /// <summary>
            /// Spreads the one-minute interval over the documents: 60000 ms / 100 gives 600 ms. The
            /// division is in double, so a zero parameter yields positive infinity rather than an
            /// exception. The value is assigned only when it changes.
            /// </summary>
            private void SetThreadPoolTimeout(int docsPerMinuteCount)
            {
                var timeout = _timeout.TotalMilliseconds / docsPerMinuteCount;
                if (_sendThreadPool.Timeout != timeout)
                    _sendThreadPool.Timeout = timeout;
            }

            /// <summary>
            /// Runs on a pool thread for one inspection. It uses the stored file and its OID when
            /// QueriedDocs holds an array for the key, and otherwise generates the CDA. CDA errors
            /// are recorded through SaveWithErrors; a clean CDA goes to SendDocToIemk. Exceptions
            /// are only traced. The finally block removes the key in every case, so a later query
            /// can select the document again if it still matches.
            /// </summary>
            private void SenderRun(AKUZ.Entities.DOCTOR_INSPECTION obj)
            {
                try
                {
                    using (new ApartmentContext(true))
                    {
                        var strErrors = new StringBuilder();
                        IEMK_IHE_DOCUMENT_FILE docFile = null;
                        string content = string.Empty;
                        string iemkCDADocumentId;
                        object value;
                        // A null value, the marker for a first send or a reload, fails the
                        // object[] cast and leads to CDA generation.
                        var container_IODF_ID = QueriedDocs.TryGetValue(obj.PrimaryKey, out value) ? value as object[] : null;
                        if (container_IODF_ID != null)
                        {
                            // The file is loaded into a fresh Apartment and its bytes are decoded
                            // as UTF-8 before sending.
                            docFile = PriteTra.Common.BaseObject.GetObjectDescription(IEMK_IHE_DOCUMENT_FILE._Entity).GetObject(new Apartment(), container_IODF_ID[0], false) as IEMK_IHE_DOCUMENT_FILE;
                            content = Encoding.UTF8.GetString(docFile.GetContent());
                            iemkCDADocumentId = container_IODF_ID[1] as string;
                        }
                        else
                        {
                            content = IEMKHL7V3CreateCDA.GetStringCDA(obj, strErrors, out iemkCDADocumentId);
                        }

                        if (strErrors?.Length > 0)
                        {
                            SaveWithErrors(obj, strErrors, ResendDocs);
                            WriteIemkInformation($"Сообщение ({obj.PrimaryKeyAsString}) от {((AKUZ.Entities.DOCTOR_INSPECTION)obj).AmbulanceEvent.AmbulanceCard.CardLpu.DisplayName}. Ошибка: {strErrors}", "SafeThreadPoolProcessor");
                        }
                        else
                        {
                            SendDocToIemk(_holder.CI, content, iemkCDADocumentId, ((AKUZ.Entities.DOCTOR_INSPECTION)obj).AmbulanceEvent.AmbulanceCard.Patient, ((AKUZ.Entities.DOCTOR_INSPECTION)obj), strErrors, docFile);

                            if (strErrors.Length > 0)
                                WriteIemkInformation($"Сообщение ({obj.PrimaryKeyAsString}) от {((AKUZ.Entities.DOCTOR_INSPECTION)obj).AmbulanceEvent.AmbulanceCard.CardLpu.DisplayName}. Ошибка: {strErrors}", "SafeThreadPoolProcessor");
                            else
                                WriteIemkInformation("Сообщение (" + obj.PrimaryKeyAsString + ") от " + ((AKUZ.Entities.DOCTOR_INSPECTION)obj).AmbulanceEvent.AmbulanceCard.CardLpu.DisplayName + " отправлено успешно", "SafeThreadPoolProcessor");
                        }
                    }
                }
                catch (Exception ex)
                {
                    TraceWrapper.WriteLine($"Идентификатор: {obj.PrimaryKeyAsString} Ошибка при отправке. {ex}", "SafeThreadPoolProcessor");
                }
                finally
                {
                    object _d;
                    QueriedDocs.TryRemove(obj.PrimaryKey, out _d);
                }
            }

            /// <summary>
            /// Records a CDA build failure. When resending, it updates one existing status 3 event
            /// for the same entity type and key instead of adding another, and falls back to a new
            /// event. A first send always creates a new event. EventTime and Errors are set in
            /// every case.
            /// </summary>
            public static void SaveWithErrors(AKUZ.Entities.DOCTOR_INSPECTION docInspect, StringBuilder strErrors, bool isResending)
            {
                using (new ApartmentContext(true))
                {
                    IEMK_IHE_DOCUMENT_EVENT iemkEvent;
                    if (isResending)
                    {
                        var primaryKey = (Guid)docInspect.PrimaryKey;
                        var ssObject = (VCLib.Entities.ENTITIES)docInspect.GetAttribute(BaseObject.SSObjectType);
                        Query queryObj = new Query("AKUZ.IEMK_IHE_DOCUMENT_EVENT");
                        queryObj.Top = 1;

                        var criteria = new Criteria();
                        criteria.Add(new Criterion(IEMK_IHE_DOCUMENT_EVENT.sichStatus, new ConstOperand(3)));
                        criteria.Add(new Criterion(IEMK_IHE_DOCUMENT_EVENT.sipSentEntityType, new BaseObjectOperand(ssObject)));
                        criteria.Add(new Criterion(IEMK_IHE_DOCUMENT_EVENT.siaSentEntityPK, new ConstOperand(primaryKey)));

                        queryObj.Condition = criteria;
                        var result = queryObj.Run();
                        if (result.Count > 0 && result[0] is IEMK_IHE_DOCUMENT_EVENT)
                        {
                            iemkEvent = (IEMK_IHE_DOCUMENT_EVENT)result[0];
                        }
                        else
                        {
                            iemkEvent = GetNewWrongDocEvent(docInspect);
                        }
                    }
                    else
                    {
                        iemkEvent = GetNewWrongDocEvent(docInspect);
                    }

                    iemkEvent.EventTime.Value = LocalConfiguration.GetDateTime();
                    iemkEvent.Errors.Value = strErrors.ToString();
                    iemkEvent.Save();
                }
            }

            /// <summary>
            /// The new event gets status 3 and an empty OID. The patient is brought into the
            /// event's apartment through GetTheSame. EventTime is left to the caller.
            /// </summary>
            private static IEMK_IHE_DOCUMENT_EVENT GetNewWrongDocEvent(AKUZ.Entities.DOCTOR_INSPECTION docInspect)
            {
                IEMK_IHE_DOCUMENT_EVENT iemkEvent = (IEMK_IHE_DOCUMENT_EVENT)PriteTra.Common.BaseObject.GetInstance(IEMK_IHE_DOCUMENT_EVENT._Entity, true);
                iemkEvent.SentEntityPK.Value = (Guid)docInspect.PrimaryKey;
                iemkEvent.SentEntityType = (VCLib.Entities.ENTITIES)docInspect.GetAttribute(BaseObject.SSObjectType);
                iemkEvent.Status.Value = 3;
                iemkEvent.IemkDocumentOID.Value = string.Empty;
                iemkEvent.Patient = ((AKUZ.Entities.DOCTOR_INSPECTION)docInspect).AmbulanceEvent.AmbulanceCard.Patient.GetTheSame(iemkEvent.Apartment);
                return iemkEvent;
            }
        }

        #endregion doctor inspection

        #region PATIENT

        /// <summary>
        /// Set in Initialize and resolved to holder instances only at use.
        /// </summary>
        private ComponentInfo _lpuSettingsHolder = null;
        private ComponentInfo _MDN366Holder = null;
        private ComponentInfo _enumHolder = null;
        /// <summary>
        /// Sends the patient of an ambulance card to PIX. Unless "necessarilySend" is true, a card
        /// that already has a PIX event with status 1 is skipped with a null result. The result is
        /// otherwise the collected message text, or null when there is none.
        /// </summary>
        private void HL7PIX_SendPatient(Process process, ProcessOutput processOutput)
        {
            AMBULANCE_CARD ac = (AMBULANCE_CARD)process.Object;

            // Casting a missing "necessarilySend" parameter to bool throws. Prepare catches the
            // exception and reports it under "Error".
            if (!(bool)process.GetParameterValue("necessarilySend") && IsPatientSent(ac))
            {
                processOutput[process] = null;
                return;
            }
            VCLib.SDProcessing.DataObject patient = null;
            StringBuilder messages = null;
            if (HL7v3IEMK.GetFromPatient(ac, _enumHolder, out patient, out messages))
            {
                try
                {
                    // Creates the PIX event with message type "ADT". The trigger is "A01" for a
                    // new card and "A08" for an existing one.
                    IEMK_IHE_PIX_EVENT pixEvent = SaveNotifyHandler.SetIXEvent(ac.PrimaryKeyAsString, patient, ac.IsNew, "ADT", ac.IsNew ? "A01" : "A08", "ADT_A01", null, true);
                    if (pixEvent != null)
                    {
                        // GipToHeader is static on HL7v3IEMK and is reassigned from this holder's
                        // parameter before every send.
                        HL7v3IEMK.GipToHeader = (string)base.GetParameterValue("GipToHeader");
                        HL7v3IEMK.SendPatientToIEMK(pixEvent, patient, _MDN366Holder);
                    }
                }
                catch (Exception ex)
                {
                    TraceWrapper.WriteLine("PIXThread Exception: " + ex.ToString(), "PIXThread");
                    messages.Append(ex.Message);
                }
            }
            processOutput[process] = messages.Length > 0 ? messages.ToString() : null;

            // True when any PIX event whose OwnerID equals the card's key string has status 1.
            bool IsPatientSent(AMBULANCE_CARD card)
            {
                var pixEventQuery = new QueryValue { EntityName = "AKUZ.IEMK_IHE_PIX_EVENT", Value = IEMK_IHE_PIX_EVENT.sichStatus };
                var criteria = new Criteria();
                criteria.Add(new Criterion(IEMK_IHE_PIX_EVENT.siaOwnerID, new ConstOperand(card.PrimaryKeyAsString)));
                criteria.Add(new Criterion(IEMK_IHE_PIX_EVENT.sichStatus, new ConstOperand(1)));
                pixEventQuery.Condition = criteria;
                return ((List<object[]>)pixEventQuery.Run()).Count > 0;
            }
        }
        #endregion
    }
}
