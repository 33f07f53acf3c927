/*
 * Answers two electronic-registry lookups for a session's patient: which doctor resources have
 * schedule items with a start time in the coming month for a given specialty or service code, and
 * which tickets of one resource fall in a requested date-time window and pass a per-day quota
 * check. Both methods first resolve the session through TryGetSessionFer3 and fail with ec = 3
 * when it is missing or has no patient. GetScheduleInfo always, and GetResourceInfo for post-type
 * specialties, load the patient's registrations into the session data once, reuse them on later
 * calls, and add the criteria built by GetWSICriteria. GetResourceInfo also stores the requested
 * specialty in the session. Results come back through out parameters, with the boolean and ec
 * telling success (0) or the kind of failure.
 */
using AKUZ.Entities;
using PELVETEC.Processes;
using EHR.Entities;
using EHR.Server;
using PriteTra.Common;
using PriteTra.Expression;
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Common;
using VCLib.SDProcessing;
using VCLib.Server;

namespace AKUZ.Server
{
    /// <summary>
    /// Описание класса работы с СМЭВ
    /// </summary>
    internal partial class ErWebServiceManager : HolderBase
	{
        #region Public Methods

        /// <summary>
        /// Получение данных доступных ресурсов врачей по специальности
        /// </summary>
        /// <param name="session">Guid Сессии</param>
        /// <param name="specID">Идентификатор специальности</param>
        /// <param name="ec">Код результата запроса</param>
        /// <param name="em">Возвращаемое сообщение</param>
        /// <param name="result">Результат запроса</param>
        /// <returns>true - запрос отработал корректно/ false - произошла ошибка во время запроса</returns>
        public bool GetResourceInfo(string session, string specID, out int ec, out string em, out QueryResult result)
		{
			result = null;
			// The session must exist and already carry a patient; either gap is reported as an
			// expired session (ec = 3) before anything else is checked, and result stays null.
			if ((!TryGetSessionFer3(session, out var sessionData)) || (sessionData.PatientID == null))
			{
				ec = 3;
				em = "Истекло время ожидания сессии";
				return false;
			}
			// Without a medical organisation in the session no branch filter can be built, so the
			// call stops with ec = 2.
			if (string.IsNullOrEmpty(sessionData.MoID))
			{
				ec = 2;
				em = "Медицинская организация не найдена!";
				return false;
			}

            // The search window runs from the start of today to the same day of the next month, so
            // the time of day of the call does not shift the window.
            DateTime startd = LocalConfiguration.GetDateTime().Date;
			DateTime endd = startd.AddMonths(1);

			// A resource qualifies only if at least one schedule item exists that matches every
			// condition added to subCriteria; OwnerQueryLevel = 1 ties the subquery's resource
			// back to the outer RESOURCE row of the query built at the end.
			CriterionExists criteria = new CriterionExists();
			criteria.EntityName = WORK_SCHEDULE_ITEM._Entity;
			Criteria subCriteria = new Criteria();
			criteria.Condition = subCriteria;
			subCriteria.Add(new Criterion(
				new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.siaResourceID),
				new Path(RESOURCE.siaResourceID) { OwnerQueryLevel = 1 }));
            // MoID may hold either a branch GUID, compared with the branch directly, or a non-GUID
            // code, which is matched against the branch's linked EHR code instead.
            if (Guid.TryParse(sessionData.MoID, out Guid moid))
            {
                subCriteria.Add(new Criterion(
                    new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch),
                    new ConstOperand(moid)));
            }
            else
            {
                subCriteria.Add(new Criterion(
                    new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siaCodeEHR),
                    new ConstOperand(sessionData.MoID)));
            }
            // Bit test (permission & ER_MAIN) == ER_MAIN: the resource is kept only when the
            // ER_MAIN flag is set, whatever other flags it carries.
            subCriteria.Add(new Criterion(
                new MathOperator() {
                    Sign = "&",
                    Operand1 = new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sichPermission),
                    Operand2 = new ChoiceOperand(Permissions.ER_MAIN, RESOURCE._Entity, RESOURCE.chPermission) },
                new ChoiceOperand(Permissions.ER_MAIN, RESOURCE._Entity, RESOURCE.chPermission)));
            subCriteria.Add(new Criterion(
				new Path(WORK_SCHEDULE_ITEM.siaWorkDate),
				new LexemList {
					new ConstOperand(startd),
					new ConstOperand(endd) }, CriterionOperator.Between));
			// Schedule items without a begin time are excluded from the existence check.
			subCriteria.Add(new Criterion(
				new Path(WORK_SCHEDULE_ITEM.siaTimeBegin),
				new ConstOperand(null),
				not: true));
            // specID is compared case-insensitively with two service codes; for either one the
            // resource must offer that service instead of matching a post type, and the
            // registration criteria are not applied.
            if (String.Compare(specID, CovidMedicalServiceCode, true) == 0)
            {
                // Child-exists over the resource's services: some service must have the Create
                // permission bit set, be of the DENTIST_SERVICE object type and carry
                // CovidMedicalServiceCode.
                CriterionChildExists serviceExists = new CriterionChildExists();
                serviceExists.Path = new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sicResourceServices);
                serviceExists.EntityName = RESOURCE_SERVICE._Entity;
                Criteria servicesCriteria = new Criteria();
                servicesCriteria.Add(new Criterion(
                    new MathOperator() { Sign = "&", Operand1 = new Path(RESOURCE_SERVICE.sichPermission), Operand2 = new ChoiceOperand(Permissions.Create, RESOURCE_SERVICE._Entity, RESOURCE_SERVICE.chPermission) },
                    new ChoiceOperand(Permissions.Create, RESOURCE_SERVICE._Entity, RESOURCE_SERVICE.chPermission)));
                servicesCriteria.Add(new Criterion(
                    new Path(RESOURCE_SERVICE.sipMedicalService, BaseObject.SSObjectTypeID),
                    new ConstOperand(BaseObject.GetObjectDescription(typeof(DENTIST_SERVICE)).Index)));
                servicesCriteria.Add(new Criterion(
                    new Path(RESOURCE_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaCode),
                    new ConstOperand(CovidMedicalServiceCode)));
                serviceExists.Condition = servicesCriteria;
                subCriteria.Add(serviceExists);
            }
            else if (String.Compare(specID, DispMedicalServiceCode, true) == 0)
            {
                // Same service check as the branch above, differing only in that the service code
                // must equal DispMedicalServiceCode.
                CriterionChildExists serviceExists = new CriterionChildExists();
                serviceExists.Path = new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sicResourceServices);
                serviceExists.EntityName = RESOURCE_SERVICE._Entity;
                Criteria servicesCriteria = new Criteria();
                servicesCriteria.Add(new Criterion(
                    new MathOperator() { Sign = "&", Operand1 = new Path(RESOURCE_SERVICE.sichPermission), Operand2 = new ChoiceOperand(Permissions.Create, RESOURCE_SERVICE._Entity, RESOURCE_SERVICE.chPermission) },
                    new ChoiceOperand(Permissions.Create, RESOURCE_SERVICE._Entity, RESOURCE_SERVICE.chPermission)));
                servicesCriteria.Add(new Criterion(
                    new Path(RESOURCE_SERVICE.sipMedicalService, BaseObject.SSObjectTypeID),
                    new ConstOperand(BaseObject.GetObjectDescription(typeof(DENTIST_SERVICE)).Index)));
                servicesCriteria.Add(new Criterion(
                    new Path(RESOURCE_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaCode),
                    new ConstOperand(DispMedicalServiceCode)));
                serviceExists.Condition = servicesCriteria;
                subCriteria.Add(serviceExists);
            }
            else
            {
                // Any other specID is treated as a numeric EHR post-type id; int.Parse throws for
                // a null, empty or non-numeric value, so callers must pass one of the two service
                // codes or an integer string.
                subCriteria.Add(new Criterion(
                    new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipPostType, POST_TYPE.sipEhrRusMdp365, EHR_RUS_MDP365.siaIdEHR),
                    new ConstOperand(int.Parse(specID))));
                // Registrations are fetched once per session and cached in the session data, where
                // GetScheduleInfo reads the same cache; PatientID must be a GUID string, since new
                // Guid throws otherwise.
                if (sessionData.Registrations == null)
                {
                    sessionData.Registrations = GetRegistrations(new Guid(sessionData.PatientID));
                }
                // Step.CurrentObject makes the registration criteria apply to the schedule item of
                // the existence subquery, bounded by the window's end date.
                Criteria wsiCriteria = GetWSICriteria(new Guid(sessionData.PatientID), endd, Step.CurrentObject, sessionData.Registrations);

                subCriteria.Add(wsiCriteria);
            }
            // The outer query runs over RESOURCE filtered by the existence check; through the post
            // it returns the worker's last, first and patronymic names and SNILS, then the room
            // name and the resource profile.
            Query query = new Query(RESOURCE._Entity, criteria);
            query.ReturnAttributes.Add(new Path(new StepAs(POST._Entity), POST.sipWorker, WORKER.siaLastName));
            query.ReturnAttributes.Add(new Path(new StepAs(POST._Entity), POST.sipWorker, WORKER.siaFirstName));
            query.ReturnAttributes.Add(new Path(new StepAs(POST._Entity), POST.sipWorker, WORKER.siaFatherName));
            query.ReturnAttributes.Add(new Path(new StepAs(POST._Entity), POST.sipWorker, WORKER.siaSnils));
            query.ReturnAttributes.Add(new Path(new StepAs(ROOM._Entity), ROOM.siaName));
            query.ReturnAttributes.Add(new Path(RESOURCE.siaProfile));

            // Finding no resources still counts as success here: the call returns true with ec = 0
            // and whatever Run returned.
            result = query.Run();

            // The specialty is saved only after the query has run, so a call that returned early
            // leaves the previous value in the session.
            sessionData.SpecID = specID;

            ec = 0;
			em = null;
			return true;
		}

		/// <summary>
		/// Получение расписания врачей
		/// </summary>
		/// <param name="session">Guid Сессии</param>
		/// <param name="resID">Идентификатор расписания</param>
		/// <param name="startDate">Стартовая дата</param>
		/// <param name="endDate">Конечная дата</param>
		/// <param name="startTime">Стартовое время</param>
		/// <param name="endTime">Конечное время</param>
		/// <param name="ec">Код результата запроса</param>
		/// <param name="em">Возвращаемое сообщение</param>
		/// <param name="result">Результат запроса</param>
		/// <returns>true - запрос отработал корректно/ false - произошла ошибка во время запроса</returns>
		public bool GetScheduleInfo(string session, string resID, DateTime startDate, DateTime endDate, DateTime startTime, DateTime endTime, out int ec, out string em, out List<object[]> result, int entryPlace)
		{
            // The list is created before any check so callers always receive a non-null result,
            // empty on failure.
            result = new List<object[]>();
			if ((!TryGetSessionFer3(session, out var sessionData)) || (sessionData.PatientID == null))
			{
				ec = 3;
				em = "Истекло время ожидания сессии";
				return false;
			}
			// The resource id may carry a dot-separated prefix; the second segment is used when
			// present, otherwise the whole string, e.g. "x.<guid>" and "<guid>" both give the GUID
			// and "a.b.c" gives "b". The chosen part must parse as a GUID or new Guid throws.
			string[] resID2 = resID.Split('.');
			string resID3 = (((resID2.Length > 1) ? resID2[1] : resID2[0]));

			// Each bound takes its calendar day from the date argument and its time of day from
			// the time argument; fractional seconds are dropped.
			DateTime dateBegin = new DateTime(startDate.Year, startDate.Month, startDate.Day, startTime.Hour, startTime.Minute, startTime.Second);
			DateTime dateEnd = new DateTime(endDate.Year, endDate.Month, endDate.Day, endTime.Hour, endTime.Minute, endTime.Second);
            // Tickets starting within the next five minutes are never offered: a begin earlier
            // than now plus five minutes is raised to that moment, e.g. a request from 09:00 made
            // at 11:20 starts at 11:25.
            DateTime dtl = LocalConfiguration.GetDateTime().AddMinutes(5);
            dateBegin = dateBegin < dtl ? dtl : dateBegin;
            Criteria resCriteria = new Criteria();
            // Tickets are limited to normal-category primary tickets of this resource inside the
            // window that have no entry base and whose resource has the ER_MAIN permission bit
            // set.
            resCriteria.Add(new Criterion(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource), new ConstOperand(new Guid(resID3))));

            resCriteria.Add(new Criterion(new Path(TICKET.siaTicketTime), new LexemList { new ConstOperand(dateBegin), new ConstOperand(dateEnd) }, CriterionOperator.Between));

            resCriteria.Add(new Criterion(new Path(TICKET.sichCategory), new ChoiceOperand((int)TICKET_Category.NormalTicket, TICKET._Entity, TICKET.chCategory)));
            resCriteria.Add(new Criterion(BaseObject.SSObjectTypeID, new ConstOperand(PRIMARY_TICKET._Entity), CriterionOperator.InheritedFrom));
            resCriteria.Add(new Criterion(new Path(TICKET.sipEntryBase), new ConstOperand(null)));
            resCriteria.Add(new Criterion(new MathOperator() { Sign = "&", Operand1 = new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sichPermission), Operand2 = new ChoiceOperand(Permissions.ER_MAIN, RESOURCE._Entity, RESOURCE.chPermission) }, 
                new ChoiceOperand(Permissions.ER_MAIN, RESOURCE._Entity, RESOURCE.chPermission)));

            if (sessionData.Registrations == null)
            {
                sessionData.Registrations = GetRegistrations(new Guid(sessionData.PatientID));
            }
            // The registration criteria use the window's last day and are applied through the
            // ticket's schedule item.
            Criteria wsiCriteria = GetWSICriteria(new Guid(sessionData.PatientID), dateEnd.Date, TICKET.sipWorkScheduleItem, sessionData.Registrations);

            resCriteria.Add(wsiCriteria);

            // The entry place selects a value from RemoteLPUProcessHandler.BitEntryPlace, which
            // GetScheduleTimeCondition turns into one more existence condition.
            CriterionExists scheduleTimeCondition = GetScheduleTimeCondition(RemoteLPUProcessHandler.BitEntryPlace[entryPlace]);
            resCriteria.Add(scheduleTimeCondition);
            // Each returned row is built from the ticket's id, time and resource, then three
            // correlated counts and the branch's LPU id, in the order they are added below.
            QueryValue admTickQuery = new QueryValue(TICKET._Entity, resCriteria);
            LexemList admTickRetList = new LexemList();
            admTickQuery.Value = admTickRetList;
            admTickRetList.Add(TICKET.siaTicketID);
            admTickRetList.Add(TICKET.siaTicketTime);
            admTickRetList.Add(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource));
            // Counts primary normal tickets in the same schedule item as the outer ticket whose
            // entry base matches the ENTRY_BASE operand; OwnerQueryLevel = 1 refers to the outer
            // ticket.
            QueryValue primTickQuery = new QueryValue();
            primTickQuery.EntityName = PRIMARY_TICKET._Entity;
            primTickQuery.Value = new Count();
            Criteria countCondition1 = new Criteria();
            // Талончик в той же расписаниии
            countCondition1.Add(new Criterion(new Path(TICKET.sipWorkScheduleItem), new Path(TICKET.sipWorkScheduleItem) { OwnerQueryLevel = 1 }));
            // На первичный прием
            countCondition1.Add(new Criterion(new Path(TICKET.sichCategory), new ChoiceOperand((int)TICKET_Category.NormalTicket, PRIMARY_TICKET._Entity, PRIMARY_TICKET.chCategory)));
            countCondition1.Add(new Criterion(new Path(TICKET.sipEntryBase), new BaseObjectOperand(ENTRY_BASE._Entity, null, null)));
            primTickQuery.Condition = countCondition1;
            admTickRetList.Add(primTickQuery);
            // Counts free-of-charge doctor entries made through the electronic registry for the
            // same resource and work date as the outer ticket.
            QueryValue enLogQuery = new QueryValue();
            enLogQuery.EntityName = ENTRY_LOG._Entity;
            enLogQuery.Value = new Count();
            Criteria countCondition2 = new Criteria();
            // По е-регистратуре
            countCondition2.Add(new Criterion(new Path(ENTRY_LOG.sichChannel), new ChoiceOperand(EntryChannels.Er, ENTRY_LOG._Entity, ENTRY_LOG.chChannel)));
            // На прием
            countCondition2.Add(new Criterion(new Path(ENTRY_LOG.sichEntryKind), new ChoiceOperand(EntryKinds.Doctor, ENTRY_LOG._Entity, ENTRY_LOG.chEntryKind)));
            countCondition2.Add(new Criterion(new Path(ENTRY_LOG.sipResource), new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource) { OwnerQueryLevel = 1 }));
            countCondition2.Add(new Criterion(new Path(ENTRY_LOG.siaWorkDate), new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.siaWorkDate) { OwnerQueryLevel = 1 }));
            countCondition2.Add(new Criterion(new Path(ENTRY_LOG.sichPayType), new ChoiceOperand(PayTypes.FreeOfCharge, ENTRY_LOG._Entity, ENTRY_LOG.chPayType)));
            enLogQuery.Condition = countCondition2;
            admTickRetList.Add(enLogQuery);
            // Counts every normal primary ticket in the same schedule item, without the entry-base
            // condition of the first count.
            QueryValue absPrimTickQuery = new QueryValue();
            absPrimTickQuery.EntityName = PRIMARY_TICKET._Entity;
            absPrimTickQuery.Value = new Count();
            Criteria countCondition3 = new Criteria();
            countCondition3.Add(new Criterion(new Path(TICKET.sipWorkScheduleItem), new Path(TICKET.sipWorkScheduleItem) { OwnerQueryLevel = 1 }));
            countCondition3.Add(new Criterion(new Path(TICKET.sichCategory), new ChoiceOperand((int)TICKET_Category.NormalTicket, PRIMARY_TICKET._Entity, PRIMARY_TICKET.chCategory)));
            absPrimTickQuery.Condition = countCondition3;
            admTickRetList.Add(absPrimTickQuery);
            admTickRetList.Add(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaLpuID));
            // Sorting on column 1, the ticket time, makes the tickets of one day consecutive,
            // which the per-day loop below relies on.
            QueryValueResult queryResult = admTickQuery.Run();
            queryResult.Sort(new int[] { 1 });

            // currentDate starts at DateTime.MinValue so the first row always opens a new day; the
            // decision made on a day's first ticket then holds for every later ticket of that day.
            DateTime currentDate = DateTime.MinValue;
            bool isQuotaEquator = true;
            foreach (object[] row in queryResult)
            {
                dtl = (DateTime)row[1];
                DateTime date = dtl.Date;
                if (!DateTime.Equals(currentDate, date))
                {
                    currentDate = date;
                    // The figures read from the day's first row feed GetResourceQuotaData for the
                    // electronic-registry channel and the holiday check.
                    int primCount = (int)row[2];
                    int admCount = (int)row[3];
                    int enCount = (int)row[4];
                    int absPrimCount = (int)row[5];
                    Guid holId = (Guid)row[6];
                    // Определим квоту.
                    var qd1 = RegistryQuotaProcess.GetResourceQuotaData(primCount, date, EntryChannels.Er, enCount, 0, 0, absPrimCount, 0);
                    // The day stays open only if the smaller of the quota's Number1 and admCount
                    // is above zero, e.g. Number1 = 4 with admCount = 0 gives 0 and drops every
                    // ticket of that day; a day on which holidays exist for holId is dropped as
                    // well.
                    decimal ckQt = Math.Min(qd1.Number1, admCount);
                    isQuotaEquator = ckQt > 0;
                    isQuotaEquator = isQuotaEquator && !(_workerHolidayHolder.Get<WorkerHolidayHolder>().IsExistsHolidays(holId, primCount, currentDate));
                }

                if (isQuotaEquator)
                {
                    result.Add(row);
                }
            }
            // No ticket left after filtering is reported as ec = 1 with a false return even though
            // the query ran; result is then the empty list.
            if (result.Count == 0)
            {
                ec = 1;
                em = "По запросу данных не найдено";
                return false;
            }
            ec = 0;
            em = null;
            return true;
		}
		#endregion
    }
}
