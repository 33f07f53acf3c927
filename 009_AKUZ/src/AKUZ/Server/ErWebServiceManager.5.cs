/*
 * Builds and runs schedule queries for web service requests using the PriteTra expression API.
 * GetResourceInfoRefferal3N finds or creates a Fer3N session. It turns the request's organization
 * OIDs, posts or specialty service and date range, plus the session patient's sex, age and
 * registrations, into criteria on AKUZ.WORK_SCHEDULE_ITEM. It returns the matching slots with
 * doctor, room and branch columns. GetPostTypes separately queries post types that have a
 * dentist-service schedule slot in one branch and date range. Both methods build a permission mask
 * from entryPlace and SessionTimeout, and the resource must have every bit of that mask set.
 */
using System;
using PriteTra.Common;
using AKUZ.Entities;
using VCLib.Common;

namespace AKUZ.Server
{
    internal partial class ErWebServiceManager: HolderBase
    {
        #region Methods

        #region Private

        /// <summary>
        /// Returns the post types that have at least one qualifying schedule item. The only return
        /// attribute added is the identifier from the record linked through sipEhrRusUk23amlfl7.
        /// </summary>
        private PriteTra.Common.QueryResult GetPostTypes(DateTime dateBegin, DateTime dateEnd, Guid lpuID, string code, int entryPlace)
        {
            var c = new PriteTra.Expression.Criteria();

            // The outer condition on the POST_TYPE row itself: its sipEhrRusUk23amlfl7 link is
            // compared against an EHR.EHR_RUS_UK23AMLFL7 object operand, with the extra flag set.
            c.Add(new PriteTra.Expression.Criterion(
                  new PriteTra.Expression.Path(POST_TYPE.sipEhrRusUk23amlfl7)
                , new PriteTra.Expression.BaseObjectOperand("EHR.EHR_RUS_UK23AMLFL7", null, null)
                , true
                ));

            // An exists-subquery over schedule items; it is tied to the outer POST_TYPE row by the
            // first criterion of c2.
            var ce = new PriteTra.Expression.CriterionExists();

            ce.EntityName = "AKUZ.WORK_SCHEDULE_ITEM";

            {
                var c2 = new PriteTra.Expression.Criteria();

                // OwnerQueryLevel = 1 makes the right-hand path refer to the outer query's
                // POST_TYPE, which correlates each schedule item with the post type being tested.
                c2.Add(new PriteTra.Expression.Criterion(
                        new PriteTra.Expression.Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipPostType, POST_TYPE.siaPostTypeID)
                       , new PriteTra.Expression.Path(POST_TYPE.siaPostTypeID) { OwnerQueryLevel = 1 }
                        ));

                // Only schedule items whose resource division belongs to the branch lpuID are
                // counted.
                c2.Add(new PriteTra.Expression.Criterion(
                        new PriteTra.Expression.Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch)
                       , new PriteTra.Expression.ConstOperand(lpuID)
                        ));

                // With entryPlace 9 the base mask is 0x1000; otherwise the value of SessionTimeout
                // is used as the mask. Bit 0x2000 is then always added, so entryPlace 9 gives
                // 0x3000.
                int perm = (entryPlace == 9) ? 0x1000 : SessionTimeout;

                perm |= 0x2000;

