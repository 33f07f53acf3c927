/*
 * Serves remote requests about patients and their clinics: it registers a home visit, lists
 * patients booked at several clinics on a target day, and lists diagnostic results linked to a
 * request. Each handler reads a request DataObject and builds Query objects from Criteria and
 * attribute Paths. The queries run at ReadUncommitted isolation. Each handler returns a new
 * DataObject as its reply. HomeVisit relies on GetAmbulanceCard, which gives back either a card or
 * an error object through its out parameter. Any validation failure becomes an error DataObject
 * from MsgService rather than an exception.
 */
using System;
using System.Data;
using PriteTra.Common;
using PriteTra.Expression;
using VCLib.SDProcessing;
using VCLib.Entities;
using AKUZ.Entities;
using AKUZ.Server.Services;

namespace AKUZ.Server
{
    internal partial class RemoteLPUProcessHandler : PriteTra.Common.BaseHandler
    {
        /// <summary>
        /// Registers a home call for the patient on the card given by ac_id. A duplicate check
        /// comes first, then the card lookup and validation, then the new SICK_CALL_HOME record is
        /// saved. The return value is either an error object or an empty reply named after the
        /// request.
        /// </summary>
        private static DataObject HomeVisit(DataObject processObject)
        {
            var criteria = new Criteria();
            var query = new Query("AKUZ.SICK_CALL_BASE", criteria);
            // ReadUncommitted lets the duplicate check also see calls written by transactions that
            // have not yet committed.
            query.IsolationLevel = IsolationLevel.ReadUncommitted;
            // Only the cancel link is loaded, because the loop below reads nothing else from the
            // matching calls.
            query.ReturnAttributes.Add(new Path(SICK_CALL_BASE.silSickCallCancel));

            DateTime visitDate = processObject.GetDateTime("visitdate");
            criteria.Add(new Criterion(new Path(SICK_CALL_BASE.siaCallDate), new ConstOperand(visitDate)));
            string house = processObject.GetString("house");
            criteria.Add(new Criterion(new Path(SICK_CALL_BASE.sipSickCallAddress, PATIENT_ADDRESS.siaHouse), new ConstOperand(house)));
            string block = processObject.GetString("block", true);
            criteria.Add(new Criterion(new Path(SICK_CALL_BASE.sipSickCallAddress, PATIENT_ADDRESS.siaBlock), new ConstOperand(block)));
            string flat = processObject.GetString("flat", true);
            criteria.Add(new Criterion(new Path(SICK_CALL_BASE.sipSickCallAddress, PATIENT_ADDRESS.siaFlat), new ConstOperand(flat)));
            string street = processObject.GetString("street", true);
            criteria.Add(new Criterion(new Path(SICK_CALL_BASE.sipSickCallAddress, PATIENT_ADDRESS.sipStreet, STREET.siaName), new ConstOperand(street)));

            // A match counts as a duplicate only while it has no cancellation. If every call at
            // the same date and address was cancelled, a new one is allowed.
            foreach (SICK_CALL_BASE call in query.Run())
            {
                if (call.SickCallCancel is null)
                    return MsgService.GetErrorDataObject("Вызов уже зарегистрирован.");
            }

            DataObject errorObject;
            // Passing true makes the card query load the separate name fields, birthday and sex
            // code that are copied below. When errorObject is set the card is null, so the check
            // must come before any use of card.
            AMBULANCE_CARD card = GetAmbulanceCard(processObject, true, out errorObject);
            if (!(errorObject is null))
                return errorObject;

            var sickCall = (SICK_CALL_HOME)BaseObject.GetInstance("AKUZ.SICK_CALL_HOME", true);
            // An empty name field is stored as an empty string rather than copied as is.
            sickCall.LastName.Value = card.Patient.LastName.IsEmpty ? string.Empty : card.Patient.LastName.Value;
            sickCall.FirstName.Value = card.Patient.FirstName.IsEmpty ? string.Empty : card.Patient.FirstName.Value;
            sickCall.FatherName.Value = card.Patient.FatherName.IsEmpty ? string.Empty : card.Patient.FatherName.Value;
            sickCall.Birthday.Value = card.Patient.Birthday.Value;
            sickCall.SickCallAddress = card.Patient.AddressReal;
            sickCall.State = card.State;
            sickCall.Patient = card.Patient;
            sickCall.Sex.Value = card.Patient.Sex.Code.Value;
            // Age is derived from the birthday assigned just above, so that assignment must stay
            // first.
            sickCall.SetAge(sickCall.Birthday.Value);
            sickCall.CallDate.Value = visitDate;
            sickCall.Reason.Value = processObject.GetString("reason");
            // The call time comes from LocalConfiguration, not from the request, while CallDate is
            // the requested visit date.
            sickCall.CallTime.Value = LocalConfiguration.GetDateTime();
            sickCall.CallSign.Value = 1;
            // Nothing is saved if any earlier check returned, so a rejected request leaves no
            // partial record.
            sickCall.Save();

            return DataObject.GetNewInstance(processObject.Name);
        }

