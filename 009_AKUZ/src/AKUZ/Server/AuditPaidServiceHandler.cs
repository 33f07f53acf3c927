/*
 * Builds the data for a paid-service audit report. It collects paid service events of the local
 * LPU within a date range, groups them by worker, speciality or medical service, and sums cost and
 * count per day. Prepare calls CreateOutPutObjectNew, which pages through the event query and
 * feeds each page to DataObjectCreaterNew. It then attaches each group's work schedule items to
 * matching days and folds them into one begin time, end time and average moment per day.
 * CreateOutPutObject and DataObjectCreater form a second pipeline that merges schedule days into a
 * group when its key is first seen; all parameters come from the Process.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PriteTra.Common;
using AKUZ.Entities;
using VCLib.Common;
using PriteTra.Expression;

namespace AKUZ.Server
{
    /// <summary>
    /// Handler with no fields of its own, so every call works only from the Process parameters it
    /// is given and the local LPU configuration.
    /// </summary>
    class AuditPaidServiceHandler : BaseHandler
    {
        /// <summary>
        /// Keeps every key registered by the base handler and appends the audit process key with a
        /// null second argument, so base registrations stay in place.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> pk = base.GetProcessKeys();
            pk.Add(new ProcessKey("AuditPaidServiceProcess", null));
            return pk;
        }

        /// <summary>
        /// Acts only when the process name equals the key registered in GetProcessKeys; any other
        /// process leaves processOutput untouched.
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            if (process.Name == "AuditPaidServiceProcess")
            {
                // The result is a SortedDictionary, so groups come out ordered by key under the
                // default string comparer; it is stored under "objectsList" for whoever reads the
                // output.
                SortedDictionary<string, List<PaidServiceAuditElement>> objectsList = CreateOutPutObjectNew(process);
                processOutput["objectsList"] = objectsList;
            }
        }

        /// <summary>
        /// Runs the same paged event query as CreateOutPutObjectNew but hands each page to
        /// DataObjectCreater, which queries work schedules the first time a group key appears
        /// instead of in a separate pass afterwards.
        /// </summary>
        SortedDictionary<string, List<PaidServiceAuditElement>> CreateOutPutObject(Process process)
        {

            // firstColumnType picks the grouping key: 0 is the worker FIO, 1 the speciality
            // display name, 2 the medical service display name; the unboxing cast throws if the
            // parameter is missing or not an int.
            int firstColumnType = (int)process.GetParameterValue("firstColumnType");
            SortedDictionary<string, List<PaidServiceAuditElement>> objectsList = new
                SortedDictionary<string, List<PaidServiceAuditElement>>();
            SortedDictionary<string, List<PaidServiceAuditElement>> objectsWorkTimeList = new
                SortedDictionary<string, List<PaidServiceAuditElement>>();
            // queryIter counts fetched pages and drives the offset; goNext ends the do-while,
            // though each exit path also uses break.
            int queryIter = 0; bool goNext = true;
            DateTime startDate = (DateTime)process.GetParameterValue("startDate");
            DateTime endDate = (DateTime)process.GetParameterValue("endDate");
            // Each pass builds a fresh Query with the same criteria and changes only Offset, so
            // every page is drawn from the same filter.
            do
            {
                Query qServiceEvent = new Query("AKUZ.EVENT_SERVICE");

                // Restricts events to the LPU of the local configuration by walking event,
                // ambulance card and card LPU.
                Criteria cReqServiceEvent = new Criteria();
                cReqServiceEvent.Add(
                        new Criterion(new Path(EVENT_SERVICE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard,
                            AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaLpuID), new ConstOperand(AKUZ.Entities.LocalConfiguration.LpuMain.LpuID.Value))
                    );
                // An event qualifies through either branch of this Or group: its own service
                // result dated in range, or a type-2 service relationship whose medical record is
                // dated in range.
                Criteria cOuterOfCond = new Criteria(ConditionType.Or);

                // Half-open range, startDate inclusive and endDate exclusive: with endDate at
                // midnight of 1 March, a result at 00:00 on 1 March is already outside.
                Criteria cOfServiceEvent = new Criteria();
                cOfServiceEvent.Add(
                        new Criterion(new Path(
                               EVENT_SERVICE.silEventServiceResult, EVENT_SERVICE_RESULT.siaDate),
                               new ConstOperand(startDate), CriterionOperator.GreaterOrEqual));
                cOfServiceEvent.Add(
                    new Criterion(new Path(
                           EVENT_SERVICE.silEventServiceResult, EVENT_SERVICE_RESULT.siaDate),
                           new ConstOperand(endDate), CriterionOperator.Less));

                // Tests the event's relationship collection against cChildOfEntitysR, which is
                // attached only after the speciality and post filters have been added to it.
                CriterionChildExists cRelationShipsOfServEvent = new
                    CriterionChildExists();
                cRelationShipsOfServEvent.Path = new Path(
                    EVENT_SERVICE.sicServiceRelationShips);
                cRelationShipsOfServEvent.EntityName = "AKUZ.SERVICE_RELATION_SHIPS";
                // Child condition starts with relationship type choice 2 and the record date range
                // below; the optional speciality and post filters join this same object later.
                Criteria cChildOfEntitysR = new Criteria();
                cChildOfEntitysR.Add(
                    new Criterion(new Path(
                        SERVICE_RELATION_SHIPS.sichRelationshipType),
                        new ChoiceOperand(2, "AKUZ.SERVICE_RELATION_SHIPS", "RelationshipType")));

                // Same half-open range as the result branch, applied to the related medical
                // record's date instead of the result date.
                Criteria cMedRecordInRelationShips = new Criteria();
                cMedRecordInRelationShips.Add(new Criterion(new Path(SERVICE_RELATION_SHIPS.sipMedicalRecord,
                    MEDICAL_RECORD.siaRecordDate), new ConstOperand(startDate), CriterionOperator.GreaterOrEqual));
                cMedRecordInRelationShips.Add(new Criterion(new Path(SERVICE_RELATION_SHIPS.sipMedicalRecord,
                    MEDICAL_RECORD.siaRecordDate), new ConstOperand(endDate), CriterionOperator.Less));
                cChildOfEntitysR.Add(cMedRecordInRelationShips);

                // Speciality and post filters are pushed into both Or branches, so an event
                // matching by relationship must have them on the medical record's post rather than
                // on the result. A value that is not a Guid becomes null through the as-cast and
                // adds no filter.
                Guid? Speciality = process.GetParameterValue("speciality") as Guid?;
                if (Speciality.HasValue)
                {
                    cOfServiceEvent.Add(
                        new Criterion(new Path(
                            EVENT_SERVICE.silEventServiceResult, EVENT_SERVICE_RESULT.sipPost,
                            RESOURCE.sipSpeciality, SPECIALITY.siaSpecialityID), new ConstOperand(Speciality.Value))
                        );
                    cChildOfEntitysR.Add(
                        new Criterion(new Path(
                            SERVICE_RELATION_SHIPS.sipMedicalRecord, MEDICAL_RECORD.sipPost,
                            RESOURCE.sipSpeciality, SPECIALITY.siaSpecialityID), new ConstOperand(Speciality.Value))
                        );
                }
                // post is kept as object and compared with the resource ID as given; any non-null
                // value enables the filter in both branches.
                object postGuid = process.GetParameterValue("post");
                if (postGuid != null)
                {
                    cOfServiceEvent.Add(
                        new Criterion(new Path(
                            EVENT_SERVICE.silEventServiceResult, EVENT_SERVICE_RESULT.sipPost,
                            RESOURCE.siaResourceID), new ConstOperand(postGuid))
                        );
                    cChildOfEntitysR.Add(
                        new Criterion(new Path(
                            SERVICE_RELATION_SHIPS.sipMedicalRecord, MEDICAL_RECORD.sipPost,
                            RESOURCE.siaResourceID), new ConstOperand(postGuid))
                        );
                }
                // The service filter goes into the top-level criteria next to the LPU filter, so
                // it applies whichever Or branch matched; it is wrapped in a single-member Or
                // group.
                Guid? Service = process.GetParameterValue("service") as Guid?;
                if (Service.HasValue)
                {
                    Criteria cOfAditionalCond = new Criteria(ConditionType.Or);
                    cOfAditionalCond.Add(new Criterion(new Path(
                            EVENT_SERVICE.sipMedicalService,
                            MEDICAL_SERVICE.siaMedicalServiceID), new ConstOperand(Service.Value)));
                    cReqServiceEvent.Add(cOfAditionalCond);
                }
                // Unboxed without a null check, so the parameter has to be supplied as a bool on
                // every call.
                bool onlyAlreadyExecuted = (bool)process.GetParameterValue("onlyAlreadyExecuted");
                if (onlyAlreadyExecuted)
                {
                    cReqServiceEvent.Add(new Criterion(new Path(
                            EVENT_SERVICE.siaIsExecutedService), new ConstOperand(true)));
                }
                // The child condition is attached only now, after all filters were added to it,
                // and the Or group joins the top-level criteria last.
                cRelationShipsOfServEvent.Condition = cChildOfEntitysR;
                cOuterOfCond.Add(cOfServiceEvent);
                cOuterOfCond.Add(cRelationShipsOfServEvent);
                cReqServiceEvent.Add(cOuterOfCond);
                qServiceEvent.Condition = cReqServiceEvent;
                // These return attributes cover every path the grouping code reads later: service
                // name, result date and post, payment cost and count, creation time, and worker
                // and speciality through both the result post and the relationship's medical
                // record.
                qServiceEvent.ReturnAttributes.Add(
                    new Path(EVENT_SERVICE.sipMedicalService, BaseObject.SSDisplayName));
                qServiceEvent.ReturnAttributes.Add(
                    new Path(EVENT_SERVICE.silEventServiceResult, EVENT_SERVICE_RESULT.siaDate));
                qServiceEvent.ReturnAttributes.Add(
                    new Path(EVENT_SERVICE.sipServicePayment, PAYMENT_BASE.siaCost));
                qServiceEvent.ReturnAttributes.Add(
                    new Path(EVENT_SERVICE.sipServicePayment, PAYMENT_BASE.siaCount));
                qServiceEvent.ReturnAttributes.Add(
                    new Path(EVENT_SERVICE.silEventServiceResult, EVENT_SERVICE_RESULT.sipPost,
                        BaseObject.SSDisplayName));
                qServiceEvent.ReturnAttributes.Add(
                    new Path(EVENT_SERVICE.siaCreationDateTime));
                qServiceEvent.ReturnAttributes.Add(
                    new Path(EVENT_SERVICE.silEventServiceResult, EVENT_SERVICE_RESULT.sipPost,
                        RESOURCE.sipSpeciality, BaseObject.SSDisplayName));
                qServiceEvent.ReturnAttributes.Add(
                    new Path(EVENT_SERVICE.silEventServiceResult, EVENT_SERVICE_RESULT.sipPost,
                        POST.sipWorker, WORKER.siaFIO));
                qServiceEvent.ReturnAttributes.Add(
                    new Path(
                        EVENT_SERVICE.sicServiceRelationShips, SERVICE_RELATION_SHIPS.sipMedicalRecord,
                        MEDICAL_RECORD.siaRecordDate));
                qServiceEvent.ReturnAttributes.Add(
                    new Path(EVENT_SERVICE.sicServiceRelationShips, SERVICE_RELATION_SHIPS.sipMedicalRecord,
                        MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaFIO));
                qServiceEvent.ReturnAttributes.Add(
                    new Path(EVENT_SERVICE.sicServiceRelationShips, SERVICE_RELATION_SHIPS.sipMedicalRecord,
                        MEDICAL_RECORD.sipPost, RESOURCE.sipSpeciality, BaseObject.SSDisplayName));
                // Pages of 1000 rows: Offset is 0, 1000 and 2000 for iterations 0, 1 and 2.
                qServiceEvent.TempTableMode = true;
                qServiceEvent.Top = 1000;
                qServiceEvent.Offset = 1000 * queryIter;
                QueryResult qr = qServiceEvent.Run();
                // Sorting by creation time orders rows only within the current page; it does not
                // reorder rows across pages.
                qr.Sort(new LexemList(EVENT_SERVICE.siaCreationDateTime));
                if (qr.Count > 0)
                {
                    DataObjectCreater(process, qr, firstColumnType, objectsList, objectsWorkTimeList);
                    queryIter++;
                    // A short page ends the loop: with 2500 matching events the pages hold 1000,
                    // 1000 and 500 rows and the third stops it; with exactly 2000 the third
                    // request comes back empty and the else branch stops it.
                    if (qr.Count < qServiceEvent.Top)
                    {
                        goNext = false;
                        break;
                    }
                }
                else
                {
                    goNext = false;
                    break;
                }
            } while (goNext);
            return objectsList;
        }

        /// <summary>
        /// Builder used by Prepare, in three phases: page through events and aggregate cost per
        /// group and day, attach each group's schedule items as periods on matching days (creating
        /// zero-cost days where needed), then reduce each day's periods to single begin, end and
        /// moment values.
        /// </summary>
        SortedDictionary<string, List<PaidServiceAuditElement>> CreateOutPutObjectNew(Process process)
        {

            int firstColumnType = (int)process.GetParameterValue("firstColumnType");
            SortedDictionary<string, List<PaidServiceAuditElement>> objectsList = new
                SortedDictionary<string, List<PaidServiceAuditElement>>();
            int queryIter = 0; bool goNext = true;
            DateTime startDate = (DateTime)process.GetParameterValue("startDate");
            DateTime endDate = (DateTime)process.GetParameterValue("endDate");
            do
            {
                Query qServiceEvent = new Query("AKUZ.EVENT_SERVICE");

                Criteria cReqServiceEvent = new Criteria();
                cReqServiceEvent.Add(
                        new Criterion(new Path(EVENT_SERVICE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard,
                            AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaLpuID), new ConstOperand(AKUZ.Entities.LocalConfiguration.LpuMain.LpuID.Value))
                    );
                // The event criteria built here mirror CreateOutPutObject line for line; a change
                // to the event filters has to be made in both methods for the two pipelines to
                // select the same events.
                Criteria cOuterOfCond = new Criteria(ConditionType.Or);

                Criteria cOfServiceEvent = new Criteria();
                cOfServiceEvent.Add(
                        new Criterion(new Path(
                               EVENT_SERVICE.silEventServiceResult, EVENT_SERVICE_RESULT.siaDate),
                               new ConstOperand(startDate), CriterionOperator.GreaterOrEqual));
                cOfServiceEvent.Add(
                    new Criterion(new Path(
                           EVENT_SERVICE.silEventServiceResult, EVENT_SERVICE_RESULT.siaDate),
                           new ConstOperand(endDate), CriterionOperator.Less));

                CriterionChildExists cRelationShipsOfServEvent = new
                    CriterionChildExists();
                cRelationShipsOfServEvent.Path = new Path(
                    EVENT_SERVICE.sicServiceRelationShips);
                cRelationShipsOfServEvent.EntityName = "AKUZ.SERVICE_RELATION_SHIPS";
                Criteria cChildOfEntitysR = new Criteria();
                cChildOfEntitysR.Add(
                    new Criterion(new Path(
                        SERVICE_RELATION_SHIPS.sichRelationshipType),
                        new ChoiceOperand(2, "AKUZ.SERVICE_RELATION_SHIPS", "RelationshipType")));

                Criteria cMedRecordInRelationShips = new Criteria();
                cMedRecordInRelationShips.Add(new Criterion(new Path(SERVICE_RELATION_SHIPS.sipMedicalRecord,
                    MEDICAL_RECORD.siaRecordDate), new ConstOperand(startDate), CriterionOperator.GreaterOrEqual));
                cMedRecordInRelationShips.Add(new Criterion(new Path(SERVICE_RELATION_SHIPS.sipMedicalRecord,
                    MEDICAL_RECORD.siaRecordDate), new ConstOperand(endDate), CriterionOperator.Less));
                cChildOfEntitysR.Add(cMedRecordInRelationShips);

                Guid? Speciality = process.GetParameterValue("speciality") as Guid?;
                if (Speciality.HasValue)
                {
                    cOfServiceEvent.Add(
                        new Criterion(new Path(
                            EVENT_SERVICE.silEventServiceResult, EVENT_SERVICE_RESULT.sipPost,
                            RESOURCE.sipSpeciality, SPECIALITY.siaSpecialityID), new ConstOperand(Speciality.Value))
                        );
                    cChildOfEntitysR.Add(
                        new Criterion(new Path(
                            SERVICE_RELATION_SHIPS.sipMedicalRecord, MEDICAL_RECORD.sipPost,
                            RESOURCE.sipSpeciality, SPECIALITY.siaSpecialityID), new ConstOperand(Speciality.Value))
                        );
                }
                object postGuid = process.GetParameterValue("post");
                if (postGuid != null)
                {
                    cOfServiceEvent.Add(
                        new Criterion(new Path(
                            EVENT_SERVICE.silEventServiceResult, EVENT_SERVICE_RESULT.sipPost,
                            RESOURCE.siaResourceID), new ConstOperand(postGuid))
                        );
                    cChildOfEntitysR.Add(
                        new Criterion(new Path(
                            SERVICE_RELATION_SHIPS.sipMedicalRecord, MEDICAL_RECORD.sipPost,
                            RESOURCE.siaResourceID), new ConstOperand(postGuid))
                        );
                }
                Guid? Service = process.GetParameterValue("service") as Guid?;
                if (Service.HasValue)
                {
                    Criteria cOfAditionalCond = new Criteria(ConditionType.Or);
                    cOfAditionalCond.Add(new Criterion(new Path(
                            EVENT_SERVICE.sipMedicalService,
                            MEDICAL_SERVICE.siaMedicalServiceID), new ConstOperand(Service.Value)));
                    cReqServiceEvent.Add(cOfAditionalCond);
                }
                bool onlyAlreadyExecuted = (bool)process.GetParameterValue("onlyAlreadyExecuted");
                if (onlyAlreadyExecuted)
                {
                    cReqServiceEvent.Add(new Criterion(new Path(
                            EVENT_SERVICE.siaIsExecutedService), new ConstOperand(true)));
                }
                cRelationShipsOfServEvent.Condition = cChildOfEntitysR;
                cOuterOfCond.Add(cOfServiceEvent);
                cOuterOfCond.Add(cRelationShipsOfServEvent);
                cReqServiceEvent.Add(cOuterOfCond);
                qServiceEvent.Condition = cReqServiceEvent;
                qServiceEvent.ReturnAttributes.Add(
                    new Path(EVENT_SERVICE.sipMedicalService, BaseObject.SSDisplayName));
                qServiceEvent.ReturnAttributes.Add(
                    new Path(EVENT_SERVICE.silEventServiceResult, EVENT_SERVICE_RESULT.siaDate));
                qServiceEvent.ReturnAttributes.Add(
                    new Path(EVENT_SERVICE.sipServicePayment, PAYMENT_BASE.siaCost));
                qServiceEvent.ReturnAttributes.Add(
                    new Path(EVENT_SERVICE.sipServicePayment, PAYMENT_BASE.siaCount));
                qServiceEvent.ReturnAttributes.Add(
                    new Path(EVENT_SERVICE.silEventServiceResult, EVENT_SERVICE_RESULT.sipPost,
                        BaseObject.SSDisplayName));
                qServiceEvent.ReturnAttributes.Add(
                    new Path(EVENT_SERVICE.siaCreationDateTime));
                qServiceEvent.ReturnAttributes.Add(
                    new Path(EVENT_SERVICE.silEventServiceResult, EVENT_SERVICE_RESULT.sipPost,
                        RESOURCE.sipSpeciality, BaseObject.SSDisplayName));
                qServiceEvent.ReturnAttributes.Add(
                    new Path(EVENT_SERVICE.silEventServiceResult, EVENT_SERVICE_RESULT.sipPost,
                        POST.sipWorker, WORKER.siaFIO));
                qServiceEvent.ReturnAttributes.Add(
                    new Path(
                        EVENT_SERVICE.sicServiceRelationShips, SERVICE_RELATION_SHIPS.sipMedicalRecord,
                        MEDICAL_RECORD.siaRecordDate));
                qServiceEvent.ReturnAttributes.Add(
                    new Path(EVENT_SERVICE.sicServiceRelationShips, SERVICE_RELATION_SHIPS.sipMedicalRecord,
                        MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaFIO));
                qServiceEvent.ReturnAttributes.Add(
                    new Path(EVENT_SERVICE.sicServiceRelationShips, SERVICE_RELATION_SHIPS.sipMedicalRecord,
                        MEDICAL_RECORD.sipPost, RESOURCE.sipSpeciality, BaseObject.SSDisplayName));
                qServiceEvent.TempTableMode = true;
                qServiceEvent.Top = 1000;
                qServiceEvent.Offset = 1000 * queryIter;
                QueryResult qr = qServiceEvent.Run();
                qr.Sort(new LexemList(EVENT_SERVICE.siaCreationDateTime));
                if (qr.Count > 0)
                {
                    // Each page is folded into objectsList as it arrives, so per-day totals
                    // accumulate across pages; the schedule phase starts only after the last page.
                    DataObjectCreaterNew(process, qr, firstColumnType, objectsList);
                    queryIter++;
                    if (qr.Count < qServiceEvent.Top)
                    {
                        goNext = false;
                        break;
                    }
                }
                else
                {
                    goNext = false;
                    break;
                }
            } while (goNext);
            // One schedule query per group key, so the number of queries grows with the number of
            // distinct workers, specialities or services found. Adding elements to obj.Value here
            // changes only the list, not the dictionary being enumerated.
            foreach(var obj in objectsList)
            {
                Query qScheduleItems = new Query("AKUZ.WORK_SCHEDULE_ITEM");
                Criteria csc = new Criteria();
                // Schedule items are restricted to the local LPU through resource, division and
                // branch, and to the same half-open date range as the events.
                csc.Add(
                        new Criterion(new Path(
                            WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision,
                            DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaLpuID), new ConstOperand(AKUZ.Entities.LocalConfiguration.LpuMain.LpuID.Value))
                        );
                csc.Add(new Criterion(new Path(WORK_SCHEDULE_ITEM.siaWorkDate),
                    new ConstOperand(startDate), CriterionOperator.GreaterOrEqual));
                csc.Add(new Criterion(new Path(WORK_SCHEDULE_ITEM.siaWorkDate),
                    new ConstOperand(endDate), CriterionOperator.Less));
                // Matches the schedule resource against the group key using the same
                // firstColumnType; StepAs treats the resource as a POST before reading its worker
                // FIO or speciality name. Any other firstColumnType adds no key filter, so every
                // schedule item of the LPU in range is attached to that group.
                switch (firstColumnType)
                {
                    case 0: csc.Add(new Criterion(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource,
                        new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaFIO), new ConstOperand(obj.Key))); break;
                    case 1: csc.Add(new Criterion(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource,
                        new StepAs("AKUZ.POST"), RESOURCE.sipSpeciality, SPECIALITY.siaName), new ConstOperand(obj.Key)));
                        break;
                    // For service grouping, a resource qualifies when any of its resource services
                    // names a medical service whose name equals the key.
                    case 2:
                        {
                            CriterionChildExists criterionChild = new CriterionChildExists();
                            criterionChild.Path = new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sicResourceServices);
                            criterionChild.EntityName = "AKUZ.RESOURCE_SERVICE";
                            criterionChild.Condition = new Criterion(new Path(RESOURCE_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaName), new ConstOperand(obj.Key));
                            csc.Add(criterionChild);
                        }
                        break;
                }
                qScheduleItems.Condition = csc;
                // Only the work date, begin time, end time and moment of each schedule item are
                // read below.
                qScheduleItems.ReturnAttributes.Add(WORK_SCHEDULE_ITEM.siaWorkDate);
                qScheduleItems.ReturnAttributes.Add(WORK_SCHEDULE_ITEM.siaTimeBegin);
                qScheduleItems.ReturnAttributes.Add(WORK_SCHEDULE_ITEM.siaTimeEnd);
                qScheduleItems.ReturnAttributes.Add(WORK_SCHEDULE_ITEM.siaMoment);
                QueryResult qrSc = qScheduleItems.Run();
                // Sorting by work date means new days are appended to a group's list in date
                // order, after the days that came from events.
                qrSc.Sort(new LexemList(WORK_SCHEDULE_ITEM.siaWorkDate));
                foreach (WORK_SCHEDULE_ITEM workScheduleItem in qrSc)
                {
                    // Date lookup compares date parts only, so schedule items on a day with paid
                    // services join that day's element.
                    PaidServiceAuditElement element = GetElementByDate(obj.Value, workScheduleItem.WorkDate.Value.Date);
                    if (element != null)
                    {
                        // A period is recorded only if at least one of begin, end or moment is set
                        // on the item; fields left unset keep the WorkPeriod defaults.
                        bool setPeriod = false; PaidServiceAuditElement.WorkPeriod workPeriod = new
                            PaidServiceAuditElement.WorkPeriod();
                        if (!workScheduleItem.TimeBegin.IsNull)
                        {
                            workPeriod.BeginTime = workScheduleItem.TimeBegin.Value;
                            setPeriod = true;
                        }
                        if (!workScheduleItem.TimeEnd.IsNull)
                        {
                            workPeriod.EndTime = workScheduleItem.TimeEnd.Value;
                            setPeriod = true;
                        }
                        if (!workScheduleItem.Moment.IsNull)
                        {
                            workPeriod.Moment = workScheduleItem.Moment.Value;
                            setPeriod = true;
                        }
                        // Elements created from events may have no list yet, so one is created on
                        // the first schedule item for that day.
                        if (element.WorkPeriods == null)
                        {
                            element.WorkPeriods = new List<PaidServiceAuditElement.WorkPeriod>();
                        }
                        if (setPeriod)
                        {
                            element.WorkPeriods.Add(workPeriod);
                        }                        
                    }
                    else
                    {
                        // No paid service on this scheduled day: a zero-cost, zero-count element
                        // is added, so scheduled days without paid services also appear in the
                        // group.
                        element = new PaidServiceAuditElement();
                        element.Adate = workScheduleItem.WorkDate.Value.Date;
                        element.TotalCost = 0;
                        element.ServiceCount = 0;
                        bool setPeriod = false; PaidServiceAuditElement.WorkPeriod workPeriod = new
                            PaidServiceAuditElement.WorkPeriod();
                        if (!workScheduleItem.TimeBegin.IsNull)
                        {
                            workPeriod.BeginTime = workScheduleItem.TimeBegin.Value;
                            setPeriod = true;
                        }
                        if (!workScheduleItem.TimeEnd.IsNull)
                        {
                            workPeriod.EndTime = workScheduleItem.TimeEnd.Value;
                            setPeriod = true;
                        }
                        if (!workScheduleItem.Moment.IsNull)
                        {
                            workPeriod.Moment = workScheduleItem.Moment.Value;
                            setPeriod = true;
                        }
                        // Always given a list, even when this item set no period, so later items
                        // for the same day find it non-null.
                        element.WorkPeriods = new List<PaidServiceAuditElement.WorkPeriod>();
                        if (setPeriod)
                        {
                            element.WorkPeriods.Add(workPeriod);
                        }
                        // Appending to obj.Value lets a later schedule item on the same date find
                        // this element through GetElementByDate.
                        obj.Value.Add(element);
                    }
                }
            }
            // Third phase: each day's periods are folded into single values; elements whose period
            // list is null or empty keep their BeginTime, EndTime and Moment unchanged.
            foreach (var obj in objectsList)
            {
                foreach (PaidServiceAuditElement element in obj.Value)
                {
                    if (element.WorkPeriods != null && element.WorkPeriods.Count!=0)
                    {
                        // Sentinels that any real period replaces, so begin becomes the earliest
                        // period begin and end the latest period end: periods 08:00–12:00 and
                        // 13:00–17:00 give 08:00–17:00.
                        element.BeginTime = new DateTime(3000, 1, 1);
                        element.EndTime = new DateTime(1900, 1, 1);
                        int monetCount = 0;
                        foreach (PaidServiceAuditElement.WorkPeriod workPeriod in element.WorkPeriods)
                        {
                            if(workPeriod.BeginTime < element.BeginTime)
                            {
                                element.BeginTime = workPeriod.BeginTime;
                            }
                            if (workPeriod.EndTime > element.EndTime)
                            {
                                element.EndTime = workPeriod.EndTime;
                            }
                            // Moment becomes the integer mean over all periods, counting periods
                            // with moment 0: moments 15, 20 and 0 give 35 / 3 = 11. When the sum
                            // is zero, Moment is left as it was.
                            monetCount += workPeriod.Moment;
                        }
                        if(monetCount > 0)
                        {
                            element.Moment = monetCount / element.WorkPeriods.Count;
                        }
                    }
                }
            }
            return objectsList;
        }
        /// <summary>
        /// Folds one page of events into objectsList. Each event gets a group key from
        /// firstColumnType, a day from its result date or a type-2 relationship record date, and a
        /// cost of payment cost times count; events without a payment are skipped, and totals for
        /// the same group and day are added together.
        /// </summary>
        void DataObjectCreaterNew(Process process, QueryResult qr, int firstColumnType,
            SortedDictionary<string, List<PaidServiceAuditElement>> objectsList)
        {
            // Re-reads the range from the process; these are the same values the event query used.
            DateTime startDate = (DateTime)process.GetParameterValue("startDate");
            DateTime endDate = (DateTime)process.GetParameterValue("endDate");
            foreach (EVENT_SERVICE eventS in qr)
            {
                // Stays empty for an unknown firstColumnType, so all such events share the ""
                // group.
                string branch = string.Empty;
                switch (firstColumnType)
                {
                    case 0:
                        {
                            if (eventS.EventServiceResult != null)
                            {
                                branch = eventS.EventServiceResult.Post.Worker.FIO.Value;
                            }
                            else
                            {
                                // Without a service result, the key comes from the post of the
                                // first element returned by GetServiceRelationByType(2).
                                branch = eventS.GetServiceRelationByType(2)[0].Post.Worker.FIO.Value;
                            }
                        }
                        break;
                    case 1:
                        {
                            if (eventS.EventServiceResult != null)
                            {
                                branch = eventS.EventServiceResult.Post.Speciality.DisplayName;
                            }
                            else
                            {
                                branch = eventS.GetServiceRelationByType(2)[0].Post.Speciality.DisplayName;
                            }
                        }
                        break;
                    // Service grouping uses the event's own medical service whichever way the
                    // event matched the query.
                    case 2: branch = eventS.MedicalService.DisplayName; break;
                }

                // A new key is stored only once an event with a payment arrives; an unpaid event
                // with a new key adds nothing.
                if (!objectsList.TryGetValue(branch, out List<PaidServiceAuditElement> sat))
                {
                    sat = new List<PaidServiceAuditElement>();
                    // A null payment skips the event entirely, both here and in the existing-key
                    // branch.
                    PAYMENT_BASE payment = (PAYMENT_BASE)eventS.GetAttribute(EVENT_SERVICE.sipServicePayment);
                    if (payment != null)
                    {
                        PaidServiceAuditElement element = new PaidServiceAuditElement();
                        element.Adate = new DateTime(1900, 1, 1);
                        // The day is the result date when it lies in the range, otherwise the
                        // first type-2 record date in the range. If neither matches, Adate stays
                        // 1 January 1900. The inclusive upper bound here compares date parts,
                        // while the query excludes endDate.
                        if (eventS.EventServiceResult != null && startDate <= eventS.EventServiceResult.Date.Date &&
                                    eventS.EventServiceResult.Date.Date <= endDate)
                        {
                            element.Adate = eventS.EventServiceResult.Date.Value.Date;
                        }
                        else
                        {
                            foreach (var mr in eventS.GetServiceRelationByType(2))
                            {
                                if (startDate <= mr.RecordDate.Value.Date &&
                                    mr.RecordDate.Value.Date <= endDate)
                                {
                                    element.Adate = mr.RecordDate.Value.Date;
                                    break;
                                }
                            }
                        }
                        // Example: cost 250.00 and count 3 give TotalCost 750.00 and ServiceCount
                        // 3, so ServiceCount sums payment counts rather than counting events.
                        element.TotalCost = payment.Cost.Value * payment.Count.Value;
                        element.ServiceCount = payment.Count.Value;
                        sat.Add(element);
                        objectsList.Add(branch, sat);
                    }
                }
                else
                {
                    // Same day rule as for a new key, with 1 January 1900 as the fallback, so
                    // events with no matching day accumulate together on that fallback date.
                    DateTime dateE = new DateTime(1900, 1, 1);
                    PAYMENT_BASE payment = (PAYMENT_BASE)eventS.GetAttribute(EVENT_SERVICE.sipServicePayment);
                    if (payment != null)
                    {
                        if (eventS.EventServiceResult != null && startDate <= eventS.EventServiceResult.Date.Date &&
                                    eventS.EventServiceResult.Date.Date <= endDate)
                        {
                            dateE = eventS.EventServiceResult.Date.Value.Date;
                        }
                        else
                        {
                            foreach (var mr in eventS.GetServiceRelationByType(2))
                            {
                                if (startDate <= mr.RecordDate.Value.Date &&
                                    mr.RecordDate.Value.Date <= endDate)
                                {
                                    dateE = mr.RecordDate.Value.Date;
                                    break;
                                }
                            }
                        }
                        decimal cost = payment.Cost.Value * payment.Count.Value;
                        int servCount = payment.Count.Value;
                        // Merges into an existing element for the same day or appends a new one,
                        // so within this method each group holds at most one element per date.
                        var elementS = GetElementByDate(sat, dateE);
                        if (elementS != null)
                        {
                            elementS.TotalCost += cost;
                            elementS.ServiceCount += servCount;
                        }
                        else
                        {
                            PaidServiceAuditElement element = new PaidServiceAuditElement();
                            element.Adate = dateE;
                            element.TotalCost = cost;
                            element.ServiceCount = servCount;
                            sat.Add(element);
                        }
                    }

                }

            }
        }
        /// <summary>
        /// Linear scan that returns the first element whose date part equals the date part of date,
        /// or null; callers treat null as the signal to create a new element.
        /// </summary>
        PaidServiceAuditElement GetElementByDate(List<PaidServiceAuditElement> elements,
            DateTime date)
        {
            foreach (PaidServiceAuditElement element in elements)
            {
                if (element.Adate.Date.Equals(date.Date))
                {
                    return element;
                }
            }
            return null;
        }
        /// <summary>
        /// Alternative builder: the first event of a new key triggers that key's schedule query,
        /// creating one element per scheduled day, and the event's cost goes to the day matching
        /// its result or relationship date. Later events for the key add to an existing day or
        /// append a new one.
        /// </summary>
        void DataObjectCreater(Process process, QueryResult qr, int firstColumnType,
            SortedDictionary<string, List<PaidServiceAuditElement>> objectsList,
            SortedDictionary<string, List<PaidServiceAuditElement>> objectsWorkTimeList)
        {
            DateTime startDate = (DateTime)process.GetParameterValue("startDate");
            DateTime endDate = (DateTime)process.GetParameterValue("endDate");
            foreach (EVENT_SERVICE eventS in qr)
            {
                // Key selection matches DataObjectCreaterNew, except that the relationship lookups
                // are wrapped so that a thrown exception leaves the key as the empty string.
                string branch = string.Empty;
                switch (firstColumnType)
                {
                    case 0:
                        {
                            if (eventS.EventServiceResult != null)
                            {
                                branch = eventS.EventServiceResult.Post.Worker.FIO.Value;
                            }
                            else
                            {
                                try
                                {
                                    branch = eventS.GetServiceRelationByType(2)[0].Post.Worker.FIO.Value;
                                }
                                catch
                                {
                                }
                            }
                        }
                        break;
                    case 1:
                        {
                            if (eventS.EventServiceResult != null)
                            {
                                branch = eventS.EventServiceResult.Post.Speciality.DisplayName;
                            }
                            else
                            {
                                try
                                {
                                    branch = eventS.GetServiceRelationByType(2)[0].Post.Speciality.DisplayName;
                                }
                                catch
                                {
                                }
                            }
                        }
                        break;
                    case 2: branch = eventS.MedicalService.DisplayName; break;
                }

                if (!objectsList.TryGetValue(branch, out List<PaidServiceAuditElement> sat))
                {
                    sat = new List<PaidServiceAuditElement>();

                    // Schedule query with the same LPU, date and key filters as in
                    // CreateOutPutObjectNew, but run here once per new key, while events are being
                    // read.
                    Query qScheduleItems = new Query("AKUZ.WORK_SCHEDULE_ITEM");
                    Criteria csc = new Criteria();
                    csc.Add(
                            new Criterion(new Path(
                                WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision,
                                DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaLpuID), new ConstOperand(AKUZ.Entities.LocalConfiguration.LpuMain.LpuID.Value))
                            );
                    csc.Add(new Criterion(new Path(WORK_SCHEDULE_ITEM.siaWorkDate),
                        new ConstOperand(startDate), CriterionOperator.GreaterOrEqual));
                    csc.Add(new Criterion(new Path(WORK_SCHEDULE_ITEM.siaWorkDate),
                        new ConstOperand(endDate), CriterionOperator.Less));
                    switch (firstColumnType)
                    {
                        case 0: csc.Add(new Criterion(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource,
                            new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaFIO), new ConstOperand(branch))); break;
                        case 1: csc.Add(new Criterion(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource,
                            new StepAs("AKUZ.POST"), RESOURCE.sipSpeciality, SPECIALITY.siaName), new ConstOperand(branch)));
                            break;
                        case 2:
                            {
                                CriterionChildExists criterionChild = new CriterionChildExists();
                                criterionChild.Path = new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sicResourceServices);
                                criterionChild.EntityName = "AKUZ.RESOURCE_SERVICE";
                                criterionChild.Condition =  new Criterion(new Path(RESOURCE_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaName), new ConstOperand(branch));
                                csc.Add(criterionChild);
                            }
                            break;
                    }
                    qScheduleItems.Condition = csc;
                    qScheduleItems.ReturnAttributes.Add(WORK_SCHEDULE_ITEM.siaWorkDate);
                    qScheduleItems.ReturnAttributes.Add(WORK_SCHEDULE_ITEM.siaTimeBegin);
                    qScheduleItems.ReturnAttributes.Add(WORK_SCHEDULE_ITEM.siaTimeEnd);
                    qScheduleItems.ReturnAttributes.Add(WORK_SCHEDULE_ITEM.siaMoment);
                    QueryResult qrSc = qScheduleItems.Run();
                    qrSc.Sort(new LexemList(WORK_SCHEDULE_ITEM.siaWorkDate));


                    // insert records whether any schedule day was stored for this key; if none
                    // was, the event falls back to a single element dated as in
                    // DataObjectCreaterNew.
                    var insert = false;
                    foreach (WORK_SCHEDULE_ITEM workScheduleItem in qrSc)
                    {
                        PaidServiceAuditElement resEl = null;
                        // Exact equality with the work date's date part; Adate values set in this
                        // method are date-only, so time of day does not get in the way.
                        foreach (PaidServiceAuditElement sao in sat)
                        {
                            if (sao.Adate.Equals(workScheduleItem.WorkDate.Value.Date))
                            {
                                resEl = sao;
                                break;
                            }
                        }

                        // No element yet for this scheduled day: one is built with the item's
                        // moment (0 when unset) and its begin and end times.
                        if (resEl == null)
                        {
                            PaidServiceAuditElement element = new PaidServiceAuditElement();
                            element.Adate = workScheduleItem.WorkDate.Value.Date;
                            if (workScheduleItem.Moment.IsNull)
                            {
                                element.Moment = 0;
                            }
                            else
                            {
                                element.Moment = workScheduleItem.Moment.Value;
                            }
                            element.TotalCost = 0;

                            if (!workScheduleItem.TimeEnd.IsNull)
                                element.EndTime = workScheduleItem.TimeEnd.Value;
                            if (!workScheduleItem.TimeBegin.IsNull)
                                element.BeginTime = workScheduleItem.TimeBegin.Value;
                            // Whole-hour difference that ignores minutes: 08:30 to 14:15 gives 14
                            // - 8 = 6.
                            element.FullHoursWork = element.EndTime.Hour - element.BeginTime.Hour;

                            // The event's cost goes onto this day only when its in-range result
                            // date equals the day; on this path ServiceCount grows by one per
                            // event.
                            if (eventS.EventServiceResult != null && startDate <= eventS.EventServiceResult.Date.Date &&
                                    eventS.EventServiceResult.Date.Date <= endDate)
                            {
                                if (element.Adate.Equals(eventS.EventServiceResult.Date.Date))
                                {
                                    PAYMENT_BASE payment = (PAYMENT_BASE)eventS.GetAttribute(EVENT_SERVICE.sipServicePayment);
                                    if (payment != null)
                                    {
                                        element.TotalCost += payment.Cost.Value * payment.Count.Value;
                                        element.ServiceCount++;
                                    }
                                    else
                                        break;
                                }
                                else
                                {
                                    // Result date in range but on another day: the empty day is
                                    // stored, and continue skips the shared Add below so the
                                    // element is not added twice.
                                    insert = true;
                                    sat.Add(element);
                                    continue;
                                }
                            }
                            else
                            {
                                // Without an in-range result date, the first type-2 relationship
                                // record decides; if the lookup throws, the day is still stored,
                                // without cost.
                                try
                                {
                                    var mr = eventS.GetServiceRelationByType(2)[0];
                                    if (startDate <= mr.RecordDate.Value.Date && mr.RecordDate.Value.Date <= endDate)
                                    {
                                        if (element.Adate.Equals(mr.RecordDate.Value.Date))
                                        {
                                            PAYMENT_BASE payment = (PAYMENT_BASE)eventS.GetAttribute(EVENT_SERVICE.sipServicePayment);
                                            if (payment != null)
                                            {
                                                element.TotalCost += payment.Cost.Value * payment.Count.Value;
                                                element.ServiceCount++;
                                            }
                                            else
                                                break;
                                        }
                                    }
                                }
                                catch { }
                            }

                            // Reached for days decided by relationship date; the element is stored
                            // whether or not a cost was added to it.
                            insert = true;
                            sat.Add(element);
                        }
                        else
                        {
                            // An existing day widens to the earliest begin and latest end across
                            // its schedule items, and its whole-hour span is recomputed.
                            if (!workScheduleItem.TimeEnd.IsNull && resEl.EndTime < workScheduleItem.TimeEnd.Value)
                                resEl.EndTime = workScheduleItem.TimeEnd.Value;
                            if (!workScheduleItem.TimeBegin.IsNull && resEl.BeginTime > workScheduleItem.TimeBegin.Value)
                                resEl.BeginTime = workScheduleItem.TimeBegin.Value;
                            resEl.FullHoursWork = resEl.EndTime.Hour - resEl.BeginTime.Hour;

                            if (eventS.EventServiceResult != null && startDate <= eventS.EventServiceResult.Date.Date &&
                                    eventS.EventServiceResult.Date.Date <= endDate)
                            {
                                PAYMENT_BASE payment = (PAYMENT_BASE)eventS.GetAttribute(EVENT_SERVICE.sipServicePayment);
                                if (payment != null)
                                {
                                    resEl.TotalCost += payment.Cost.Value * payment.Count.Value;
                                    resEl.ServiceCount++;
                                }
                                else
                                    break;
                            }
                            else
                            {
                                try
                                {
                                    var mr = eventS.GetServiceRelationByType(2)[0];
                                    if (startDate <= mr.RecordDate.Value.Date &&
                                        mr.RecordDate.Value.Date <= endDate)
                                    {
                                        PAYMENT_BASE payment = (PAYMENT_BASE)eventS.GetAttribute(EVENT_SERVICE.sipServicePayment);
                                        if (payment != null)
                                        {
                                            resEl.TotalCost += payment.Cost.Value * payment.Count.Value;
                                            resEl.ServiceCount++;
                                        }
                                        else
                                            break;
                                    }
                                }
                                catch { }
                            }
                        }
                    }
                    // With no schedule day stored for the key, the event becomes a single element
                    // dated as in DataObjectCreaterNew, with ServiceCount taken from the payment
                    // count.
                    if (!insert)
                    {
                        PAYMENT_BASE payment = (PAYMENT_BASE)eventS.GetAttribute(EVENT_SERVICE.sipServicePayment);
                        if(payment == null)
                        {
                            // An unpaid event with no schedule days skips the Add below, so the
                            // key is not created.
                            continue;
                        }
                        PaidServiceAuditElement element = new PaidServiceAuditElement();
                        if (eventS.EventServiceResult != null && startDate <= eventS.EventServiceResult.Date.Date &&
                                    eventS.EventServiceResult.Date.Date <= endDate)
                        {
                            element.Adate = eventS.EventServiceResult.Date.Value.Date;
                        }
                        else
                        {
                            foreach (var mr in eventS.GetServiceRelationByType(2))
                            {
                                if (startDate <= mr.RecordDate.Value.Date && mr.RecordDate.Value.Date <= endDate)
                                {
                                    element.Adate = mr.RecordDate.Value.Date;
                                    break;
                                }
                            }
                        }
                        element.TotalCost = payment.Cost.Value * payment.Count.Value;
                        element.ServiceCount = payment.Count.Value;
                        sat.Add(element);
                    }

                    // Reached when a schedule day was stored or a paid fallback element was
                    // created; the key is then stored with its list.
                    objectsList.Add(branch, sat);
                }
                else
                {
                    // Existing key: the event's cost goes to the first element whose date equals
                    // its in-range result date, otherwise its first type-2 relationship record
                    // date; insert marks that an element took it.
                    bool insert = false;
                    foreach (var sao in sat)
                    {
                        if (eventS.EventServiceResult != null && startDate <= eventS.EventServiceResult.Date.Date &&
                                    eventS.EventServiceResult.Date.Date <= endDate)
                        {
                            if (sao.Adate.Equals(eventS.EventServiceResult.Date.Date))
                            {
                                PAYMENT_BASE payment = (PAYMENT_BASE)eventS.GetAttribute(EVENT_SERVICE.sipServicePayment);
                                if (payment != null)
                                {
                                    sao.TotalCost += payment.Cost.Value * payment.Count.Value;
                                    sao.ServiceCount++;
                                    insert = true;
                                }
                                else
                                    break;
                                break;
                            }
                        }
                        else
                        {
                            try
                            {
                                var mr = eventS.GetServiceRelationByType(2)[0];
                                if (sao.Adate.Equals(mr.RecordDate.Value.Date))
                                {
                                    if (startDate <= mr.RecordDate.Value.Date && mr.RecordDate.Value.Date <= endDate)
                                    {
                                        PAYMENT_BASE payment = (PAYMENT_BASE)eventS.GetAttribute(EVENT_SERVICE.sipServicePayment);
                                        if (payment != null)
                                        {
                                            sao.TotalCost += payment.Cost.Value * payment.Count.Value;
                                            sao.ServiceCount++;
                                            insert = true;
                                        }
                                        else
                                            break;
                                        break;
                                    }
                                }
                            }
                            catch { }
                        }
                    }
                    // No element took the event: a new one is appended, with cost from payment
                    // cost times count and ServiceCount equal to the payment count.
                    if (!insert)
                    {
                        PAYMENT_BASE payment = (PAYMENT_BASE)eventS.GetAttribute(EVENT_SERVICE.sipServicePayment);
                        if (payment != null)
                        {
                            PaidServiceAuditElement element = new PaidServiceAuditElement();
                            if (eventS.EventServiceResult != null && startDate <= eventS.EventServiceResult.Date.Date &&
                                    eventS.EventServiceResult.Date.Date <= endDate)
                            {
                                element.Adate = eventS.EventServiceResult.Date.Value.Date;
                            }
                            else
                            {
                                foreach (var mr in eventS.GetServiceRelationByType(2))
                                {
                                    if (startDate <= mr.RecordDate.Value.Date &&
                                        mr.RecordDate.Value.Date <= endDate)
                                    {
                                        element.Adate = mr.RecordDate.Value.Date;
                                        break;
                                    }
                                }
                            }
                            element.TotalCost = payment.Cost.Value * payment.Count.Value;
                            element.ServiceCount = payment.Count.Value;
                            sat.Add(element);

                        }
                    }
                }
            }
        }
    }
}