                // Permission AND mask must equal the mask, so every bit of perm has to be set.
                // With perm 0x3000, a resource with only 0x1000 set fails.
                c2.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.MathOperator { Sign = "&", Operand1 = new PriteTra.Expression.Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sichPermission), Operand2 = new PriteTra.Expression.ChoiceOperand(perm, "AKUZ.RESOURCE", "Permission") }, 
                    new PriteTra.Expression.ChoiceOperand(perm,
                    "AKUZ.RESOURCE",
                    "Permission"
                    )));

                // The Between uses both bounds exactly as passed; nothing clamps dateBegin here.
                c2.Add(new PriteTra.Expression.Criterion(
                        new PriteTra.Expression.Path(WORK_SCHEDULE_ITEM.siaWorkDate)
                       , new PriteTra.Expression.LexemList { new PriteTra.Expression.ConstOperand(dateBegin), new PriteTra.Expression.ConstOperand(dateEnd) }
                       , PriteTra.Expression.CriterionOperator.Between
                    ));

                // Same TimeBegin-against-null criterion with the extra flag that the main query
                // also applies.
                c2.Add(new PriteTra.Expression.Criterion(
                        new PriteTra.Expression.Path(WORK_SCHEDULE_ITEM.siaTimeBegin)
                       , new PriteTra.Expression.ConstOperand((PriteTra.Expression.ConstOperand)null)
                       , true
                   ));

                // A second nested condition: the slot's resource must have a child
                // RESOURCE_SERVICE that meets all of the c3 criteria.
                var cce = new PriteTra.Expression.CriterionChildExists();

                cce.Path = new PriteTra.Expression.Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sicResourceServices);

                cce.EntityName = "AKUZ.RESOURCE_SERVICE";

                var c3 = new PriteTra.Expression.Criteria();

                // The service permission must include bit 1, tested with the same AND-equals
                // pattern.
                c3.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.MathOperator { Sign = "&", Operand1 = new PriteTra.Expression.Path(RESOURCE_SERVICE.sichPermission), Operand2 = new PriteTra.Expression.ChoiceOperand(1, "AKUZ.RESOURCE_SERVICE", "Permission") }, 
                    new PriteTra.Expression.ChoiceOperand(1,
                    "AKUZ.RESOURCE_SERVICE",
                    "Permission"
                    )));

                // The linked medical service must be of the AKUZ.DENTIST_SERVICE object type,
                // compared by that type's description index.
                c3.Add(new PriteTra.Expression.Criterion(new
                PriteTra.Expression.Path(RESOURCE_SERVICE.sipMedicalService, BaseObject.SSObjectTypeID),
                new PriteTra.Expression.ConstOperand(BaseObject.GetObjectDescription("AKUZ.DENTIST_SERVICE").Index)));

                // The service code must equal the code argument exactly.
                c3.Add(new PriteTra.Expression.Criterion(new 
                PriteTra.Expression.Path(RESOURCE_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaCode), new PriteTra.Expression.ConstOperand(code)));

                cce.Condition = c3;

                c2.Add(cce);

                ce.Condition = c2;
            }

            // The exists-subquery is attached only after c2 is complete, so the outer query sees
            // the full nested condition.
            c.Add(ce);
            var q = new PriteTra.Expression.Query("AKUZ.POST_TYPE", c);
            q.ReturnAttributes.Add(new PriteTra.Expression.Path(POST_TYPE.sipEhrRusUk23amlfl7, EHR.Entities.EHR_RUS_UK23AMLFL7.siaIdEHR));
            return q.Run();
        }

        #endregion

        #region Internal

        /// <summary>
        /// Returns false with ec and em set when the session check fails or no slots are found. On
        /// the session failure result stays null; on no data it is the empty result. On success the
        /// request is stored in the session and ec and em are null.
        /// </summary>
        public bool GetResourceInfoRefferal3N(ws.telritec.fer3N.GetMOResourceInfoRequest request, out string ec, out string em,
                                         out QueryResult result, out SessionDataFer3N sd, int entryPlace)
        {
            result = null;

            // When Referral_Id is present, an existing session is required and none is created.
            // Without a referral, a missing session is created under the given Session_ID.
            if(!(String.IsNullOrEmpty(request.Referral_Id)))
            {
                if(!(TryGetSessionFer3N(request.Session_ID, out sd)))
                {
                    ec = "SESSION_TIMED_OUT";
                    em = "Истекло время ожидания сессии";

                    return false;
                }
            }
            else if(!(TryGetSessionFer3N(request.Session_ID, out sd)))
            {
                CreateSessionFer3N(request.Session_ID, out sd);
            }

            // Cleared after the session check and set again only once rows are found, so a call
            // that finds nothing leaves no earlier request in the session.
            sd.GetMOResourceInfoRequest = null;

            var c = new PriteTra.Expression.Criteria();

            // request.MO_OID_List

            if(request.MO_OID_List != null && request.MO_OID_List.Length != 0)
            {
                // OIDs are sorted into two lists. A string is tested against rxOIDMO first, so one
                // matching both patterns goes to clMO. Strings matching neither are dropped.
                var clMO = new PriteTra.Expression.LexemList();
                var clSPMO = new PriteTra.Expression.LexemList();

                foreach (var s in request.MO_OID_List)
                {
                    if(rxOIDMO.Match(s).Success)
                    {
                        clMO.Add(new PriteTra.Expression.ConstOperand(s));
                    }
                    else if(rxOIDSPMO.Match(s).Success)
                    {
                        clSPMO.Add(new PriteTra.Expression.ConstOperand(s));
                    }
                }

                // The branch-level list takes priority: if any SPMO OID matched, the MO OIDs are
                // ignored. If neither list has entries, no organization filter is applied.
                if(clSPMO.Count > 0)
                {
                    c.Add
                    (
                        new PriteTra.Expression.Criterion
                        (
                            new PriteTra.Expression.Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR.Entities.EHR_RUS_BR9AP1S2QB.siaCodeEHR),
                            clSPMO,
                            PriteTra.Expression.CriterionOperator.EqualToAny
                        )
                    );
                }
                else if(clMO.Count > 0)
                {
                    // MO OIDs are matched against the oid of the LPU_MAIN record linked from the
                    // slot's branch.
                    c.Add
                    (
                        new PriteTra.Expression.Criterion
                        (
                            new PriteTra.Expression.Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.sipEhrRusMdr308, EHR.Entities.EHR_RUS_MDR308.siaoid),
                            clMO,
                            PriteTra.Expression.CriterionOperator.EqualToAny
                        )
                    );                    
                }
            }

            // Item holds either a list of posts or a specialty. Posts are used when present and
            // non-empty; otherwise the specialty branch is tried.
            var post_type = request.Item as ws.telritec.fer3N.Service_Posts;

            if (post_type != null && post_type.Post.Length > 0)
            {
                var dl = new PriteTra.Expression.LexemList(post_type.Post.Length);

                for(int j = 0; j < post_type.Post.Length; j++)
                {
                    // Int32.Parse throws on a non-numeric Post_Id, so one bad entry ends the call
                    // with an exception.
                    dl.Add(new PriteTra.Expression.ConstOperand(Int32.Parse(post_type.Post[j].Post_Id)));
                }

                   c.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipPostType, POST_TYPE.sipEhrRusUk23amlfl7, EHR.Entities.EHR_RUS_UK23AMLFL7.siaIdEHR), dl, PriteTra.Expression.CriterionOperator.EqualToAny));
            }
            else
            {
                // If Item is neither type, or an empty post list, no post or service filter is
                // added.
                var refType = request.Item as ws.telritec.fer3N.Service_Specialty;

                if (refType != null)
                {
                    var cce = new PriteTra.Expression.CriterionChildExists();

                    cce.Path = new PriteTra.Expression.Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sicResourceServices);

                    cce.EntityName = "AKUZ.RESOURCE_SERVICE";

                    var c2 = new PriteTra.Expression.Criteria();

                    c2.Add(new PriteTra.Expression.Criterion(
                                new PriteTra.Expression.MathOperator { Sign = "&", Operand1 = new PriteTra.Expression.Path(RESOURCE_SERVICE.sichPermission), Operand2 = new PriteTra.Expression.ChoiceOperand(1, "AKUZ.RESOURCE_SERVICE", "Permission") },
                                new PriteTra.Expression.ChoiceOperand(1,
                                        "AKUZ.RESOURCE_SERVICE", "Permission")));

                    // Only the first service in the list is used. When the list is missing or
                    // empty, the child condition checks only the permission bit.
                    if (refType.Services_Info?.Service?.Length > 0)
                    {
                        var svc = refType.Services_Info.Service[0];

                        // Inner_Id, when present, is matched against the internal medical service
                        // code. Otherwise Service_Id is matched against the linked EHR code.
                        if (svc?.Add_Info_Service?.Inner_Id != null)
                        {
                            c2.Add(new PriteTra.Expression.Criterion(
                                new PriteTra.Expression.Path(RESOURCE_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaCode),
                                new PriteTra.Expression.ConstOperand(svc.Add_Info_Service.Inner_Id)));
                        }
                        else
                        {
                            c2.Add(new PriteTra.Expression.Criterion(
                                new PriteTra.Expression.Path(RESOURCE_SERVICE.sipMedicalService, MEDICAL_SERVICE.sipEhrRus5p7qt9v2nb, EHR.Entities.EHR_RUS_5P7QT9V2NB.siaCodeEHR),
                                new PriteTra.Expression.ConstOperand(svc.Service_Id)));
                        }
                    }

                    cce.Condition = c2;

                    c.Add(cce);
                }
            }

            var dtmStart = request.Start_Date_Range;

            // Start dates in the past are raised to today's local date. For example, a start two
            // days back becomes today, and a later start is kept.
            var dtmPrev = AKUZ.Entities.LocalConfiguration.GetDateTime().Date;

            if(dtmStart < dtmPrev)
            {
                dtmStart = dtmPrev;
            }

            // Only slots with at least one free ticket are returned.
            c.Add
            (
                new PriteTra.Expression.Criterion
                (
                    new PriteTra.Expression.Path(WORK_SCHEDULE_ITEM.siaFreeTicketCount),
                    new PriteTra.Expression.ConstOperand(0),
                    PriteTra.Expression.CriterionOperator.Greater
                )
            );

            // With entryPlace 9 the mask is 0x1000 + 0x80 = 0x1080; otherwise it is SessionTimeout
            // with bit 0x80 added. The bits do not overlap, so + acts like OR.
            var nRes = entryPlace == 9 ? (0x1000 + 0x80) : (SessionTimeout | 0x80);

            // The resource permission must contain every bit of nRes, by the same AND-equals test
            // as in GetPostTypes.
            c.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.MathOperator { Sign = "&", Operand1 = new PriteTra.Expression.Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sichPermission), Operand2 = new PriteTra.Expression.ConstOperand(nRes) }, new PriteTra.Expression.ConstOperand(nRes)));

            // The window runs from the clamped start to End_Date_Range as given.
            c.Add
            (
                new PriteTra.Expression.Criterion
                (
                    new PriteTra.Expression.Path(WORK_SCHEDULE_ITEM.siaWorkDate),
                    new PriteTra.Expression.LexemList
                    {
                        new PriteTra.Expression.ConstOperand(dtmStart),
                        new PriteTra.Expression.ConstOperand(request.End_Date_Range)
                    },
                    PriteTra.Expression.CriterionOperator.Between
                )
            );

            c.Add
            (
                new PriteTra.Expression.Criterion
                (
                    new PriteTra.Expression.Path(WORK_SCHEDULE_ITEM.siaTimeBegin),
                    new PriteTra.Expression.ConstOperand((PriteTra.Expression.ConstOperand)null),
                    true
                )
            );

            // Applied only when the patient's sex code is 1. It compares the resource speciality
            // code with SPECIALITY.FemaileSpecs and sets the extra flag.
            if(sd.Patient?.Sex?.Code?.Value == 1)
            {
                c.Add
                (
                    new PriteTra.Expression.Criterion
                    (
                        new PriteTra.Expression.Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipSpeciality, SPECIALITY.siaCode),
                        SPECIALITY.FemaileSpecs,
                        PriteTra.Expression.CriterionOperator.EqualToAny,
                        true
                    )
                );
            }

            // Age is measured at the clamped start date, not at today. A patient whose 18th
            // birthday falls after dtmStart counts as under 18 and is matched against
            // LpuType 3; others, including one who turns 18 on dtmStart, are matched against 1.
            if(sd.Patient != null && !(sd.Patient.Birthday.IsNull))
            {
                c.Add
                    (
                        new PriteTra.Expression.Criterion
                        (
                            new PriteTra.Expression.Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sichLpuType),
                            new PriteTra.Expression.ConstOperand(sd.Patient.Birthday.Value.AddYears(18) <= dtmStart ? 1 : 3),
                            true)
                        );
            }

            // Registrations are loaded once per session and cached in sd, so later calls reuse
            // them.
            if(sd.Registrations == null)
            {
                sd.Registrations = GetRegistrations(sd.Patient.PatientID.Value);
            }

            // The extra schedule criteria for the patient are built from the end date's date part
            // and the patient's registrations, then attached to the main criteria.
            var wsic = GetWSICriteria(sd.Patient.PatientID.Value, request.End_Date_Range.Date, PriteTra.Expression.Step.CurrentObject, sd.Registrations);

            c.Add(wsic);

            var q = new PriteTra.Expression.Query("AKUZ.WORK_SCHEDULE_ITEM", c);

            // StepAs("AKUZ.POST") treats the resource as a post to reach the worker's name and
            // SNILS columns. The room columns use StepAs("AKUZ.ROOM") the same way.
            q.ReturnAttributes.Add(new PriteTra.Expression.Path(
                WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, new PriteTra.Expression.StepAs("AKUZ.POST"), POST.sipWorker, AKUZ.Entities.WORKER.siaLastName));

            q.ReturnAttributes.Add(new PriteTra.Expression.Path(
                WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, new PriteTra.Expression.StepAs("AKUZ.POST"), POST.sipWorker, AKUZ.Entities.WORKER.siaFirstName));

            q.ReturnAttributes.Add(new PriteTra.Expression.Path(
                WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, new PriteTra.Expression.StepAs("AKUZ.POST"), POST.sipWorker, AKUZ.Entities.WORKER.siaFatherName));

            q.ReturnAttributes.Add(new PriteTra.Expression.Path(
                WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, new PriteTra.Expression.StepAs("AKUZ.POST"), POST.sipWorker, AKUZ.Entities.WORKER.siaSnils));

            q.ReturnAttributes.Add(new PriteTra.Expression.Path(
                WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, new PriteTra.Expression.StepAs("AKUZ.POST"), RESOURCE.sipPostType, POST_TYPE.sipEhrRusUk23amlfl7, EHR.Entities.EHR_RUS_UK23AMLFL7.siaIdEHR));

            q.ReturnAttributes.Add(new PriteTra.Expression.Path(
                WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, new PriteTra.Expression.StepAs("AKUZ.ROOM"), ROOM.siaName));

            q.ReturnAttributes.Add(new PriteTra.Expression.Path(
                WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, new PriteTra.Expression.StepAs("AKUZ.ROOM"), ROOM.siaCode));

            q.ReturnAttributes.Add(new PriteTra.Expression.Path(
                WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, new PriteTra.Expression.StepAs("AKUZ.ROOM"), ROOM.sipEhrRusEp3fvd4dul, EHR.Entities.EHR_RUS_EP3FVD4DUL.siaCodeEHR));

            q.ReturnAttributes.Add(new PriteTra.Expression.Path(
                WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.siaProfile));

            // Slot date and available ticket time follow the doctor and room columns, then the
            // branch and organization columns.
            q.ReturnAttributes.Add(new PriteTra.Expression.Path(WORK_SCHEDULE_ITEM.siaWorkDate));

            q.ReturnAttributes.Add(new PriteTra.Expression.Path(
                WORK_SCHEDULE_ITEM.sipAvailableTicket, TICKET.siaTicketTime));

            q.ReturnAttributes.Add(new PriteTra.Expression.Path(
                WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaName));

            q.ReturnAttributes.Add(new PriteTra.Expression.Path(
                WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.silAddress, ADDRESS.siaAddressFederalService));

            q.ReturnAttributes.Add(new PriteTra.Expression.Path(
                WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaRegistryPhones));

            q.ReturnAttributes.Add(new PriteTra.Expression.Path(
                WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR.Entities.EHR_RUS_BR9AP1S2QB.siamo_oid));

            q.ReturnAttributes.Add(new PriteTra.Expression.Path(
                WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR.Entities.EHR_RUS_BR9AP1S2QB.siaCodeEHR));

            q.ReturnAttributes.Add(new PriteTra.Expression.Path(
                WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR.Entities.EHR_RUS_BR9AP1S2QB.siaNameEHR));

            q.ReturnAttributes.Add(new PriteTra.Expression.Path(
                WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.sipEhrRusMdr308, EHR.Entities.EHR_RUS_MDR308.sianameShort));

            q.ReturnAttributes.Add(new PriteTra.Expression.Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sichBranchSettings));

            q.ReturnAttributes.Add(new PriteTra.Expression.Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sichLpuType));

            q.ReturnAttributes.Add(new PriteTra.Expression.Path(WORK_SCHEDULE_ITEM.siaFreeTicketCount));

            // Runs the query once, with every criterion added above combined in c.
            result = q.Run();

            // An empty result is a failure. The session keeps a null request, and the empty result
            // is still returned to the caller.
            if(result.Count == 0)
            {
                ec = "NO_DATA_FOUND";
                em = "По запросу данных не найдено";

                return false;
            }

            // Stored only on success, so the session keeps the request that produced the returned
            // rows.
            sd.GetMOResourceInfoRequest = request;

            ec = null;
            em = null;

            return true;
        }
        #endregion

        #endregion
    }
}
