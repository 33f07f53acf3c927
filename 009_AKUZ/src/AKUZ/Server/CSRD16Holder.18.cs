/*
 * Answers four kinds of patient and visit lookups, each taking a request data object and returning
 * a new data object built from query results. Every method follows the same path: check required
 * keys, build criteria over entity attribute paths, run a query, and copy the returned columns or
 * entities into named fields and lists. A missing required key returns the error object from
 * MsgService with code 200 instead of querying. The methods are static and share no state with
 * each other or with the cached data this class holds.
 */
using AKUZ.Common;
using AKUZ.Entities;
using AKUZ.Server.Services;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using System;
using System.Collections.Generic;
using System.Linq;


namespace AKUZ.Server
{
    partial class CSRD16Holder
        : PriteTra.Common.CachedDataHolder<string, Dictionary<string, object>>
    {
          //==============================

        static private VCLib.SDProcessing.DataObject getRouteToDoctorInspection(VCLib.SDProcessing.DataObject dataObject)
        {
             
            // The result object is created before validation, but the error path returns a
            // separate error object rather than this one.
            VCLib.SDProcessing.DataObject retDataObject = VCLib.SDProcessing.DataObject.GetNewInstance("person_records");

            // Missing or empty patient_id stops here with no query run.
            if (dataObject.IsNullOrEmpty("patient_id")) return MsgService.GetErrorDataObject("Неопределен атрибут patient_id", 200);

            Guid patientID = dataObject.GetGuid("patient_id");

            Criteria critsRouteToDoctorInspection = new Criteria();
            // The route's ambulance event must belong to a card whose patient is the requested
            // one.
            critsRouteToDoctorInspection.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaPatientID), new ConstOperand(patientID)));
            // A null close date keeps only routes whose ambulance event is still open.
            critsRouteToDoctorInspection.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.siaCloseDate), new ConstOperand(null)));
            // Route date must be strictly later than one calendar month ago; AddMonths clamps the
            // day, so a run on the 31st of a month compares against the last day of a shorter
            // previous month.
            critsRouteToDoctorInspection.Add(new Criterion(PRESCRIPTION_RECORD.siaRouteDate, new ConstOperand(DateTime.Now.AddMonths(-1)), CriterionOperator.Greater));
            // Setting Not turns the subquery into a NOT EXISTS, so a route is kept only when no
            // matching ambulance entry exists.
            CriterionExists critExists = new CriterionExists();
            critExists.Not = true;
            critExists.EntityName = AKUZ.Entities.ENTRY_AMBULANCE._Entity;
            Criteria critExiststsRouteToDoctorInspection = new Criteria();
            // OwnerQueryLevel 1 points the path at the outer route row, so the subquery matches
            // entries on the same ambulance event as that route.
            critExiststsRouteToDoctorInspection.Add(new Criterion(AKUZ.Entities.ENTRY_AMBULANCE.sipAmbulanceEvent, new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent) { OwnerQueryLevel = 1, }));
            // The entry must also reference the same medical record ID as the outer route; both
            // conditions must hold for the route to be excluded.
            critExiststsRouteToDoctorInspection.Add(new Criterion(new Path(AKUZ.Entities.ENTRY_AMBULANCE.sipAmbulanceRecord, MEDICAL_RECORD.siaMedicalRecordID), new Path(MEDICAL_RECORD.siaMedicalRecordID) { OwnerQueryLevel = 1, }));
            critExists.Condition = critExiststsRouteToDoctorInspection;
            critsRouteToDoctorInspection.Add(critExists);

            PriteTra.Expression.Query queryRouteToDoctorInspection = new PriteTra.Expression.Query(AKUZ.Entities.ROUTE_TO_DOCTOR_INSPECTION._Entity, critsRouteToDoctorInspection);
            // These paths are listed as return attributes so they are loaded with the query; the
            // same paths are read back per record below.
            queryRouteToDoctorInspection.ReturnAttributes.Add(new Path(AKUZ.Entities.ROUTE_RECORD.sipPerformerLpu, LPU_MAIN.siaCode));
            queryRouteToDoctorInspection.ReturnAttributes.Add(AKUZ.Entities.ROUTE_TO_DOCTOR_INSPECTION.sipSpeciality);
            queryRouteToDoctorInspection.ReturnAttributes.Add(new Path(AKUZ.Entities.ROUTE_TO_DOCTOR_INSPECTION.sipSpeciality, SPECIALITY.siaName));

            QueryResult routeToDoctorInspections = queryRouteToDoctorInspection.Run();
            // When nothing matches, the records list is never created, so the caller receives an
            // object with no records key at all.
            if (routeToDoctorInspections.Count > 0)
            {
                VCLib.SDProcessing.DataObjectList records = retDataObject.SetList("records");

                foreach (ROUTE_TO_DOCTOR_INSPECTION routeToDoctorInspection in routeToDoctorInspections)
                {
                    VCLib.SDProcessing.DataObject record = records.Add("med_record");
                    record.SetString("lpu_code", routeToDoctorInspection.GetAttributeAsString(new Path(AKUZ.Entities.ROUTE_RECORD.sipPerformerLpu, LPU_MAIN.siaCode)));
                    // The speciality reference itself is a return attribute, and its ID is read
                    // through that loaded reference.
                    record.SetString("special_id", routeToDoctorInspection.GetAttributeAsString(new Path(AKUZ.Entities.ROUTE_TO_DOCTOR_INSPECTION.sipSpeciality, SPECIALITY.siaSpecialityID)));
                    record.SetString("special_name", routeToDoctorInspection.GetAttributeAsString(new Path(AKUZ.Entities.ROUTE_TO_DOCTOR_INSPECTION.sipSpeciality, SPECIALITY.siaName)));
                    // The medical record ID is the key the NOT EXISTS condition compares against.
                    record.SetString("medical_record_id", routeToDoctorInspection.GetAttributeAsString(MEDICAL_RECORD.siaMedicalRecordID));
                }
            }

            return retDataObject;
        }

        //=================================

        static private VCLib.SDProcessing.DataObject getPatientActiveRecordsCount(VCLib.SDProcessing.DataObject processObject)
        {

            // patient_ids is required; it is a single string, not a list.
            if (processObject.IsNullOrEmpty("patient_ids")) return MsgService.GetErrorDataObject("Неопределен атрибут patient_ids", 200);
            // Splits on semicolons and drops empty pieces, so "a;;b;" yields two IDs; each piece
            // must parse as a Guid or the constructor throws.
            Guid[] patientIDs = processObject.GetString("patient_ids").Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries).Select(x => new Guid(x)).ToArray();

            QueryValue qv = new QueryValue();
            qv.EntityName = PATIENT._Entity;
            // One query loads all requested patients at once through an In condition on their IDs.
            qv.Condition = new Criterion(PATIENT.siaPatientID, new ConstOperand(patientIDs), CriterionOperator.In);
            qv.Value = new LexemList();
            qv.Value.Add(PATIENT.siaPatientID);
            qv.Value.Add(PATIENT.siaLastName);
            qv.Value.Add(PATIENT.siaFirstName);
            qv.Value.Add(PATIENT.siaFatherName);
            qv.Value.Add(PATIENT.siaBirthday);
            // Row columns come back in the order added to Value: ID, last name, first name,
            // patronymic, birthday.
            QueryValueResult qvResult = qv.Run();

            // If none of the IDs match a patient, the whole request fails with an error object,
            // even though others would just be skipped.
            if (qvResult.Count == 0) return MsgService.GetErrorDataObject("Не найден пациент", 200);

            // Keyed by patient ID so entry rows from the second query can be attached to their
            // patient.
            Dictionary<Guid, PatientActiveRecordsInfo> PatientActiveRecordsInfos = new Dictionary<Guid, PatientActiveRecordsInfo>();

            foreach (object[] row in qvResult)
            {
                PatientActiveRecordsInfo patientActiveRecordsInfo = new PatientActiveRecordsInfo();
                Guid patientID = (Guid)row[0];
                string lastName = (string)row[1];
                string firstName = (string)row[2];
                string fatherName = (string)row[3];
                DateTime birthday = (DateTime)row[4];
     
                patientActiveRecordsInfo.LastName = lastName;
                patientActiveRecordsInfo.FirstName = firstName;
                patientActiveRecordsInfo.FatherName = fatherName;
                patientActiveRecordsInfo.BirthDay = birthday;

                // Dictionary.Add throws if the same patient ID appears in two rows.
                PatientActiveRecordsInfos.Add(patientID, patientActiveRecordsInfo);
            }

            //==== записи

            Criteria critEntriesToDoctorInspection = new Criteria();
            // Entries are selected for all requested patients together, limited to events that are
            // still open.
            critEntriesToDoctorInspection.Add(new Criterion(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient), new ConstOperand(patientIDs), CriterionOperator.In));
            critEntriesToDoctorInspection.Add(new Criterion(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.siaCloseDate), new ConstOperand(null)));
            // Only the presence of date_begin is checked before reading it.
            if (processObject.Contains("date_begin"))
            {
                DateTime dateBegin = processObject.GetDateTime("date_begin");
                // The time part is dropped and the comparison is strict, so date_begin at any hour
                // of a day keeps only entries after that day's midnight.
                critEntriesToDoctorInspection.Add(new Criterion(ENTRY_BASE.siaEntryDate, new ConstOperand(dateBegin.Date), CriterionOperator.Greater));
            }

            qv = new QueryValue();
            qv.EntityName = ENTRY_TO_DOCTOR_INSPECTION._Entity;
            qv.Condition = critEntriesToDoctorInspection;
            // Two columns per row: the patient ID reached through event, card and patient, then
            // the entry date.
            qv.Value = new LexemList(new ILexem[]{new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaPatientID),
                                                  ENTRY_BASE.siaEntryDate});
            qvResult = qv.Run();
            foreach (object[] row in qvResult)
            {
                Guid patientID = (Guid)row[0];
                DateTime entryDate = (DateTime)row[1];
                PatientActiveRecordsInfo patientActiveRecordsInfo;
                // Rows whose patient was not loaded in the first query are ignored; each matched
                // row adds one entry record to that patient.
                if (PatientActiveRecordsInfos.TryGetValue(patientID, out patientActiveRecordsInfo)) patientActiveRecordsInfo.EntriesInfo.Add(new PatientRecordInfo{ EntryDate = entryDate});
            }

            //==== выходной объект

            VCLib.SDProcessing.DataObject retDataObject = VCLib.SDProcessing.DataObject.GetNewInstance("get_patient_active_records_count_result");
            // One output item is written per loaded patient, including patients with no entries.
            VCLib.SDProcessing.DataObjectList items = retDataObject.SetList("patient_records_infos");

            foreach (var item in PatientActiveRecordsInfos)
            {
                VCLib.SDProcessing.DataObject itemDataObject = items.Add("patient_records_info");
                itemDataObject.SetString("last_name", item.Value.LastName);
                itemDataObject.SetString("first_name", item.Value.FirstName);
                itemDataObject.SetString("father_name", item.Value.FatherName);
                itemDataObject.SetDateTime("birth_date", item.Value.BirthDay);
                 
                // The count is the number of entry rows collected for that patient in the loop
                // above.
                itemDataObject.SetInt("active_records_count", item.Value.EntriesInfo.Count);
                DateTime? nearestRecord = item.Value.NearestRecord;
                // has_nearest_record is 1 or 0 from whether NearestRecord has a value, and
                // nearest_record_datetime is only written when it does.
                itemDataObject.SetInt("has_nearest_record", ((nearestRecord != null) ? 1 : 0 ));
                if (nearestRecord != null) itemDataObject.SetDateTime("nearest_record_datetime", nearestRecord.Value);
            }

            return retDataObject;
        }

        private static VCLib.SDProcessing.DataObject getVisitInfo(VCLib.SDProcessing.DataObject processObject)
        {
            VCLib.SDProcessing.DataObject retDataObject = VCLib.SDProcessing.DataObject.GetNewInstance("visit_info");
            // visit_id is read without a presence check and compared as a string against the visit
            // ID attribute.
            Criterion crit = new Criterion(VISIT.siaVisitID, new ConstOperand(processObject.GetString("visit_id")));
            QueryValue query = new QueryValue();
            query.EntityName = DOCTOR_VISIT._Entity;
            LexemList lexemList = new LexemList();
            lexemList.Add(VISIT.siaVisitDate);
            // The resource paths reach speciality, worker, branch and LPU codes through the
            // visit's post.
            lexemList.Add(new Path(VISIT.sipPost, RESOURCE.sipSpeciality, SPECIALITY.siaName));
            lexemList.Add(new Path(VISIT.sipPost, POST.sipWorker, WORKER.siaFIO));
            lexemList.Add(new Path(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode));
            lexemList.Add(new Path(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaBranchCode));
            lexemList.Add(new Path(VISIT.sipPost, RESOURCE.siaResourceIdGuid));
            lexemList.Add(new Path(VISIT.sipPost, POST.sipWorker, WORKER.siaSnils));
            query.Value = lexemList;
            query.Condition = crit;
            // Only the first row is used, even if several visits match.
            QueryValueResult result = query.Run();
            if (result.Count > 0)
            {
                // Indexes follow the order of lexemList: date, speciality, worker name, LPU code,
                // branch code, resource ID, SNILS.
                retDataObject.SetDateTime("visit_dt",(DateTime)result[0,0]);
                retDataObject.SetString("doctor_spec", (string)result[0,1]);
                retDataObject.SetString("doctor_fio", (string)result[0,2]);
                retDataObject.SetString("lpu_code", (string)result[0,3]);
                retDataObject.SetString("branch_code", (string)result[0,4]);
                retDataObject.SetString("post_id", result[0, 5].ToString());
                // SNILS is written only when something remains after removing dashes and spaces;
                // "123-456" is written unchanged with its dash, while "- -" is skipped.
                if (result[0, 6].ToString().Replace("-", "").Replace(" ", "") != "")
                {
                    retDataObject.SetString("snils", result[0, 6].ToString());
                }
                // result 0 marks a found visit; 1 marks none found, with no other fields set.
                retDataObject.SetInt("result", 0);
            }
            else
            {
                retDataObject.SetInt("result", 1);
            }
            return retDataObject;
        }

        static private VCLib.SDProcessing.DataObject getPersonEntries3(VCLib.SDProcessing.DataObject processObject)
        {
            // patient_id is required before any event query.
            if (processObject.IsNullOrEmpty("patient_id")) return MsgService.GetErrorDataObject("Неопределен атрибут patient_id", 200);

            Guid patientID = processObject.GetGuid("patient_id");
            // Only the presence of with_closed matters, not its value.
            bool withClosed = processObject.Contains("with_closed");

            Criteria critEvents = new Criteria();
            critEvents.Add(new Criterion(new Path(AMBULANCE_EVENT.sipAmbulanceCard, AMBULANCE_CARD.sipPatient), new ConstOperand(patientID)));
            // with_closed selects which of two close-date criteria is applied, and the same flag
            // decides below whether close_date is written for each event.
            if (withClosed)
            {
                critEvents.Add(new Criterion(AMBULANCE_EVENT.siaCloseDate, new ConstOperand(null)));
            }
            else
            {
                critEvents.Add(new Criterion(AMBULANCE_EVENT.siaCloseDate, new ConstOperand(null), true));
            }

            PriteTra.Expression.Query queryEvents = new PriteTra.Expression.Query(AKUZ.Entities.AMBULANCE_EVENT._Entity, critEvents);
            queryEvents.ReturnAttributes.Add(new Path(AKUZ.Entities.EVENT_BASE.sipEventPerpose, VCLib.Entities.ENUMS.siaCode));
            queryEvents.ReturnAttributes.Add(AKUZ.Entities.EVENT_BASE.siaCloseDate);
            queryEvents.ReturnAttributes.Add(AKUZ.Entities.EVENT_BASE.siaEventDate);
            // These paths run through the event's entry collection so entry fields, resource
            // details and tickets are loaded with the events in one query.
            queryEvents.ReturnAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_EVENT.sicEntryToDoctorInspections, ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode));
            queryEvents.ReturnAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_EVENT.sicEntryToDoctorInspections, ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaBranchCode));
            // StepAs narrows the resource to a post before reaching the worker; the room path
            // below does the same for rooms.
            queryEvents.ReturnAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_EVENT.sicEntryToDoctorInspections, ENTRY_BASE.sipResource, new StepAs(AKUZ.Entities.POST._Entity), POST.sipWorker, WORKER.siaFIO));
            queryEvents.ReturnAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_EVENT.sicEntryToDoctorInspections, ENTRY_BASE.sipResource, new StepAs(AKUZ.Entities.POST._Entity), POST.sipWorker, WORKER.siaSnils));
            queryEvents.ReturnAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_EVENT.sicEntryToDoctorInspections, ENTRY_BASE.sipResource, new StepAs(AKUZ.Entities.ROOM._Entity), ROOM.siaName));
            queryEvents.ReturnAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_EVENT.sicEntryToDoctorInspections, ENTRY_BASE.sipResource, RESOURCE.sipSpeciality, SPECIALITY.siaName));
            queryEvents.ReturnAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_EVENT.sicEntryToDoctorInspections, ENTRY_AMBULANCE.siaTimeOrTurn));
            queryEvents.ReturnAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_EVENT.sicEntryToDoctorInspections, ENTRY_AMBULANCE.siaWorkTime));
            queryEvents.ReturnAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_EVENT.sicEntryToDoctorInspections, ENTRY_BASE.siaEntryDate));
            queryEvents.ReturnAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_EVENT.sicEntryToDoctorInspections, ENTRY_AMBULANCE.siaNumber));
            queryEvents.ReturnAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_EVENT.sicEntryToDoctorInspections, ENTRY_AMBULANCE.siaPlace));
            queryEvents.ReturnAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_EVENT.sicEntryToDoctorInspections, ENTRY_BASE.silTicket, TICKET.siaNumber));
            queryEvents.ReturnAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_EVENT.sicEntryToDoctorInspections, ENTRY_TO_DOCTOR_INSPECTION.sipAmbulanceDoctorInspection));
            // Step.All adds every attribute of the event itself to the loaded data.
            queryEvents.ReturnAttributes.Add(new Path((Step)Step.All));
            QueryResult qvEvents = queryEvents.Run();
            LexemList orderBy = new LexemList();
            orderBy.Add(AKUZ.Entities.EVENT_BASE.siaEventDate);
            // Events are ordered by event date in memory after the query returns, using the given
            // sort flag.
            qvEvents.Sort(orderBy, new List<bool>() { true, });
            VCLib.SDProcessing.DataObject retDataObject = VCLib.SDProcessing.DataObject.GetNewInstance("person_entries");
            VCLib.SDProcessing.DataObjectList events = retDataObject.SetList("events");

            foreach (AKUZ.Entities.AMBULANCE_EVENT event_ in qvEvents)
            {
                VCLib.SDProcessing.DataObject eventDataObject = events.Add("event");
                // event_type carries the entity's DataIndex value.
                eventDataObject.SetInt("event_type", event_.DataIndex);
                eventDataObject.SetGuid("event_id", event_.EventID.Value);
                // event_perpose is written only when the event has a purpose set.
                if (event_.EventPerpose != null) eventDataObject.SetInt("event_perpose", event_.EventPerpose.Code.Value);
                if (withClosed) eventDataObject.SetDateTime("close_date", event_.CloseDate.Value);
                eventDataObject.SetDateTime("event_date", event_.EventDate.Value);

                VCLib.SDProcessing.DataObjectList entriesDataObject = eventDataObject.SetList("entries");
                // Each event's entries are sorted in place by entry date before being written.
                event_.EntryToDoctorInspections.Sort(new LexemList(ENTRY_BASE.siaEntryDate), new List<bool>() { true, });

                foreach (AKUZ.Entities.ENTRY_TO_DOCTOR_INSPECTION entry in event_.EntryToDoctorInspections)
                {
                    VCLib.SDProcessing.DataObject entryDataObject = entriesDataObject.Add("entry");
                    entryDataObject.SetString("lpu_code", entry.GetAttributeAsString(new Path(ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode)));
                    entryDataObject.SetString("branch_code", entry.GetAttributeAsString(new Path(ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaBranchCode)));
                    entryDataObject.SetGuid("entry_id", entry.EntryBaseID.Value);
                    // Null time, work time and place become empty strings, so these keys are
                    // always present.
                    entryDataObject.SetString("time_or_turn", (entry.TimeOrTurn.IsNull) ? string.Empty : entry.TimeOrTurn.Value);
                    entryDataObject.SetString("work_time", (entry.WorkTime.IsNull) ? string.Empty : entry.WorkTime.Value);
                    entryDataObject.SetDateTime("entry_date", entry.EntryDate.Value);
                    entryDataObject.SetInt("number", entry.Number.Value);
                    entryDataObject.SetString("place", (entry.Place.IsNull) ? string.Empty : entry.Place.Value);
                    entryDataObject.SetString("qnumber", entry.GetAttributeAsString(new Path(ENTRY_BASE.silTicket, TICKET.siaNumber)));
 
                    string worker_fio = string.Empty;
                    string worker_snils = string.Empty;

                    // A post supplies the worker's name and SNILS; a room supplies its name as
                    // worker_fio; any other resource leaves both empty.
                    if (entry.Resource is AKUZ.Entities.POST)
                    {
                        AKUZ.Entities.WORKER worker = ((AKUZ.Entities.POST)entry.Resource).Worker;
                        // An empty FIO is written as an empty string; SNILS is copied only when
                        // the worker has one.
                        worker_fio = (worker.FIO.IsEmpty) ? string.Empty : worker.FIO.Value;
                        if (worker.Snils != null) worker_snils = worker.Snils.Value;
                    }
                    else if (entry.Resource is AKUZ.Entities.ROOM)
                    {
                        // For rooms there is no worker, so the room name takes the worker_fio
                        // field and SNILS stays empty.
                        worker_fio = ((AKUZ.Entities.ROOM)entry.Resource).Name.Value;
                    }

                    entryDataObject.SetString("worker_fio", worker_fio);
                    entryDataObject.SetString("worker_snils", worker_snils);

                    // speciality_name is written only when the resource has a speciality, and is
                    // empty when its name is null.
                    if (entry.Resource.Speciality != null) entryDataObject.SetString("speciality_name",(entry.Resource.Speciality.Name.IsNull) ? string.Empty : entry.Resource.Speciality.Name.Value);

                    // visited is set to 1 when the entry has a doctor inspection; otherwise the
                    // key is left out.
                    if (entry.AmbulanceDoctorInspection != null) entryDataObject.SetInt("visited", 1);
                }
            }
            // The result holds one event item per matching event, each with its sorted entries.
            return retDataObject;
        }
    }
}