        /// <summary>
        /// Loads the card whose ID equals ac_id and validates it. On success it returns the card
        /// with errorObject null. On failure it returns null with errorObject holding the message.
        /// There are three failure cases: no card found, no State (the patient is not attached to
        /// this clinic), and no real address or no street on it. If several cards match, only the
        /// first is used.
        /// </summary>
        private static AMBULANCE_CARD GetAmbulanceCard(DataObject processObject, bool fullInfo, out DataObject errorObject)
        {
            errorObject = null;
            var criteria = new Criteria();
            criteria.Add(new Criterion(AMBULANCE_CARD.siaAmbulanceCardID, new ConstOperand(processObject.GetGuid("ac_id"))));
            var query = new Query("AKUZ.AMBULANCE_CARD", criteria);
            query.IsolationLevel = IsolationLevel.ReadUncommitted;
            // fullInfo chooses which patient name attributes are loaded: the separate last, first
            // and father names plus birthday and sex code, or only the combined FIO attribute.
            if (fullInfo)
            {
                query.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));
                query.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName));
                query.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName));
                query.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
                query.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipSex, ENUMS.siaCode));
            }
            else
            {
                query.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaFIO));
            }
            // The state number and the real address parts are requested in both modes because the
            // validation below and HomeVisit read them.
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipState, STATE.siaStateNumber));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.sipStreet, STREET.siaName));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.siaHouse));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.siaBlock));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.siaFlat));

            QueryResult result = query.Run();
            if (result.Count == 0)
            {
                errorObject = MsgService.GetErrorDataObject("Амбулаторная карта пациента не найдена.");
                return null;
            }

            var card = (AMBULANCE_CARD)result[0];
            // These checks run in order, so a card with neither State nor street reports only the
            // attachment error.
            if (card.State is null)
            {
                errorObject = MsgService.GetErrorDataObject("Пациент не прикреплен в данную поликлинику. Обратитесь в регистратуру.");
                return null;
            }
            if (card.Patient.AddressReal is null || card.Patient.AddressReal.Street is null)
            {
                errorObject = MsgService.GetErrorDataObject("В адресе проживания пациента не указана улица. Обратитесь в регистратуру.");
                return null;
            }
            return card;
        }

        /// <summary>
        /// Builds a "get_recorded_patient" reply with one "paramet" item per input clinic in
        /// "lpus". Each item carries archive_id and, when there are entries, their records. If the
        /// request has no "lpus" list, the reply has no "lpuss" list at all.
        /// </summary>
        private static DataObject GetRecordedPatient(DataObject dat)
        {
            DataObject result = DataObject.GetNewInstance("get_recorded_patient");
            DataObjectList lpus = null;
            if (dat.TryGetList("lpus", out lpus))
            {
                DataObjectList lpuList = result.SetList("lpuss");
                foreach (DataObject lpu in lpus)
                {
                    DataObject param = lpuList.Add("paramet");
                    DateTime recordStart = lpu.GetDateTime("record_start");
                    DateTime recordEnd = lpu.GetDateTime("record_end");
                    string lpuCode = lpu.GetString("lpu_code");
                    int forwardTo = lpu.GetInt("forward_to");

                    var criteria = new Criteria();
                    // The window is built from today plus forward_to days, with the start and end
                    // times of day taken from record_start and record_end. Example: forward_to 2,
                    // record_start 08:00 and record_end 12:00 select tickets from 08:00 to 12:00
                    // two days from today.
                    DateTime day = DateTime.Today.AddDays(forwardTo);
                    criteria.Add(new Criterion(new Path(ENTRY_BASE.silTicket, TICKET.siaTicketTime), new ConstOperand(day.Add(recordStart.TimeOfDay)), CriterionOperator.GreaterOrEqual));
                    day = DateTime.Today.AddDays(forwardTo);
                    criteria.Add(new Criterion(new Path(ENTRY_BASE.silTicket, TICKET.siaTicketTime), new ConstOperand(day.Add(recordEnd.TimeOfDay)), CriterionOperator.LessOrEqual));
                    // Entries must also be dated exactly on that target day, taken from today's
                    // date at midnight.
                    criteria.Add(new Criterion(new Path(ENTRY_BASE.siaEntryDate), new ConstOperand(DateTime.Today.AddDays(lpu.GetInt("forward_to")))));
                    // Clinic filtering goes through ExtraResource, while the branch name and
                    // address returned below are read through Resource.
                    criteria.Add(new Criterion(new Path(ENTRY_AMBULANCE.sipExtraResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode), new ConstOperand(lpuCode)));

                    var query = new Query("AKUZ.ENTRY_AMBULANCE", criteria);
                    query.IsolationLevel = IsolationLevel.ReadUncommitted;
                    query.ReturnAttributes.Add(new Path(ENTRY_AMBULANCE.siacPatientFullFIO));
                    query.ReturnAttributes.Add(new Path(ENTRY_AMBULANCE.siaPlace));
                    query.ReturnAttributes.Add(new Path(ENTRY_AMBULANCE.siaNumber));
                    query.ReturnAttributes.Add(new Path(ENTRY_BASE.siaEntryDate));
                    query.ReturnAttributes.Add(new Path(ENTRY_AMBULANCE.siaTimeOrTurn));
                    query.ReturnAttributes.Add(new Path(ENTRY_BASE.silTicket, TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipPlace, VISIT_PLACE.siaCode));
                    query.ReturnAttributes.Add(new Path(ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaName));
                    query.ReturnAttributes.Add(new Path(ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaAddressString));
                    query.ReturnAttributes.Add(new Path(ENTRY_BASE.sipResource, BaseObject.SSDisplayName));
                    query.ReturnAttributes.Add(new Path(new StepAs("AKUZ.ENTRY_TO_MEDSERVICE"), ENTRY_TO_MEDSERVICE.sipMedicalService, MEDICAL_SERVICE.siaName));
                    query.ReturnAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPhoneNumbers, PHONE_NUMBER.sichPhoneType));
                    query.ReturnAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPhoneNumbers, PHONE_NUMBER.siaNumber));

                    QueryResult entries = query.Run();
                    // archive_id is set before the entry check, so a clinic with no bookings still
                    // gets an item, just without "lpu_records".
                    param.SetString("archive_id", lpu.GetString("archive_id"));
                    if (entries.Count > 0)
                    {
                        DataObjectList records = param.SetList("lpu_records");
                        foreach (ENTRY_AMBULANCE entry in entries)
                        {
                            DataObject record = records.Add("record");
                            // "post" is filled only when the resource is a POST or a ROOM. For any
                            // other resource type the key is left unset.
                            var post = entry.Resource as POST;
                            var room = entry.Resource as ROOM;
                            if (!(post is null))
                                record.SetString("post", post.DisplayName);
                            else if (!(room is null))
                                record.SetString("post", room.DisplayName);

                            // The place code from the ticket's schedule item takes precedence.
                            // Otherwise the entry's own Place is used, and an empty string if that
                            // is null.
                            record.SetString("place", !(entry.Ticket.WorkScheduleItem.Place is null)
                                ? entry.Ticket.WorkScheduleItem.Place.Code.Value
                                : !entry.Place.IsNull ? entry.Place.Value : "");
                            record.SetInt("number", entry.Number.Value);
                            record.SetString("time_or_turn", entry.TimeOrTurn.IsNull ? "" : entry.TimeOrTurn.Value);
                            record.SetString("entry_date", !entry.EntryDate.IsNull ? entry.EntryDate.Value.ToShortDateString() : "");
                            record.SetString("lpuname", entry.Resource.Division.Branch.Name.Value);
                            record.SetString("lpuaddress", entry.Resource.Division.Branch.AddressString.Value);
                            record.SetString("fio", entry.GetAttributeAsString(ENTRY_AMBULANCE.siacPatientFullFIO));

                            // Entries without an ambulance card get no patient_id, access flag or
                            // phone.
                            AMBULANCE_CARD card = entry.AmbulanceEvent.AmbulanceCard;
                            if (!(card is null))
                            {
                                record.SetGuid("patient_id", card.Patient.PatientID.Value);
                                // Phones are exported only when the input clinic item contains
                                // access_flag and the patient has at least one phone number.
                                if (lpu.Contains("access_flag") && !(card.Patient.PhoneNumbers is null) && card.Patient.PhoneNumbers.Count > 0)
                                {
                                    record.SetInt("access_flag", 1);
                                    foreach (PHONE_NUMBER phone in card.Patient.PhoneNumbers)
                                    {
                                        // A phone qualifies when either of the two lowest bits of
                                        // its PhoneType is set. Each qualifying phone overwrites
                                        // "telnumber", so the last one in the collection wins, and
                                        // a patient may get access_flag 1 with no telnumber.
                                        if ((phone.PhoneType.Value & 3) > 0)
                                            record.SetString("telnumber", phone.Number.Value);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Lists diagnostic results whose medical record has been marked for the given request_id.
        /// Each result becomes a "result" item in "diagnost_results", and the list is added only
        /// when something matched.
        /// </summary>
        private static DataObject GetDiagnosticsResultAgain(DataObject dat)
        {
            DataObject result = DataObject.GetNewInstance(dat.Name);
            // is_method is set even when no results are found, so the reply is never completely
            // empty.
            result.SetInt("is_method", 1);

            // The EXISTS subquery looks for a marked-result row that carries this request_id and
            // whose ResearchId equals the MedicalRecordID of the outer query's current record.
            var exists = new CriterionExists();
            exists.EntityName = "AKUZ.DORVEZO_MARKED_DIAGNOSTICS_RESULT";
            var condition = new Criteria();
            condition.Add(new Criterion(new Path(DORVEZO_MARKED_DIAGNOSTICS_RESULT.siaRequestVCSNID), new ConstOperand(dat.GetGuid("request_id"))));
            condition.Add(new Criterion(new Path(DORVEZO_MARKED_DIAGNOSTICS_RESULT.siaResearchId), new Path(MEDICAL_RECORD.siaMedicalRecordID) { OwnerQueryLevel = 1 }));
            exists.Condition = condition;

            var query = new Query("AKUZ.DIAGNOSTICS_RESULTS", exists);
            query.IsolationLevel = IsolationLevel.ReadUncommitted;
            // These return attributes cover every field read in the loop, including values reached
            // through the post, research division and card paths.
            query.ReturnAttributes.Add(DIAGNOSTICS_RESULTS.siaExecuteTime);
            query.ReturnAttributes.Add(AMBULANCE_CARD_RECORD.siaPostingDate);
            query.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaBranchCode));
            query.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode));
            query.ReturnAttributes.Add(new Path(DIAGNOSTICS_RESULTS.sipResearchLpu, LPU_MAIN.siaCode));
            query.ReturnAttributes.Add(new Path(DIAGNOSTICS_RESULTS.sipResearchDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode));
            query.ReturnAttributes.Add(new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.siaName));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient));

            QueryResult diagnostics = query.Run();
            if (diagnostics.Count > 0)
            {
                DataObjectList list = result.SetList("diagnost_results");
                foreach (DIAGNOSTICS_RESULTS diagnostic in diagnostics)
                {
                    DataObject item = list.Add("result");
                    // The item date combines the posting date's day with the execute time's time
                    // of day. A posting date plus an execute time of 14:30 gives that day at
                    // 14:30. With no execute time, the date stays at midnight.
                    DateTime date = diagnostic.PostingDate.Date;
                    if (!diagnostic.ExecuteTime.IsNull)
                        date = date.Add(diagnostic.ExecuteTime.Value.TimeOfDay);
                    item.SetDateTime("date", date);
                    item.SetGuid("patient_id", diagnostic.AmbulanceCard.Patient.PatientID.Value);
                    item.SetGuid("medical_record_id", diagnostic.MedicalRecordID.Value);
                    item.SetString("name", diagnostic.Research.Name.Value);
                    // entity_id is the research service's DataIndex, not a value stored on the
                    // result itself.
                    item.SetInt("entity_id", diagnostic.Research.DataIndex);
                    item.SetString("lpu_code", diagnostic.Post.Division.Branch.LpuMain.Code.Value);
                    item.SetString("branch_code", diagnostic.Post.Division.Branch.BranchCode.Value);
                    // rlpu_code and rbranch_code are read through attribute paths as strings,
                    // while lpu_code and branch_code come from the posting post's branch.
                    item.SetString("rlpu_code", diagnostic.GetAttributeAsString(new Path(DIAGNOSTICS_RESULTS.sipResearchLpu, LPU_MAIN.siaCode)));
                    item.SetString("rbranch_code", diagnostic.GetAttributeAsString(new Path(DIAGNOSTICS_RESULTS.sipResearchDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode)));
                    // Every item gets type 1.
                    item.SetInt("type", 1);
                }
            }
            return result;
        }
    }
}
