/*
 * Both handlers read model objects through the entity query layer and return a DataObject reply.
 * getPatientAttachments2 loads one patient and groups their registrations by LPU into a tree of
 * states and the posts active today. recordPerson loads a TICKET instance and an ambulance card,
 * then reuses a recent open event on that card or creates a new one. It adds an entry under that
 * event and reports the outcome of the registration process as a numeric result. Only recordPerson
 * uses instance state, reading the LPU settings holder and the enum holder.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using PriteTra.Common;
using PriteTra.Entities;
using VCLib.Common;
using AKUZ.Common;
using PriteTra.Expression;
using AKUZ.Entities;
using VCLib.Entities;
using VCLib.SDProcessing;
using VCLib.Extensions.BaseObject;
using AKUZ.Server.Services;
using System.Collections;

namespace AKUZ.Server 
{
    partial class CSRD16Holder : PriteTra.Common.CachedDataHolder<string, Dictionary<string, object>>
    {
        /// <summary>
        /// Returns an error object when no patient matches patient_id. Otherwise it returns
        /// "patient_attachments" with an optional sex code and an "attachments" list holding one
        /// "lpu_attachments" entry per distinct LPU among the qualifying registrations.
        /// </summary>
        static DataObject getPatientAttachments2(DataObject processObject)
        {
            Guid patientID = processObject.GetGuid("patient_id");
            // Only the date part is kept, so the post filter below compares whole days and both of
            // its bounds are inclusive.
            DateTime nowDate = AKUZ.Entities.LocalConfiguration.GetDateTime().Date;

            // The return attributes prefetch every nested path that is read later through typed
            // properties and GetAttributeAsString, all in one query run.
            Query query = new Query("AKUZ.PATIENT");
            query.Condition = new Criterion(PATIENT.siaPatientID, new ConstOperand(patientID));
            query.ReturnAttributes.Add(new Path(PATIENT.siccRegistrations, REGISTRATION.sipLpuMain, LPU_MAIN.siaCode));
            query.ReturnAttributes.Add(new Path(PATIENT.sicClinicExaminationItems, CLINIC_EXAMINATION_ITEM.sichStatus));
            query.ReturnAttributes.Add(new Path(PATIENT.sicClinicExaminationItems, CLINIC_EXAMINATION_ITEM.siaAcceptDate));
            query.ReturnAttributes.Add(new Path(PATIENT.sicClinicExaminationItems, CLINIC_EXAMINATION_ITEM.sipBranch, BRANCH.siaLpuID));
            query.ReturnAttributes.Add(new Path(PATIENT.siccRegistrations, REGISTRATION.sichStatus));
            query.ReturnAttributes.Add(new Path(PATIENT.siccRegistrations, REGISTRATION.sipState, STATE.siaStateNumber));
            query.ReturnAttributes.Add(new Path(PATIENT.siccRegistrations, REGISTRATION.sipState, STATE.sipDivision, DIVISION.sipBranch, BRANCH.siaBranchCode));
            query.ReturnAttributes.Add(new Path(PATIENT.siccRegistrations, REGISTRATION.sipState, STATE.sicStatePosts, STATE_POST.sipResource, RESOURCE.siaResourceIdGuid));
            query.ReturnAttributes.Add(new Path(PATIENT.siccRegistrations, REGISTRATION.sipState, STATE.sicStatePosts, STATE_POST.sipResource, RESOURCE.sipSpeciality, SPECIALITY.siaName));
            query.ReturnAttributes.Add(new Path(PATIENT.siccRegistrations, REGISTRATION.sipState, STATE.sicStatePosts, STATE_POST.sipResource, new StepAs("AKUZ.ROOM"), ROOM.siaName));
            query.ReturnAttributes.Add(new Path(PATIENT.siccRegistrations, REGISTRATION.sipState, STATE.sicStatePosts, STATE_POST.sipResource, new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaFIO));
            query.ReturnAttributes.Add(new Path(PATIENT.siccRegistrations, REGISTRATION.sipState, STATE.sicStatePosts, STATE_POST.sipResource, new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaSnils));
            query.ReturnAttributes.Add(new Path(PATIENT.siccRegistrations, REGISTRATION.sipState, STATE.sicStatePosts, STATE_POST.siaDateEnd));
            query.ReturnAttributes.Add(new Path(PATIENT.siccRegistrations, REGISTRATION.sipState, STATE.sicStatePosts, STATE_POST.siaDateBegin));
            query.ReturnAttributes.Add(new Path(PATIENT.sipSex, ENUMS.siaCode));

            var queryResult = query.Run();
            if (queryResult.Count == 0)
            {
                // With no matching row the caller gets an error object instead of an empty
                // attachments structure.
                return MsgService.GetErrorDataObject("Пациент не найден.");
            }

            // Only the first row is used, since the condition selects by patient ID.
            PATIENT patient = (PATIENT)queryResult[0];

            DataObject resultObject = DataObject.GetNewInstance("patient_attachments");
            // When no sex is linked the "sex" key is left out entirely rather than set to a
            // default.
            if (patient.Sex != null)
                resultObject.SetInt("sex", patient.Sex.Code.Value);
            DataObjectList attachmentsList = resultObject.SetList("attachments");

            // Maps an LPU ID to its "states" list, so registrations at the same LPU add to one
            // shared lpu_attachments entry.
            Dictionary<Guid, DataObjectList> lpuStates = new Dictionary<Guid, DataObjectList>();
            IEnumerable registrations = patient.GetAttribute(PATIENT.siccRegistrations) as IEnumerable;

            // Keeps one flag per LPU, taken from the first examination item with status 1: it is 1
            // if that item has an accept date and 0 if not. Later items for the same LPU are
            // ignored because of the ContainsKey check.
            Dictionary<Guid, int> examHolder = new Dictionary<Guid, int>();
            foreach (CLINIC_EXAMINATION_ITEM examination in patient.ClinicExaminationItems)
            {
                if (examination.Status.Value == 1 && !examHolder.ContainsKey(examination.Branch.LpuID.Value))
                {
                    examHolder.Add(examination.Branch.LpuID.Value, (!examination.AcceptDate.IsNull ? 1 : 0));
                }
            }

            foreach (REGISTRATION reg in registrations as IEnumerable)
            {
                // Registrations with any other status, or without a state, are skipped. An LPU
                // that has only such registrations does not appear in the reply.
                if ((reg.Status.Value == 1) && reg.State != null)
                {
                    //отределяем, есть ли такая ЛПУ в ответе
                    Guid lpuID = reg.LpuMain.LpuID.Value;
                    DataObjectList states;
                    if (!lpuStates.TryGetValue(lpuID, out states))
                    {
                        // The entry is created the first time an LPU is seen, and lpu_code comes
                        // from that first registration.
                        DataObject lpu = attachmentsList.Add("lpu_attachments");
                        lpu.SetString("lpu_code", reg.LpuMain.Code.Value);
                        int examFlag;
                        // When the LPU has no status-1 examination item, is_start_clinic_ex is
                        // omitted rather than written as 0.
                        if (examHolder.TryGetValue(reg.LpuMain.LpuID.Value, out examFlag))
                        {
                            lpu.SetInt("is_start_clinic_ex", examFlag);
                        }
                        states = lpu.SetList("states");
                        lpuStates.Add(lpuID, states);
                    }
                    // Each qualifying registration adds its own state entry, so two registrations
                    // with the same state produce two entries.
                    DataObject state = states.Add("state");
                    state.SetGuid("state_id", reg.State.StateID.Value);
                    state.SetInt("state_number", reg.State.StateNumber.Value);
                    state.SetString("branch_code", reg.GetAttributeAsString(new Path(REGISTRATION.sipState, STATE.sipDivision, DIVISION.sipBranch, BRANCH.siaBranchCode)));
                    DataObjectList posts = state.SetList("posts");
                    foreach (STATE_POST statePost in reg.State.StatePosts)
                    {
                        // A post counts as active when it began on or before today and has no end
                        // date or ends today or later. For example, a post ending today is kept,
                        // but one beginning tomorrow is dropped.
                        if (statePost.DateBegin.Value <= nowDate && (statePost.DateEnd.IsNull || statePost.DateEnd.Value >= nowDate))
                        {
                            DataObject post = posts.Add("post");
                            post.SetGuid("post_id", statePost.Resource.ResourceIdGuid.Value);
                            // A POST resource supplies the worker's SNILS and FIO. Any other
                            // resource gets an empty snils and has the room name, read through the
                            // ROOM cast, written into post_fio.
                            if (statePost.Resource is POST)
                            {
                                post.SetString("snils", statePost.GetAttributeAsString(new Path(STATE_POST.sipResource, new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaSnils)));
                                post.SetString("post_fio", statePost.GetAttributeAsString(new Path(STATE_POST.sipResource, new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaFIO)));
                            }
                            else
                            {
                                post.SetString("snils", string.Empty);
                                post.SetString("post_fio", statePost.GetAttributeAsString(new Path(STATE_POST.sipResource, new StepAs("AKUZ.ROOM"), ROOM.siaName)));
                            }
                            post.SetString("post_speciality_id", statePost.GetAttributeAsString(new Path(STATE_POST.sipResource, RESOURCE.sipSpeciality, SPECIALITY.siaSpecialityID)));
                            post.SetString("post_speciality_name", statePost.GetAttributeAsString(new Path(STATE_POST.sipResource, RESOURCE.sipSpeciality, SPECIALITY.siaName)));
                        }
                    }
                }
            }

            return resultObject;
        }

        /// <summary>
        /// The "result" value is 2 when no ambulance card matches, 1 when the registration process
        /// fails and 0 on success. On success "entry_id" is also returned.
        /// </summary>
        DataObject recordPerson(DataObject processObject)
        {
            // Both IDs are required, and the method returns an error object before touching any
            // data when either is missing.
            if (processObject.IsNullOrEmpty("ac_id") || processObject.IsNullOrEmpty("ticket_id"))
            {
                return MsgService.GetErrorDataObject("Неопределен атрибут ac_id | ticket_id");
            }
            Guid acID = processObject.GetGuid("ac_id");
            Guid ticketID = processObject.GetGuid("ticket_id");
            DataObject resultObject = DataObject.GetNewInstance("record_result");

            TICKET ticket = (TICKET)TICKET.GetInstance(1, ticketID);
            // These fetch paths load the schedule item's work date and resource, plus the branch
            // token, which the event search and the registration process use below.
            ticket.FetchAttributes = new PathsCollection(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource));
            ticket.FetchAttributes.Add(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.siaWorkDate));
            ticket.FetchAttributes.Add(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaToken));
            ticket.Fetch();

            string lpuCode = processObject.GetString("lpu_code", true);
            // With no lpu_code the event type is the type index of AKUZ.TREATMENT_EVENT. Otherwise
            // it is the default event type configured for that LPU code.
            int objectTypeID = lpuCode.Length == 0 ? BaseObject.GetObjectDescription("AKUZ.TREATMENT_EVENT").Index : this._lpuSettingsHolder.Get<LpuSettingsHolder>()[lpuCode].DefaultEventType.Value;

            QueryValue amQuery = new QueryValue();
            amQuery.EntityName = "AKUZ.AMBULANCE_CARD";
            amQuery.Top = 1;
            // Besides the card ID, the card must pass three conditions on the patient's
            // SpecialCase choice, using values 64, 2 and 4.
            Criteria amCriteria = new Criteria();
            amCriteria.Add(new Criterion(AMBULANCE_CARD.siaAmbulanceCardID, new ConstOperand(acID)));
            amCriteria.Add(new Criterion(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sichSpecialCase), new ChoiceOperand(64, "AKUZ.PATIENT", "SpecialCase"), true));
            amCriteria.Add(new Criterion(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sichSpecialCase), new ChoiceOperand(2, "AKUZ.PATIENT", "SpecialCase"), true));
            amCriteria.Add(new Criterion(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sichSpecialCase), new ChoiceOperand(4, "AKUZ.PATIENT", "SpecialCase"), true));
            amQuery.Condition = amCriteria;
            LexemList amQueryList = new LexemList(6);
            amQueryList.Add(AMBULANCE_CARD.siaAmbulanceCardID);

            // This subquery selects one open event, with no close date, that has the chosen type
            // and belongs to this card. Its event date must be on or after the work date minus 14
            // days and it is ordered by event date. For a work date D, events from D minus 14 days
            // onward qualify.
            QueryValue eventQuery = new QueryValue();
            eventQuery.EntityName = "AKUZ.AMBULANCE_EVENT";
            eventQuery.Top = 1;
            Criteria eventCriteria = new Criteria();
            eventCriteria.Add(new Criterion(BaseObject.SSObjectTypeID, new ConstOperand(objectTypeID)));
            eventCriteria.Add(new Criterion(EVENT_BASE.sipAmbulanceCard, new BaseObjectOperand("AKUZ.AMBULANCE_CARD", acID)));
            eventCriteria.Add(new Criterion(EVENT_BASE.siaCloseDate, new ConstOperand(null)));
            eventCriteria.Add(new Criterion(EVENT_BASE.siaEventDate, new ConstOperand(ticket.WorkScheduleItem.WorkDate.Value.AddDays(-14)), CriterionOperator.GreaterOrEqual));
            eventQuery.Condition = eventCriteria;
            eventQuery.AddLexemToOrderBy(EVENT_BASE.siaEventDate, true);
            amQuery.Value = amQueryList;

            // The subquery's value joins the event ID and its entity type ID with "|", which is
            // the format split apart further down.
            eventQuery.Value = new MathOperator
            {
                Operand1 = new MathOperator
                {
                    Operand1 = new Cast(EVENT_BASE.siaEventID, PriteTra.Description.DataType.String),
                    Operand2 = new ConstOperand("|")
                },
                Operand2 = new Cast(new Path(EVENT_BASE.sipEventType, VCLib.Entities.ENTITIES.siaEntityID), PriteTra.Description.DataType.String)
            };

            // Adding the subquery after the card ID makes it column 1 of the result, while column
            // 0 holds the card ID.
            amQueryList.Add(eventQuery);

            amQueryList.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));
            amQueryList.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName));
            amQueryList.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName));
            amQueryList.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaPatientID));

            var amCards = amQuery.Run();

            AMBULANCE_EVENT eventBase = null;

            // No matching card, for example because of the SpecialCase conditions, gives result 2
            // with nothing created.
            if (amCards.Count == 0)
            {
                resultObject.SetInt("result", 2);
                return resultObject;
            }

            EnumHolder enumHolder = _enumHolder.Get<EnumHolder>();

            AMBULANCE_CARD ambulanceCard = (AMBULANCE_CARD)BaseObject.GetInstance(@"AKUZ.AMBULANCE_CARD", amCards[0, 0]);

            // A null column 1 means no qualifying open event exists. A new event of the chosen
            // type is then created with today's date, a purpose taken from the enum holder and
            // this card.
            if (amCards[0, 1] == null)
            {
                eventBase = (AMBULANCE_EVENT)ambulanceCard.Apartment.GetInstance(objectTypeID, true);
                eventBase.EventDate.Value = AKUZ.Entities.LocalConfiguration.GetDateTime().Date;
                eventBase.EventPerpose = enumHolder["DirectionPerpose", 7, null].GetTheSame<ENUMS>(eventBase.Apartment);
                eventBase.AmbulanceCard = ambulanceCard;
            }
            else
            {
                // Part 0 is the event GUID and part 1 is the type index, and both are needed to
                // load the existing event.
                string[] eventInfo = ((string)amCards[0, 1]).Split('|');
                eventBase = (AMBULANCE_EVENT)ambulanceCard.Apartment.GetInstance(Convert.ToInt32(eventInfo[1]), new Guid(eventInfo[0]));
                eventBase.AmbulanceCard = ambulanceCard;
                // These field flags mark the card link as already read and not edited, so
                // assigning the same card is not recorded as a change to the existing event.
                eventBase.Fields["AmbulanceCard"].WasEdited = false;
                eventBase.Fields["AmbulanceCard"].WasReaded = true;
            }

            // The entry is added as a new child of the chosen event, with entry place 2 and an
            // entry type from the enum holder, before the process runs.
            ENTRY_TO_DOCTOR_INSPECTION entry = (ENTRY_TO_DOCTOR_INSPECTION)eventBase.EntryToDoctorInspections.AddNewChild();

            entry.EntryPlace.Value = 2;
            entry.EntryType = enumHolder["EntryType", 1, entry.Apartment];

            // The process receives the schedule resource, the new entry and the ticket. A false
            // return gives result 1, plus a Description when the process's last info is a string.
            if (!PELVETEC.Processes.RegistrationEntryProcess.Run(ticket.WorkScheduleItem.WorkSchedule.Resource, entry, ticket, null))
            {
                resultObject.SetInt("result", 1);
                if (PELVETEC.Processes.RegistrationEntryProcess.GetLastInfo() is string description)
                {
                    resultObject.SetString("Description", description);
                }
            }
            else
            {
                resultObject.SetInt("result", 0);
                resultObject.SetGuid("entry_id", entry.EntryBaseID.Value);
            }

            return resultObject;
        }
    }
}
