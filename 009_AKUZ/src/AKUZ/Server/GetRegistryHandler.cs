/*
 * Serves six named processes for an appointment-schedule registry. It builds REGISTRY objects that
 * group work schedules by speciality, medical service or staff state, and it returns schedule
 * items and their tickets as serialized DataObject trees. Initialize must run first, because it
 * resolves the two component holders that later calls use. Prepare reads the process name and the
 * RegistryData request, dispatches to a private builder and stores the result in ProcessOutput
 * under that process. Registries for a code found in the local settings are built from database
 * queries; others are fetched from a remote server by that code. Schedule item requests make the
 * same local-or-remote choice.
 */
using AKUZ.Common;
using AKUZ.Entities;
using PELVETEC.Processes;
using PriteTra.Common;
using PriteTra.Expression;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using VCLib.Common;
using VCLib.SDProcessing;

namespace AKUZ.Server {
    /// <summary>
    /// Each override below first calls the base version and then extends its result, so base
    /// references, keys and initialization are kept.
    /// </summary>
    internal class GetRegistryHandler : BaseHandler {

        /// <summary>
        /// Resolved in Initialize from the component provider; GetRegistry asks it whether a code
        /// belongs to the local settings. It stays null until Initialize has run.
        /// </summary>
        private ComponentInfo _lpuSettingsHolder;
        /// <summary>
        /// Resolved in Initialize; its holder forwards a DataObject query to the server of a given
        /// code, and GetWorkScheduleItems and GetRemoteServerRegistry both use it.
        /// </summary>
        private ComponentInfo _remoteLpuProcessHolder;

        /// <summary>
        /// Adds the LpuSettingsHolder key to the list returned by the base, modifying that list in
        /// place and handing it back.
        /// </summary>
        public override IList<ComponentKey> GetReferences() {
            IList<ComponentKey> list = base.GetReferences();
            list.Add(LpuSettingsHolder.Key);
            return list;
        }

        override public void Initialize(ComponentInfo info) {
            base.Initialize(info);
            // Both holders are looked up by key once here and cached, so Prepare and the builders
            // reach them without going back to the provider.
            _lpuSettingsHolder = info.Provider.GetComponentInfo(LpuSettingsHolder.Key);
            _remoteLpuProcessHolder = info.Provider.GetComponentInfo(RemoteLpuProcessHolder.Key);
        }

        /// <summary>
        /// Each name added here has a matching case in Prepare. A key added without a case makes
        /// Prepare store null for that process, because the switch falls through to the final store
        /// with registry still null.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys() {
            List<ProcessKey> keys = base.GetProcessKeys();
            keys.Add(new ProcessKey("GetRegistryProcess"));
            keys.Add(new ProcessKey("GetLpuRegistryProcess"));
            keys.Add(new ProcessKey("GetRemoteServerRegistryProcess"));
            keys.Add(new ProcessKey("GetWorkScheduleItemsProcess"));
            keys.Add(new ProcessKey("GetResourceWorkScheduleItems"));
            keys.Add(new ProcessKey("GetWorkScheduleItemTicketsProcess"));
            return keys;
        }

        /// <summary>
        /// Dispatches on process.Name. The three registry processes leave their REGISTRY in the
        /// local variable and fall through to the final store, where it may be null. The three
        /// schedule processes serialize their DataObject, store it and return at once.
        /// </summary>
        override public void Prepare(Process process, ProcessOutput processOutput) {
            // The request object is optional: a process whose Object is not RegistryData yields
            // null here. The LpuCode check aborts the process when a RegistryData arrives without
            // a code.
            RegistryData regData = process.Object as RegistryData;
            if (regData != null && regData.LpuCode == null) {
                process.Abort("Не указан Код МО");
            }

            REGISTRY registry = null;
            switch (process.Name) {
                case "GetRegistryProcess":
                    registry = GetRegistry(process, processOutput, regData);
                    break;
                case "GetLpuRegistryProcess":
                    registry = GetLpuRegistry(process, processOutput, regData);
                    break;
                case "GetRemoteServerRegistryProcess":
                    registry = GetRemoteServerRegistry(process, processOutput, regData);
                    break;
                case "GetWorkScheduleItemsProcess": {
                        // Parameters are unboxed with direct casts, so WeekID and ResourceGroupID
                        // must be strings or null, ResourceID a boxed int and IsNewPolyclinic a
                        // boxed bool. Date is read with as, so a missing value or one of another
                        // type becomes null.
                        DataObject wsiList = GetWorkScheduleItems(
                            regData,
                            (string)process.GetParameterValue("WeekID"),
                            (string)process.GetParameterValue("ResourceGroupID"),
                            (int)process.GetParameterValue("ResourceID"),
                            (bool)process.GetParameterValue("IsNewPolyclinic"),
                            process.GetParameterValue("Date") as DateTime?);
                        processOutput[process] = DataObject.Serialize(wsiList);
                        return;
                    }
                case "GetResourceWorkScheduleItems": {
                        // Here ResourceID is read as a string, not as the int that
                        // GetWorkScheduleItemsProcess expects, and the ticket type is an optional
                        // int.
                        DataObject wsiList = GetResourceWorkScheduleItems(
                            (string)process.GetParameterValue("ResourceID"),
                            (int?)process.GetParameter("ParamTicketType"));
                        processOutput[process] = DataObject.Serialize(wsiList);
                        return;
                    }
                case "GetWorkScheduleItemTicketsProcess": {
                        // The WeekID parameter is parsed as the Guid of one work schedule item.
                        // Guid.Parse throws FormatException for text that is not a Guid and
                        // ArgumentNullException for null.
                        DataObject wsi = GetWorkScheduleItemTickets(
                            Guid.Parse((string)process.GetParameterValue("WeekID")),
                            (bool)process.GetParameterValue("ParamSecondaryTickets"),
                            (int)process.GetParameterValue("entryPlace"));
                        processOutput[process] = DataObject.Serialize(wsi);
                        return;
                    }
            }

            // Reached only by the three registry cases and by names that match no case; for those
            // names null is stored.
            processOutput[process] = registry;
        }

