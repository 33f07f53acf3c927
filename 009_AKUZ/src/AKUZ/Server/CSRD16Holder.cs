/*
 * Answers XML requests that arrive as a file-based "CSRD16Holder_Operation" process. It also keeps
 * a cache, keyed by LPU code, of branch codes whose data changed. Prepare reads the request from
 * the file in parameter p1 and passes it to Process, which dispatches on the request name to a
 * handler. Every non-error result, except those returned early by the patient handlers, then gets
 * an "updates" list built from the pending branch changes. Notify fills that cache after insert,
 * update and delete events on the watched entities, holding the writer lock. AddChanges reads and
 * empties the cache under an upgradeable read lock. Initialize must run before Process, because
 * the is_alive request reads one of the component handles it resolves.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Threading;
using VCLib.Common;
using VCLib.SDProcessing;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Threading;
using VCLib.Extensions.IO;
using VCLib.Extensions.Xml;
using VCLib.Extensions.BaseObject;
using Path = PriteTra.Expression.Path;
using PELVETEC.Server;

namespace AKUZ.Server
{
    internal partial class CSRD16Holder : PriteTra.Common.CachedDataHolder<string, Dictionary<string, object>>
    {
        private Locker<Guid> PatientLocker = new Locker<Guid>();

        /// <summary>
        /// Component handles filled once in Initialize from the provider; until then they are null,
        /// and the is_alive branch of Process dereferences the DORVEZO services one.
        /// </summary>
        private ComponentInfo _lpuSettingsHolder;
        private ComponentInfo _enumHolder;
        private ComponentInfo _workerHolidayHolder;
        private ComponentInfo _DORVEZOServicesHolder;
        private ComponentInfo _barcodeTemplateHolder;
        private ComponentInfo _exhangeMedicalInfoProcessHolder;
        /// <summary>
        /// Текущий инстанс секции
        /// </summary>
        public static CSRD16Holder CurrentHolder;

        #region Константы секции

        /// <summary>
        /// Serves both as the request name matched in Process and as the name of the result object
        /// built for it.
        /// </summary>
        public const string is_alive = "is_alive";

        /// <summary>
        /// Key looked up in the head process data by Notify; when any value is present there, the
        /// before-stage prefetch of branch and LPU codes is skipped.
        /// </summary>
        private const string branch_object = "branch_object";

        #endregion

        /// <summary>
        /// Конструктор
        /// </summary>
        public CSRD16Holder()
            : base()
        {
            Description = "";
            // Each construction overwrites the static reference, so the most recently created
            // instance is the one reachable through CurrentHolder.
            CurrentHolder = this;
        }

        /// <summary>
        /// Получение ключей секций, от которых зависит текущая секция при инициализации
        /// </summary>
        /// <returns>Список ключей</returns>
        public override IList<ComponentKey> GetReferences()
        {
            // Extends the base list instead of replacing it, so base dependencies stay in effect
            // alongside the LPU settings section.
            IList<ComponentKey> result = base.GetReferences();
            result.Add(LpuSettingsHolder.Key);
            return result;
        }

        /// <summary>
        /// Инициализация секции
        /// </summary>
        public override void Initialize(ComponentInfo info)
        {
            base.Initialize(info);
            // Resolves the components through the same provider that supplied this section's info;
            // the handles are stored for later use by request handlers.
            _lpuSettingsHolder = info.Provider.GetComponentInfo(LpuSettingsHolder.Key);
            _enumHolder = info.Provider.GetComponentInfo(PriteTra.Entities.BaseEnumHolder.Key);
            _workerHolidayHolder = info.Provider.GetComponentInfo(WorkerHolidayHolder.Key);
            _DORVEZOServicesHolder = info.Provider.GetComponentInfo(DORVEZOServicesHolder.Key);
            _barcodeTemplateHolder = info.Provider.GetComponentInfo(PHARM.Server.BarcodeTemplateHolder.Key);
            _exhangeMedicalInfoProcessHolder = info.Provider.GetComponentInfo(ExhangeMedicalInfoProcessHolder.Key);
        }

        /// <summary>
        /// Формирование списка ключей процессов, следящих за изменением объектов Базы Данных,
        /// которые тем или иным образом влияют на поведение компонента.
        /// </summary>
        /// <returns>Список ключей процессов, следящих за изменением объектов Базы Данных</returns>
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> prKeys = base.GetProcessKeys();
            // Registers the process name that Prepare checks; the second key part is null, so this
            // is not tied to a particular entity.
            prKeys.Add(new ProcessKey("CSRD16Holder_Operation", null));
            return prKeys;
        }

        public override void Prepare(VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
        {
            // Only this process name is handled here; any other process falls through to the base
            // implementation.
            if (process.Name == "CSRD16Holder_Operation")
            {
                // Parameter p1 must be a path to an existing file holding the request serialized
                // in XML version V1; File.ReadAllText throws if the file cannot be read.
                DataObject dataIn = DataObject.Deserialize(File.ReadAllText(process.GetParameterValue("p1") as string), DataObject.XmlVersion.V1);
                // Runs the full dispatch, including the appended "updates" list, and serializes
                // the reply with the same XML version as the request.
                string stringOut = DataObject.Serialize(Process(dataIn), DataObject.XmlVersion.V1);
                string pathTo = process.GetParameterValue("p2") as string;
                // With p2 present the reply is written to that file path, creating its directory
                // when needed; without p2 it is stored in the process output under this process.
                if (pathTo != null)
                {
                    if (!Directory.Exists(System.IO.Path.GetDirectoryName(pathTo)))
                    {
                        Directory.CreateDirectory(System.IO.Path.GetDirectoryName(pathTo));
                    }
                    File.WriteAllText(pathTo, stringOut);
                }
                else
                {
                    processOutput[process] = stringOut;
                }
                // Returning here keeps base.Prepare from also handling the operation process.
                return;
            }
            base.Prepare(process, processOutput);
        }

        /// <summary>
        /// Формирование списка ключей процессов NotifyProcessInfo,
        /// по которым производится подписка для получения всех запросов
        /// из базы данных (BaseObject).
        /// </summary>
        /// <returns>Список ключей процессов, по которым производится подписка</returns>
        public override List<ProcessKey> GetNotifyKeys()
        {
            // Starts from the base subscriptions and adds three keys per watched entity name, so N
            // entities give 3N extra notification keys.
            List<ProcessKey> npKeys = base.GetNotifyKeys();

            foreach (KeyValuePair<string, Path> entity in Entities)
            {
                npKeys.Add(new ProcessKey("KERNEL_INSERT", entity.Key));
                npKeys.Add(new ProcessKey("KERNEL_UPDATE", entity.Key));
                npKeys.Add(new ProcessKey("KERNEL_DELETE", entity.Key));
            }                       
            return npKeys;
        }

        /// <summary>
        /// Получение запроса из базы данных
        /// </summary>
        /// <param name="stage">Идентификатор стадии подписки</param>
        /// <param name="process">Процесс, инициировавший получение запроса</param>
        /// <param name="processOutput"></param>
        public override void Notify(NotifyStage stage, VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
        {
            // In the before stage the object is made to fetch, through the entity's path, the
            // branch code and the LPU main code. The after stage can then read branch.BranchCode
            // and branch.LpuMain.Code.
            if (stage == NotifyStage.Before)
            {
                if (process.GetHeadProcess().GetDataValue(branch_object) == null)
                {
                    BaseObject bo = process.Object as BaseObject;
                    // The indexer throws if the object's data name is not among the watched
                    // entities; only names from Entities are subscribed in GetNotifyKeys.
                    Path path = Entities[bo.DataName];
                    // Assigning a fresh collection discards any fetch attributes set earlier on
                    // this object before the two branch paths are added.
                    bo.FetchAttributes = new PathsCollection();
                    PathsCollection coll = bo.FetchAttributes.GetCollection(path);
                    coll.Add(BRANCH.siaBranchCode);
                    coll.Add(new Path(BRANCH.sipLpuMain, LPU_MAIN.siaCode));
                    bo.Fetch(false);
                }
            }
            else if (stage == NotifyStage.After)
            {
                // The after stage gathers every branch the changed object belongs to, then records
                // each one in the shared cache.
                BaseObject bo = process.Object as BaseObject;
                Path path = Entities[bo.DataName];
                List<object> objects = new List<object>();
                switch (bo.DataName)
                {
                    case "AKUZ.WORKER":
                        // A worker contributes one branch per post, so a worker with three posts
                        // in one branch adds that branch three times; duplicates are dropped later
                        // by the ContainsKey check.
                        foreach (RESOURCE res in (bo as WORKER).Posts)
                            objects.Add(res.Division.Branch);
                        break;

                    case "AKUZ.WORKER_HOLIDAY":
                        WORKER_HOLIDAY workerHoliday = (WORKER_HOLIDAY)bo;
                        // A holiday with no resource adds nothing, so such a change leaves the
                        // cache untouched.
                        if (workerHoliday.Resource == null)
                            break;
                        objects.Add(workerHoliday.Resource.Division.Branch);
                        break;

                    default:
                        // For other entities the attribute at the entity's path is taken as is;
                        // anything that is not a BRANCH, including null, is skipped by the type
                        // test below.
                        objects.Add(bo.GetAttribute(path));
                        break;
                }
                process.GetHeadProcess();
                // The writer lock is needed because innerHashtable is also read and cleared by
                // AddChanges on request threads.
                AcquireWriterLock();
                try
                {
                    foreach (object obj in objects)
                    {
                        if (obj is BRANCH)
                        {
                            Dictionary<string, object> dic;
                            BRANCH branch = obj as BRANCH;
                            // The cache has two levels: LPU code, then the set of branch codes.
                            // For example, changes in branches "01" and "02" of LPU "123" leave
                            // {"123": {"01": null, "02": null}}.
                            if (!innerHashtable.TryGetValue(branch.LpuMain.Code.Value, out dic))
                            {
                                dic = new Dictionary<string, object>();
                                innerHashtable.Add(branch.LpuMain.Code.Value, dic);
                            }
                            // Only the key matters, the value is always null, so a branch reported
                            // many times is stored once.
                            if (!dic.ContainsKey(branch.BranchCode.Value))
                                dic.Add(branch.BranchCode.Value, null);
                        }
                    }

                }
                finally
                {
                    ReleaseWriterLock();
                }
            }
        }


        #region Реализация CachedDataHolder

        /// <summary>
        /// Appends the pending LPU and branch codes to a response and, outside debug mode, empties
        /// the cache, so each change is reported in a single response.
        /// </summary>
        private void AddChanges(DataObject dataObject, bool forDebug)
        {
            // Takes the upgradeable read lock first, so the common case of an empty cache never
            // needs the writer lock.
            EnterUpgradeableReadLock();
            try
            {
                if (innerHashtable.Count > 0)
                {
                    LockCookie cooky = UpgradeToWriterLock();
                    try
                    {
                        // The count is checked again after upgrading, in case another caller
                        // drained the table between the first check and getting the writer lock.
                        if (innerHashtable.Count > 0)
                        {
                            // Resulting shape: updates, then one lpu element per LPU code, each
                            // with a branches list holding one branch element per branch code.
                            DataObjectList lpuList = dataObject.SetList("updates");
                            foreach (var lpu in innerHashtable)
                            {
                                DataObject lpuDataObject = lpuList.Add("lpu");
                                lpuDataObject.SetString("code", lpu.Key);
                                DataObjectList branchList = lpuDataObject.SetList("branches");
                                foreach (var branch in lpu.Value)
                                {
                                    DataObject branchDataObject = branchList.Add("branch");
                                    branchDataObject.SetString("code", branch.Key);
                                }
                                // In debug mode the changes are reported but kept, so the next
                                // non-debug request reports them again.
                                if (!forDebug)
                                    lpu.Value.Clear();
                            }
                            // Clearing the outer table only after the loop avoids changing it
                            // while it is being enumerated; the inner sets were already emptied
                            // one by one.
                            if (!forDebug)
                                innerHashtable.Clear();
                        }
                    }
                    finally
                    {
                        // Returns to the upgradeable read state held before the upgrade, which the
                        // outer finally then releases.
                        DowngradeFromWriterLock(ref cooky);
                    }
                }
            }
            finally
            {
                ExitUpgradeableReadLock();
            }
        }
        #endregion

        internal DataObject Process(DataObject processObject)
        {
            DataObject result;
            // Only the presence of a "debug" element matters. It makes unknown-name errors carry
            // the full request text and stops AddChanges from clearing the pending changes.
            bool forDebug = processObject.Contains("debug");
            string debugMsg = string.Empty;
            switch (processObject.Name)
            {
                case is_alive:
                    result = DataObject.GetNewInstance(is_alive);
                    result.SetString("version", PriteTra.Server.LoginHandler.ServerVersion);
                    // A SortedList orders services by key, so the output order does not depend on
                    // the holder's enumeration order; Add throws if the same key comes twice.
                    SortedList<string, bool> services = new SortedList<string, bool>();
                    foreach (KeyValuePair<string, DORVEZO_SERVICES> pair in _DORVEZOServicesHolder.Get<DORVEZOServicesHolder>().GetPairs())
                    {
                        services.Add(pair.Key, pair.Value.Status.Value);
                    }
                    List<string> pairs = new List<string>();
                    foreach (KeyValuePair<string, bool> pair in services)
                    {
                        pairs.Add(pair.Key);
                        pairs.Add(pair.Value ? "1" : "0");
                    }
                    // Keys and flags alternate, separated by semicolons. For example, service A
                    // enabled and B disabled give "A;1;B;0"; with no services the value is an
                    // empty string.
                    string servicesValue = string.Join(";", pairs.ToArray());
                    result.SetString("services", servicesValue);
                    break;
                case "get_plan_schedule":
                    result = getPlanSchedule(processObject);
                    break;

                case "get_plan_schedule2":
                    result = getPlanSchedule2(processObject);
                    break;

                case "get_plan_schedule_direction":
                    result = getPlanScheduleDirection(processObject);
                    break;

                case "get_work_as_plan_schedule":
                    result = getWorkAsPlanSchedule(processObject);
                    break;

                case "get_work_schedule2":
                    result = getWorkSchedule2(processObject);
                    break;

                case "get_info_for_waiting_list":
                    result = getInfoForWaitingList(processObject);
                    break;

                case "record_waiting_list":
                    result = recordWaitingList(processObject);
                    break;

                case "del_waiting_list":
                    result = delWaitingList(processObject);
                    break;

                // Both request names are served by one handler and get the same response.
                case "get_tickets":
                case "get_tickets2":
                    result = getTickets(processObject);
                    break;

                case "get_request_schedule":
                    result = getRequestSchedule(processObject);
                    break;

                case "record_person":
                    result = recordPerson(processObject);
                    break;

                case "record_person2":
                    result = recordPerson2(processObject);
                    break;

                case "record_info":
                    result = recordInfo(processObject);
                    break;

                case "multiple_entry_record":
                    result = multipleEntryRecord(processObject);
                    break;

                case "get_person_entries":
                    result = getPersonEntries(processObject);
                    break;

                case "get_person_entries2":
                    result = getPersonEntries2(processObject);
                    break;

                case "get_person_entries21":
                    result = getPersonEntries21(processObject);
                    break;

                case "get_route_to_doctor_inspection":
                    result = getRouteToDoctorInspection(processObject);
                    break;

                case "get_person_ambulance_events":
                    result = getPersonAmbulanceEvents(processObject);
                    break;

                case "get_person_entrie":
                    result = getPersonEntrie(processObject);
                    break;

                case "delete_record":
                    result = deleteRecord(processObject);
                    break;

                case "delete_event":
                    result = deleteEvent(processObject);
                    break;

                case "check_person":
                    result = checkPerson(processObject);
                    break;

                case "check_person_adress":
                    result = checkPersonAdress(processObject);
                    break;

                // These two return immediately, so their responses never carry the "updates" list
                // and leave pending changes queued.
                case "get_patient":
                    return getPatient(processObject);

                case "new_patient":
                    return newPatient(processObject);

                case "get_patient_attachments":
                    result = getPatientAttachments(processObject);
                    break;
                    
                case "get_patient_attachments2":
                    result = getPatientAttachments2(processObject);
                    break;

                case "getPatientsID":
                    result = getPatientsID(processObject);
                    break;

                case "request_create_card":
                    result = requestCreateCard(processObject);
                    break;

                case "getPatientsIDReg":
                    result = getPatientsIDReg(processObject);
                    break;

                case "get_states":
                    result = getStatesAddresses(processObject);
                    break;

                case "get_state":
                    result = getOneState(processObject);
                    break;

                case "get_workers":
                    result = getWorkersInfo(processObject);
                    break;

                case "get_kladr_record":
                    result = getKLADRrecord(processObject);
                    break;

                case "get_services":
                    result = getMedServices(processObject);
                    break;

				case "get_structured_bed":
                    result = getStructuredBed(processObject);
                    break;

                case "set_dorvezo_service_status":
                    result = setDORVEZOServiceStatus(processObject);
                    break;

                case "set_pass_clinical_examination":
                    result = setPassClinicalExamination(processObject);
                    break;

                case "set_renouncement_clinical_examination":
                    result = setRenouncementClinicalExamination(processObject);
                    break;

                case "set_ticket_clinical_examination":
                    result = setTicketClinicalExamination(processObject);
                    break;

                case "get_direction_on_clinical_examination":
                    result = getDirectionOnClinicalExamination(processObject);
                    break;

                case "get_day_tickets_clinical_examination":
                    result = getDayTicketsClinicalExamination(processObject);
                    break;

                case "get_delete_tickets_clinical_examination":
                    result = getDeleteTicketsClinicalExamination(processObject);
                    break;

                case "get_tickets_clinical_examination":
                    result = getTicketsClinicalExamination(processObject);
                    break;

                case "get_diagnostics_result":
                    result = getDiagnosticsResult(processObject);
                    break;

                case "get_doctor_visit_notify":
                    result = getDoctorVisitNotify(processObject);
                    break;

                case "get_doctor_visit_notify2":
                    result = getDoctorVisitNotify2(processObject);
                    break;

                case "get_person_homevisits":
                    result = getPersonHomeVisits(processObject);
                    break;

                case "cancel_sick_call":
                    result = cancelSickCall(processObject);
                    break;

                case "get_states_for_sick_call":
                    result = getStates(processObject);
                    break;

                case "create_new_sick_call":
                    result = createNewSickCall(processObject);
                    break;

                case "create_sick_call":
                    result = createSickCall(processObject);
                    break;
                    
                case "check_patients_for_sick_call_creation":
                    result = checkPatientsForSickCall(processObject);
                    break;

                case "get_patient_active_records_count":
                    result = getPatientActiveRecordsCount(processObject);
                    break;

                case "get_visit_info":
                    result = getVisitInfo(processObject);
                    break;

                case "VaccinationsFromAllLpu":
                    result = ExhangeMedicalInfoProcessHolder.GetVaccinationsOnThisLpu(processObject);
                    break;
                case "get_info_telemedicine":
                    result = getInfoTelemedicine(processObject);
                    break;

                case "get_recipe_list":
                    result = getRecipeList(processObject);
                    break;

                default:
                    // The debug text names the bad method and includes the serialized request; the
                    // normal text is a short code built from the request name.
                    if (forDebug)
                        debugMsg = string.Format("В запросе указано неверное имя метода {0}.\r\n{1}.", processObject.Name, DataObject.Serialize(processObject, DataObject.XmlVersion.V1));
                    else
                        debugMsg = string.Format("NotExistingOperation_{0}", processObject.Name);
                    TraceWrapper.WriteLine(debugMsg, "csr_d16", VCLib.Common.Logging.LogLevel.Error);
                    // Unknown names produce an error object with code 200 rather than an
                    // exception, so the caller always receives a reply.
                    result = Services.MsgService.GetErrorDataObject(debugMsg, 200);
                    break;
            }
            // Error results skip AddChanges, so pending branch changes stay queued for the next
            // successful response.
            if (result.Name != "error")
                AddChanges(result, forDebug);
            return result;
        }

        /// <summary>
        /// Cancels a home sick call: it finds the call by id among those not yet cancelled, then
        /// saves a cancel record linked to it with the given reason, the cancelling person and the
        /// current local time. It returns result 0 on success.
        /// </summary>
        private static DataObject cancelSickCall(DataObject processObject)
        {
            DataObject result = DataObject.GetNewInstance(processObject.Name + "_result");

            Guid sickCallId = processObject.GetGuid("sickCallId");
            string reason = processObject.GetString("reason");
            string cancelPerson = processObject.GetString("cancelPerson");

            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(SICK_CALL_BASE.siaSickCallBaseID, new ConstOperand(sickCallId)));
            // Requiring an empty cancel link means an already cancelled call matches nothing and
            // yields the "not found" error, the same as an unknown id.
            criteria.Add(new Criterion(SICK_CALL_BASE.silSickCallCancel, new ConstOperand(null)));
            Query query = new Query(SICK_CALL_BASE._Entity)
            {
                Condition = criteria
            };
            query.ReturnAttributes.Add(SICK_CALL_BASE.silSickCallCancel);
            QueryResult qResult = query.Run();
            if (qResult.Count == 0)
                return Services.MsgService.GetErrorDataObject("Не найден вызов на дом.", 200);
            SICK_CALL_BASE sickCallBase = qResult[0] as SICK_CALL_BASE;

            // The cancel record is created through BaseObject.GetInstance for its entity, and then
            // the type of reason, reason text, link, date and person are filled in before it is
            // saved.
            SICK_CALL_CANCEL cancel = BaseObject.GetInstance(SICK_CALL_CANCEL._Entity, true) as SICK_CALL_CANCEL;
            cancel.TypeDeleteReason.Value = 1;
            cancel.Reason.Value = reason;
            // The sick call is taken through GetTheSame with the cancel's Apartment, so the link
            // points to an object in the same apartment as the new record.
            cancel.SickCallBase = sickCallBase.GetTheSame(cancel.Apartment);
            cancel.CancelDate.Value = LocalConfiguration.GetDateTime();
            cancel.CancelPerson.Value = cancelPerson;
            cancel.Save();

            result.SetInt("result", 0);

            return result;
        }

        /// <summary>
        /// Takes semicolon-separated patient GUIDs and finds registrations suitable for a sick
        /// call. Adults qualify with profile 1 and patients under 18 with profile 2, and each
        /// registration must have a state. regStatus is 1 when none qualify, otherwise 0 with a
        /// list of matches.
        /// </summary>
        private static DataObject checkPatientsForSickCall(DataObject processObject)
        {
            // Empty segments are dropped, so "a;;b;" yields two ids; a segment that is not a valid
            // GUID makes the Guid constructor throw.
            Guid[] patientIDs =
                processObject.GetString("patient_ids")
                    .Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(x => new Guid(x)).ToArray();
            if (patientIDs.Length == 0)
                return Services.MsgService.GetErrorDataObject("Неверный аргумент (patient_ids).", 200);

            DataObject result = DataObject.GetNewInstance(processObject.Name + "_result");
            // One query fetches all the listed patients at once using the In operator; ids with no
            // matching patient simply produce no rows.
            var queryById = new Query(PATIENT._Entity,
                new Criterion(PATIENT.siaPatientID, new ConstOperand(patientIDs),
                    CriterionOperator.In));
            // The return attributes preload birthday, registrations with profile, state, LPU code
            // and names, branch names and the real address, so the loop below reads them from the
            // result.
            queryById.ReturnAttributes.Add(PATIENT.siaBirthday);
            queryById.ReturnAttributes.Add(new Path(PATIENT.sipRegistration,
                REGISTRATION.sipState,
                Step.All));
            queryById.ReturnAttributes.Add(new Path(PATIENT.sipRegistration,
                    REGISTRATION.sipState,
                    STATE.sipDivision,
                    DIVISION.sipBranch,
                    BRANCH.sipLpuMain,
                    LPU_MAIN.silLpuSettings,
                    LPU_SETTINGS.siaRegionCode));
            queryById.ReturnAttributes.Add(new Path(PATIENT.sipRegistration,
                REGISTRATION.sichStatus));

            queryById.ReturnAttributes.Add(new Path(PATIENT.sicRegistrations,
                REGISTRATION.sichProfile));
            queryById.ReturnAttributes.Add(new Path(PATIENT.sicRegistrations,
                REGISTRATION.siaRegistrationDate));
            queryById.ReturnAttributes.Add(new Path(PATIENT.sicRegistrations,
                REGISTRATION.sichAttachmentStatus));
            queryById.ReturnAttributes.Add(new Path(PATIENT.sicRegistrations,
                REGISTRATION.sichCause));
            queryById.ReturnAttributes.Add(new Path(PATIENT.sicRegistrations,
                REGISTRATION.sipState,
                Step.All));
            queryById.ReturnAttributes.Add(new Path(PATIENT.sicRegistrations,
                REGISTRATION.sipState,
                STATE.sipLpuMain,
                LPU_MAIN.siaCode));
            queryById.ReturnAttributes.Add(new Path(PATIENT.sicRegistrations,
                REGISTRATION.sipState,
                STATE.sipLpuMain,
                BaseObject.SSDisplayName));
            queryById.ReturnAttributes.Add(new Path(PATIENT.sicRegistrations,
                REGISTRATION.sipState,
                STATE.sipDivision,
                DIVISION.sipBranch,
                BaseObject.SSDisplayName));
            queryById.ReturnAttributes.Add(new Path(PATIENT.sipAddressReal,
                    BaseObject.SSDisplayName));

            QueryResult idAttr = queryById.Run();

            Dictionary<PATIENT, List<REGISTRATION>> regsForSickCall = new Dictionary<PATIENT, List<REGISTRATION>>();
            // Age counts whole years of elapsed time by adding the span since birth to the first
            // day of year 1. For example, 364 days stays in year 1, giving age 0, and 365 days
            // reaches year 2, giving age 1.
            DateTime dtBase = new DateTime(1, 1, 1);
            foreach (PATIENT patient in idAttr)
            {
                int age = (dtBase + (DateTime.Now - patient.Birthday.Value)).Year - 1;
                // Registrations are read through the cRegistrations step, and OfType keeps only
                // REGISTRATION objects.
                var registrations = ((IEnumerable<BaseObject>)((BaseObject)patient).GetAttribute(new StepString("cRegistrations"))).OfType<REGISTRATION>();
                foreach (REGISTRATION op in registrations)
                {
                    // A registration without a state is skipped, and profile values other than 1
                    // and 2 never qualify at any age.
                    if (op.State != null
                        && ((age >= 18 && op.Profile.Value == 1) || (age < 18 && op.Profile.Value == 2)))
                    {
                        // Patients with no qualifying registration never get an entry, so an empty
                        // dictionary means no suitable registration in any listed patient.
                        if(!regsForSickCall.ContainsKey(patient))
                            regsForSickCall.Add(patient, new List<REGISTRATION>());
                        regsForSickCall[patient].Add(op);
                    }
                }
            }
            
            
            if (regsForSickCall.Count == 0)
                result.SetInt("regStatus", 1);
            else
            {
                result.SetInt("regStatus", 0);
                DataObjectList regs = result.SetList("registrations");
                foreach (PATIENT patient in regsForSickCall.Keys)
                {
                    foreach (REGISTRATION reg in regsForSickCall[patient])
                    {
                        DataObject regNode = regs.Add("reg");
                        // A patient without a real address gets an empty string rather than a
                        // missing field.
                        regNode.SetString("patientAddress", patient.AddressReal == null ? string.Empty : ((BaseObject)patient.AddressReal).DisplayName);
                        regNode.SetGuid("patientId", patient.PatientID.Value);
                        regNode.SetString("state", ((BaseObject)(reg.State)).DisplayName);
                        regNode.SetString("lpuCode", reg.State.LpuMain.Code.Value);
                        // The LPU name is "LPU (branch)". For example, an LPU named "City Clinic"
                        // with branch "North" gives "City Clinic (North)"; the bracket part is
                        // left out when the state has no division or the division has no branch.
                        regNode.SetString("lpuName", string.Format("{0}{1}", ((BaseObject)(reg.State.LpuMain)).DisplayName, reg.State.Division == null || reg.State.Division.Branch == null ? string.Empty : string.Format(" ({0})", ((BaseObject)(reg.State.Division.Branch)).DisplayName)));
                    }
                }
            }
            // result is 0 both when matches exist and when none do; the outcome is carried by
            // regStatus.
            result.SetInt("result", 0);

            return result;
        }


        /// <summary>
        /// Writes street code, street name and house number, and adds block and flat numbers only
        /// when they are set, so those elements are absent rather than empty.
        /// </summary>
        private static void FillPatientAddressToDataObject(PATIENT_ADDRESS patientAddress,
            DataObject dataObject)
        {
            dataObject.SetString("streetCode", patientAddress.Street.Code.Value);
            dataObject.SetString("streetName", patientAddress.Street.Name.Value);
            dataObject.SetString("houseNum", patientAddress.House.Value);
            if (!patientAddress.Block.IsNull)
                dataObject.SetString("blockNum", patientAddress.Block.Value);
            if (!patientAddress.Flat.IsNull)
                dataObject.SetString("flatNum", patientAddress.Flat.Value);
        }

        /// <summary>
        /// Returns false when either address is null, even if both are null. Identical address ids
        /// match at once. Otherwise street code, house, block and flat are compared in turn, and a
        /// field matches only when both sides are null or both are set and equal.
        /// </summary>
        private static bool IsEqualPatientAddresses(PATIENT_ADDRESS address1, PATIENT_ADDRESS address2)
        {
            if (address1 == null || address2 == null)
                return false;
            if (address1.AddressID.Value.Equals(address2.AddressID.Value))
                return true;
            // Starts as true only when both streets are missing; if just one is missing it stays
            // false and the method returns false.
            bool result = address1.Street == null && address2.Street == null;
            if (address1.Street != null && address2.Street != null)
                result = address1.Street.Code.Value.Equals(address2.Street.Code.Value);
            if (!result)
                return false;
            // The same rule applies to the house, and below to the block and flat. For example,
            // house "5" against a missing house fails, while two missing blocks pass.
            result = address1.House.IsNull && address2.House.IsNull;
            if (!address1.House.IsNull && !address2.House.IsNull)
                result = address1.House.Value.Equals(address2.House.Value);
            if (!result)
                return false;
            result = address1.Block.IsNull && address2.Block.IsNull;
            if (!address1.Block.IsNull && !address2.Block.IsNull)
                result = address1.Block.Value.Equals(address2.Block.Value);
            if (!result)
                return false;
            result = address1.Flat.IsNull && address2.Flat.IsNull;
            if (!address1.Flat.IsNull && !address2.Flat.IsNull)
                result = address1.Flat.Value.Equals(address2.Flat.Value);
            return result;
        }
                
    }
}
