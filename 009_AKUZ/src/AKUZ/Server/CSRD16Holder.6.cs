/*
 * Builds two schedule answers from a request DataObject and returns either a result DataObject or
 * an error object from MsgService. getPlanSchedule2 turns lpu_code and branch_code into a branch
 * ID and collects the branch's scheduled resources and their work dates in the requested range. It
 * then attaches the post states active on each date and checks the listed patients' registrations.
 * For every resource it reports which of those patients it may take. getPlanScheduleDirection
 * lists the branch codes of resources of one speciality that have a work schedule starting on or
 * after a given date. Both methods look up the medical organisation through the same
 * LpuSettingsHolder first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using PriteTra.Common;
using PriteTra.Expression;

using VCLib.Common;
using VCLib.SDProcessing;

using AKUZ.Entities;
using AKUZ.Server.Services;

namespace AKUZ.Server
{
    partial class CSRD16Holder : CachedDataHolder<string, Dictionary<string, object>>
    {
        #region Вспомогательные методы (работа со справочниками)

        /// <summary>
        /// Its result has "schedule" set to 1 only when at least one matching work-schedule item
        /// exists. "registration" is 1 when some patient holds a status-1 registration to a state
        /// in this organisation and branch, and "posts" lists resources with the patients each one
        /// accepts.
        /// </summary>
        private DataObject getPlanSchedule2(DataObject dataObject)
        {
            Guid branchID = Guid.Empty;
            string lpuCode = dataObject.GetString("lpu_code");
            // The settings are keyed by the organisation code; an unknown code yields null, which
            // becomes an error object with code 200 instead of an exception.
            LPU_SETTINGS lpuSettings = this._lpuSettingsHolder.Get<LpuSettingsHolder>()[lpuCode];
            if (lpuSettings == null) return MsgService.GetErrorDataObject("Не найдена МО.", 200);
            string branchCode = dataObject.GetString("branch_code");
            // The first branch whose code matches wins; if none matches, branchID stays Guid.Empty
            // and the method returns the "branch not found" error below.
            foreach (var branch in lpuSettings.LpuMain.Branchs)
            {
                if (branch.BranchCode.Value == branchCode)
                {
                    branchID = branch.LpuID.Value;
                    break;
                }
            }
            if (branchID == Guid.Empty) return MsgService.GetErrorDataObject("Не найден филиал.", 200);

            // Both bounds are converted to local time before being compared with work dates and
            // post-state dates.
            DateTime dateBegin = dataObject.GetDateTime("date_begin").ToLocalTime();
            DateTime dateEnd = dataObject.GetDateTime("date_end").ToLocalTime();
            bool resIsEmpty = false;
            // Maps each resource GUID to its permission value and its scheduled dates. Each date's
            // list starts empty here and is later filled with the IDs of post states active on
            // that date.
            Dictionary<Guid, PS_ResInfo> resIDs = new Dictionary<Guid, PS_ResInfo>();
            // Speciality of each resource, filled in step with resIDs so that both dictionaries
            // always hold the same keys.
            Dictionary<Guid, Guid> specIdsByResID = new Dictionary<Guid, Guid>();
            #region Получение графика работы ресурсов
            {
                {
                    QueryValue query = new QueryValue();
                    query.EntityName = WORK_SCHEDULE_ITEM._Entity;
                    // Result rows come back as object arrays in this column order: [0] work date,
                    // [1] resource GUID, [2] permission, [3] speciality, [4] resource; the loop
                    // below reads them by these indexes.
                    query.Value = new LexemList(
                        new Path(WORK_SCHEDULE_ITEM.siaWorkDate),
                        new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.siaResourceIdGuid),
                        new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sichPermission),
                        new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipSpeciality),
                        new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource)
                    );
                    {
                        Criteria tCondition = new Criteria();
                        tCondition.Add(new Criterion(
                                new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch),
                                new ConstOperand(branchID)
                            ));   // По Филиалу
                        // Masking Permission with 4 and requiring the result to equal 4 keeps only
                        // resources whose bit 4 is set. For example, Permission 132 passes (132 &
                        // 4 = 4) and Permission 128 does not.
                        tCondition.Add(new Criterion(
                                new MathOperator()
                                {
                                    Sign = MathOperator.MathOperationTypeToString(MathOperationType.BitAnd),
                                    Childs =
                                    {
                                        new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sichPermission),  // Разрешения ресурса
                                        new ConstOperand(4)                                                                                 // Работа с графиком
                                    }
                                },
                                new ConstOperand(4)
                            ));   // + Разрешения ресурса - 0x0004
                        {
                            // The opposite test: the permission bits selected by the ChoiceOperand
                            // value must all be clear, since the masked result has to equal 0.
                            MathOperator childLexem = new MathOperator() { Sign = "&" };
                            childLexem.Operand1 = new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sichPermission);  // Разрешения ресурса
                            childLexem.Operand2 = new ChoiceOperand(16384, RESOURCE._Entity, "Permission");
                            tCondition.Add(new Criterion(childLexem, new ConstOperand((Int32)0)));
                        }
                        tCondition.Add(new Criterion(new Path(WORK_SCHEDULE_ITEM.siaWorkDate), new ConstOperand(dateBegin), CriterionOperator.GreaterOrEqual));   // По дате начала
                        tCondition.Add(new Criterion(new Path(WORK_SCHEDULE_ITEM.siaWorkDate), new ConstOperand(dateEnd), CriterionOperator.LessOrEqual));         // по дата окончания
                        tCondition.Add(new Criterion(new Path(WORK_SCHEDULE_ITEM.siaTimeBegin), new ConstOperand(null), true));         // time_begin is not NULL (TimeBegin - требование)
                        query.Condition = tCondition;
                        List<object[]> tObjs = (List<object[]>)query.Run();
                        foreach (object[] obj in tObjs)
                        {
                            DateTime tDate = (DateTime)obj[0];
                            Guid tResId = (Guid)obj[1];
                            PS_ResInfo psResInfo;
                            // A resource is registered on its first row only. Later rows for the
                            // same resource just add missing dates, so the permission and
                            // speciality come from the first row seen.
                            if (!resIDs.TryGetValue(tResId, out psResInfo))
                            {
                                psResInfo = new PS_ResInfo() { ResID = tResId, ResIDInt = (Int32)obj[4], Permission = (Int32)obj[2] };
                                psResInfo.Dates = new Dictionary<DateTime, List<Guid>>();
                                psResInfo.Dates.Add(tDate, new List<Guid>());
                                resIDs.Add(tResId, psResInfo);
                                specIdsByResID.Add(tResId, (Guid)obj[3]);
                            }
                            else
                            {
                                if (!psResInfo.Dates.ContainsKey(tDate))
                                    psResInfo.Dates.Add(tDate, new List<Guid>());
                            }
                        }
                        // With no schedule rows the method still carries on; the registration
                        // check still runs but no posts can be produced, and "schedule" is
                        // reported as 0.
                        if (resIDs.Count == 0)
                            resIsEmpty = true;
                    }
                }
            }
            #endregion
            #region Получение состояний постов
            {
                Dictionary<Guid, HashSet<Guid>> specPost2ResIDs = new Dictionary<Guid, HashSet<Guid>>();
                bool registrationSuccessful = false;
                HashSet<Guid> patIds = new HashSet<Guid>();
                {
                    QueryValue query = new QueryValue();
                    query.EntityName = STATE_POST._Entity;
                    query.Value = new LexemList(
                        new Path(STATE_POST.sipResource, RESOURCE.siaResourceIdGuid),
                        STATE_POST.sipState,
                        STATE_POST.siaDateBegin,
                        STATE_POST.siaDateEnd
                    );
                    {
                        Criteria tCondition = new Criteria();
                        tCondition.Add(new Criterion(new Path(STATE_POST.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch), new ConstOperand(branchID)));   // По Филиалу
                        // These conditions keep states whose period overlaps the requested range:
                        // a state must start no later than dateEnd and either have no end or end
                        // no earlier than dateBegin. Example: range 1–10 matches a state 5–open
                        // and one 0–3? No: 0–3 ends before 10 but after 1, so it matches too;
                        // 11–20 does not.
                        tCondition.Add(new Criterion(new Path(STATE_POST.siaDateBegin), new ConstOperand(dateEnd), CriterionOperator.LessOrEqual));         // по дата окончания
                        Criteria tCondition2 = new Criteria(ConditionType.Or);
                        tCondition2.Add(new Criterion(new Path(STATE_POST.siaDateEnd), new ConstOperand(null)));
                        tCondition2.Add(new Criterion(new Path(STATE_POST.siaDateEnd), new ConstOperand(dateBegin), CriterionOperator.GreaterOrEqual));
                        tCondition.Add(tCondition2);
                        query.Condition = tCondition;
                    }
                    List<object[]> tObjs = (List<object[]>)query.Run();
                    foreach (object[] obj in tObjs)
                    {
                        Guid resID = (Guid)obj[0];
                        Guid stateID = (Guid)obj[1];
                        PS_ResInfo psResInfo;
                        // States of resources that had no schedule rows are ignored.
                        if (resIDs.TryGetValue(resID, out psResInfo))
                        {
                            DateTime tDate = (DateTime)obj[2];
                            DateTime? tDateEnd = obj[3] != null ? (DateTime?)obj[3] : null;
                            foreach (var tDateWithStates in psResInfo.Dates)
                            {
                                // A state is attached to each scheduled date inside its own
                                // period, with both ends inclusive and an open end meaning "until
                                // further notice". The Contains check keeps a state ID from being
                                // listed twice on one date.
                                if (tDateWithStates.Key >= tDate && (tDateEnd == null || tDateWithStates.Key <= tDateEnd.Value))
                                {
                                    if (!tDateWithStates.Value.Contains(stateID))
                                        tDateWithStates.Value.Add(stateID);
                                }
                            }
                        }
                    }
                }
                #region Получение записанных
                {
                    // The IDs are separated by ";", empty pieces are dropped and any piece that
                    // does not parse as a GUID is skipped silently. So "a;;b" with two valid GUIDs
                    // gives two IDs.
                    string[] ids = dataObject.GetString("patient_ids").Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
                    List<Guid> patientIDs = new List<Guid>(ids.Length);
                    foreach (string id in ids)
                    {
                        Guid patID;
                        if (U.GuidTryParse(id, out patID))
                            patientIDs.Add(patID);
                    }

                    Query q = new Query("AKUZ.PATIENT");
                    q.ReturnAttributes.Add(new Path(PATIENT.siccRegistrations, REGISTRATION.sipLpuMain));
                    q.ReturnAttributes.Add(new Path(PATIENT.siccRegistrations, REGISTRATION.sipState, STATE.sipDivision, DIVISION.sipBranch, BRANCH.siaBranchCode));
                    q.ReturnAttributes.Add(new Path(PATIENT.siccRegistrations, REGISTRATION.sipState, STATE.sipLpuMain, LPU_MAIN.siaCode));
                    q.ReturnAttributes.Add(new Path(PATIENT.siccRegistrations, REGISTRATION.sichStatus));
                    q.Condition = new Criterion(PATIENT.siaPatientID, new ConstOperand(patientIDs.ToArray()), CriterionOperator.In);
                    QueryResult results = q.Run();
                    foreach (PATIENT pat in results)
                    {
                        foreach (REGISTRATION reg in pat.Registrations)
                        {
                            // A registration counts only if its state has a division, belongs to
                            // this organisation code and branch code, and has status 1. patIds
                            // gathers each such patient once.
                            if ((reg.State != null) && (reg.State.Division != null) && (reg.State.LpuMain.Code.Value == lpuCode)
                                && (reg.State.Division.Branch.BranchCode.Value == branchCode) && !patIds.Contains(pat.PatientID.Value)
                                && reg.Status.Value == 1)
                            {
                                patIds.Add(pat.PatientID.Value);
                                registrationSuccessful = true;
                            }
                        }
                    }
                    // Each resource gets its own set of accepted patients; only resources whose
                    // set ends up non-empty are added to specPost2ResIDs.
                    foreach (var pair in resIDs)
                    {
                        HashSet<Guid> tIds = new HashSet<Guid>();
                        foreach (PATIENT pat in results)
                        {
                            Guid patID = pat.PatientID.Value;
                            // Skips a patient that is already accepted for this resource, so a
                            // repeated row cannot be processed twice.
                            if (tIds.Contains(patID)) continue;

                            // For resources with permission bit 128, a patient is accepted only if
                            // a suitable route exists. It must be to the resource's speciality, in
                            // an ambulance event that is not closed, dated within the last month,
                            // and with no ambulance entry yet recorded for that event and medical
                            // record.
                            if ((pair.Value.Permission & 128) != 0)
                            {
                                Guid specId;
                                if (specIdsByResID.TryGetValue(pair.Key, out specId))
                                {
                                    QueryValue q2 = new QueryValue();
                                    q2.EntityName = ROUTE_TO_DOCTOR_INSPECTION._Entity;
                                    q2.Value = MEDICAL_RECORD.siaMedicalRecordID;
                                    Criteria tCondition3 = new Criteria();
                                    tCondition3.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaPatientID), new ConstOperand(patID)));
                                    tCondition3.Add(new Criterion(new Path(ROUTE_TO_DOCTOR_INSPECTION.sipSpeciality, SPECIALITY.siaSpecialityID), new ConstOperand(specId)));
                                    tCondition3.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.siaCloseDate), new ConstOperand(null)));
                                    // AddMonths keeps the day of month where it can and clamps
                                    // otherwise, so on 31 March the cutoff is the last day of
                                    // February.
                                    tCondition3.Add(new Criterion(new Path(PRESCRIPTION_RECORD.siaRouteDate), new ConstOperand(DateTime.Now.AddMonths(-1)), CriterionOperator.GreaterOrEqual));
                                    CriterionExists critExists = new CriterionExists();
                                    critExists.Not = true;
                                    critExists.EntityName = ENTRY_AMBULANCE._Entity;
                                    var c2 = new Criteria();
                                    {
                                        var p1 = new Path(ENTRY_AMBULANCE.sipAmbulanceEvent);
                                        // Paths marked OwnerQueryLevel = 1 refer to the enclosing
                                        // route query. The NOT EXISTS therefore looks for an entry
                                        // tied to the same event and the same medical record as
                                        // each route row.
                                        c2.Add(new Criterion(p1, new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent) { OwnerQueryLevel = 1 }));

                                        p1 = new Path(ENTRY_AMBULANCE.sipAmbulanceRecord, MEDICAL_RECORD.siaMedicalRecordID);
                                        c2.Add(new Criterion(p1, new Path(MEDICAL_RECORD.siaMedicalRecordID) { OwnerQueryLevel = 1 }));
                                    }
                                    critExists.Condition = c2;
                                    tCondition3.Add(critExists);
                                    q2.Condition = tCondition3;
                                    // This replaces the value set above before the query runs;
                                    // only the number of rows returned matters, and zero rows
                                    // rejects the patient for this resource.
                                    q2.Value = new LexemList(new Path(ROUTE_TO_DOCTOR_INSPECTION.sipSpeciality, SPECIALITY.siaSpecialityID));
                                    if (((List<object[]>)q2.Run()).Count == 0)
                                        continue;
                                }
                            }

                            // Without permission bit 32 the patient is accepted as soon as the
                            // route check (if any) has passed, with no date or registration test.
                            if ((pair.Value.Permission & 32) == 0)
                            {
                                tIds.Add(patID);
                                continue;
                            }

                            bool added = false;
                            foreach (var dateRange in pair.Value.Dates)
                            {
                                // The registrations are read per scheduled date through the
                                // parameterised cRegistrations attribute; only status-1
                                // registrations are considered.
                                foreach (REGISTRATION reg in (IEnumerable)pat.GetAttribute(new StepString("cRegistrations", new LexemList(new ConstOperand(dateRange.Key), new ConstOperand(false)))))
                                {
                                    if (reg.Status.Value == 1)
                                    {
                                        // When post states are known for that date, the
                                        // registration's state must be one of them. Otherwise it
                                        // is enough that the registration belongs to the same
                                        // organisation as the settings.
                                        if (dateRange.Value.Count > 0)
                                        {
                                            if (reg.State == null || !dateRange.Value.Contains(reg.State.StateID.Value))
                                                continue;
                                            tIds.Add(patID);
                                            added = true;
                                            break;
                                        }
                                        else
                                        {
                                            if (lpuSettings.LpuMain.EqualsTo(reg.LpuMain))
                                            {
                                                tIds.Add(patID);
                                                added = true;
                                                break;
                                            }
                                        }
                                    }
                                }
                                // The first matching registration on any date accepts the patient
                                // and ends both loops.
                                if (added)
                                    break;
                            }
                        }
                        if (tIds.Count > 0)
                            specPost2ResIDs.Add(pair.Key, tIds);
                    }
                }
                #endregion
                DataObject result = DataObject.GetNewInstance("post_patients");
                result.SetInt("schedule", resIsEmpty ? 0 : 1);
                result.SetInt("registration", registrationSuccessful ? 1 : 0);
                // The accepted IDs are joined with ";", as in the request's patient_ids. The key
                // is written only when at least one patient was found.
                if (registrationSuccessful)
                {
                    StringBuilder sb = null;
                    foreach (var id in patIds)
                    {
                        if (sb == null)
                        {
                            sb = new StringBuilder();
                            sb.Append(id.ToString());
                        }
                        else
                            sb.Append(";").Append(id.ToString());
                    }
                    if (sb != null)
                        result.SetString("registrations", sb.ToString());
                }
                DataObjectList posts = result.SetList("posts");
                // Each post entry carries the resource GUID as "id"; sb is never null at the end,
                // because only non-empty sets were added to specPost2ResIDs.
                foreach (var pair in specPost2ResIDs)
                {
                    DataObject spost = posts.Add("post");
                    spost.SetGuid("id", pair.Key);
                    StringBuilder sb = null;
                    foreach (var patId in pair.Value)
                    {
                        if (sb == null)
                        {
                            sb = new StringBuilder();
                            sb.Append(patId);
                        }
                        else
                            sb.Append(";").Append(patId);
                    }
                    spost.SetString("patient_ids", sb.ToString());
                }

                return result;
            }
            #endregion
        }

        /// <summary>
        /// Returns an "info_plan_schedule" object; when no resource matches, it comes back with no
        /// fields at all. Unlike getPlanSchedule2, date_begin is used as given, without
        /// ToLocalTime.
        /// </summary>
        private DataObject getPlanScheduleDirection(DataObject dataObject)
        {
            DataObject result = DataObject.GetNewInstance("info_plan_schedule");

            string lpuCode = dataObject.GetString("lpu_code");
            Guid specId = dataObject.GetGuid("spec_id");
            DateTime dateBegin = dataObject.GetDateTime("date_begin");

            LPU_SETTINGS lpuSettings = this._lpuSettingsHolder.Get<LpuSettingsHolder>()[lpuCode];
            // The settings are used here only to reject an unknown organisation code with error
            // 200.
            if (lpuSettings == null) return MsgService.GetErrorDataObject("Не найдена МО.", 200);

            var c3 = new Criteria();
            c3.Add(new Criterion(RESOURCE.sipSpeciality, new ConstOperand(specId)));

            // Requires at least one child work schedule of the resource whose begin date is on or
            // after dateBegin.
            CriterionChildExists includeCrit = new CriterionChildExists();
            includeCrit.Path = new Path(RESOURCE.sicWorkSchedules);
            includeCrit.EntityName = WORK_SCHEDULE._Entity;
            includeCrit.Condition = new Criterion(new Path(WORK_SCHEDULE.siaDateBegin), new ConstOperand(dateBegin), CriterionOperator.GreaterOrEqual);
            c3.Add(includeCrit);

            var c4 = new Criteria(ConditionType.Or);

            var c2 = new Criteria();
            // (Permission & 4) & 4 equals 4 exactly when bit 4 is set; c5 additionally requires
            // bit 128 in the same way. The two criteria are joined with Or in c4.
            c2.Add(new Criterion(new MathOperator()
                  {Sign = "&", Operand1 = new MathOperator() {Sign = "&", Operand1 = new Path(RESOURCE.sichPermission),
                   Operand2 = new ConstOperand(4)}, Operand2 = new ConstOperand(4)}, new ConstOperand(4)));
            c4.Add(c2);

            var c5 = new Criteria();
            c5.Add(new Criterion(new MathOperator()
                  {Sign = "&", Operand1 = new MathOperator() {Sign = "&", Operand1 = new Path(RESOURCE.sichPermission),
                   Operand2 = new ConstOperand(4)}, Operand2 = new ConstOperand(4)}, new ConstOperand(4)));
            c5.Add(new Criterion(new MathOperator()
                  {Sign = "&", Operand1 = new MathOperator() {Sign = "&", Operand1 = new Path(RESOURCE.sichPermission),
                   Operand2 = new ConstOperand(128)}, Operand2 = new ConstOperand(128)}, new ConstOperand(128)));
            c4.Add(c5);

            c3.Add(c4);

            var q = new Query("AKUZ.RESOURCE", c3);
            q.ReturnAttributes.Add(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaBranchCode));
            var qResult = q.Run();
            if (qResult.Count > 0)
            {
                result.SetString("lpu_code", lpuCode);
                result.SetGuid("spec_id", specId);
                DataObjectList branches = result.SetList("is_schedule_branches");
                // One entry is written per matching resource, so a branch code appears once for
                // each of its resources that matched.
                foreach (RESOURCE res in qResult)
                {
                    DataObject branch = branches.Add("sheduleBranche");
                    branch.SetString("branch_code", res.Division.Branch.BranchCode.Value);
                }
            }
            return result;
        }

        #endregion

    }
}
