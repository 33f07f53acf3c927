/*
 * Builds weekly work schedules with appointment tickets for one resource over a date range, then
 * books waiting-list patients into part of the new tickets. The method reads its parameters from
 * the process, takes a lock keyed by the resource ID, and loads the resource's schedule templates
 * in one fetch. It then loads or creates one WORK_SCHEDULE per Monday-start week, and gives every
 * day in range a WORK_SCHEDULE_ITEM filled from explicit template tickets or from computed
 * reception intervals. Save steps for all weeks are chained and run together, bookings are
 * returned through processOutput, and the lock is released in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PriteTra.Common;
using PriteTra.Common.Holders;
using VCLib.Common;
using VCLib.Extensions.BaseObject;
using PriteTra.Processes;
using PriteTra.Expression;
using AKUZ.Entities;
using PriteTra.Common.Fields;
using VCLib.Entities;

namespace AKUZ.Server
{
    partial class RegistrationEntryHolder
    {
        #region GenerateTicketsProcess

        /// <summary>
        /// Reads the Resource, FromDate and ToDate parameters and the optional AddTickets
        /// parameter. The parameter checks and the period check all run before WaitOne, outside the
        /// try/finally that releases the lock.
        /// </summary>
        private void GenerateTicketsProcess(Process process, ProcessOutput processOutput)
        {
            RESOURCE resource = (RESOURCE)process.GetParameterValue("Resource");

            if (resource == null)
                process.Abort("Не указан параметр Resource");

            object param4 = process.GetParameterValue("FromDate");

            if (param4 == null)
                process.Abort("Не указан параметр FromDate");

            DateTime fromDate = (DateTime)param4;

            object param5 = process.GetParameterValue("ToDate");

            if (param5 == null)
                process.Abort("Не указан параметр ToDate");

            DateTime toDate = (DateTime)param5;

            if (toDate.AddDays(35) < fromDate)
            {
                process.Abort(String.Format(
                    "Задан слишком большой период для генерации талонов: {0:dd.MM.yyyy}-{1:dd.MM.yyyy}.", 
                    fromDate, toDate));
            }

            // AddTickets is optional and a missing value counts as false. When true, it only lets
            // existing days whose ticket list is empty be filled again.
            bool addTicket = process.GetParameterValue("AddTickets") != null &&
                (bool)process.GetParameterValue("AddTickets");

            // The lock covers only this resource's ID. The same array is passed to Set in the
            // finally block, so every exit after WaitOne, including an exception, reaches it.
            int[] lockedIds = new int[] { resource.ResourceID.Value };

            WaitOne(lockedIds, "GenerateTicketsProcess", process.Guid);

            try
            {
                // Declares, before the single Fetch below, every path the day loop reads later.
                // These are the schedule items with their free times and template tickets, the
                // reserved slot time, the post's doctor, the speciality, the branch token, FER MO
                // id, LPU code and type, and the resource's begin and end dates.
                resource.FetchAttributes = new PathsCollection(RESOURCE.sipCurrentSchedule);
                resource.FetchAttributes.Add(new Path(RESOURCE.sipCurrentSchedule,
                    RESOURCE_SCHEDULE.sicScheduleItems, Step.All));
                resource.FetchAttributes.Add(new Path(RESOURCE.sipCurrentSchedule,
                    RESOURCE_SCHEDULE.sicScheduleItems, SCHEDULE_ITEM.siaMoment));
                resource.FetchAttributes.Add(new Path(RESOURCE.sipCurrentSchedule,
                    RESOURCE_SCHEDULE.sicScheduleItems, SCHEDULE_ITEM.siaSecondaryRatio));
                resource.FetchAttributes.Add(new Path(RESOURCE.sipCurrentSchedule,
                    RESOURCE_SCHEDULE.sicScheduleItems, SCHEDULE_ITEM.sipPlace, VISIT_PLACE.siaCode));
                resource.FetchAttributes.Add(new Path(RESOURCE.sipCurrentSchedule,
                    RESOURCE_SCHEDULE.sicScheduleItems, SCHEDULE_ITEM.sichDistribution));
                resource.FetchAttributes.Add(new Path(RESOURCE.sipCurrentSchedule,
                    RESOURCE_SCHEDULE.sicScheduleItems, SCHEDULE_ITEM.sichDaysOfWeek));
                resource.FetchAttributes.Add(new Path(RESOURCE.sipCurrentSchedule,
                    RESOURCE_SCHEDULE.sicScheduleItems, SCHEDULE_ITEM.sicScheduleFreetimes, 
                    SCHEDULE_FREETIME.siaBeginTime));
                resource.FetchAttributes.Add(new Path(RESOURCE.sipCurrentSchedule,
                    RESOURCE_SCHEDULE.sicScheduleItems, SCHEDULE_ITEM.sicScheduleFreetimes,
                    SCHEDULE_FREETIME.siaEndTime));
                resource.FetchAttributes.Add(new Path(RESOURCE.sipCurrentSchedule,
                    RESOURCE_SCHEDULE.sicScheduleItems, SCHEDULE_ITEM.sicScheduleFreetimes,
                    SCHEDULE_FREETIME.siaDuration));
                resource.FetchAttributes.Add(new Path(RESOURCE.sipCurrentSchedule,
                    RESOURCE_SCHEDULE.sicScheduleItems, SCHEDULE_ITEM.sicScheduleFreetimes,
                    SCHEDULE_FREETIME.sichReason));
                resource.FetchAttributes.Add(new Path(RESOURCE.sipCurrentSchedule,
                    RESOURCE_SCHEDULE.sicScheduleItems, SCHEDULE_ITEM.sicScheduleItemTickets, 
                    SCHEDULE_ITEM_TICKET.sichEPGUType));
                resource.FetchAttributes.Add(new Path(RESOURCE.sipCurrentSchedule,
                    RESOURCE_SCHEDULE.sicScheduleItems, SCHEDULE_ITEM.sicScheduleItemTickets,
                    SCHEDULE_ITEM_TICKET.sichEPGUAge));
                resource.FetchAttributes.Add(new Path(RESOURCE.sipCurrentSchedule,
                    RESOURCE_SCHEDULE.sicScheduleItems, SCHEDULE_ITEM.sicScheduleItemTickets,
                    SCHEDULE_ITEM_TICKET.siaTicketTime));
                resource.FetchAttributes.Add(new Path(RESOURCE.sipCurrentSchedule,
                    RESOURCE_SCHEDULE.sicScheduleItems, SCHEDULE_ITEM.sicScheduleItemTickets,
                    SCHEDULE_ITEM_TICKET.siaNumber));
                resource.FetchAttributes.Add(new Path(RESOURCE.sipCurrentSchedule,
                    RESOURCE_SCHEDULE.sicScheduleItems, SCHEDULE_ITEM.sicScheduleItemTickets,
                    SCHEDULE_ITEM_TICKET.sichCategory));
                resource.FetchAttributes.Add(new Path(RESOURCE.sipCurrentSchedule,
                    RESOURCE_SCHEDULE.sicScheduleItems, SCHEDULE_ITEM.sicScheduleItemTickets,
                    SCHEDULE_ITEM_TICKET.sichTicketType));
                resource.FetchAttributes.Add(new Path(RESOURCE.sipCurrentSchedule,
                    RESOURCE_SCHEDULE.sicScheduleItems, SCHEDULE_ITEM.sicScheduleItemTickets,
                    SCHEDULE_ITEM_TICKET.siaTimeLength));
                resource.FetchAttributes.Add(new Path(RESOURCE.siaReservedTimeForSlot));
                resource.FetchAttributes.Add(new Path(new StepAs("AKUZ.POST"),
                    POST.sipWorker, WORKER.siaDoctorID));
                resource.FetchAttributes.Add(new Path(RESOURCE.siaFerResourceID));
                resource.FetchAttributes.Add(new Path(RESOURCE.sipSpeciality));
                resource.FetchAttributes.Add(new Path(RESOURCE.sipDivision, DIVISION.sipBranch,
                    BRANCH.siaToken));
                resource.FetchAttributes.Add(new Path(RESOURCE.sipDivision, DIVISION.sipBranch,
                    BRANCH.silFerMo, FER_MO.siaid));
                resource.FetchAttributes.Add(new Path(RESOURCE.sipDivision, DIVISION.sipBranch,
                    BRANCH.sipLpuMain, LPU_MAIN.siaCode));
                resource.FetchAttributes.Add(new Path(RESOURCE.sipDivision, DIVISION.sipBranch,
                    BRANCH.sichLpuType));
                resource.FetchAttributes.Add(new Path(RESOURCE.siaDateBegin));
                resource.FetchAttributes.Add(new Path(RESOURCE.siaDateEnd));
                resource.Fetch();

                // The LPU code from the fetched branch selects the settings. They decide how
                // Moment is filled, whether auto re-entry is allowed and whether Obmerex
                // synchronization runs.
                String lpuCode = resource.Division.Branch.LpuMain.Code.Value;

                LPU_SETTINGS lpuSetting = _lpuSettingsHolder.Get<LpuSettingsHolder>().GetValue(lpuCode, true);

                if (lpuSetting == null)
                    process.Abort("Не найдены настройки МО с кодом " + lpuCode + "!");

                // .NET numbers DayOfWeek from Sunday = 0, so subtracting one gives Monday = 0 and
                // turns Sunday into -1, which is mapped to 6. Example: a Wednesday gives 2 and a
                // Sunday gives 6, and weekBegin steps back that many days to the Monday of
                // fromDate's week.
                int dayOfWeek = (int)fromDate.DayOfWeek - 1;

                if (dayOfWeek < 0)
                    dayOfWeek = 6;

                DateTime weekBegin = fromDate.AddDays(-dayOfWeek);

                // Holds one key per week start, from that Monday for as long as it is not after
                // toDate, each with a null placeholder. Example: fromDate Wednesday the 10th and
                // toDate Tuesday the 16th give keys Monday the 8th and Monday the 15th. AddDays
                // keeps fromDate's time of day in these keys.
                SortedList<DateTime, WORK_SCHEDULE> workSchedules = new SortedList<DateTime, WORK_SCHEDULE>();

                for (; weekBegin <= toDate; weekBegin = weekBegin.AddDays(7))
                    workSchedules.Add(weekBegin, null);

                // Selects schedules of this resource whose DateBegin is among the week-start keys.
                // The whole array of dates is passed as one operand with the Like operator.
                Criteria criteria = new Criteria();

                criteria.Add(new Criterion(
                    new Path(WORK_SCHEDULE.sipResource),
                    new BaseObjectOperand(resource)));

                criteria.Add(new Criterion(
                    new Path(WORK_SCHEDULE.siaDateBegin),
                    new ConstOperand(workSchedules.Keys.ToArray()),
                    CriterionOperator.Like));

                Query query = new Query("AKUZ.WORK_SCHEDULE", criteria);

                query.ReturnAttributes = new PathsCollection(
                    new Path(WORK_SCHEDULE.sicWorkScheduleItems, WORK_SCHEDULE_ITEM.siaWorkDate));
                query.ReturnAttributes.Add(
                    new Path(WORK_SCHEDULE.sicWorkScheduleItems, WORK_SCHEDULE_ITEM.sicTickets));
                query.ReturnAttributes.Add(WORK_SCHEDULE.siaDateBegin);

                // Each found schedule replaces its null placeholder by DateBegin. Weeks with no
                // stored schedule stay null and are created in the loop below.
                foreach (WORK_SCHEDULE workSchedule in query.Run())
                    workSchedules[workSchedule.DateBegin.Value] = workSchedule;

                // childProcess collects a save step for every week. entryInfos stays null until
                // the first waiting-list booking.
                Process childProcess = null;

                Dictionary<Guid, ENTRY_BASE.EntryInfo> entryInfos = null;

                #region Записи из листа ожидания

                // A waiting-list row qualifies when auto recording is enabled and its status is
                // _0. It must also either name this resource, or name no resource together with
                // the same speciality and the same branch LPU.
                Query queryWL = new Query("AKUZ.WAITING_LIST");
                Criteria queryWLCondition = new Criteria();
                queryWLCondition.Add(new Criterion(new Path(WAITING_LIST.siaEnableAutoRec), new ConstOperand(true)));
                Criteria queryWLConditionRes = new Criteria(ConditionType.Or);

                queryWLConditionRes.Add(new Criterion(new Path(WAITING_LIST.sipResource, RESOURCE.siaResourceID), new ConstOperand(resource.ResourceID.Value)));

                Criteria queryWLConditionBRANCH = new Criteria();

                queryWLConditionBRANCH.Add(new Criterion(new Path(WAITING_LIST.sipSpeciality, SPECIALITY.siaSpecialityID),
                    new ConstOperand(resource.Speciality.SpecialityID.Value)));

                queryWLConditionBRANCH.Add(new Criterion(new Path(WAITING_LIST.sipResource), new ConstOperand(null)));

                queryWLConditionBRANCH.Add(new Criterion(new Path(WAITING_LIST.sipBranch, BRANCH.siaLpuID),
                    new ConstOperand(resource.Division.Branch.LpuID.Value)));

                queryWLConditionRes.Add(queryWLConditionBRANCH);

                queryWLCondition.Add(queryWLConditionRes);

                queryWLCondition.Add(new Criterion(new Path(WAITING_LIST.sichStatus),
                    new ChoiceOperand(WAITING_LIST._Status._0, "AKUZ.WAITING_LIST", "Status")));

                // Requiring DateFrom <= toDate and DateTo >= fromDate keeps only rows whose own
                // period overlaps the requested one.
                queryWLCondition.Add(new Criterion(new Path(WAITING_LIST.siaDateFrom), new ConstOperand(toDate.Date), CriterionOperator.LessOrEqual));
                queryWLCondition.Add(new Criterion(new Path(WAITING_LIST.siaDateTo), new ConstOperand(fromDate.Date), CriterionOperator.GreaterOrEqual));

                queryWL.Condition = queryWLCondition;
                // Returns the date and time window, place, notification type and ambulance
                // references that the booking step reads, plus the patient's FIO.
                queryWL.ReturnAttributes = new PathsCollection(new PathsList(new Path(WAITING_LIST.siaCreationDateTime),
                    new Path(WAITING_LIST.siaDateTo), new Path(WAITING_LIST.siaTimeTo), new Path(WAITING_LIST.sichStatus), new Path(WAITING_LIST.sichPreferredWeek),
                    new Path(WAITING_LIST.siaDateFrom), new Path(WAITING_LIST.siaTimeFrom), new Path(WAITING_LIST.sichEntryPlace), new Path(WAITING_LIST.siaEnableAutoRec),
                    new Path(WAITING_LIST.sipAmbulanceEvent), new Path(WAITING_LIST.sichNotificationType), new Path(WAITING_LIST.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO)));

                QueryResult checkWL = queryWL.Run();

                // The booking loop scans checkWL from its last element backwards, so this sort by
                // creation time decides which waiting-list row is offered each ticket first.
                LexemList sortLexems = new LexemList();
                sortLexems.Add(WAITING_LIST.siaCreationDateTime);

                checkWL.Sort(sortLexems, new List<bool> { true });

                #endregion

                // transfers maps dates to other dates for the LPU. For a listed day, the schedule
                // template is taken from the mapped date, while the work item keeps the real date.
                WorkerHolidayHolder workerHolidayHolidayHolder = _workerHolidayHolder.Get<WorkerHolidayHolder>();

                IDictionary<DateTime, DateTime> transfers = workerHolidayHolidayHolder.GetTransfers(resource.Division.Branch.LpuMain.LpuID.Value);

                // Schedule IDs are gathered in the same order as the save steps and are passed to
                // the Obmerex update after the loop.
                List<Guid> workScheduleGuids = new List<Guid>(workSchedules.Count);

                foreach (KeyValuePair<DateTime, WORK_SCHEDULE> pair in workSchedules)
                {
                    DateTime date = pair.Key;
                    WORK_SCHEDULE workSchedule = pair.Value;

                    // A week with no stored schedule gets a new one for this resource, starting on
                    // the week key.
                    if (workSchedule == null)
                    {
                        workSchedule = (WORK_SCHEDULE)BaseObject.GetInstance("AKUZ.WORK_SCHEDULE", true);
                        workSchedule.Resource = resource.GetTheSame(workSchedule.Apartment);
                        workSchedule.DateBegin.Value = date;
                    }

                    // Walks the seven days of the week but stops after toDate. The first week
                    // starts on its Monday, so days before fromDate in that week are processed
                    // too.
                    for (DateTime weekDate = date, till = weekDate.AddDays(7);
                        weekDate < till && weekDate <= toDate; weekDate = weekDate.AddDays(1))
                    {
                        DateTime originalDate = weekDate;

                        DateTime newweekDate;

                        // weekDate switches to the transferred date only to choose the template.
                        // It is restored below before the work item lookup and before the loop
                        // advances; without that, the day sequence would continue from the
                        // transferred date.
                        if (transfers != null && transfers.TryGetValue(weekDate, out newweekDate))
                            weekDate = newweekDate;

                        LexemList indexes = new LexemList(1);

                        indexes.Add(new ConstOperand(weekDate));

                        // CurrentSchedule is read with the date as an index. The result is the
                        // resource schedule for that date, or null when the attribute is not a
                        // RESOURCE_SCHEDULE.
                        RESOURCE_SCHEDULE resourceSchedule = resource.GetAttribute(
                            new StepString("CurrentSchedule", indexes)) as RESOURCE_SCHEDULE;

                        SCHEDULE_ITEM scheduleItem = null;

                        if (resourceSchedule != null)
                        {
                            // DayOfWeeks is indexed by .NET DayOfWeek, where Sunday = 0. The first
                            // schedule item whose DaysOfWeek bit mask shares a bit with that day's
                            // entry is used, and later matches are ignored.
                            int dayOfWeekInt = (int)weekDate.DayOfWeek;

                            foreach (SCHEDULE_ITEM checkedScheduleItem in resourceSchedule.ScheduleItems)
                            {
                                if ((checkedScheduleItem.DaysOfWeek.Value & DayOfWeeks[dayOfWeekInt]) > 0)
                                {
                                    scheduleItem = checkedScheduleItem;
                                    break;
                                }
                            }
                        }

                        weekDate = originalDate;

                        WORK_SCHEDULE_ITEM workScheduleItem = null;

                        // A new schedule has no stored items, so only an existing schedule is
                        // searched for an item with this date.
                        if (!workSchedule.IsNew)
                        {
                            foreach (WORK_SCHEDULE_ITEM checkedworkScheduleItem in workSchedule.WorkScheduleItems)
                            {
                                if (checkedworkScheduleItem.WorkDate.Value == weekDate)
                                {
                                    workScheduleItem = checkedworkScheduleItem;
                                    break;
                                }
                            }
                        }

                        // Every processed day gets a work item, even one that ends up with no
                        // tickets.
                        if (workScheduleItem == null)
                        {
                            workScheduleItem = (WORK_SCHEDULE_ITEM)workSchedule.WorkScheduleItems.AddNewChild();

                            workScheduleItem.WorkDate.Value = weekDate;
                        }

                        // Tickets are generated only from an actual template. They go only to a
                        // newly created day, or, with AddTickets, to an existing day whose ticket
                        // list is empty. Days that already have tickets are left unchanged.
                        if (scheduleItem != null && scheduleItem.Actual.Value && (workScheduleItem.IsNew ||
                            (workScheduleItem.Tickets.Count == 0 && addTicket)))
                        {
                            int resourceId = resource.ResourceID.Value;

                            // The day must lie on or after the resource's DateBegin and on or
                            // before its DateEnd, if one is set. It must also not be a holiday for
                            // this resource in its LPU.
                            if ((resource.DateEnd.IsNull || resource.DateEnd.Value >= weekDate) &&
                                resource.DateBegin.Value <= weekDate &&
                                !workerHolidayHolidayHolder.IsExistsHolidays(
                                    resource.Division.Branch.LpuMain.LpuID.Value, resourceId, weekDate))
                            {
                                workScheduleItem.Distribution.Value = scheduleItem.Distribution.Value;

                                workScheduleItem.TimeBegin.Value = scheduleItem.WorkBegin.Value;

                                workScheduleItem.TimeEnd.Value = scheduleItem.WorkEnd.Value;

                                workScheduleItem.Place = scheduleItem.Place;

                                // With ScheduleSetWay 2, InitPrimaryTicket runs on the template
                                // first and Moment comes from Norm, or 0 when Norm has no value or
                                // is null. Any other setting copies the template's Moment.
                                if (lpuSetting.ScheduleSetWay.Value == 2)
                                {
                                    scheduleItem.InitPrimaryTicket();

                                    workScheduleItem.Moment.Value = scheduleItem.Norm.HasValue && !scheduleItem.Norm.IsNull ?
                                        scheduleItem.Norm.Value : 0;
                                }
                                else
                                    workScheduleItem.Moment.Value = scheduleItem.Moment.Value;

                                // A template with no explicit tickets gets them from reception
                                // intervals. A template that has tickets is copied one ticket at a
                                // time.
                                if (scheduleItem.ScheduleItemTickets.Count == 0)
                                {
                                    ReceptionInfo receptionInfo = scheduleItem.GetReceptionInfo(true, RESOURCE.IsEpguMode(resource));

                                    if (receptionInfo != null)
                                    {
                                        // One block of IntID numbers, as large as the interval
                                        // count, is reserved at once. Each ticket takes
                                        // ticketNumber + index, so IDs within a day are
                                        // consecutive. Example: a block starting at 500 for 3
                                        // intervals gives 500, 501 and 502.
                                        int ticketNumber = GEN_NUMBERS.GenerateNumber(
                                            "AKUZ.TICKET", "IntID", receptionInfo.Intervals.Count);

                                        for (int index = 0; index < receptionInfo.Intervals.Count; index++)
                                        {
                                            ReceptionInfo.ReceptionInterval interval = receptionInfo.Intervals[index];

                                            // The ticket's entity type comes from the interval's
                                            // ObjType and is created in the work item's apartment.
                                            // Category is fixed at 1 and Number counts from 1.
                                            TICKET ticket = (TICKET)((BaseObject)workScheduleItem).
                                                Apartment.GetInstance(interval.ObjType, true);

                                            ticket.Category.Value = 1;

                                            ticket.TicketTime.Value = workScheduleItem.WorkDate.Date.
                                                Add(interval.Begin);

                                            ticket.Number.Value = index + 1;

                                            ticket.IntID.Value = ticketNumber + index;

                                            // Length in minutes is the gap to the next interval's
                                            // begin, and the last ticket runs to the day's
                                            // TimeEnd. Example: intervals at 09:00, 09:20 and
                                            // 09:40 with TimeEnd 10:00 give 20, 20 and 20.
                                            if (index + 1 < receptionInfo.Intervals.Count)
                                            {
                                                ticket.TimeLength.Value = (int)(receptionInfo.Intervals[index + 1].Begin.TotalMinutes -
                                                    interval.Begin.TotalMinutes);
                                            }
                                            else
                                            {
                                                ticket.TimeLength.Value = (int)(workScheduleItem.TimeEnd.Value.TimeOfDay -
                                                    interval.Begin).TotalMinutes;
                                            }

                                            ticket.EPGUAge.Value = TICKET.GetEGPUAge(resource.Division.Branch.LpuType.Value);

                                            workScheduleItem.Tickets.Add(ticket);
                                        }
                                    }
                                }
                                else
                                {
                                    // Reserves one IntID block as large as the template ticket
                                    // count, numbered consecutively the same way as above.
                                    int ticketNumber = GEN_NUMBERS.GenerateNumber(
                                        "AKUZ.TICKET", "IntID", scheduleItem.ScheduleItemTickets.Count);

                                    int index = 0;

                                    foreach (SCHEDULE_ITEM_TICKET scheduleItemTicket in scheduleItem.ScheduleItemTickets)
                                    {
                                        // The entity type is chosen from the template ticket's
                                        // TicketType. Category, Number, length and EPGU values are
                                        // copied as they are.
                                        TICKET ticket = (TICKET)((BaseObject)workScheduleItem).
                                            Apartment.GetInstance(TICKET.TicketTypeEntity(scheduleItemTicket.TicketType.Value)
                                            , true);

                                        ticket.Category.Value = scheduleItemTicket.Category.Value;

                                        ticket.TicketTime.Value = workScheduleItem.WorkDate.Date.
                                            Add(scheduleItemTicket.TicketTime.Value.TimeOfDay);

                                        // A shift crosses midnight when TimeEnd is earlier than
                                        // TimeBegin, and template times at or before TimeEnd then
                                        // belong to the next day. Example: for work from 20:00 to
                                        // 06:00, a 02:00 ticket moves to 02:00 on the following
                                        // date, while a 22:00 ticket stays.
                                        if (workScheduleItem.TimeEnd.Value.TimeOfDay < workScheduleItem.TimeBegin.Value.TimeOfDay)
                                        {
                                            if (ticket.TicketTime.Value.TimeOfDay <= workScheduleItem.TimeEnd.Value.TimeOfDay)
                                                ticket.TicketTime.Value += TimeSpan.FromHours(24);
                                        }

                                        ticket.Number.Value = scheduleItemTicket.Number.Value;

                                        ticket.IntID.Value = ticketNumber + index++;

                                        ticket.TimeLength.Value = scheduleItemTicket.TimeLength.Value;

                                        ticket.EPGUType.Value = scheduleItemTicket.EPGUType.Value;

                                        ticket.EPGUAge.Value = scheduleItemTicket.EPGUAge.Value;

                                        workScheduleItem.Tickets.Add(ticket);
                                    }
                                }

                                #region Запись пациентов

                                // Booking runs only for a day whose tickets were generated just
                                // above, and only while checkWL still has rows.
                                if (checkWL.Count > 0)
                                {
                                    // The quota counts primary tickets of type _1 and category 1.
                                    // Integer division truncates it: 15 such tickets at 20 percent
                                    // give 3 bookings, but 4 tickets give 0, because 80 / 100 is
                                    // 0.
                                    int ticketCount = 0;

                                    foreach (TICKET ticket in workScheduleItem.Tickets)
                                        if (ticket is PRIMARY_TICKET && ticket.TicketType == TICKET._TicketType._1 &&
                                            ticket.Category.Value == 1)
                                        {
                                            ticketCount++;
                                        }
                                    int entryCount = ticketCount * PercentEntrySlotsForWL / 100;

                                    // Tickets are offered in list order, and each qualifying
                                    // ticket takes at most one waiting-list row. The loop stops
                                    // once the quota is used up.
                                    foreach (TICKET ticket in workScheduleItem.Tickets)
                                    {
                                        if (ticket is PRIMARY_TICKET && ticket.TicketType == TICKET._TicketType._1 &&
                                           ticket.Category.Value == 1)
                                        {
                                            if (entryCount <= 0)
                                                break;

                                            for (int i = checkWL.Count - 1; i >= 0; i--)
                                            {
                                                WAITING_LIST allowWL = (WAITING_LIST)checkWL[i];

                                                // The ticket's date must fall within
                                                // DateFrom..DateTo and its time of day within
                                                // TimeFrom..TimeTo, both ends inclusive.
                                                if (allowWL.DateFrom.Value.Date <= ticket.TicketTime.Value.Date &&
                                               allowWL.DateTo.Value.Date >= ticket.TicketTime.Value.Date &&
                                               allowWL.TimeFrom.Value.TimeOfDay <= ticket.TicketTime.Value.TimeOfDay &&
                                               allowWL.TimeTo.Value.TimeOfDay >= ticket.TicketTime.Value.TimeOfDay)
                                                {
                                                    int eventType = lpuSetting.DefaultEventType.Value;

                                                    // ignoreCase is true when the AutoReentryEnabled
                                                    // flag is set. It is passed to the lookup, and when
                                                    // true it always leads to a new event.
                                                    bool ignoreCase = (lpuSetting.Preferences.Value & (int)LPU_SETTINGS.PreferencesFlag.AutoReentryEnabled) != 0;

                                                    AMBULANCE_EVENT ambulanceEvent = null;

                                                    AMBULANCE_CARD ambulanceCard = allowWL.AmbulanceCard;

                                                    // This lookup runs once for each matched row, keyed
                                                    // by resource, work date, patient ID and the default
                                                    // event type.
                                                    QueryValueResult cacheData = Services.InquiryService.
                                                         GetAmbCardAndEvent(resource,
                                                         ticket.WorkScheduleItem.WorkDate.Value,
                                                         allowWL.AmbulanceCard.Patient.PatientID.Value,
                                                         eventType, ignoreCase).Run();

                                                    EnumHolder enumHolder = _enumHolder.Get<EnumHolder>();

                                                    // Column 4 of the first row is split on '|'. Part 0
                                                    // becomes the event's Guid and part 1 its numeric
                                                    // type, and both are passed to GetInstance.
                                                    if (!ignoreCase && cacheData.Count > 0 && cacheData[0, 4] != null)
                                                    {
                                                        string[] eventInfo = ((String)cacheData[0, 4]).Split('|');

                                                        ambulanceEvent = (AMBULANCE_EVENT)allowWL.AmbulanceCard.
                                                            Apartment.GetInstance(Convert.ToInt32(eventInfo[1]),
                                                            new Guid(eventInfo[0]));

                                                        // The card is assigned, then the field is flagged as
                                                        // read and not edited.
                                                        ambulanceEvent.AmbulanceCard = ambulanceCard;

                                                        ambulanceEvent.Fields["AmbulanceCard"].WasEdited = false;

                                                        ambulanceEvent.Fields["AmbulanceCard"].WasReaded = true;

                                                    }
                                                    else
                                                    {
                                                        // The new event is dated with the current date from
                                                        // LocalConfiguration. It gets the Doctor purpose
                                                        // from the enum holder, copied into the event's
                                                        // apartment.
                                                        ambulanceEvent = (AMBULANCE_EVENT)BaseObject.
                                                            GetInstance(eventType, true);

                                                        ambulanceEvent.EventDate.Value = LocalConfiguration.GetDateTime().Date;

                                                        ambulanceEvent.EventPerpose = enumHolder[
                                                            "DirectionPerpose",(int)EVENT_PERPOSES.Doctor, null].
                                                            GetTheSame(ambulanceEvent.Apartment);

                                                        ambulanceEvent.AmbulanceCard = ambulanceCard;
                                                    }

                                                    // The entry is created in the event's apartment,
                                                    // typed as on appointment, and takes its place from
                                                    // the waiting-list row.
                                                    ENTRY_TO_DOCTOR_INSPECTION entry = (ENTRY_TO_DOCTOR_INSPECTION)ambulanceEvent.Apartment.
                                                        GetInstance("AKUZ.ENTRY_TO_DOCTOR_INSPECTION", true);

                                                    entry.AmbulanceEvent = ambulanceEvent;

                                                    entry.EntryType = enumHolder["EntryType",
                                                        (int)ENTRY_BASE.EntryTypes.OnAppointment,
                                                       entry.Apartment];

                                                    entry.EntryPlace.Value = allowWL.EntryPlace.Value;

                                                    // EntryInfo bundles the row, entry, ticket,
                                                    // resource, card ID and resource ID. Entries and
                                                    // events are not added to childProcess here; they
                                                    // leave only through processOutput.
                                                    var entryInfo = new ENTRY_BASE.EntryInfo();

                                                    entryInfo.WaitingList = allowWL;

                                                    entryInfo.Entry = entry;

                                                    entryInfo.Ticket = ticket;

                                                    entryInfo.Resource = resource;

                                                    entryInfo.AmbulanceCardID = ambulanceCard.AmbulanceCardID.Value;

                                                    entryInfo.PostID = resource.ResourceID.Value;

                                                    if(entryInfos == null)
                                                        entryInfos = new Dictionary<Guid, ENTRY_BASE.EntryInfo>();

                                                    // The dictionary is keyed by TicketID. Each ticket
                                                    // reaches this line at most once, because the row
                                                    // loop breaks after a booking.
                                                    entryInfos.Add(ticket.TicketID.Value, entryInfo);

                                                    // Removing the row at i is why the scan runs
                                                    // backwards: rows not yet visited keep their
                                                    // indexes. The removed row also can't be booked
                                                    // again for any later day in this run.
                                                    checkWL.RemoveAt(i);

                                                    entryCount--;

                                                    break;
                                                }
                                            }
                                        }
                                    }
                                }
                                #endregion
                            }
                        }
                    }

                    // Every week adds a save step, including weeks where nothing changed. The
                    // first step becomes the root and the rest are added to it.
                    if (childProcess == null)
                        childProcess = SaveProcess.Create(workSchedule);
                    else
                        childProcess.Add(SaveProcess.Create(workSchedule));

                    workScheduleGuids.Add(workSchedule.WorkScheduleID.Value);
                }

                // childProcess is null only when there are no week keys, that is when toDate is
                // before the Monday of fromDate's week.
                if (childProcess != null)
                {
                    // The Obmerex update runs before the saves. It runs only when it is enabled in
                    // configuration and in the LPU preferences, and when the branch resolved
                    // through the settings' apartment is non-null and has Accessibility set.
                    if (LocalConfiguration.EnableObmerex && (lpuSetting.Preferences.Value & (int)LPU_SETTINGS.PreferencesFlag.EnableSynchronizeWithGosUslugi) != 0)
                    {
                        BRANCH billing = (BRANCH)lpuSetting.Apartment[resource.Division.Branch];

                        if (billing != null && billing.Accessibility)
                            UpdateObmerexRules(resource, workScheduleGuids.ToArray(), lpuSetting);
                    }
                    childProcess.Run();
                }
                // processOutput receives the dictionary only when at least one booking was made.
                if (entryInfos != null)
                {
                    processOutput[process] = entryInfos;
                }
            }
            finally
            {
                Set(lockedIds);
            }
        }

        #endregion
    }
}
