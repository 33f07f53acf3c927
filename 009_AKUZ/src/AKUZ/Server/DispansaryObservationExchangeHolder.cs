/*
 * Sends queued dispensary-observation exchange records to an external REST bus and records the
 * outcome on each record. A background loop runs every ten minutes and loads up to 100 pending
 * records with their patients and doctor posts. For each record it resolves the patient identifier
 * through the RLIS handler, checks the doctor the same way, obtains a bearer token, sends the
 * stored JSON and writes the returned card identifier back to the source object. Tokens are cached
 * per LPU code in the holder, so they survive between passes. Every status change is queued into
 * one process that runs after the whole batch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Security;
using AKUZ.Entities;
using AKUZ.Server.Services.RLIS;
using CoreWCF;
using EHR.Entities;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Enums;
using PriteTra.Exceptions;
using PriteTra.Expression;
using PriteTra.Processes.LowLevel;
using PriteTra.Threading;
using PELVETEC.Server;
using Newtonsoft.Json;
using RestSharp;
using VCLib.Common;
using VCLib.Common.Logging;
using VCLib.Diagnostics.Configuration;
using VCLib.SDProcessing;

namespace AKUZ.Server
{
    /// <summary>
    /// Component whose cache maps an LPU code to its last authorization response, and which owns
    /// the exchange thread; the thread reads and writes that cache directly.
    /// </summary>
    internal class DispansaryObservationExchangeHolder
        : CachedDataHolder<string, ResponseAuth>
    {

        #region private

        /// <summary>
        /// Component info of the LPU settings holder, resolved in Initialize and handed to the
        /// thread for settings lookups and RLIS calls.
        /// </summary>
        private ComponentInfo _lpuSettingsHolder;
        public DispansaryObservationExchangeHolder()
        {
            Description = "Обмен данными по ДН с шиной";
        }

        /// <summary>
        /// Component key under which this holder is registered and referenced by other components.
        /// </summary>
        public static readonly ComponentKey Key = new ComponentKey("AKUZ", "DispansaryObservationExchangeHolder");

        /// <summary>
        /// Регистрируем вспомогательные компоненты
        /// </summary>
        /// <returns> список ключей вспомогательных компонентов</returns>
        public override IList<ComponentKey> GetReferences()
        {
            // Adds the description, parameters and LPU settings holders to the base references, so
            // they are declared as dependencies of this component.
            IList<ComponentKey> result = base.GetReferences();
            result.Add(PriteTra.Description.ObjectDescriptionHolder.Key);
            result.Add(PriteTra.Common.Holders.ParametersHolder.Key);
            result.Add(AKUZ.Entities.LpuSettingsHolder.Key);
            return result;
        }

        public override void Initialize(ComponentInfo info)
        {
            base.Initialize(info);
            // Keeps only the ComponentInfo, not the holder itself; the thread later calls
            // Get<LpuSettingsHolder>() on it whenever it needs a settings lookup.
            _lpuSettingsHolder = info.Provider.GetComponentInfo(LpuSettingsHolder.Key);
        }

        #endregion


        #region Threads
        /// <summary>
        /// Created only in OnStart, so GetThreads reads its ThreadName only after start.
        /// </summary>
        ExchangeThreadLoop ExchangeThread;
        public override Dictionary<string, SafeLoopThread> GetThreads()
        {
            Dictionary<string, SafeLoopThread> result = base.GetThreads();

            result.Add(ExchangeThread.ThreadName, ExchangeThread);

            return result;
        }
        /// <summary>
        /// Выполняется после старта
        /// </summary>
        /// <param name="data"></param>
        protected override void OnStart(Dictionary<string, object> data)
        {
            base.OnStart(data);
            // The loop is built after base.OnStart so it receives the settings info that
            // Initialize already resolved.
            ExchangeThread = new ExchangeThreadLoop(this, _lpuSettingsHolder);
            ExchangeThread.Start();
        }

        /// <summary>
        /// Выполняется перед остановкой
        /// </summary>
        protected override void OnStop()
        {
            base.OnStop();
        }
        #region ExchangeThreadLoop

        /// <summary>
        /// Worker loop that processes one batch per pass and keeps a reference to the holder so it
        /// can read and update the token cache.
        /// </summary>
        private class ExchangeThreadLoop: SafeLoopThread
        {
            private DispansaryObservationExchangeHolder holder;
            private ComponentInfo _lpuSettingsHolder;

            public ExchangeThreadLoop(DispansaryObservationExchangeHolder holder, ComponentInfo lpuSettingsHolder)
                : base("ExchangeThreadLoop") 
            {
                this.holder = holder;
                _lpuSettingsHolder = lpuSettingsHolder;
            }

            protected override bool Loop(out TimeSpan timeout)
            {
                // The flag stays raised for the whole pass so the queries and updates below run
                // with it, and the finally block lowers it even when the pass throws.
                SecurityManager.BypassSecurity = true;
                try
                {
                    using (var context = new ApartmentContext(true))
                    {
                        // Selects records with send state 0, which is the pending state;
                        // processing sets 1 on success and 2 on failure, so handled rows drop out
                        // of later passes.
                        Query queryExcange = new Query(DISPANSARY_OBSERVATION_EXCHANGE._Entity,
                        new Criterion(DISPANSARY_OBSERVATION_EXCHANGE.sichSendState, new ConstOperand(0)));
                        // Caps a pass at 100 records; the rest wait for the next pass ten minutes
                        // later.
                        queryExcange.Top = 100;
                        queryExcange.AddLexemToOrderBy(DISPANSARY_OBSERVATION_EXCHANGE.siaOrder, true);
                        queryExcange.AddLexemToOrderBy(DISPANSARY_OBSERVATION_EXCHANGE.siaEventDate);                       
                        // Only these attributes are loaded; later code reads exactly these fields
                        // on each record.
                        queryExcange.ReturnAttributes = new PathsCollection(DISPANSARY_OBSERVATION_EXCHANGE.sichMethodType);
                        queryExcange.ReturnAttributes.Add(DISPANSARY_OBSERVATION_EXCHANGE.sichSendState);
                        queryExcange.ReturnAttributes.Add(DISPANSARY_OBSERVATION_EXCHANGE.siaExchageType);
                        queryExcange.ReturnAttributes.Add(DISPANSARY_OBSERVATION_EXCHANGE.siaUrl);
                        queryExcange.ReturnAttributes.Add(DISPANSARY_OBSERVATION_EXCHANGE.siaJsonRequest);
                        queryExcange.ReturnAttributes.Add(DISPANSARY_OBSERVATION_EXCHANGE.siaJsonResponse);
                        queryExcange.ReturnAttributes.Add(DISPANSARY_OBSERVATION_EXCHANGE.siaLpuCode);
                        queryExcange.ReturnAttributes.Add(DISPANSARY_OBSERVATION_EXCHANGE.siaPatientID);
                        queryExcange.ReturnAttributes.Add(DISPANSARY_OBSERVATION_EXCHANGE.siaPostID);
                        queryExcange.ReturnAttributes.Add(DISPANSARY_OBSERVATION_EXCHANGE.siaExchangeObjectID);
                        QueryResult resultExchange = queryExcange.Run();
                        // Collects every non-null patient and post identifier so that both can be
                        // loaded with one IN query each, instead of one query per record.
                        LexemList patients = new LexemList();
                        LexemList posts = new LexemList();
                        foreach (DISPANSARY_OBSERVATION_EXCHANGE doe in resultExchange)
                        {
                            if (!doe.PatientID.IsNull)
                            {
                                patients.Add(new ConstOperand(doe.PatientID.Value));
                            }
                            if (!doe.PostID.IsNull)
                            {
                                posts.Add(new ConstOperand(doe.PostID.Value));
                            }
                        }
                        // Both lists must be non-empty; if either is empty the whole batch goes to
                        // the error branch below without any service call.
                        if (patients.Count != 0 && posts.Count != 0)
                        {
                            // Batch process that collects every update queued during the pass;
                            // nothing is written until procSave.Run after the loop.
                            var procSave = new Process("BLANK_PROCESS");

                            #region patientQuery
                            // Loads each referenced patient with the fields the RLIS patient
                            // search needs, including the sex enum and the attributes of the
                            // patient's policies.
                            Query queryPat = new Query(PATIENT._Entity,
                                new Criterion(PATIENT.siaPatientID, patients, CriterionOperator.In));
                            queryPat.ReturnAttributes.Add(PATIENT.siaUniqueId);
                            queryPat.ReturnAttributes.Add(PATIENT.siaLastName);
                            queryPat.ReturnAttributes.Add(PATIENT.siaFirstName);
                            queryPat.ReturnAttributes.Add(PATIENT.siaFatherName);
                            queryPat.ReturnAttributes.Add(PATIENT.siaBirthday);
                            queryPat.ReturnAttributes.Add(PATIENT.sipSNILS);
                            queryPat.ReturnAttributes.Add(new Path(PATIENT.sipSex, VCLib.Entities.ENUMS.siaEnumID));
                            queryPat.ReturnAttributes.Add(new Path(PATIENT.sipSocialStatus, SOCIAL_STATUS.siaName));
                            queryPat.ReturnAttributes.Add(new Path(PATIENT.sicPolicys, new StepAs(OMS_POLICY._Entity), OMS_POLICY.sichPolicyForm));
                            queryPat.ReturnAttributes.Add(new Path(PATIENT.sicPolicys, new StepAs(OMS_POLICY._Entity), POLICY.siaNumber));
                            queryPat.ReturnAttributes.Add(new Path(PATIENT.sicPolicys, new StepAs(OMS_POLICY._Entity), POLICY.siaValidThrough));
                            queryPat.ReturnAttributes.Add(new Path(PATIENT.sicPolicys, new StepAs(OMS_POLICY._Entity), POLICY.siaIssueDate));
                            // Remains null when the query returns no rows; the loop keeps only the
                            // first row for each PatientID, so a patient with several result rows
                            // is used once.
                            List<PATIENT> pats = null;
                            foreach (PATIENT p in queryPat.Run())
                            {
                                if (pats == null)
                                {
                                    pats = new List<PATIENT>();
                                }
                                if (!pats.Exists((pat) => pat.PatientID.Value.Equals(p.PatientID.Value)))
                                {
                                    pats.Add(p);
                                }
                            }
                            #endregion

                            #region PostQuery
                            // Filters posts by the resource identifier, which is the same value
                            // stored in the record's PostID.
                            Query queryPost = new Query(AKUZ.Entities.POST._Entity,
                                new Criterion(RESOURCE.siaResourceID, posts, CriterionOperator.In));
                            queryPost.ReturnAttributes.Add(AKUZ.Entities.POST.siaCode);
                            queryPost.ReturnAttributes.Add(new Path(AKUZ.Entities.POST.sipWorker, WORKER.siaUniqueId));
                            queryPost.ReturnAttributes.Add(new Path(AKUZ.Entities.POST.sipWorker, WORKER.siaLastName));
                            queryPost.ReturnAttributes.Add(new Path(AKUZ.Entities.POST.sipWorker, WORKER.siaFirstName));
                            queryPost.ReturnAttributes.Add(new Path(AKUZ.Entities.POST.sipWorker, WORKER.siaFatherName));
                            queryPost.ReturnAttributes.Add(new Path(AKUZ.Entities.POST.sipWorker, WORKER.siaBirthday));
                            queryPost.ReturnAttributes.Add(new Path(AKUZ.Entities.POST.sipWorker, WORKER.siaInn));
                            queryPost.ReturnAttributes.Add(new Path(AKUZ.Entities.POST.sipWorker, WORKER.siaSnils));
                            queryPost.ReturnAttributes.Add(new Path(RESOURCE.sipDivision, AKUZ.Entities.DIVISION.siaCode));
                            queryPost.ReturnAttributes.Add(new Path(RESOURCE.sipDivision, AKUZ.Entities.DIVISION.siaName));
                            queryPost.ReturnAttributes.Add(new Path(AKUZ.Entities.POST.sipV015Speciality, AKUZ.Entities.V015_SPECIALITY.siaRECID));
                            queryPost.ReturnAttributes.Add(new Path(AKUZ.Entities.POST.sipEhrRus7pjsam6gjm, EHR.Entities.EHR_RUS_7PJSAM6GJM.siaIdEHR));
                            queryPost.ReturnAttributes.Add(new Path(AKUZ.Entities.POST.sipEhrRusLS9R0Q4VR4, EHR.Entities.EHR_RUS_LS9R0Q4VR4.siaIdEHR));
                            queryPost.ReturnAttributes.Add(new Path(AKUZ.Entities.POST.sipWorker, WORKER.sipSex, VCLib.Entities.ENUMS.siaEnumID));
                            // Same first-row-per-ResourceID deduplication as for patients; stays
                            // null if no post matched.
                            List<AKUZ.Entities.POST> posts_ = null;
                            foreach (AKUZ.Entities.POST p in queryPost.Run())
                            {
                                if (posts_ == null)
                                {
                                    posts_ = new List<AKUZ.Entities.POST>();
                                }
                                if (!posts_.Exists((post) => post.ResourceID.Value.Equals(p.ResourceID.Value)))
                                {
                                    posts_.Add(p);
                                }
                            }
                            #endregion

                            // Records are handled one by one, and each try block isolates a
                            // failure so one bad record does not stop the rest of the batch.
                            foreach (DISPANSARY_OBSERVATION_EXCHANGE doe in resultExchange)
                            {
                                try
                                {
                                    #region солдерим данные в тело
                                    PATIENT patient = null;
                                    if (pats != null)
                                    {
                                        // The patient object is shared by every record that has
                                        // the same PatientID, so changes SearchPatient makes to it
                                        // are seen by later records in the batch.
                                        patient = pats.FirstOrDefault(p => p.PatientID.Value.Equals(doe.PatientID.Value));
                                    }
                                    // Records whose patient is not among the loaded rows are
                                    // marked as failed, and so are records whose doctor is not found.
                                    if (patient != null && patient != null)
                                    {
                                        // When this returns false, SearchPatient has already
                                        // queued the record with state 2 and a message.
                                        if (SearchPatient(procSave, patient, doe))
                                        {
                                            if (posts_ != null)
                                            {
                                                // Looks up the post loaded for this record; a record
                                                // whose PostID matched no row gets the
                                                // doctor-not-found error below.
                                                AKUZ.Entities.POST post = posts_.FirstOrDefault(pp => pp.ResourceID.Value.Equals(doe.PostID.Value));
                                                if (post != null && post != null) // оставил 2, вдруг в настройках используются разные атрибуты для обращения.
                                                {
                                                    if (SearchDoctor(procSave, post, doe))
                                                    {
                                                        // Returns the cached or freshly obtained token; on a
                                                        // failed login it has already marked the record and
                                                        // returns null.
                                                        ResponseAuth respAuth = PrepareAuth(procSave, doe);
                                                        // When a response arrives without a token value, no
                                                        // update is queued here, so the record keeps state 0
                                                        // and comes back in a later pass.
                                                        if (respAuth != null && respAuth.result != null && !string.IsNullOrEmpty(respAuth.result.value))
                                                        {
                                                            string error = null;
                                                            // The stored method type is converted through its
                                                            // string form, so it must match a RestSharp Method
                                                            // member name or number; otherwise Enum.Parse throws
                                                            // and the catch below marks the record as failed.
                                                            RestResponse response = Request(doe.JsonRequest.Value, doe.Url.Value, (Method)Enum.Parse(typeof(Method), doe.MethodType.Value.ToString()), respAuth.result.value, out error);
                                                            if (response != null)
                                                            {
                                                                // Keeps the raw exchange on the record for every
                                                                // outcome, for example "Completed:OK - {...}. " when
                                                                // the request succeeds and error is empty.
                                                                doe.JsonResponse.Value = string.Format("{0}:{1} - {2}. {3}", response.ResponseStatus, response.StatusCode, response.Content, error);
                                                                if ( response.StatusCode == HttpStatusCode.OK)
                                                                {
                                                                    // Success needs three checks to pass: HTTP 200, then
                                                                    // IsSuccess and a StatusCode of 200 inside the JSON
                                                                    // body.
                                                                    RespContent respContent = JsonConvert.DeserializeObject<RespContent>(response.Content);
                                                                    if (respContent != null && respContent.IsSuccess && respContent.StatusCode == 200)
                                                                    {
                                                                        // The record's ExchageType holds the name of the
                                                                        // source object type, and that type must have an
                                                                        // attribute named CardID to receive the identifier
                                                                        // the bus returns.
                                                                        IAttributeDescription attrCardId = PriteTra.Common.BaseObject.GetObjectDescription(doe.ExchageType.Value).Attributes.FirstOrDefault(a=> a.Name.Equals("CardID"));
                                                                        if (attrCardId != null && attrCardId != null)
                                                                        {
                                                                            PriteTra.Common.BaseObject objRef = PriteTra.Common.BaseObject.GetInstance(doe.ExchageType.Value, doe.ExchangeObjectID.Value);
                                                                            if (objRef != null)
                                                                            {   
                                                                                // Result must be a GUID string; if it is not,
                                                                                // Guid.Parse throws and the catch marks the record
                                                                                // as failed.
                                                                                objRef.SetAttribute(new StepString(attrCardId.Name), Guid.Parse(respContent.Result));
                                                                                procSave.Add(KernelUpdateProcess.Create(objRef));
                                                                                // State 1 marks the record as sent; it is saved in
                                                                                // the same batch as the updated source object.
                                                                                doe.SendState.Value = 1;
                                                                                procSave.Add(KernelUpdateProcess.Create(doe));
                                                                            }
                                                                            else
                                                                            {
                                                                                SaveError(procSave, doe, string.Format("Не найден объект для сохранения идентификатора обмена. Сервис вернул: {0}", doe.JsonResponse.Value));
                                                                            }
                                                                        }
                                                                        else
                                                                        {
                                                                            SaveError(procSave, doe, string.Format("Не найден аттрибут CardID для сохранения идентификатора обмена. Серис вернул: {0}", doe.JsonResponse.Value));
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        SaveError(procSave, doe, string.Format("Запрос выполнен с ошибкой: {0}", doe.JsonResponse.Value));
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    SaveError(procSave, doe, string.Format("Сервис вернул ошибку: {0}", doe.JsonResponse.Value));
                                                                }
                                                            }
                                                            else
                                                            {
                                                                SaveError(procSave, doe, "Нет ответа.");
                                                            }
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    SaveError(procSave, doe, "Не найден врач.");
                                                }
                                            }
                                            else
                                            {
                                                SaveError(procSave, doe, "Не найден врач.");
                                            }

                                        }
                                    }
                                    else
                                    {
                                        SaveError(procSave, doe, "Не найден идентификтор пациента.");
                                    }
                                    #endregion
                                }
                                catch (Exception ex)
                                {
                                    // Any exception for one record sets state 2 with the exception
                                    // message as the response text, logs it, and lets the loop
                                    // move on to the next record.
                                    doe.JsonResponse.Value = ex.Message;
                                    doe.SendState.Value = 2;
                                    procSave.Add(KernelUpdateProcess.Create(doe));
                                    TraceWrapper.WriteLine(ex.ToString(), nameof(ExchangeThread), LogLevel.Error);
                                }
                            }
                            // Runs every queued patient, source-object and record update at once;
                            // if this throws, the outer catch only logs it.
                            procSave.Run();
                        }
                        else
                        {
                            // Reached when no record in the batch has a patient ID or none has a
                            // post ID; every record is marked as failed.
                            var procError = new Process("BLANK_PROCESS");
                            foreach (DISPANSARY_OBSERVATION_EXCHANGE doe in resultExchange)
                            {
                                // The message depends only on the record's own patient ID: in a
                                // batch where every record has a patient but none has a post, each
                                // record gets "Не найден врач.".
                                SaveError(procError, doe, doe.PatientID.IsNull ? "Не найден идентификтор пациента." : "Не найден врач.");
                            }
                            procError.Run();
                        }
                    }
                    
                }
                catch (Exception ex)
                {
                    // Errors from the queries or from the final Run end up here; the pass still
                    // returns normally and the next pass starts after the timeout.
                    TraceWrapper.WriteLine(ex.ToString(), nameof(ExchangeThread), LogLevel.Error);
                }
                finally 
                {
                    SecurityManager.BypassSecurity = false;
                }

                // Each pass hands back a ten-minute timeout together with true, even after an
                // error.
                timeout = TimeSpan.FromMinutes(10);
                return true;
            }
            /// <summary>
            /// Puts the patient's bus identifier into the record URL in place of {patientGuid}. A
            /// patient that already has UniqueId needs no service call; otherwise the RLIS search
            /// supplies the identifier, which is saved on the patient. Every path that returns
            /// false queues the record with state 2.
            /// </summary>
            private bool SearchPatient(Process procSave, PATIENT pat, DISPANSARY_OBSERVATION_EXCHANGE doe)
            {
                if (pat.UniqueId.IsNull)
                {
                    AKUZ.Server.Services.RLIS.PatientObj patient = null;
                    // The RLIS search uses the record's LPU code and the settings component, so it
                    // picks the settings for that LPU.
                    if (RequestRLisProcessHandler.SearchPatient(doe.LpuCode.Value, pat, out patient, _lpuSettingsHolder))
                    {
                        if (patient != null && !string.IsNullOrEmpty(patient.guid))
                        {
                            // A newly found identifier is used only if the URL has the
                            // placeholder; otherwise the record fails and the patient's identifier
                            // is not stored.
                            if (doe.Url.Value.Contains("{patientGuid}"))
                            {
                                doe.Url.Value = doe.Url.Value.Replace("{patientGuid}", patient.guid);
                                // Storing the GUID on the shared patient object means later
                                // records for the same patient in this batch take the else branch
                                // and make no further RLIS call.
                                pat.UniqueId.Value = patient.guid;
                                procSave.Add(KernelUpdateProcess.Create(pat));
                                return true;
                            }
                            else 
                            {
                                SaveError(procSave, doe, "Не удалось получить идентификатор {patientGuid} в url.");
                            }
                            
                        }
                        else
                        {
                            SaveError(procSave, doe, "Не удалось найти идентификатор пациента.");
                        }
                    }
                    else
                    {
                        SaveError(procSave, doe, string.Format("При поиске пациента сервис вернул ошибку: Error{0} - {1}.", patient.ErrorCode, patient.ErrorText));
                    }
                }
                else
                {
                    // The URL is changed only in memory and is saved only when the record is later
                    // queued for update; for example "…/cards/{patientGuid}" becomes "…/cards/"
                    // followed by the stored GUID, and a URL without the placeholder is left as it
                    // is.
                    doe.Url.Value = doe.Url.Value.Replace("{patientGuid}", pat.UniqueId.Value);
                    return true;
                }
                return false;
            }
            /// <summary>
            /// Checks the post's doctor through the RLIS service; only the true or false result is
            /// used, and the returned doctor object is read only to build the error message.
            /// </summary>
            private bool SearchDoctor(Process procSave, AKUZ.Entities.POST post, DISPANSARY_OBSERVATION_EXCHANGE doe)
            {
                DocObject doctorObj = null;
                if (RequestRLisProcessHandler.SearchDoctor(doe.LpuCode.Value, post, out doctorObj, _lpuSettingsHolder))
                {
                    return true;
                }
                else
                {
                    SaveError(procSave, doe, string.Format("При поиске врача сервис вернул ошибку: Error{0} - {1}.", doctorObj.ErrorCode, doctorObj.ErrorText));
                }
                return false;
            }
            /// <summary>
            /// Marks a record as failed with state 2, the message as its response text, and queues
            /// its update in the given process; nothing is saved until that process runs.
            /// </summary>
            private void SaveError(Process procSave, DISPANSARY_OBSERVATION_EXCHANGE doe, string error) 
            {
                doe.JsonResponse.Value = error;
                doe.SendState.Value = 2;
                procSave.Add(KernelUpdateProcess.Create(doe));
            }

            /// <summary>
            /// Returns a token response for the record's LPU, taken from the holder's cache while
            /// it is still valid, or else obtained by a new login and then stored in the cache.
            /// Returns null after a failed login, with the record already marked as failed.
            /// </summary>
            private ResponseAuth PrepareAuth(Process procSave, DISPANSARY_OBSERVATION_EXCHANGE doe)
            {
                bool isNeedAuth = false;
                ResponseAuth respAuth = null;
                // попробуй забери авторизацию из холдера.
                if (holder.TryGetValue(doe.LpuCode.Value, out respAuth) && respAuth.result.validTo > LocalConfiguration.GetDateTime())
                {
                    // isNeedAuth becomes true when a cached entry exists and its validTo is later
                    // than the configured current time; in that case no new login is made.
                    isNeedAuth = true;
                }

                // Reached with no cached entry or with an expired one; respAuth then either holds
                // the expired entry or is null.
                if (!isNeedAuth)
                {
                    string error = null;
                    var result = Auth(doe.LpuCode.Value, out error);
                    if (result != null && result.isSuccess && result.result != null)
                    {
                        // An expired entry is overwritten through the indexer; when there was
                        // none, a new pair is added, since the key is not yet in the table.
                        if (respAuth != null)
                        {
                            respAuth = result;
                            holder.innerHashtable[doe.LpuCode.Value] = result;
                        }
                        else
                        {
                            respAuth = result;
                            ((ICollection<KeyValuePair<string, ResponseAuth>>)holder.innerHashtable).Add(new KeyValuePair<string, ResponseAuth>(doe.LpuCode.Value, result));
                        }
                    }
                    else 
                    {
                        // Returns null so the caller skips sending; the record is already queued
                        // with state 2 and the login error text.
                        SaveError(procSave, doe, "Не удалось авторизоваться. Ошибка: " + error);
                        return null;
                    }
                }
                return respAuth;
            }

            /// <summary>
            /// Logs in to the bus for one LPU by posting a JSON body with username and password,
            /// both read from that LPU's settings, and deserializes the reply into a ResponseAuth.
            /// </summary>
            private ResponseAuth Auth(string lpuCode, out string error) 
            {   
                // A missing base URL setting interpolates as an empty string, which leaves only
                // "/Auth.svc" as the address.
                string url = $"{GetParamSetting(lpuCode, "PkzdravUrl")}/Auth.svc";
                var data = DataObject.GetNewInstance("request");
                data.SetString("username", GetParamSetting(lpuCode, "AuthUsername"));
                data.SetString("password", GetParamSetting(lpuCode, "AuthPassword"));
                var mess = data.SerializeToJson();
                // The token argument is default (null), so Request adds no Authorization header to
                // the login call.
                return JsonConvert.DeserializeObject<ResponseAuth>(Request(mess, url, Method.Post, default, out error).Content);
            }
          
            /// <summary>
            /// Sends one JSON request and returns the raw response whatever its status; the out
            /// error text describes non-OK statuses, and callers decide success from StatusCode
            /// themselves.
            /// </summary>
            private RestResponse Request(object json, string url, Method method, string token, out string error)
            {
                error = string.Empty;
                var request = new RestRequest(string.Empty, method);
                // The JSON headers are always set, and the bearer header is added only when a
                // token is given.
                request.AddHeader("Content-Type", "application/json");
                request.AddHeader("Accept", "application/json");
                if (!string.IsNullOrEmpty(token))
                {
                    request.AddHeader("Authorization", string.Format("Bearer {0}", token));
                }
                if (json != null)
                {
                    request.AddJsonBody(json);
                }
                // The callback accepts a server certificate only when there are no SSL policy
                // errors.
                var clientOptions = new RestClientOptions(url);
                clientOptions.RemoteCertificateValidationCallback += (sender, certificate, chain, sslPolicyErrors) => sslPolicyErrors == SslPolicyErrors.None; // для https
                RestResponse response;
                // A new client is created and disposed for every call, so no connection state
                // carries over between requests.
                using (var client = new RestClient(clientOptions))
                {
                    response = client.Execute(request);
                }
                // Only OK leaves error empty; every other status produces a message, and a null
                // response leaves it as the empty string set above.
                if (response != null)
                {
                    switch (response.StatusCode)
                    {
                        case HttpStatusCode.OK:
                            break;
                        case HttpStatusCode.MovedPermanently:
                            // For redirect and bad-request statuses the detail comes from the
                            // transport exception if present, else from the response body, and is
                            // then wrapped in the fixed message.
                            if (response.ErrorException != null && response.ErrorException.Message != null)
                            {
                                error = response.ErrorException.Message;
                            }
                            else if (!string.IsNullOrEmpty(response.Content))
                            {
                                error = response.Content;
                            }
                            error = string.Format("Ошибка получения/отправки сообщений в сервис: {0}. Статус: Перенаправление на URL, который необходимо использовать для доступа к ресурсу. Адрес нового месторасположения указывается в поле Location в заголовке ответа сервера.", error);
                            break;
                        case HttpStatusCode.BadRequest:
                            if (response.ErrorException != null && response.ErrorException.Message != null)
                            {
                                error = response.ErrorException.Message;
                            }
                            else if (!string.IsNullOrEmpty(response.Content))
                            {
                                error = response.Content;
                            }
                            error = string.Format("Ошибка получения/отправки сообщений в сервис: {0}. Статус: Ошибка при выполнении операции", error);
                            break;
                        case HttpStatusCode.Forbidden:
                            error = "Ошибка получения/отправки сообщений в сервис: Недостаточно прав для осуществления операции";
                            break;
                        // Any status not listed above, including the code given for a failed
                        // connection, produces the connection-failure message with the status
                        // code.
                        default:
                            error = string.Format("Невозможно соединиться с удаленным сервером: {0}", response.StatusCode);
                            break;
                    }
                }
                return response;
            }

            /// <summary>
            /// Reads one named parameter from the LPU settings cached for the given code; returns
            /// null when the code has no settings or the parameter is absent.
            /// </summary>
            private string GetParamSetting(string code, string param)
            {
                LPU_SETTINGS val = null;
                if (!_lpuSettingsHolder.Get<LpuSettingsHolder>().TryGetValue(code, out val))
                {
                    return null;
                }
                // When several parameters have the same name, the first one in the settings
                // collection is used.
                return val.SettingsParameter.OfType<SETTINGS_PARAMETER>().Where(p => p.ParamName.Value == param).Select(p => p.ParamValue.Value).FirstOrDefault();
            }
        }

    }

    #endregion 


    #endregion
}
