/*
 * Records a patient onto an appointment ticket and looks up which patient an existing entry
 * belongs to. recordPerson2 runs under a per-patient lock: it loads the ticket with its schedule,
 * resource and LPU chain, reads the LPU settings, and gets an ambulance event in one of two ways.
 * One way reuses an open route found for the patient; the other finds or creates an ambulance card
 * and an event. It then attaches a new entry to that event and hands it to
 * PELVETEC.Processes.RegistrationEntryProcess, turning the outcome into a "record_result" reply.
 * recordInfo is independent and returns only the patient id for an entry id and LPU code.
 */
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Configuration;
using PriteTra.Common.Fields;
using PriteTra.Common.Holders;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Threading;
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Common;
using VCLib.Extensions.BaseObject;
using VCLib.SDProcessing;

namespace AKUZ.Server
{
    partial class CSRD16Holder : CachedDataHolder<string, Dictionary<string, object>>
    {
        #region private DataObject recordPerson2(DataObject processObject)
        /// <summary>
        /// Both attributes must be present before any lookup. The patient id is used as the lock
        /// key, and the ticket supplies the resource, work date and LPU. The method's result is
        /// either an error object from MsgService or a "record_result" object whose "result" is 0
        /// on success (with "entry_id") or 1 on failure.
        /// </summary>
        private DataObject recordPerson2(DataObject processObject)
        {
            if (processObject.IsNullOrEmpty("patient_id") || processObject.IsNullOrEmpty("ticket_id"))
                return AKUZ.Server.Services.MsgService.GetErrorDataObject("Неопределен атрибут patient_id | ticket_id", 200);

            Guid patientId = processObject.GetGuid("patient_id");
            // Wait returns a key that the finally block hands to PatientLocker.Set. Every path
            // after this point reaches that call, including each early error return, so no return
            // between here and the finally can skip it.
            Guid key = PatientLocker.Wait(patientId);
            try
            {
                AKUZ.Entities.EnumHolder enumHolder = _enumHolder.Get<AKUZ.Entities.EnumHolder>();
                Guid ticketID = processObject.GetGuid("ticket_id");
                // The ticket is fetched by its id. The return paths preload the resource chain, so
                // that the navigation below through WorkScheduleItem, WorkSchedule, Resource,
                // Division, Branch and LpuMain reads loaded values: work date, permission,
                // speciality, token and LPU code.
                Query queryTicket = new Query("AKUZ.TICKET");
                queryTicket.Condition = new Criterion(new Path(AKUZ.Entities.TICKET.siaTicketID), new ConstOperand(ticketID));

                queryTicket.ReturnAttributes = new PathsCollection(new Path(AKUZ.Entities.TICKET.sipWorkScheduleItem, AKUZ.Entities.WORK_SCHEDULE_ITEM.sipWorkSchedule, AKUZ.Entities.WORK_SCHEDULE.sipResource));
                queryTicket.ReturnAttributes.Add(new Path(AKUZ.Entities.TICKET.sipWorkScheduleItem, AKUZ.Entities.WORK_SCHEDULE_ITEM.siaWorkDate));
                queryTicket.ReturnAttributes.Add(new Path(AKUZ.Entities.TICKET.sipWorkScheduleItem, AKUZ.Entities.WORK_SCHEDULE_ITEM.sipWorkSchedule, AKUZ.Entities.WORK_SCHEDULE.sipResource, AKUZ.Entities.RESOURCE.sichPermission));
                queryTicket.ReturnAttributes.Add(new Path(AKUZ.Entities.TICKET.sipWorkScheduleItem, AKUZ.Entities.WORK_SCHEDULE_ITEM.sipWorkSchedule, AKUZ.Entities.WORK_SCHEDULE.sipResource, AKUZ.Entities.RESOURCE.sipSpeciality));
                queryTicket.ReturnAttributes.Add(new Path(AKUZ.Entities.TICKET.sipWorkScheduleItem, AKUZ.Entities.WORK_SCHEDULE_ITEM.sipWorkSchedule, AKUZ.Entities.WORK_SCHEDULE.sipResource, AKUZ.Entities.RESOURCE.siaFerResourceID));
                queryTicket.ReturnAttributes.Add(new Path(AKUZ.Entities.TICKET.sipWorkScheduleItem, AKUZ.Entities.WORK_SCHEDULE_ITEM.sipWorkSchedule, AKUZ.Entities.WORK_SCHEDULE.sipResource, AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.siaToken));
                queryTicket.ReturnAttributes.Add(new Path(AKUZ.Entities.TICKET.sipWorkScheduleItem, AKUZ.Entities.WORK_SCHEDULE_ITEM.sipWorkSchedule, AKUZ.Entities.WORK_SCHEDULE.sipResource, AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipLpuMain, AKUZ.Entities.LPU_MAIN.siaCode));

                QueryResult result = queryTicket.Run();
                // An unknown ticket id ends the call here, before any settings or card lookup.
                if (result.Count == 0)
                    return AKUZ.Server.Services.MsgService.GetErrorDataObject("Талон не найден.", 200);

                AKUZ.Entities.TICKET ticket = (AKUZ.Entities.TICKET)result[0];
                // The LPU code taken from the ticket's resource chain is the key for the settings
                // lookup and, later, for generating a card number.
                string lpuCode = ticket.WorkScheduleItem.WorkSchedule.Resource.Division.Branch.LpuMain.Code.Value;

                AKUZ.Entities.LPU_SETTINGS lpuSettings = _lpuSettingsHolder.Get<LpuSettingsHolder>().GetValue(lpuCode, true);
                // Without LPU settings there is no default event type or card number format, so
                // the method stops with an error.
                if (lpuSettings == null)
                {
                    return AKUZ.Server.Services.MsgService.GetErrorDataObject("Настройки МО не найдены", 200);
                }
                DataObject replyObject = DataObject.GetNewInstance("record_result");
                // DefaultEventType is used as the entity type when a new ambulance event is
                // created and is also passed to GetAmbCardAndEvent.
                int eventType = lpuSettings.DefaultEventType.Value;
                // MKDS is true only when the mask against Preferences gives a nonzero value. It is
                // passed to GetAmbCardAndEvent and, when a card is found, forces a new event
                // instead of reusing one.
                bool MKDS = (lpuSettings.Preferences.Value & 4194304) > 0;

                #region Тип ресурса == КДЛ (лабораторная диагностика) тогда создавать направление и посещение
                // Both stay null until one of the branches below fills them. entryAmbulance is
                // what is finally passed to the registration process and read for the returned
                // entry id.
                AKUZ.Entities.ENTRY_AMBULANCE entryAmbulance = null;
                AKUZ.Entities.AMBULANCE_EVENT ambulanceEvent = null;
                
                // The branch is chosen by one bit of the resource's Permission. When it is set,
                // the method only links to an existing route found for the patient. It does not
                // look up or create a card.
                if ((ticket.WorkScheduleItem.WorkSchedule.Resource.Permission.Value & 128) != 0)
                {

                    // Top = 1 takes only the first matching route. The selected columns are read
                    // by position below: 0 is the medical record id, 1 the event type, 2 the event
                    // id, 3 to 5 the patient names and 6 the ambulance card.
                    QueryValue queryAmbulanceCardRecord = new QueryValue();
                    queryAmbulanceCardRecord.EntityName = AKUZ.Entities.ROUTE_TO_DOCTOR_INSPECTION._Entity;
                    queryAmbulanceCardRecord.Top = 1;
                    LexemList l1 = new LexemList();
                    l1.Add(AKUZ.Entities.MEDICAL_RECORD.siaMedicalRecordID);
                    l1.Add(new Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipEventType));
                    l1.Add(new Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.siaEventID));
                    l1.Add(new Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.siaFirstName));
                    l1.Add(new Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.siaLastName));
                    l1.Add(new Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.siaFatherName));
                    l1.Add(new Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard));
                    queryAmbulanceCardRecord.Value = l1;
                    //Задать критерий запроса:
                    //Результат
                    //Задать МКМ по которой данная запись была назначена
                    //Специальность ресурса совпадает со специальность МП назначившего данную запись
                    //Направление не закрыто
                    //Дата не старше месяца
                    //Не существует направления, которое связанно с данной записью

                    Criteria l2 = new Criteria();
                    // The candidates are limited to the same patient, a route speciality equal to
                    // the ticket resource's speciality, an event whose close date is null, and a
                    // route date no earlier than one month before now.
                    l2.Add(new Criterion(new Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.siaPatientID), new ConstOperand(patientId)));
                    l2.Add(new Criterion(new Path(AKUZ.Entities.ROUTE_TO_DOCTOR_INSPECTION.sipSpeciality), new BaseObjectOperand(ticket.WorkScheduleItem.WorkSchedule.Resource.Speciality)));
                    l2.Add(new Criterion(new Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.siaCloseDate), new ConstOperand(null)));
                    l2.Add(new Criterion(new Path(AKUZ.Entities.PRESCRIPTION_RECORD.siaRouteDate), new ConstOperand(DateTime.Now.AddMonths(-1)), CriterionOperator.GreaterOrEqual));

                    // With Not set, this is a NOT EXISTS subquery over ENTRY_AMBULANCE. It drops
                    // any route that already has an entry.
                    CriterionExists l3 = new CriterionExists();
                    l3.Not = true;
                    l3.EntityName = AKUZ.Entities.ENTRY_AMBULANCE._Entity;
                    Criteria l4 = new Criteria();
                    // OwnerQueryLevel = 1 makes these paths refer to the outer route row. An entry
                    // counts as existing when both its event and its record id match that row.
                    l4.Add(new Criterion(new Path(AKUZ.Entities.ENTRY_AMBULANCE.sipAmbulanceEvent), new Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent) { OwnerQueryLevel = 1 }));
                    l4.Add(new Criterion(new Path(AKUZ.Entities.ENTRY_AMBULANCE.sipAmbulanceRecord,AKUZ.Entities.MEDICAL_RECORD.siaMedicalRecordID), new Path(AKUZ.Entities.MEDICAL_RECORD.siaMedicalRecordID) { OwnerQueryLevel = 1 }));
                    l3.Condition = l4;
                    l2.Add(l3);

                    queryAmbulanceCardRecord.Condition = l2;


                    var ambulanceCardRecordResult = queryAmbulanceCardRecord.Run();
                    if (ambulanceCardRecordResult.Count > 0)
                    {
                        // The event is rebuilt from the row's type and id, taken from column 1
                        // cast to int and column 2 cast to Guid.
                        ambulanceEvent = (AKUZ.Entities.AMBULANCE_EVENT)AKUZ.Entities.AMBULANCE_EVENT.GetInstance((int)ambulanceCardRecordResult[0, 1], (Guid)ambulanceCardRecordResult[0, 2]);
                        // For a teleconsultation ticket, a matching route ends the method with an
                        // error. A new entry is created only for other tickets.
                        if (ticket is AKUZ.Entities.TELECONSULTATION_TICKET)
                        {
                            return AKUZ.Server.Services.MsgService.GetErrorDataObject("Запись по направление на телеконсультацию находится в разработке. Обратитесь в СТП", 200);

                        }
                        // The new entry is created in the event's Apartment and, if it is a
                        // doctor-inspection entry, gets the EntryType enum value 1.
                        entryAmbulance = (AKUZ.Entities.ENTRY_TO_DOCTOR_INSPECTION)ambulanceEvent.Apartment.GetInstance(AKUZ.Entities.ENTRY_TO_DOCTOR_INSPECTION._Entity, true);
                        if (entryAmbulance is AKUZ.Entities.ENTRY_TO_DOCTOR_INSPECTION)
                            ((AKUZ.Entities.ENTRY_TO_DOCTOR_INSPECTION)entryAmbulance).EntryType = enumHolder["EntryType", 1, entryAmbulance.Apartment];
                        ambulanceEvent.EntryAmbulances.Add(entryAmbulance);
                        // The entry is tied to the route found (column 0). The event's card is set
                        // from column 6.
                        entryAmbulance.AmbulanceRecord = (AKUZ.Entities.ROUTE_TO_DOCTOR_INSPECTION)entryAmbulance.Apartment.GetInstance(AKUZ.Entities.ROUTE_TO_DOCTOR_INSPECTION._Entity, ambulanceCardRecordResult[0, 0]);
                        entryAmbulance.EntryPlace.Value = 2;
                        ambulanceEvent.AmbulanceCard = (AKUZ.Entities.AMBULANCE_CARD)entryAmbulance.Apartment.GetInstance(AKUZ.Entities.AMBULANCE_CARD._Entity, ambulanceCardRecordResult[0, 6]);
                        // After the card is assigned, the field's flags are set to not edited and
                        // read, so that assignment is flagged as read rather than as an edit of
                        // the event.
                        ambulanceEvent.Fields["AmbulanceCard"].WasEdited = false;
                        ambulanceEvent.Fields["AmbulanceCard"].WasReaded = true;
                    }
                }
                else
                {
                    #endregion 
                    // GetAmbCardAndEvent is given the resource, the ticket's work date, the
                    // patient, the default event type and MKDS. Column 0 of its first row is the
                    // card, and column 4 is either null or an existing event reference.
                    QueryValueResult ambulanceCardAndEventResult = AKUZ.Server.Services.InquiryService.GetAmbCardAndEvent(ticket.WorkScheduleItem.WorkSchedule.Resource, ticket.WorkScheduleItem.WorkDate.Value, patientId, eventType, MKDS).Run();

                    AKUZ.Entities.AMBULANCE_CARD ambulanceCard = null;
                    bool needCreateEvent;
                    // With no card row, the patient is loaded first. A new card and a new event
                    // are then always required.
                    if (ambulanceCardAndEventResult.Count == 0)
                    {
                        Query queryPatient = new Query(AKUZ.Entities.PATIENT._Entity);
                        Criteria l1 = new Criteria();
                        l1.Add(new Criterion(AKUZ.Entities.PATIENT.siaPatientID, new ConstOperand(patientId)));
                        // Three SpecialCase choice criteria, each with true as the third argument,
                        // are added next to the patient id. If the query returns nothing, the
                        // method returns "Пациент не найден" and no card is created.
                        l1.Add(new Criterion(AKUZ.Entities.PATIENT.sichSpecialCase, new ChoiceOperand(64, AKUZ.Entities.PATIENT._Entity, "SpecialCase"), true));
                        l1.Add(new Criterion(AKUZ.Entities.PATIENT.sichSpecialCase, new ChoiceOperand(2, AKUZ.Entities.PATIENT._Entity, "SpecialCase"), true));
                        l1.Add(new Criterion(AKUZ.Entities.PATIENT.sichSpecialCase, new ChoiceOperand(4, AKUZ.Entities.PATIENT._Entity, "SpecialCase"), true));
                        queryPatient.Condition = l1;
                        queryPatient.ReturnAttributes.Add(new Path(AKUZ.Entities.PATIENT.siaLastName));
                        queryPatient.ReturnAttributes.Add(new Path(AKUZ.Entities.PATIENT.siaFirstName));
                        queryPatient.ReturnAttributes.Add(new Path(AKUZ.Entities.PATIENT.siaFatherName));
                        QueryResult patientResult = queryPatient.Run();

                        if (patientResult.Count == 0)
                        {
                            return AKUZ.Server.Services.MsgService.GetErrorDataObject("Пациент не найден", 200);
                        }

                        AKUZ.Entities.PATIENT patient = (AKUZ.Entities.PATIENT)patientResult[0];

                        needCreateEvent = true;
                        ambulanceCard = (AKUZ.Entities.AMBULANCE_CARD)AKUZ.Entities.AMBULANCE_CARD.GetInstance(AKUZ.Entities.AMBULANCE_CARD._Entity, true);
                        // The card number is generated for the AMBULANCE_CARD entity from the LPU
                        // settings' name and display formats, the current time and the LPU code.
                        ambulanceCard.Number.Value = AKUZ.Entities.GEN_NUMBERS.GenerateFormatNumber(AKUZ.Entities.AMBULANCE_CARD._Entity,
                            lpuSettings.CardNumberNameFormat.Value, lpuSettings.CardNumberDisplayFormat.Value, DateTime.Now, lpuCode);
                        // GetTheSame puts the patient and the ticket's LPU into the card's
                        // Apartment before the card is saved. This happens right away, before
                        // registration is attempted.
                        ambulanceCard.Patient = patient.GetTheSame<AKUZ.Entities.PATIENT>(ambulanceCard.Apartment);
                        ambulanceCard.CardLpu = ticket.WorkScheduleItem.WorkSchedule.Resource.Division.Branch.LpuMain.GetTheSame(ambulanceCard.Apartment);
                        ambulanceCard.Save();
                    }
                    else
                    {
                        // When a card exists, a new event is needed if MKDS is set or column 4 is
                        // null. For example, with MKDS false and column 4 holding a reference, the
                        // existing event is reused.
                        needCreateEvent = (MKDS || ambulanceCardAndEventResult[0, 4] == null);
                        ambulanceCard = (AKUZ.Entities.AMBULANCE_CARD)AKUZ.Entities.AMBULANCE_CARD.GetInstance(AKUZ.Entities.AMBULANCE_CARD._Entity, ambulanceCardAndEventResult[0, 0]);
                    }

                    if (needCreateEvent)
                    {
                        // The new event has the LPU default event type, today's date from
                        // LocalConfiguration with the time dropped, and the DirectionPerpose enum
                        // value 7 copied into its Apartment.
                        ambulanceEvent = (AKUZ.Entities.AMBULANCE_EVENT)ambulanceCard.Apartment.GetInstance(eventType, true);
                        ambulanceEvent.EventDate.Value = AKUZ.Entities.LocalConfiguration.GetDateTime().Date;
                        ambulanceEvent.EventPerpose = enumHolder["DirectionPerpose", 7, null].GetTheSame<VCLib.Entities.ENUMS>(ambulanceEvent.Apartment);
                        ambulanceEvent.AmbulanceCard = ambulanceCard;
                    }
                    else
                    {
                        // Column 4 holds "id|type". The part before the bar is parsed as the event
                        // Guid and the part after it as the int entity type, so "X|7" reopens
                        // event X as type 7.
                        string[] ids = ((string)ambulanceCardAndEventResult[0, 4]).Split('|');
                        ambulanceEvent = (AKUZ.Entities.AMBULANCE_EVENT)ambulanceCard.Apartment.GetInstance(Convert.ToInt32(ids[1]), new Guid(ids[0]));
                        ambulanceEvent.AmbulanceCard = ambulanceCard;
                        ambulanceEvent.Fields["AmbulanceCard"].WasEdited = false;
                        ambulanceEvent.Fields["AmbulanceCard"].WasReaded = true;
                    }
                    // The ticket's type decides the entry kind: a teleconsultation entry with
                    // TypeEntry 0, or otherwise a doctor-inspection entry with EntryType value 1.
                    // Either one is added to the event's EntryAmbulances.
                    if (ticket is AKUZ.Entities.TELECONSULTATION_TICKET)
                    {
                        AKUZ.Entities.ENTRY_TO_TELECONSULTATION entryTeleconsultation = (AKUZ.Entities.ENTRY_TO_TELECONSULTATION)ambulanceEvent.Apartment.GetInstance(AKUZ.Entities.ENTRY_TO_TELECONSULTATION._Entity, true);
                        entryTeleconsultation.TypeEntry.Value = 0;
                        ambulanceEvent.EntryAmbulances.Add(entryTeleconsultation);
                        entryAmbulance = entryTeleconsultation;
                    }
                    else
                    {
                        AKUZ.Entities.ENTRY_TO_DOCTOR_INSPECTION entryToDoctor = (AKUZ.Entities.ENTRY_TO_DOCTOR_INSPECTION)ambulanceEvent.Apartment.GetInstance(AKUZ.Entities.ENTRY_TO_DOCTOR_INSPECTION._Entity, true);
                        entryToDoctor.EntryType = enumHolder["EntryType", 1, entryToDoctor.Apartment];
                        ambulanceEvent.EntryAmbulances.Add(entryToDoctor);
                        entryAmbulance = entryToDoctor;
                    }
                    // EntryPlace is set to 2 here for both entry kinds, the same value the route
                    // branch uses.
                    entryAmbulance.EntryPlace.Value = 2;
                }
                // The registration process receives the resource, the prepared entry and the
                // ticket. A false return is reported as result 1, and true as result 0 with the
                // new entry's id.
                if (!PELVETEC.Processes.RegistrationEntryProcess.Run(ticket.WorkScheduleItem.WorkSchedule.Resource, entryAmbulance, ticket, null, true, null, null, null))
                {
                    replyObject.SetInt("result", 1);
                    // The failure description is added only when GetLastInfo returns a string.
                    // Otherwise the reply carries only result 1.
                    var reson = PELVETEC.Processes.RegistrationEntryProcess.GetLastInfo() as string;
                    if (reson != null)
                    {
                        replyObject.SetString("Description", reson);
                        var addData = PELVETEC.Processes.RegistrationEntryProcess.GetLastAdditionalInfo() as Dictionary<string, object>;
                        // The extra fields are copied only when all three keys are present, and
                        // the casts expect a DateTime, a Guid and an int.
                        if (addData != null && addData.TryGetValue("existingEntryDateTime", out var existingEntryDateTimeObj) && addData.TryGetValue("entryID", out var entryIDObj) && addData.TryGetValue("visited", out var visitedObj))
                        {
                            replyObject.SetDateTime("existingEntryDateTime", (DateTime)existingEntryDateTimeObj);
                            replyObject.SetGuid("entry_id", (Guid)entryIDObj);
                            replyObject.SetInt("visited", (int)visitedObj);
                        }
                    }
                }
                else
                {
                    replyObject.SetGuid("entry_id", entryAmbulance.EntryBaseID.Value);
                    replyObject.SetInt("result", 0);
                }

                return replyObject;
            }
            finally
            {
                // Set receives the key obtained from Wait. Because it sits in finally, it also
                // runs when the method returns early or throws.
                PatientLocker.Set(key);
            }
        }
        #endregion
        #region private static DataObject recordInfo(DataObject dataObject)
        /// <summary>
        /// The method looks up the patient of one entry, restricted to an LPU code. It needs no
        /// instance state.
        /// </summary>
        private static DataObject recordInfo(DataObject dataObject)
        {
            // The reply name is the request name plus "_result", so a request named "record_info"
            // is answered by "record_info_result".
            var replyObject = DataObject.GetNewInstance(string.Concat(dataObject.Name, "_result"));
            Guid entryId = dataObject.GetGuid("entryID");
            string lpuCode = dataObject.GetString("lpu_code");

            Criteria chs = new Criteria();
            // The entry must match the given id, and its resource's LPU code must equal lpu_code.
            // The StepAs step reads that resource through the ENTRY_TO_DOCTOR_INSPECTION entity.
            chs.Add(new Criterion(AKUZ.Entities.ENTRY_BASE.siaEntryBaseID, entryId));
            chs.Add(new Criterion(new Path(
                    new StepAs(AKUZ.Entities.ENTRY_TO_DOCTOR_INSPECTION._Entity),
                    AKUZ.Entities.ENTRY_BASE.sipResource,
                    AKUZ.Entities.RESOURCE.sipDivision,
                    AKUZ.Entities.DIVISION.sipBranch,
                    AKUZ.Entities.BRANCH.sipLpuMain,
                    AKUZ.Entities.LPU_MAIN.siaCode
                ), lpuCode));

            QueryValue queryAmbulanceCardRecord = new QueryValue();
            queryAmbulanceCardRecord.EntityName = AKUZ.Entities.ENTRY_AMBULANCE._Entity;
            queryAmbulanceCardRecord.Condition = chs;
            LexemList l1 = new LexemList();
            // The single returned column is the patient reached from the entry's event and
            // ambulance card, and it is read below as a Guid.
            l1.Add(new Path(AKUZ.Entities.ENTRY_AMBULANCE.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient));
            queryAmbulanceCardRecord.Value = l1;
            PriteTra.Common.QueryValueResult result = queryAmbulanceCardRecord.Run();
            // The same error is returned when no row matches and when the row has no patient.
            if (result.Count == 0 || result[0, 0] == null)
            {
                return AKUZ.Server.Services.MsgService.GetErrorDataObject("По вашему запросу талон не найден ", 200);
            }
            replyObject.SetGuid("patient_id", (Guid)result[0, 0]);
            return replyObject;
        }
        #endregion
    }
}
