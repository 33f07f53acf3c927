/*
 * Handles requests that read a patient's latest open ambulance visit with its doctor-inspection
 * entries, delete an event service, delete an appointment entry, and register a new patient. Each
 * handler takes a request DataObject and returns a new DataObject. Most outcomes are reported
 * through an integer "result" code, sometimes with a "description"; missing required parameters
 * and some failures return MsgService.GetErrorDataObject instead. Each query lists every path the
 * handler later reads from the loaded entities in its ReturnAttributes. deleteRecord calls
 * deleteEvent to remove the visit's event service when the request asks for the event to be
 * deleted too.
 */
using AKUZ.Entities;
using PELVETEC.Processes;
using AKUZ.Server.Services;
using PriteTra.Common;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Processes;
using STOR.Server;
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Common;
using VCLib.Expressions;
using VCLib.Hashtables;
using VCLib.SDProcessing;

namespace AKUZ.Server
{
    internal partial class CSRD16Holder : CachedDataHolder<string,Dictionary<string,object>>
    {

        /// <summary>
        /// Returns an "event" object whose "result" is 2 when no open visit matches, 1 when a visit
        /// is found without entries, and 0 with a filled "entries" list. Both patient_id and
        /// event_id must be present; the first one missing is reported with code 200.
        /// </summary>
        private static DataObject getPersonEntrie(DataObject processObject)
        {
            if (processObject.IsNullOrEmpty("patient_id"))
            {
                return MsgService.GetErrorDataObject("Неопределен атрибут patient_id", 200);
            }
            if (processObject.IsNullOrEmpty("event_id"))
            {
                return MsgService.GetErrorDataObject("Неопределен атрибут event_id", 200);
            }
            var patientID = processObject.GetGuid("patient_id");
            var eventID = processObject.GetGuid("event_id");
            Criteria newCriteria = new Criteria();
            // The visit must have the requested ID, belong to the patient through its ambulance
            // card, and have a null close date, so closed visits never match.
            newCriteria.Add(new Criterion(new Path(AKUZ.Entities.EVENT_BASE.siaEventID), new ConstOperand(eventID)));
            newCriteria.Add(new Criterion(new Path(new ILexem[] { AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient}), new ConstOperand(patientID)));
            newCriteria.Add(new Criterion(new Path(AKUZ.Entities.EVENT_BASE.siaCloseDate), new ConstOperand((ConstOperand)null)));
            // Also requires at least one ENTRY_TO_DOCTOR_INSPECTION child, so a visit with only
            // other entry types is not returned.
            var entryCriteria = new CriterionChildExists();
            entryCriteria.EntityName = "AKUZ.ENTRY_TO_DOCTOR_INSPECTION";
            entryCriteria.Path = AKUZ.Entities.AMBULANCE_EVENT.sicEntryToDoctorInspections;
            newCriteria.Add(entryCriteria);
            Query newQuery = new Query("AKUZ.AMBULANCE_EVENT", newCriteria);
            // These paths preload what the loop below reads: the entry's organisation and branch
            // codes, worker or room data, speciality, time fields, ticket number and linked
            // inspection.
            newQuery.ReturnAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.EVENT_BASE.sipEventPerpose, VCLib.Entities.ENUMS.siaCode }));
            newQuery.ReturnAttributes.Add(AKUZ.Entities.EVENT_BASE.siaEventDate);
            newQuery.ReturnAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.AMBULANCE_EVENT.sicEntryToDoctorInspections, AKUZ.Entities.ENTRY_BASE.sipResource, AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipLpuMain, AKUZ.Entities.LPU_MAIN.siaCode }));
            newQuery.ReturnAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.AMBULANCE_EVENT.sicEntryToDoctorInspections, AKUZ.Entities.ENTRY_BASE.sipResource, AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.siaBranchCode }));
            // StepAs narrows the resource to POST or ROOM, matching the type checks made on
            // entry.Resource further down.
            newQuery.ReturnAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.AMBULANCE_EVENT.sicEntryToDoctorInspections, AKUZ.Entities.ENTRY_BASE.sipResource, new StepAs("AKUZ.POST"), AKUZ.Entities.POST.sipWorker, AKUZ.Entities.WORKER.siaFIO }));
            newQuery.ReturnAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.AMBULANCE_EVENT.sicEntryToDoctorInspections, AKUZ.Entities.ENTRY_BASE.sipResource, new StepAs("AKUZ.POST"), AKUZ.Entities.POST.sipWorker, AKUZ.Entities.WORKER.siaSnils }));
            newQuery.ReturnAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.AMBULANCE_EVENT.sicEntryToDoctorInspections, AKUZ.Entities.ENTRY_BASE.sipResource, new StepAs("AKUZ.ROOM"), AKUZ.Entities.ROOM.siaName }));
            newQuery.ReturnAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.AMBULANCE_EVENT.sicEntryToDoctorInspections, AKUZ.Entities.ENTRY_BASE.sipResource, AKUZ.Entities.RESOURCE.sipSpeciality, AKUZ.Entities.SPECIALITY.siaName}));
            newQuery.ReturnAttributes.Add(new Path(new ILexem[] {AKUZ.Entities.AMBULANCE_EVENT.sicEntryToDoctorInspections, AKUZ.Entities.ENTRY_AMBULANCE.siaTimeOrTurn}));
            newQuery.ReturnAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.AMBULANCE_EVENT.sicEntryToDoctorInspections, AKUZ.Entities.ENTRY_AMBULANCE.siaWorkTime }));
            newQuery.ReturnAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.AMBULANCE_EVENT.sicEntryToDoctorInspections, AKUZ.Entities.ENTRY_BASE.siaEntryDate }));
            newQuery.ReturnAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.AMBULANCE_EVENT.sicEntryToDoctorInspections, AKUZ.Entities.ENTRY_AMBULANCE.siaNumber }));
            newQuery.ReturnAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.AMBULANCE_EVENT.sicEntryToDoctorInspections, AKUZ.Entities.ENTRY_AMBULANCE.siaPlace}));
            newQuery.ReturnAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.AMBULANCE_EVENT.sicEntryToDoctorInspections, AKUZ.Entities.ENTRY_BASE.silTicket, AKUZ.Entities.TICKET.siaNumber}));
            newQuery.ReturnAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.AMBULANCE_EVENT.sicEntryToDoctorInspections, AKUZ.Entities.ENTRY_TO_DOCTOR_INSPECTION.sipAmbulanceDoctorInspection}));
            
            // Orders by event date descending and keeps only the first row, so the newest matching
            // visit is the one used.
            newQuery.AddLexemToOrderBy(AKUZ.Entities.EVENT_BASE.siaEventDate);
            newQuery.OrderByDescending.Add(AKUZ.Entities.EVENT_BASE.siaEventDate);
            newQuery.Top = 1;
            var queryResult = newQuery.Run();

            var result = DataObject.GetNewInstance("event");
            if (queryResult.Count > 0)
            {
                var evt = (AKUZ.Entities.AMBULANCE_EVENT)queryResult[0];
                if (evt.EventPerpose != null)
                {
                    result.SetInt("event_perpose", evt.EventPerpose.Code.Value);
                }
                result.SetDateTime("event_date", evt.EventDate.Value);
                // The list is created before the count check, so a result of 1 still carries an
                // empty "entries" list.
                var entriesObj = result.SetList("entries");
                if (evt.EntryToDoctorInspections.Count > 0)
                {
                    result.SetInt("result", 0);
                }
                else
                {
                    result.SetInt("result", 1);
                    return result;
                }
                // Sorts the loaded entries by entry date, with the single direction flag set to
                // true, before they are copied out.
                evt.EntryToDoctorInspections.Sort(new LexemList(AKUZ.Entities.ENTRY_BASE.siaEntryDate), new List<bool>() { true });
                foreach(AKUZ.Entities.ENTRY_TO_DOCTOR_INSPECTION entry in evt.EntryToDoctorInspections)
                {
                    var item = entriesObj.Add("entry");
                    item.SetString("lpu_code", entry.GetAttributeAsString(new Path(new ILexem[] { AKUZ.Entities.ENTRY_BASE.sipResource, AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipLpuMain, AKUZ.Entities.LPU_MAIN.siaCode })));
                    item.SetString("branch_code", entry.GetAttributeAsString(new Path(new ILexem[] { AKUZ.Entities.ENTRY_BASE.sipResource, AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.siaBranchCode })));
                    item.SetGuid("entry_id", entry.EntryBaseID.Value);
                    // Null text attributes are written as empty strings, so every entry carries
                    // these keys.
                    item.SetString("time_or_turn", entry.TimeOrTurn.IsNull == true ? string.Empty : entry.TimeOrTurn.Value);
                    item.SetString("work_time", entry.WorkTime.IsNull == true ? string.Empty : entry.WorkTime.Value);
                    item.SetDateTime("entry_date", entry.EntryDate.Value);
                    item.SetInt("number", entry.Number.Value);
                    item.SetString("place", entry.Place.IsNull == true ? string.Empty : entry.Place.Value);
                    item.SetString("qnumber", entry.GetAttributeAsString(new Path(new ILexem[] { AKUZ.Entities.ENTRY_BASE.silTicket, AKUZ.Entities.TICKET.siaNumber})));
                    string fio = string.Empty;
                    string snils = string.Empty;
                    // For a POST resource the worker's FIO and SNILS are used. For a ROOM, the
                    // room name goes into worker_fio and worker_snils stays empty. Any other
                    // resource type leaves both empty.
                    if (entry.Resource is AKUZ.Entities.POST)
                    {
                        var worker = ((AKUZ.Entities.POST)entry.Resource).Worker;
                        fio = worker.FIO.IsEmpty == true ? string.Empty : worker.FIO.Value;
                        if (worker.Snils != null)
                        {
                            snils = worker.Snils.Value;
                        }
                    }
                    else if (entry.Resource is AKUZ.Entities.ROOM)
                    {
                        fio = ((AKUZ.Entities.ROOM)entry.Resource).Name.Value;
                    }
                    item.SetString("worker_fio", fio);
                    item.SetString("worker_snils", snils);
                    // speciality_name is set only when a speciality is linked, and "visited" only
                    // when an inspection exists. Readers must treat a missing key as absent or 0.
                    if (entry.Resource.Speciality != null)
                    {
                        item.SetString("speciality_name", entry.Resource.Speciality.Name.IsNull==true ? string.Empty : entry.Resource.Speciality.Name.Value);
                    }
                    if (entry.AmbulanceDoctorInspection != null)
                    {
                        item.SetInt("visited", 1);
                    }
                }
            }
            else
            {
                // Code 2 covers every case where the query finds nothing: a wrong event ID, a
                // different patient, a closed visit, or no doctor-inspection entries.
                result.SetInt("result", 2);
            }
            return result;
        }

        /// <summary>
        /// Deletes one event service by event_id and returns "&lt;request name&gt;_result" with
        /// result 0 on success or 1 with a description. Included services are detached first, then
        /// the service is deleted through a process.
        /// </summary>
        private static DataObject deleteEvent(DataObject processObject)
        {
            DataObject result = DataObject.GetNewInstance($"{processObject.Name}_result");
            try
            {
                Guid eventID = processObject.GetGuid("event_id");
                // Loads the flags and links the blocking checks and list cleanup need: pre-service
                // flag, included services, base service, the physical contract's service list and
                // the visit's service list.
                Query newQuery = new Query("AKUZ.EVENT_SERVICE", new Criterion(AKUZ.Entities.EVENT_SERVICE.siaEventServiceID, new ConstOperand(eventID)));
                newQuery.ReturnAttributes.Add(new Path(AKUZ.Entities.EVENT_SERVICE.siaIsPreService));
                newQuery.ReturnAttributes.Add(new Path(AKUZ.Entities.EVENT_SERVICE.sicIncludedEventServices));
                newQuery.ReturnAttributes.Add(new Path(AKUZ.Entities.EVENT_SERVICE.sipBaseEventService));
                newQuery.ReturnAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.EVENT_SERVICE.sipContract, new StepAs("AKUZ.PHYSICAL_CONTRACT"), AKUZ.Entities.PAID_SERVICE_CONTRACT.sicEventServices}));
                newQuery.ReturnAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.EVENT_SERVICE.sipAmbulanceEvent, AKUZ.Entities.AMBULANCE_EVENT.sicEventServices, AKUZ.Entities.EVENT_SERVICE.sicIncludedEventServices }));
                QueryResult queryResult = newQuery.Run();
                if (queryResult.Count == 0)
                {
                    result.SetInt("result", 1);
                    result.SetString("description", "Не найдена запись с запрашиваемым идентификатором.");
                    return result;
                }
                AKUZ.Entities.EVENT_SERVICE eventService = (AKUZ.Entities.EVENT_SERVICE)queryResult[0];
                bool isCantBeDeleted = false;
                // The contract payment check runs inside the payment loop; the result and
                // medservice checks also run after it, so a service with no payment bases is
                // still blocked if it has a result or medservice entries.
                foreach (AKUZ.Entities.PAYMENT_BASE p in eventService.PaymentBases)
                {
                    if (p.ContractPayment != null)
                    {
                        isCantBeDeleted = true;
                        break;
                    }
                    else if(eventService.EventServiceResult != null)
                    {
                        isCantBeDeleted = true;
                        break;
                    }
                    else if (eventService.EntryToMedservices.Count > 0)
                    {
                        isCantBeDeleted = true;
                        break;
                    }
                }
                if (eventService.EventServiceResult != null || eventService.EntryToMedservices.Count > 0)
                {
                    isCantBeDeleted = true;
                }
                // A blocked service is refused only when it has no base service. A service
                // included in another one is deleted even when it has a result, medservice entries
                // or contract payments.
                if (isCantBeDeleted == true && eventService.BaseEventService == null)
                {
                    result.SetInt("result", 1);
                    result.SetString("description", "Удаление учтенной услуги запрещено");
                    return result;
                }

                var evt = eventService.AmbulanceEvent;
                // contract is null unless the service's contract is a PHYSICAL_CONTRACT. In that
                // case the null-conditional calls below skip the contract list.
                var contract = eventService.Contract as  AKUZ.Entities.PHYSICAL_CONTRACT;
                // Included services are detached from both the visit list and the contract list
                // before the parent is deleted, so neither list keeps references to removed items.
                // The contract list is only touched when the service has a physical contract.
                foreach (AKUZ.Entities.EVENT_SERVICE es in eventService.IncludedEventServices)
                {
                    evt.EventServices.GetRealList().Remove(es);
                    ((AKUZ.Entities.PAID_SERVICE_CONTRACT)contract)?.EventServices.GetRealList().Remove(es);
                }
                // After each included service is removed from the lists, the parent's own
                // collection is cleared. Only then is the parent taken out of the contract list.
                eventService.IncludedEventServices.RemoveAll();
                ((AKUZ.Entities.PAID_SERVICE_CONTRACT)contract)?.EventServices.GetRealList().Remove(eventService);
                // The deletion runs as a single DeleteProcess step inside a BLANK_PROCESS process;
                // nothing in the result is set to 0 until Run returns.
                Process deleteProcess = new Process("BLANK_PROCESS");
                deleteProcess.Add(DeleteProcess.Create(eventService));
                deleteProcess.Run();
                result.SetInt("result", 0);
            }
            catch(Exception ex)
            {
                // Any exception is logged under "csr_d16" and reported as result 1 with a generic
                // description, not as an error object.
                TraceWrapper.WriteLine(ex.ToString(), "csr_d16", VCLib.Common.Logging.LogLevel.Error);
                result.SetString("description", "Не удалось удалить услугу.");
                result.SetInt("result", 1);
                return result;
            }
            return result;
        }

        /// <summary>
        /// Deletes an appointment entry given by entryid. Codes: 0 deleted, 1 not found, 2 the
        /// entry has a visit, 4 the appointment is more than 15 days past, 5 it is past and no
        /// reason was supplied. A missing entryid returns error 200, and an exception returns error
        /// 600 with its message.
        /// </summary>
        private static DataObject deleteRecord(DataObject processObject)
        {
            DataObject result = DataObject.GetNewInstance("delete_entry");
            if (processObject.IsNullOrEmpty("entryid"))
            {
                return MsgService.GetErrorDataObject("Не указан параметр entryid.", 200);
            }
            try
            {
                Guid entryID = processObject.GetGuid("entryid");

                // delisevent is optional; only the value 1 asks for the visit's event service to
                // be deleted as well.
                bool deleteWithEvent = false;
                if (processObject.Contains("delisevent"))
                {
                    deleteWithEvent = processObject.GetInt("delisevent") == 1;
                }                   

                var newQuery = new Query("AKUZ.ENTRY_AMBULANCE", new Criterion(AKUZ.Entities.ENTRY_BASE.siaEntryBaseID, new ConstOperand(entryID)));
                newQuery.ReturnAttributes.Add(AKUZ.Entities.ENTRY_BASE.siaEntryDate);
                newQuery.ReturnAttributes.Add(AKUZ.Entities.ENTRY_AMBULANCE.siaTimeOrTurn);
                newQuery.ReturnAttributes.Add(new Path(AKUZ.Entities.ENTRY_BASE.sipResource));
                newQuery.ReturnAttributes.Add(new Path(AKUZ.Entities.ENTRY_AMBULANCE.sipAmbulanceEvent));
                var queryResult = newQuery.Run();
                if (queryResult.Count == 0)
                {
                    result.SetInt("result", 1);
                    result.SetString("description", "Не найдена запись с запрашиваемым идентификатором.");
                    return result;
                }
                AKUZ.Entities.ENTRY_AMBULANCE entry = (AKUZ.Entities.ENTRY_AMBULANCE)queryResult[0];
                // Only doctor-inspection entries are checked for a linked inspection. That link is
                // not in the first query, so it is fetched separately here.
                if ((entry as AKUZ.Entities.ENTRY_TO_DOCTOR_INSPECTION) != null)
                {
                    var entryDocInspection = (entry as AKUZ.Entities.ENTRY_TO_DOCTOR_INSPECTION);
                    entryDocInspection.FetchAttributes.Add(new Path(AKUZ.Entities.ENTRY_TO_DOCTOR_INSPECTION.sipAmbulanceDoctorInspection));
                    entryDocInspection.Fetch(false);
                    if (entryDocInspection.AmbulanceDoctorInspection != null)
                    {
                        result.SetInt("result", 2);
                        result.SetString("description", "Нельзя удалить запись с посещением.");
                        return result;
                    }
                }
                // The appointment moment is EntryDate plus TimeOrTurn when that text parses as a
                // TimeSpan under one day. For example "09:30" adds 9 h 30 min. Otherwise one day
                // is added: "5" parses as five days, so it fails the Days == 0 test and takes this
                // branch, as does a null value.
                DateTime server_datetime = LocalConfiguration.GetDateTime();
                DateTime datetime = entry.EntryDate.Value;
                if(entry.TimeOrTurn.IsNull == false && TimeSpan.TryParse(entry.TimeOrTurn.Value, out var t) && t.Days == 0)
                {
                    datetime = datetime.Add(t);
                }
                else
                {
                    datetime = datetime.Add(TimeSpan.FromDays(1));
                }

                // Future appointments can always be deleted. With EntryDate on the 1st and
                // TimeOrTurn "10:00", a server time after 10:00 on the 16th is more than 15 days
                // later and gives code 4.
                if(datetime < server_datetime)
                {
                    if((server_datetime - datetime) > TimeSpan.FromDays(15))
                    {
                        result.SetInt("result", 4);
                        result.SetString("description", "Нельзя удалить запись по прошествии двух недель.");
                        return result;
                    }

                    // For past appointments within the window, only the presence of the
                    // reason_entered key is checked; its value is not read here.
                    if (processObject.Contains("reason_entered") == false)
                    {
                        result.SetInt("result", 5);
                        result.SetString("description", "Удаление записи на прошедшее время без ввода причины пропуска приема невозможно.");
                        return result;
                    }
                }
                RegistrationEntryProcess.DeleteEntryProcess(entry, 2).Run();
                // Runs only after the entry has been deleted and only when the entry was linked to
                // a visit. The first event service found for that visit is passed to deleteEvent.
                if (deleteWithEvent == true && entry.AmbulanceEvent != null)
                {
                    //Смотрим связанные услуги
                    var eventServicesQuery = new Query("AKUZ.EVENT_SERVICE", new Criterion(AKUZ.Entities.EVENT_SERVICE.sipAmbulanceEvent, new ConstOperand(entry.AmbulanceEvent.EventID.Value)));
                    queryResult = eventServicesQuery.Run();
                    if (queryResult.Count > 0)
                    {
                        AKUZ.Entities.EVENT_SERVICE eventService = (AKUZ.Entities.EVENT_SERVICE)queryResult[0];
                        DataObject deleteEventDO = DataObject.GetNewInstance("delete_event");
                        deleteEventDO.SetGuid("event_id", eventService.EventServiceID.Value);
                        // The DataObject returned by deleteEvent is not read, so this response
                        // still reports 0 whatever deleteEvent returns.
                        deleteEvent(deleteEventDO);
                    }
                }
                result.SetInt("result", 0);

                // entry_datetime is the computed appointment moment used in the time checks, not
                // the raw EntryDate.
                result.SetDateTime("entry_datetime", datetime);
                if (entry.Resource != null)
                {
                    result.SetGuid("resource_id", entry.Resource.ResourceIdGuid.Value);
                }
            }
            catch (Exception ex)
            {
                TraceWrapper.WriteLine(ex.ToString(), "csr_d16", VCLib.Common.Logging.LogLevel.Error);
                return MsgService.GetErrorDataObject($"Не удалось удалить запись. {ex.Message}", 600);
            }
            return result;
        }

        /// <summary>
        /// Passes the request to CSOperationsHandler.Process unchanged and returns its response as
        /// is.
        /// </summary>
        private static DataObject newPatient(DataObject processObject)
        {
            return CSOperationsHandler.Process(processObject);
        }
    }
}
