/*
 * Builds the response to a registry browsing request by walking schedule data down the tree from
 * LPU to branch, speciality, resource and work schedule item. One query reads work schedule items
 * filtered by the request's dates, LPU, service, preset and current state, together with a count
 * of primary tickets per item. The rows are grouped into nested dictionaries of branches,
 * specialities and resources, and each branch gets its STATE_POST records from a second query.
 * When a patient is given, that patient's registrations and recent routes to doctor inspection
 * decide which resources and schedule items are allowed. Only the list that matches the request's
 * state is then filled from the allowed entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using PriteTra.Common;
using PriteTra.Expression;
using AKUZ.Entities;
namespace AKUZ.Server
{
    partial class RegistrationEntryHolder : VCLib.Common.HolderBase
    {
        /// <summary>
        /// Gets its result in four stages: it builds and runs the schedule query, groups the rows,
        /// loads the optional patient and route data, then filters the groups into the one result
        /// list that fits request.state.
        /// </summary>
        private static MessageObjects.DoRegistry.Response GetDoRegistryResponse(MessageObjects.DoRegistry.Request request)
        {
            // Both paths start at the item's schedule resource, so every speciality and branch
            // condition below is tied to the resource that owns the schedule.
            var resourceServicePath = new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource);
            Path specialityPath = new Path(resourceServicePath, RESOURCE.sipSpeciality);
            Path branchPath = new Path(resourceServicePath, RESOURCE.sipDivision, DIVISION.sipBranch);
            var criteria = new Criteria();
            // The date filters are only added when the matching bound is present; dateFrom is cut
            // to its date part, while dateTo is compared as given.
            if (request.dateFrom != null)
            {
                criteria.Add(WORK_SCHEDULE_ITEM.siaWorkDate.GreatEqual(request.dateFrom.Value.Date));
                criteria.Add(new Criterion(WORK_SCHEDULE_ITEM.siaTimeBegin, new ConstOperand(null), true));
                criteria.Add(new Criterion(WORK_SCHEDULE_ITEM.siaTimeEnd, new ConstOperand(null), true));
            }
            if (request.dateTo != null)
            {
                criteria.Add(WORK_SCHEDULE_ITEM.siaWorkDate.LessEqual(request.dateTo));
            }

            // This LPU filter is added whenever lpu has a value; the state switch below adds the
            // same comparison again for the lpu state.
            if (request.lpu.HasValue)
            {
                criteria.Add(new Path(branchPath, BRANCH.sipLpuMain).Compare(request.lpu));
            }
            // This keeps only schedule items whose resource has at least one RESOURCE_SERVICE
            // child linked to the requested medical service.
            if (request.serviceId != null)
            {
                CriterionChildExists criterionChildExists = new CriterionChildExists();
                criterionChildExists.Path = new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sicResourceServices);
                criterionChildExists.EntityName = "AKUZ.RESOURCE_SERVICE";
                criterionChildExists.Condition = new Criterion(RESOURCE_SERVICE.sipMedicalService.Append(), new BaseObjectOperand("AKUZ.MEDICAL_SERVICE", request.serviceId));
                criteria.Add(criterionChildExists);
            }

            // A preset narrows the query further: resourceIds takes precedence over specCode, and
            // each is applied only in the states listed in its switch.
            if (request.preset != null)
            {
                if (request.preset.resourceIds != null)
                    switch (request.state)
                    {
                        case MessageObjects.DoRegistry.Request.State.lpu:
                        case MessageObjects.DoRegistry.Request.State.branch:
                        case MessageObjects.DoRegistry.Request.State.speciality:
                            {
                                criteria.Add(resourceServicePath.Compare(request.preset.resourceIds.ToArray(), CriterionOperator.In));
                                break;
                            }
                    }
                else if (request.preset.specCode != null)
                    switch (request.state)
                    {
                        // In the lpu state the branch code is added and control then falls into
                        // the branch case, so both branch code and speciality code apply; in the
                        // branch state only the speciality code applies.
                        case MessageObjects.DoRegistry.Request.State.lpu:
                            {
                                criteria.Add(branchPath.Append(BRANCH.siaBranchCode).Compare(request.preset.branchCode));
                                goto case MessageObjects.DoRegistry.Request.State.branch;
                            }
                        case MessageObjects.DoRegistry.Request.State.branch:
                            {
                                criteria.Add(specialityPath.Append(SPECIALITY.siaCode).Compare(request.preset.specCode));
                                break;
                            }
                    }
            }

            // This adds the filter for the current level of the tree; no case covers other states,
            // which add nothing here.
            switch (request.state)
            {
                case MessageObjects.DoRegistry.Request.State.lpu: {
                        criteria.Add(new Path(branchPath, BRANCH.sipLpuMain).Compare(request.lpu));
                        break;
                }
                case MessageObjects.DoRegistry.Request.State.branch:
                    {
                        if (request.branch == null)
                        {
                            criteria.Add(branchPath.Append(BRANCH.siaBranchCode).Compare(request.branchCode));
                        }
                        else
                        {
                            criteria.Add(branchPath.Compare(request.branch));
                        }
                        break;
                    }                                       
                case MessageObjects.DoRegistry.Request.State.speciality:
                    {
                        criteria.Add(specialityPath.Compare(request.speciality));
                        // A speciality request also needs its branch, so after the speciality
                        // filter control jumps to the branch case, which matches by branch code
                        // when branch is null and by branch otherwise.
                        goto case MessageObjects.DoRegistry.Request.State.branch;
                    }                               
                case MessageObjects.DoRegistry.Request.State.resource:
                    {
                        criteria.Add(resourceServicePath.Compare(request.resource));
                        break;
                    }                
            }

            // The order of these columns fixes the row indexes read below: 0 branch LpuID, 1
            // branch name, 2 branch settings, 3 speciality id, 4 speciality name, 5 resource id, 6
            // room name, 7 post name, 8 permission, 9 item id, 10 date, 11 begin, 12 end, 13
            // ticket count, 14 place code, 15 address, 16 moment, 17 branch code, 18 post code.
            LexemList returnValue = new LexemList();
            returnValue.Add(branchPath.Append(BRANCH.siaLpuID));
            returnValue.Add(branchPath.Append(BaseObject.SSDisplayName));
            returnValue.Add(branchPath.Append(BRANCH.sichBranchSettings));

            returnValue.Add(resourceServicePath.Append(RESOURCE.sipSpeciality, SPECIALITY.siaSpecialityID));
            returnValue.Add(resourceServicePath.Append(RESOURCE.sipSpeciality, BaseObject.SSDisplayName));
            returnValue.Add(resourceServicePath.Append(RESOURCE.siaResourceID));
            // The resource's display name is read twice, once through ROOM and once through POST,
            // so that whichever kind it is supplies a name at index 6 or 7.
            returnValue.Add(resourceServicePath.Append(new StepAs(Entities.ROOM._Entity), BaseObject.SSDisplayName));
            returnValue.Add(resourceServicePath.Append(new StepAs(Entities.POST._Entity), BaseObject.SSDisplayName));
            returnValue.Add(resourceServicePath.Append(RESOURCE.sichPermission));
            returnValue.Add(WORK_SCHEDULE_ITEM.siaWorkScheduleItemID);
            returnValue.Add(WORK_SCHEDULE_ITEM.siaWorkDate);
            returnValue.Add(WORK_SCHEDULE_ITEM.siaTimeBegin.Append());
            returnValue.Add(WORK_SCHEDULE_ITEM.siaTimeEnd.Append());
            // This correlated subquery counts tickets that have no entry base, have category 1,
            // have a type inherited from PRIMARY_TICKET, and belong to the schedule item of the
            // current outer row; the count becomes the item's free value.
            var ticketQuery = new QueryValue();
            ticketQuery.EntityName = "AKUZ.TICKET";
            Criteria baseCriteria = new Criteria();
            baseCriteria.Add(TICKET.sipEntryBase.Compare(new ConstOperand(null)));
            baseCriteria.Add(TICKET.sichCategory.Compare(1));
            baseCriteria.Add(BaseObject.SSObjectTypeID.Compare("AKUZ.PRIMARY_TICKET", CriterionOperator.InheritedFrom));
            baseCriteria.Add(TICKET.sipWorkScheduleItem.Append(WORK_SCHEDULE_ITEM.siaWorkScheduleItemID).Compare(WORK_SCHEDULE_ITEM.siaWorkScheduleItemID.SOwn(1)));
            ticketQuery.Condition = baseCriteria;
            ticketQuery.Value = new Count();

            returnValue.Add(ticketQuery);

            returnValue.Add(WORK_SCHEDULE_ITEM.sipPlace.Append(Entities.VISIT_PLACE.siaCode));
            returnValue.Add(branchPath.Append(BRANCH.siaAddressString));
            returnValue.Add(WORK_SCHEDULE_ITEM.siaMoment.Append());
            returnValue.Add(branchPath.Append(BRANCH.siaBranchCode));
            returnValue.Add(resourceServicePath.Append(new StepAs(Entities.POST._Entity), Entities.POST.siaCode));
            var query = new QueryValue();
            query.EntityName = "AKUZ.WORK_SCHEDULE_ITEM";
            query.Condition = criteria;
            query.Value = returnValue;
            // Rows come back ordered by LPU id, speciality name, resource name and work date, so
            // each resource's schedule items are appended in date order.
            LexemList orderBy = new LexemList();

            orderBy.Add(branchPath.Append(BRANCH.siaLpuID));
            orderBy.Add(resourceServicePath.Append(RESOURCE.sipSpeciality, Entities.SPECIALITY.siaName));
            orderBy.Add(resourceServicePath.Append(BaseObject.SSDisplayName));
            orderBy.Add(WORK_SCHEDULE_ITEM.siaWorkDate);
            query.OrderBy = orderBy;

            var reader = query.Run();

            // The branch dictionary is keyed by the branch LpuID read at index 0, so several rows
            // of the same branch share one BranchData.
            Dictionary<Guid, MessageObjects.DoRegistry.BranchData> branches =
                new Dictionary<Guid, MessageObjects.DoRegistry.BranchData>();
            foreach (object[] row in reader)
            {
                var lpuId = (Guid)row[0];
                MessageObjects.DoRegistry.BranchData branchData;
                // Creates the branch entry, including its STATE_POST list, only the first time the
                // id is seen, so the state query runs once per branch rather than once per row.
                if (!branches.TryGetValue(lpuId, out branchData))
                {
                    branchData = new MessageObjects.DoRegistry.BranchData();
                    branchData.specialities = new Dictionary<Guid, MessageObjects.DoRegistry.SpecialityData>();
                    branchData.states = new List<MessageObjects.DoRegistry.StateData>();
                    // The name is the display name followed by the address in parentheses, for
                    // example "Branch 2 (Main St 5)", or the display name alone when the address
                    // is null.
                    string branchName =
                        row[15] == null ? (string)row[1] : string.Format("{0} ({1})", row[1], row[15]);
                    // The branch counts as an LPU when the bsLPU flag is set in the branch
                    // settings bit mask.
                    bool branchIsLpu = ((int)row[2] & (int)Entities.BranchSettings.bsLPU) != 0;
                    branchData.item = new MessageObjects.DoRegistry.BranchItem(branchName, lpuId, branchIsLpu);
                    branchData.item.branchCode = (string)row[17];

                    {
                        var q = new QueryValue();
                        q.EntityName = "AKUZ.STATE_POST";
                        q.Value = new LexemList(
                            STATE_POST.sipResource,
                            STATE_POST.sipState,
                            STATE_POST.siaDateBegin,
                            STATE_POST.siaDateEnd);
                        var criteria1 = new Criteria();
                        // The STATE_POST records are chosen for resources in this branch whose
                        // period starts on or before dateFrom and either has no end or ends after
                        // dateTo.
                        criteria1.Add(STATE_POST.sipResource.Append(RESOURCE.sipDivision, DIVISION.sipBranch).Compare(lpuId));
                        criteria1.Add(STATE_POST.siaDateBegin
                                .Compare(request.dateFrom, CriterionOperator.LessOrEqual));
                        var criteria2 = new Criteria(ConditionType.Or);
                        criteria2.Add(STATE_POST.siaDateEnd.Compare(new ConstOperand(null)));
                        criteria2.Add(STATE_POST.siaDateEnd
                            .Compare(request.dateTo, CriterionOperator.Greater));
                        criteria1.Add(criteria2);
                        q.Condition = criteria1;

                        // Each returned row is read by position: 0 resource, 1 state, 2 begin
                        // date, 3 end date, which may be null.
                        foreach (object[] row1 in q.Run())
                        {
                            branchData.states.Add(new MessageObjects.DoRegistry.StateData()
                            {
                                id = (Guid)row1[1],
                                resourceId = (int)row1[0],
                                dateFrom = (DateTime)row1[2],
                                dateTo = (DateTime?)row1[3],
                            });
                        }
                    }

                    branches.Add(lpuId, branchData);
                }

                // Specialities and resources are found or created the same way as branches, so a
                // row only adds to an existing entry once its parent entry exists.
                var specialityId = (Guid)row[3];
                var specialities = branchData.specialities;
                MessageObjects.DoRegistry.SpecialityData specialityData;
                if (!specialities.TryGetValue(specialityId, out specialityData))
                {
                    specialityData = new MessageObjects.DoRegistry.SpecialityData();
                    specialityData.item = new MessageObjects.DoRegistry.Item<Guid>((string)row[4], specialityId);
                    specialityData.resources = new Dictionary<int, MessageObjects.DoRegistry.ResourceData>();
                    specialities[specialityId] = specialityData;
                }

                int resourceId = (int)row[5];
                var resources = specialityData.resources;
                MessageObjects.DoRegistry.ResourceData resourceData;
                if (!resources.TryGetValue(resourceId, out resourceData))
                {
                    // The room name is used when present, otherwise the post name; a non-null post
                    // code is appended in parentheses, for example "Smith (101)".
                    var resourceName = (string)(row[6] != null ? row[6] : row[7]);
                    if (row[18] != null)
                    {
                        resourceName = string.Format("{0} ({1})", resourceName, row[18]);
                    }

                    resourceData = new MessageObjects.DoRegistry.ResourceData();
                    resourceData.item = new MessageObjects.DoRegistry.Item<int>(resourceName, resourceId);
                    resourceData.scheduleItems = new List<MessageObjects.DoRegistry.ScheduleItemData>();
                    resources[resourceId] = resourceData;
                }

                // The permission is assigned on every row, so the value kept for a resource is the
                // one from its last row.
                resourceData.permission = (int)row[8];
                var scheduleItemId = (Guid)row[9];
                var scheduleItems = resourceData.scheduleItems;
                DateTime date = (DateTime)row[10];
                int free = (int)row[13];
                // A null moment is stored as 0 before the unboxing cast, because casting null to
                // int would throw.
                if (row[16] == null)
                    row[16] = 0;
                var moment = (int)row[16];
                DateTime tprimeEnd = (DateTime)row[12],
                    tprimeStart = (DateTime)row[11];
                MessageObjects.DoRegistry.ScheduleItemData scheduleItem =
                    new MessageObjects.DoRegistry.ScheduleItemData();
                scheduleItem.free = free;
                scheduleItem.day = date;
                scheduleItem.states = new List<MessageObjects.DoRegistry.StateData>();
                scheduleItem.moment = moment;
                scheduleItem.timeBegin = tprimeStart;
                scheduleItem.timeEnd = tprimeEnd;
                // An item is available when its ticket count is above zero; the patient checks
                // below can clear this flag but never set it.
                scheduleItem.isOK = (free > 0);

                // A null place code becomes an empty string so that the later cast to string
                // passes a non-null place to ScheduleItem.
                if (row[14] == null)
                    row[14] = string.Empty;
                // The displayable ScheduleItem, with its "HH:mm-HH:mm" time range, is only built
                // when the request asks for the schedule; otherwise item stays unset.
                if (request.sheduleNeed)
                {
                    scheduleItem.item =
                        new MessageObjects.DoRegistry.ScheduleItem(scheduleItemId, date,
                        resourceData.item.displayName,
                        specialityData.item.displayName, 
                        string.Format("{0:HH:mm}-{1:HH:mm}", row[11], row[12]), free, (string)row[14]);
                }

                var states = scheduleItem.states;

                // This attaches every branch state whose period covers the item's day, with the
                // end date inclusive; for example, a state from the 1st to the 10th covers items
                // on the 1st through the 10th but not the 11th.
                foreach (var state in branchData.states)
                {
                    if (scheduleItem.day >= state.dateFrom)
                    {
                        if (state.dateTo != null && scheduleItem.day > state.dateTo)
                            continue;
                        states.Add(state);
                    }
                }
                scheduleItems.Add(scheduleItem);
            }

            // The patient is loaded with only the LPU, status and state of its registrations,
            // which the permission checks below read.
            Entities.PATIENT patient = null;
            if (request.patient != null)
            {
                var patientCriteria = new Query();
                patientCriteria.Top = 1;
                patientCriteria.EntityName = "AKUZ.PATIENT";
                patientCriteria.Condition = Entities.PATIENT.siaPatientID.Compare(request.patient);
                var patientReturn = new PathsCollection();
                patientReturn.Add(Entities.PATIENT.siccRegistrations, Entities.REGISTRATION.sipLpuMain);
                patientReturn.Add(Entities.PATIENT.siccRegistrations, Entities.REGISTRATION.sichStatus);
                patientReturn.Add(Entities.PATIENT.siccRegistrations, Entities.REGISTRATION.sipState);
                patientCriteria.ReturnAttributes = patientReturn;
                // First() throws when no patient has the requested id, so a missing patient fails
                // the whole request.
                patient = (Entities.PATIENT)patientCriteria.Run().First();
            }

            var result = new MessageObjects.DoRegistry.Response();

            // The LPU tree is returned only together with the schedule and reuses the same
            // branches dictionary that was built above.
            if (request.sheduleNeed)
            {
                MessageObjects.DoRegistry.LpuData lpuData = new MessageObjects.DoRegistry.LpuData();
                lpuData.LpuId = request.lpu.Value;
                lpuData.branches = branches;
                result.lpuTree = lpuData;
            }
            // Only the list for the current state is created, which is why the final loop adds
            // only to that list; in the speciality state the jump also creates the schedule item
            // list.
            switch (request.state)
            {
                case MessageObjects.DoRegistry.Request.State.lpu:
                    {
                        result.branches = new List<MessageObjects.DoRegistry.BranchItem>();
                        break;
                    }
                case MessageObjects.DoRegistry.Request.State.branch:
                    {
                        result.specialities = new List<MessageObjects.DoRegistry.Item<Guid>>();
                        break;
                    }
                case MessageObjects.DoRegistry.Request.State.speciality:
                    {
                        result.resources = new List<MessageObjects.DoRegistry.Item<int>>();
                        goto case MessageObjects.DoRegistry.Request.State.resource;
                    }
                case MessageObjects.DoRegistry.Request.State.resource:
                    {
                        result.scheduleItems = new List<MessageObjects.DoRegistry.ScheduleItem>();
                        break;
                    }
            }


            // The route table maps a speciality id to a medical record id and stays null unless a
            // patient and an LPU are both given and some route is found.
            Dictionary<Guid, Guid> routeTable = null;

            if (patient != null && request.lpu != null)
            {
                var specs = new HashSet<Guid>();
                foreach (var branch in branches.Values)
                {
                    foreach (var speciality in branch.specialities.Values)
                    {
                        foreach (var resource in speciality.resources.Values)
                        {
                            // Specialities are collected from resources that have bit 128 set and
                            // bit 8192 clear in their permission, and only these specialities are
                            // searched for routes.
                            if ((resource.permission & 8192) == 0 &&
                                (resource.permission & 128) != 0)
                            {
                                specs.Add(speciality.item.id);
                            }
                        }
                    }
                }

                if (specs.Count > 0)
                {
                    var routeQuery = new QueryValue();
                    routeQuery.EntityName = "AKUZ.ROUTE_TO_DOCTOR_INSPECTION";
                    var routeCriteria = new Criteria();
                    routeCriteria.Add(Entities.ROUTE_RECORD.sipPerformerLpu.Compare(request.lpu));
                    routeCriteria.Add(Entities.ROUTE_TO_DOCTOR_INSPECTION.sipSpeciality.Append(Entities.SPECIALITY.siaSpecialityID)
                        .Compare(specs.ToArray(), CriterionOperator.In));
                    routeCriteria.Add(
                        Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent.Append(Entities.EVENT_BASE.sipAmbulanceCard, Entities.AMBULANCE_CARD.sipPatient, Entities.PATIENT.siaPatientID)
                        .Compare(request.patient));
                    // Only routes dated within the last month count, and the NOT EXISTS clause
                    // drops any record that an ENTRY_AMBULANCE already references through the same
                    // ambulance event and medical record.
                    routeCriteria.Add(Entities.PRESCRIPTION_RECORD.siaRouteDate.Append().Compare(DateTime.Now.AddMonths(-1), CriterionOperator.Greater));
                    var notIsUse = new CriterionExists();
                    notIsUse.Not = true;
                    var use = new Criteria();
                    use.Add(Entities.ENTRY_AMBULANCE.sipAmbulanceEvent.Compare(Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent.SOwn(1)));
                    use.Add(Entities.ENTRY_AMBULANCE.sipAmbulanceRecord.Append(Entities.MEDICAL_RECORD.siaMedicalRecordID)
                        .Compare(Entities.MEDICAL_RECORD.siaMedicalRecordID.SOwn(1)));
                    notIsUse.Condition = use;
                    notIsUse.EntityName = "AKUZ.ENTRY_AMBULANCE";
                    routeCriteria.Add(notIsUse);
                    routeQuery.Condition = routeCriteria;

                    var routeReturn = new LexemList();
                    routeReturn.Add(Entities.MEDICAL_RECORD.siaMedicalRecordID.Append());
                    routeReturn.Add(Entities.ROUTE_TO_DOCTOR_INSPECTION.sipSpeciality.Append(Entities.SPECIALITY.siaSpecialityID));
                    routeQuery.Value = routeReturn;

                    var routes = routeQuery.Run();
                    if (routes.Count > 0)
                    {
                        routeTable = new Dictionary<Guid, Guid>();
                        foreach (object[] row in routes)
                        {
                            var specialityId = (Guid)row[1];
                            // When a speciality has several routes, the first returned row wins,
                            // because later rows for the same key are ignored.
                            if (!routeTable.ContainsKey(specialityId))
                            {
                                routeTable.Add(specialityId, (Guid)row[0]);
                            }
                        }

                    }
                }

            }

            // The final pass sets resource.isOK from the patient rules and then copies the allowed
            // entries into the list for the request's state.
            foreach (var branch in branches.Values)
            {
                foreach (var speciality in branch.specialities.Values)
                {
                    foreach (var resource in speciality.resources.Values)
                    {
                        resource.isOK = true;
                        // With patient assignment permission and a known patient, the resource
                        // starts as not allowed and becomes allowed when at least one of its
                        // schedule items passes the registration check; each item that fails is
                        // marked not OK.
                        if ((resource.permission & (int)Entities.RESOURCE.RPermissionValues.PermissionAssignmentPatient) != 0
                            && patient != null)
                        {
                            resource.isOK = false;
                            foreach (var scheduleItem in resource.scheduleItems)
                            {
                                bool checkPrimaryTicket = false;
                                // The registrations are read through cRegistrations with the
                                // item's day and false as parameters, so they are looked up for
                                // that particular day.
                                foreach (Entities.REGISTRATION registration in (System.Collections.IEnumerable)patient.GetAttribute(new StepString("cRegistrations", new LexemList(new ILexem[] { new ConstOperand(scheduleItem.day), new ConstOperand(false) }))))
                                {
                                    if (registration.Status.Value == (int)Entities.REGISTRATION.RegistrationStatus.Attached)
                                    {
                                        // When some branch state on that day belongs to this
                                        // resource, only a registration whose state id matches one
                                        // of those states passes, and a failed match skips to the
                                        // next registration without the LPU check.
                                        if (scheduleItem.states.Count > 0)
                                        {
                                            if (scheduleItem.states.Any(state => state.resourceId.Equals(resource.item.id)))
                                            {
                                                foreach (var state in scheduleItem.states)
                                                {
                                                    if ((registration.State != null) && (state.id.Equals(registration.State.StateID.Value)))
                                                    {
                                                        // Write labels the end of the loop body, so this
                                                        // jump ends only the inner search and the outer loop
                                                        // goes on with the next registration while the flag
                                                        // stays true.
                                                        checkPrimaryTicket = true; goto Write;
                                                    }
                                                }
                                                continue;
                                            }
                                        }
                                        // Without a state that applies to this resource, an
                                        // attached registration passes when its main LPU equals
                                        // the requested LPU.
                                        if (request.lpu.Value.Equals(registration.LpuMain.LpuID.Value))
                                        {
                                            checkPrimaryTicket = true;
                                            break;
                                        }
                                    }
                                Write:;
                                }

                                if (checkPrimaryTicket)
                                {
                                    resource.isOK = true;
                                }
                                else
                                {
                                    scheduleItem.isOK = false;
                                }
                            }
                        }
                        // A resource without plain appointment permission but with prescription
                        // appointment permission is allowed for a patient only when a route exists
                        // for its speciality in the route table.
                        if ((resource.permission & (int)Entities.RESOURCE.RPermissionValues.PermissionAppointment) == 0 &&
                                (resource.permission & (int)Entities.RESOURCE.RPermissionValues.PermissionPrescriptionAppointment) != 0
                                && patient != null)
                        {
                            resource.isOK = false;
                            if (routeTable != null)
                            {
                                Guid recordId;
                                if (routeTable.TryGetValue(speciality.item.id, out recordId))
                                {
                                    resource.isOK = true;
                                }
                            }
                        }
                        if (resource.isOK)
                        {
                            // After the first allowed resource is found, the lpu state adds the
                            // branch and skips to the next branch, and the branch state adds the
                            // speciality and skips to the next speciality, so each is listed once.
                            switch (request.state)
                            {
                                case MessageObjects.DoRegistry.Request.State.lpu:
                                    {
                                        result.branches.Add(branch.item);
                                        goto NextBranch;
                                    }
                                case MessageObjects.DoRegistry.Request.State.branch:
                                    {
                                        result.specialities.Add(speciality.item);
                                        goto NextSpeciality;
                                    }
                                case MessageObjects.DoRegistry.Request.State.speciality:
                                case MessageObjects.DoRegistry.Request.State.resource:
                                    {
                                        foreach (var scheduleItem in resource.scheduleItems)
                                        {
                                            if (scheduleItem.isOK)
                                                result.scheduleItems.Add(scheduleItem.item);
                                        }
                                        break;
                                    }

                            }

                            // The speciality state lists both the allowed resources and their OK
                            // schedule items, while the resource state lists only the schedule
                            // items.
                            if (request.state == MessageObjects.DoRegistry.Request.State.speciality)
                            {
                                result.resources.Add(resource.item);
                            }

                        }
                    }
                NextSpeciality:
                    ;
                }
            NextBranch:
                ;
            }
            // Lists for states other than the requested one are left unset in the result.
            return result;
        }
    }
}
