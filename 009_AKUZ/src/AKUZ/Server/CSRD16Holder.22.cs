/*
 * Builds the responses for a patient's clinical examination (an item with a status, branch and
 * entry): whether a referral exists, booking a ticket for it, cancelling the booked entry, and
 * reading the booked day. Each method reads its inputs from a DataObject, runs entity queries
 * built from Criteria and Path objects, and returns a new DataObject with its own root name, or an
 * error object from MsgService. Status is the common thread: booking sets an item to RecordTime,
 * deletion is allowed only in that status, and the other two methods report RecordTime items
 * differently. Booking holds a per-patient lock from PatientLocker while it changes data.
 */
using AKUZ.Entities;
using PELVETEC.Processes;
using AKUZ.Server.Services;
using PriteTra.Common;
using PriteTra.Expression;

using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.SDProcessing;
using VCLib.Common.Logging;

namespace AKUZ.Server
{
    internal partial class CSRD16Holder : CachedDataHolder<string, Dictionary<string, object>>
    {
        /// <summary>
        /// Answers whether the patients named in the request have a referral, returning branch and
        /// LPU codes either per record or, once a booked item is found, for that item alone.
        /// </summary>
        private static DataObject getDirectionOnClinicalExamination(DataObject processObject)
        {
            DataObject result = DataObject.GetNewInstance("result_direction_clinical_examination");
            // Every key containing "patient" anywhere is collected, so "patient_id" and
            // "patient_2" both add a Guid; the values are read with GetGuid, so each such key must
            // hold one.
            List<Guid> patID = new List<Guid>();
            foreach (KeyValuePair<string, object> obj in processObject)
            {
                if (obj.Key.Contains("patient"))
                {
                    patID.Add(processObject.GetGuid(obj.Key));
                }
            }
            // Each Guid is wrapped in a ConstOperand so the whole set can be matched with one In
            // criterion on the item's patient.
            ILexem[] patIDList = patID.Select(p => new ConstOperand(p)).ToArray<ILexem>();
            LexemList cons = new LexemList(patIDList);
            Criteria entryCriteria = new Criteria();
            // Or group of three status choices; an item matches if its status is any one of them.
            // The same three values filter items in setTicketClinicalExamination.
            Criteria lbsStatus = new Criteria(ConditionType.Or);
            lbsStatus.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sichStatus), new ChoiceOperand(1, "AKUZ.CLINIC_EXAMINATION_ITEM", "Status")));
            lbsStatus.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sichStatus), new ChoiceOperand(6, "AKUZ.CLINIC_EXAMINATION_ITEM", "Status")));
            lbsStatus.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sichStatus), new ChoiceOperand(51, "AKUZ.CLINIC_EXAMINATION_ITEM", "Status")));
            entryCriteria.Add(lbsStatus);
            entryCriteria.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sipPatient), cons, CriterionOperator.In));
            Query query = new Query("AKUZ.CLINIC_EXAMINATION_ITEM");
            query.ReturnAttributes.Add(new Path(CLINIC_EXAMINATION_ITEM.sipBranch, BRANCH.siaBranchCode));
            query.ReturnAttributes.Add(new Path(CLINIC_EXAMINATION_ITEM.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode));
            query.ReturnAttributes.Add(new Path(CLINIC_EXAMINATION_ITEM.silClinicExaminationEntry));
            query.ReturnAttributes.Add(new Path(CLINIC_EXAMINATION_ITEM.sichStatus));
            query.ReturnAttributes.Add(new Path(CLINIC_EXAMINATION_ITEM.silClinicExaminationEntry, ENTRY_BASE.siaEntryBaseID));
            query.Condition = entryCriteria;
            QueryResult result1 = query.Run();
            // Sorting by status fixes the order of the loop below, and so which items land in
            // "recs" before a booked item stops it.
            result1.Sort(new LexemList(new ILexem[] { CLINIC_EXAMINATION_ITEM.sichStatus }));
            // With no matching items the response carries only is_derect = 0 and no "recs" list.
            if (result1.Count == 0)
            {
                result.SetInt("is_derect", 0);
                return result;
            }
            // Counts loop iterations. Since an empty result returned above, the loop runs at least
            // once, so is_derect is 1 whenever this point is reached.
            int flagSerach = 0;
            DataObjectList resultRecords = result.SetList("recs");
            foreach (CLINIC_EXAMINATION_ITEM obj in result1)
            {
                flagSerach++;
                // A record is added before the check, so on the matching pass it is created and
                // then dropped along with the list.
                DataObject resultRecord = resultRecords.Add("record");
                // A booked item (it has an entry and RecordTime status) replaces the whole list.
                // For example, with three items where the second is booked: the first is written
                // to "recs", then on the second "recs" is removed, branch_code, lpu_code and
                // is_records = 1 go on the root, and the third is never visited.
                if (obj.ClinicExaminationEntry != null && obj.Status.Value == (int)CLINIC_EXAMINATION_ITEM.Statuses.RecordTime)
                {
                    result.Remove("recs");
                    result.SetString("branch_code", obj.Branch.BranchCode.Value);
                    result.SetString("lpu_code", obj.Branch.LpuMain.Code.Value);
                    result.SetInt("is_records", 1);
                    break;
                }
                resultRecord.SetString("branch_code", obj.Branch.BranchCode.Value);
                resultRecord.SetString("lpu_code", obj.Branch.LpuMain.Code.Value);
            }
            if (flagSerach > 0)
            {
                result.SetInt("is_derect", 1);
            }

            return result;
        }

        /// <summary>
        /// Books the patient's examination onto a ticket chosen by the request's time_length and
        /// date_record, creating an examination entry through RegistrationEntryProcess. Returns
        /// result 0 with ticket, entry and patient ids on success, result 1 with details on
        /// refusal, or an error object.
        /// </summary>
        private DataObject setTicketClinicalExamination(DataObject processObject)
        {
            DataObject result = DataObject.GetNewInstance("result_tickets_clinical_examination");
            Guid patient = processObject.GetGuid("patient_id");
            // Top = 1 makes the method use only the first matching item, even if the patient has
            // several.
            Query query1 = new Query("AKUZ.CLINIC_EXAMINATION_ITEM") { Top = 1 };
            Criteria exMainCriteria = new Criteria();
            exMainCriteria.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.siaPatientID), new ConstOperand(patient)));
            // These three special-case choices are added with a trailing true argument, unlike the
            // status choices below, which go into their own Or group.
            exMainCriteria.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.sichSpecialCase), new ChoiceOperand(64, "AKUZ.PATIENT", "SpecialCase"), true));
            exMainCriteria.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.sichSpecialCase), new ChoiceOperand(2, "AKUZ.PATIENT", "SpecialCase"), true));
            exMainCriteria.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.sichSpecialCase), new ChoiceOperand(4, "AKUZ.PATIENT", "SpecialCase"), true));

            Criteria lbsСеместры = new Criteria(ConditionType.Or);
            lbsСеместры.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sichStatus), new ChoiceOperand(1, "AKUZ.CLINIC_EXAMINATION_ITEM", "Status")));
            lbsСеместры.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sichStatus), new ChoiceOperand(6, "AKUZ.CLINIC_EXAMINATION_ITEM", "Status")));
            lbsСеместры.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sichStatus), new ChoiceOperand(51, "AKUZ.CLINIC_EXAMINATION_ITEM", "Status")));
            exMainCriteria.Add(lbsСеместры);

            query1.Condition = exMainCriteria;
            query1.ReturnAttributes.Add(new Path(CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.siaLastName));
            query1.ReturnAttributes.Add(new Path(CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.siaFirstName));
            query1.ReturnAttributes.Add(new Path(CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.siaFatherName));
            query1.ReturnAttributes.Add(new Path(CLINIC_EXAMINATION_ITEM.sipBranch, BRANCH.siaBranchCode));
            query1.ReturnAttributes.Add(new Path(CLINIC_EXAMINATION_ITEM.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode));
            query1.ReturnAttributes.Add(new Path(CLINIC_EXAMINATION_ITEM.siaAcceptDate));
            query1.ReturnAttributes.Add(new Path(CLINIC_EXAMINATION_ITEM.siaEmail));
            query1.ReturnAttributes.Add(new Path(CLINIC_EXAMINATION_ITEM.sichStatus));
            QueryResult result1 = query1.Run();
            if (result1.Count == 0)
            {
                return MsgService.GetErrorDataObject("Направление на диспансеризацию не найдено", 200);
            }
            CLINIC_EXAMINATION_ITEM ClinicExaminationItem = (CLINIC_EXAMINATION_ITEM)result1[0];

            // An already booked item is refused with its status text as the message, before any
            // lock is taken.
            if (ClinicExaminationItem.Status.Value == (int)CLINIC_EXAMINATION_ITEM.Statuses.RecordTime)
            {
                return MsgService.GetErrorDataObject(ClinicExaminationItem.Status.ToString((string)null, null), 200);
            }
            // The key returned by Wait is handed back to Set in the finally block, so the lock is
            // released on every exit, including the early error returns and any exception.
            Guid lockingKey = PatientLocker.Wait(patient);
            try
            {
                // The LPU settings are looked up by the item's LPU code; a null result stops the
                // booking before any ticket is searched.
                if (_lpuSettingsHolder.Get<LpuSettingsHolder>().GetValue(ClinicExaminationItem.Branch.LpuMain.Code.Value, true) == null)
                {
                    return MsgService.GetErrorDataObject("Настройки МО не найдены", 200);
                }

                String timeLength = processObject.GetString("time_length");
                DateTime dateRecord = processObject.GetDateTime("date_record");

                Criteria query2Criteria = new Criteria();
                // The ticket must match the request's time length string and ticket time exactly,
                // have category choice 1, and have an object type like "AKUZ.EXAM_TICKET".
                query2Criteria.Add(new Criterion(new Path(TICKET.siaTimeLength), new ConstOperand(timeLength)));
                query2Criteria.Add(new Criterion(new Path(TICKET.siaTicketTime), new ConstOperand(dateRecord)));
                query2Criteria.Add(new Criterion(new Path(TICKET.sichCategory), new ChoiceOperand(1, "AKUZ.TICKET", "Category")));
                query2Criteria.Add(new Criterion(BaseObject.SSObjectTypeID, new ConstOperand("AKUZ.EXAM_TICKET"), CriterionOperator.Like));

                // Child-exists condition: the ticket's branch must have a visit place whose branch
                // carries the same LPU code and branch code as the examination item, so only
                // tickets of the item's own branch qualify.
                CriterionChildExists patientAge = new CriterionChildExists();
                patientAge.Path = new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipPlace, VISIT_PLACE.sipBranch, BRANCH.sicVisitPlaces);
                patientAge.EntityName = "AKUZ.VISIT_PLACE";
                Criteria queryExistsCriteria = new Criteria();
                queryExistsCriteria.Add(new Criterion(new Path(VISIT_PLACE.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode), new ConstOperand(ClinicExaminationItem.Branch.LpuMain.Code.Value)));
                queryExistsCriteria.Add(new Criterion(new Path(VISIT_PLACE.sipBranch, BRANCH.siaBranchCode), new ConstOperand(ClinicExaminationItem.Branch.BranchCode.Value)));
                patientAge.Condition = queryExistsCriteria;
                query2Criteria.Add(patientAge);

                Query query2 = new Query("AKUZ.TICKET");
                query2.Condition = query2Criteria;
                // Assigning a new PathsCollection replaces the default return attributes; the
                // resource path comes first and the Add calls below extend it with fields
                // RegistrationEntryProcess and the response read.
                query2.ReturnAttributes = new PathsCollection(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource));
                query2.ReturnAttributes.Add(new Path(TICKET.siaTicketTime));
                query2.ReturnAttributes.Add(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.siaWorkDate));
                query2.ReturnAttributes.Add(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sichPermission));
                query2.ReturnAttributes.Add(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipSpeciality));
                query2.ReturnAttributes.Add(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.siaFerResourceID));
                query2.ReturnAttributes.Add(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaToken));
                query2.ReturnAttributes.Add(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode));
                query2.Top = 1;
                QueryResult result2 = query2.Run();
                if (result2.Count == 0)
                {
                    return MsgService.GetErrorDataObject("Талон не найден.", 200);
                }
                TICKET ticket = (TICKET)result2[0];

                // The item's start time comes from the found ticket, not from date_record,
                // although both must be equal by the query above.
                ClinicExaminationItem.TimeStart.Value = ticket.TicketTime.Value;
                ClinicExaminationItem.Status.Value = (int)CLINIC_EXAMINATION_ITEM.Statuses.RecordTime;
                // AcceptDate is filled only when it is still empty; a date already set is kept.
                // Email is always taken from the request.
                if (!ClinicExaminationItem.AcceptDate.HasValue)
                {
                    ClinicExaminationItem.AcceptDate.Value = LocalConfiguration.GetDateTime().Date;
                }
                ClinicExaminationItem.Email.Value = processObject.GetString("email");
                // The new entry is created in the ticket's Apartment so it shares that context
                // with the ticket and the updated item.
                CLINIC_EXAMINATION_ENTRY clinicExaminationEntry = (CLINIC_EXAMINATION_ENTRY)ticket.Apartment.GetInstance("AKUZ.CLINIC_EXAMINATION_ENTRY", true);
                clinicExaminationEntry.ClinicExaminationItem = ClinicExaminationItem;
                clinicExaminationEntry.EntryPlace.Value = 2;

                // On a false return the changes made above are not rolled back here; the response
                // reports result 1 and whatever info the process left.
                if (!RegistrationEntryProcess.Run(ticket.WorkScheduleItem.WorkSchedule.Resource, clinicExaminationEntry, ticket, null, true))
                {
                    result.SetInt("result", 1);
                    // Description is set only when the last info is a string; the extra fields
                    // need all three keys, and the casts expect a DateTime, a Guid and an int,
                    // otherwise they throw.
                    if (RegistrationEntryProcess.GetLastInfo() is string description)
                    {
                        result.SetString("Description", description);
                        if (RegistrationEntryProcess.GetLastAdditionalInfo() is Dictionary<string, object> additionalInfo &&
                           additionalInfo.TryGetValue("existingEntryDateTime", out var existingEntryDateTime) &&
                           additionalInfo.TryGetValue("entryID", out var entryID) &&
                           additionalInfo.TryGetValue("visited", out var visited))
                        {
                            result.SetDateTime("existingEntryDateTime", (DateTime)existingEntryDateTime);
                            result.SetGuid("entry_id", (Guid)entryID);
                            result.SetInt("visited", (int)visited);
                        }
                    }
                }
                else
                {
                    result.SetGuid("ticket_id", ticket.TicketID.Value);
                    result.SetGuid("entry_id", clinicExaminationEntry.EntryBaseID.Value);
                    // ToLongDateString formats with the current culture, so the text of entry_date
                    // depends on the server's culture settings.
                    result.SetString("entry_date", clinicExaminationEntry.EntryDate.Value.ToLongDateString());
                    result.SetGuid("patient_id", patient);
                    result.SetInt("result", 0);
                }
                return result;
            }
            finally
            {
                PatientLocker.Set(lockingKey);
            }
        }

        /// <summary>
        /// Cancels a booked examination entry identified by entry_id that belongs to patient_id.
        /// Result 0 means deleted, 1 not found, 2 not deletable; exceptions become error objects.
        /// </summary>
        private static DataObject getDeleteTicketsClinicalExamination(DataObject processObject)
        {
            DataObject result = DataObject.GetNewInstance("result_delete_tickets_clinical_examination");
            // Only entry_id is checked for presence; patient_id is read in the query without a
            // check.
            if (processObject.IsNullOrEmpty("entry_id"))
            {
                return MsgService.GetErrorDataObject("Не указан параметр entryid.", 200);
            }
            try
            {
                var entryId = processObject.GetGuid("entry_id");
                Criteria queryCriteria = new Criteria();
                queryCriteria.Add(new Criterion(new Path(ENTRY_BASE.siaEntryBaseID), new ConstOperand(processObject.GetGuid("entry_id"))));
                // Matching on the patient as well as the entry id means an entry of another
                // patient is reported as not found rather than deleted.
                queryCriteria.Add(new Criterion(new Path(CLINIC_EXAMINATION_ENTRY.sipClinicExaminationItem, CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.siaPatientID), new ConstOperand(processObject.GetGuid("patient_id"))));
                Query query = new Query("AKUZ.CLINIC_EXAMINATION_ENTRY");
                query.Condition = queryCriteria;
                query.ReturnAttributes.Add(new Path(CLINIC_EXAMINATION_ENTRY.sipClinicExaminationItem, CLINIC_EXAMINATION_ITEM.silExaminationBase));
                query.ReturnAttributes.Add(new Path(CLINIC_EXAMINATION_ENTRY.sipClinicExaminationItem, CLINIC_EXAMINATION_ITEM.sichStatus));
                QueryResult result1 = query.Run();
                if (result1.Count == 0)
                {
                    result.SetInt("result", 1);
                    result.SetString("description", "Не найдена запись с запрашиваемым идентификатором.");
                    return result;
                }
                CLINIC_EXAMINATION_ENTRY entry = (CLINIC_EXAMINATION_ENTRY)result1[0];
                // Deletion needs both conditions: no examination base on the item and the item
                // still in RecordTime status. An item with a base, or in any other status, gets
                // result 2.
                if (entry.ClinicExaminationItem.ExaminationBase != null || entry.ClinicExaminationItem.Status.Value != (int)CLINIC_EXAMINATION_ITEM.Statuses.RecordTime)
                {
                    result.SetInt("result", 2);
                    result.SetString("description", "Нельзя удалить запись с посещением.");
                    return result;
                }
                // The delete process is run with the LpuRequest entry place.
                RegistrationEntryProcess.DeleteEntryProcess(entry, (int)ENTRY_BASE.OperatorEntryPlace.LpuRequest).Run();

                result.SetInt("result", 0);
            }
            catch (Exception ex)
            {
                TraceWrapper.WriteLine(ex.ToString(), "csr_d16", LogLevel.Warning);

                return MsgService.GetErrorDataObject($"Не удалось удалить запись. {ex.Message}", 600);
            }
            return result;
        }

        /// <summary>
        /// Returns the booked day of the patient's examination: entry id, LPU and branch codes and
        /// entry date when the item is in RecordTime status, otherwise its status text with result
        /// 1.
        /// </summary>
        private static DataObject getDayTicketsClinicalExamination(DataObject processObject) {
            DataObject result = DataObject.GetNewInstance("result_day_tickets_clinical_examination");

        	Guid patient = processObject.GetGuid("patient_id");

            Criteria entryCriteria = new Criteria();
            // Or group of two status choices, a narrower set than the three used by the other
            // methods.
            Criteria lbsStatus = new Criteria(ConditionType.Or);
            lbsStatus.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sichStatus), new ChoiceOperand(6, "AKUZ.CLINIC_EXAMINATION_ITEM", "Status")));
            lbsStatus.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sichStatus), new ChoiceOperand(1, "AKUZ.CLINIC_EXAMINATION_ITEM", "Status")));
            entryCriteria.Add(lbsStatus);
            // The accept date condition is built from a null constant with a trailing true
            // argument.
            entryCriteria.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.siaAcceptDate), new ConstOperand((ConstOperand)null), true));
            entryCriteria.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sipPatient), new ConstOperand(patient)));
            Query query = new Query("AKUZ.CLINIC_EXAMINATION_ITEM");
            query.ReturnAttributes.Add(new Path(CLINIC_EXAMINATION_ITEM.sichStatus));
            query.ReturnAttributes.Add(new Path(CLINIC_EXAMINATION_ITEM.sipBranch, BRANCH.siaBranchCode));
            query.ReturnAttributes.Add(new Path(CLINIC_EXAMINATION_ITEM.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode));
            query.ReturnAttributes.Add(new Path(CLINIC_EXAMINATION_ITEM.silClinicExaminationEntry, ENTRY_BASE.siaEntryDate));
            query.ReturnAttributes.Add(new Path(CLINIC_EXAMINATION_ITEM.silClinicExaminationEntry, ENTRY_BASE.siaEntryBaseID));
            query.Condition = entryCriteria;
            // Only the first matching item is read; further items of the same patient are ignored.
            query.Top = 1;
            QueryResult result1 = query.Run();

            if (result1.Count == 0)
            {
                // No matching item gives an error object with code 1 rather than a result field.
                return MsgService.GetErrorDataObject("Нет приглашения на диспасеризацию", 1);
            }
            CLINIC_EXAMINATION_ITEM ClinicExaminationItem = (CLINIC_EXAMINATION_ITEM)result1[0];

            if (ClinicExaminationItem.Status.Value == (int)CLINIC_EXAMINATION_ITEM.Statuses.RecordTime)
            {
                // This branch reads the item's entry directly, so a RecordTime item is expected to
                // have a ClinicExaminationEntry; without one this line throws.
                result.SetGuid("entry_id", ClinicExaminationItem.ClinicExaminationEntry.EntryBaseID.Value);
                result.SetString("lpu_code", ClinicExaminationItem.Branch.LpuMain.Code.Value);
                result.SetString("branch_code", ClinicExaminationItem.Branch.BranchCode.Value);
                result.SetString("entry_date", ClinicExaminationItem.ClinicExaminationEntry.EntryDate.Value.ToLongDateString());
                result.SetInt("result", 0);
            }
            else
            {
                // The status is formatted with a null format and provider, the same call used for
                // the refusal message in setTicketClinicalExamination.
                result.SetString("description", ClinicExaminationItem.Status.ToString((string)null, null));
                result.SetInt("result", 1);
            }

            return result;
        }
    }
}
