/*
 * Reacts to saves of waiting-list records and, when automatic recording has just been switched on,
 * books the patient into the first matching ticket. Before the save, Notify creates a new entry
 * and, if settings exist for the LPU, a new ambulance event, storing them in the process data
 * under "entry" and "event". It then reads the stored flag from the database and sets the
 * "need_proceed" parameter only if that flag was still false. After the save, that parameter
 * triggers Process_WaitingList, which finds a ticket, attaches the entry to a new or existing
 * event, registers it, saves the waiting list again and reports the outcome in a message box.
 */
using AKUZ.Entities;
using PELVETEC.Processes;
using AKUZ.Server.Services;
using EHR.Entities;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.UI;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Processes.LowLevel;
using System;
using System.Collections.Generic;
using VCLib.Common;
using VCLib.Entities;
using VCLib.Extensions.BaseObject;
using VCLib.WebApi.Entities;

namespace AKUZ.Server
{
    public class WaitingListNotifyHandler : BaseHandler
    {
        /// <summary>
        /// Both holders are resolved in Initialize, which must run before Notify, because they are
        /// dereferenced without null checks.
        /// </summary>
        private ComponentInfo _lpuSettingsHolder;
        private ComponentInfo _enumHolder;

        public override void Initialize(ComponentInfo info)
        {
            base.Initialize(info);

            _lpuSettingsHolder = info.Provider.GetComponentInfo(LpuSettingsHolder.Key);
            _enumHolder = info.Provider.GetComponentInfo(BaseEnumHolder.Key);
        }

        public override List<ProcessKey> GetNotifyKeys()
        {
            // Subscribes only to the KERNEL_UPDATE process of AKUZ.WAITING_LIST, so every such
            // save passes through Notify, including the one Process_WaitingList starts itself.
            return new List<ProcessKey>()
            {
                new ProcessKey("KERNEL_UPDATE", "AKUZ.WAITING_LIST")
            };
        }

        public override void Notify(NotifyStage stage, VCLib.Common.Process process, ProcessOutput processOutput)
        {
            // The cast assumes the process object is a WAITING_LIST, as the subscription key
            // implies; any other type throws InvalidCastException.
            WAITING_LIST wl = (WAITING_LIST)process.Object;

            if (stage == NotifyStage.Before)
            {             
                // Loads only the flag, the existing entry and the branch's LPU code, which the
                // condition and the settings lookup below need.
                wl.FetchAttributes = new PathsCollection(WAITING_LIST.siaEnableAutoRec);
                wl.FetchAttributes.Add(WAITING_LIST.sipEntryAmbulance);
                wl.FetchAttributes.Add(new Path(WAITING_LIST.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode));
                wl.Fetch();

                // All four tests must hold: an existing record whose auto-recording flag was
                // edited in this update, is now true, and has no entry yet. A new record never
                // triggers booking here.
                if (!wl.IsNew && wl.EnableAutoRec.WasEdited && wl.EnableAutoRec.Value && wl.EntryAmbulance == null)
                {
                    ENTRY_TO_DOCTOR_INSPECTION entry = ENTRY_TO_DOCTOR_INSPECTION.GetInstance();
                    // The entry and event are created before the save but only filled and used in
                    // the After stage, which reads them back by these keys.
                    process.SetDataValue("entry", entry);

                    string lpuCode = wl.Branch.LpuMain.Code.Value;

                    LPU_SETTINGS lpu = _lpuSettingsHolder.Get<LpuSettingsHolder>().GetValue(lpuCode);
                    // Without settings for the LPU code, no "event" value is stored; the After
                    // stage uses it only under the same non-null settings check.
                    if (lpu != null)
                    {
                        AMBULANCE_EVENT ambulanceEvent = (AMBULANCE_EVENT)BaseObject.GetInstance(lpu.DefaultEventType.Value);
                        process.SetDataValue("event", ambulanceEvent);
                    }
                }
            }
            if (stage == NotifyStage.Before)
            {
                if (!wl.IsNew && wl.EnableAutoRec.WasEdited && wl.EnableAutoRec.Value && wl.EntryAmbulance == null)
                {
                    // Reads the flag as stored in the database rather than the edited in-memory
                    // value, so booking starts only on a false-to-true change. For example, a
                    // record already stored with true and saved again with true gets no
                    // need_proceed.
                    QueryValue qv = new QueryValue();
                    qv.EntityName = WAITING_LIST._Entity;
                    qv.Condition = new Criterion(WAITING_LIST.siaWaitingListID, new ConstOperand(wl.WaitingListID.Value));
                    qv.Value = WAITING_LIST.siaEnableAutoRec;

                    QueryValueResult result = qv.Run();
                    if (result.Count > 0)
                    {
                        object enableAutoRecObj = result[0, 0];

                        // A non-bool result, such as a null column, leaves need_proceed unset, so
                        // the After stage does nothing.
                        if (enableAutoRecObj is bool)
                        {
                            bool enableAutoRec = (bool)enableAutoRecObj;
                            if (enableAutoRec == false)
                            {
                                process.SetParameterValue("need_proceed", true);
                            }
                        }
                    }
                }
            }
            else if (stage == NotifyStage.After)
            {
                bool need_proceed;
                object need_procced_obj = process.GetParameterValue("need_proceed");

                // The parameter exists only if the Before stage set it, and the is-check keeps a
                // missing or non-bool value from being cast.
                if(need_procced_obj is bool && (need_proceed = (bool)need_procced_obj))
                {
                    Process_WaitingList(process, processOutput, wl);
                }              
            }
        }

