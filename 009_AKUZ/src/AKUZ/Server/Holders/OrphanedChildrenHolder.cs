/*
 * Runs a background loop that moves queued ORP_CHILD_REQUEST records through the steps of syncing
 * an underage examination's patient, identity documents and card with an external SOAP service.
 * Every 20 seconds Loop fetches the single oldest record whose state field equals 0 and passes it
 * to ProcessingRequest. ProcessingRequest picks the step from the record's request type and calls
 * a small helper such as GetDSPatient or CreateAndSendDSCard. The helper builds a request object
 * from the examination and passes it to the matching SendRequest overload, which sets the
 * HeaderAddrAttrs values and then calls DsServicePortTypeClient. Each step stores the outcome on
 * the record and usually inserts the next step as a new record, so a chain moves forward one step
 * per loop pass. OnStart starts the loop thread, GetThreads exposes it, and
 * SecurityManager.BypassSecurity stays true for the length of each pass.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;
using System.Collections.Generic;
using PriteTra.Common;
using PriteTra.Threading;
using VCLib.Common;
using VCLib.Common.Logging;
using AKUZ.Server.Services.OrphanedChildren;
using PriteTra.Expression;
using AKUZ.Entities;
using PriteTra.Common.Fields;
using AKUZ.Server.Services.Ehealth;
using EHR.Entities;
using PriteTra.DataAccess;
using VCLib.Crypto;
using PriteTra.Sql;
// using AKUZ.Server.Code.SIEMMonitoring; (no file declares it and this file takes no type from it; a namespace AKUZ.Server.Code would hide the type Code that files of AKUZ.Server import)
using PriteTra.Processes.LowLevel;
using static ws.telritec.extensions.MessageInspector;
using PriteTra.Description;

namespace AKUZ.Server.Holders
{
    /// <summary>
    /// Холдер интеграции с системой мониторинга проведения диспансеризации детей-сирот
    /// </summary>
    internal class OrphanedChildrenHolder : HolderBase
    {
        #region Ключ
        /// <summary>
        /// Hides HolderBase.Key with this holder's own component key, built from the "AKUZ" and
        /// "OrphanedChildrenHolder" parts.
        /// </summary>
        public static new readonly ComponentKey Key = new ComponentKey("AKUZ", "OrphanedChildrenHolder");
        #endregion

        #region Конструкторы
        public OrphanedChildrenHolder()
        {
            Description = "Холдер интеграции с системой мониторинга проведения диспансеризации детей-сирот";
        }
        #endregion

        #region Потоки
        /// <summary>
        /// The single loop instance for this holder. It is created with the holder, listed by
        /// GetThreads and started in OnStart.
        /// </summary>
        private OrphanedChildrenSendingThreadLoop OCSThread = new OrphanedChildrenSendingThreadLoop();

        /// <summary>
        /// The list that base returns is extended in place and then returned, so base must hand
        /// back a writable list; Add on a read-only IList throws NotSupportedException.
        /// </summary>
        public override IList<ComponentKey> GetReferences()
        {
            IList<ComponentKey> list = base.GetReferences();
            list.Add(ObjectDescriptionHolder.Key);
            list.Add(PriteTra.Common.Holders.ParametersHolder.Key);
            return list;
        }

        /// <summary>
        /// The loop is registered under its ThreadName. Dictionary.Add throws ArgumentException if
        /// the base dictionary already holds a thread with that name.
        /// </summary>
        public override Dictionary<string, SafeLoopThread> GetThreads()
        {
            Dictionary<string, SafeLoopThread> dictionary = base.GetThreads();
            dictionary.Add(OCSThread.ThreadName, OCSThread);
            return dictionary;
        }
        /// <summary>
        /// base.OnStart runs before OCSThread.Start, so the first loop pass can only begin after
        /// the base start logic has finished.
        /// </summary>
        protected override void OnStart(Dictionary<string, object> data)
        {
            base.OnStart(data);
            OCSThread.Start();
        }

        protected override void OnStop()
        {
            base.OnStop();
        }
        #endregion

        #region TheOrphanedChildrenSendingThread
        /// <summary>
        /// Worker thread that handles the request queue one record per pass. It keeps no state
        /// between passes; everything it needs is read again from the database each time.
        /// </summary>
        private class OrphanedChildrenSendingThreadLoop : SafeLoopThread
        {
            public OrphanedChildrenSendingThreadLoop()
              : base("OrphanedChildrenSendingThreadLoop")
            {
            }
            /// <summary>
            /// Always sets a 20 second timeout and always returns true, including after an error,
            /// so a failed pass gives the same result to SafeLoopThread as a successful one.
            /// </summary>
            protected override bool Loop(out TimeSpan timeout)
            {
                timeout = TimeSpan.FromSeconds(20);

                // Security checks are bypassed for the whole pass, covering the query and every
                // save made by ProcessingRequest. The finally block resets the flag to false even
                // when the pass throws.
                SecurityManager.BypassSecurity = true;
                try
                {
                    // Only the examination link, the request type and the main action type are
                    // asked for, since these are the fields ProcessingRequest switches on and
                    // passes along.
                    var request = new Query(ORP_CHILD_REQUEST._Entity);
                    request.ReturnAttributes = new PathsCollection
                    {
                        ORP_CHILD_REQUEST.sipUnderageExamination,
                        ORP_CHILD_REQUEST.sichRequestType,
                        ORP_CHILD_REQUEST.sichMainActionType
                    };
                    request.Condition = new Criterion(ORP_CHILD_REQUEST.sichState, new ConstOperand(0));
                    // Top = 1 together with ordering by creation time picks the oldest waiting
                    // record. For example, with records created at 10:00, 10:01 and 10:02 all
                    // still in state 0, the 10:00 record is handled now and the 10:01 record about
                    // 20 seconds later.
                    request.Top = 1;
                    request.AddLexemToOrderBy(ORP_CHILD_REQUEST.siaCreateDateTime);

                    // The query and the whole processing step, including every Process.Run inside
                    // it, execute within the same ApartmentContext.
                    using (new ApartmentContext(true))
                    {
                        QueryResult records = request.Run();
                        // With Top = 1 the result holds either zero or one record; with zero
                        // nothing is done and the pass just waits for the next timeout.
                        if (records.Count == 1)
                        {
                            ORP_CHILD_REQUEST item = (ORP_CHILD_REQUEST)records[0];
                            ProcessingRequest(item);
                        }
                    }
                }
                catch (Exception e)
                {
                    // Errors are only logged, with the thread name as the category. A failure
                    // thrown out of ProcessingRequest before its own Run leaves the record's
                    // stored state unchanged, so the same record is selected again on the next
                    // pass.
                    TraceWrapper.WriteLine(e.ToString(), "OrphanedChildrenSendingThreadLoop", LogLevel.Error);
                }
                finally
                {
                    SecurityManager.BypassSecurity = false;
                }
                return true;
            }
            #region Методы запросов
            /// <summary>
            /// The result depends only on whether the response's patient field is null. The
            /// response is always written to pr before that test. Any failure, including a
            /// NullReferenceException on a null response, is wrapped in a new exception with the
            /// original as its inner exception.
            /// </summary>
            private bool IsPatientExistInRegister(UNDERAGE_EXAMINATION ue, out PatientResponse pr)
            {
                try
                {
                    pr = GetDSPatient(ue);

                    if (pr.patient != null)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception("Ошибка при проверке существования пациента в регистре: ", ex);
                }
            }
            /// <summary>
            /// Same pattern as the patient check: true when the response's card field is not null,
            /// with every failure wrapped so the caller sees one error type.
            /// </summary>
            private bool IsCardExistInRegister(UNDERAGE_EXAMINATION ue, out CardResponse pr)
            {
                try
                {
                    pr = GetDSCard(ue);

                    if (pr.card != null)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception("Ошибка при проверке существования пациента в регистре: ", ex);
                }
            }
            /// <summary>
            /// Builds a patient lookup from the examination with PatientRequest.Create and sends it
            /// through the overload that matches its type.
            /// </summary>
            private PatientResponse GetDSPatient(UNDERAGE_EXAMINATION ue)
            {
                PatientRequest pr = PatientRequest.Create(ue);
                return SendRequest(pr);
            }
            /// <summary>
            /// Builds a card lookup with CardRequest.Create. Exceptions from either building or
            /// sending reach the caller unchanged.
            /// </summary>
            private CardResponse GetDSCard(UNDERAGE_EXAMINATION ue)
            {
                CardRequest cr = CardRequest.Create(ue);
                return SendRequest(cr);
            }
            /// <summary>
            /// Builds a patient creation request from the examination. The caller inspects the
            /// response's message and patient fields.
            /// </summary>
            private CreatePatientResponse CreateDSPatient(UNDERAGE_EXAMINATION ue)
            {
                CreatePatientRequest cpr = CreatePatientRequest.Create(ue);
                return SendRequest(cpr);
            }
            /// <summary>
            /// Builds a patient edit request from the examination. The caller only checks the
            /// response for null.
            /// </summary>
            private EditPatientResponse EditDSPatient(UNDERAGE_EXAMINATION ue)
            {
                EditPatientRequest epr = EditPatientRequest.Create(ue);
                return SendRequest(epr);
            }
            /// <summary>
            /// Loads each document of the examination with its id, serial, number, type IdEHR and
            /// an organization oid reached back through the examination, then sends one edit per
            /// document that already has an Id. Documents that were never matched to a register
            /// document, and so have a null Id, are skipped. Responses are ignored. The first
            /// failing send throws and stops the loop, and documents sent before it stay sent.
            /// </summary>
            private void EditDSPatientDocum(UNDERAGE_EXAMINATION ue)
            {
                ue.FetchAttributes = new PathsCollection
                {
                    new Path(UNDERAGE_EXAMINATION.sicUnderageExaminationDocs, UNDERAGE_EXAMINATION_DOC.siaId),
                    new Path(UNDERAGE_EXAMINATION.sicUnderageExaminationDocs, UNDERAGE_EXAMINATION_DOC.sipUnderageExamination,
                        UNDERAGE_EXAMINATION.sipOrganizationPmspName, EHR_RUS_MDR308.siaoid),
                    new Path(UNDERAGE_EXAMINATION.sicUnderageExaminationDocs, UNDERAGE_EXAMINATION_DOC.siaDocumSerial),
                    new Path(UNDERAGE_EXAMINATION.sicUnderageExaminationDocs, UNDERAGE_EXAMINATION_DOC.siaDocumNumber),
                    new Path(UNDERAGE_EXAMINATION.sicUnderageExaminationDocs, UNDERAGE_EXAMINATION_DOC.sipType,
                        EHR_RUS_NK0469.siaIdEHR)
                };
                // Fetch has to run after FetchAttributes is assigned, so that the document
                // collection enumerated below carries the attributes that
                // EditPatientDocumRequest.Create reads.
                ue.Fetch(true);

                foreach (UNDERAGE_EXAMINATION_DOC ues in ue.UnderageExaminationDocs)
                {
                    if (!ues.Id.IsNull)
                    {
                        EditPatientDocumRequest ed = EditPatientDocumRequest.Create(ues);
                        SendRequest(ed);
                    }
                }
            }
            /// <summary>
            /// Builds a card edit request from the examination. The caller treats any non-null
            /// response as success.
            /// </summary>
            private EditCardResponse EditDSCard(UNDERAGE_EXAMINATION ue)
            {
                EditCardRequest ecr = EditCardRequest.Create(ue);
                return SendRequest(ecr);
            }
            /// <summary>
            /// Builds a card creation request from the examination and sends it. The caller reads
            /// the card id, unique number, status and message from the response.
            /// </summary>
            private CreateCardResponse CreateAndSendDSCard(UNDERAGE_EXAMINATION ue)
            {
                CreateCardRequest ccr = CreateCardRequest.Create(ue);
                return SendRequest(ccr);
            }
            #endregion

            #region SendRequest

            /// <summary>
            /// Every SendRequest overload follows the same order: check the client entity id
            /// setting, open a proxy for the configured endpoint, set the header values, call the
            /// service, and dispose of the proxy through using. A missing setting throws inside the
            /// try, so it reaches the caller wrapped in the general send-error exception.
            /// </summary>
            private PatientResponse SendRequest(PatientRequest patientRequest)
            {
                try
                {
                    if (string.IsNullOrEmpty(Configuration.FederalServiceClientEntityId()))
                    {
                        throw new Exception("Идентификатор РМИС для взаимодействия с фед.сервисами (FederalServiceClientEntityId) не задан или задан неверно.");
                    }

                    // The proxy is built from the client endpoint configuration named
                    // "OrphanedChildrenEndpoint". WCF throws when no such endpoint is configured,
                    // and that error is wrapped by the general catch below.
                    using (DsServicePortTypeClient proxy = new DsServicePortTypeClient("OrphanedChildrenEndpoint"))
                    {
                        // The header values are not passed to the proxy call, so they are set on
                        // every call just before it. Each overload sets its own Action, here
                        // "getPatient".
                        HeaderAddrAttrs.ClientEntityId = Configuration.FederalServiceClientEntityId();
                        HeaderAddrAttrs.Action = "getPatient";
                        // The To value is taken from the address of the endpoint that was actually
                        // loaded, so it follows whatever address the configuration holds.
                        HeaderAddrAttrs.To = new Uri(proxy.ChannelFactory.Endpoint.Address.Uri.ToString());
                        // A new Guid on each call gives every outgoing message its own MessageID.
                        HeaderAddrAttrs.MessageID = Guid.NewGuid();
                        return proxy.GetDSPatient(patientRequest);
                    }
                }
                catch (FaultException faultException)
                {
                    string b;
                    try
                    {
                        // The null-conditional chain leaves b as null when there is no fault or no
                        // detail reader. Concatenating null adds empty text, so the final message
                        // then ends right after "Подробности: ".
                        b = faultException.CreateMessageFault()?.GetReaderAtDetailContents()?.ReadContentAsString();
                    }
                    catch (Exception ex)
                    {
                        // If reading the fault detail fails, the reader's error message is kept,
                        // but the original fault stays attached as the inner exception.
                        throw new Exception(ex.Message, faultException);
                    }
                    // An exception thrown inside a catch clause is not handled by a later catch of
                    // the same try, so this one reaches the caller without being wrapped again.
                    throw new Exception("FaultException при отправке сообщения в метод GetDSPatient. Подробности: " + b, faultException);
                }
                catch (Exception ex)
                {
                    throw new Exception("Ошибка при отправке сообщения в метод GetDSPatient.", ex);
                }
            }

            /// <summary>
            /// Card lookup with Action "getCard". The flow, including how fault details are read,
            /// is the same as the patient lookup.
            /// </summary>
            private CardResponse SendRequest(CardRequest cardRequest)
            {
                try
                {
                    if (string.IsNullOrEmpty(Configuration.FederalServiceClientEntityId()))
                    {
                        throw new Exception("Идентификатор РМИС для взаимодействия с фед.сервисами (FederalServiceClientEntityId) не задан или задан неверно.");
                    }

                    using (DsServicePortTypeClient proxy = new DsServicePortTypeClient("OrphanedChildrenEndpoint"))
                    {
                        HeaderAddrAttrs.ClientEntityId = Configuration.FederalServiceClientEntityId();
                        HeaderAddrAttrs.Action = "getCard";
                        HeaderAddrAttrs.To = new Uri(proxy.ChannelFactory.Endpoint.Address.Uri.ToString());
                        HeaderAddrAttrs.MessageID = Guid.NewGuid();

                        return proxy.GetDSCard(cardRequest);
                    }
                }
                catch (FaultException faultException)
                {
                    string b;
                    try
                    {
                        b = faultException.CreateMessageFault()?.GetReaderAtDetailContents()?.ReadContentAsString();
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(ex.Message, faultException);
                    }
                    throw new Exception("FaultException при отправке сообщения в метод GetDSPatient. Подробности: " + b, faultException);
                }
                catch (Exception ex)
                {
                    throw new Exception("Ошибка при отправке сообщения в метод GetDSPatient.", ex);
                }
            }

            /// <summary>
            /// Card creation with Action "createCard". Its error texts name CreateDSCard.
            /// </summary>
            private CreateCardResponse SendRequest(CreateCardRequest createCardRequest)
            {
                try
                {
                    if (string.IsNullOrEmpty(Configuration.FederalServiceClientEntityId()))
                    {
                        throw new Exception("Идентификатор РМИС для взаимодействия с фед.сервисами (FederalServiceClientEntityId) не задан или задан неверно.");
                    }

                    using (DsServicePortTypeClient proxy = new DsServicePortTypeClient("OrphanedChildrenEndpoint"))
                    {
                        HeaderAddrAttrs.ClientEntityId = Configuration.FederalServiceClientEntityId();
                        HeaderAddrAttrs.Action = "createCard";
                        HeaderAddrAttrs.To = new Uri(proxy.ChannelFactory.Endpoint.Address.Uri.ToString());
                        HeaderAddrAttrs.MessageID = Guid.NewGuid();

                        return proxy.CreateDSCard(createCardRequest);
                    }
                }
                catch (FaultException faultException)
                {
                    string b;
                    try
                    {
                        b = faultException.CreateMessageFault()?.GetReaderAtDetailContents()?.ReadContentAsString();
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(ex.Message, faultException);
                    }
                    throw new Exception("FaultException при отправке сообщения в метод CreateDSCard. Подробности: " + b, faultException);
                }
                catch (Exception ex)
                {
                    throw new Exception("Ошибка при отправке сообщения в метод CreateDSCard.", ex);
                }
            }

            /// <summary>
            /// Card edit with Action "editCard". Its error texts name EditDSCard.
            /// </summary>
            private EditCardResponse SendRequest(EditCardRequest editCardRequest)
            {
                try
                {
                    if (string.IsNullOrEmpty(Configuration.FederalServiceClientEntityId()))
                    {
                        throw new Exception("Идентификатор РМИС для взаимодействия с фед.сервисами (FederalServiceClientEntityId) не задан или задан неверно.");
                    }

                    using (DsServicePortTypeClient proxy = new DsServicePortTypeClient("OrphanedChildrenEndpoint"))
                    {
                        HeaderAddrAttrs.ClientEntityId = Configuration.FederalServiceClientEntityId();
                        HeaderAddrAttrs.Action = "editCard";
                        HeaderAddrAttrs.To = new Uri(proxy.ChannelFactory.Endpoint.Address.Uri.ToString());
                        HeaderAddrAttrs.MessageID = Guid.NewGuid();

                        return proxy.EditDSCard(editCardRequest);
                    }
                }
                catch (FaultException faultException)
                {
                    string b;
                    try
                    {
                        b = faultException.CreateMessageFault()?.GetReaderAtDetailContents()?.ReadContentAsString();
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(ex.Message, faultException);
                    }
                    throw new Exception("FaultException при отправке сообщения в метод EditDSCard. Подробности: " + b, faultException);
                }
                catch (Exception ex)
                {
                    throw new Exception("Ошибка при отправке сообщения в метод EditDSCard.", ex);
                }
            }

            /// <summary>
            /// Patient creation with Action "createPatient".
            /// </summary>
            private CreatePatientResponse SendRequest(CreatePatientRequest createPatientRequest)
            {
                try
                {
                    if (string.IsNullOrEmpty(Configuration.FederalServiceClientEntityId()))
                    {
                        throw new Exception("Идентификатор РМИС для взаимодействия с фед.сервисами (FederalServiceClientEntityId) не задан или задан неверно.");
                    }

                    using (DsServicePortTypeClient proxy = new DsServicePortTypeClient("OrphanedChildrenEndpoint"))
                    {
                        HeaderAddrAttrs.ClientEntityId = Configuration.FederalServiceClientEntityId();
                        HeaderAddrAttrs.Action = "createPatient";
                        HeaderAddrAttrs.To = new Uri(proxy.ChannelFactory.Endpoint.Address.Uri.ToString());
                        HeaderAddrAttrs.MessageID = Guid.NewGuid();

                        return proxy.CreateDSPatient(createPatientRequest);
                    }
                }
                catch (FaultException faultException)
                {
                    // Here the fault detail is read without an inner try. If reading it throws,
                    // that raw exception leaves this catch clause directly, without the
                    // FaultException attached and without the send-error wrapper.
                    string b = faultException.CreateMessageFault()?.GetReaderAtDetailContents()?.ReadContentAsString();
                    throw new Exception("FaultException при отправке сообщения в метод CreateDSPatient. Подробности: " + b, faultException);
                }
                catch (Exception ex)
                {
                    throw new Exception("Ошибка при отправке сообщения в метод CreateDSPatient.", ex);
                }
            }

            /// <summary>
            /// Patient edit with Action "editPatient". The flow is the same as the card edit.
            /// </summary>
            private EditPatientResponse SendRequest(EditPatientRequest editPatientRequest)
            {
                try
                {
                    if (string.IsNullOrEmpty(Configuration.FederalServiceClientEntityId()))
                    {
                        throw new Exception("Идентификатор РМИС для взаимодействия с фед.сервисами (FederalServiceClientEntityId) не задан или задан неверно.");
                    }

                    using (DsServicePortTypeClient proxy = new DsServicePortTypeClient("OrphanedChildrenEndpoint"))
                    {
                        HeaderAddrAttrs.ClientEntityId = Configuration.FederalServiceClientEntityId();
                        HeaderAddrAttrs.Action = "editPatient";
                        HeaderAddrAttrs.To = new Uri(proxy.ChannelFactory.Endpoint.Address.Uri.ToString());
                        HeaderAddrAttrs.MessageID = Guid.NewGuid();

                        return proxy.EditDSPatient(editPatientRequest);
                    }
                }
                catch (FaultException faultException)
                {
                    string b;
                    try
                    {
                        b = faultException.CreateMessageFault()?.GetReaderAtDetailContents()?.ReadContentAsString();
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(ex.Message, faultException);
                    }
                    throw new Exception("FaultException при отправке сообщения в метод EditDSPatient. Подробности: " + b, faultException);
                }
                catch (Exception ex)
                {
                    throw new Exception("Ошибка при отправке сообщения в метод EditDSPatient.", ex);
                }
            }

            /// <summary>
            /// Sends the edit for one identity document, with the Action value "edutDUL" used
            /// exactly as written.
            /// </summary>
            private EditPatientDocumResponse SendRequest(EditPatientDocumRequest editPatientDocumRequest)
            {
                try
                {
                    if (string.IsNullOrEmpty(Configuration.FederalServiceClientEntityId()))
                    {
                        throw new Exception("Идентификатор РМИС для взаимодействия с фед.сервисами (FederalServiceClientEntityId) не задан или задан неверно.");
                    }

                    using (DsServicePortTypeClient proxy = new DsServicePortTypeClient("OrphanedChildrenEndpoint"))
                    {
                        HeaderAddrAttrs.ClientEntityId = Configuration.FederalServiceClientEntityId();
                        HeaderAddrAttrs.Action = "edutDUL";
                        HeaderAddrAttrs.To = new Uri(proxy.ChannelFactory.Endpoint.Address.Uri.ToString());
                        HeaderAddrAttrs.MessageID = Guid.NewGuid();

                        return proxy.EditDSPatientDocum(editPatientDocumRequest);
                    }
                }
                catch (FaultException faultException)
                {
                    string b;
                    try
                    {
                        b = faultException.CreateMessageFault()?.GetReaderAtDetailContents()?.ReadContentAsString();
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(ex.Message, faultException);
                    }
                    throw new Exception("FaultException при отправке сообщения в метод EditDSPatientDocum. Подробности: " + b, faultException);
                }
                catch (Exception ex)
                {
                    throw new Exception("Ошибка при отправке сообщения в метод EditDSPatientDocum.", ex);
                }
            }
            #endregion

            #region Методы обработки на основе типов запросов
            /// <summary>
            /// Handles one queued request and moves it along the chain. SynchronizationPatientDocum
            /// leads to EditPatient when the patient is found in the register, or to CreatePatient
            /// when it is not. EditPatient leads to EditPatientDocum, then to SynchronizationCard,
            /// then to EditCard or CreateCard. CreatePatient leads straight to CreateCard. Each
            /// step sets this request to Sent or Error and inserts the next step as a new request
            /// in the same process, so the state change and the next step are saved by one Run
            /// call. Only MainActionType.None is handled; other action types and unknown request
            /// types are stored as Error.
            /// </summary>
            private void ProcessingRequest(ORP_CHILD_REQUEST request)
            {
                // Only MainActionType.None leads to real work; every other action value goes
                // straight to SetUnsupportedError.
                switch (request.MainActionType.Value)
                {
                    case (int)MainActionType.None:
                        switch (request.RequestType.Value)
                        {
                            case (int)RequestType.SynchronizationPatientDocum:
                                // Each case gathers its updates and inserts in one Process named
                                // "BLANK_PROCESS". Nothing reaches the database until its Run call
                                // at the end of the case.
                                Process synchronizationPatientDocumProcess = new Process("BLANK_PROCESS");
                                PatientResponse prSPD;
                                try
                                {
                                    // If the patient is found, its id is taken from the first
                                    // entry of the response's patient array. int.Parse throws
                                    // FormatException on text that is not a number, and that sends
                                    // the record to Error through the catch below.
                                    if (IsPatientExistInRegister(request.UnderageExamination, out prSPD)) //Запрос сведений о пациенте из регистра
                                    {
                                        request.UnderageExamination.PatientId.Value = int.Parse(prSPD.patient[0].id);
                                        // Each register document is matched to the first local
                                        // document with the same type IdEHR as text, the same
                                        // number and the same serial. For example, a register
                                        // document with type "7", number "123456" and serial
                                        // "4509" matches a local document whose IdEHR is 7 and
                                        // whose number and serial are equal. That local document
                                        // then gets the register id and is queued for update, and
                                        // the break stops the search for this register document.
                                        foreach (patientDocument pd in prSPD.patient[0].patientDocuments)
                                        {
                                            foreach (UNDERAGE_EXAMINATION_DOC ued in request.UnderageExamination.UnderageExaminationDocs)
                                            {
                                                if (pd.type == ued.Type.IdEHR.Value.ToString()
                                                    && pd.documNumber == ued.DocumNumber.Value
                                                    && pd.documSerial == ued.DocumSerial.Value)
                                                {
                                                    ued.Id.Value = int.Parse(pd.id);
                                                    synchronizationPatientDocumProcess.Add(KernelUpdateProcess.Create(ued));
                                                    break;
                                                }
                                            }
                                        }

                                        // The examination is updated after the documents so that
                                        // the PatientId set above is saved in the same Run.
                                        synchronizationPatientDocumProcess.Add(KernelUpdateProcess.Create(request.UnderageExamination));

                                        // The follow-up record reuses the same examination and
                                        // main action and is stamped with the current local time,
                                        // so ordering by creation time puts it after any records
                                        // already waiting.
                                        ORP_CHILD_REQUEST newRequest = ORP_CHILD_REQUEST.GetInstance(true, null);
                                        newRequest.CreateDateTime.Value = LocalConfiguration.GetDateTime();
                                        newRequest.UnderageExamination = request.UnderageExamination;
                                        newRequest.State.Value = (int)State.ReadyForSending;
                                        newRequest.RequestType.Value = (int)RequestType.EditPatient;
                                        newRequest.MainActionType.Value = request.MainActionType.Value;

                                        synchronizationPatientDocumProcess.Add(KernelInsertProcess.Create(newRequest));
                                    }
                                    else //Запрос типа 3, создание записи пациента в регистре
                                    {
                                        ORP_CHILD_REQUEST newRequest = ORP_CHILD_REQUEST.GetInstance(true, null);
                                        newRequest.CreateDateTime.Value = LocalConfiguration.GetDateTime();
                                        newRequest.UnderageExamination = request.UnderageExamination;
                                        newRequest.State.Value = (int)State.ReadyForSending;
                                        newRequest.RequestType.Value = (int)RequestType.CreatePatient;
                                        newRequest.MainActionType.Value = request.MainActionType.Value;

                                        synchronizationPatientDocumProcess.Add(KernelInsertProcess.Create(newRequest));
                                    }
                                    // Sent is set only after every step above has succeeded. If an
                                    // exception is thrown part-way, items already added to the
                                    // process stay in it and are saved by the Run below together
                                    // with the Error state.
                                    request.State.Value = (int)State.Sent;
                                }
                                catch (Exception ex)
                                {
                                    request.State.Value = (int)State.Error;
                                    request.ErrorDescription.Value = ex.ToString();
                                }
                                // The record's own update is added last in every case, so one Run
                                // saves the new state, the related changes and the next step
                                // together. If Run throws, the exception goes up to Loop, and the
                                // stored record is selected again later.
                                synchronizationPatientDocumProcess.Add(KernelUpdateProcess.Create(request));
                                synchronizationPatientDocumProcess.Run();
                                break;
                            // The response content is not examined; any non-null response counts
                            // as success and queues the document edit step.
                            case (int)RequestType.EditPatient:
                                Process editPatientProcess = new Process("BLANK_PROCESS");
                                try
                                {
                                    UNDERAGE_EXAMINATION ue = request.UnderageExamination;
                                    EditPatientResponse epr = EditDSPatient(ue);
                                    if (epr != null)
                                    {
                                        request.State.Value = (int)State.Sent;

                                        ORP_CHILD_REQUEST newRequest = ORP_CHILD_REQUEST.GetInstance(true, null);
                                        newRequest.CreateDateTime.Value = LocalConfiguration.GetDateTime();
                                        newRequest.UnderageExamination = request.UnderageExamination;
                                        newRequest.State.Value = (int)State.ReadyForSending;
                                        newRequest.RequestType.Value = (int)RequestType.EditPatientDocum;
                                        newRequest.MainActionType.Value = request.MainActionType.Value;

                                        editPatientProcess.Add(KernelInsertProcess.Create(newRequest));
                                    }
                                    else
                                    {
                                        request.State.Value = (int)State.Error;
                                        request.ErrorDescription.Value = "Пустой ответ в результате выполнения метода EditDSPatient";
                                    }
                                }
                                catch (Exception ex)
                                {
                                    request.State.Value = (int)State.Error;
                                    request.ErrorDescription.Value = ex.ToString();
                                }
                                editPatientProcess.Add(KernelUpdateProcess.Create(request));
                                editPatientProcess.Run();
                                break;
                            // Success here means every identity document edit was sent without an
                            // exception. The next step, SynchronizationCard, is only queued in
                            // that case.
                            case (int)RequestType.EditPatientDocum:
                                Process editPatientDocumProcess = new Process("BLANK_PROCESS");
                                try
                                {
                                    EditDSPatientDocum(request.UnderageExamination);
                                    request.State.Value = (int)State.Sent;

                                    ORP_CHILD_REQUEST newRequest = ORP_CHILD_REQUEST.GetInstance(true, null);
                                    newRequest.CreateDateTime.Value = LocalConfiguration.GetDateTime();
                                    newRequest.UnderageExamination = request.UnderageExamination;
                                    newRequest.State.Value = (int)State.ReadyForSending;
                                    newRequest.RequestType.Value = (int)RequestType.SynchronizationCard;
                                    newRequest.MainActionType.Value = request.MainActionType.Value;

                                    editPatientDocumProcess.Add(KernelInsertProcess.Create(newRequest));
                                }
                                catch (Exception ex)
                                {
                                    request.State.Value = (int)State.Error;
                                    request.ErrorDescription.Value = ex.ToString();
                                }
                                editPatientDocumProcess.Add(KernelUpdateProcess.Create(request));
                                editPatientDocumProcess.Run();
                                break;
                            // A non-null message in the response takes precedence: the record
                            // becomes Error with that text even if patient data is present as
                            // well.
                            case (int)RequestType.CreatePatient:
                                Process createPatientProcess = new Process("BLANK_PROCESS");
                                try
                                {
                                    UNDERAGE_EXAMINATION ue = request.UnderageExamination;
                                    CreatePatientResponse cpr = CreateDSPatient(ue);
                                    if (cpr != null)
                                    {
                                        if (cpr.message != null)
                                        {
                                            request.State.Value = (int)State.Error;
                                            request.ErrorDescription.Value = cpr.message;
                                        }
                                        else if (cpr.patient != null)
                                        {
                                            // The new register patient id is taken from the first
                                            // patient entry and saved later by the examination
                                            // update in this same process.
                                            ue.PatientId.Value = int.Parse(cpr.patient[0].id);

                                            // Documents are matched the same way as in
                                            // SynchronizationPatientDocum, so that local documents
                                            // receive the ids the register assigned when it
                                            // created the patient.
                                            foreach (patientDocument pd in cpr.patient[0].patientDocuments)
                                            {
                                                foreach (UNDERAGE_EXAMINATION_DOC ued in ue.UnderageExaminationDocs)
                                                {
                                                    if (pd.type == ued.Type.IdEHR.Value.ToString()
                                                        && pd.documNumber == ued.DocumNumber.Value
                                                        && pd.documSerial == ued.DocumSerial.Value)
                                                    {
                                                        ued.Id.Value = int.Parse(pd.id);
                                                        createPatientProcess.Add(KernelUpdateProcess.Create(ued));
                                                        break;
                                                    }
                                                }
                                            }

                                            request.State.Value = (int)State.Sent;

                                            createPatientProcess.Add(KernelUpdateProcess.Create(ue));

                                            // After a patient is created, the chain skips the
                                            // document edit and card check and goes straight to
                                            // card creation.
                                            ORP_CHILD_REQUEST newRequest = ORP_CHILD_REQUEST.GetInstance(true, null);
                                            newRequest.CreateDateTime.Value = LocalConfiguration.GetDateTime();
                                            newRequest.UnderageExamination = request.UnderageExamination;
                                            newRequest.State.Value = (int)State.ReadyForSending;
                                            newRequest.RequestType.Value = (int)RequestType.CreateCard;
                                            newRequest.MainActionType.Value = request.MainActionType.Value;

                                            createPatientProcess.Add(KernelInsertProcess.Create(newRequest));
                                        }
                                        else
                                        {
                                            request.State.Value = (int)State.Error;
                                            request.ErrorDescription.Value = "В ответе от сервиса, в результате выполнения метода CreateDSPatient, отсутствуют сведения о пациенте";
                                        }
                                    }
                                    else
                                    {
                                        request.State.Value = (int)State.Error;
                                        request.ErrorDescription.Value = "Пустой ответ в результате выполнения метода CreateDSPatient";
                                    }
                                }
                                catch (Exception ex)
                                {
                                    request.State.Value = (int)State.Error;
                                    request.ErrorDescription.Value = ex.ToString();
                                }
                                createPatientProcess.Add(KernelUpdateProcess.Create(request));
                                createPatientProcess.Run();
                                break;
                            // The next step is chosen without changing anything remotely. If the
                            // examination has no CardId, the && skips the service call and
                            // CreateCard is queued. For example, with CardId 57 and a lookup that
                            // returns a card, EditCard is queued; if the lookup returns no card,
                            // CreateCard is queued.
                            case (int)RequestType.SynchronizationCard:
                                Process createCardProcess = new Process("BLANK_PROCESS");
                                try
                                {
                                    ORP_CHILD_REQUEST newRequest = ORP_CHILD_REQUEST.GetInstance(true, null);
                                    newRequest.CreateDateTime.Value = LocalConfiguration.GetDateTime();
                                    newRequest.UnderageExamination = request.UnderageExamination;
                                    newRequest.State.Value = (int)State.ReadyForSending;
                                    // The request type of the follow-up record is left unset here
                                    // and filled in below once the card check has decided between
                                    // edit and create.
                                    newRequest.MainActionType.Value = request.MainActionType.Value;

                                    // newRequestPath refers to the same object as request, so this
                                    // FetchAttributes assignment and the Fetch below both act on
                                    // request.
                                    ORP_CHILD_REQUEST newRequestPath = request;
                                    newRequestPath.FetchAttributes = new PathsCollection()
                                    {
                                        new Path(ORP_CHILD_REQUEST.sipUnderageExamination, UNDERAGE_EXAMINATION.siaCardId)
                                    };
                                    request.Fetch(true);
                                    CardResponse pr;
                                    if (!request.UnderageExamination.CardId.IsNull && IsCardExistInRegister(request.UnderageExamination, out pr))
                                    {
                                        newRequest.RequestType.Value = (int)RequestType.EditCard;
                                    }
                                    else
                                    {
                                        newRequest.RequestType.Value = (int)RequestType.CreateCard;
                                    }
                                    // The insert is added only after the card check has finished.
                                    // If Fetch or the lookup throws, no follow-up record is
                                    // created and the record is stored as Error.
                                    createCardProcess.Add(KernelInsertProcess.Create(newRequest));
                                    request.State.Value = (int)State.Sent;
                                }
                                catch (Exception ex)
                                {
                                    request.State.Value = (int)State.Error;
                                    request.ErrorDescription.Value = ex.ToString();
                                }
                                createCardProcess.Add(KernelUpdateProcess.Create(request));
                                createCardProcess.Run();
                                break;
                            // The outcome depends on which card fields come back. For example, id
                            // "812" with no message sets CardId to 812 and marks the record Sent.
                            // An empty id with uniqNum "A1" and a message "x" saves UniqNum, but
                            // the record ends as Error with "x", because the message check runs
                            // after Sent is set.
                            case (int)RequestType.CreateCard:
                                Process createCard2Process = new Process("BLANK_PROCESS");
                                try
                                {
                                    UNDERAGE_EXAMINATION ue = request.UnderageExamination;
                                    CreateCardResponse cr = CreateAndSendDSCard(ue);
                                    if (cr != null)
                                    {
                                        if (cr.message != null)
                                        {
                                            request.State.Value = (int)State.Error;
                                            request.ErrorDescription.Value = cr.message;
                                        }
                                        else if (cr.card != null)
                                        {
                                            // Either an id or a unique number is enough to treat
                                            // the card as created. Each non-empty value is copied
                                            // onto the examination on its own.
                                            if (!string.IsNullOrEmpty(cr.card.id) || !string.IsNullOrEmpty(cr.card.uniqNum))
                                            {
                                                if (!string.IsNullOrEmpty(cr.card.id))
                                                {
                                                    ue.CardId.Value = int.Parse(cr.card.id);
                                                }
                                                if (!string.IsNullOrEmpty(cr.card.uniqNum))
                                                {
                                                    ue.UniqNum.Value = cr.card.uniqNum;
                                                }
                                                if (cr.card.status != null)
                                                {
                                                    if (!string.IsNullOrEmpty(cr.card.status.id))
                                                    {
                                                        // The status id is parsed and looked up as the
                                                        // "Status" value of UNDERAGE_EXAMINATION. Because of
                                                        // the as cast, a result of any other type leaves
                                                        // Status null.
                                                        ue.Status = GetEhrProcess.GetEhr(UNDERAGE_EXAMINATION._Entity,
                                                            "Status", int.Parse(cr.card.status.id), null) as EHR_RUS_41KIQD8VAI;
                                                    }
                                                }
                                                request.State.Value = (int)State.Sent;
                                                // The examination update is added whenever an id or
                                                // unique number arrived, even if a message below
                                                // then turns the record into Error.
                                                createCard2Process.Add(KernelUpdateProcess.Create(ue));
                                            }
                                            // A card-level message overrides the Sent state set
                                            // above, and its text becomes the error description.
                                            if (!string.IsNullOrEmpty(cr.card.message))
                                            {
                                                request.State.Value = (int)State.Error;
                                                request.ErrorDescription.Value = cr.card.message;
                                            }
                                            // A response with neither a card id nor uniqNum and no
                                            // message carries nothing usable, so it is stored as
                                            // Error.
                                            if (string.IsNullOrEmpty(cr.card.id) && string.IsNullOrEmpty(cr.card.uniqNum) && string.IsNullOrEmpty(cr.card.message))
                                            {
                                                request.State.Value = (int)State.Error;
                                                request.ErrorDescription.Value = "В ответе от сервиса, в результате выполнения метода CreateDSCard, отсутствуют сведения об идентификаторе карты и нет сообщения об ошибке";
                                            }
                                        }
                                        else
                                        {
                                            request.State.Value = (int)State.Error;
                                            request.ErrorDescription.Value = "В ответе от сервиса, в результате выполнения метода CreateDSCard, отсутствуют сведения о карте";
                                        }
                                    }
                                    else
                                    {
                                        request.State.Value = (int)State.Error;
                                        request.ErrorDescription.Value = "Пустой ответ в результате выполнения метода CreateDSCard";
                                    }
                                }
                                catch (Exception ex)
                                {
                                    request.State.Value = (int)State.Error;
                                    request.ErrorDescription.Value = ex.ToString();
                                }
                                createCard2Process.Add(KernelUpdateProcess.Create(request));
                                createCard2Process.Run();
                                break;
                            // This is the last step of the chain: only the record's own state is
                            // saved, and no follow-up record is inserted.
                            case (int)RequestType.EditCard:
                                Process editCardProcess = new Process("BLANK_PROCESS");
                                try
                                {
                                    UNDERAGE_EXAMINATION ue = request.UnderageExamination;
                                    EditCardResponse ecr = EditDSCard(ue);
                                    if (ecr != null)
                                    {
                                        request.State.Value = (int)State.Sent;
                                    }
                                    else
                                    {
                                        request.State.Value = (int)State.Error;
                                        request.ErrorDescription.Value = "Пустой ответ в результате выполнения метода EditDSCard";
                                    }
                                }
                                catch (Exception ex)
                                {
                                    request.State.Value = (int)State.Error;
                                    request.ErrorDescription.Value = ex.ToString();
                                }
                                editCardProcess.Add(KernelUpdateProcess.Create(request));
                                editCardProcess.Run();
                                break;
                            // A request type with no case here is stored as Error by
                            // SetUnsupportedError, so the record gets a final state instead of
                            // being left as it was.
                            default:
                                SetUnsupportedError(request);
                                break;
                        }
                        // Ends the None case of the outer switch, so control does not run on into
                        // its default branch.
                        break;
                    default:
                        SetUnsupportedError(request);
                        break;
                }
            }

            /// <summary>
            /// Marks the record Error with a fixed text and saves it right away in its own process.
            /// It has no service call and no follow-up record, so nothing else can fail before the
            /// save.
            /// </summary>
            private void SetUnsupportedError(ORP_CHILD_REQUEST request)
            {
                Process unsupportedProcess = new Process("BLANK_PROCESS");
                request.State.Value = (int)State.Error;
                request.ErrorDescription.Value = "Тип запроса или тип действия не поддерживается";
                unsupportedProcess.Add(KernelUpdateProcess.Create(request));
                unsupportedProcess.Run();
            }
            #endregion
        }
        #endregion
    }
}
