/*
 * Registers a batch of entries onto schedule tickets and saves each registration with its log,
 * history, waiting-list and notification records. The resource IDs of the batch are locked with
 * WaitOne before any work, and Set releases them in the finally block on every exit path. All
 * requested tickets are loaded in one query, and the method gives up early if any is missing. Each
 * ticket then goes through channel, occupancy, validation and two quota checks before its save
 * steps are queued. In atomic ("GroupSave") mode the queued steps of every accepted entry run
 * together at the end; otherwise each entry is saved on its own as soon as it passes.
 */
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.LowLevel;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using VCLib.Common;
using VCLib.SDProcessing;
namespace AKUZ.Server
{
    internal partial class RegistrationEntryHolder : HolderBase
    {
        /// <summary>
        /// Expects process.Object to be a Dictionary keyed by ticket ID, with one EntryInfo per
        /// ticket; outcomes are reported by writing Result, Error and Ticket into those EntryInfo
        /// objects rather than through a return value.
        /// </summary>
        private void RegistrationEntries(Process process, ProcessOutput processOutput)
        {
            var entriesData = (Dictionary<Guid, ENTRY_BASE.EntryInfo>)process.Object;
            // The output holds the same dictionary instance, so every Result and Error written
            // later in the method is visible to the caller through it.
            processOutput[process] = entriesData;
            // The array is sized to the whole batch but filled only for entries that have a
            // Resource, so unused slots stay 0: three entries with two resources give [r1, r2, 0].
            var numbers = new int[entriesData.Count];
            int i = 0;
            foreach (var data in entriesData)
            {
                if (data.Value.Resource != null)
                {
                    numbers[i++] = data.Value.Resource.ResourceID.Value;
                }
            }

            // Locks on these resource IDs for the duration of the batch; the matching Set in the
            // finally block releases the same array.
            WaitOne(numbers, "RegistrationEntries", process.Guid);
            try
            {
                object arf1 = process.GetParameterValue("GroupSave");
                // A missing parameter means non-atomic mode; only an explicit true turns on the
                // combined save.
                bool isAtomic = arf1 != null && (bool)arf1;
                // The criterion is built from every dictionary key, so one query loads the whole
                // batch of tickets.
                var query = new Query("AKUZ.TICKET", new Criterion(TICKET.siaTicketID, new ConstOperand(entriesData.Keys.ToArray()), CriterionOperator.Equal));
                // The return attributes preload the schedule item, resource, speciality, division,
                // branch and main LPU data that the loop reads below, such as NonQuotaDays,
                // TicketCount and the LpuMain code.
                query.ReturnAttributes.Add(new PriteTra.Expression.Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sicTickets, TICKET.siaNumber));
                query.ReturnAttributes.Add(new PriteTra.Expression.Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sicTickets, TICKET.sichCategory));
                query.ReturnAttributes.Add(TICKET.sipEntryBase);
                query.ReturnAttributes.Add(TICKET.siaNumber);
                query.ReturnAttributes.Add(TICKET.siaTicketTime);
                query.ReturnAttributes.Add(TICKET.sichCategory);
                query.ReturnAttributes.Add(TICKET.sichTicketType);
                query.ReturnAttributes.Add(TICKET.sichTicketInfo);
                query.ReturnAttributes.Add(new PriteTra.Expression.Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.siaWorkDate));
                query.ReturnAttributes.Add(new PriteTra.Expression.Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.siaTimeBegin));
                query.ReturnAttributes.Add(new PriteTra.Expression.Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.siaTimeEnd));
                query.ReturnAttributes.Add(new PriteTra.Expression.Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipPlace, VISIT_PLACE.siaCode));
                query.ReturnAttributes.Add(new PriteTra.Expression.Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, (Step)BaseObject.SSDisplayName));
                query.ReturnAttributes.Add(new PriteTra.Expression.Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.siaNonQuotaDays));
                query.ReturnAttributes.Add(new PriteTra.Expression.Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipSpeciality, (Step)BaseObject.SSDisplayName));
                query.ReturnAttributes.Add(new PriteTra.Expression.Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, (Step)BaseObject.SSDisplayName));
                query.ReturnAttributes.Add(new PriteTra.Expression.Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, (Step)BaseObject.SSDisplayName));
                query.ReturnAttributes.Add(new PriteTra.Expression.Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, (Step)BaseObject.SSDisplayName));
                query.ReturnAttributes.Add(new PriteTra.Expression.Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode));
                query.ReturnAttributes.Add(new PriteTra.Expression.Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.siaTicketCount));

                QueryResult queryResult = query.Run();
                // If even one ticket is missing, the whole batch stops before anything is saved:
                // only the missing IDs are marked TicketNotFound, and the found entries keep their
                // prior result.
                if (queryResult.Count < entriesData.Count)
                {
                    // The found tickets are searched linearly for each requested ID, so the cost
                    // grows with the product of the two counts.
                    foreach (Guid id in entriesData.Keys)
                    {
                        TICKET resTicket = null;
                        foreach (TICKET ticket in queryResult)
                        {
                            if (Equals(id, ticket.TicketID.Value))
                            {
                                resTicket = ticket;
                                break;
                            }
                        }

                        if (resTicket == null)
                        {
                            entriesData[id].Result = ENTRY_BASE.EntryResult.TicketNotFound;
                        }
                    }

                    // Returning here still reaches the finally block, so the resource locks are
                    // released.
                    return;
                }

                // Becomes true as soon as any entry is rejected; the atomic run at the end
                // consults it.
                bool skip = false;
                var process1 = new Process("BLANK_PROCESS");
                // Both variables start out as the same blank process. atomicProcess stays the
                // collector for the whole batch, while process1 is replaced for each entry.
                var atomicProcess = process1;
                bool containsGroupEntry = false;
                foreach (TICKET ticket in queryResult)
                {
                    // The query result is indexed back into the dictionary by ticket ID, which is
                    // why the keys must be ticket IDs.
                    ENTRY_BASE.EntryInfo info = entriesData[ticket.TicketID.Value];
                    ENTRY_AMBULANCE entry = info.Entry;
                    RESOURCE resource = info.Resource;
                    // The loaded ticket is merged into the entry's apartment, overwriting any copy
                    // already there; ticket1 is the instance used from here on, so entry and
                    // ticket share one object set when saved.
                    TICKET ticket1 = entry.Apartment.Add(ticket, MergeOverwriteMode.Overwrite);
                    int? arf2 = process.GetParameterValue("EntryKind") as int?;
                    // An explicit EntryKind parameter applies to every entry in the batch; without
                    // it the kind is derived from each entry.
                    int entryKind = arf2 != null ? (int)arf2 : DefineEntryKind(entry);
                    int? arf3 = process.GetParameterValue("Channel") as int?;
                    int channel;
                    if (arf3 != null)
                    {
                        channel = (int)arf3;
                    }
                    else if (!TryDefineChannel(entry, out channel))
                    {
                        // A missing channel aborts the whole method, not just this entry. The
                        // output becomes false with the message in "ProcessParam1"; in non-atomic
                        // mode, entries processed earlier in the loop have already been saved.
                        processOutput[process] = false;
                        processOutput["ProcessParam1"] = "Запись невозможна: Место записи не указано.";
                        return;
                    }

                    if (!containsGroupEntry)
                    {
                        // Once an entry with channel 5 is seen the flag stays true, and it later
                        // blocks the atomic run if any entry was skipped.
                        containsGroupEntry = channel == 5;
                    }

                    // The ticket is attached to the info before the checks, so even rejected
                    // entries report which ticket they were matched to.
                    info.Ticket = ticket1;
                    // A ticket that already has an EntryBase is taken; this entry is rejected as
                    // TicketExists and the loop moves on.
                    if (ticket1.EntryBase != null)
                    {
                        info.Result = ENTRY_BASE.EntryResult.TicketExists;
                        info.Error = "Талон уже был выдан другому пациенту.";
                        skip = true;
                        continue;
                    }

                    // The entry date is taken from the slot's work date before Validate2 runs, so
                    // validation sees the date of the chosen slot.
                    entry.EntryDate.Value = ticket1.WorkScheduleItem.WorkDate.Value;
                    if (!Validate2(info))
                    {
                        skip = true;
                        continue;
                    }

                    int fundingSource = 0;
                    // Any non-null PaidService value selects funding source 1, whatever the value
                    // is.
                    if (process.GetParameterValue("PaidService") != null)
                    {
                        fundingSource = 1;
                    }

                    var vectorData = new LexemList();
                    vectorData.Add(new ConstOperand(channel));
                    vectorData.Add(new ConstOperand(entryKind));
                    vectorData.Add(new ConstOperand(fundingSource));

                    // Fetches the computed EntriesCount of the schedule item with channel, entry
                    // kind and funding source as arguments; the result feeds entriesByUserCnt
                    // below.
                    ticket1.FetchAttributes = new PathsCollection(new Path(TICKET.sipWorkScheduleItem, new StepString("EntriesCount", vectorData)));
                    ticket1.Fetch(true);

                    // The per-user limit applies only to ticket type 1 when there is a current
                    // user, and never to ENTRY_TO_DOCTOR_INSPECTION_RE entries.
                    if (ticket1.TicketType == 1 && LocalConfiguration.CurrentUser != null)
                    {
                        if (!(entry is ENTRY_TO_DOCTOR_INSPECTION_RE))
                        {
                            DateTime entryDate = entry.EntryDate.Value;
                            // Only dates at least NonQuotaDays ahead are limited: with
                            // NonQuotaDays = 3, slots from today + 3 onward are checked, and
                            // nearer ones pass without a quota check.
                            if (entryDate >= LocalConfiguration.GetDateTime().Date.AddDays(ticket1.WorkScheduleItem.WorkSchedule.Resource.NonQuotaDays.Value))
                            {
                                // A new ticket is not yet counted in TicketCount, so one is added:
                                // a count of 10 becomes 11.
                                int ticketByUserCnt = ticket1.IsNew ? ticket1.WorkScheduleItem.TicketCount.Value + 1 : ticket1.WorkScheduleItem.TicketCount.Value;
                                int entriesByUserCnt = ticket1.WorkScheduleItem.EntriesCount.Value;
                                // Uses the entry's own resource when set, otherwise the ticket's
                                // resource; the two zero arguments are passed as fixed values.
                                var resourceQuotaData = GetResourceQuotaData((resource ?? ticket1.WorkScheduleItem.WorkSchedule.Resource).ResourceID.Value, ticket1.WorkScheduleItem.WorkDate.Value, channel, entriesByUserCnt, 0, 0, ticketByUserCnt, fundingSource);
                                var avKind = GetAvaliableQuota(resourceQuotaData, entryKind, fundingSource);
                                if (avKind <= 0)
                                {
                                    info.Result = ENTRY_BASE.EntryResult.ByLimit;
                                    info.Error = "Запись невозможна: Ваш лимит на этот день исчерпан.";
                                    skip = true;
                                    continue;
                                }
                            }
                        }
                    }

                    POST post = null;
                    Guid[] group = null;
                    // The director group and post are resolved only when the entry's ambulance
                    // record is a medical record with a Post; both stay null otherwise and are
                    // written as nulls to the log.
                    if (entry.AmbulanceRecord != null && ((MEDICAL_RECORD)entry.AmbulanceRecord).Post != null)
                    {
                        group = GetGroup2((resource ?? ticket1.WorkScheduleItem.WorkSchedule.Resource).ResourceID.Value, ((RESOURCE)((MEDICAL_RECORD)entry.AmbulanceRecord).Post).ResourceID.Value);
                        post = ((MEDICAL_RECORD)entry.AmbulanceRecord).Post;
                        if (post != null)
                        {
                            POST postTemp = post;
                            var postPaths = new PathsCollection();
                            postPaths.Add(new Path((Step)BaseObject.SSDisplayName));
                            postPaths.Add(new Path(RESOURCE.sipDivision, BaseObject.SSDisplayName));
                            postPaths.Add(new Path(RESOURCE.sipSpeciality, BaseObject.SSDisplayName));
                            // The post's display name and its division and speciality display
                            // names are fetched so the log step below can read Division and
                            // Speciality.
                            postTemp.FetchAttributes = postPaths;
                            post.Fetch(false);
                        }
                    }

                    if (ticket1.IsNew)
                    {
                        // Only new tickets get a number, drawn from the schedule item for the
                        // ticket's category; the second argument is true for every category except
                        // 3.
                        ticket1.Number.Value = ticket1.WorkScheduleItem.GetNextNumber(ticket1.Category.Value, ticket1.Category.Value != 3);
                    }

                    if (isAtomic)
                    {
                        // Atomic mode gathers this entry's steps in its own process, which joins
                        // the shared one once the entry passes its checks. Non-atomic mode replaces
                        // process1 with a fresh save for each entry, and the log, history and
                        // notification steps below attach to that save.
                        process1 = new Process("BLANK_PROCESS");
                        process1.Add(SaveProcess.Create(ticket1));
                    }
                    else
                    {
                        process1 = SaveProcess.Create(ticket1);
                    }

                    // Only primary tickets write the two stored-procedure log records, and these
                    // steps join process1, so they run only if the entry is finally accepted.
                    if (ticket1 is PRIMARY_TICKET)
                    {
                        var dicti = new Hashtable();
                        dicti.Add("Action", 1);
                        dicti.Add("EntryID", entry.EntryBaseID.Value);
                        dicti.Add("ResourceID", ticket1.WorkScheduleItem.WorkSchedule.Resource.ResourceID.Value);
                        dicti.Add("WorkDate", entry.EntryDate.Value);
                        USERS user = LocalConfiguration.CurrentUser;
                        if (user != null)
                        {
                            dicti.Add("OwnerID", user.UserID.Value);
                        }

                        dicti.Add("channel", channel);
                        dicti.Add("EntryKind", entryKind);
                        dicti.Add("PayType", fundingSource);
                        process1.Add(ExecStoredProcedureProcess.Create("sp_ProcessEntryLog", dicti));

                        dicti = new Hashtable();
                        dicti.Add("Action", 1);
                        dicti.Add("EntryID", entry.EntryBaseID.Value);
                        dicti.Add("PerformerMO", ticket1.WorkScheduleItem.WorkSchedule.Resource.Division.Branch.LpuMain.LpuID.Value);
                        dicti.Add("PerformerResource", ticket1.WorkScheduleItem.WorkSchedule.Resource.ResourceID.Value);
                        dicti.Add("PerformerDivision", ticket1.WorkScheduleItem.WorkSchedule.Resource.Division.DivisionID.Value);
                        dicti.Add("PerformerSpeciality", ticket1.WorkScheduleItem.WorkSchedule.Resource.Speciality.SpecialityID.Value);
                        dicti.Add("PerformerBranch", ticket1.WorkScheduleItem.WorkSchedule.Resource.Division.Branch.LpuID.Value);
                        dicti.Add("EntryPlace", entry.EntryPlace.Value);
                        dicti.Add("EntryKind", entryKind);
                        dicti.Add("Channel", channel);
                        dicti.Add("PayType", fundingSource);
                        dicti.Add("WorkDate", entry.EntryDate.Value);
                        dicti.Add("Year", entry.EntryDate.Value.Year);
                        dicti.Add("Month", entry.EntryDate.Value.Month);
                        // Weeks start on Monday and week 1 is the week containing the first day of
                        // the year, so the first day of the year always gives week 1.
                        dicti.Add("Week", CultureInfo.CurrentCulture.Calendar.GetWeekOfYear(entry.EntryDate.Value, CalendarWeekRule.FirstDay, DayOfWeek.Monday));
                        dicti.Add("Day", entry.EntryDate.Value.Day);
                        // Quarter from month: month 1 gives (1+2)/3 = 1, month 5 gives 7/3 = 2,
                        // and month 12 gives 14/3 = 4.
                        dicti.Add("Kv", (entry.EntryDate.Value.Month + 2) / 3);
                        dicti.Add("DirectorPost", post == null ? null : (object)post.PrimaryKey);
                        dicti.Add("DirectorDivision", post == null ? null : (object)post.Division.PrimaryKey);
                        dicti.Add("DirectorSpeciality", post == null ? null : (object)post.Speciality.PrimaryKey);
                        if (group != null)
                        {
                            // Only the first group ID is logged; CheckQuotaRule below is given the
                            // same element.
                            dicti.Add("DirectorGroup", group[0]);
                        }

                        if (user != null)
                        {
                            dicti.Add("UserID", user.UserID.Value);
                        }

                        process1.Add(ExecStoredProcedureProcess.Create("sp_ProcessEntryLog2", dicti));
                    }

                    var workItem = ticket1.WorkScheduleItem;
                    entry.Resource = workItem.WorkSchedule.Resource;
                    entry.EntryDate.Value = workItem.WorkDate.Value;
                    // Gives a range such as "09:00-09:15", or an empty string when either bound is
                    // null.
                    entry.WorkTime.Value = workItem.TimeBegin.IsNull || workItem.TimeEnd.IsNull ? string.Empty : string.Format("{0:HH:mm}-{1:HH:mm}", workItem.TimeBegin.Value, workItem.TimeEnd.Value);
                    entry.Place.Value = workItem.Place == null ? string.Empty : workItem.Place.Code.Value;
                    entry.TimeOrTurn.Value = ticket1.GetAttributeAsString(TICKET.siaTicketTime);
                    // For doctor-inspection entries, an existing route record gets the slot's
                    // speciality. Otherwise the code looks for a route in the same ambulance
                    // event, with the slot's speciality and performer LPU, that no ENTRY_AMBULANCE
                    // already uses.
                    if (entry is ENTRY_TO_DOCTOR_INSPECTION eti)
                    {
                        if (eti.AmbulanceRecord is ROUTE_TO_DOCTOR_INSPECTION)
                        {
                            ((ROUTE_TO_DOCTOR_INSPECTION)eti.AmbulanceRecord).Speciality = workItem.WorkSchedule.Resource.Speciality;
                        }
                        else if (eti.AmbulanceEvent != null)
                        {
                            var query2 = new QueryValue();
                            query2.EntityName = "AKUZ.ROUTE_TO_DOCTOR_INSPECTION";
                            query2.Top = 1;
                            query2.Value = MEDICAL_RECORD.siaMedicalRecordID;
                            var queryCond2 = new Criteria();
                            queryCond2.Add(new Criterion(new Path((Step)AMBULANCE_CARD_RECORD.sipAmbulanceEvent), new BaseObjectOperand(eti.AmbulanceEvent)));
                            queryCond2.Add(new Criterion(new Path((Step)ROUTE_TO_DOCTOR_INSPECTION.sipSpeciality), new BaseObjectOperand(workItem.WorkSchedule.Resource.Speciality)));
                            queryCond2.Add(new Criterion(new Path((Step)ROUTE_RECORD.sipPerformerLpu), new BaseObjectOperand(ticket1.WorkScheduleItem.WorkSchedule.Resource.Division.Branch.LpuMain)));
                            var queryCondExists1 = new CriterionExists();
                            queryCondExists1.Not = true;
                            queryCondExists1.EntityName = "AKUZ.ENTRY_AMBULANCE";
                            var queryCondExistsCriteria1 = new Criteria();
                            // OwnerQueryLevel = 1 correlates the NOT EXISTS subquery with the
                            // outer route row, matching on both ambulance event and record ID.
                            queryCondExistsCriteria1.Add(new Criterion(new Path((Step)ENTRY_AMBULANCE.sipAmbulanceEvent), new Path((Step)AMBULANCE_CARD_RECORD.sipAmbulanceEvent) { OwnerQueryLevel = 1 }));
                            queryCondExistsCriteria1.Add(new Criterion(new Path(ENTRY_AMBULANCE.sipAmbulanceRecord, MEDICAL_RECORD.siaMedicalRecordID), new Path((Step)MEDICAL_RECORD.siaMedicalRecordID) { OwnerQueryLevel = 1 }));
                            queryCondExists1.Condition = queryCondExistsCriteria1;
                            queryCond2.Add(queryCondExists1);
                            query2.Condition = queryCond2;
                            QueryValueResult result2 = query2.Run();
                            // The query is limited to one row, and a route is attached only when a
                            // row was found.
                            if (result2.Count == 1)
                            {
                                eti.AmbulanceRecord = (ROUTE_TO_DOCTOR_INSPECTION)entry.Apartment.GetInstance("AKUZ.ROUTE_TO_DOCTOR_INSPECTION", result2[0, 0]);
                            }
                        }
                    }

                    if (entry.AmbulanceRecord is PRESCRIPTION_RECORD pr)
                    {
                        pr.TicketDateTime.Value = ticket1.TicketTime.Value;
                        pr.Resource = entry.Resource;
                    }

                    // The link is set in both directions before FillEntryHistory reads the entry
                    // through ticket1.EntryBase.
                    ticket1.EntryBase = entry;
                    entry.Ticket = ticket1;
                    var historyRec = (ENTRY_HISTORY)ticket1.Apartment.GetInstance("AKUZ.ENTRY_HISTORY", true);
                    FillEntryHistory(ticket1.EntryBase, ticket1, historyRec, true, 0, 1, info.AmbulanceCardID);
                    process1.Add(KernelInsertProcess.Create(historyRec));
                    // A waiting-list item tied to this entry is linked to it, set to status 1 and
                    // saved within the same process.
                    var waitingList = info.WaitingList;
                    if (waitingList != null)
                    {
                        var ev = info.Entry;
                        waitingList.EntryAmbulance = ev;
                        waitingList.AmbulanceEvent = ((ENTRY_AMBULANCE)ev).AmbulanceEvent;
                        waitingList.Status.Value = 1;
                        process1.Add(SaveProcess.Create(waitingList));
                        // Bit 1 of NotificationType requests a queued notification; the message
                        // object is saved in process1, so it is stored only if this entry's
                        // process runs.
                        if ((waitingList.NotificationType.Value & 1) == 1)
                        {
                            DataObject request = DataObject.GetNewInstance("entry_notify");
                            if (ev.AmbulanceEvent != null)
                            {
                                request.SetGuid("patient_id", ((EVENT_BASE)ev.AmbulanceEvent).AmbulanceCard.Patient.PatientID.Value);
                            }
                            request.SetGuid("entry_id", ev.EntryBaseID.Value);
                            request.SetInt("entry_place", ev.EntryPlace.Value);
                            request.SetString("lpu_code", workItem.WorkSchedule.Resource.Division.Branch.LpuMain.Code.Value);
                            // The notification expires 24 hours after the current UTC time, while
                            // CreateDateTime uses the configured local time.
                            request.SetDateTime("expire_date", DateTime.UtcNow.AddHours(24));
                            var messageSend = (RABBIT_SEND_OBJECT)BaseObject.GetInstance("AKUZ.RABBIT_SEND_OBJECT", true);
                            messageSend.QueueName.Value = "Cyrizo.AKUZ";
                            messageSend.Content.Value = DataObject.Serialize(request, DataObject.XmlVersion.V1);
                            messageSend.ContentEncoding.Value = "utf-8";
                            messageSend.Type.Value = "entry_notify";
                            messageSend.State.Value = 0;
                            messageSend.CreateDateTime.Value = LocalConfiguration.GetDateTime();
                            process1.Add(SaveProcess.Create(messageSend));
                        }
                    }

                    var lpuSettings = _lpuSettingsHolder.Get<LpuSettingsHolder>().GetValue(ticket1.WorkScheduleItem.WorkSchedule.Resource.Division.Branch.LpuMain.Code.Value, false);
                    DateTime dt = LocalConfiguration.GetDateTime();
                    // The rule-based quota check runs after all the steps have been queued. A
                    // failure here still only skips this entry: its queued steps never join the
                    // shared process in atomic mode, and in non-atomic mode the per-entry
                    // process is simply never run.
                    if (entry.EntryDate.Value >= dt.Date.AddDays(ticket1.WorkScheduleItem.WorkSchedule.Resource.NonQuotaDays.Value))
                    {
                        // The rule-based check receives the post and the first group ID, either of
                        // which may be null.
                        if (!CheckQuotaRule(entry, lpuSettings, out string message, ticket1.WorkScheduleItem.WorkSchedule.Resource, post, group?[0]))
                        {
                            info.Result = ENTRY_BASE.EntryResult.ByLimit;
                            info.Error = message;
                            skip = true;
                            continue;
                        }
                    }

                    if (isAtomic)
                    {
                        // Only entries that passed every check reach this point, so skipped
                        // entries never join the combined process.
                        atomicProcess.Add(process1);
                    }

                    if (!isAtomic)
                    {
                        try
                        {
                            // A failure saving one entry marks that entry Undefined with the
                            // exception message and is traced; the loop continues with the
                            // remaining entries.
                            process1.Run();
                        }
                        catch (Exception exception1)
                        {
                            info.Result = ENTRY_BASE.EntryResult.Undefined;
                            info.Error = exception1.Message;
                            TraceWrapper.WriteLine(exception1.ToString());
                        }
                    }
                }

                // Slot publishing depends on a configuration flag, bit 4096 of the LPU preferences
                // and an accessible branch. It walks every entry of the batch, rejected ones
                // included, before the atomic process runs.
                if (LocalConfiguration.EnableObmerex && (LocalConfiguration.LpuSettings.Preferences.Value & 4096) != 0 && LocalConfiguration.Branch != null && LocalConfiguration.Branch.Accessibility)
                {
                    foreach (var data in entriesData)
                    {
                        if (data.Value.Ticket.TicketType == 1 && data.Value.Ticket.Category.Value == 1)
                        {
                            PutObmerexSlot(data.Value.Entry, LocalConfiguration.LpuSettings);
                        }
                    }
                }

                if (isAtomic)
                {
                    // In atomic mode, a batch containing a channel-5 entry is saved all or
                    // nothing: any skipped entry cancels the whole save.
                    if (containsGroupEntry && skip)
                    {
                        return;
                    }
                    // Without a channel-5 entry the combined process runs with the accepted
                    // entries, even when some others were skipped.
                    atomicProcess.Run();
                }
            }
            finally
            {
                // Releases the locks taken by WaitOne on every exit path, including both early
                // returns and exceptions.
                Set(numbers);
            }
        }
    }
}
