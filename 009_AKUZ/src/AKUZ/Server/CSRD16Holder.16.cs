/*
 * Builds appointment listings for tab 16 of the ambulance card from ENTRY_TO_DOCTOR_INSPECTION
 * records and returns them as DataObject trees. getPersonEntries takes a semicolon-separated list
 * of ambulance card IDs and an lpu_code. It queries entries on events with no close date, filtered
 * by a patient SpecialCase condition, and groups them per card with the patient's name and
 * birthday. getPersonEntries2 takes one patient_id and an optional date_begin and returns a flat
 * list of entries. Each of its entries carries its own LPU and branch codes, event ID, visit ID
 * and resource ID. Both methods map the resource subtype to worker_fio and the inspection link to
 * the visited flag in the same way.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using PriteTra.Expression;
using VCLib.SDProcessing;
using AKUZ.Entities;
using PriteTra.Common;

namespace AKUZ.Server
{
    internal partial class CSRD16Holder : CachedDataHolder<string, Dictionary<string, object>>
    {
        /// <summary>
        /// Получить расписание из БД АКУЗ по АК ап ДИ по специальности для вкладки 16 Карты СМП
        /// </summary>
        private static DataObject getPersonEntries(DataObject processObject)
        {
            // The acs string is split on ';' and the array feeds the In criterion below, so "a;b"
            // yields two card IDs; nothing is trimmed, so spaces around separators stay part of
            // the values.
            string[] acs = processObject.GetString("acs").Split(';');
            string lpu_code = processObject.GetString("lpu_code");
            Criteria criteria1 = new Criteria();
            criteria1.Add(new Criterion(
                new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaAmbulanceCardID),
                new ConstOperand(acs), CriterionOperator.In));
            // Adds a condition on the patient's SpecialCase attribute through a ChoiceOperand
            // built from the AKUZ.PATIENT SpecialCase choice list, with the constant and flag
            // passed as they stand.
            criteria1.Add(new Criterion(
                new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sichSpecialCase),
                new ChoiceOperand(64, "AKUZ.PATIENT", "SpecialCase"), true));
            // Compares the ambulance event close date with null, the same condition
            // getPersonEntries2 applies, so only entries whose event has no close date are
            // selected.
            criteria1.Add(new Criterion(
                new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.siaCloseDate), new ConstOperand(null)
            ));

            Query query1 = new Query("AKUZ.ENTRY_TO_DOCTOR_INSPECTION", criteria1);
            query1.ReturnAttributes.Add(new Path(ENTRY_TO_DOCTOR_INSPECTION.sipAmbulanceDoctorInspection));
            query1.ReturnAttributes.Add(ENTRY_BASE.siaEntryDate);
            query1.ReturnAttributes.Add(ENTRY_AMBULANCE.siaPlace);
            query1.ReturnAttributes.Add(new Path(ENTRY_BASE.silTicket, TICKET.siaTicketTime));
            query1.ReturnAttributes.Add(new Path(ENTRY_BASE.silTicket, TICKET.siaNumber));
            query1.ReturnAttributes.Add(ENTRY_AMBULANCE.siaNumber);
            // The StepAs steps name the POST and ROOM subtypes of the resource, so the worker FIO
            // or room name read in the mapping loop comes back with the query.
            query1.ReturnAttributes.Add(new Path(ENTRY_BASE.sipResource, new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaFIO));
            query1.ReturnAttributes.Add(new Path(ENTRY_BASE.sipResource, new StepAs("AKUZ.ROOM"), ROOM.siaName));
            query1.ReturnAttributes.Add(new Path(ENTRY_BASE.sipResource, RESOURCE.sipSpeciality, SPECIALITY.siaName));
            query1.ReturnAttributes.Add(new Path(ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaBranchCode));
            query1.ReturnAttributes.Add(new Path(ENTRY_AMBULANCE.siaWorkTime));
            query1.ReturnAttributes.Add(new Path(ENTRY_AMBULANCE.siaTimeOrTurn));
            query1.ReturnAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));
            query1.ReturnAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName));
            query1.ReturnAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName));
            query1.ReturnAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
            QueryResult qres = query1.Run();

            // Entries are grouped by ambulance card ID; qres.Count bounds the number of cards and
            // serves only as the initial capacity. Each card ID is read with .Value, so the card
            // path must be populated for every row.
            Dictionary<Guid, List<ENTRY_TO_DOCTOR_INSPECTION>> acEntries = new Dictionary<Guid, List<ENTRY_TO_DOCTOR_INSPECTION>>(qres.Count);
            foreach (ENTRY_TO_DOCTOR_INSPECTION etdi in qres)
            {
                List<ENTRY_TO_DOCTOR_INSPECTION> _Entries;
                // TryGetValue followed by Add creates a card's list on its first entry, so every
                // list holds at least one entry and entries keep query order within a card.
                if (!acEntries.TryGetValue(etdi.AmbulanceEvent.AmbulanceCard.AmbulanceCardID.Value, out _Entries))
                {
                    _Entries = new List<ENTRY_TO_DOCTOR_INSPECTION>();
                    acEntries.Add(etdi.AmbulanceEvent.AmbulanceCard.AmbulanceCardID.Value, _Entries);
                }
                _Entries.Add(etdi);
            }
            DataObject person_entries = DataObject.GetNewInstance("person_entries");
            // Output shape: person_entries, then ambulance_cards of ambulance_card (lpu_code,
            // ac_id, card_file_fio, card_file_birthday), each holding an entries list of entry
            // objects.
            DataObjectList ac_list = person_entries.SetList("ambulance_cards");
            foreach (KeyValuePair<Guid, List<ENTRY_TO_DOCTOR_INSPECTION>> _Entry in acEntries)
            {
                DataObject ac = ac_list.Add("ambulance_card");
                // lpu_code is echoed from the request onto every card, whereas getPersonEntries2
                // reads it from the resource's branch.
                ac.SetString("lpu_code", lpu_code);
                ac.SetGuid("ac_id", _Entry.Key);
                // The patient is read from the first entry; all entries in the list belong to this
                // card and therefore to its patient, and the list is never empty.
                PATIENT patient = _Entry.Value[0].AmbulanceEvent.AmbulanceCard.Patient;
                // Joins last, first and father name with single spaces, so name parts A, B and C
                // give "A B C".
                ac.SetString("card_file_fio", string.Format("{0} {1} {2}", patient.LastName.Value, patient.FirstName.Value, patient.FatherName.Value));
                ac.SetDateTime("card_file_birthday", patient.Birthday.Value);
                DataObjectList entry_list = ac.SetList("entries");
                foreach (ENTRY_TO_DOCTOR_INSPECTION etdi in _Entry.Value)
                {
                    DataObject entry = entry_list.Add("entry");
                    entry.SetString("branch_code", etdi.GetAttributeAsString(new Path(ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaBranchCode)));
                    entry.SetGuid("entry_id", etdi.EntryBaseID.Value);
                    // Null time_or_turn, work_time and place become empty strings, so these keys
                    // are always present; entry_date and number are read without such a check.
                    entry.SetString("time_or_turn", etdi.TimeOrTurn.IsNull ? string.Empty : etdi.TimeOrTurn.Value);
                    entry.SetString("work_time", etdi.WorkTime.IsNull ? string.Empty : etdi.WorkTime.Value);
                    entry.SetDateTime("entry_date", etdi.EntryDate.Value);
                    entry.SetInt("number", etdi.Number.Value);
                    entry.SetString("place", etdi.Place.IsNull ? string.Empty : etdi.Place.Value);
                    entry.SetString("qnumber", etdi.GetAttributeAsString(new Path(ENTRY_BASE.silTicket, TICKET.siaNumber)));
                    string worker_fio = string.Empty;
                    // worker_fio depends on the resource subtype: a POST gives its worker's FIO
                    // (empty when FIO is empty), a ROOM gives the room name, and any other
                    // resource leaves it empty.
                    if (etdi.Resource is POST)
                    {
                        WORKER worker = ((POST)etdi.Resource).Worker;
                        worker_fio = worker.FIO.IsEmpty ? string.Empty : worker.FIO.Value;
                    }
                    else if (etdi.Resource is ROOM)
                    {
                        worker_fio = ((ROOM)etdi.Resource).Name.Value;
                    }
                    entry.SetString("worker_fio", worker_fio);
                    // speciality_name is added only when the resource has a speciality, so readers
                    // of the result must handle the key being absent.
                    if (etdi.Resource.Speciality != null)
                    {
                        entry.SetString("speciality_name", etdi.Resource.Speciality.Name.IsNull ? string.Empty : etdi.Resource.Speciality.Name.Value);                        
                    }
                    // visited is set to 1 when an inspection is linked and left unset otherwise;
                    // getPersonEntries2 writes an explicit 0 instead.
                    if (etdi.AmbulanceDoctorInspection != null)
                    {
                        entry.SetInt("visited", 1);
                    }
                }
            }
            return person_entries;
        }
        
        private static DataObject getPersonEntries2(DataObject processObject)
        {
            // Without patient_id the method returns an error DataObject with code 200 instead of a
            // person_entries object, before any query runs.
            if (processObject.IsNullOrEmpty("patient_id")) { return Services.MsgService.GetErrorDataObject("Неопределен атрибут patient_id", 200); }
            Guid patient_id = processObject.GetGuid("patient_id");
            Criteria criteria1 = new Criteria();
            criteria1.Add(new Criterion(
                new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient),
                new ConstOperand(patient_id)));
            // Same close-date condition as in getPersonEntries; no SpecialCase filter is applied
            // here.
            criteria1.Add(new Criterion(
                new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.siaCloseDate), new ConstOperand(null)
            ));
            //если есть доп. параметры date_begin, фильтруем по ним
            if (processObject.Contains("date_begin")) 
            {
                // date_begin is cut to midnight by .Date, so a value of 10:45 on some day still
                // includes entries from earlier that day; without date_begin no lower bound is
                // set.
                DateTime date_begin = processObject.GetDateTime("date_begin");
                criteria1.Add(new Criterion(
                new Path(ENTRY_BASE.siaEntryDate),
                new ConstOperand(date_begin.Date), CriterionOperator.GreaterOrEqual
                )); 
            }
            
            Query query1 = new Query("AKUZ.ENTRY_TO_DOCTOR_INSPECTION", criteria1);
            query1.ReturnAttributes.Add(new Path(ENTRY_TO_DOCTOR_INSPECTION.sipAmbulanceDoctorInspection));
            query1.ReturnAttributes.Add(ENTRY_BASE.siaEntryDate);
            // The event reference is requested so EventID can be read for ambulance_event_id; the
            // resource GUID and LPU code paths below feed postid and lpu_code.
            query1.ReturnAttributes.Add(ENTRY_AMBULANCE.sipAmbulanceEvent);
            query1.ReturnAttributes.Add(ENTRY_AMBULANCE.siaPlace);
            query1.ReturnAttributes.Add(new Path(ENTRY_BASE.silTicket, TICKET.siaTicketTime));
            query1.ReturnAttributes.Add(new Path(ENTRY_BASE.silTicket, TICKET.siaNumber));
            query1.ReturnAttributes.Add(new Path(ENTRY_BASE.sipResource, RESOURCE.siaResourceIdGuid));
            query1.ReturnAttributes.Add(new Path(ENTRY_BASE.sipResource, new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaFIO));
            query1.ReturnAttributes.Add(new Path(ENTRY_BASE.sipResource, new StepAs("AKUZ.ROOM"), ROOM.siaName));
            query1.ReturnAttributes.Add(new Path(ENTRY_BASE.sipResource, RESOURCE.sipSpeciality, SPECIALITY.siaName));
            query1.ReturnAttributes.Add(new Path(ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaBranchCode));
            query1.ReturnAttributes.Add(new Path(ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode));
            query1.ReturnAttributes.Add(new Path(ENTRY_AMBULANCE.siaTimeOrTurn));
            QueryResult qres = query1.Run();

            DataObject person_entries = DataObject.GetNewInstance("person_entries");

            // Unlike getPersonEntries, entries go into one flat list with no grouping by card and
            // no patient fields.
            DataObjectList entry_list = person_entries.SetList("entries");
            foreach (ENTRY_TO_DOCTOR_INSPECTION etdi in qres)
            {
                DataObject entry = entry_list.Add("entry");
                entry.SetString("lpu_code", etdi.GetAttributeAsString(new Path(ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode)));
                entry.SetString("branch_code", etdi.GetAttributeAsString(new Path(ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaBranchCode)));
                entry.SetGuid("entry_id", etdi.EntryBaseID.Value);
                entry.SetGuid("ambulance_event_id", etdi.AmbulanceEvent.EventID.Value);
                entry.SetString("time_or_turn", etdi.TimeOrTurn.IsNull ? string.Empty : etdi.TimeOrTurn.Value);
                entry.SetDateTime("entry_date", etdi.EntryDate.Value);
                entry.SetString("place", etdi.Place.IsNull ? string.Empty : etdi.Place.Value);
                entry.SetString("qnumber", etdi.GetAttributeAsString(new Path(ENTRY_BASE.silTicket, TICKET.siaNumber)));
                string worker_fio = string.Empty;
                // Same resource-subtype rule for worker_fio as in getPersonEntries.
                if (etdi.Resource is POST)
                {
                    WORKER worker = ((POST)etdi.Resource).Worker;
                    worker_fio = worker.FIO.IsEmpty ? string.Empty : worker.FIO.Value;
                }
                else if (etdi.Resource is ROOM)
                {
                    worker_fio = ((ROOM)etdi.Resource).Name.Value;
                }
                entry.SetString("worker_fio", worker_fio);
                if (etdi.Resource.Speciality != null)
                {
                    entry.SetString("speciality_name", etdi.Resource.Speciality.Name.IsNull ? string.Empty : etdi.Resource.Speciality.Name.Value);
                }
                // visited is always written here: 1 together with visit_id from the linked
                // inspection, or 0 with no visit_id.
                if (etdi.AmbulanceDoctorInspection != null)
                {
                    entry.SetInt("visited", 1);
                    entry.SetGuid("visit_id", etdi.AmbulanceDoctorInspection.VisitID.Value);
                }
                else
                {
                    entry.SetInt("visited", 0);
                }
                // postid is the resource GUID whatever the subtype, so a ROOM resource also yields
                // a postid.
                entry.SetGuid("postid", etdi.Resource.ResourceIdGuid.Value);
            }

            return person_entries;
        }
    }
}