        /// <summary>
        /// Builds a request DataObject named GetWorkScheduleItems from the registry data and the
        /// call arguments. It then either processes the request on this server or forwards it to
        /// the server of regData.LpuCode, and returns the reply unchanged. PostID, DivisionID,
        /// Date, MedicalServiceID, Services and TicketType are written only when present, so a
        /// reader of the request sees them only when set.
        /// </summary>
        private DataObject GetWorkScheduleItems(RegistryData regData, string workScheduleID, string resourceGroupID, int resourceID, bool IsNewPolyclinic = false, DateTime? date = null) {
            DataObject requestData = DataObject.GetNewInstance("GetWorkScheduleItems");
            requestData.SetString("lpu_code", regData.LpuCode);
            requestData.SetInt("ResourceID", resourceID);
            requestData.SetString("ResourceGroupID", resourceGroupID);
            requestData.SetString("WeekID", workScheduleID);
            requestData.SetBool("IsNewPolyclinic", IsNewPolyclinic);
            // Mode is sent as its int value, the same number that a registry stores in RegMode.
            requestData.SetInt("RegMode", (int)regData.Mode);
            if (regData.PostID != null) {
                requestData.SetString("PostID", regData.PostID);
            }
            if (regData.DivisionID != null) {
                requestData.SetString("DivisionID", regData.DivisionID);
            }
            if (date != null) {
                requestData.SetDateTime("Date", date.Value);
            }
            // Payment type, channel, entry kind, the user's organisation and branch codes, and the
            // entry place are always sent, whatever their values.
            requestData.SetInt("PayType", regData.PayType);
            requestData.SetInt("Channel", regData.Channel);
            requestData.SetInt("EntryKind", regData.EntryKind);
            requestData.SetString("UserLpuCode", regData.UserLpuCode);
            requestData.SetString("UserBranchCode", regData.UserBranchCode);
            requestData.SetInt("EntryPlace", regData.EntryPlace);
            // MedicalServiceID is sent only on the ByAssignment route, even when it is set for
            // other routes.
            if (regData.EntryRoute == RegistryData.RouteType.ByAssignment) {
                requestData.SetString("MedicalServiceID", regData.MedicalServiceID);
            }
            // Each selected speciality or medical service becomes one Service child carrying its
            // ID, code, name, type and a resource list.
            if (regData.SpecMedServices != null && regData.SpecMedServices.Count > 0) {
                DataObjectList services = requestData.SetList("Services");
                foreach (RegistryData.SpecialityMedService service in regData.SpecMedServices) {
                    DataObject d = services.Add("Service");
                    d.SetGuid("ID", service.ID);
                    d.SetString("Code", service.Code);
                    d.SetString("Name", service.Name);
                    d.SetInt("Type", service.Type);
                    // Resource IDs are joined with a trailing separator: ResourceIDs {12, 40} give
                    // "12;40;", and an empty list gives an empty string.
                    StringBuilder b = new StringBuilder();
                    foreach (int r in service.ResourceIDs) {
                        b.Append(r);
                        b.Append(";");
                    }
                    d.SetString("Resources", b.ToString());
                }
            }
            // At most one TicketType is sent, chosen in this order: teleconsultation, then
            // dispanserisation, then the first service of type Surgery. When none applies, the
            // field is left out.
            if (regData.IsTeleconsultation) {
                requestData.SetInt("TicketType", TICKET._TicketType._8);
            }
            else if (regData.IsDispanserisation) {
                requestData.SetInt("TicketType", TICKET._TicketType._9);
            }
            else if (regData.SpecMedServices != null && regData.SpecMedServices.Count > 0) {
                foreach (RegistryData.SpecialityMedService service in regData.SpecMedServices) {
                    if (service.Type == (int)RegistryData.SpecMedServiceType.Surgery) {
                        requestData.SetInt("TicketType", TICKET._TicketType._6);
                        break;
                    }
                }
            }
            // Local handling is taken when this server's own LpuMain has the requested code and
            // EntryKind is not 2. Any other code, or EntryKind 2, goes through the remote holder
            // keyed by LpuCode.
            LPU_MAIN lpuMain = LocalConfiguration.LpuMain;
            if (lpuMain != null && lpuMain.Code.Value == regData.LpuCode && regData.EntryKind != 2) {
                return RemoteLPUProcessHandler.Process(requestData);
            }
            return
                _remoteLpuProcessHolder.Get<RemoteLpuProcessHolder>().ProcessQuery(
                    regData.LpuCode,
                    requestData);
        }

        /// <summary>
        /// Chooses where the registry comes from. A code present in the local settings is handled
        /// by GetLpuRegistryProcess.Run; any other code is handled by
        /// GetRemoteServerRegistryProcess.Run.
        /// </summary>
        private REGISTRY GetRegistry(Process process, ProcessOutput processOutput, RegistryData regData) {
            if (_lpuSettingsHolder.Get<LpuSettingsHolder>().Contains(regData.LpuCode)) {
                return GetLpuRegistryProcess.Run(regData);
            }
            return GetRemoteServerRegistryProcess.Run(regData);
        }

        /// <summary>
        /// Обработка запроса
        /// </summary>
        /// <param name="process">Текущий процесс</param>
        /// <param name="processOutput">Объект, содержащий все результаты выполнения процессов</param>
        private REGISTRY GetLpuRegistry(Process process, ProcessOutput processOutput, RegistryData regData) {
            // Only the Spec and State modes produce a registry. Any other mode returns null, which
            // Prepare then stores as the output.
            switch (regData.Mode) {
                case RegistryData.RegMode.Spec: return GetLpuRegistrySpec(process, processOutput, regData);
                case RegistryData.RegMode.State: return GetLpuRegistryStates(process, processOutput, regData);
            }
            return null;
        }

        /// <summary>
        /// Returns midnight of the Monday of the week that holds date, with weeks running Monday to
        /// Sunday. Sunday maps to 6 because DayOfWeek counts Sunday as 0. For a Wednesday, 3 − 1 =
        /// 2 days are subtracted, and a Sunday at 15:30 gives the Monday six days earlier at 00:00.
        /// </summary>
        public static DateTime GetMonday(DateTime date) {
            int dow = date.DayOfWeek == DayOfWeek.Sunday ? 6 : (date.DayOfWeek - DayOfWeek.Monday);
            DateTime dateBegin = date.AddDays(-1 * dow).Date;
            return dateBegin;
        }