        private void Process_WaitingList(VCLib.Common.Process process, ProcessOutput processOutput, WAITING_LIST wl)
        {
            // Extends the fetch list with everything the ticket search, the event lookup and the
            // entry filling read, including the resource's LPU code and the patient's name.
            wl.FetchAttributes.Add(WAITING_LIST.sipBranch);
            wl.FetchAttributes.Add(WAITING_LIST.siaTimeTo);
            wl.FetchAttributes.Add(WAITING_LIST.siaDateTo);
            wl.FetchAttributes.Add(WAITING_LIST.sichStatus);
            wl.FetchAttributes.Add(WAITING_LIST.siaTimeFrom);
            wl.FetchAttributes.Add(WAITING_LIST.siaDateFrom);
            wl.FetchAttributes.Add(WAITING_LIST.sipSpeciality);
            wl.FetchAttributes.Add(WAITING_LIST.sichEntryPlace);
            wl.FetchAttributes.Add(WAITING_LIST.siaEnableAutoRec);
            wl.FetchAttributes.Add(WAITING_LIST.sipAmbulanceEvent);
            wl.FetchAttributes.Add(WAITING_LIST.sipEntryAmbulance);
            wl.FetchAttributes.Add(new Path(WAITING_LIST.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode));
            wl.FetchAttributes.Add(new Path(WAITING_LIST.sipSpeciality, SPECIALITY.siaCode));
            wl.FetchAttributes.Add(new Path(WAITING_LIST.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO));
            wl.FetchAttributes.Add(new Path(WAITING_LIST.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode));
            wl.Fetch();

            DateTime today = LocalConfiguration.GetDateTime();

            // Past dates are clamped to today. Example: with today the 10th, DateFrom the 5th and
            // DateTo the 20th, the window is the 10th to the 20th. A DateTo of the 8th also
            // becomes the 10th, leaving a one-day window.
            DateTime dateFrom = wl.DateFrom.Value.Date > today.Date ? wl.DateFrom.Value : today;
            DateTime dateTo = wl.DateTo.Value.Date > today.Date ? wl.DateTo.Value : today;          

            Query query = new Query();
            query.EntityName = TICKET._Entity;

            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(new Path(TICKET.sipEntryBase), new ConstOperand()));
            criteria.Add(new Criterion(new Path(BaseObject.SSObjectTypeID), new ConstOperand(PRIMARY_TICKET._Entity), CriterionOperator.NotEqual));
            criteria.Add(new Criterion(new Path(TICKET.sichCategory), new ChoiceOperand(1, TICKET._Entity, "Category")));
            criteria.Add(new Criterion(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.siaTimeBegin), new ConstOperand(), true));
            criteria.Add(new Criterion(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.siaWorkDate), new ConstOperand(new DateTime[] { dateFrom.Date, dateTo.Date }), CriterionOperator.Between));
            criteria.Add(new Criterion(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.siaWorkScheduleItemID), new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.siaWorkScheduleItemID)));
            // Restricts tickets to the waiting list's LPU; the criteria above fix object type,
            // category and the work-date window.
            criteria.Add(new Criterion(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaLpuID), new ConstOperand(wl.Branch.LpuID.Value)));

            // A concrete resource narrows the search to that resource; otherwise any resource with
            // the requested speciality qualifies.
            if(wl.Resource != null)
            {
                criteria.Add(new Criterion(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.siaResourceID), new ConstOperand(wl.Resource.ResourceID.Value)));
            }
            else
            {
                criteria.Add(new Criterion(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipSpeciality, SPECIALITY.siaSpecialityID), new ConstOperand(wl.Speciality.SpecialityID.Value)));
            }

            query.Condition = criteria;

            query.ReturnAttributes = new PathsCollection(
                 new PathsList(
                     new Path(TICKET.siaTicketTime),
                     new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.siaWorkDate),
                     new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource),
                     new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain)));

            // This ordering decides which ticket wins below. Tickets are grouped by LPU,
            // speciality name and resource name before date and time, so the earliest slot of the
            // first resource in that order is taken, not necessarily the earliest slot overall.
            LexemList orderBy = new LexemList();
            orderBy.Add(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaLpuID));
            orderBy.Add(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipSpeciality, SPECIALITY.siaName));
            orderBy.Add(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, BaseObject.SSDisplayName));
            orderBy.Add(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.siaWorkDate));
            orderBy.Add(TICKET.siaTicketTime);
            query.OrderBy = orderBy;               

            QueryResult result = query.Run();

            string error = null;

            TICKET ticket = null;

            // Takes the first ticket whose time of day lies inside the requested interval, bounds
            // included. With 09:00 to 12:00, a 12:00 ticket is taken and a 12:15 ticket is
            // skipped. The query has already filtered the dates.
            foreach (TICKET t in result)
            {
                if (wl.TimeFrom.Value.TimeOfDay <= t.TicketTime.Value.TimeOfDay && wl.TimeTo.Value.TimeOfDay >= t.TicketTime.Value.TimeOfDay)
                {
                    ticket = t;
                    break;
                }
            }

            if (ticket != null)
            {
                string lpuCode = wl.Branch.LpuMain.Code.Value;
                LPU_SETTINGS lpu = _lpuSettingsHolder.Get<LpuSettingsHolder>().GetValue(lpuCode);

                // If no settings exist for the LPU, nothing is booked and error stays null, so no
                // message is shown.
                if (lpu != null)
                {
                    int ambulanceEventType = lpu.DefaultEventType.Value;
                    // Reentry is on when the AutoReentryEnabled bit is set in the Preferences bit
                    // mask.
                    bool reentry = (lpu.Preferences.Value & (int)LPU_SETTINGS.PreferencesFlag.AutoReentryEnabled) > 0;

                    AMBULANCE_EVENT ambulanceEvent = null;
                    AMBULANCE_CARD card = wl.AmbulanceCard;
                    // Looks for an existing ambulance card and event of the default type for the
                    // ticket's resource, the work date and the patient, passing the reentry flag
                    // to the query.
                    QueryValueResult caseMaybe = InquiryService.GetAmbCardAndEvent(
                         ticket.WorkScheduleItem.WorkSchedule.Resource,
                         ticket.WorkScheduleItem.WorkDate.Value,
                         wl.AmbulanceCard.Patient.PatientID.Value,
                         ambulanceEventType,
                         reentry).Run();
                    // A new event is used when reentry is on, no row came back, or the row has no
                    // event; only otherwise is the found event continued.
                    if (reentry || caseMaybe.Count == 0 || caseMaybe[0, (int)AmbRetrieveAttr.Event] == null)
                    {
                        // Не нужно открывать старые случаи
                        ambulanceEvent = (AMBULANCE_EVENT)process.GetDataValue("event");
                        ambulanceEvent.EventDate.Value = LocalConfiguration.GetDateTime().Date;
                        ambulanceEvent.EventPerpose = (ENUMS)_enumHolder.Get<EnumHolder>()["DirectionPerpose", 7].GetTheSame();
                        ambulanceEvent.AmbulanceCard = card;
                    }
                    else
                    {
                        //Нужно дооформить по путевке существующий случай

                        string[] caseKey = ((string)caseMaybe[0, (int)AmbRetrieveAttr.Event]).Split('|');
                        // The event column is split on '|': part 0 becomes the Guid and part 1 the
                        // integer passed to GetInstance. A value without a '|' would throw here.
                        ambulanceEvent = (AMBULANCE_EVENT)wl.AmbulanceCard.Apartment.GetInstance(Convert.ToInt32(caseKey[1]), new Guid(caseKey[0]));
                        ambulanceEvent.AmbulanceCard = card;
                        // Clears the edited flag and sets the read flag on AmbulanceCard, so
                        // assigning the card to the loaded event is not recorded as a change to
                        // that field.
                        ambulanceEvent.Fields["AmbulanceCard"].WasEdited = false;
                        ambulanceEvent.Fields["AmbulanceCard"].WasReaded = true;
                    }

                    ENTRY_TO_DOCTOR_INSPECTION entry = (ENTRY_TO_DOCTOR_INSPECTION)process.GetDataValue("entry");
                    entry.AmbulanceEvent = ambulanceEvent;
                    entry.EntryType = _enumHolder.Get<EnumHolder>()["EntryType", (int)ENTRY_BASE.EntryTypes.OnAppointment, entry.Apartment];
                    entry.EntryPlace.Value = wl.EntryPlace.Value;

                    // Registration books the ticket for the entry; only on success is the waiting
                    // list linked to the entry and given status _2.
                    if (RegistrationEntryProcess.Run(ticket.WorkScheduleItem.WorkSchedule.Resource, entry, ticket, entry.EntryBaseID.Value))
                    {
                        wl.EntryAmbulance = entry;
                        wl.Status.Value = WAITING_LIST._Status._2;

                        // This save passes through Notify again, but EntryAmbulance is now set, so
                        // the Before condition fails and no second booking starts.
                        KernelUpdateProcess.Create(wl).Run();

                        error = string.Format("Запись к врачу из листа ожидания произведена успешно.");
                    }
                    else
                    {
                        // The failure message names the ticket's resource key and the last info
                        // reported by RegistrationEntryProcess.
                        error = string.Format("Ошибка записи из листа ожидания: Ресурс:{0}: {1}", ticket.WorkScheduleItem.WorkSchedule.Resource.PrimaryKey, RegistrationEntryProcess.GetLastInfo());
                    }

                }
            }
            else
            {
                error = string.Format("Для записи к врачу на указанный период и специальность не найден талон.");
            }

            if (error != null)
            {
                // Success, registration failure and a missing ticket all end here, attached to
                // this process's output as an informational box with an OK button.
                processOutput[process] = ClientMessageBoxInfo.Create(error, "Автоматическая запись", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }
    }
}
