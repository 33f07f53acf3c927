/*
 * Handles remote registration requests against the appointment schedule: creating a pre-record
 * entry, creating an entry tied to an ambulance card's treatment event, deleting an entry, and
 * counting the tickets still available for a work schedule item. Each handler reads its input from
 * process.Object or the process parameters, validates it, and looks up the TICKET record along
 * with the work schedule item, schedule and resource path. Creation is then handed to
 * RegistrationEntryProcess.Run, and deletion to RegistrationEntryProcess.DeleteEntryProcess. The
 * entry handlers store a DataObject under the process key in processOutput, with an "rc" code and
 * either "descr" or "entryid"; failures are logged and answered with rc 500.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using PriteTra.Entities;
using PriteTra.Common;
using AKUZ.Entities;
using PELVETEC.Processes;
using System.Data;
using PriteTra.Expression;
using VCLib.Common;
using VCLib.Entities;
using VCLib.SDProcessing;
using VCLib.Extensions.BaseObject;

namespace AKUZ.Server
{
    partial class RegistrationEntryHolder : HolderBase
	{
        #region Private methods
        /// <summary>
        /// Reads input only from an IDictionary in process.Object, with no fallback to process
        /// parameters. Unlike the other handlers, every result it stores is the DataObject already
        /// serialized to JSON. Input checks stop at the first failure: a missing ticket gives rc
        /// 100, a ticket that is not a Guid gives rc 200, and a null patient gives rc 100.
        /// </summary>
        private void EntryPreProcess(Process process, ProcessOutput processOutput)
        {
            try
            {
                IDictionary input = process.Object as IDictionary;
                if (input != null)
                {
                    string ticket = input["ticket"] as string;
                    if (string.IsNullOrEmpty(ticket))
                    {
                        processOutput[process] = GetDataObject("error",
                            new string[] { "descr", "Не указан параметр 'ticket'!" },
                            new string[] { "rc", "100" }).SerializeToJson(false);
                        return;
                    }

                    Guid guidTicket;
                    if (!Guid.TryParse(ticket, out guidTicket))
                    {
                        processOutput[process] = GetDataObject("error",
                            new string[] { "descr", "Невозможно привести талон к типу Guid!" },
                            new string[] { "rc", "200" }).SerializeToJson(false);
                        return;
                    }

                    string patient = input["patient"] as string;
                    // Only null is rejected here, so an empty patient string passes, whereas an
                    // empty ticket is rejected above.
                    if (patient == null)
                    {
                        processOutput[process] = GetDataObject("error",
                            new string[] { "descr", "Не указан параметр 'patient'!" },
                            new string[] { "rc", "100" }).SerializeToJson(false);
                        return;
                    }

                    // The pre-record entry holds only the patient name and the PreRecord place; it
                    // is not linked to any ambulance card or event.
                    ENTRY_PRE entry = (ENTRY_PRE)BaseObject.GetInstance("AKUZ.ENTRY_PRE", true);
                    entry.EntryPlace.Value = (int)ENTRY_PLACE.PreRecord;
                    entry.PatientName.Value = patient;

                    Query query = new Query(TICKET._Entity,
                        new Criterion(TICKET.siaTicketID, new ConstOperand(guidTicket)));

                    // Asks the query to return the work schedule item, then its schedule, then its
                    // resource, so that the Run call below can reach
                    // theTicket.WorkScheduleItem.WorkSchedule.Resource.
                    query.ReturnAttributes = new PathsCollection(
                        new Path(TICKET.sipWorkScheduleItem,
                        WORK_SCHEDULE_ITEM.sipWorkSchedule,
                        WORK_SCHEDULE.sipResource));

                    QueryResult result = query.Run();
                    // No TICKET with the parsed Guid gives rc 300 before any entry is registered.
                    if (result.Count == 0)
                    {
                        processOutput[process] = GetDataObject("error",
                            new string[] { "descr", "Указанный талон не найден!" },
                            new string[] { "rc", "300" }).SerializeToJson(false);
                        return;
                    }

                    TICKET theTicket = (TICKET)result[0];
                    // A false return from Run becomes rc 700. The text from GetLastInfo is used
                    // when it is a string; otherwise a fixed message about the ticket being issued
                    // to someone else is used.
                    if (!RegistrationEntryProcess.Run(theTicket.WorkScheduleItem.WorkSchedule.Resource, entry, theTicket, null, true))
                    {
                        string lastInfo = RegistrationEntryProcess.GetLastInfo() as string;
                        processOutput[process] = GetDataObject("error",
                            new string[] { "descr", "Ошибка записи. " + (lastInfo ?? "Указанный талон был выдан другому человеку! Выберите другой свободный талон.") },
                            new string[] { "rc", "700" }).SerializeToJson(false);
                    }
                    else
                    {
                        // On success the response carries the entry's EntryBaseID, read after Run
                        // has returned, together with rc 0.
                        processOutput[process] = GetDataObject("appointment",
                            new string[] { "entryid", entry.EntryBaseID.Value.ToString() },
                            new string[] { "rc", "0" }).SerializeToJson(false);
                    }
                }
                else
                {
                    processOutput[process] = GetDataObject("error",
                            new string[] { "descr", "Не верный вызов операции записи!" },
                            new string[] { "rc", "400" }).SerializeToJson(false);
                }
            }
            catch (Exception ex)
            {
                // The full exception text goes to the trace at Info level, while the caller
                // receives only ex.Message with rc 500.
                TraceWrapper.WriteLine(string.Format("EntryPreProcess: {0}", ex.ToString()), "RegistrationEntry", VCLib.Common.Logging.LogLevel.Info);
                processOutput[process] = GetDataObject("error",
                            new string[] { "descr", ex.Message },
                            new string[] { "rc", "500" } ).SerializeToJson(false);
            }
        }

        /// <summary>
        /// Creates an inspection entry under the ambulance card's event for the ticket's resource.
        /// Input comes from an IDictionary in process.Object, or otherwise from process parameters.
        /// The stored results are DataObjects, not JSON strings.
        /// </summary>
        private void EntryAmbulanceProcess(Process process, ProcessOutput processOutput)
        {
            try
            {
                string ticket = null;
                string ac = null;
                string place = null;
                string code = null;

                IDictionary input = process.Object as IDictionary;
                if (input != null)
                {
                    ticket = input["ticket"] as string;
                    ac = input["ac"] as string;
                    place = input["place"] as string;
                    code = input["code"] as string;
                }
                else
                {
                    ticket = process.GetParameterValue("ticket") as string;
                    ac = process.GetParameterValue("ac") as string;
                    place = process.GetParameterValue("place") as string;
                    code = process.GetParameterValue("code") as string;
                }

                Guid guidTicket;
                // An empty ticket and a ticket that does not parse as a Guid both give rc 100;
                // this path has no separate rc 200.
                if (string.IsNullOrEmpty(ticket) || !Guid.TryParse(ticket, out guidTicket))
                {
                    processOutput[process] = GetDataObject("error",
                        new string[] { "descr", "Не указан или неверный параметр 'ticket'!" },
                        new string[] { "rc", "100" });
                    return;
                }

                Guid guidAC;
                if (string.IsNullOrEmpty(ac) || !Guid.TryParse(ac, out guidAC))
                {
                    processOutput[process] = GetDataObject("error",
                        new string[] { "descr", "Не указан или неверный параметр 'ac'!" },
                        new string[] { "rc", "100" });
                    return;
                }

                int intPlace = 0;
                // A non-numeric place makes int.Parse throw, and the catch block turns that into
                // rc 500.
                if (!string.IsNullOrEmpty(place))
                    intPlace = int.Parse(place);

                // With no code the LPU settings stay null, which selects the default event type
                // below; a non-empty code is looked up in the LpuSettingsHolder.
                LPU_SETTINGS lpu = (string.IsNullOrEmpty(code)) ? null : _lpuSettingsHolder.Get<LpuSettingsHolder>()[code];
                DataObject recordResult = DataObject.GetNewInstance("record_result");

                Query query = new Query(TICKET._Entity,
                    new Criterion(TICKET.siaTicketID, new ConstOperand(guidTicket)));

                query.ReturnAttributes = new PathsCollection(
                    new Path(TICKET.sipWorkScheduleItem,
                    WORK_SCHEDULE_ITEM.sipWorkSchedule,
                    WORK_SCHEDULE.sipResource));
                // Also returns the work date of the schedule item, which the open-event filter
                // below needs.
                query.ReturnAttributes.Add(new Path(
                    TICKET.sipWorkScheduleItem,
                    WORK_SCHEDULE_ITEM.siaWorkDate));

                QueryResult result = query.Run();
                if (result.Count == 0)
                {
                    processOutput[process] = GetDataObject("error",
                        new string[] { "descr", "Указанный талон не найден!" },
                        new string[] { "rc", "300" });
                    return;
                }

                TICKET theTicket = (TICKET)result[0];
                // The event type is the LPU's DefaultEventType when settings were found, otherwise
                // the object-type index of AKUZ.TREATMENT_EVENT.
                int eventTypeIndex = (lpu == null) ? BaseObject.GetObjectDescription("AKUZ.TREATMENT_EVENT").Index : lpu.DefaultEventType.Value;

                // A single-row value query on AMBULANCE_CARD that matches the card Guid and adds
                // three criteria on the patient's SpecialCase choice, each built with a third
                // argument of true.
                QueryValue aCardQuery = new QueryValue();
                aCardQuery.EntityName = AMBULANCE_CARD._Entity;
                aCardQuery.Top = 1;
                Criteria aCardCriteria = new Criteria();
                aCardCriteria.Add(new Criterion(AMBULANCE_CARD.siaAmbulanceCardID, new ConstOperand(guidAC)));
                aCardCriteria.Add(new Criterion(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sichSpecialCase),
                    new ChoiceOperand((int)PATIENT.SpecialCaseEnum.ACardNotNeeded, "AKUZ.PATIENT", "SpecialCase"), true));
                aCardCriteria.Add(new Criterion(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sichSpecialCase),
                    new ChoiceOperand((int)PATIENT.SpecialCaseEnum.ACardCanBeCreated, "AKUZ.PATIENT", "SpecialCase"), true));
                aCardCriteria.Add(new Criterion(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sichSpecialCase),
                    new ChoiceOperand((int)PATIENT.SpecialCaseEnum.ReasonEmpty, "AKUZ.PATIENT", "SpecialCase"), true));
                aCardQuery.Condition = aCardCriteria;

                // Result columns in order: 0 card ID, 1 the open-event subquery string, 2 to 4
                // patient last, first and father names, 5 patient ID. Only columns 0 and 1 are
                // read below.
                LexemList aCardPersonalInformationValue = new LexemList(6);
                aCardPersonalInformationValue.Add(AMBULANCE_CARD.siaAmbulanceCardID);

                // Correlated subquery for an event of the chosen type on this card, with a null
                // CloseDate and an EventDate strictly after the ticket's work date minus 14 days.
                // For example, an event 13 days before the work date qualifies and one 14 days
                // before does not. It is ordered by EventDate with the true flag, and Top 1 keeps
                // one row.
                QueryValue afQuery = new QueryValue();
                afQuery.EntityName = AMBULANCE_EVENT._Entity;
                afQuery.Top = 1;
                Criteria afCriteria = new Criteria();
                afCriteria.Add(new Criterion(new Path(BaseObject.SSObjectTypeID), new ConstOperand(eventTypeIndex)));
                afCriteria.Add(new Criterion(new Path(EVENT_BASE.sipAmbulanceCard), new BaseObjectOperand(AMBULANCE_CARD._Entity, guidAC)));
                afCriteria.Add(new Criterion(new Path(EVENT_BASE.siaCloseDate), new ConstOperand(null)));
                afCriteria.Add(new Criterion(new Path(EVENT_BASE.siaEventDate), new ConstOperand(theTicket.WorkScheduleItem.WorkDate.Value.AddDays(-14)), CriterionOperator.Greater));
                afQuery.Condition = afCriteria;
                afQuery.AddLexemToOrderBy(EVENT_BASE.siaEventDate, true);

                // Builds the subquery value as EventID cast to String, then "|", then the EntityID
                // of the event's type cast to String. The branch below splits this string on '|'
                // to rebuild the event.
                MathOperator afQueryTMPOperator = new MathOperator();
                afQueryTMPOperator.Operand1 = new Cast(new LexemList { new Path(EVENT_BASE.siaEventID), new ConstOperand("String") });
                afQueryTMPOperator.Operand2 = new ConstOperand("|");

                MathOperator afQueryResultOperator = new MathOperator();
                afQueryResultOperator.Operand1 = afQueryTMPOperator;
                afQueryResultOperator.Operand2 = new Cast(new LexemList { new Path(EVENT_BASE.sipEventType, ENTITIES.siaEntityID), new ConstOperand("String") });
                afQuery.Value = afQueryResultOperator;

                aCardPersonalInformationValue.Add(afQuery);
                aCardPersonalInformationValue.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));
                aCardPersonalInformationValue.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName));
                aCardPersonalInformationValue.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName));
                aCardPersonalInformationValue.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaPatientID));
                aCardQuery.Value = aCardPersonalInformationValue;

                QueryValueResult aCardResult = aCardQuery.Run();

                // No card row gives rc 300, the same code used for a missing ticket.
                if (aCardResult.Count == 0)
                {
                    processOutput[process] = GetDataObject("error",
                        new string[] { "descr", "Амбулаторная карта не найдена!" },
                        new string[] { "rc", "300" });
                    return;
                }

                AMBULANCE_CARD aCard = (AMBULANCE_CARD)BaseObject.GetInstance("AKUZ.AMBULANCE_CARD", aCardResult[0, 0]);
                EnumHolder enumHolder = _enumHolder.Get<EnumHolder>();

                //Нужно открыть Амбулаторный случай
                AMBULANCE_EVENT ae;
                // A null in column 1 means no event passed the filter, so a new event is created
                // in the card's Apartment and dated with today's local date.
                if (aCardResult[0, 1] == null)
                {
                    ae = (AMBULANCE_EVENT)aCard.Apartment.GetInstance(eventTypeIndex, true);
                    ae.EventDate.Value = AKUZ.Entities.LocalConfiguration.GetDateTime().Date;
                    // Takes enum item 7 of DirectionPerpose and obtains the same item inside the
                    // event's Apartment.
                    ae.EventPerpose = enumHolder["DirectionPerpose", 7, null].GetTheSame<ENUMS>(ae.Apartment);
                    ae.AmbulanceCard = aCard;
                }
                else
                {
                    // For example, "<event guid>|<entity id>" splits into tokens[0], which is
                    // parsed as the event Guid, and tokens[1], which is converted to the integer
                    // type index passed to GetInstance.
                    string[] tokens = ((string)aCardResult[0, 1]).Split('|');
                    ae = (AMBULANCE_EVENT)aCard.Apartment.GetInstance(Convert.ToInt32(tokens[1]), new Guid(tokens[0]));
                    ae.AmbulanceCard = aCard;
                    // The card is assigned to an event that already exists, so its AmbulanceCard
                    // field is marked as read and not edited.
                    ae.Fields["AmbulanceCard"].WasEdited = false;
                    ae.Fields["AmbulanceCard"].WasReaded = true;
                }

                // The new entry is added as a child of the event, with the Registry place and
                // EntryType enum item 1 taken in the entry's Apartment.
                ENTRY_TO_DOCTOR_INSPECTION newEntry = (ENTRY_TO_DOCTOR_INSPECTION)ae.EntryToDoctorInspections.AddNewChild();
                newEntry.EntryPlace.Value = (int)ENTRY_BASE.OperatorEntryPlace.Registry;
                newEntry.EntryType = enumHolder["EntryType", 1, newEntry.Apartment];

                // Same registration call and rc 700 or rc 0 handling as the pre-record path, but
                // applied to the child entry.
                if (!RegistrationEntryProcess.Run(theTicket.WorkScheduleItem.WorkSchedule.Resource, newEntry, theTicket, null, true))
                {
                    string lastInfo = RegistrationEntryProcess.GetLastInfo() as string;
                    processOutput[process] = GetDataObject("error",
                        new string[] { "descr", "Ошибка записи. " + (lastInfo ?? "Указанный талон был выдан другому человеку! Выберите другой свободный талон.") },
                        new string[] { "rc", "700" });
                }
                else
                {
                    processOutput[process] = GetDataObject("appointment",
                        new string[] { "entryid", newEntry.EntryBaseID.Value.ToString() },
                        new string[] { "rc", "0" });
                }
            }
            catch (Exception ex)
            {
                TraceWrapper.WriteLine(string.Format("EntryAmbulanceProcess: {0}", ex.ToString()), "RegistrationEntry", VCLib.Common.Logging.LogLevel.Info);
                processOutput[process] = GetDataObject("error",
                        new string[] { "descr", ex.Message },
                        new string[] { "rc", "500" });
            }
        }

        /// <summary>
        /// Deletes an entry identified by the "book" value. Input is taken from an IDictionary or
        /// from process parameters, in the same way as the ambulance handler.
        /// </summary>
        private void EntryDeleteProcess(Process process, ProcessOutput processOutput)
        {
            try
            {
                string entryId = null;
                string placeStr = null;
                string rType = null;
                string reason = null;

                IDictionary input = process.Object as IDictionary;
                if (input != null)
                {
                    entryId = input["book"] as string;
                    placeStr = input["place"] as string;
                    rType = input["rtype"] as string;
                    reason = input["reason"] as string;
                }
                else
                {
                    entryId = process.GetParameterValue("book") as string;
                    placeStr = process.GetParameterValue("place") as string;
                    rType = process.GetParameterValue("rtype") as string;
                    reason = process.GetParameterValue("reason") as string;
                }

                Guid guidEntryId;
                if (string.IsNullOrEmpty(entryId) || !Guid.TryParse(entryId, out guidEntryId))
                {
                    processOutput[process] = GetDataObject("error",
                        new string[] { "descr", "Не указан или неверный параметр 'book'!" },
                        new string[] { "rc", "100" });
                    return;
                }

                int intrType;
                // rtype is required and must parse as an integer, while reason may be null and is
                // passed through unchanged.
                if (string.IsNullOrEmpty(rType) || !int.TryParse(rType, out intrType))
                {
                    processOutput[process] = GetDataObject("error",
                        new string[] { "descr", "Не указан или неверный параметр 'rtype'!" },
                        new string[] { "rc", "100" });
                    return;
                }

                // place defaults to 1 when it is absent; a non-numeric value throws and is
                // reported as rc 500.
                int intPlace = (string.IsNullOrEmpty(placeStr)) ? 1 : int.Parse(placeStr);

                // Поиск  ENTRY_BASE по переданному идентификатору
                Query query = new Query(ENTRY_BASE._Entity, new Criterion(ENTRY_BASE.siaEntryBaseID, new ConstOperand(guidEntryId)));
                QueryResult result = query.Run();

                if (result.Count > 0)
                {
                    // DeleteEntryProcess returns a Process, and running it yields an output
                    // indexed by that same process. The deletion result is read from that output
                    // as a nullable bool.
                    Process deleteProcess = RegistrationEntryProcess.DeleteEntryProcess((ENTRY_BASE)result[0], true, intPlace, null, reason, intrType);
                    bool? entryDeleted = deleteProcess.Run()[deleteProcess] as bool?;

                    // Only an explicit false counts as failure. A null or non-bool output falls
                    // through to success with rc 0, and a null lastInfo leaves only the message
                    // prefix.
                    if (entryDeleted.HasValue && entryDeleted == false)
                    {
                        string lastInfo = RegistrationEntryProcess.GetLastInfo() as string;
                        processOutput[process] = GetDataObject("error",
                            new string[] { "descr", "Ошибка удаления записи. " + lastInfo },
                            new string[] { "rc", "700" });
                    }
                    else
                        processOutput[process] = GetDataObject("appointment",
                        new string[] { "rc", "0" });
                }
                else
                {
                    // An unknown entry Guid gives rc 700 here, whereas the create handlers use rc
                    // 300 for records they cannot find.
                    processOutput[process] = GetDataObject("error",
                    new string[] { "descr", "Запись не найдена" },
                    new string[] { "rc", "700" });
                }
            }
            catch (Exception ex)
            {
                TraceWrapper.WriteLine(string.Format("EntryDeleteProcess: {0}", ex.ToString()), "RegistrationEntry", VCLib.Common.Logging.LogLevel.Info);
                processOutput[process] = GetDataObject("error",
                        new string[] { "descr", ex.Message },
                        new string[] { "rc", "500" });
            }
        }

        /// <summary>
        /// Each inner array is read as a pair, with element 0 as the key and element 1 as the
        /// value, so extra elements are ignored and an array shorter than two throws. Later pairs
        /// with the same key are set after earlier ones.
        /// </summary>
        private static DataObject GetDataObject(string name, params string[][] kv)
        {
            DataObject result = DataObject.GetNewInstance(name);
            foreach (string[] ss in kv)
                result.SetString(ss[0], ss[1]);

            return result;
        }

        /// <summary>
        /// Requires process.Object to be a WORK_SCHEDULE_ITEM and the channel, entryKind and
        /// payType parameters to be boxed ints, otherwise the casts throw. This method has no catch
        /// block, so exceptions reach the caller. Its result goes under the "AvailableTickets" key
        /// rather than the process key.
        /// </summary>
        private void GetAvailableTickets(Process process, ProcessOutput processOutput)
        {
            WORK_SCHEDULE_ITEM wsi = (WORK_SCHEDULE_ITEM)process.Object;
            int channel = (int)process.GetParameterValue("channel");
            int entryKind = (int)process.GetParameterValue("entryKind");
            int payType = (int)process.GetParameterValue("payType");

            // The quota lookup receives the resource ID, the work date, the channel, the item's
            // entry count, two zero arguments, the ticket count and the pay type.
            QuotaData qData = GetResourceQuotaData(wsi.WorkSchedule.Resource.ResourceID.Value, wsi.WorkDate.Value,
                channel, wsi.EntriesCount.Value, 0, 0, wsi.TicketCount.Value, payType);

            // entryKind 2 selects Number2, entryKind 1 selects Number1, and any other value
            // selects Number3; a value of zero or below becomes 0. For example, entryKind 1 with
            // Number1 equal to -3 gives 0.
            decimal nTickets = entryKind == 2 ? (qData.Number2 > 0 ? qData.Number2 : 0) : (entryKind == 1 ? (qData.Number1 > 0 ? qData.Number1 : 0) : (qData.Number3 > 0 ? qData.Number3 : 0));
            decimal availableTicketCount = nTickets;
            // Casting the decimal to int drops any fractional part, so 4.7 is stored as 4.
            processOutput["AvailableTickets"] = (int)availableTicketCount;

        }
        #endregion
    }
}
