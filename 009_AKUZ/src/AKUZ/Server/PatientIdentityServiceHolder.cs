/*
 * Sends patient identification requests to an external SOAP identification service, then polls
 * that service for the results in a background loop. Prepare handles the PatientIdentity process.
 * It posts the request, saves an AKUZ.PATIENT_IDENTITY_REQUEST record marked NoResponse with the
 * returned message id and the send time, and wakes the loop thread. The loop thread is created in
 * OnStart and queries pending records sent within a configured window. For each one it asks the
 * service for the result and writes insurance data, errors or the final result type back to the
 * record. Both paths set the same static MessageInspector header attributes before their calls,
 * and the client entity id reaches the thread through the data dictionary that OnLoad fills and
 * OnStart reads.
 */
namespace AKUZ.Server
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.Diagnostics;
    using System.Text;
    using AKUZ.Entities;
    using AKUZ.Server.Services.IDN;
    using EHR.Entities;
    using EHR.Entities.Processes;
    using PriteTra.Common;
    using PriteTra.Common.Holders;
    using PriteTra.Common.UI;
    using PriteTra.Expression;
    using PriteTra.Threading;
    using VCLib.Common;
    using VCLib.Exceptions;
    
    /// <summary>
    /// Holder that depends on the object-description and parameters holders, exposes the
    /// PatientIdentity process and owns one polling thread.
    /// </summary>
    internal class PatientIdentityServiceHolder : HolderBase
    {
        public static readonly VCLib.Common.ComponentKey Key = new VCLib.Common.ComponentKey("AKUZ", "PatientIdentityServiceHolder");

        /// <summary>
        /// Trace switch; when it is enabled, Prepare's fault handler and the loop's catch block
        /// write their errors to the trace log.
        /// </summary>
        private static BooleanSwitch PatientIdentityLog = BooleanSwitchHolder.Create("PatientIdentityLog", "Лог сервиса идентификации пациента (ИП ООГУЗ)", null, null);

        /// <summary>
        /// Polling thread, null until OnStart runs. Prepare throws after saving its record if this
        /// is still null, and GetThreads dereferences it.
        /// </summary>
        private PatientIdentityLoopThread pilt;

        /// <summary>
        /// Copied from the FederalServiceClientEntityId parameter in OnStart and used by the loop
        /// thread for its getIdentityRequest header.
        /// </summary>
        private string clientEntityId;

        public PatientIdentityServiceHolder()
        {
            Description = "Холдер идентификации пациента (ИП ООГУЗ)";
        }

        /// <summary>
        /// Adds the holders this one relies on to the list returned by the base class.
        /// </summary>
        public override IList<VCLib.Common.ComponentKey> GetReferences()
        {
            IList<VCLib.Common.ComponentKey> references = base.GetReferences();
            references.Add(PriteTra.Description.ObjectDescriptionHolder.Key);
            references.Add(ParametersHolder.Key);
            return references;
        }

        /// <summary>
        /// Registers the only process name that Prepare reacts to; calls for any other process pass
        /// through Prepare untouched.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> keys = base.GetProcessKeys();
            keys.Add(new ProcessKey("PatientIdentity", null));
            return keys;
        }

        /// <summary>
        /// The process parameters supply the request type, organization OID, names, birthday,
        /// RequestItem, PatientID and an optional IsParent flag.
        /// </summary>
        public override void Prepare(VCLib.Common.Process process, ProcessOutput processOutput)
        {
            if (process.Name == "PatientIdentity")
            {
                try
                {
                    // Read again on every call; a null or empty value aborts before any network
                    // call is made.
                    string federalServiceClientEntityId = GetParameterValue("FederalServiceClientEntityId");
                    if (String.IsNullOrEmpty(federalServiceClientEntityId)) throw new Exception("Идентификатор РМИС для взаимодействия с фед.сервисами (FederalServiceClientEntityId) не задан или задан неверно.");
                    using (IdentificationPortClient proxy = new IdentificationPortClient("Identity.PatientIdentityService"))
                    {
                        // The endpoint address from configuration becomes the To header value for
                        // the outgoing message.
                        var to = new System.Uri(proxy.ChannelFactory.Endpoint.Address.Uri.ToString());
                        // These header attributes are static and the loop thread sets them too, so
                        // each path assigns all three immediately before its own calls; Action
                        // here selects the send operation.
                        ws.telritec.extensions.MessageInspector.HeaderAddrAttrs.ClientEntityId = federalServiceClientEntityId;
                        ws.telritec.extensions.MessageInspector.HeaderAddrAttrs.Action = "sendIdentityRequest";
                        ws.telritec.extensions.MessageInspector.HeaderAddrAttrs.To = to;
                        {
                            // For IdentityByPolicy the RequestItem parameter is passed through
                            // unchanged. For any other type it must be an object array of document
                            // type id, series and number, and the type id is mapped to an
                            // EHR_RUS_NK0469 IdEHR string.
                            sendIdentityRequest sendIdentityRequest = new sendIdentityRequest()
                            {
                                IdentityRequestRequest = new sendIdentityRequestRequest()
                                {
                                    RequestType = (RequestType)process.GetParameterValue("RequestType"),
                                    MedicalOrgOID = (string)process.GetParameterValue("MedicalOrgOID"),
                                    FamilyName = (string)process.GetParameterValue("LastName"),
                                    FirstName = (string)process.GetParameterValue("FirstName"),
                                    Patronymic = (string)process.GetParameterValue("FatherName"),
                                    BirthDate = (DateTime)process.GetParameterValue("Birthday"),
                                    Item = (RequestType)process.GetParameterValue("RequestType") != RequestType.IdentityByPolicy ? new IdentityDocumentType()
                                    {
                                        DocType = GetEhrRusNk0469IdEhrFromDocType((int)((object[])process.GetParameterValue("RequestItem"))[0]),
                                        DocSer = (string)((object[])process.GetParameterValue("RequestItem"))[1],
                                        DocNum = (string)((object[])process.GetParameterValue("RequestItem"))[2]
                                    } : process.GetParameterValue("RequestItem")
                                }
                            };
                            sendIdentityResponse sendIdentityResponse = proxy.sendIdentity(sendIdentityRequest);
                            // An error status becomes an exception listing all codes and then all
                            // messages, e.g. errors (1, a) and (2, b) give "1, 2, a, b". The
                            // general catch below then wraps it.
                            if (sendIdentityResponse.IdentityRequestResponse.status == IdentityResponseStatusType.error)
                            {
                                StringBuilder codes = new StringBuilder();
                                StringBuilder messages = new StringBuilder();
                                foreach (error e in sendIdentityResponse.IdentityRequestResponse.errors)
                                {
                                    if (codes.Length > 0) codes.Append(", ");
                                    if (messages.Length > 0) messages.Append(", ");
                                    codes.Append(e.code);
                                    messages.Append(e.message);
                                }
                                throw new Exception(String.Join(", ", codes) + ", " + String.Join(", ", messages));
                            }

                            // Creates the tracking record the loop thread polls. A non-null
                            // IsParent links it to PATIENT_PARENTS by PatientID; otherwise it is
                            // linked to PATIENT.
                            PATIENT_IDENTITY_REQUEST obj = (PATIENT_IDENTITY_REQUEST)PriteTra.Common.BaseObject.GetInstance ("AKUZ.PATIENT_IDENTITY_REQUEST", true);
                            if (process.GetParameterValue("IsParent") != null)
                            {
                                obj.PatientParents = (PATIENT_PARENTS) obj.Apartment.GetInstance ("AKUZ.PATIENT_PARENTS", process.GetParameterValue("PatientID"));
                            }
                            else
                            {
                                obj.Patient = (PATIENT) obj.Apartment.GetInstance ("AKUZ.PATIENT", process.GetParameterValue("PatientID"));
                            }
                            obj.MedicalOrgOID.Value = sendIdentityRequest.IdentityRequestRequest.MedicalOrgOID;
                            obj.RequestType.Value = (int)sendIdentityRequest.IdentityRequestRequest.RequestType;
                            // NoResponse is the pending state. The loop only picks up records with
                            // this result type, and the send time set below starts their waiting
                            // window.
                            obj.IdentityResultType.Value = (int)IdentityResultType.NoResponse;
                            // Guid.Parse throws if the service returns a message id that is not a
                            // GUID, and in that case no record is saved.
                            obj.RequestMessageID.Value = System.Guid.Parse(sendIdentityResponse.IdentityRequestResponse.RequestMessageID);
                            obj.SendRequestDate.Value = DateTime.Now;
                            obj.Save ();
                            // Waking the thread makes it poll at once instead of finishing its
                            // current wait. If the thread was never created, the record is already
                            // saved but the caller still gets an exception.
                            if (pilt != null)
                            {
                                pilt.WakeUp();
                            }
                            else
                            {
                                throw new Exception("Функционал для получения результатов идентификации из ИП ООГУЗ не был объявлен. Перезапустите холдер PatientIdentityServiceHolder.");
                            }
                        }
                    }
                }
                catch (FaultException ex)
                {
                    // A SOAP fault is logged when the switch is on and shown to the user as client
                    // information with the server text. Every other failure, including the status
                    // errors above, is wrapped in a generic exception.
                    if (PatientIdentityLog.Enabled)
                        TraceWrapper.WriteLine("Ошибка. Ответ сервера: " + ex.Message, "PatientIdentityLoopThread", VCLib.Common.Logging.LogLevel.Error);
                    throw new ClientInformationException ("Ошибка. Ответ сервера: " + ex.Message, "Ошибка выполнения операции", MessageBoxIcon.Error);
                }
                catch (Exception ex)
                {
                    throw new Exception("Ошибка при идентификации пациента (ИП ООГУЗ)", ex);
                }
            }
        }

        /// <summary>
        /// Maps a local document type id to the IdEHR of its EHR_RUS_NK0469 entry through
        /// GetDocTypeEhrProcess. When no entry is found it returns null, so DocType is then sent as
        /// null.
        /// </summary>
        private string GetEhrRusNk0469IdEhrFromDocType(int enumId)
        {
            EHR_RUS_NK0469 en = GetDocTypeEhrProcess.Run(enumId, false).EhrRusNk0469;
            if (en == null)
                return null;
            return en.IdEHR.Value.ToString();
        }

        /// <summary>
        /// Validates the client entity parameter at load time and hands it to OnStart through the
        /// shared data dictionary; a missing value throws and stops loading.
        /// </summary>
        protected override void OnLoad(Dictionary<string, object> data)
        {
            base.OnLoad(data);

            string federalServiceClientEntityId = GetParameterValue("FederalServiceClientEntityId");
            if (String.IsNullOrEmpty(federalServiceClientEntityId)) throw new Exception("Идентификатор РМИС для взаимодействия с фед.сервисами (FederalServiceClientEntityId) не задан или задан неверно.");
            data["clientEntityId"] = federalServiceClientEntityId;
        }

        /// <summary>
        /// Requires OnLoad to have stored clientEntityId in data; creates and starts the polling
        /// thread that Prepare later wakes.
        /// </summary>
        protected override void OnStart(Dictionary<string, object> data)
        {
            base.OnStart(data);
            this.clientEntityId = (string)data["clientEntityId"];
            pilt = new PatientIdentityLoopThread (this);
            pilt.Start();
        }

        /// <summary>
        /// Reports the polling thread under its name, which requires pilt to exist and so depends
        /// on OnStart having run.
        /// </summary>
        public override Dictionary<string, SafeLoopThread> GetThreads()
        {
            Dictionary<string, SafeLoopThread> loopThreads = base.GetThreads();
            loopThreads.Add(pilt.ThreadName, pilt);
            return loopThreads;
        }

        protected override void OnStop()
        {
            base.OnStop();
        }

        /// <summary>
        /// Each Loop call is one polling pass; it returns whether to keep looping and sets how long
        /// to wait before the next pass.
        /// </summary>
        private class PatientIdentityLoopThread : SafeLoopThread
        {
            private PatientIdentityServiceHolder _holder;

            public PatientIdentityLoopThread(PatientIdentityServiceHolder holder)
                : base("PatientIdentityLoopThread")
            {
                this._holder = holder;
            }

            protected override bool Loop(out TimeSpan timeout)
            {
                // Security checks are bypassed for the whole pass so its queries and saves run
                // without a user context; the finally block switches this off again on every exit
                // path.
                SecurityManager.BypassSecurity = true;
                try
                {
                    // Every query and save in the pass runs inside this one apartment context,
                    // which is disposed when the pass ends.
                    using (new ApartmentContext(true))
                    {
                        Query query = new Query("AKUZ.PATIENT_IDENTITY_REQUEST");
                        Criteria requestCriteria = new Criteria();
                        string responseWaitingTimeString = _holder.GetParameterValue("ResultWaitingTime");
                        // Cutoff for the polling window: ResultWaitingTime seconds before now, or
                        // 60 if the value is empty. With 60 and a time of 12:00:00, requests sent
                        // after 11:59:00 are still polled. A non-numeric value throws, and the
                        // pass is retried after 10 seconds.
                        DateTime lastDate = DateTime.Now - TimeSpan.FromSeconds(double.Parse(String.IsNullOrEmpty(responseWaitingTimeString) ? "60" : responseWaitingTimeString));
                        // Only pending (NoResponse) requests newer than the cutoff are selected;
                        // pending requests older than that are no longer sent to the service.
                        requestCriteria.Add(new Criterion(new Path((Step) PATIENT_IDENTITY_REQUEST.siaSendRequestDate), new ConstOperand(lastDate), CriterionOperator.Greater));
                        requestCriteria.Add(new Criterion(new Path((Step) PATIENT_IDENTITY_REQUEST.sichIdentityResultType), new ConstOperand((int)IdentityResultType.NoResponse)));
                        query.Condition = requestCriteria;
                        query.ReturnAttributes.Add(new Path((Step) PATIENT_IDENTITY_REQUEST.siaRequestMessageID));
                        query.ReturnAttributes.Add(new Path((Step) PATIENT_IDENTITY_REQUEST.siaMedicalOrgOID));
                        QueryResult result = query.Run();
                        // Set when the service still has no answer for any polled request; it
                        // decides between a fixed poll interval and a wait derived from older
                        // records.
                        bool request_wait = false;
                        if (result.Count > 0)
                        {
                            // One client and one header setup serve every record in the batch.
                            using (IdentificationPortClient proxy = new IdentificationPortClient("Identity.PatientIdentityService"))
                            {
                                var to = new System.Uri(proxy.ChannelFactory.Endpoint.Address.Uri.ToString());
                                ws.telritec.extensions.MessageInspector.HeaderAddrAttrs.ClientEntityId = _holder.clientEntityId;
                                ws.telritec.extensions.MessageInspector.HeaderAddrAttrs.Action = "getIdentityRequest";
                                ws.telritec.extensions.MessageInspector.HeaderAddrAttrs.To = to;
                                foreach (PATIENT_IDENTITY_REQUEST item in result)
                                {
                                    // Checked before each remote call so a stop request ends the
                                    // pass without finishing the batch; returning false ends the
                                    // loop.
                                    if (!this.Started)
                                    {
                                        timeout = TimeSpan.Zero;
                                        return false;
                                    }
                                    getIdentityRequest getIdentityRequest = new getIdentityRequest()
                                    {
                                        IdentityResultRequest = new getIdentityResultRequest()
                                        {
                                            MedicalOrgOID = item.MedicalOrgOID.Value,
                                            RequestMessageID = item.RequestMessageID.Value.ToString()
                                        }
                                    };
                                    getIdentityResponse getIdentityResponse = proxy.getIdentity(getIdentityRequest);
                                    // An error status is final for this record. The codes and
                                    // messages are stored comma-joined and the result becomes
                                    // Error, which removes the record from the pending set.
                                    if (getIdentityResponse.IdentityResultResponse.status == IdentityResponseStatusType.error)
                                    {
                                        List<string> errorCodes = new List<string>(getIdentityResponse.IdentityResultResponse.errors.Length);
                                        List<string> errorMessages = new List<string>(getIdentityResponse.IdentityResultResponse.errors.Length);
                                        foreach (error e in getIdentityResponse.IdentityResultResponse.errors)
                                        {
                                            errorCodes.Add(e.code.ToString());
                                            errorMessages.Add(e.message);
                                        }
                                        item.IdentityResponseErrorCodeType.Value = String.Join(",", errorCodes);
                                        item.IdentityResponseErrorMessage.Value = String.Join(",", errorMessages);
                                        item.IdentityResponseStatusType.Value = (int)getIdentityResponse.IdentityResultResponse.status;
                                        item.IdentityResultType.Value = (int)IdentityResultType.Error;
                                        item.Save ();
                                    }
                                    else
                                    {
                                        // A NoResponse result leaves the record unchanged, so it
                                        // is polled again on the next pass while it stays inside
                                        // the window.
                                        if (getIdentityResponse.IdentityResultResponse.Result == IdentityResultType.NoResponse)
                                            request_wait = true;
                                        else
                                        {
                                            // Insurance data is copied only for Identified, and
                                            // the optional start and end dates only when the
                                            // service marks them as specified. Any other result
                                            // stores just the result and the status.
                                            if (getIdentityResponse.IdentityResultResponse.Result == IdentityResultType.Identified)
                                            {
                                                item.Region.Value = getIdentityResponse.IdentityResultResponse.Insurance.Region;
                                                item.RegionName.Value = getIdentityResponse.IdentityResultResponse.Insurance.RegionName;
                                                item.InsuranceOrganizationCode.Value = getIdentityResponse.IdentityResultResponse.Insurance.InsuranceOrganizationCode;
                                                item.InsuranceOrganization.Value = getIdentityResponse.IdentityResultResponse.Insurance.InsuranceOrganization;
                                                item.UnitedPolicyNumber.Value = getIdentityResponse.IdentityResultResponse.Insurance.UnitedPolicyNumber;
                                                item.PolicyType.Value = getIdentityResponse.IdentityResultResponse.Insurance.PolicyType;
                                                item.PolicyNumber.Value = getIdentityResponse.IdentityResultResponse.Insurance.PolicyNumber;
                                                if (getIdentityResponse.IdentityResultResponse.Insurance.StartDateSpecified)
                                                    item.StartDate.Value = getIdentityResponse.IdentityResultResponse.Insurance.StartDate;
                                                if (getIdentityResponse.IdentityResultResponse.Insurance.EndDateSpecified)
                                                    item.EndDate.Value = getIdentityResponse.IdentityResultResponse.Insurance.EndDate;
                                                item.InsuranceRepresentativePhoneNum.Value = getIdentityResponse.IdentityResultResponse.Insurance.InsuranceRepresentativePhoneNum;
                                                item.TfomsContactCenterHotlinePhoneNum.Value = getIdentityResponse.IdentityResultResponse.Insurance.TfomsContactCenterHotlinePhoneNum;
                                            }
                                            item.IdentityResultType.Value = (int)getIdentityResponse.IdentityResultResponse.Result;
                                            item.IdentityResponseStatusType.Value = (int)getIdentityResponse.IdentityResultResponse.status;
                                            item.Save ();
                                        }
                                    }
                                }
                            }
                        }
                        // Poll interval while answers are outstanding: ResponseWaitingTime seconds
                        // if the value parses and is at least 10, otherwise 60. For example, 5 or
                        // an empty value both give 60.
                        if (request_wait)
                        {
                            double responseWaitingTime;
                            if (Double.TryParse(_holder.GetParameterValue("ResponseWaitingTime"), out responseWaitingTime) && responseWaitingTime >= 10.0)
                            {
                                timeout = TimeSpan.FromSeconds(responseWaitingTime);
                            }
                            else
                            {
                                timeout = TimeSpan.FromSeconds(60.0);
                            }
                            return true;
                        }
                        else
                        {
                            // With nothing still awaiting an answer, looks up the first pending
                            // request sent at or before the cutoff, ordered by send date.
                            Query updateQuery = new Query("AKUZ.PATIENT_IDENTITY_REQUEST");
                            updateQuery.Top = 1;
                            updateQuery.ReturnAttributes.Add(PATIENT_IDENTITY_REQUEST.siaSendRequestDate);
                            Criteria updateCriteria = new Criteria ();
                            updateCriteria.Add(new Criterion (PATIENT_IDENTITY_REQUEST.sichIdentityResultType, new ConstOperand((int)IdentityResultType.NoResponse)));
                            updateCriteria.Add(new Criterion (PATIENT_IDENTITY_REQUEST.siaSendRequestDate, new ConstOperand(lastDate), CriterionOperator.LessOrEqual));
                            updateQuery.Condition = updateCriteria;
                            updateQuery.AddLexemToOrderBy(PATIENT_IDENTITY_REQUEST.siaSendRequestDate);
                            QueryResult updateResult = updateQuery.Run();
                            // Without such a record the thread waits until Prepare calls WakeUp.
                            if (updateResult.Count == 0)
                            {
                                timeout = TimeSpan.FromMilliseconds(-1); // Неопределенное время ожидания
                                return true;
                            }
                            PATIENT_IDENTITY_REQUEST obj = (PATIENT_IDENTITY_REQUEST)updateResult[0];
                            // The wait is that record's send date minus the cutoff computed at the
                            // start of the pass.
                            timeout = obj.SendRequestDate.Value - lastDate;
                            return true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any failure, including a SOAP error from getIdentity, aborts the rest of the
                    // batch. Records already saved keep their new state, and the pass is retried
                    // after 10 seconds.
                    if (PatientIdentityLog.Enabled)
                        TraceWrapper.WriteLine(ex.ToString(), "PatientIdentityLoopThread", VCLib.Common.Logging.LogLevel.Error);
                    timeout = TimeSpan.FromSeconds(10.0);
                    return true;
                }
                finally
                {
                    SecurityManager.BypassSecurity = false;
                }
            }
        }
    }
}
