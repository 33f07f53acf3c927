/*
 * Finds branches that have at least one bookable work schedule item for the session's patient in a
 * two-week window, and returns one row of display attributes per branch. GetMOInfo3N builds a
 * nested query in three levels: the branch query, an EXISTS over work schedule items tied back to
 * the branch, and optional inner subqueries over tickets and resource services tied back to the
 * schedule item. Which inner criteria are added depends on the entry place, the booking type, the
 * vaccination ID and the patient's sex. GetRegistrations loads the patient's current registrations
 * once and stores them on the session, where they feed the schedule-item criteria on later calls
 * too.
 */
using AKUZ.Common;
using AKUZ.Entities;
using EHR.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using System;
using System.Collections.Generic;

namespace AKUZ.Server
{
    internal partial class ErWebServiceManager: VCLib.Common.HolderBase
    {
        /// <summary>
        /// Returns true and the branch rows in result, or false with a code and Russian message in
        /// ec and em; every return path assigns all three out values.
        /// </summary>
        public bool GetMOInfo3N(string session, LexemList specIDs, out string ec, out string em, out QueryResult result,
            int? vaccinationID, int entryPlace, string bookingType)
        {
            result = null;
            // When the session lookup fails the || short-circuits, so sessionData is never read; a
            // session with neither Patient nor PatientData is also refused, because the birth date
            // further down comes from one of them.
            if (!TryGetSessionFer3N(session, out SessionDataFer3N sessionData) ||
                (sessionData.Patient == null) && (sessionData.PatientData == null))
            {
                ec = "SESSION_TIMED_OUT"; em = "Истекло время ожидания сессии"; return false;
            }
            // These session fields are overwritten on every call, and Booking_Type is read back
            // below for the APPOINTMENT check.
            sessionData.MoID = null;
            sessionData.VaccinationID = vaccinationID;
            sessionData.Booking_Type = bookingType;
            // Example: called at 10:00 on day D, earliestTime is D 10:05, startTime is D 00:00 and
            // endTime is D+14 00:00.
            DateTime earliestTime = LocalConfiguration.GetDateTime().AddMinutes(5);
            DateTime startTime = earliestTime.Date;
            DateTime endTime = startTime.AddDays(14);
            // OwnerQueryLevel = 1 makes the schedule item's branch LpuID compare against the
            // branch row of the enclosing query, so the EXISTS is evaluated per branch.
            CriterionExists exists = new CriterionExists();
            exists.EntityName = WORK_SCHEDULE_ITEM._Entity;
            Criteria exC = new Criteria();
            exists.Condition = exC;
            exC.Add(new Criterion(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource,
                RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaLpuID),
              new Path(BRANCH.siaLpuID) { OwnerQueryLevel = 1 }));
            // Example: entryPlace 3 with no PatientData gives 16 | 8192 = 8208; entryPlace 9 with
            // PatientData gives 4096 | 8192 | 32768 = 45056.
            int permFlags = entryPlace == 9 ? 4096 : 16;
            permFlags |= 8192;
            if(sessionData.PatientData != null)
            {
                permFlags |= 32768;
            }
            // (permission & flags) == flags holds only when the resource has every bit of
            // permFlags set, not just one of them.
            exC.Add(new Criterion(new MathOperator { Sign = "&", Operand1 = new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sichPermission), Operand2 = new ChoiceOperand(permFlags, RESOURCE._Entity, RESOURCE.chPermission) },
              new ChoiceOperand(permFlags, RESOURCE._Entity, RESOURCE.chPermission)));
            // Between uses the midnight values, so the window spans the 15 calendar dates from
            // startTime through endTime.
            exC.Add(new Criterion(new Path(WORK_SCHEDULE_ITEM.siaWorkDate),
              new LexemList { new ConstOperand(startTime), new ConstOperand(endTime) }, CriterionOperator.Between));
            // The trailing true negates the comparison, as it does for the branch type below, so
            // only items with a begin time qualify.
            exC.Add(new Criterion(new Path(WORK_SCHEDULE_ITEM.siaTimeBegin), new ConstOperand((ConstOperand)null), true));
            // The free-ticket check is skipped for entryPlace 5, and for entryPlace 9 when
            // RpguRegion is "16".
            if (CheckFreeTicketsOnMO)
            {
                if(entryPlace != 9 || RpguRegion != "16")
                {
                    if(entryPlace != 5)
                    {
                        // Counts tickets of category 1 with no entry base whose schedule item is
                        // the item of the enclosing EXISTS; branches whose items have a count of 0
                        // are dropped.
                        QueryValue countQuery = new QueryValue();
                        countQuery.EntityName = PRIMARY_TICKET._Entity;
                        countQuery.Value = new Count();
                        Criteria countCriteria = new Criteria();
                        countCriteria.Add(new Criterion(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.siaWorkScheduleItemID),
                                                new Path(WORK_SCHEDULE_ITEM.siaWorkScheduleItemID) { OwnerQueryLevel = 1 }));
                        countCriteria.Add(new Criterion(new Path(TICKET.sichCategory), new ChoiceOperand(1, PRIMARY_TICKET._Entity, PRIMARY_TICKET.chCategory)));
                        countCriteria.Add(new Criterion(new Path(TICKET.sipEntryBase), new BaseObjectOperand(ENTRY_BASE._Entity, null)));
                        // The extra day covers tickets on the last work date: in the example
                        // above, tickets from D 10:05 up to D+15 00:00 count, while those starting
                        // within five minutes of now do not.
                        countCriteria.Add(new Criterion(new Path(TICKET.siaTicketTime), new LexemList { new ConstOperand(earliestTime), new ConstOperand(endTime.AddDays(1)) }, CriterionOperator.Between));
                        countQuery.Condition = countCriteria;
                        exC.Add(new Criterion(countQuery, new ConstOperand(0), CriterionOperator.NotEqual));
                    }
                }
            }
            // A Patient sex code of 1 excludes resources whose speciality code is in
            // SPECIALITY.FemaileSpecs.
            if(sessionData.Patient?.Sex?.Code?.Value == 1)
            {
                exC.Add(new Criterion(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipSpeciality, SPECIALITY.siaCode), SPECIALITY.FemaileSpecs, CriterionOperator.In, true));
            }
            else if (sessionData.PatientData != null)
            {
                // PatientData is consulted only when the Patient sex code is not 1, even if a
                // Patient is also present; either "M" literal, ignoring case, applies the same
                // exclusion.
                if ((StringComparer.InvariantCultureIgnoreCase.Compare(sessionData.PatientData.Sex, "M") == 0) ||
                    (StringComparer.InvariantCultureIgnoreCase.Compare(sessionData.PatientData.Sex, "М") == 0))
                {
                    exC.Add(new Criterion(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipSpeciality, SPECIALITY.siaCode), SPECIALITY.FemaileSpecs, CriterionOperator.In, true));
                }
            }

            // The branches are checked in order and the first match wins, so a COVID booking
            // ignores any VaccinationID.
            if (StringComparer.OrdinalIgnoreCase.Compare(bookingType, "VACCINATION(COVID)") == 0)
            {
                // The resource must offer at least one service whose permission has bit 1, whose
                // object type is DENTIST_SERVICE and whose code is CovidMedicalServiceCode.
                CriterionChildExists exists2 = new CriterionChildExists();
                exists2.Path = new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sicResourceServices);
                exists2.EntityName = RESOURCE_SERVICE._Entity;
                Criteria c = new Criteria();
                c.Add(new Criterion(new MathOperator { Sign = "&", Operand1 = new Path(RESOURCE_SERVICE.sichPermission), Operand2 = new ChoiceOperand(1, RESOURCE_SERVICE._Entity, RESOURCE_SERVICE.chPermission) }, new ChoiceOperand(1, RESOURCE_SERVICE._Entity, RESOURCE_SERVICE.chPermission)));
                // SSObjectTypeID is compared with the index of the DENTIST_SERVICE object
                // description, restricting the match to services of that object type.
                c.Add(new Criterion(new Path(RESOURCE_SERVICE.sipMedicalService, BaseObject.SSObjectTypeID), new ConstOperand(BaseObject.GetObjectDescription(DENTIST_SERVICE._Entity).Index)));
                c.Add(new Criterion(new Path(RESOURCE_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaCode), new ConstOperand(CovidMedicalServiceCode)));
                exists2.Condition = c;
                exC.Add(exists2);
            }
            else if (sessionData.VaccinationID.HasValue)
            {
                CriterionChildExists exists2 = new CriterionChildExists();
                exists2.Path = new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sicResourceServices);
                exists2.EntityName = RESOURCE_SERVICE._Entity;
                Criteria c = new Criteria();
                // As in the other cases, this matches any permission value with bit 1 set.
                c.Add(new Criterion(new MathOperator { Sign = "&", Operand1 = new Path(RESOURCE_SERVICE.sichPermission), Operand2 = new ChoiceOperand(1, RESOURCE_SERVICE._Entity, RESOURCE_SERVICE.chPermission) },
                    new ChoiceOperand(1, RESOURCE_SERVICE._Entity, RESOURCE_SERVICE.chPermission)));
                c.Add(new Criterion(new Path(RESOURCE_SERVICE.sipMedicalService, BaseObject.SSObjectTypeID), new ConstOperand(BaseObject.GetObjectDescription(DENTIST_SERVICE._Entity).Index)));
                // Here the service is matched by its vaccination type instead of by code, using
                // the ID stored on the session.
                c.Add(new Criterion(new Path(RESOURCE_SERVICE.sipMedicalService, MEDICAL_SERVICE.sipVaccinalTypeFer3), new ConstOperand(sessionData.VaccinationID.Value)));
                exists2.Condition = c;
                exC.Add(exists2);
            }
            else 
            {
                // The specIDs filter and the registration criteria below sit in this else, so
                // COVID and vaccination-ID bookings skip both.
                if (StringComparer.OrdinalIgnoreCase.Compare(bookingType, "DISPENSARY(ADVANCED)") == 0)
                {
                    CriterionChildExists exists2 = new CriterionChildExists();
                    exists2.Path = new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sicResourceServices);
                    exists2.EntityName = RESOURCE_SERVICE._Entity;
                    Criteria c = new Criteria();
                    c.Add(new Criterion(new MathOperator { Sign = "&", Operand1 = new Path(RESOURCE_SERVICE.sichPermission), Operand2 = new ChoiceOperand(1, RESOURCE_SERVICE._Entity, RESOURCE_SERVICE.chPermission) }, new ChoiceOperand(1, RESOURCE_SERVICE._Entity, RESOURCE_SERVICE.chPermission)));
                    c.Add(new Criterion(new Path(RESOURCE_SERVICE.sipMedicalService, BaseObject.SSObjectTypeID), new ConstOperand(BaseObject.GetObjectDescription(DENTIST_SERVICE._Entity).Index)));
                    c.Add(new Criterion(new Path(RESOURCE_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaCode), new ConstOperand(DispMedicalServiceCode)));
                    exists2.Condition = c;
                    exC.Add(exists2);
                    // Dispensary bookings also need the resource's post type to carry
                    // DispensarySpec_Id as its EHR ID.
                    exC.Add(new Criterion(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipPostType, POST_TYPE.sipEhrRusUk23amlfl7,EHR_RUS_UK23AMLFL7.siaIdEHR), 
                        new ConstOperand(DispensarySpec_Id))); 
                }
                else if (StringComparer.OrdinalIgnoreCase.Compare(sessionData.Booking_Type, "APPOINTMENT") == 0)
                {
                    // An APPOINTMENT is the opposite case: the post type must not be
                    // DispensarySpec_Id, and with Not set the resource must offer no service with
                    // CovidMedicalServiceCode.
                    exC.Add(new Criterion(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipPostType, POST_TYPE.sipEhrRusUk23amlfl7, EHR_RUS_UK23AMLFL7.siaIdEHR),
                        new ConstOperand(DispensarySpec_Id), true));
                    CriterionChildExists exists2 = new CriterionChildExists();
                    exists2.Not = true;
                    exists2.Path = new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sicResourceServices);
                    exists2.EntityName = RESOURCE_SERVICE._Entity;
                    Criteria c = new Criteria();
                    c.Add(new Criterion(new MathOperator { Sign = "&", Operand1 = new Path(RESOURCE_SERVICE.sichPermission), Operand2 = new ChoiceOperand(1, RESOURCE_SERVICE._Entity, RESOURCE_SERVICE.chPermission) }, new ChoiceOperand(1, RESOURCE_SERVICE._Entity, RESOURCE_SERVICE.chPermission)));
                    c.Add(new Criterion(new Path(RESOURCE_SERVICE.sipMedicalService, BaseObject.SSObjectTypeID), new ConstOperand(BaseObject.GetObjectDescription(DENTIST_SERVICE._Entity).Index)));
                    c.Add(new Criterion(new Path(RESOURCE_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaCode), new ConstOperand(CovidMedicalServiceCode)));
                    exists2.Condition = c;
                    exC.Add(exists2);
                }

                // A null list applies no speciality filter; otherwise the post type's EHR ID must
                // be one of the given values.
                if (specIDs != null)
                {
                    exC.Add(new Criterion(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipPostType, POST_TYPE.sipEhrRusUk23amlfl7, EHR_RUS_UK23AMLFL7.siaIdEHR),
                        specIDs, CriterionOperator.In));
                }

                if (sessionData.Patient != null)
                {
                    // Registrations are loaded only once per session and reused on later calls,
                    // even if the patient's registrations change.
                    if (sessionData.Registrations == null)
                        sessionData.Registrations = GetRegistrations(sessionData.Patient.PatientID.Value);
                    // GetWSICriteria receives the patient ID, endTime, Step.CurrentObject and the
                    // registrations, and its criteria are appended to the EXISTS like the others.
                    Criteria cWSI = GetWSICriteria(sessionData.Patient.PatientID.Value, endTime, Step.CurrentObject, sessionData.Registrations);
                    exC.Add(cWSI);
                }
            }

            // The branch query keeps a branch only if the schedule-item EXISTS holds and the
            // branch type passes the age rule.
            Criteria branchC = new Criteria();
            branchC.Add(exists);
            // Patient's Birthday takes precedence over PatientData's Birth_Date when both are
            // present.
            DateTime pdate = sessionData.Patient != null ? sessionData.Patient.Birthday.Value : sessionData.PatientData.Birth_Date;
            // Branches of type 1 are excluded for adults and type 3 for minors. A patient who turns
            // 18 on the start date counts as an adult.
            branchC.Add(new Criterion(BRANCH.sichLpuType, new ConstOperand(pdate.AddYears(18) <= startTime ? 1 : 3), true));

            // The returned columns are the branch name, federal address, registry phones, three
            // EHR reference values, the main organization's short name, branch settings and branch
            // type.
            Query branchQuery = new Query(BRANCH._Entity, branchC);
            branchQuery.ReturnAttributes.Add(BRANCH.siaName);
            branchQuery.ReturnAttributes.Add(new Path(BRANCH.silAddress, ADDRESS.siaAddressFederalService));
            branchQuery.ReturnAttributes.Add(BRANCH.siaRegistryPhones);
            branchQuery.ReturnAttributes.Add(new Path(BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siamo_oid));
            branchQuery.ReturnAttributes.Add(new Path(BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siaCodeEHR));
            branchQuery.ReturnAttributes.Add(new Path(BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siaNameEHR));
            branchQuery.ReturnAttributes.Add(new Path(BRANCH.sipLpuMain, LPU_MAIN.sipEhrRusMdr308, EHR_RUS_MDR308.sianameShort));
            branchQuery.ReturnAttributes.Add(new Path(BRANCH.sichBranchSettings));
            branchQuery.ReturnAttributes.Add(new Path(BRANCH.sichLpuType));
            result = branchQuery.Run();
            // An empty result is reported as a failure, but result still holds the empty query
            // result instead of null.
            if (result.Count == 0)
            {
                ec = "NO_DATA_FOUND";
                em = "По запросу данных не найдено";
                return false;
            }
            // Success clears both error outputs.
            ec = null;
            em = null;
            return true;
        }

        /// <summary>
        /// Collects the distinct state IDs, branch LpuIDs and main-organization LpuIDs of the
        /// patient's current registrations as LexemLists of constants for use in query criteria.
        /// </summary>
        private RegistrationsData GetRegistrations(Guid patientID)
        {
            // The outer query keeps the patient's registrations with status 1 whose ID equals the
            // one chosen by the subquery below.
            Criteria crRegistrationCurrent = new Criteria();
            crRegistrationCurrent.Add(new Criterion(new Path(REGISTRATION.sichStatus),
                    new ChoiceOperand(1, REGISTRATION._Entity, REGISTRATION.chStatus)));
            crRegistrationCurrent.Add(new Criterion(new Path(REGISTRATION.sipPatient, PATIENT.siaPatientID),
                    new ConstOperand(patientID)));
            // Top = 1 with an order on registration date selects a single registration ID among
            // those that qualify for the same patient and profile.
            QueryValue registrationQueryValue = new QueryValue();
            registrationQueryValue.Top = 1;
            registrationQueryValue.EntityName = REGISTRATION._Entity;
            registrationQueryValue.Value = new Path(REGISTRATION.siaRegistrationID);
            registrationQueryValue.AddLexemToOrderBy(new Path(REGISTRATION.siaRegistrationDate), true);
            {
                Criteria exC = new Criteria();
                // Both OwnerQueryLevel = 1 paths refer to the outer registration row, so each
                // outer row is compared with the registration picked for its own patient and
                // profile.
                exC.Add(new Criterion(new Path(REGISTRATION.sipPatient), new Path(REGISTRATION.sipPatient) { OwnerQueryLevel = 1 }));
                // A registration counts if it has no cancel record or its cancel record's status
                // is not 2.
                Criteria registrationCancelsC = new Criteria(ConditionType.Or);
                registrationCancelsC.Add(new Criterion(new Path(REGISTRATION.silRegistrationCancel), new BaseObjectOperand(REGISTRATION_CANCEL._Entity, null)));
                registrationCancelsC.Add(new Criterion(new Path(REGISTRATION.silRegistrationCancel, REGISTRATION_CANCEL.sichStatus),
                    new ChoiceOperand(2, REGISTRATION_CANCEL._Entity, REGISTRATION_CANCEL.chStatus), true));
                exC.Add(registrationCancelsC);
                // Registrations with attachment status 0 are never chosen by the subquery.
                exC.Add(new Criterion(new Path(REGISTRATION.sichAttachmentStatus),
                    new ChoiceOperand(0, REGISTRATION._Entity, REGISTRATION.chAttachmentStatus), CriterionOperator.NotEqual));
                exC.Add(new Criterion(new Path(REGISTRATION.sichProfile), new Path(REGISTRATION.sichProfile) { OwnerQueryLevel = 1 }));
                registrationQueryValue.Condition = exC;
            }
            crRegistrationCurrent.Add(new Criterion(new Path(REGISTRATION.siaRegistrationID), registrationQueryValue));
            // Each row holds the state ID, the state's branch LpuID and that branch's
            // main-organization LpuID, in that order.
            QueryValueResult statesTable = new QueryValue
            {
                EntityName = REGISTRATION._Entity,
                Condition = crRegistrationCurrent,
                Value = new LexemList
                {
                    new Path(REGISTRATION.sipState, STATE.siaStateID),
                    new Path(REGISTRATION.sipState, STATE.sipDivision, DIVISION.sipBranch, BRANCH.siaLpuID),
                    new Path(REGISTRATION.sipState, STATE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaLpuID)
                }
            }.Run();
            if (statesTable.Count == 0)
            {
                // With no rows, a RegistrationsData is returned with none of the three lists set
                // here.
                return new RegistrationsData();
            }
            HashSet<Guid> stateIDs = new HashSet<Guid>();
            HashSet<Guid> branchIDs = new HashSet<Guid>();
            HashSet<Guid> lpuMainIDs = new HashSet<Guid>();
            var states = new LexemList();
            var branches = new LexemList();
            var lpuMains = new LexemList();
            // A row with any null column is skipped entirely; the HashSets keep each ID once, in
            // first-seen order, so two rows for different states in the same branch add two states
            // and one branch.
            foreach (object[] row in statesTable)
            {
                if ((row[0] != null) && (row[1] != null) && (row[2] != null))
                {
                    if (stateIDs.Add((Guid)row[0]))
                    {
                        states.Add(new ConstOperand(row[0]));
                    }
                    if (branchIDs.Add((Guid)row[1]))
                    {
                        branches.Add(new ConstOperand(row[1]));
                    }
                    if (lpuMainIDs.Add((Guid)row[2]))
                    {
                        lpuMains.Add(new ConstOperand(row[2]));
                    }
                }
            }
            // The three lists can differ in length because each is deduplicated on its own.
            return new RegistrationsData { States = states, Branches = branches, LpuMains = lpuMains };
        }
    }
}
