/*
 * Builds a filter tree that decides which work schedule items, reached through the caller's
 * wsiPath, a patient may use up to a given end date. GetWSICriteria only assembles nested
 * Criteria, Criterion, CriterionExists and QueryValue nodes and returns them unexecuted, so the
 * caller must attach the result to a query in which wsiPath resolves. The result ORs up to three
 * blocks, each built from the item's resource, the STATE_POST postings covering the item's work
 * date, and bit 32 of the resource's Permission choice. With registrationsData null, the patient's
 * registrations are matched inline through correlated subqueries on patientID; otherwise the
 * supplied States, LpuMains and Branches lists take their place.
 */
using AKUZ.Entities;
using PriteTra.Expression;
using System;
using VCLib.Common;

namespace AKUZ.Server
{
    internal partial class ErWebServiceManager : HolderBase
    {
        /// <summary>
        /// wsiPath is prefixed to every path that reads the work schedule item, so the same filter
        /// works from any entity that reaches WORK_SCHEDULE_ITEM through it. patientID is read only
        /// when registrationsData is null, and dateEnd only as the fallback end of postings that
        /// have no DateEnd.
        /// </summary>
        internal static Criteria GetWSICriteria(Guid patientID, DateTime dateEnd, Lexem wsiPath, RegistrationsData registrationsData = null)
        {
            // Top-level Or: criteria1 is its first member, and the second and third blocks are
            // appended only when their guards hold.
            Criteria criteria = new(ConditionType.Or);
            // criteria1 collects the no-posting test and the permission Or (criteria4); it is
            // filled in pieces and added to the top level only after the first guarded section.
            Criteria criteria1 = new Criteria();
            // Not = true makes this a NOT EXISTS over STATE_POST, so criteria1 asks that the
            // item's resource have no posting covering the work date.
            CriterionExists criterionExists = new CriterionExists
            {
                Not = true,
                EntityName = "AKUZ.STATE_POST"
            };
            Criteria criteria2 = new Criteria();
            // OwnerQueryLevel = 1 takes the right-hand path from the query one level out,
            // correlating each STATE_POST row with the outer item's resource rather than with a
            // path inside the subquery.
            criteria2.Add(new Criterion(new Path(STATE_POST.sipResource), new Path(wsiPath, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource) { OwnerQueryLevel = 1 }));
            // criteria3 is the same object as criteria2, so the interval criterion added through
            // it lands in the EXISTS condition.
            Criteria criteria3 = criteria2;
            Path operand1 = new Path(wsiPath, WORK_SCHEDULE_ITEM.siaWorkDate) { OwnerQueryLevel = 1 };
            LexemList operand2 = new LexemList { new Path(STATE_POST.siaDateBegin) };
            LexemList lexemList = operand2;
            // Open-ended postings are closed with dateEnd, since IsNull(DateEnd, dateEnd) is the
            // upper bound. For a posting starting on day 10 with no DateEnd and dateEnd on day 40,
            // work dates from day 10 through day 40 match.
            LexemList set = new() { new Path(STATE_POST.siaDateEnd), new ConstOperand(dateEnd) };
            lexemList.Add(new IsNull(set));
            // IntervalClosed checks the work date against the two-item list of DateBegin and the
            // IsNull bound, both ends inclusive; the IsNull reached operand2 through its alias
            // lexemList.
            criteria3.Add(new Criterion(operand1, operand2, CriterionOperator.IntervalClosed));
            criterionExists.Condition = criteria2;
            criteria1.Add(criterionExists);
            Criteria criteria4 = new Criteria(ConditionType.Or);
            Criteria criteria5 = criteria4;
            // Permission & 32 isolates one bit, and comparing the masked value with 32 tests that
            // bit.
            MathOperator mathOperator = new()
            {
                Sign = "&",
                Operand1 = new Path(wsiPath, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sichPermission),
                Operand2 = new ChoiceOperand(32, "AKUZ.RESOURCE", "Permission")
            };
            // The trailing true gives the unset case; the same mask compared without it, further
            // down, is the set case.
            criteria5.Add(new Criterion(mathOperator, new ChoiceOperand(32, "AKUZ.RESOURCE", "Permission"), true));
            // criteria4 is an Or: the permission bit is unset, or (criteria6) it is set and the
            // patient is attached to the resource's LpuMain.
            // The same test guards each of the three blocks. When registrationsData is supplied
            // but States is null or empty, all three are skipped and only criteria1 remains: no
            // active posting and the permission bit unset.
            if (registrationsData == null || registrationsData.States?.Count > 0)
            {
                Criteria criteria6 = new Criteria();
                Criteria criteria7 = criteria6;
                mathOperator = new MathOperator
                {
                    Sign = "&",
                    Operand1 = new Path(wsiPath, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sichPermission),
                    Operand2 = new ChoiceOperand(32, "AKUZ.RESOURCE", "Permission")
                };
                // Set-bit half of criteria6: the other half ties the resource's LpuMain to the
                // patient.
                criteria7.Add(new Criterion(mathOperator, new ChoiceOperand(32, "AKUZ.RESOURCE", "Permission")));
                if (registrationsData != null)
                {
                    // With registrationsData supplied, a null or empty LpuMains adds nothing, so
                    // criteria6 reduces to the permission test and any resource with the bit set
                    // passes this branch.
                    if (registrationsData.LpuMains?.Count > 0)
                    {
                        criteria6.Add(new Criterion(new Path(wsiPath, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain), registrationsData.LpuMains, CriterionOperator.In));
                    }
                }
                else
                {
                    // Without registrationsData the tie is checked inline: EXISTS a REGISTRATION
                    // whose state lies in the same LpuMain as the item's resource.
                    CriterionExists criterionExists1 = new CriterionExists
                    {
                        EntityName = "AKUZ.REGISTRATION"
                    };
                    Criteria criteria8 = new Criteria();
                    // Both sides walk state or resource through division and branch to LpuMain;
                    // the right side is correlated to the outer work schedule item.
                    criteria8.Add(new Criterion(new Path(REGISTRATION.sipState, STATE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain), new Path(wsiPath, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain) { OwnerQueryLevel = 1 }));
                    // Only registrations with Status choice 1 that belong to patientID qualify.
                    criteria8.Add(new Criterion(new Path(REGISTRATION.sichStatus), new ChoiceOperand(1, "AKUZ.REGISTRATION", "Status")));
                    criteria8.Add(new Criterion(new Path(REGISTRATION.sipPatient, PATIENT.siaPatientID), new ConstOperand(patientID)));
                    // With Top = 1 the QueryValue yields a single RegistrationID, the first row by
                    // RegistrationDate in the order the true flag passed to AddLexemToOrderBy
                    // sets.
                    QueryValue queryValue = new QueryValue
                    {
                        Top = 1,
                        EntityName = "AKUZ.REGISTRATION",
                        Value = new Path(REGISTRATION.siaRegistrationID)
                    };
                    queryValue.AddLexemToOrderBy(new Path(REGISTRATION.siaRegistrationDate), true);
                    Criteria criteria9 = new Criteria();
                    // Inside this scalar subquery, patient and profile are correlated one level
                    // out to the REGISTRATION row being tested, so the candidates are that row's
                    // own patient and profile.
                    criteria9.Add(new Criterion(new Path(REGISTRATION.sipPatient), new Path(REGISTRATION.sipPatient) { OwnerQueryLevel = 1 }));
                    Criteria criteria10 = new Criteria(ConditionType.And);
                    // criteria10 is an And of two tests on the cancellation link: the link
                    // compared with an empty REGISTRATION_CANCEL operand, and the cancel Status
                    // compared with choice 2 under the true flag.
                    criteria10.Add(new Criterion(new Path(REGISTRATION.silRegistrationCancel), new BaseObjectOperand("AKUZ.REGISTRATION_CANCEL", null, null)));
                    criteria10.Add(new Criterion(new Path(REGISTRATION.silRegistrationCancel, REGISTRATION_CANCEL.sichStatus), new ChoiceOperand(2, "AKUZ.REGISTRATION_CANCEL", "Status"), true));
                    criteria9.Add(criteria10);
                    // Only registrations with AttachmentStatus choice 0 take part in picking the
                    // top row.
                    criteria9.Add(new Criterion(new Path(REGISTRATION.sichAttachmentStatus), new ChoiceOperand(0, "AKUZ.REGISTRATION", "AttachmentStatus"), CriterionOperator.Equal));
                    criteria9.Add(new Criterion(new Path(REGISTRATION.sichProfile), new Path(REGISTRATION.sichProfile) { OwnerQueryLevel = 1 }));
                    queryValue.Condition = criteria9;
                    // The EXISTS row must be that top registration itself, so a patient with
                    // several registrations of one profile counts only through the one the
                    // ordering puts first.
                    criteria8.Add(new Criterion(new Path(REGISTRATION.siaRegistrationID), queryValue));
                    criterionExists1.Condition = criteria8;
                    criteria6.Add(criterionExists1);
                }
                // criteria6 joins criteria4 only inside this guard; when the guard fails,
                // criteria4 holds just the unset-bit test.
                criteria4.Add(criteria6);
            }
            criteria1.Add(criteria4);
            // Example: a resource with no covering posting and the bit unset passes through
            // criteria1; with the bit set and no posting it passes only if its LpuMain is in
            // LpuMains, or LpuMains is empty; with a covering posting it needs one of the later
            // blocks.
            criteria.Add(criteria1);
            if (registrationsData == null || registrationsData.States?.Count > 0)
            {
                // Second block: the resource has a covering posting whose state the patient is not
                // registered in while its branch is one the patient is, and the permission bit is
                // unset.
                Criteria criteria11 = new Criteria();
                CriterionExists criterionExists2 = new CriterionExists
                {
                    EntityName = "AKUZ.STATE_POST"
                };
                Criteria criteria12 = new Criteria();
                // Same correlation and date interval as in criteria1, but here the posting must
                // exist.
                criteria12.Add(new Criterion(new Path(STATE_POST.sipResource), new Path(wsiPath, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource) { OwnerQueryLevel = 1 }));
                Criteria criteria13 = criteria12;
                Path operand3 = new Path(wsiPath, WORK_SCHEDULE_ITEM.siaWorkDate) { OwnerQueryLevel = 1 };
                LexemList operand4 = new LexemList { new Path(STATE_POST.siaDateBegin) };
                LexemList lexemList1 = operand4;
                LexemList lexemList2 = new() { new Path(STATE_POST.siaDateEnd), new ConstOperand(dateEnd) };
                lexemList1.Add(new IsNull(lexemList2));
                criteria13.Add(new Criterion(operand3, operand4, CriterionOperator.IntervalClosed));
                if (registrationsData != null)
                {
                    if (registrationsData.States?.Count > 0)
                    {
                        // The true flag negates the In, as with the permission test, so the
                        // posting's state must lie outside States; the enclosing guard ensures
                        // States is non-empty here, so this criterion is always added on this
                        // path.
                        criteria12.Add(new Criterion(new Path(STATE_POST.sipState), registrationsData.States, CriterionOperator.In, true));
                    }
                }
                else
                {
                    // Inline counterpart: NOT EXISTS a qualifying registration for patientID whose
                    // state ID equals the posting's, picked by the same top-registration subquery
                    // as in the first block.
                    CriterionExists criterionExists3 = new CriterionExists
                    {
                        Not = true,
                        EntityName = "AKUZ.REGISTRATION"
                    };
                    Criteria criteria14 = new Criteria();
                    // Level one here is the STATE_POST subquery, not the work schedule item, so
                    // the registration is matched to the posting's state.
                    criteria14.Add(new Criterion(new Path(REGISTRATION.sipState, STATE.siaStateID), new Path(STATE_POST.sipState, STATE.siaStateID) { OwnerQueryLevel = 1 }));
                    criteria14.Add(new Criterion(new Path(REGISTRATION.sichStatus), new ChoiceOperand(1, "AKUZ.REGISTRATION", "Status")));
                    criteria14.Add(new Criterion(new Path(REGISTRATION.sipPatient, PATIENT.siaPatientID), new ConstOperand(patientID)));
                    QueryValue queryValue1 = new QueryValue
                    {
                        Top = 1,
                        EntityName = "AKUZ.REGISTRATION",
                        Value = new Path(REGISTRATION.siaRegistrationID)
                    };
                    queryValue1.AddLexemToOrderBy(new Path(REGISTRATION.siaRegistrationDate), true);
                    Criteria criteria15 = new Criteria();
                    criteria15.Add(new Criterion(new Path(REGISTRATION.sipPatient), new Path(REGISTRATION.sipPatient) { OwnerQueryLevel = 1 }));
                    Criteria criteria16 = new Criteria(ConditionType.And);
                    criteria16.Add(new Criterion(new Path(REGISTRATION.silRegistrationCancel), new BaseObjectOperand("AKUZ.REGISTRATION_CANCEL", null, null)));
                    criteria16.Add(new Criterion(new Path(REGISTRATION.silRegistrationCancel, REGISTRATION_CANCEL.sichStatus), new ChoiceOperand(2, "AKUZ.REGISTRATION_CANCEL", "Status"), true));
                    criteria15.Add(criteria16);
                    criteria15.Add(new Criterion(new Path(REGISTRATION.sichAttachmentStatus), new ChoiceOperand(0, "AKUZ.REGISTRATION", "AttachmentStatus"), CriterionOperator.Equal));
                    criteria15.Add(new Criterion(new Path(REGISTRATION.sichProfile), new Path(REGISTRATION.sichProfile) { OwnerQueryLevel = 1 }));
                    queryValue1.Condition = criteria15;
                    criteria14.Add(new Criterion(new Path(REGISTRATION.siaRegistrationID), queryValue1));
                    criterionExists3.Condition = criteria14;
                    criteria12.Add(criterionExists3);
                }
                // A null or empty Branches leaves the branch unrestricted, so with supplied data
                // this block then only needs a posting outside the patient's states.
                if (registrationsData != null)
                {
                    if (registrationsData.Branches?.Count > 0)
                    {
                        criteria12.Add(new Criterion(new Path(STATE_POST.sipState, STATE.sipDivision, DIVISION.sipBranch), registrationsData.Branches, CriterionOperator.In));
                    }
                }
                else
                {
                    // Inline counterpart: EXISTS a qualifying registration for patientID in the
                    // same branch as the posting's state.
                    CriterionExists criterionExists4 = new CriterionExists
                    {
                        EntityName = "AKUZ.REGISTRATION"
                    };
                    Criteria criteria17 = new Criteria();
                    // Correlated one level out to the STATE_POST row, like the state match above.
                    criteria17.Add(new Criterion(new Path(REGISTRATION.sipState, STATE.sipDivision, DIVISION.sipBranch), new Path(STATE_POST.sipState, STATE.sipDivision, DIVISION.sipBranch) { OwnerQueryLevel = 1 }));
                    criteria17.Add(new Criterion(new Path(REGISTRATION.sichStatus), new ChoiceOperand(1, "AKUZ.REGISTRATION", "Status")));
                    criteria17.Add(new Criterion(new Path(REGISTRATION.sipPatient, PATIENT.siaPatientID), new ConstOperand(patientID)));
                    QueryValue queryValue2 = new QueryValue
                    {
                        Top = 1,
                        EntityName = "AKUZ.REGISTRATION",
                        Value = new Path(REGISTRATION.siaRegistrationID)
                    };
                    queryValue2.AddLexemToOrderBy(new Path(REGISTRATION.siaRegistrationDate), true);
                    Criteria criteria18 = new Criteria();
                    criteria18.Add(new Criterion(new Path(REGISTRATION.sipPatient), new Path(REGISTRATION.sipPatient) { OwnerQueryLevel = 1 }));
                    Criteria criteria19 = new Criteria(ConditionType.And);
                    criteria19.Add(new Criterion(new Path(REGISTRATION.silRegistrationCancel), new BaseObjectOperand("AKUZ.REGISTRATION_CANCEL", null, null)));
                    criteria19.Add(new Criterion(new Path(REGISTRATION.silRegistrationCancel, REGISTRATION_CANCEL.sichStatus), new ChoiceOperand(2, "AKUZ.REGISTRATION_CANCEL", "Status"), true));
                    criteria18.Add(criteria19);
                    criteria18.Add(new Criterion(new Path(REGISTRATION.sichAttachmentStatus), new ChoiceOperand(0, "AKUZ.REGISTRATION", "AttachmentStatus"), CriterionOperator.Equal));
                    criteria18.Add(new Criterion(new Path(REGISTRATION.sichProfile), new Path(REGISTRATION.sichProfile) { OwnerQueryLevel = 1 }));
                    queryValue2.Condition = criteria18;
                    criteria17.Add(new Criterion(new Path(REGISTRATION.siaRegistrationID), queryValue2));
                    criterionExists4.Condition = criteria17;
                    criteria12.Add(criterionExists4);
                }
                criterionExists2.Condition = criteria12;
                criteria11.Add(criterionExists2);
                Criteria criteria20 = criteria11;
                mathOperator = new MathOperator
                {
                    Sign = "&",
                    Operand1 = new Path(wsiPath, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sichPermission),
                    Operand2 = new ChoiceOperand(32, "AKUZ.RESOURCE", "Permission")
                };
                // Unset-bit test for this block, with the same mask and flag as in criteria1; it
                // sits beside the EXISTS in criteria11.
                criteria20.Add(new Criterion(mathOperator, new ChoiceOperand(32, "AKUZ.RESOURCE", "Permission"), true));
                criteria.Add(criteria11);
            }
            if (registrationsData == null || registrationsData.States?.Count > 0)
            {
                // Third block: a covering posting whose state the patient is registered in, with
                // the permission bit set.
                Criteria criteria21 = new Criteria();
                CriterionExists criterionExists5 = new CriterionExists
                {
                    EntityName = "AKUZ.STATE_POST"
                };
                Criteria criteria22 = new Criteria();
                criteria22.Add(new Criterion(new Path(STATE_POST.sipResource), new Path(wsiPath, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource) { OwnerQueryLevel = 1 }));
                Path operand5 = new Path(wsiPath, WORK_SCHEDULE_ITEM.siaWorkDate) { OwnerQueryLevel = 1 };
                LexemList operand6 = new LexemList { new Path(STATE_POST.siaDateBegin) };
                LexemList lexemList3 = new() { new Path(STATE_POST.siaDateEnd), new ConstOperand(dateEnd) };
                operand6.Add(new IsNull(lexemList3));
                criteria22.Add(new Criterion(operand5, operand6, CriterionOperator.IntervalClosed));
                if (registrationsData != null)
                {
                    if (registrationsData.States?.Count > 0)
                    {
                        // Without a negation flag, unlike the second block, the posting's state
                        // must be in States.
                        criteria22.Add(new Criterion(new Path(STATE_POST.sipState), registrationsData.States, CriterionOperator.In));
                    }
                }
                else
                {
                    // Inline counterpart: EXISTS a qualifying registration for patientID with the
                    // same state ID as the posting.
                    CriterionExists criterionExists6 = new CriterionExists
                    {
                        EntityName = "AKUZ.REGISTRATION"
                    };
                    Criteria criteria23 = new Criteria();
                    criteria23.Add(new Criterion(new Path(REGISTRATION.sipState, STATE.siaStateID), new Path(STATE_POST.sipState, STATE.siaStateID) { OwnerQueryLevel = 1 }));
                    criteria23.Add(new Criterion(new Path(REGISTRATION.sichStatus), new ChoiceOperand(1, "AKUZ.REGISTRATION", "Status")));
                    criteria23.Add(new Criterion(new Path(REGISTRATION.sipPatient, PATIENT.siaPatientID), new ConstOperand(patientID)));
                    QueryValue queryValue3 = new QueryValue
                    {
                        Top = 1,
                        EntityName = "AKUZ.REGISTRATION",
                        Value = new Path(REGISTRATION.siaRegistrationID)
                    };
                    queryValue3.AddLexemToOrderBy(new Path(REGISTRATION.siaRegistrationDate), true);
                    Criteria criteria24 = new Criteria();
                    criteria24.Add(new Criterion(new Path(REGISTRATION.sipPatient), new Path(REGISTRATION.sipPatient) { OwnerQueryLevel = 1 }));
                    Criteria criteria25 = new Criteria(ConditionType.And);
                    criteria25.Add(new Criterion(new Path(REGISTRATION.silRegistrationCancel), new BaseObjectOperand("AKUZ.REGISTRATION_CANCEL", null, null)));
                    criteria25.Add(new Criterion(new Path(REGISTRATION.silRegistrationCancel, REGISTRATION_CANCEL.sichStatus), new ChoiceOperand(2, "AKUZ.REGISTRATION_CANCEL", "Status"), true));
                    criteria24.Add(criteria25);
                    criteria24.Add(new Criterion(new Path(REGISTRATION.sichAttachmentStatus), new ChoiceOperand(0, "AKUZ.REGISTRATION", "AttachmentStatus"), CriterionOperator.Equal));
                    criteria24.Add(new Criterion(new Path(REGISTRATION.sichProfile), new Path(REGISTRATION.sichProfile) { OwnerQueryLevel = 1 }));
                    queryValue3.Condition = criteria24;
                    criteria23.Add(new Criterion(new Path(REGISTRATION.siaRegistrationID), queryValue3));
                    criterionExists6.Condition = criteria23;
                    criteria22.Add(criterionExists6);
                }
                criterionExists5.Condition = criteria22;
                criteria21.Add(criterionExists5);
                mathOperator = new MathOperator
                {
                    Sign = "&",
                    Operand1 = new Path(wsiPath, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sichPermission),
                    Operand2 = new ChoiceOperand(32, "AKUZ.RESOURCE", "Permission")
                };
                // Without the trailing true this is the set-bit case, the opposite of the second
                // block's test.
                criteria21.Add(new Criterion(mathOperator, new ChoiceOperand(32, "AKUZ.RESOURCE", "Permission")));
                // Appended last, so the top-level Or lists criteria1, then the second block, then
                // this one.
                criteria.Add(criteria21);
            }
            // The top-level Criteria was created with ConditionType.Or. Up to three blocks are
            // added to it, after criteria1, depending on the guards above.
            return criteria;
        }

    }
}