        /// <summary>
        /// Builds a registry of work schedules grouped by speciality or medical service.
        /// regData.SelectDate is overwritten with its Monday, so the caller's object sees the
        /// change. Returns null when no work schedule matches the criteria.
        /// </summary>
        private REGISTRY GetLpuRegistrySpec(Process process, ProcessOutput processOutput, RegistryData regData) {
            // DateTime.MinValue marks an unset date and is replaced by today's date from
            // LocalConfiguration before the Monday adjustment.
            if (regData.SelectDate == DateTime.MinValue) {
                regData.SelectDate = LocalConfiguration.GetDateTime().Date;
            }
            regData.SelectDate = GetMonday(regData.SelectDate);
            REGISTRY registry = null;
            List<int> resIDs = new List<int>();
            bool isSurgery = false;
            // Resource IDs of the selected services are gathered for the In filter below. The loop
            // stops at the first service of type Medservice and sets isSurgery there, so the IDs
            // of any services after it are not gathered.
            if (regData.SpecMedServices != null) {
                foreach (RegistryData.SpecialityMedService service in regData.SpecMedServices) {
                    resIDs.AddRange(service.ResourceIDs);
                    if (service.Type == (int)RegistryData.SpecMedServiceType.Medservice) {
                        isSurgery = true;
                        break;
                    }
                }
            }
            // Запрос расписания
            Query query = new Query(WORK_SCHEDULE._Entity);
            // ReadUncommitted lets the read go ahead without waiting on locks held by open
            // transactions, and it may see rows those transactions have not yet committed. Every
            // query in this class uses it.
            query.IsolationLevel = IsolationLevel.ReadUncommitted;
            // The return paths preload what FillSpeciality and FillRegistryResource later read
            // from each schedule: resource kind (room or post), worker names and codes,
            // speciality, division and branch names and addresses, profile and permission bits.
            PathsCollection returnAttr = new PathsCollection();
            returnAttr.Add(WORK_SCHEDULE.siaDateBegin);
            returnAttr.Add(new Path(WORK_SCHEDULE.sipResource, new StepAs(ROOM._Entity), PriteTra.Common.BaseObject.SSDisplayName));
            returnAttr.Add(new Path(WORK_SCHEDULE.sipResource, new StepAs(POST._Entity), PriteTra.Common.BaseObject.SSDisplayName));
            returnAttr.Add(new Path(WORK_SCHEDULE.sipResource, new StepAs(POST._Entity), POST.sipWorker, WORKER.siaFIO));
            returnAttr.Add(new Path(WORK_SCHEDULE.sipResource, RESOURCE.sipSpeciality, SPECIALITY.siaCode));
            returnAttr.Add(new Path(WORK_SCHEDULE.sipResource, RESOURCE.sipSpeciality, SPECIALITY.siaName));
            returnAttr.Add(new Path(WORK_SCHEDULE.sipResource, new StepAs(ROOM._Entity), ROOM.siaName));
            returnAttr.Add(new Path(WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.siaName));
            returnAttr.Add(new Path(WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.siaAdress));
            returnAttr.Add(new Path(WORK_SCHEDULE.sipResource, RESOURCE.siaProfile));
            returnAttr.Add(new Path(WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaName));
            returnAttr.Add(new Path(WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaAddressString));
            returnAttr.Add(new Path(WORK_SCHEDULE.sipResource, RESOURCE.sichPermission));
            // Resource services and their medical services are loaded only when isSurgery is set,
            // matching the Medservice branch below that walks resource.ResourceServices.
            if (isSurgery) {
                returnAttr.Add(new Path(WORK_SCHEDULE.sipResource, RESOURCE.sicResourceServices, RESOURCE_SERVICE.sichPermission));
                returnAttr.Add(new Path(WORK_SCHEDULE.sipResource, RESOURCE.sicResourceServices, RESOURCE_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaCode));
                returnAttr.Add(new Path(WORK_SCHEDULE.sipResource, RESOURCE.sicResourceServices, RESOURCE_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaName));
            }
            returnAttr.Add(new Path(WORK_SCHEDULE.sipResource, new StepAs(POST._Entity), POST.sipWorker, WORKER.siaFirstName));
            returnAttr.Add(new Path(WORK_SCHEDULE.sipResource, new StepAs(POST._Entity), POST.sipWorker, WORKER.siaLastName));
            returnAttr.Add(new Path(WORK_SCHEDULE.sipResource, new StepAs(POST._Entity), POST.sipWorker, WORKER.siaFatherName));
            returnAttr.Add(new Path(WORK_SCHEDULE.sipResource, new StepAs(POST._Entity), POST.siaCode));
            returnAttr.Add(new Path(WORK_SCHEDULE.sipResource, new StepAs(ROOM._Entity), ROOM.sipPost, POST.sipWorker, WORKER.siaFirstName));
            returnAttr.Add(new Path(WORK_SCHEDULE.sipResource, new StepAs(ROOM._Entity), ROOM.sipPost, POST.sipWorker, WORKER.siaLastName));
            returnAttr.Add(new Path(WORK_SCHEDULE.sipResource, new StepAs(ROOM._Entity), ROOM.sipPost, POST.sipWorker, WORKER.siaFatherName));
            returnAttr.Add(new Path(WORK_SCHEDULE.sipResource, new StepAs(ROOM._Entity), ROOM.siaCode));
            query.ReturnAttributes = returnAttr;
            Criteria criteria = new Criteria();
            // Base filters: the division is active, its branch has no removal date or is removed
            // on or after the selected Monday, and the schedule starts on or after that Monday.
            criteria.Add(new Criterion(new Path(WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.siaIsActive), new ConstOperand(true)));
            var crBranchRemove = new Criteria(ConditionType.Or);
            crBranchRemove.Add(new Criterion(new Path(WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaDateRemove), new ConstOperand(null)));
            crBranchRemove.Add(new Criterion(new Path(WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaDateRemove), new ConstOperand(regData.SelectDate), CriterionOperator.GreaterOrEqual));
            criteria.Add(crBranchRemove);
            criteria.Add(new Criterion(WORK_SCHEDULE.siaDateBegin, new ConstOperand(regData.SelectDate), CriterionOperator.GreaterOrEqual));
            // The resource filter is chosen in this order: IDs gathered from the selected
            // services, then the explicit regData.ResourceIDs, then the organisation code with an
            // optional branch code plus the medical-service and exchange-point conditions.
            if (resIDs.Count > 0) {
                criteria.Add(new Criterion(WORK_SCHEDULE.sipResource, new ConstOperand(resIDs.ToArray()), CriterionOperator.In));
            } else {
                // Null and empty ResourceIDs are treated alike and both fall back to the
                // organisation filter.
                if (regData.ResourceIDs == null || regData.ResourceIDs.Count == 0) {
                    criteria.Add(new Criterion(new Path(WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode), new ConstOperand(regData.LpuCode)));
                    if (!string.IsNullOrEmpty(regData.BranchCode))
                        criteria.Add(new Criterion(new Path(WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaBranchCode), new ConstOperand(regData.BranchCode)));

                    // The medical-service and point conditions are joined with Or, so a schedule
                    // passes when its resource offers the service or is linked to the point.
                    var crResConditions = new Criteria(ConditionType.Or);

                    if (!string.IsNullOrEmpty(regData.MedicalServiceID)) {
                        // A value that does not parse as a Guid throws ArgumentException instead
                        // of being ignored.
                        if (!Guid.TryParse(regData.MedicalServiceID, out Guid medServID)) {
                            throw new ArgumentException("Параметр MedicalServiceID должен быть Guid.");
                        }
                        var c = new CriterionChildExists {
                            EntityName = RESOURCE_SERVICE._Entity,
                            Path = new Path(WORK_SCHEDULE.sipResource, RESOURCE.sicResourceServices),
                            Condition = new Criterion(RESOURCE_SERVICE.sipMedicalService, new ConstOperand(medServID))
                        };
                        crResConditions.Add(c);
                    }
                    if (!string.IsNullOrEmpty(regData.PointId)) {
                        if (!Guid.TryParse(regData.PointId, out Guid pointId)) {
                            throw new ArgumentException("Параметр PointId должен быть Guid.");
                        }
                        var c = new CriterionChildExists {
                            EntityName = RESOURCE_EXCHANGE_POINT_LINK._Entity,
                            Path = new Path(WORK_SCHEDULE.sipResource, RESOURCE.sicResourceExchangePointLinks),
                            Condition = new Criterion(RESOURCE_EXCHANGE_POINT_LINK.sipPointExchangeClinicaldocument, new ConstOperand(pointId))
                        };
                        crResConditions.Add(c);
                    }
                    criteria.Add(crResConditions);
                } else {
                    criteria.Add(new Criterion(WORK_SCHEDULE.sipResource, new ConstOperand(regData.ResourceIDs), CriterionOperator.In));
                }
            }
            // SpecCode, when given, narrows whichever resource filter was chosen above to one
            // speciality code.
            if (!string.IsNullOrEmpty(regData.SpecCode)) {
                criteria.Add(new Criterion(new Path(WORK_SCHEDULE.sipResource, RESOURCE.sipSpeciality, SPECIALITY.siaCode), new ConstOperand(regData.SpecCode)));
            }
            // Dispanserisation wins over teleconsultation when both flags are set. The Exists
            // subquery uses OwnerQueryLevel 1 to tie the ticket's schedule to the outer
            // WORK_SCHEDULE row. It keeps only schedules that have at least one ticket whose
            // object type index equals that entity's.
            var ticketEntity = regData.IsDispanserisation
                ? DISPANSERISATION_TICKET._Entity
                : (regData.IsTeleconsultation ? TELECONSULTATION_TICKET._Entity : null);
            if (ticketEntity != null) {
                criteria.Add(new CriterionExists {
                    EntityName = TICKET._Entity,
                    Condition = new Criteria {
                        new Criterion(PriteTra.Common.BaseObject.SSObjectTypeID, new ConstOperand(PriteTra.Common.BaseObject.GetObjectDescription(ticketEntity).Index)),
                        new Criterion(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule), new Path(WORK_SCHEDULE.siaWorkScheduleID) { OwnerQueryLevel = 1 })
                    }
                });
            }
            query.Condition = criteria;
            QueryResult result = query.Run();
            // Sorting by start date makes resources inside each group appear in date order.
            result.Sort(new LexemList(WORK_SCHEDULE.siaDateBegin));
            // When there are no rows, registry stays null and the caller gets null rather than an
            // empty registry.
            if (result.Count > 0) {
                // The REGISTRY and its groups are created in the apartment of the first result,
                // the same apartment that holds the queried schedules.
                Apartment ap = result[0].Apartment;
                registry = ap.GetInstance<REGISTRY>(Guid.NewGuid().ToString());
                registry.LpuCode.Value = regData.LpuCode;
                registry.BranchCode.Value = regData.BranchCode;
                registry.LpuName.Value = regData.LpuName;
                registry.BranchName.Value = regData.BranchName;
                registry.RegMode.Value = (int)regData.Mode;
                registry.EntryRoute.Value = (int)regData.EntryRoute;
                // sl maps a group name to its group and is used only to find an existing group.
                // The order of RegistryResourceGroups is the order in which groups were first met,
                // not the sorted order of sl.
                SortedList<string, REGISTRY_RESOURCE_GROUP> sl = new SortedList<string, REGISTRY_RESOURCE_GROUP>();
                // Without selected services, every schedule is grouped by its resource's
                // speciality, subject to the permission rule in FillSpeciality.
                if (regData.SpecMedServices == null) {
                    foreach (WORK_SCHEDULE workSchedule in result) {
                        FillSpeciality(registry, sl, workSchedule);
                    }
                }
                else {
                    foreach (WORK_SCHEDULE workSchedule in result) {
                        // A schedule is placed once for every selected service that lists its
                        // resource, so a resource shared by two services appears in both groups.
                        foreach (RegistryData.SpecialityMedService medService in regData.SpecMedServices) {
                            if (medService.ResourceIDs.Contains(workSchedule.Resource.ResourceID.Value)) {
                                if (medService.Type == (int)RegistryData.SpecMedServiceType.Speciality) {
                                    FillSpeciality(registry, sl, workSchedule);
                                } else if (medService.Type == (int)RegistryData.SpecMedServiceType.Medservice) {
                                    // The group is the resource's service whose MedicalServiceID
                                    // equals the selected service ID. When the resource offers no
                                    // such service, the schedule is skipped for this service.
                                    RESOURCE resource = workSchedule.Resource;
                                    MEDICAL_SERVICE medicalService = null;
                                    foreach (RESOURCE_SERVICE resourceService in resource.ResourceServices) {
                                        if (Equals(resourceService.MedicalService.MedicalServiceID.Value, medService.ID)) {
                                            medicalService = resourceService.MedicalService;
                                            break;
                                        }
                                    }
                                    if (medicalService != null) {
                                        // The group name joins the code and the name with ". ", so
                                        // code A01 and name Consultation give "A01. Consultation".
                                        // The group ID is the medical service ID, and later
                                        // schedules of the same service reuse the group found by
                                        // name.
                                        string key = $"{medicalService.Code.Value}. {medicalService.Name.Value}";
                                        if (!sl.TryGetValue(key, out REGISTRY_RESOURCE_GROUP registryResourceGroup)) {
                                            registryResourceGroup = ap.GetInstance<REGISTRY_RESOURCE_GROUP>(medicalService.MedicalServiceID.Value.ToString());
                                            registryResourceGroup.Name.Value = key;
                                            registryResourceGroup.ServiceCode.Value = medicalService.Code.Value;
                                            registryResourceGroup.SpecServiceName.Value = medicalService.Name.Value;
                                            registryResourceGroup.RegType.Value = (int)RegistryData.SpecMedServiceType.Medservice;
                                            registry.RegistryResourceGroups.Add(registryResourceGroup);
                                            sl.Add(registryResourceGroup.Name.Value, registryResourceGroup);
                                        }
                                        FillRegistryResource(workSchedule, resource, registryResourceGroup);
                                    }
                                } else {
                                    // Any other service type is grouped under a name made from a
                                    // fixed prefix and the selected service name. RegType is set
                                    // to Surgery and the selected service ID is used as the group
                                    // ID.
                                    RESOURCE resource = workSchedule.Resource;
                                    string key = "Медосмотр: " + medService.Name;
                                    if (!sl.TryGetValue(key, out REGISTRY_RESOURCE_GROUP registryResourceGroup)) {
                                        registryResourceGroup = ap.GetInstance<REGISTRY_RESOURCE_GROUP>(medService.ID.ToString());
                                        registryResourceGroup.Name.Value = key;
                                        registryResourceGroup.ServiceCode.Value = medService.Code;
                                        registryResourceGroup.SpecServiceName.Value = medService.Name;
                                        registryResourceGroup.RegType.Value = (int)RegistryData.SpecMedServiceType.Surgery;
                                        registry.RegistryResourceGroups.Add(registryResourceGroup);
                                        sl.Add(registryResourceGroup.Name.Value, registryResourceGroup);
                                    }
                                    FillRegistryResource(workSchedule, resource, registryResourceGroup);
                                }
                            }
                        }
                    }
                }
            }
            return registry;
        }

        /// <summary>
        /// Adds the schedule to its speciality group, creating the group on first use. A resource
        /// without a speciality, or one lacking the permission bit for the registry's route, is
        /// skipped.
        /// </summary>
        private static void FillSpeciality(REGISTRY registry, SortedList<string, REGISTRY_RESOURCE_GROUP> sl, WORK_SCHEDULE workSchedule) {
            RESOURCE resource = workSchedule.Resource;
            SPECIALITY speciality = resource.Speciality;
            bool permissionFLCondition = false;
            // Permission is a bit set. With Permission 1536 both checks pass, since 1536 & 512 =
            // 512 and 1536 & 1024 = 1024, while Permission 512 passes only the ByAssignment route.
            // Routes other than these two need no bit.
            if (registry.EntryRoute.Value == (int)RegistryData.RouteType.ByAssignment) {
                permissionFLCondition = (resource.Permission.Value & (int)Permission.ZapVRegDn) == (int)Permission.ZapVRegDn; //512
            }
            else if (registry.EntryRoute.Value == (int)RegistryData.RouteType.ByTreatment) {
                permissionFLCondition = (resource.Permission.Value & (int)Permission.ZapVApp) == (int)Permission.ZapVApp; //1024
            }
            else {
                permissionFLCondition = true;
            }
            if (speciality != null && permissionFLCondition) {
                // Groups are keyed by speciality name, so two specialities with the same name
                // share the group created for the first one, with that one's ID and code.
                if (!sl.TryGetValue(speciality.Name.Value, out REGISTRY_RESOURCE_GROUP registryResourceGroup)) {
                    registryResourceGroup = registry.Apartment.GetInstance<REGISTRY_RESOURCE_GROUP>(speciality.SpecialityID.Value.ToString());
                    registryResourceGroup.ServiceCode.Value = speciality.Code.Value;
                    registryResourceGroup.SpecServiceName.Value = speciality.Name.Value;
                    registryResourceGroup.Name.Value = speciality.Name.Value;
                    registryResourceGroup.RegType.Value = (int)RegistryData.SpecMedServiceType.Speciality;
                    registry.RegistryResourceGroups.Add(registryResourceGroup);
                    sl.Add(registryResourceGroup.Name.Value, registryResourceGroup);
                }
                FillRegistryResource(workSchedule, resource, registryResourceGroup);
            }
        }

        /// <summary>
        /// Creates one REGISTRY_RESOURCE under a new Guid, copies the schedule's date, division,
        /// branch, profile and address into it, and appends it to rrg. The displayed names depend
        /// on the resource kind; a resource that is neither POST nor ROOM gets no Name or
        /// ResourceFullName.
        /// </summary>
        private static void FillRegistryResource(WORK_SCHEDULE workSchedule, RESOURCE resource, REGISTRY_RESOURCE_GROUP rrg) {
            REGISTRY_RESOURCE regRes = rrg.Apartment.GetInstance<REGISTRY_RESOURCE>(Guid.NewGuid().ToString());
            regRes.DateBegin.Value = workSchedule.DateBegin.Value;
            regRes.DivisionName.Value = workSchedule.Resource.Division.Name.Value;
            regRes.BranchName.Value = workSchedule.Resource.Division.Branch.Name.Value;
            // A null profile is stored as an empty string.
            regRes.Profile.Value = workSchedule.Resource.Profile.IsNull ? string.Empty : workSchedule.Resource.Profile.Value;
            // The division address is preferred; the branch address string is used when it is null
            // or empty.
            string address = workSchedule.GetAttributeAsString(new Path(WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.siaAdress));
            if (string.IsNullOrEmpty(address)) {
                address = workSchedule.GetAttributeAsString(new Path(WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaAddressString));
            }
            regRes.Address.Value = address;
            // For a post, Name is the worker's FIO and ResourceFullName is surname, first name and
            // patronymic followed by the post code in brackets.
            if (resource is POST post) {
                regRes.Name.Value = post.Worker.FIO.Value;
                regRes.ResourceFullName.Value = $"{post.Worker.LastName.Value} {post.Worker.FirstName.Value} {post.Worker.FatherName.Value} ({post.Code.Value})";
            }
            else if (resource is ROOM room) {
                regRes.Name.Value = room.Name.Value;
                // For a room, the text has up to two parts: the room code after a fixed word, then
                // the head's full name. The separator before the head is added only when a code
                // came first; otherwise the head label starts the text capitalised. With neither
                // part, ResourceFullName is empty.
                StringBuilder sb = new StringBuilder(70);
                if (room.Code.Value != null) {
                    sb.Append("Кабинет " + room.Code.Value);
                }
                if (((ROOM)resource).Post != null) {
                    string fio = $"{room.Post.Worker.LastName.Value} {room.Post.Worker.FirstName.Value} {room.Post.Worker.FatherName.Value}";
                    if (sb.Length > 0) {
                        sb.Append(", заведующий: " + fio);
                    }
                    else {
                        sb.Append("Заведующий: " + fio);
                    }
                }
                regRes.ResourceFullName.Value = sb.ToString();
            }
            // The schedule ID is stored as text, and the resource ID ties the entry back to its
            // RESOURCE.
            regRes.WorkScheduleID.Value = workSchedule.WorkScheduleID.Value.ToString();
            regRes.ResourceID.Value = resource.ResourceID.Value;
            rrg.RegistryResources.Add(regRes);
        }

        /// <summary>
        /// Builds a State-mode registry. It finds staff-state posts active in a 21-day window,
        /// loads their resources' work schedules and groups them by state number. Returns null when
        /// no state post matches; when no schedule matches, the registry still has groups but no
        /// resources.
        /// </summary>
        private REGISTRY GetLpuRegistryStates(Process process, ProcessOutput processOutput, RegistryData regData) {
            REGISTRY registry = null;
            // Подготовка данных: Диапазон расписания 21 день
            DateTime currentDate = LocalConfiguration.GetDateTime().Date;
            DateTime dateBegin = currentDate.Date;
            // Moves back to the Monday of the current week, with Sunday giving −1 and being mapped
            // to 6. On a Thursday dow is 3, so minDateBegin is that Monday and maxDateEnd, 20 days
            // later, is the Sunday two weeks on: 21 days counting both ends.
            int dow = (int)dateBegin.DayOfWeek - 1;
            if (dow < 0) dow = 6;
            DateTime minDateBegin = dateBegin.AddDays(-dow);
            DateTime maxDateEnd = minDateBegin.AddDays(20);

            // Запрос РОЛ
            Criteria criteria1 = new Criteria();
            // A state post qualifies when its division is active, its branch is not removed before
            // the window, and its period overlaps the window. That means it begins no later than
            // maxDateEnd and either has no end or ends no earlier than minDateBegin.
            criteria1.Add(new Criterion(new Path(STATE_POST.sipResource, RESOURCE.sipDivision, DIVISION.siaIsActive), new ConstOperand(true)));
            var crBranchRemove = new Criteria(ConditionType.Or);
            crBranchRemove.Add(new Criterion(new Path(STATE_POST.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaDateRemove), new ConstOperand(null)));
            crBranchRemove.Add(new Criterion(new Path(STATE_POST.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaDateRemove), new ConstOperand(minDateBegin), CriterionOperator.GreaterOrEqual));
            criteria1.Add(crBranchRemove);
            criteria1.Add(new Criterion(new Path(STATE_POST.siaDateBegin), new ConstOperand(maxDateEnd), CriterionOperator.LessOrEqual));
            var crDateEnd = new Criteria(ConditionType.Or);
            crDateEnd.Add(new Criterion(new Path(STATE_POST.siaDateEnd), new ConstOperand(null)));
            crDateEnd.Add(new Criterion(new Path(STATE_POST.siaDateEnd), new ConstOperand(minDateBegin), CriterionOperator.GreaterOrEqual));
            criteria1.Add(crDateEnd);
            // Without explicit ResourceIDs, the search is limited to the organisation code and
            // optional branch code; with them, it is limited to those IDs only.
            if (regData.ResourceIDs == null || regData.ResourceIDs.Count == 0) {
                criteria1.Add(new Criterion(new Path(STATE_POST.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode), new ConstOperand(regData.LpuCode)));
                if (!string.IsNullOrEmpty(regData.BranchCode))
                    criteria1.Add(new Criterion(new Path(STATE_POST.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaBranchCode), new ConstOperand(regData.BranchCode)));
            } else {
                criteria1.Add(new Criterion(new Path(STATE_POST.sipResource, RESOURCE.siaResourceID), new ConstOperand(regData.ResourceIDs.ToArray()), CriterionOperator.In));
            }
            // SpecCode is used here as a state number; a value that does not parse as an int adds
            // no filter.
            if (!string.IsNullOrEmpty(regData.SpecCode) && int.TryParse(regData.SpecCode, out int stateNumber)) {
                criteria1.Add(new Criterion(new Path(STATE_POST.sipState, STATE.siaStateNumber), new ConstOperand(stateNumber)));
            }

            // The query returns the resource reference and the state number, which the grouping
            // below uses.
            Query query = new Query(STATE_POST._Entity, criteria1) {
                IsolationLevel = IsolationLevel.ReadUncommitted,
                ReturnAttributes = new PathsCollection(new Path(STATE_POST.sipResource)) { new Path(STATE_POST.sipState, STATE.siaStateNumber) }
            };
            QueryResult postStatesResult = query.Run();

            if (postStatesResult.Count == 0) {
                return null;
            }
            // Unlike Spec mode, the registry is created through the static REGISTRY.GetInstance
            // rather than in a query apartment. Its groups and resources are then made in
            // registry.Apartment.
            registry = (REGISTRY)REGISTRY.GetInstance(REGISTRY._Entity, Guid.NewGuid().ToString());
            registry.LpuCode.Value = regData.LpuCode;
            registry.BranchCode.Value = regData.BranchCode;
            registry.LpuName.Value = regData.LpuName;
            registry.BranchName.Value = regData.BranchName;
            registry.RegMode.Value = (int)RegistryData.RegMode.State;
            // The IDs repeat when a resource holds several state posts; the In filter below
            // matches each schedule once regardless.
            int[] resourceIDs = postStatesResult.Cast<STATE_POST>().Select(sp => sp.Resource.ResourceID.Value).ToArray();

            // Запрос расписания
            Criteria criteria2 = new Criteria();
            // Schedules are taken for those resources within the organisation, and the branch if
            // one is given. On the ByTreatment route, the resource's permission ANDed with ZapVApp
            // must equal ZapVApp, the same bit test FillSpeciality makes in code.
            criteria2.Add(new Criterion(WORK_SCHEDULE.sipResource, new ConstOperand(resourceIDs), CriterionOperator.In));
            if (regData.EntryRoute == RegistryData.RouteType.ByTreatment) {
                criteria2.Add(new Criterion(new MathOperator { Sign = "&", Operand1 = new Path(WORK_SCHEDULE.sipResource, RESOURCE.sichPermission), Operand2 = new ChoiceOperand((int)Permission.ZapVApp, RESOURCE._Entity, "Permission") }, new ChoiceOperand((int)Permission.ZapVApp, RESOURCE._Entity, "Permission")));
            }
            criteria2.Add(new Criterion(new Path(WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode), new ConstOperand(regData.LpuCode)));
            if (!string.IsNullOrEmpty(regData.BranchCode))
                criteria2.Add(new Criterion(new Path(WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaBranchCode), new ConstOperand(regData.BranchCode)));
            // The start bound is strict, so a schedule starting exactly seven days before today is
            // left out.
            criteria2.Add(new Criterion(WORK_SCHEDULE.siaDateBegin, new ConstOperand(currentDate.AddDays(-7)), CriterionOperator.Greater));

            query = new Query(WORK_SCHEDULE._Entity, criteria2) {
                IsolationLevel = IsolationLevel.ReadUncommitted
            };
            PathsCollection returnAttr2 = new PathsCollection();
            returnAttr2.Add(WORK_SCHEDULE.siaDateBegin);
            returnAttr2.Add(new Path(WORK_SCHEDULE.sipResource, new StepAs(ROOM._Entity), PriteTra.Common.BaseObject.SSDisplayName));
            returnAttr2.Add(new Path(WORK_SCHEDULE.sipResource, new StepAs(ROOM._Entity), ROOM.siaName));
            returnAttr2.Add(new Path(WORK_SCHEDULE.sipResource, new StepAs(ROOM._Entity), ROOM.siaCode));
            returnAttr2.Add(new Path(WORK_SCHEDULE.sipResource, new StepAs(POST._Entity), PriteTra.Common.BaseObject.SSDisplayName));
            returnAttr2.Add(new Path(WORK_SCHEDULE.sipResource, new StepAs(POST._Entity), POST.sipWorker, WORKER.siaFIO));
            returnAttr2.Add(new Path(WORK_SCHEDULE.sipResource, new StepAs(POST._Entity), POST.siaCode));
            returnAttr2.Add(new Path(WORK_SCHEDULE.sipResource, RESOURCE.sipSpeciality, SPECIALITY.siaName));
            returnAttr2.Add(new Path(WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.siaName));
            returnAttr2.Add(new Path(WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaName));
            returnAttr2.Add(new Path(WORK_SCHEDULE.sipResource, RESOURCE.siaProfile));
            query.ReturnAttributes = returnAttr2;
            QueryResult resultWS = query.Run();
            // Schedules are indexed by resource ID so that each state post can fetch its
            // resource's schedules in one lookup.
            Dictionary<int, List<WORK_SCHEDULE>> resources = new Dictionary<int, List<WORK_SCHEDULE>>();
            foreach (WORK_SCHEDULE workSchedule in resultWS) {
                RESOURCE resource = workSchedule.Resource;
                if (!resources.TryGetValue(resource.ResourceID.Value, out List<WORK_SCHEDULE> list)) {
                    list = new List<WORK_SCHEDULE>();
                    resources.Add(resource.ResourceID.Value, list);
                }
                list.Add(workSchedule);
            }

            // Сборка регистра
            SortedList<int, REGISTRY_RESOURCE_GROUP> sl = new SortedList<int, REGISTRY_RESOURCE_GROUP>();
            // Groups are keyed by state number. The group name is that number as text and the
            // group ID is the state's ID. Each state post adds all schedules of its resource to
            // its group.
            foreach (STATE_POST sp in postStatesResult) {
                int key = sp.State.StateNumber.Value;
                if (!sl.TryGetValue(key, out REGISTRY_RESOURCE_GROUP registryResourceGroup)) {
                    registryResourceGroup = registry.Apartment.GetInstance<REGISTRY_RESOURCE_GROUP>(sp.State.StateID.Value.ToString());
                    registryResourceGroup.Name.Value = key.ToString();
                    registryResourceGroup.RegType.Value = (int)RegistryData.SpecMedServiceType.Speciality;
                    registry.RegistryResourceGroups.Add(registryResourceGroup);
                    sl.Add(key, registryResourceGroup);
                }
                // A state post whose resource has no schedule in range still creates its group,
                // which stays empty.
                if (resources.TryGetValue(sp.Resource.ResourceID.Value, out List<WORK_SCHEDULE> list)) {
                    foreach (WORK_SCHEDULE workSchedule in list) {
                        REGISTRY_RESOURCE regRes = registry.Apartment.GetInstance<REGISTRY_RESOURCE>(Guid.NewGuid().ToString());
                        regRes.DateBegin.Value = workSchedule.DateBegin.Value;
                        regRes.DivisionName.Value = workSchedule.Resource.Division.Name.Value;
                        regRes.WorkScheduleID.Value = workSchedule.WorkScheduleID.Value.ToString();
                        regRes.ResourceID.Value = workSchedule.Resource.ResourceID.Value;
                        regRes.BranchName.Value = workSchedule.Resource.Division.Branch.Name.Value;
                        regRes.Profile.Value = workSchedule.Resource.Profile.IsNull ? string.Empty : workSchedule.Resource.Profile.Value;
                        // Full names here are the FIO, or the room name, followed by the code in
                        // brackets; a room named Surgery with code 5 gives "Surgery (5)". Any
                        // resource that is not a POST is handled as a ROOM.
                        if (workSchedule.Resource is POST post) {
                            regRes.Name.Value = post.Worker.FIO.Value;
                            regRes.ResourceFullName.Value = $"{post.Worker.FIO.Value} ({post.Code.Value})";
                        }
                        else {
                            ROOM room = (ROOM)workSchedule.Resource;
                            regRes.Name.Value = room.Name.Value;
                            regRes.ResourceFullName.Value = $"{room.Name.Value} ({room.Code.Value})";
                        }
                        registryResourceGroup.RegistryResources.Add(regRes);
                    }
                }
            }
            return registry;
        }

        /// <summary>
        /// Serializes the request as a DataObject named GetRemoteRegistryData and sends it to the
        /// server of regData.LpuCode. A reply named error throws an Exception carrying its
        /// Description; any other reply is turned back into a REGISTRY.
        /// </summary>
        private REGISTRY GetRemoteServerRegistry(Process process, ProcessOutput processOutput, RegistryData regData) {
            var request = regData.GetDataObject("GetRemoteRegistryData");
            request = _remoteLpuProcessHolder.Get<RemoteLpuProcessHolder>().ProcessQuery(regData.LpuCode, request);
            if (request != null && request.Name == "error") {
                throw new Exception(request.GetString("Description"));
            }
            return REGISTRY.FromDataObject(request);
        }

        /// <summary>
        /// Lists the work schedule items of one resource whose schedule starts after the day seven
        /// days before today, each with its tickets and ticket counts, as a WorkSchedule
        /// DataObject. resourceID is the resource's object key as text.
        /// </summary>
        private DataObject GetResourceWorkScheduleItems(string resourceID, int? ticketType) {
            DateTime currentDate = LocalConfiguration.GetDateTime().Date;
            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource), 
                new BaseObjectOperand(RESOURCE._Entity, resourceID)));
            criteria.Add(new Criterion(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.siaDateBegin),
                new ConstOperand(currentDate.AddDays(-7)), CriterionOperator.Greater));
            // Only for ticket type _8 is the list restricted to items that have at least one
            // ticket whose type inherits from TELECONSULTATION_TICKET.
            if (ticketType == TICKET._TicketType._8) {
                criteria.Add(new CriterionChildExists {
                    Path = new Path(WORK_SCHEDULE_ITEM.sicTickets),
                    EntityName = TICKET._Entity,
                    Condition = new Criterion(new Path(PriteTra.Common.BaseObject.SSObjectTypeID), new ConstOperand(TELECONSULTATION_TICKET._Entity), CriterionOperator.InheritedFrom)
                });
            }
            Query query = new Query(WORK_SCHEDULE_ITEM._Entity, criteria) { IsolationLevel = IsolationLevel.ReadUncommitted };
            query.ReturnAttributes.Add(WORK_SCHEDULE_ITEM.siaWorkDate);
            query.ReturnAttributes.Add(WORK_SCHEDULE_ITEM.siaSurgery);
            query.ReturnAttributes.Add(new Path(WORK_SCHEDULE_ITEM.sipPlace, VISIT_PLACE.siaCode));
            query.ReturnAttributes.Add(WORK_SCHEDULE_ITEM.siaTimeBegin);
            query.ReturnAttributes.Add(WORK_SCHEDULE_ITEM.siaTimeEnd);
            query.ReturnAttributes.Add(WORK_SCHEDULE_ITEM.siaMoment);
            query.ReturnAttributes.Add(new Path(WORK_SCHEDULE_ITEM.sicTickets, TICKET.siaNumber));
            query.ReturnAttributes.Add(new Path(WORK_SCHEDULE_ITEM.sicTickets, TICKET.siaTicketTime));
            query.ReturnAttributes.Add(new Path(WORK_SCHEDULE_ITEM.sicTickets, TICKET.sichTicketType));
            query.ReturnAttributes.Add(new Path(WORK_SCHEDULE_ITEM.sicTickets, TICKET.sichCategory));
            query.ReturnAttributes.Add(new Path(WORK_SCHEDULE_ITEM.sicTickets, TICKET.sipEntryBase, PriteTra.Common.BaseObject.SSDisplayName));
            query.ReturnAttributes.Add(new Path(WORK_SCHEDULE_ITEM.sicTickets, TICKET.sipEntryBase,   new StepAs(ENTRY_AMBULANCE._Entity),
                ENTRY_AMBULANCE.silWaitingList, WAITING_LIST.sichStatus));
            query.ReturnAttributes.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.siaDateBegin));
            QueryResult result = query.Run();
            // Items are ordered by schedule start, then by schedule ID so that items of schedules
            // sharing a start date stay together, then by work date.
            result.Sort(new LexemList() {
                    new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.siaDateBegin),
                    new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.siaWorkScheduleID),
                    new Path(WORK_SCHEDULE_ITEM.siaWorkDate) });
            var wsiList = DataObject.GetNewInstance("WorkSchedule");
            DataObjectList wsiListRef = wsiList.SetList("WSItems");
            // Each item becomes a WSItem carrying its ID, work date, surgery text, place code and
            // moment.
            foreach (WORK_SCHEDULE_ITEM wSItem in result) {
                DataObject item = wsiListRef.Add("WSItem");
                item.SetString("ID", wSItem.WorkScheduleItemID.Value.ToString());
                item.SetDateTime("WorkDate", wSItem.WorkDate.Value);
                item.SetString("Surgery", wSItem.GetAttributeAsString(WORK_SCHEDULE_ITEM.siaSurgery));
                // A missing place is written as an empty string and a missing moment as 0; missing
                // begin and end times are left out.
                item.SetString("Place", wSItem.Place == null ? string.Empty : wSItem.Place.Code.Value);
                item.SetInt("Moment", wSItem.Moment.IsNull ? 0 : wSItem.Moment.Value);
                if (!wSItem.TimeBegin.IsNull) {
                    item.SetDateTime("TimeBegin", wSItem.TimeBegin.Value);
                }
                if (!wSItem.TimeEnd.IsNull) {
                    item.SetDateTime("TimeEnd", wSItem.TimeEnd.Value);
                }
                // all counts the listed tickets of type _1, and issued counts those of them that
                // have an entry. Three listed type-_1 tickets, two with an entry, give TalonTotal
                // "3" and TalonIssue "2". Tickets of other types are listed but not counted, and
                // both counts are written as strings.
                int all = 0;
                int issued = 0;
                DataObjectList ticketListRef = item.SetList("Tickets");
                foreach (TICKET ticket in wSItem.Tickets) {
                    // With no ticketType, every ticket except type _8 is listed; with one, only
                    // tickets of that exact type are listed.
                    if (ticketType == null || ticketType.Value == ticket.TicketType) {
                        if (ticketType == null && ticket.TicketType == TICKET._TicketType._8) {
                            continue;
                        }
                        DataObject ticketData = ticketListRef.Add("Ticket");
                        ticketData.SetString("ID", ticket.TicketID.Value.ToString());
                        ticketData.SetInt("Number", ticket.Number.Value);
                        ticketData.SetDateTime("TicketTime", ticket.TicketTime.Value);
                        ticketData.SetInt("TicketType", ticket.TicketType);
                        ticketData.SetInt("Category", ticket.Category.Value);
                        if (ticket.EntryBase != null) {
                            // The waiting list ID is added only for an ambulance entry whose
                            // waiting list has status _0.
                            if (ticket.EntryBase is ENTRY_AMBULANCE entryAmbulance && entryAmbulance.WaitingList != null) {
                                if (entryAmbulance.WaitingList.Status.Value == WAITING_LIST._Status._0
                                    || entryAmbulance.WaitingList.Status.Value == WAITING_LIST._Status._0) {
                                    ticketData.SetString("WaitingList", entryAmbulance.WaitingList.WaitingListID.Value.ToString());
                                }
                            }
                            if (ticket.TicketType == TICKET._TicketType._1) issued++;
                            ticketData.SetString("EntryID", ticket.EntryBase.EntryBaseID.Value.ToString());
                            int dataIndex = ticket.EntryBase.DataIndex;
                            ticketData.SetInt("EntryType", dataIndex);
                            ticketData.SetString("EntryDN", ticket.EntryBase.DisplayName);
                        }
                        if (ticket.TicketType == TICKET._TicketType._1) all++;
                    }
                }
                item.SetString("TalonTotal", all.ToString());
                item.SetString("TalonIssue", issued.ToString());
            }
            return wsiList;
        }

        /// <summary>
        /// Returns one WSItem DataObject holding the tickets of a schedule item, sorted by ticket
        /// time, with entry, patient and medical service details. Tickets are also limited by the
        /// schedule time condition that ErWebServiceManager builds from the entryPlace element of
        /// RemoteLPUProcessHandler.BitEntryPlace.
        /// </summary>
        private DataObject GetWorkScheduleItemTickets(Guid workScheduleItemID, bool withSecondaryTickets, int entryPlace) {
            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(TICKET.sipWorkScheduleItem, new BaseObjectOperand(WORK_SCHEDULE_ITEM._Entity, workScheduleItemID)));
            if (!withSecondaryTickets) {
                criteria.Add(new Criterion(new Path(PriteTra.Common.BaseObject.SSObjectTypeID), new ConstOperand(SECONDARY_TICKET._Entity), CriterionOperator.InheritedFrom, true));
            }
            CriterionExists existsCriterion = ErWebServiceManager.GetScheduleTimeCondition(
                RemoteLPUProcessHandler.BitEntryPlace[entryPlace]);
            criteria.Add(existsCriterion);
            Query query = new Query(TICKET._Entity, criteria) { IsolationLevel = IsolationLevel.ReadUncommitted };
            // The return paths preload entry display names, medical service links, analysis
            // templates, the paid flag, patient name and waiting list status, all of which the
            // loop below reads.
            query.ReturnAttributes.Add(TICKET.siaNumber);
            query.ReturnAttributes.Add(TICKET.siaTicketTime);
            query.ReturnAttributes.Add(TICKET.sichTicketType);
            query.ReturnAttributes.Add(TICKET.sichCategory);
            query.ReturnAttributes.Add(new Path(TICKET.sipEntryBase, PriteTra.Common.BaseObject.SSDisplayName));
            query.ReturnAttributes.Add(new Path(TICKET.sipEntryBase, new StepAs(ENTRY_TO_MEDSERVICE._Entity), ENTRY_TO_MEDSERVICE.sipMedicalService, PriteTra.Common.BaseObject.SSDisplayName));
            query.ReturnAttributes.Add(new Path(TICKET.sipEntryBase, new StepAs(ENTRY_TO_MEDSERVICE._Entity), ENTRY_TO_MEDSERVICE.sipMedicalService, MEDICAL_SERVICE.silAnalysisMedicalServiceLink, ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate));
            query.ReturnAttributes.Add(new Path(TICKET.sipEntryBase, new StepAs(ENTRY_TO_MEDSERVICE._Entity), ENTRY_TO_MEDSERVICE.sipEventService, EVENT_SERVICE.siaAnalisisTemplate));
            query.ReturnAttributes.Add(new Path(TICKET.sipEntryBase, new StepAs(ENTRY_TO_MEDSERVICE._Entity), ENTRY_TO_MEDSERVICE.sipEventService, EVENT_SERVICE.siaIsPaidService));
            query.ReturnAttributes.Add(new Path(TICKET.sipEntryBase, new StepAs(ENTRY_AMBULANCE._Entity), ENTRY_AMBULANCE.siacPatientFullFIO));
            query.ReturnAttributes.Add(new Path(TICKET.sipEntryBase, new StepAs(ENTRY_AMBULANCE._Entity), ENTRY_AMBULANCE.silWaitingList, WAITING_LIST.sichStatus));
            QueryResult result = query.Run();
            result.Sort(new LexemList(TICKET.siaTicketTime));
            DataObject wsi = DataObject.GetNewInstance("WSItem");
            wsi.SetString("ID", workScheduleItemID.ToString());
            DataObjectList ticketListRef = wsi.SetList("Tickets");
            foreach (TICKET ticket in result) {
                DataObject ticketData = ticketListRef.Add("Ticket");
                ticketData.SetString("ID", ticket.TicketID.Value.ToString());
                ticketData.SetInt("Number", ticket.Number.Value);
                ticketData.SetDateTime("TicketTime", ticket.TicketTime.Value);
                ticketData.SetInt("TicketType", ticket.TicketType);
                ticketData.SetInt("Category", ticket.Category.Value);
                if (ticket.EntryBase != null) {
                    if (ticket.EntryBase is ENTRY_AMBULANCE entryAmbulance) {
                        if (entryAmbulance.WaitingList != null) {
                            if (entryAmbulance.WaitingList.Status.Value == WAITING_LIST._Status._0
                            || entryAmbulance.WaitingList.Status.Value == WAITING_LIST._Status._0) {
                                ticketData.SetString("WaitingList", entryAmbulance.WaitingList.WaitingListID.Value.ToString());
                            }
                        }
                    }                    
                    ticketData.SetString("EntryID", ticket.EntryBase.EntryBaseID.Value.ToString());
                    int dataIndex = ticket.EntryBase.DataIndex;
                    ticketData.SetInt("EntryType", dataIndex);
                    ticketData.SetString("EntryDN", ticket.EntryBase.DisplayName);
                    // Ambulance entries also carry the patient's full name, read from the
                    // preloaded path.
                    if (ticket.EntryBase is ENTRY_AMBULANCE ambulance) {
                        ticketData.SetString("Patient", ambulance.GetAttributeAsString(ENTRY_AMBULANCE.siacPatientFullFIO));
                    }
                    // The medical-service branch matches on DataName equal to the
                    // ENTRY_TO_MEDSERVICE entity name before casting.
                    if (ticket.EntryBase.DataName == ENTRY_TO_MEDSERVICE._Entity) {
                        var entryToMedservice = (ENTRY_TO_MEDSERVICE)ticket.EntryBase;

                        ticketData.SetString("MedServID", entryToMedservice.MedicalService.MedicalServiceID.Value.ToString());
                        ticketData.SetString("MedServDN", entryToMedservice.MedicalService.DisplayName);
                        if (entryToMedservice.EventService != null) {
                            // IsPaidService is the event service's attribute passed through
                            // Convert.ToInt32, so a bool true gives 1. Without an event service it
                            // is 0.
                            ticketData.SetInt("IsPaidService", Convert.ToInt32(entryToMedservice.EventService.GetAttribute(EVENT_SERVICE.siaIsPaidService)));
                            // Анализы по сопутствующим услугам
                            if (entryToMedservice.MedicalService.AnalysisMedicalServiceLink != null) {
                                // The event's analysis template text is deserialized and its codes
                                // are taken with GetCodes for "icms". Medical services performed
                                // by this server's LpuMain whose ICM code is among those codes are
                                // then queried. An empty template adds no MedServPar.
                                string at = entryToMedservice.EventService.AnalisisTemplate.Value;
                                if (!string.IsNullOrEmpty(at)) {
                                    List<string> codes = ANALYSIS_TEMPLATE.GetCodes(DataObject.Deserialize(at, default(DataObject.XmlVersion)), "icms", true);
                                    Query q = new Query(MEDICAL_SERVICE._Entity) { IsolationLevel = IsolationLevel.ReadUncommitted };
                                    Criteria criteria2 = new Criteria();
                                    criteria2.Add(new Criterion(new Path(MEDICAL_SERVICE.sipPerformerLpu),
                                        new BaseObjectOperand(LocalConfiguration.LpuMain)));
                                    criteria2.Add(new Criterion(new Path(MEDICAL_SERVICE.sipIcmService, ICM_SERVICE.siaCode),
                                        new LexemList() { new ConstOperand(codes.ToArray()) }, CriterionOperator.In));
                                    q.Condition = criteria2;
                                    q.ReturnAttributes.Add(MEDICAL_SERVICE.siaName);
                                    QueryResult res = q.Run();
                                    StringBuilder sb = new StringBuilder();
                                    foreach (MEDICAL_SERVICE r in res) {
                                        // Names are compared as text, so every found service
                                        // sharing the entry's own service name is left out. The
                                        // rest go one per line into MedServPar.
                                        if (r.Name.Value != entryToMedservice.MedicalService.Name.Value) {
                                            sb.AppendLine(r.Name.Value);
                                        }
                                    }
                                    ticketData.SetString("MedServPar", sb.ToString());
                                }
                            }
                        } else {
                            ticketData.SetInt("IsPaidService", 0);
                        }
                    }
                }
            }
            return wsi;
        }
    }
}
