/*
 * Registers a patient entry on a schedule slot of a resource. WaitOne is called on the resource's
 * ID before the work and Set on the same ID in the finally block. The entry comes from the process
 * object and the target from the Item parameter. A WORK_SCHEDULE_ITEM is validated, quota-checked
 * and handed to DoSaveEntry. A TICKET is validated, quota-checked, linked to the entry and saved
 * through one composite Save process; in that path nothing queued runs before save.Run. The
 * outcome goes back through processOutput, and a success can be followed by an appointment status
 * callback and a queued notification message.
 */
using AKUZ.Entities;
using PELVETEC.Processes;
using EHR.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.LowLevel;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using VCLib.Common.Logging;
using VCLib.Extensions.BaseObject;

namespace AKUZ.Server
{
    partial class RegistrationEntryHolder : VCLib.Common.HolderBase
    {

        /// <summary>
        /// Handles one registration request. The Item parameter picks the path: a
        /// WORK_SCHEDULE_ITEM, a TICKET, or any other value, which aborts. Each failure path writes
        /// false under the process key and returns, usually with a message in ProcessParam1. Each
        /// success path writes true there.
        /// </summary>
        private void RegistrationEntry(VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
        {
            var resource = process.GetParameterValue("Resource") as RESOURCE;
            // The Resource parameter must be a RESOURCE; its ID is the only key passed to WaitOne
            // and Set.
            if (resource == null)
            {
                process.Abort("Не указан параметр Resource");
            }
            // WaitOne and Set receive this same array. The Set call in finally is the only
            // counterpart, so the two must stay paired if the keys change.
            var resourceIds = new int[] { resource.ResourceID.Value };
            // This call sits before the try block, so if WaitOne itself throws, the finally block
            // with Set is not reached.
            WaitOne(resourceIds, "RegistrationEntry", process.Guid);
            try
            {
                // The settings holder is later asked for LPU_SETTINGS by LPU code. The web service
                // manager decides which paths are fetched and whether the post-save callback runs.
                var holder = _lpuSettingsHolder.Get<LpuSettingsHolder>();
                var erWebServiceManager = _erWebServiceManager.Get<ErWebServiceManager>();
                // The entry being registered is the process object. It may be new or already
                // stored, and that difference changes most of the steps below.
                ENTRY_BASE entry = (ENTRY_BASE)process.Object;
                // Any fetch list the caller set on the entry is replaced. The paths added from
                // here on are loaded together by the single entry.Fetch call below. Later code
                // reads them, for example EntryPlace in the quota switch and the patient address
                // in the callback.
                entry.FetchAttributes = new PathsCollection(BaseObject.SSDisplayName);
                entry.FetchAttributes.Add(ENTRY_BASE.sichEntryPlace);
                entry.FetchAttributes.Add(ENTRY_BASE.silTicket);

                // Ambulance entries also load several paths that later code reads. The referring
                // record's post, with its division and speciality, feeds GetGroup. The event's
                // card and close date feed the close-date rule. The patient's birthday and address
                // location feed the callback.
                if (entry is ENTRY_AMBULANCE)
                {
                    entry.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceRecord, MEDICAL_RECORD.sipPost, Step.SSDisplayName));
                    entry.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceRecord, MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, Step.SSDisplayName));
                    entry.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceRecord, MEDICAL_RECORD.sipPost, RESOURCE.sipSpeciality, Step.SSDisplayName));
                    entry.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard));
                    entry.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.siaCloseDate));
                    entry.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
                    entry.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.sichLocation));

                    // Policy, SNILS, names, sex and visit place are loaded only when the
                    // registration callback is enabled. This matches the IsRegCallbackEnabled
                    // block that copies these patient fields into the callback data after saving.
                    if (erWebServiceManager.IsRegCallbackEnabled)
                    {
                        entry.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, POLICY.siaSerial));
                        entry.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, POLICY.siaNumber));
                        entry.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS));
                        entry.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));
                        entry.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName));
                        entry.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName));
                        entry.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSex, VCLib.Entities.ENUMS.siaCode));
                        entry.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.siaPlace));
                    }

                    // Medical-service entries additionally load the service code.
                    if (entry is ENTRY_TO_MEDSERVICE)
                    {
                        entry.FetchAttributes.Add(new Path(ENTRY_TO_MEDSERVICE.sipMedicalService, MEDICAL_SERVICE.siaCode));
                    }
                }

                // Only an already stored entry loads its current date and ticket details. The
                // overwrite check and the re-registration logging below depend on them.
                if (!entry.IsNew)
                {
                    entry.FetchAttributes.Add(new Path(ENTRY_BASE.siaEntryDate));
                    entry.FetchAttributes.Add(new Path(ENTRY_BASE.silTicket, TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipSpeciality));
                    entry.FetchAttributes.Add(new Path(ENTRY_BASE.silTicket, TICKET.siaTicketTime));
                    entry.FetchAttributes.Add(new Path(ENTRY_BASE.silTicket, TICKET.siaNumber));
                    entry.FetchAttributes.Add(new Path(ENTRY_BASE.silTicket, TICKET.sichCategory));
                    entry.FetchAttributes.Add(new Path(ENTRY_BASE.silTicket, TICKET.sichTicketInfo));
                }

                // Loads every path collected above in one call; the argument is the entry's own
                // IsNew flag.
                entry.Fetch(entry.IsNew);

                #region Предварительная проверка перезаписи

                // oldTicket marks a re-registration: the entry is stored and already holds a
                // stored ticket. It drives the overwrite check, the choice of update over create
                // in logging and history, the extra date and resource, and the optional deletion
                // of the previous ticket.
                var oldTicket = !entry.IsNew && entry.Ticket != null && !entry.Ticket.IsNew;
                if (oldTicket && (entry is ENTRY_AMBULANCE))
                {
                    // Looks for a VISIT on the same post and ambulance event at the entry's
                    // current date. If one exists, moving the entry is refused.
                    var criteria = new Criteria();
                    criteria.Add(new Criterion(new Path(VISIT.sipPost), new BaseObjectOperand(entry.Resource)));
                    criteria.Add(new Criterion(new Path(VISIT.sipAmbulanceEvent), new BaseObjectOperand(((ENTRY_AMBULANCE)entry).AmbulanceEvent)));
                    criteria.Add(new Criterion(new Path(VISIT.siaVisitDate), new ConstOperand(entry.EntryDate.Value)));
                    var q = new Query("AKUZ.VISIT", criteria);
                    // Top = 1 because only the existence of a row matters to the check below.
                    q.Top = 1;

                    if (q.Run().Count > 0)
                        process.Abort("Перезапись невозможна - существует консультация.");
                }


                #endregion

                // DeleteTicket is optional and defaults to false; when present it is cast to bool.
                // It only has an effect on re-registration, where it queues the deletion of the
                // previous ticket.
                var deleteOldTicket = process.GetParameterValue("DeleteTicket") != null ? (bool)process.GetParameterValue("DeleteTicket") : false;

                // These stay null or empty for non-ambulance entries. In that case the
                // EntriesCount2 fetch is skipped, the entry log owner falls back to the current
                // user, the director fields go out as null, and CheckQuotaRule gets no group.
                Guid? priorityGroup = null;
                POST directorPost = null;
                Guid[] priorityGroup2 = null;
                object ambulanceEventID = null;
                // patientID is sent with the notification at the end. It remains Guid.Empty when
                // the entry has no ambulance event.
                var patientID = Guid.Empty;

                // save collects the changes of the ticket path: event reopening, history inserts,
                // deletes and stored procedure calls. Queued steps run only at save.Run, so a
                // return before that call leaves them unexecuted. The slot path hands the same
                // object to Validate and DoSaveEntry.
                var save = new VCLib.Common.Process("Save");
                // now is the one reference time for the close-date rule, the NonQuotaDays windows
                // and the reserved-ticket check.
                var now = LocalConfiguration.GetDateTime();

                if (entry is ENTRY_AMBULANCE)
                {
                    var entryAmb = (ENTRY_AMBULANCE)entry;

                    // An event with no close date skips this block entirely and keeps its open
                    // state.
                    if (!entryAmb.AmbulanceEvent.CloseDate.IsNull)
                    {
                        // A closed event refuses the entry only if it was closed on an earlier
                        // calendar day and more than four hours ago. Example at 02:00: an event
                        // closed at 23:00 the day before passes, since 23:00 is later than now
                        // minus four hours (22:00). One closed at 21:00 the day before is refused.
                        if ((entryAmb.AmbulanceEvent.CloseDate.Date < now.Date) && (entryAmb.AmbulanceEvent.CloseDate.Value < now.AddHours(-4)))
                        {
                            processOutput[process] = false;
                            processOutput["ProcessParam1"] = "Запись невозможна: Случай закрыт.";
                            return;
                        }
                        //отмена закрытия случая

                        var ambLastEvent = (AMBULANCE_EVENT)entryAmb.AmbulanceEvent.GetTheSame();
                        // Reopening is queued rather than saved here. The close date on the object
                        // returned by GetTheSame is set to null, and a kernel update for it is
                        // added to save.
                        ambLastEvent.CloseDate.IsNull = true;
                        save.Add(KernelUpdateProcess.Create(ambLastEvent));
                    }

                    // The priority groups and the director post come from the referring record's
                    // post. They are derived from the Resource parameter's ID, the post's resource
                    // ID and the post's division ID. Without a record or post they stay null.
                    if (entryAmb.AmbulanceRecord != null && entryAmb.AmbulanceRecord.Post != null)
                    {
                        priorityGroup = GetGroup(resource.ResourceID.Value, entryAmb.AmbulanceRecord.Post.ResourceID.Value, entryAmb.AmbulanceRecord.Post.Division.DivisionID.Value);
                        priorityGroup2 = GetGroup2(resource.ResourceID.Value, entryAmb.AmbulanceRecord.Post.ResourceID.Value);
                        directorPost = entryAmb.AmbulanceRecord.Post;
                    }
                    if (entryAmb.AmbulanceEvent != null)
                    {
                        // ambulanceEventID receives the ambulance card ID, not the event ID. It is
                        // passed on to DoSaveEntry and FillEntryHistory.
                        ambulanceEventID = entryAmb.AmbulanceEvent.AmbulanceCard.AmbulanceCardID.Value;
                        patientID = entryAmb.AmbulanceEvent.AmbulanceCard.Patient.PatientID.Value;
                    }
                }

                // payType is 1 whenever PaidService is present, whatever its value, and 0
                // otherwise. It selects the paid or free counters in every quota check and is sent
                // to the entry log.
                int payType = 0;
                if (process.GetParameterValue("PaidService") != null)
                    payType = 1;

                // An EntryKind parameter that is not a boxed int yields null through the as cast.
                // The value then falls back to DefineEntryKind on the entry.
                var entryKind = process.GetParameterValue("EntryKind") as int?;
                var entryKindI = entryKind != null ? entryKind.GetValueOrDefault() : DefineEntryKind(entry);

                // Channel is taken from the parameter when it is an int. Otherwise
                // TryDefineChannel derives it from the entry, and a failure there ends the request
                // with the message that the entry place is not set.
                var channel = process.GetParameterValue("Channel") as int?;
                int channelI;
                if (channel != null)
                    channelI = channel.Value;
                else
                {
                    if (!TryDefineChannel(entry, out channelI))
                    {
                        processOutput[process] = false;
                        processOutput["ProcessParam1"] = "Запись невозможна: Место записи не указано.";
                        return;
                    }
                }

                // newEntryId stays Guid.Empty unless one of the two success paths sets it. It
                // alone gates the notification step after the branches.
                Guid newEntryId = Guid.Empty;

                var itemObject = process.GetParameterValue("Item");

                // lpuSettings is filled in both branches from the LPU code of the schedule's
                // resource. The Obmerex check and the notification step read it.
                LPU_SETTINGS lpuSettings = null;

                // Slot path: the caller gives a schedule item, and DoSaveEntry takes care of the
                // ticket and the save.
                if (itemObject is WORK_SCHEDULE_ITEM)
                {
                    var item = (WORK_SCHEDULE_ITEM)itemObject;

                    var openResourceQuota = (bool)process.GetParameterValue("ProcessParam1");

                    // Loads every ticket of the item with display number, type and info. It also
                    // loads the item's date, times and place, and the resource chain up to the LPU
                    // code that keys lpuSettings.
                    item.FetchAttributes = new PathsCollection(new Path(WORK_SCHEDULE_ITEM.sicTickets, Step.All));
                    item.FetchAttributes.Add(new Path(WORK_SCHEDULE_ITEM.sicTickets, TICKET.siaDisplayNumber));
                    item.FetchAttributes.Add(new Path(WORK_SCHEDULE_ITEM.sicTickets, TICKET.sichTicketType));
                    item.FetchAttributes.Add(new Path(WORK_SCHEDULE_ITEM.sicTickets, TICKET.sichTicketInfo));
                    item.FetchAttributes.Add(new Path(WORK_SCHEDULE_ITEM.sipPlace, VISIT_PLACE.siaCode));
                    item.FetchAttributes.Add(WORK_SCHEDULE_ITEM.siaWorkDate);
                    item.FetchAttributes.Add(WORK_SCHEDULE_ITEM.siaTimeBegin);
                    item.FetchAttributes.Add(WORK_SCHEDULE_ITEM.siaTimeEnd);
                    item.FetchAttributes.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, BaseObject.SSDisplayName));
                    item.FetchAttributes.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.siaNonQuotaDays));
                    item.FetchAttributes.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipResourceGroupRecord, RESOURCE_GROUP_RECORD.sichEntryPlace));
                    item.FetchAttributes.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipSpeciality, BaseObject.SSDisplayName));
                    item.FetchAttributes.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, BaseObject.SSDisplayName));
                    item.FetchAttributes.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BaseObject.SSDisplayName));
                    item.FetchAttributes.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, BaseObject.SSDisplayName));
                    item.FetchAttributes.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode));
                    // The extra EHR, worker and room paths are loaded only while the CI execution
                    // state is Running and the entry is a doctor inspection entry.
                    if (erWebServiceManager.CI.State == ExecutionState.Running && (entry is ENTRY_TO_DOCTOR_INSPECTION))
                    {
                        item.FetchAttributes.Add(new Path(WORK_SCHEDULE_ITEM.sicTickets, TICKET.siaTimeLength));
                        item.FetchAttributes.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.silFerMo, FER_MO.siaoid));
                        item.FetchAttributes.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.sipEhrRusMdr308, EHR_RUS_MDR308.sianameShort));
                        item.FetchAttributes.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siaNameEHR));
                        item.FetchAttributes.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siaCodeEHR));
                        item.FetchAttributes.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siamo_oid));
                        item.FetchAttributes.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaLastName));
                        item.FetchAttributes.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaFirstName));
                        item.FetchAttributes.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaFatherName));
                        item.FetchAttributes.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaSnils));
                        item.FetchAttributes.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, new StepAs("AKUZ.POST"), POST.sipEhrRusLS9R0Q4VR4, EHR_RUS_LS9R0Q4VR4.siaIdEHR));
                        item.FetchAttributes.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipPostType, POST_TYPE.sipEhrRusUk23amlfl7, EHR_RUS_UK23AMLFL7.siaIdEHR));
                        item.FetchAttributes.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, new StepAs("AKUZ.ROOM"), ROOM.siaName));
                        item.FetchAttributes.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, new StepAs("AKUZ.ROOM"), ROOM.sipEhrRusEp3fvd4dul, EHR_RUS_EP3FVD4DUL.siaCodeEHR));
                        item.FetchAttributes.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, new StepAs("AKUZ.ROOM"), ROOM.siaCode));
                        item.FetchAttributes.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, new StepAs("AKUZ.ROOM"), ROOM.sipPost, POST.sipEhrRusLS9R0Q4VR4, EHR_RUS_LS9R0Q4VR4.siaIdEHR));
                        item.FetchAttributes.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipPostType, POST_TYPE.sipEhrRusMdp365, EHR_RUS_MDP365.siaIdEHR));
                        item.FetchAttributes.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipPostType, POST_TYPE.sipEhrRusMdp365, EHR_RUS_MDP365.siaNameEHR));
                        if (erWebServiceManager.IsRegCallbackEnabled)
                        {
                            item.FetchAttributes.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.silAddress, ADDRESS.siaAddressFederalService));
                        }
                    }

                    // TicketCount and the computed EntriesCount feed the quota checks below.
                    item.FetchAttributes.Add(WORK_SCHEDULE_ITEM.siaTicketCount);

                    // EntriesCount is a computed attribute that takes its lexemes in the order
                    // channel, entry kind, pay type. EntriesCount2 adds the priority group between
                    // entry kind and pay type and is requested only when priorityGroup is set. For
                    // that reason every read of EntriesCount2 sits behind the same null test.
                    LexemList lexemList = new LexemList();
                    lexemList.Add(new ConstOperand(channelI));
                    lexemList.Add(new ConstOperand(entryKindI));
                    lexemList.Add(new ConstOperand(payType));

                    item.FetchAttributes.Add(new Path(new StepString("EntriesCount", lexemList)));

                    if (priorityGroup != null)
                    {
                        lexemList = new LexemList();
                        lexemList.Add(new ConstOperand(channelI));
                        lexemList.Add(new ConstOperand(entryKindI));
                        lexemList.Add(new ConstOperand(priorityGroup.Value));
                        lexemList.Add(new ConstOperand(payType));
                        item.FetchAttributes.Add(new Path(new StepString("EntriesCount2", lexemList)));
                    }

                    // The fetch has to come after all Add calls. The entry date then takes the
                    // item's work date, so Validate and the quota windows see the slot's day
                    // rather than the entry's old date.
                    item.Fetch();
                    entry.EntryDate.Value = item.WorkDate.Value;

                    lpuSettings = holder.GetValue(item.WorkSchedule.Resource.Division.Branch.LpuMain.Code.Value, false);

                    string validError = string.Empty;

                    // AllowPastDateEntry, when present, is passed to Validate as its bool value;
                    // when absent, false is passed.
                    if (process.GetParameterValue("AllowPastDateEntry") != null)
                    {
                        validError = Validate(entry, item, save, null, null, lpuSettings, (bool)process.GetParameterValue("AllowPastDateEntry"));
                    }
                    else
                    {
                        validError = Validate(entry, item, save, null, null, lpuSettings, false);
                    }

                    // Validate signals success with null. Any other result goes back to the caller
                    // as the message in ProcessParam1.
                    if (validError != null)
                    {
                        processOutput[process] = false;
                        processOutput["ProcessParam1"] = validError;
                        return;
                    }

                    #region Валидация

                    // Quota limits apply only to dates at least NonQuotaDays ahead of today.
                    // Example with NonQuotaDays 2 and today D: an entry for D+1 skips the checks,
                    // and one for D+2 is checked. The counters captured here are used as fetched,
                    // without adding the ticket about to be taken.
                    var myTicketCount = item.TicketCount.Value;
                    var myEntriesCount = item.EntriesCount.Value;
                    //проверка квот
                    if (entry.EntryDate.Value >= now.Date.AddDays(item.WorkSchedule.Resource.NonQuotaDays.Value))
                    {
                        // Channel 5 checks the group quota. The priority-group count is 0 when no
                        // group exists, and Number1 of the result must be positive.
                        if (channelI == 5)
                        {
                            if (GetGroupQuotaData(resource.ResourceID.Value, item.WorkDate.Value, priorityGroup, (priorityGroup == null ? 0 : item.EntriesCount2.Value), 0, 0, myEntriesCount, 0, 0, myTicketCount, payType).Number1 <= 0)
                            {
                                processOutput[process] = false;
                                processOutput["ProcessParam1"] = "Запись невозможна: Ваш лимит на этот день исчерпан.";
                                return;
                            }
                        }
                        else
                        {
                            // Channel 1 checks the resource quota, passing the entries count for
                            // all three entry-count arguments. GetAvaliableQuota picks the figure
                            // that fits this entry kind and pay type. Other channels are not
                            // limited in this path.
                            if (channelI == 1)
                            {
                                var resQD = GetResourceQuotaData(resource.ResourceID.Value, item.WorkDate.Value, 1, myEntriesCount, myEntriesCount, myEntriesCount, myTicketCount, payType);
                                if ((GetAvaliableQuota(resQD, entryKindI, payType)) <= 0)
                                {
                                    processOutput[process] = false;
                                    processOutput["ProcessParam1"] = "Исчерпан лимит талонов регистратуры.";
                                    return;
                                }
                            }
                        }
                    }

                    #endregion Валидация

                    // DoSaveEntry receives the collected save process, the group, the derived
                    // values and the settings. It returns the ticket it saved, or null on failure,
                    // and the new entry's ID is read from that ticket's entry.
                    var savedTicket = DoSaveEntry(entry, item, save, priorityGroup, process, processOutput, ambulanceEventID, channelI, entryKindI, payType, lpuSettings, directorPost);

                    if (savedTicket != null)
                    {
                        newEntryId = savedTicket.EntryBase.EntryBaseID.Value;
                        // A pre-entry is returned to the caller under the ENTRY key.
                        if (savedTicket.EntryBase is ENTRY_PRE)
                        {
                            processOutput["ENTRY"] = savedTicket.EntryBase;
                        }
                        processOutput[process] = true;
                    }
                    else
                    {
                        // No message is set here on null, so any message the caller sees has to
                        // come from DoSaveEntry through the same processOutput.
                        processOutput[process] = false;
                        return;
                    }
                }
                else if (itemObject is TICKET)
                {
                    // Ticket path: the caller names a specific ticket. EntryID, kept as del,
                    // identifies an entry that may hold the ticket as a reservation. When it is
                    // given, it also lifts both quota stages below.
                    var del = process.GetParameterValue("EntryID");
                    // NeedReturnInfo defaults to false when absent.
                    var bNeedReturnInfo = ((bool?)process.GetParameterValue("NeedReturnInfo")).GetValueOrDefault();

                    var ticket = (TICKET)itemObject;

                    // A ticket not yet stored must belong to a schedule item and may not be of
                    // category 1. Its siblings' numbers and categories are loaded before
                    // GetNextNumber is called on the same item further down.
                    if (ticket.IsNew)
                    {
                        if (ticket.WorkScheduleItem == null)
                            process.Abort("Талон невалидный.");

                        if (ticket.Category.Value == 1)
                        {
                            process.Abort("Запись на новый основной талон не допустима.");
                        }

                        ticket.FetchAttributes.Add(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sicTickets, TICKET.siaNumber));
                        ticket.FetchAttributes.Add(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sicTickets, TICKET.sichCategory));
                    }
                    // The item's ticket count and EntriesCount use the same lexeme order as in the
                    // slot path, reached here through the ticket's item.
                    ticket.FetchAttributes.Add(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.siaTicketCount));
                    LexemList lexemList = new LexemList();
                    lexemList.Add(new ConstOperand(channelI));
                    lexemList.Add(new ConstOperand(entryKindI));
                    lexemList.Add(new ConstOperand(payType));
                    ticket.FetchAttributes.Add(new Path(TICKET.sipWorkScheduleItem, new StepString("EntriesCount", lexemList)));

                    if (priorityGroup != null)
                    {
                        lexemList = new LexemList();
                        lexemList.Add(new ConstOperand(channelI));
                        lexemList.Add(new ConstOperand(entryKindI));
                        lexemList.Add(new ConstOperand(priorityGroup.Value));
                        lexemList.Add(new ConstOperand(payType));
                        ticket.FetchAttributes.Add(new Path(TICKET.sipWorkScheduleItem, new StepString("EntriesCount2", lexemList)));
                    }


                    // The holder's entry kind and these ticket fields are read by the reservation
                    // handling, the pre-entry rule, the entry log and the return info.
                    ticket.FetchAttributes.Add(new Path(TICKET.sipEntryBase, ENTRY_BASE.sichEntryKind));
                    ticket.FetchAttributes.Add(TICKET.siaNumber);
                    ticket.FetchAttributes.Add(TICKET.siaDisplayNumber);
                    ticket.FetchAttributes.Add(TICKET.siaTicketTime);
                    ticket.FetchAttributes.Add(TICKET.sichCategory);
                    ticket.FetchAttributes.Add(TICKET.sichTicketType);
                    ticket.FetchAttributes.Add(TICKET.siaFerSlotID);
                    ticket.FetchAttributes.Add(TICKET.sichTicketInfo);
                    //для процесса Save
                    ticket.FetchAttributes.Add(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.siaWorkDate));
                    ticket.FetchAttributes.Add(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.siaTimeBegin));
                    ticket.FetchAttributes.Add(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.siaTimeEnd));
                    ticket.FetchAttributes.Add(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipPlace, VISIT_PLACE.siaCode));
                    ticket.FetchAttributes.Add(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, BaseObject.SSDisplayName));
                    ticket.FetchAttributes.Add(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.siaNonQuotaDays));
                    ticket.FetchAttributes.Add(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipResourceGroupRecord, RESOURCE_GROUP_RECORD.sichEntryPlace));
                    ticket.FetchAttributes.Add(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipSpeciality, BaseObject.SSDisplayName));
                    ticket.FetchAttributes.Add(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, BaseObject.SSDisplayName));
                    ticket.FetchAttributes.Add(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BaseObject.SSDisplayName));
                    ticket.FetchAttributes.Add(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, BaseObject.SSDisplayName));
                    ticket.FetchAttributes.Add(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode));
                    ticket.FetchAttributes.Add(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaFIO));
                    ticket.FetchAttributes.Add(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, new StepAs("AKUZ.POST"), RESOURCE.sipSpeciality, SPECIALITY.siaName));
                    // Return info additionally needs the place's indicator panel flag.
                    if (bNeedReturnInfo)
                    {
                        ticket.FetchAttributes.Add(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, BaseObject.SSDisplayName));
                        ticket.FetchAttributes.Add(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipPlace, VISIT_PLACE.siaHasIndicatorPanel));
                    }
                    // The callback paths are loaded under the same test that later sends the
                    // callback: CI Running and one of the two doctor inspection entity names.
                    if (erWebServiceManager.CI.State == ExecutionState.Running)
                    {
                        if ((entry.DataName == "AKUZ.ENTRY_TO_DOCTOR_INSPECTION"
                            || entry.DataName == "AKUZ.ENTRY_TO_DOCTOR_INSPECTION_RE"))
                        {
                            ticket.FetchAttributes.Add(new Path(TICKET.siaTimeLength));
                            ticket.FetchAttributes.Add(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.silFerMo, FER_MO.siaoid));
                            ticket.FetchAttributes.Add(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.sipEhrRusMdr308, EHR_RUS_MDR308.sianameShort));
                            ticket.FetchAttributes.Add(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siaNameEHR));
                            ticket.FetchAttributes.Add(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siaCodeEHR));
                            ticket.FetchAttributes.Add(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siamo_oid));
                            ticket.FetchAttributes.Add(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaLastName));
                            ticket.FetchAttributes.Add(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaFirstName));
                            ticket.FetchAttributes.Add(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaFatherName));
                            ticket.FetchAttributes.Add(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaSnils));
                            ticket.FetchAttributes.Add(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, new StepAs("AKUZ.POST"), POST.sipEhrRusLS9R0Q4VR4, EHR_RUS_LS9R0Q4VR4.siaIdEHR));
                            ticket.FetchAttributes.Add(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipPostType, POST_TYPE.sipEhrRusUk23amlfl7, EHR_RUS_UK23AMLFL7.siaIdEHR));
                            ticket.FetchAttributes.Add(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, new StepAs("AKUZ.ROOM"), ROOM.siaName));
                            ticket.FetchAttributes.Add(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, new StepAs("AKUZ.ROOM"), ROOM.sipEhrRusEp3fvd4dul, EHR_RUS_EP3FVD4DUL.siaCodeEHR));
                            ticket.FetchAttributes.Add(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, new StepAs("AKUZ.ROOM"), ROOM.siaCode));
                            ticket.FetchAttributes.Add(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, new StepAs("AKUZ.ROOM"), ROOM.sipPost, POST.sipEhrRusLS9R0Q4VR4, EHR_RUS_LS9R0Q4VR4.siaIdEHR));
                            ticket.FetchAttributes.Add(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipPostType, POST_TYPE.sipEhrRusMdp365, EHR_RUS_MDP365.siaIdEHR));
                            ticket.FetchAttributes.Add(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipPostType, POST_TYPE.sipEhrRusMdp365, EHR_RUS_MDP365.siaNameEHR));
                            if (erWebServiceManager.IsRegCallbackEnabled)
                            {
                                ticket.FetchAttributes.Add(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.silAddress, ADDRESS.siaAddressFederalService));
                            }

                        }
                    }
                    // The argument passed is the negation of the ticket's IsNew.
                    ticket.Fetch(!ticket.IsNew);

                    // The entry date follows the ticket's work date before validation, so the
                    // checks see the slot's day.
                    entry.EntryDate.Value = ticket.WorkScheduleItem.WorkDate.Value;

                    #region Валидация

                    // additionalInfo is filled by Validate and returned as ParamNameAdditionalInfo
                    // only when validation fails.
                    Dictionary<string, object> additionalInfo = new Dictionary<string, object>();
                    lpuSettings = holder.GetValue(ticket.WorkScheduleItem.WorkSchedule.Resource.Division.Branch.LpuMain.Code.Value, false);
                    // Here the presence of AllowPastDateEntry is what sets the flag.
                    bool bAllowPastDate = false;
                    if (process.GetParameterValue("AllowPastDateEntry") != null)
                    {
                        bAllowPastDate = true;
                    }
                    string errorValidateString = Validate(entry, ticket.WorkScheduleItem, save, ticket, additionalInfo, lpuSettings, bAllowPastDate);
                    if (errorValidateString != null)
                    {
                        processOutput[process] = false;
                        processOutput["ProcessParam1"] = errorValidateString;
                        processOutput["ParamNameAdditionalInfo"] = additionalInfo;
                        return;
                    }

                    //проверка квот
                    if (!(entry is ENTRY_TO_DOCTOR_INSPECTION_RE) && !(entry is CLINIC_EXAMINATION_ENTRY) && !(entry is SICK_CALL_ACCEPT_LINK) && !(entry is ENTRY_TO_SICK_CALL) && del == null && ticket.Category.Value != 3 && ticket.Category.Value != 4 && !(ticket is TELECONSULTATION_TICKET) && !(ticket is CALL_DOCTOR_TICKET))
                    {
                        // This block is reached only under several conditions. The entry must not
                        // be a re-inspection, clinic examination or sick-call type, and no EntryID
                        // may be given. The ticket must have a category other than 3 or 4 and must
                        // not be a teleconsultation or doctor-call ticket. Inside, the
                        // NonQuotaDays window applies as in the slot path.
                        if (entry.EntryDate.Value >= now.Date.AddDays(ticket.WorkScheduleItem.WorkSchedule.Resource.NonQuotaDays.Value))
                        {
                            // The entry's place, not the channel, chooses which quota is checked
                            // first. Only the default case looks at the channel.
                            switch (entry.EntryPlace.Value)
                            {
                                case 6:  //qms_grosuslugi - не надо ничего контролировать
                                    break;
                                case 2:  //внешний ЛПУ
                                case 8:  //rpgu
                                    // Only entry kind 1 is limited for these places, through the
                                    // resource quota's Number1 for this channel. The ticket count
                                    // is passed without adding the new ticket.
                                    if (entryKindI == 1)
                                    {
                                        QuotaData resQD = GetResourceQuotaData(resource.ResourceID.Value, ticket.WorkScheduleItem.WorkDate.Value, channelI, ticket.WorkScheduleItem.EntriesCount.Value, 0, 0, ticket.WorkScheduleItem.TicketCount.Value, payType);
                                        if (resQD.Number1 <= 0)
                                        {
                                            processOutput[process] = false;
                                            processOutput["ProcessParam1"] = "Нет талонов для записи через интернет.";
                                            return;
                                        }
                                    }
                                    break;
                                case 4: //mobileclients, QmsViaUsWeb
                                case 9: //qmsviaus_web
                                    // For these places the resource quota is computed once, and
                                    // the figure to test is picked by entry kind.
                                    QuotaData resourceQD = GetResourceQuotaData(resource.ResourceID.Value, ticket.WorkScheduleItem.WorkDate.Value, channelI, ticket.WorkScheduleItem.EntriesCount.Value, ticket.WorkScheduleItem.EntriesCount.Value, ticket.WorkScheduleItem.EntriesCount.Value, ticket.WorkScheduleItem.TicketCount.Value, payType);
                                    // Kinds other than 1 and 3 keep the starting value 1 and
                                    // therefore pass. For example, entry kind 2 leaves myNumber at
                                    // 1, which is not at or below zero.
                                    decimal myNumber = 1;
                                    switch (entryKindI)
                                    {
                                        case 1:
                                            myNumber = resourceQD.Number1;
                                            break;
                                        case 3:
                                            myNumber = resourceQD.Number3;
                                            break;
                                    }
                                    if (myNumber <= 0)
                                    {
                                        processOutput[process] = false;
                                        processOutput["ProcessParam1"] = entry.EntryPlace.Value == 6 || entry.EntryPlace.Value == 9 ? "Квота для записи к этому врачу через портал гос.услуг исчерпана." : "Нет талонов для записи через интернет.";
                                        return;
                                    }
                                    break;
                                default:
                                    // Registry entries on channel 1 go through GetAvaliableQuota,
                                    // as in the slot path.
                                    if (channelI == 1)  // из регистратуры
                                    {
                                        int myEntriesCount = ticket.WorkScheduleItem.EntriesCount.Value;
                                        int myTicketCount;
                                        // A ticket not yet stored adds one to the count because it
                                        // is about to be created. For example, an item with 10
                                        // tickets is checked as 11.
                                        if (!ticket.IsNew)
                                            myTicketCount = ticket.WorkScheduleItem.TicketCount.Value;
                                        else
                                            myTicketCount = ticket.WorkScheduleItem.TicketCount.Value + 1;
                                        QuotaData resQD = GetResourceQuotaData(resource.ResourceID.Value, ticket.WorkScheduleItem.WorkDate.Value, channelI, myEntriesCount, myEntriesCount, myEntriesCount, myTicketCount, payType);
                                        if ((GetAvaliableQuota(resQD, entryKindI, payType)) <= 0)
                                        {
                                            processOutput[process] = false;
                                            processOutput["ProcessParam1"] = "Исчерпан лимит талонов регистратуры.";
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        if (channelI == 5)
                                        {
                                            //проверка квот на группу здесь
                                            int myTicketCount;
                                            // Same counting rule as above: a ticket not yet stored
                                            // counts one extra.
                                            if (ticket.IsNew)
                                                myTicketCount = ticket.WorkScheduleItem.TicketCount.Value + 1;
                                            else
                                                myTicketCount = ticket.WorkScheduleItem.TicketCount.Value;
                                            int myEntriesCount = ticket.WorkScheduleItem.EntriesCount.Value;
                                            // EntriesCount2 exists only when priorityGroup was set
                                            // at fetch time, so 0 is used otherwise.
                                            int myPriorityEntriesCount = (priorityGroup == null ? 0 : ticket.WorkScheduleItem.EntriesCount2.Value);

                                            QuotaData groupQD = GetGroupQuotaData(resource.ResourceID.Value, ticket.WorkScheduleItem.WorkDate.Value, priorityGroup, myPriorityEntriesCount, 0, 0, myEntriesCount, 0, 0, myTicketCount, payType);
                                            // Free entries need a positive Number1 and paid
                                            // entries a positive PaidNumber1 of the group quota.
                                            if ((groupQD.Number1 <= 0 && payType == 0) || (groupQD.PaidNumber1 <= 0 && payType == 1))
                                            {
                                                processOutput[process] = false;
                                                processOutput["ProcessParam1"] = "Запись невозможна: Ваш лимит на этот день исчерпан.";
                                                return;
                                            }
                                        }
                                    }
                                    break;
                            }
                        }
                    }

                    #endregion Валидация

                    // Only new tickets get a number, the item's next number for the ticket's
                    // category. The second argument is false just for category 3.
                    if (ticket.IsNew)
                        ticket.Number.Value = ticket.WorkScheduleItem.GetNextNumber(ticket.Category.Value, ticket.Category.Value != 3);

                    // A pre-entry may only take a category 1 or 2 ticket that is not already held
                    // by a pre-entry or EPGU entry. Otherwise it fails without a message.
                    if (entry is ENTRY_PRE)
                    {
                        if ((ticket.Category.Value != 1 && ticket.Category.Value != 2) || ((ticket.EntryBase is ENTRY_PRE) || (ticket.EntryBase is EPGU_ENTRY)))
                        {
                            processOutput[process] = false;
                            return;
                        }
                    }

                    // oldEntryPre keeps a replaced pre-entry, so the final quota rule still
                    // applies when its entry kind is 1 even though EntryID was given.
                    ENTRY_PRE oldEntryPre = null;
                    // A ticket held by a pre-entry, remote entry or EPGU entry counts as reserved.
                    // It can be taken over only when the request names the holder.
                    if ((ticket.EntryBase is ENTRY_PRE) || (ticket.EntryBase is REMOTE_ENTRY) || (ticket.EntryBase is EPGU_ENTRY))
                    {
                        // Резерв
                        if (!ticket.EntryBase.PrimaryKey.Equals(del))
                        {
                            // This is reached when del differs from the holder's primary key,
                            // including when EntryID was not passed at all.
                            processOutput[process] = false;
                            return;
                        }

                        if (ticket.EntryBase is ENTRY_PRE)
                        {
                            oldEntryPre = (ENTRY_PRE)ticket.EntryBase;
                            // The old pre-entry is deleted within save. The delete is set to
                            // depend on the KERNEL_UPDATE of the ticket, which orders it relative
                            // to the ticket update.
                            var deleteProc = KernelDeleteProcess.Create(ticket.EntryBase.GetTheSame());
                            deleteProc.SetDependencyOn("KERNEL_UPDATE", ticket);
                            save.Add(deleteProc);
                        }
                        else if (ticket.EntryBase is REMOTE_ENTRY)
                        {
                            // A remote reservation cannot be used before the ticket's time. The
                            // message shows that time as dd/MM/yyyy HH:mm.
                            if (now < ticket.TicketTime.Value)
                            {
                                processOutput[process] = false;
                                processOutput["ProcessParam1"] = "Зарезервированый талон не может быть использован раньше " + ticket.TicketTime.Value.ToString("dd/MM/yyyy HH:mm");
                                return;
                            }
                        }

                        // A history record for the released holder is filled and then inserted
                        // through save.
                        var entryHistoryOld = (ENTRY_HISTORY)ticket.Apartment.GetInstance("AKUZ.ENTRY_HISTORY", true);

                        // DeletePlace defaults to 1 when it is absent or not an int.
                        var deletePlace = process.GetParameterValue("DeletePlace") as int?;
                        if (!deletePlace.HasValue)
                        {
                            deletePlace = 1;
                        }

                        // The last-but-one argument is 3 for a pre-entry holder and 2 for the
                        // other holders.
                        FillEntryHistory(ticket.EntryBase, ticket, entryHistoryOld, true, deletePlace.Value, (ticket.EntryBase is ENTRY_PRE ? 3 : 2), null);

                        save.Add(KernelInsertProcess.Create(entryHistoryOld));

                        // For primary tickets, both entry-log procedures record an update of the
                        // old holder's entry. The new entry's ID goes in as OwnerID and as
                        // DirectorRemoteUser respectively.
                        if ((ticket is PRIMARY_TICKET))
                        {
                            Hashtable htTmp2 = new Hashtable();
                            htTmp2.Add("Action", (int)ENTRY_HISTORY.Actions.update);
                            htTmp2.Add("EntryID", ticket.EntryBase.EntryBaseID.Value);
                            htTmp2.Add("OwnerID", entry.EntryBaseID.Value);
                            save.Add(ExecStoredProcedureProcess.Create("sp_ProcessEntryLog", htTmp2));
                            htTmp2 = new Hashtable();
                            htTmp2.Add("Action", (int)ENTRY_HISTORY.Actions.update);
                            htTmp2.Add("EntryID", ticket.EntryBase.EntryBaseID.Value);
                            htTmp2.Add("DirectorRemoteUser", entry.EntryBaseID.Value);
                            save.Add(ExecStoredProcedureProcess.Create("sp_ProcessEntryLog2", htTmp2));
                        }
                    }
                    else
                    {
                        // A ticket that is not reserved but is already linked to any entry is
                        // refused.
                        if (ticket.EntryBase != null)
                        {
                            processOutput[process] = false;
                            processOutput["ProcessParam1"] = "Талон уже был выдан другому пациенту.";
                            return;
                        }
                        else
                        {
                            // A first registration on a primary ticket writes create rows to both
                            // entry-log procedures, provided it is not a re-inspection and the
                            // category is not 3 or 4.
                            if ((!oldTicket && !(entry is ENTRY_TO_DOCTOR_INSPECTION_RE)) &&
                                (ticket.Category.Value != 3 && ticket.Category.Value != 4)
                                && ticket is PRIMARY_TICKET)
                            {
                                // A mismatch between the Resource parameter and the schedule's
                                // resource is only traced as an error, and the request goes on.
                                if (!resource.Equals(ticket.WorkScheduleItem.WorkSchedule.Resource))
                                {
                                    TraceWrapper.WriteLine(string.Format("Ресурс записи({0}) и рабочего расписания({1}) не совпадают.", resource.ResourceID.Value, ticket.WorkScheduleItem.WorkSchedule.Resource.ResourceID.Value), "RegistrationEntry", LogLevel.Error);
                                }

                                Hashtable htTmp = new Hashtable();
                                htTmp.Add("Action", (int)ENTRY_HISTORY.Actions.create);
                                htTmp.Add("EntryID", entry.EntryBaseID.Value);
                                htTmp.Add("ResourceID", ticket.WorkScheduleItem.WorkSchedule.Resource.ResourceID.Value);
                                htTmp.Add("WorkDate", entry.EntryDate.Value);
                                USERS curUser = LocalConfiguration.CurrentUser;
                                // OwnerID is the priority group when one exists, else the current
                                // user. With neither, the key is left out.
                                if (priorityGroup != null)
                                    htTmp.Add("OwnerID", priorityGroup.Value);
                                else if (curUser != null)
                                    htTmp.Add("OwnerID", curUser.UserID.Value);
                                htTmp.Add("channel", channelI);
                                htTmp.Add("EntryKind", entryKindI);
                                htTmp.Add("PayType", payType);

                                save.Add(ExecStoredProcedureProcess.Create("sp_ProcessEntryLog", htTmp));

                                // The second call carries the performer hierarchy, the channel
                                // data, the director fields and the date split into reporting
                                // parts.
                                htTmp = new Hashtable();
                                htTmp.Add("Action", (int)ENTRY_HISTORY.Actions.create);
                                htTmp.Add("EntryID", entry.EntryBaseID.Value);
                                htTmp.Add("PerformerMO", ticket.WorkScheduleItem.WorkSchedule.Resource.Division.Branch.LpuMain.LpuID.Value);
                                htTmp.Add("PerformerResource", ticket.WorkScheduleItem.WorkSchedule.Resource.ResourceID.Value);
                                htTmp.Add("PerformerDivision", ticket.WorkScheduleItem.WorkSchedule.Resource.Division.DivisionID.Value);
                                htTmp.Add("PerformerSpeciality", ticket.WorkScheduleItem.WorkSchedule.Resource.Speciality.SpecialityID.Value);
                                htTmp.Add("PerformerBranch", ticket.WorkScheduleItem.WorkSchedule.Resource.Division.Branch.LpuID.Value);
                                htTmp.Add("EntryPlace", entry.EntryPlace.Value);
                                htTmp.Add("EntryKind", entryKindI);
                                htTmp.Add("Channel", channelI);
                                htTmp.Add("PayType", payType);
                                htTmp.Add("WorkDate", entry.EntryDate.Value);
                                htTmp.Add("Year", entry.EntryDate.Value.Year);
                                htTmp.Add("Month", entry.EntryDate.Value.Month);
                                // Weeks start on Monday, and week 1 is the week containing January
                                // 1, per CalendarWeekRule.FirstDay.
                                htTmp.Add("Week", CultureInfo.CurrentCulture.Calendar.GetWeekOfYear(entry.EntryDate.Value, CalendarWeekRule.FirstDay, DayOfWeek.Monday));
                                htTmp.Add("Day", entry.EntryDate.Value.Day);
                                // Integer division gives the quarter: months 1 to 3 give 1, 4 to 6
                                // give 2, and December gives (12+2)/3 = 4.
                                htTmp.Add("Kv", (entry.EntryDate.Value.Month + 2) / 3);
                                // The director keys are null when no referring post was found.
                                htTmp.Add("DirectorPost", directorPost == null ? null : directorPost.PrimaryKey);
                                htTmp.Add("DirectorDivision", directorPost == null ? null : directorPost.Division.PrimaryKey);
                                htTmp.Add("DirectorSpeciality", directorPost == null ? null : directorPost.Speciality.PrimaryKey);
                                // Only the first element of priorityGroup2 is sent.
                                if (priorityGroup2 != null)
                                    htTmp.Add("DirectorGroup", priorityGroup2[0]);
                                if (curUser != null)
                                    htTmp.Add("UserID", curUser.UserID.Value);

                                save.Add(ExecStoredProcedureProcess.Create("sp_ProcessEntryLog2", htTmp));
                            }
                            else
                            {
                                // On re-registration both procedures get update rows with the new
                                // resource and date. No channel, kind, pay type or director fields
                                // are sent. Any other case writes no entry-log rows here.
                                if (oldTicket)
                                {
                                    Hashtable htTmp = new Hashtable();
                                    htTmp.Add("Action", (int)ENTRY_HISTORY.Actions.update);
                                    htTmp.Add("EntryID", entry.EntryBaseID.Value);
                                    htTmp.Add("ResourceID", ticket.WorkScheduleItem.WorkSchedule.Resource.ResourceID.Value);
                                    htTmp.Add("WorkDate", entry.EntryDate.Value);

                                    save.Add(ExecStoredProcedureProcess.Create("sp_ProcessEntryLog", htTmp));

                                    htTmp = new Hashtable();
                                    htTmp.Add("Action", (int)ENTRY_HISTORY.Actions.update);
                                    htTmp.Add("EntryID", entry.EntryBaseID.Value);
                                    htTmp.Add("PerformerMO", ticket.WorkScheduleItem.WorkSchedule.Resource.Division.Branch.LpuMain.LpuID.Value);
                                    htTmp.Add("PerformerResource", ticket.WorkScheduleItem.WorkSchedule.Resource.ResourceID.Value);
                                    htTmp.Add("PerformerDivision", ticket.WorkScheduleItem.WorkSchedule.Resource.Division.DivisionID.Value);
                                    htTmp.Add("PerformerSpeciality", ticket.WorkScheduleItem.WorkSchedule.Resource.Speciality.SpecialityID.Value);
                                    htTmp.Add("PerformerBranch", ticket.WorkScheduleItem.WorkSchedule.Resource.Division.Branch.LpuID.Value);
                                    htTmp.Add("EntryPlace", entry.EntryPlace.Value);
                                    htTmp.Add("WorkDate", entry.EntryDate.Value);
                                    htTmp.Add("Year", entry.EntryDate.Value.Year);
                                    htTmp.Add("Month", entry.EntryDate.Value.Month);
                                    htTmp.Add("Week", CultureInfo.CurrentCulture.Calendar.GetWeekOfYear(entry.EntryDate.Value, CalendarWeekRule.FirstDay, DayOfWeek.Monday));
                                    htTmp.Add("Day", entry.EntryDate.Value.Day);
                                    htTmp.Add("Kv", (entry.EntryDate.Value.Month + 2) / 3);

                                    save.Add(ExecStoredProcedureProcess.Create("sp_ProcessEntryLog2", htTmp));
                                }
                            }
                        }
                    }

                    var bchWorkScheduleItem = ticket.WorkScheduleItem;

                    // TypeEntry is decided before entry.Resource is overwritten below. It is 1
                    // when the entry already pointed at the schedule's resource, else 0.
                    var eteArc = entry as ENTRY_TO_TELECONSULTATION;
                    if (eteArc != null)
                        eteArc.TypeEntry.Value = entry.Resource.Equals(bchWorkScheduleItem.WorkSchedule.Resource) ? 1 : 0;

                    // The entry takes the schedule's resource, obtained in the entry's own
                    // apartment, and the slot's work date.
                    entry.Resource = bchWorkScheduleItem.WorkSchedule.Resource.GetTheSame(entry.Apartment);
                    entry.EntryDate.Value = bchWorkScheduleItem.WorkDate.Value;

                    if (entry is ENTRY_AMBULANCE)
                    {
                        var entryAmb = (ENTRY_AMBULANCE)entry;

                        // WorkTime becomes a range such as 09:00-12:30 from the item's bounds, or
                        // empty when either bound is null.
                        entryAmb.WorkTime.Value = bchWorkScheduleItem.TimeBegin.IsNull || bchWorkScheduleItem.TimeEnd.IsNull ? ""
                            : string.Format("{0:HH:mm}-{1:HH:mm}", bchWorkScheduleItem.TimeBegin.Value,
                            bchWorkScheduleItem.TimeEnd.Value);
                        // The place code is empty when the item has no place. The time-or-turn
                        // field is the ticket time as a string.
                        entryAmb.Place.Value = bchWorkScheduleItem.Place == null ? string.Empty : bchWorkScheduleItem.Place.Code.Value;
                        entryAmb.TimeOrTurn.Value = ticket.GetAttributeAsString(TICKET.siaTicketTime);
                        if (entryAmb is ENTRY_TO_DOCTOR_INSPECTION)
                        {
                            var entryAmbin = (ENTRY_TO_DOCTOR_INSPECTION)entryAmb;

                            // A referring route record takes the slot's speciality. Otherwise the
                            // code tries to attach an existing route.
                            if (entryAmbin.AmbulanceRecord is ROUTE_TO_DOCTOR_INSPECTION)
                                ((ROUTE_TO_DOCTOR_INSPECTION)entryAmbin.AmbulanceRecord).Speciality = bchWorkScheduleItem.WorkSchedule.Resource.Speciality;
                            else
                            {
                                //пытаемся перепривязаться к существующему направлению
                                if (entryAmbin.AmbulanceEvent != null)
                                {
                                    // Finds the ID of a doctor-inspection route that matches three
                                    // things: the same event, the slot's speciality and the
                                    // performer LPU. No ENTRY_AMBULANCE of that event may already
                                    // reference it. The NOT EXISTS subquery links to the outer
                                    // route through OwnerQueryLevel 1.
                                    var rteQuery = new QueryValue();
                                    rteQuery.EntityName = "AKUZ.ROUTE_TO_DOCTOR_INSPECTION";
                                    rteQuery.Top = 1;
                                    rteQuery.Value = MEDICAL_RECORD.siaMedicalRecordID;
                                    var rteCrit = new Criteria();
                                    rteCrit.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent), new BaseObjectOperand(entryAmbin.AmbulanceEvent)));
                                    rteCrit.Add(new Criterion(new Path(ROUTE_TO_DOCTOR_INSPECTION.sipSpeciality), new BaseObjectOperand(bchWorkScheduleItem.WorkSchedule.Resource.Speciality)));
                                    rteCrit.Add(new Criterion(new Path(ROUTE_RECORD.sipPerformerLpu), new BaseObjectOperand(ticket.WorkScheduleItem.WorkSchedule.Resource.Division.Branch.LpuMain)));
                                    var rteCritNotExists = new CriterionExists();
                                    rteCritNotExists.Not = true;
                                    rteCritNotExists.EntityName = "AKUZ.ENTRY_AMBULANCE";
                                    var rteStdCrit = new Criteria();
                                    rteStdCrit.Add(new Criterion(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent), new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent) { OwnerQueryLevel = 1 }));
                                    rteStdCrit.Add(new Criterion(new Path(ENTRY_AMBULANCE.sipAmbulanceRecord, MEDICAL_RECORD.siaMedicalRecordID), new Path(MEDICAL_RECORD.siaMedicalRecordID) { OwnerQueryLevel = 1 }));
                                    rteCritNotExists.Condition = rteStdCrit;
                                    rteCrit.Add(rteCritNotExists);
                                    rteQuery.Condition = rteCrit;

                                    var queryRte = rteQuery.Run();
                                    // With Top 1, Count is 0 or 1. On a match, the route instance
                                    // is loaded by that ID and becomes the entry's record; with no
                                    // match the record is left as it was.
                                    if (queryRte.Count == 1)
                                    {
                                        entryAmbin.AmbulanceRecord = (AMBULANCE_RECORD)entryAmbin.Apartment.GetInstance("AKUZ.ROUTE_TO_DOCTOR_INSPECTION", queryRte[0, 0]);
                                    }
                                }
                            }
                        }

                        // A prescription record follows the ticket's time and the entry's new
                        // resource.
                        var entryAmbPr = entryAmb.AmbulanceRecord as PRESCRIPTION_RECORD;
                        if (entryAmbPr != null)
                        {
                            entryAmbPr.TicketDateTime.Value = ticket.TicketTime.Value;
                            entryAmbPr.Resource = entryAmb.Resource;
                        }


                        // On re-registration, the extra date and resource mirror the values just
                        // assigned.
                        if (oldTicket)
                        {
                            entryAmb.ExtraEntryDate.Value = entryAmb.EntryDate.Value;
                            entryAmb.ExtraResource = entryAmb.Resource;
                        }
                    }

                    // entry.Ticket still refers to the previous ticket here, because it is
                    // replaced only below. Swapping these steps would queue deletion of the new
                    // ticket instead.
                    if ((oldTicket && entry.Ticket != null) && deleteOldTicket)
                    {
                        save.Add(KernelDeleteProcess.Create(entry.Ticket.GetTheSame()));
                    }

                    // Both sides of the link are set, and the ticket becomes save's main object.
                    ticket.EntryBase = entry;
                    ticket.EntryBase.Ticket = ticket;

                    entry.Ticket = ticket;
                    save.Object = ticket;


                    // The new history record uses update for re-registration and create otherwise.
                    // OwnerID is passed only when that parameter is a string.
                    var entryHistoryNew = (ENTRY_HISTORY)ticket.Apartment.GetInstance("AKUZ.ENTRY_HISTORY", true);
                    FillEntryHistory(ticket.EntryBase, ticket, entryHistoryNew, false, 0, (oldTicket ? (int)ENTRY_HISTORY.Actions.update : (int)ENTRY_HISTORY.Actions.create), ambulanceEventID, process.GetParameterValue("OwnerID") as string);
                    save.Add(KernelInsertProcess.Create(entryHistoryNew));

                    if (entry is EPGU_ENTRY)
                    {
                        // The EPGU slot ID is copied onto the ticket before saving.
                        ticket.FerSlotID.Value = ((EPGU_ENTRY)entry).SlotID.Value;
                    }

                    // This requires the Obmerex configuration switch, settings for the LPU and the
                    // synchronize flag bit in Preferences. The branch is then looked up in the
                    // settings' apartment.
                    if (LocalConfiguration.EnableObmerex && lpuSettings != null && (lpuSettings.Preferences.Value & (int)LPU_SETTINGS.PreferencesFlag.EnableSynchronizeWithGosUslugi) != 0)
                    {
                        // Проверка, что данное расписание является приемом врача в филиале с техн. возможностью
                        BRANCH bch = (BRANCH)lpuSettings.Apartment[ticket.WorkScheduleItem.WorkSchedule.Resource.Division.Branch];
                        // The slot is sent to OBMEREX only when the branch has Accessibility set, the
                        // ticket type is Division and the category is Primary.
                        if (bch != null && bch.Accessibility && ticket.TicketType == TICKET._TicketType._1 && ticket.Category.Value == TICKET._Category._1)
                        {
                            PutObmerexSlot(entry, lpuSettings);
                        }
                    }

                    if (entry is SICK_CALL_ACCEPT_LINK || entry is ENTRY_TO_SICK_CALL)
                    {
                        // For sick-call entries, save runs with ServerSave set.
                        save.SetParameterValue("ServerSave", true);
                    }

                    // Entries with place 6 skip this final quota rule.
                    if (entry.EntryPlace.Value != 6 /*qms_grosuslugi*/)
                    {
                            #region Проверки на запись пациента через ПГУ, QMS_GRosuslugi, QmsViaUsREST.

                            //Проверки на запись пациента через ПГУ, QMS_GRosuslugi, QmsViaUsREST.
                            if (!(entry is ENTRY_TO_DOCTOR_INSPECTION_RE) && !(entry is CLINIC_EXAMINATION_ENTRY) && !(entry is SICK_CALL_ACCEPT_LINK) && !(entry is ENTRY_TO_SICK_CALL))
                            {
                                // Runs for a new taking, or when a replaced pre-entry had entry
                                // kind 1. The same type and category exclusions as the earlier
                                // quota block apply.
                                if (
                                    (del == null || (oldEntryPre != null && oldEntryPre.EntryKind.Value == 1)) // Смена предзаписи
                                    && ticket.Category.Value != 3 && ticket.Category.Value != 4 && !(ticket is TELECONSULTATION_TICKET) && !(ticket is CALL_DOCTOR_TICKET)
                                )
                                {
                                    if (entry.EntryDate.Value >= now.Date.AddDays(ticket.WorkScheduleItem.WorkSchedule.Resource.NonQuotaDays.Value))
                                    {
                                        string qErr;
                                        // CheckQuotaRule returns false with its own detail in
                                        // qErr. The caller then gets the generic limit message
                                        // plus that detail as EntryError. This is the last point
                                        // where the ticket path can fail before save.Run.
                                        if (!CheckQuotaRule(entry, lpuSettings, out qErr, ticket.WorkScheduleItem.WorkSchedule.Resource, directorPost, priorityGroup2 == null ? null : new Guid?(priorityGroup2[0])))
                                        {
                                            processOutput[process] = false;
                                            processOutput["ProcessParam1"] = "Запись невозможна: Ваш лимит на этот день исчерпан.";
                                            processOutput["EntryError"] = qErr;
                                            return;
                                        }
                                    }
                                }
                            }

                            #endregion
                    }

                    // Runs all queued steps in one process.
                    save.Run();

                    // The callback is sent only after saving, and only when the branch has both
                    // EHR references. Any exception inside is traced under fer3.mis and swallowed,
                    // so a callback failure leaves the true result and the saved data unchanged.
                    if (erWebServiceManager.CI.State == ExecutionState.Running)
                    {
                        if ((ticket.EntryBase.DataName == "AKUZ.ENTRY_TO_DOCTOR_INSPECTION"
                            || ticket.EntryBase.DataName == "AKUZ.ENTRY_TO_DOCTOR_INSPECTION_RE"))
                        {
                            RESOURCE res = (RESOURCE)ticket.WorkScheduleItem.WorkSchedule.Resource;
                            if (res?.Division?.Branch?.LpuMain?.EhrRusMdr308 != null &&
                                ((res?.Division?.Branch?.EhrRusBr9ap1s2qb != null)))
                            {
                                try
                                {
                                    ErWebServiceManager.USData data = new ErWebServiceManager.USData();
                                    data.Status = "RECORDED";
                                    // The booking ID is the new entry's ID as a string.
                                    data.BookID = entry.EntryBaseID.Value.ToString();
                                    data.VisitTime = ticket.TicketTime.Value;
                                    data.MO_Id = res.GetAttributeAsString(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaLpuID));
                                    data.MO_Name = $"{res.GetAttributeAsString(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siaNameEHR))}, {res.GetAttributeAsString(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.sipEhrRusMdr308, EHR_RUS_MDR308.sianameShort))}";
                                    data.MO_OID = res.GetAttributeAsString(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siaCodeEHR));
                                    string resource_Id;
                                    string resource_Name;
                                    POST post = res as POST;
                                    if (post != null)
                                    {
                                        // Posts use the SNILS without hyphens and spaces, a dot,
                                        // then the resource ID. For example, SNILS 123-456-789 01
                                        // with ID 42 gives 12345678901.42. Any other resource is
                                        // handled as a ROOM and gives .42 with the room name.
                                        resource_Id = $"{post.GetAttributeAsString(new Path(POST.sipWorker, WORKER.siaSnils)).Replace("-", String.Empty).Replace(" ", String.Empty)}.{post.ResourceID.Value}";
                                        resource_Name = $"{post.GetAttributeAsString(new Path(POST.sipWorker, WORKER.siaLastName))} {post.GetAttributeAsString(new Path(POST.sipWorker, WORKER.siaFirstName))} {post.GetAttributeAsString(new Path(POST.sipWorker, WORKER.siaFatherName))}";
                                    }
                                    else
                                    {
                                        resource_Id = $".{res.ResourceID.Value}";
                                        resource_Name = ((ROOM)res).Name.Value;
                                    }
                                    data.Resource_Id = resource_Id;
                                    data.Resource_Name = resource_Name;
                                    data.ServiceSpec_Id = res.GetAttributeAsString(new Path(RESOURCE.sipPostType, POST_TYPE.sipEhrRusMdp365, EHR_RUS_MDP365.siaIdEHR));
                                    data.ServiceSpec_Name = res.GetAttributeAsString(new Path(RESOURCE.sipPostType, POST_TYPE.sipEhrRusMdp365, EHR_RUS_MDP365.siaNameEHR));
                                    data.EntryPlace = entry.EntryPlace.Value;
                                    data.TimeLenght = ticket.TimeLength.Value;
                                    data.Entity = entry.DataName;
                                    data.Status3N = "RECORDED";
                                    // The appointment type is REPEATED for re-inspection entries
                                    // and PRIMARY otherwise, sent as the enum member name.
                                    data.AppointmentType3N = (entry is ENTRY_TO_DOCTOR_INSPECTION_RE ? Enum.GetName(typeof(ws.telritec.fer3N.Callback.Type), ws.telritec.fer3N.Callback.Type.REPEATED) : Enum.GetName(typeof(ws.telritec.fer3N.Callback.Type), ws.telritec.fer3N.Callback.Type.PRIMARY));

                                    // Specialist or room fields are read from entry.Resource,
                                    // which was set to the schedule's resource before saving.
                                    if (post != null)
                                    {
                                        data.SpecLast_Name = entry.Resource.GetAttributeAsString(new Path(POST.sipWorker, WORKER.siaLastName));
                                        data.SpecFirst_Name = entry.Resource.GetAttributeAsString(new Path(POST.sipWorker, WORKER.siaFirstName));
                                        data.SpecMiddle_Name = entry.Resource.GetAttributeAsString(new Path(POST.sipWorker, WORKER.siaFatherName));
                                        data.SpecSNILS = entry.Resource.GetAttributeAsString(new Path(POST.sipWorker, WORKER.siaSnils)).Replace("-", string.Empty).Replace(" ", string.Empty);
                                        data.SpecPost_Id = entry.Resource.GetAttributeAsString(new Path(RESOURCE.sipPostType, POST_TYPE.sipEhrRusUk23amlfl7, EHR_RUS_UK23AMLFL7.siaIdEHR));
                                        data.SpecSpecialty_Id = (entry.Resource.GetAttributeAsString(new Path(POST.sipEhrRusLS9R0Q4VR4, EHR_RUS_LS9R0Q4VR4.siaIdEHR)));
                                    }
                                    else
                                    {
                                        data.Room_OID = (entry.Resource.GetAttributeAsString(new Path(ROOM.sipEhrRusEp3fvd4dul, EHR_RUS_EP3FVD4DUL.siaCodeEHR)));
                                        data.Room_Number = (entry.Resource.GetAttributeAsString(new Path(ROOM.siaCode)));
                                        data.Room_Name = (entry.Resource.GetAttributeAsString(new Path(ROOM.siaName)));
                                        data.SpecSpecialty_Id = (entry.Resource.GetAttributeAsString(new Path(ROOM.sipPost, POST.sipEhrRusLS9R0Q4VR4, EHR_RUS_LS9R0Q4VR4.siaIdEHR)));
                                    }
                                    data.Service_Id = "B01.026.001";
                                    PATIENT patient = (PATIENT)entry.GetAttribute(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient));
                                    data.PatientBirthday = patient.Birthday.Value;
                                    // Location code 1 gives the string True, and any other code
                                    // gives False.
                                    data.PatientIsVillager = patient.AddressReal.Location.Value == 1 ? bool.TrueString : bool.FalseString;
                                    if (erWebServiceManager.IsRegCallbackEnabled)
                                    {
                                        data.PatientID = patient.PatientID.Value.ToString();
                                        data.PatientOMSNumber = patient.GetAttributeAsString(new Path(PATIENT.sipOmsPolicy, POLICY.siaNumber));
                                        data.PatientOMSSeries = patient.GetAttributeAsString(new Path(PATIENT.sipOmsPolicy, POLICY.siaSerial));
                                        data.PatientSnils = patient.GetAttributeAsString(new Path(PATIENT.sipSNILS, SNILS.siaSnilsID)).Replace("-", string.Empty).Replace(" ", string.Empty);
                                        data.PatientSurname = patient.LastName.Value;
                                        data.PatientName = patient.FirstName.Value;
                                        data.PatientSecondName = patient.FatherName.Value;
                                        // Sex code 1 maps to M, and every other code maps to F.
                                        data.PatientSex = patient.Sex.Code.Value == 1 ? "M" : "F";
                                        data.Visit_Place = ((ENTRY_AMBULANCE)ticket.EntryBase).Place.Value;

                                        data.MO_Address = res.GetAttributeAsString(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.silAddress, ADDRESS.siaAddressFederalService));
                                        data.Slot_Num = ticket.GetAttributeAsString(TICKET.siaDisplayNumber);
                                        if (erWebServiceManager.RpguRegion == "16")
                                        {
                                            data.MO_Dep_Name = $"{res.GetAttributeAsString(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.sipEhrRusMdr308, EHR_RUS_MDR308.sianameShort))}";
                                            data.MO_Dep_OID = res.GetAttributeAsString(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siamo_oid));
                                        }
                                    }
                                    erWebServiceManager.UpdateAppointmentStatus(data);
                                }
                                catch (Exception ex)
                                {
                                    TraceWrapper.WriteLine(ex.ToString(), "fer3.mis", LogLevel.Error);
                                }
                            }
                        }
                    }

                    if (bNeedReturnInfo)
                    {
                        // Return info puts a Hashtable into ProcessParam1 with the ticket number,
                        // time, date, resource names and place.
                        Hashtable retResult = new Hashtable(6);
                        retResult["TicketNumber"] = ticket.Number.Value;
                        retResult["TicketTime"] = ticket.TicketTime.Value;
                        retResult["TicketDate"] = ticket.TicketTime.Date;

                        retResult["Resource"] = ((BaseObject)ticket.WorkScheduleItem.WorkSchedule.Resource).DisplayName;
                        // ResourceShort is the worker's FIO for posts and the display name for
                        // rooms. For other resource types the key is absent.
                        if (ticket.WorkScheduleItem.WorkSchedule.Resource is POST)
                            retResult["ResourceShort"] = ((POST)ticket.WorkScheduleItem.WorkSchedule.Resource).Worker.FIO.Value;
                        else
                        {
                            if (ticket.WorkScheduleItem.WorkSchedule.Resource is ROOM)
                                retResult["ResourceShort"] = ((BaseObject)ticket.WorkScheduleItem.WorkSchedule.Resource).DisplayName;
                        }

                        retResult["Place"] = ticket.WorkScheduleItem.Place == null ? string.Empty
                            : ticket.WorkScheduleItem.Place.Code.Value;

                        // PlaceHasPanel is empty without a place, else "1" or "0".
                        retResult["PlaceHasPanel"] = ticket.WorkScheduleItem.Place == null ? string.Empty
                            : ticket.WorkScheduleItem.Place.HasIndicatorPanel.Value ? "1" : "0";

                        processOutput["ProcessParam1"] = retResult;
                    }
                    // As in the slot path, a pre-entry is returned to the caller under ENTRY.
                    if ((ticket.EntryBase is ENTRY_PRE))
                    {
                        processOutput["ENTRY"] = ticket.EntryBase;
                    }

                    newEntryId = entry.EntryBaseID.Value;
                    processOutput[process] = true;
                }
                else
                {
                    // Any other type of Item is rejected.
                    process.Abort("Неверный параметр процесса.");
                }

                // Only a successful registration reaches the notification step.
                if (newEntryId != Guid.Empty)
                {
                    // При необходимости отправка сообщения в SMS-сервис
                    int entryPlace = entry.EntryPlace.Value;
                    // A notification is queued when the LPU has the SMS-on-registration flag or
                    // the entry place is 2, and then only for ambulance entries.
                    if (((lpuSettings.Preferences.Value & (int)LPU_SETTINGS.PreferencesFlag.SmsNotificationsOnRegistration) > 0)
                        || (entryPlace == 2))
                    {
                        if (entry is ENTRY_AMBULANCE)
                        {
                            // The request carries the patient, entry, place and LPU code, and
                            // expires 24 hours after the current UTC time.
                            var req = VCLib.SDProcessing.DataObject.GetNewInstance("entry_notify");
                            req.SetGuid("patient_id", patientID);
                            req.SetGuid("entry_id", newEntryId);
                            req.SetInt("entry_place", entryPlace);
                            req.SetString("lpu_code", lpuSettings.LpuMain.Code.Value);
                            req.SetDateTime("expire_date", DateTime.UtcNow.AddHours(24));

                            // The send object is stored with state 0 and a fixed queue name by its
                            // own Save call, outside save. In the ticket path that call comes
                            // after the registration has already been run.
                            RABBIT_SEND_OBJECT so = (RABBIT_SEND_OBJECT)BaseObject.GetInstance("AKUZ.RABBIT_SEND_OBJECT", true);
                            so.QueueName.Value = "Cyrizo.AKUZ";
                            so.Content.Value = VCLib.SDProcessing.DataObject.Serialize(req, default(VCLib.SDProcessing.DataObject.XmlVersion));
                            so.ContentEncoding.Value = "utf-8";
                            so.Type.Value = "entry_notify";
                            so.State.Value = 0;
                            so.CreateDateTime.Value = LocalConfiguration.GetDateTime();
                            so.Save();
                        }
                    }
                }
            }
            finally
            {
                // Set receives the same IDs given to WaitOne, on every exit from the try block,
                // including early returns and exceptions.
                Set(resourceIds);
            }
        }
    }
}
