/*
 * Serves three web-service calls on the partial ErWebServiceManager: linking a booked visit to a
 * referral, searching work-schedule items for booking, and cancelling an existing entry. Each
 * method reports its outcome the same way: it returns true with null error code and message, or
 * false with a code such as FAILURE_OPERATION, INTERNAL_ERROR, SESSION_TIMED_OUT, NO_DATA_FOUND or
 * RECORD_NOT_FOUND plus a Russian message. Reads go through Query objects built from Criterion and
 * Path lexems, and writes go through kernel or registration processes. Only GetSchedule3N depends
 * on a session, obtained from TryGetSessionFer3N, which must already hold a patient.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Text.RegularExpressions;
using AKUZ.Entities;
using PELVETEC.Processes;
using AKUZ.Server;
using ws.telritec.fer3N;
using EHR.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.LowLevel;
using VCLib.Common;
using VCLib.Entities;
using VCLib.Extensions.BaseObject;

namespace AKUZ.Server
{
  internal partial class ErWebServiceManager : HolderBase
  {
    /// <summary>
    /// Records the visit booked for a referral on that referral's route record. It reuses the
    /// route's single remote entry when that entry has no Referral yet, and otherwise creates a new
    /// one.
    /// </summary>
    internal bool ReferralAppointmentInformation3N(ReferralAppointmentInformationRequest request, out string ec, out string em, int entryPlace)
    {
      // The route record is matched by comparing the MEDICAL_RECORD id attribute with Referral_Id.
      // The return attributes pull in every remote-entry field the checks and assignments below
      // read.
      Query query = new Query("AKUZ.ROUTE_RECORD", new Criterion(MEDICAL_RECORD.siaMedicalRecordID, new ConstOperand(request.Referral_Id)));
      query.ReturnAttributes.Add(new Path(ROUTE_RECORD.sicRouteRemoteEntrys, ROUTE_REMOTE_ENTRY.siaDoctorFIO));
      query.ReturnAttributes.Add(new Path(ROUTE_RECORD.sicRouteRemoteEntrys, ROUTE_REMOTE_ENTRY.siaEntryDate));
      query.ReturnAttributes.Add(new Path(ROUTE_RECORD.sicRouteRemoteEntrys, ROUTE_REMOTE_ENTRY.siaEntryTime));
      query.ReturnAttributes.Add(new Path(ROUTE_RECORD.sicRouteRemoteEntrys, ROUTE_REMOTE_ENTRY.siaMO_Name));
      query.ReturnAttributes.Add(new Path(ROUTE_RECORD.sicRouteRemoteEntrys, ROUTE_REMOTE_ENTRY.siaMO_OID));
      query.ReturnAttributes.Add(new Path(ROUTE_RECORD.sicRouteRemoteEntrys, ROUTE_REMOTE_ENTRY.siaRemoteEntry));
      query.ReturnAttributes.Add(new Path(ROUTE_RECORD.sicRouteRemoteEntrys, ROUTE_REMOTE_ENTRY.siaSpeciality));
      query.ReturnAttributes.Add(new Path(ROUTE_RECORD.sicRouteRemoteEntrys, ROUTE_REMOTE_ENTRY.siaTicketNumber));
      query.ReturnAttributes.Add(new Path(ROUTE_RECORD.sicRouteRemoteEntrys, ROUTE_REMOTE_ENTRY.siaVisitPlace));
      query.ReturnAttributes.Add(new Path(ROUTE_RECORD.sicRouteRemoteEntrys, ROUTE_REMOTE_ENTRY.sichAppointment_Status));
      query.ReturnAttributes.Add(new Path(ROUTE_RECORD.sicRouteRemoteEntrys, ROUTE_REMOTE_ENTRY.sipReferral));
      QueryResult queryResult = query.Run();
      if (queryResult.Count == 0)
      {
        ec = "FAILURE_OPERATION";
        em = "Сведения о направлении не найдены!";
        return false;
      }
      // Only the first matching route record is used, even when the query returns more than one.
      ROUTE_RECORD routeRecord = (ROUTE_RECORD) queryResult[0];
      ROUTE_REMOTE_ENTRY remoteEntry = (ROUTE_REMOTE_ENTRY) null;
      if (routeRecord.RouteRemoteEntrys.Count > 0)
      {
        remoteEntry = (ROUTE_REMOTE_ENTRY) routeRecord.RouteRemoteEntrys[0];
        // A second remote entry, or a first entry that already carries a Referral, counts as an
        // existing booking and is rejected. A lone entry without a Referral falls through and has
        // its fields overwritten below.
        if (routeRecord.RouteRemoteEntrys.Count > 1 || (object) remoteEntry.Referral != null)
        {
          ec = "FAILURE_OPERATION";
          em = "Запись по направлению уже существует!";
          return false;
        }
      }
      if ((object) remoteEntry == null)
      {
        // The new entry is linked to the route record through GetTheSame, using the new entry's
        // Apartment, before any fields are set.
        remoteEntry = (ROUTE_REMOTE_ENTRY) ROUTE_REMOTE_ENTRY.GetInstance("AKUZ.ROUTE_REMOTE_ENTRY", true);
        remoteEntry.RouteToDoctorInspection = routeRecord.GetTheSame(remoteEntry.Apartment);
      }
      remoteEntry.RemoteEntry.Value = request.Book_Id_Mis;
      // EntryDate keeps only the date part of Visit_Time, while EntryTime stores the full
      // timestamp.
      remoteEntry.EntryDate.Value = request.Visit_Time.Date;
      remoteEntry.EntryTime.Value = request.Visit_Time;
      remoteEntry.DoctorFIO.Value = request.Resource_Name;
      remoteEntry.MO_Name.Value = request.MO_Name;
      remoteEntry.MO_OID.Value = request.MO_OID;
      remoteEntry.Appointment_Status.Value = (int) request.Appointment_Status;
      // The save runs only after every field is assigned. Nothing here catches its exceptions, so
      // a failed save propagates to the caller rather than producing an error code.
      KernelSaveProcess.Create(remoteEntry).Run();
      ec = (string) null;
      em = (string) null;
      return true;
    }

    /// <summary>
    /// Finds the actual work-schedule items in the requested date window for the organisation
    /// identified by MO_OID. The search can be narrowed to a specialist, a room or a set of post
    /// types. On success the rows are returned in result.
    /// </summary>
    public bool GetSchedule3N(GetScheduleRequest request, out string ec, out string em, out QueryResult result, int entryPlace)
    {
      // Result is cleared first so that every validation failure returns null. The NO_DATA_FOUND
      // path is the exception: it returns the empty result from the query.
      result = (QueryResult) null;
      DateTime dateTime = DateTime.Today;
      // The window must be ordered and must lie between 14 days before today and two months after
      // today. A start date 15 days back fails, and so does an end date one day past the two-month
      // limit.
      if (request.Start_Date_Range > request.End_Date_Range || request.Start_Date_Range < dateTime.AddDays(-14.0) || request.End_Date_Range > dateTime.AddMonths(2))
      {
        ec = "INTERNAL_ERROR";
        em = "Не верно указаны дата начала и окончания расписания";
        return false;
      }
      ErWebServiceManager.SessionDataFer3N sessionData;
      // An unknown session and a session without a patient both produce the same timeout error.
      if (!this.TryGetSessionFer3N(request.Session_ID, out sessionData) || sessionData.Patient == null)
      {
        ec = "SESSION_TIMED_OUT";
        em = "Истекло время ожидания сессии";
        return false;
      }
      string snils = (string) null;
      string roomOid = (string) null;
      string roomId = (string) null;
      if (request.ItemsElementName != null)
      {
        // ItemsElementName and Items are read as parallel arrays, with the name at each index
        // tagging the value at that index. If a kind repeats, the last value wins, and
        // unrecognised kinds are ignored.
        for (int index = 0; index < request.ItemsElementName.Length; ++index)
        {
          switch (request.ItemsElementName[index])
          {
            case ItemsChoiceType1.Room_Id:
              roomId = request.Items[index];
              continue;
            case ItemsChoiceType1.Room_OID:
              roomOid = request.Items[index];
              continue;
            case ItemsChoiceType1.Specialist_SNILS:
              snils = request.Items[index];
              continue;
            default:
              continue;
          }
        }
      }
      Criteria criteria = new Criteria();
      // Example: entryPlace 9 gives 4096|2|8192 = 12290, and any other place gives 16|2|8192 =
      // 8210.
      int placePermission = entryPlace == 9 ? 4096 : 16;
      int permission = placePermission | 2 | 8192;
      Criteria permissionCriteria = criteria;
      MathOperator mathOperator = new MathOperator();
      mathOperator.Sign = "&";
      mathOperator.Operand1 = (ILexem) new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sichPermission);
      mathOperator.Operand2 = (ILexem) new ConstOperand((object) permission);
      MathOperator permissionMask = mathOperator;
      // The criterion compares resource.Permission & mask with the mask itself. A schedule item
      // therefore qualifies only if its resource has every bit of the mask set.
      permissionCriteria.Add(new Criterion((ILexem) permissionMask, (ILexem) new ConstOperand((object) permission)));
      // Only one resource filter is applied, in priority order: specialist SNILS, then room id,
      // then room OID.
      if (!string.IsNullOrEmpty(snils))
      {
        // An 11-character SNILS is reformatted by inserting from right to left so that earlier
        // indexes stay valid. For example, 12345678901 becomes 123456789 01, then 123456-789 01,
        // then 123-456-789 01. Any other length is compared as given.
        if (snils.Length == 11)
          snils = snils.Insert(9, " ").Insert(6, "-").Insert(3, "-");
        criteria.Add(new Criterion((ILexem) new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaSnils), (ILexem) new ConstOperand((object) snils)));
      }
      else if (!string.IsNullOrEmpty(roomId))
        criteria.Add(new Criterion((ILexem) new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource), (ILexem) new ConstOperand((object) roomId)));
      else if (!string.IsNullOrEmpty(roomOid))
        criteria.Add(new Criterion((ILexem) new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, new StepAs("AKUZ.ROOM"), ROOM.sipEhrRusEp3fvd4dul, EHR_RUS_EP3FVD4DUL.siaCodeEHR), (ILexem) new ConstOperand((object) roomOid)));
      // A null MO_OID becomes empty before the regex checks. It then matches only if one of the
      // two patterns accepts an empty string.
      string moOid = request.MO_OID ?? string.Empty;
      // An OID matching rxOIDMO filters on the branch's mo_oid. One matching only rxOIDSPMO
      // filters on the branch's CodeEHR instead. An OID matching neither pattern ends the call
      // with an error.
      if (ErWebServiceManager.rxOIDMO.Match(moOid).Success)
        criteria.Add(new Criterion((ILexem) new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siamo_oid), (ILexem) new ConstOperand((object) moOid)));
      else if (ErWebServiceManager.rxOIDSPMO.Match(moOid).Success)
        criteria.Add(new Criterion((ILexem) new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siaCodeEHR), (ILexem) new ConstOperand((object) moOid)));
      else
      {
        ec = "INTERNAL_ERROR";
        em = "Медицинская организация не найдена!";
        return false;
      }
      // The post-type filter is added only when at least one post is supplied. An absent or empty
      // list leaves post types unrestricted.
      if (request.Service_Posts?.Post?.Length > 0)
      {
        LexemList lexems = new LexemList(request.Service_Posts.Post.Length);
        for (int index = 0; index < request.Service_Posts.Post.Length; ++index)
          lexems.Add((ILexem) new ConstOperand((object) int.Parse(request.Service_Posts.Post[index].Post_Id)));
        criteria.Add(new Criterion((ILexem) new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipPostType, POST_TYPE.sipEhrRusUk23amlfl7, EHR_RUS_UK23AMLFL7.siaIdEHR), (ILexem) lexems, CriterionOperator.In));
      }
      // Both bounds use the date part only, so the work-date range is inclusive at both ends.
      criteria.Add(new Criterion((ILexem) new Path((Step) WORK_SCHEDULE_ITEM.siaWorkDate), (ILexem) new ConstOperand((object) request.Start_Date_Range.Date), CriterionOperator.GreaterOrEqual));
      criteria.Add(new Criterion((ILexem) new Path((Step) WORK_SCHEDULE_ITEM.siaWorkDate), (ILexem) new ConstOperand((object) request.End_Date_Range.Date), CriterionOperator.LessOrEqual));
      criteria.Add(new Criterion((ILexem) new Path((Step) WORK_SCHEDULE_ITEM.siaTimeBegin), (ILexem) new ConstOperand((ConstOperand) null), true));
      // Only items flagged as actual are returned, whatever their dates.
      criteria.Add(new Criterion((ILexem) new Path((Step) WORK_SCHEDULE_ITEM.siaActual), (ILexem) new ConstOperand((object) true)));
      Query query = new Query("AKUZ.WORK_SCHEDULE_ITEM", (ILexem) criteria);
      Query scheduleQuery = query;
      PathsCollection pathsCollection = new PathsCollection();
      pathsCollection.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaName));
      pathsCollection.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.sipEhrRusMdr308, EHR_RUS_MDR308.sianameShort));
      pathsCollection.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siaNameEHR));
      pathsCollection.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaBranchCode));
      pathsCollection.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaName));
      pathsCollection.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.silAddress, ADDRESS.siaShortAddress));
      pathsCollection.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siaCodeEHR));
      pathsCollection.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siamo_oid));
      pathsCollection.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipPostType, POST_TYPE.sipEhrRusUk23amlfl7, EHR_RUS_UK23AMLFL7.siaIdEHR));
      pathsCollection.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipPostType, POST_TYPE.sipEhrRusUk23amlfl7, EHR_RUS_UK23AMLFL7.siaNameEHR));
      pathsCollection.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaFIO));
      pathsCollection.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaSnils));
      pathsCollection.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, new StepAs("AKUZ.ROOM"), ROOM.siaName));
      pathsCollection.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, new StepAs("AKUZ.ROOM"), ROOM.sipEhrRusEp3fvd4dul, EHR_RUS_EP3FVD4DUL.siaCodeEHR));
      pathsCollection.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.siaDateBegin));
      pathsCollection.Add(new Path((Step) WORK_SCHEDULE_ITEM.siaWorkDate));
      pathsCollection.Add(new Path((Step) WORK_SCHEDULE_ITEM.siaSurgery));
      pathsCollection.Add(new Path(WORK_SCHEDULE_ITEM.sipDaysOfWeek, ENUMS.siaShortName));
      pathsCollection.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siamo_oid));
      // The return attributes cover the organisation, branch, address, post type, worker, room,
      // schedule and day-of-week data read from each returned item.
      scheduleQuery.ReturnAttributes = pathsCollection;
      result = query.Run();
      if (result.Count == 0)
      {
        ec = "NO_DATA_FOUND";
        em = "По запросу данных не найдено";
        return false;
      }
      ec = (string) null;
      em = (string) null;
      return true;
    }

    /// <summary>
    /// Cancels the registration entry whose id is bookID through the registration delete process.
    /// The cancel reason text and its reason code are built from deletePlace and canceled_Reason.
    /// </summary>
    public bool CancelAppointment3N(
      string session,
      string bookID,
      string canceled_Reason,
      out string ec,
      out string em,
      int deletePlace)
    {
      Guid entryId;
      // bookID must be a GUID; any other text is rejected before the database is queried.
      if (!VCLib.SDProcessing.U.GuidTryParse(bookID, out entryId))
      {
        ec = "INTERNAL_ERROR";
        em = "Некорректный идентификатор записи.";
        return false;
      }
      Query query = new Query("AKUZ.ENTRY_BASE", new Criterion(ENTRY_BASE.siaEntryBaseID, new ConstOperand((object) entryId)));
      QueryResult queryResult = query.Run();
      if (queryResult.Count > 0)
      {
        ENTRY_BASE entryBase = (ENTRY_BASE) queryResult[0];
        // The robot identifier is passed to the delete process only when deletePlace is 5; for
        // every other place it is null.
        string robotOid = deletePlace == 5 ? "Робот122" : (string) null;
        bool isSelfCanceled = true;
        int entryDeletePlace = deletePlace;
        Process onCancelProcess = (Process) null;
        string reasonPrefix = "Удаление из ";
        string portalName;
        // Places 6 and 9 name their portal in the reason text, and every other place uses a
        // generic regional-portal label.
        switch (deletePlace)
        {
          case 6:
            portalName = "ЕПГУ";
            break;
          case 9:
            portalName = "РПГУ";
            break;
          default:
            portalName = "рег.портала";
            break;
        }
        string cancel_reason = reasonPrefix + portalName + ". Причина: " + canceled_Reason;
        // Reason code 1 is used only for the exact string CANCELED_BY_PATIENT; any other reason,
        // including null, maps to 4.
        int? cancel_reason_NSI = new int?(!(canceled_Reason == "CANCELED_BY_PATIENT") ? 4 : 1);
        int? on_cancel_nsi = new int?();
        string oid = robotOid;
        // The entry is passed as self-cancelled, with no follow-up process and no on-cancel code.
        Process process = RegistrationEntryProcess.DeleteEntryProcess(entryBase, isSelfCanceled, entryDeletePlace, onCancelProcess, cancel_reason, cancel_reason_NSI, on_cancel_nsi, oid);
        ProcessOutput processOutput = process.Run();
        // The outcome is read from the process output keyed by the process object itself. A
        // missing or non-bool value leaves deleteResult null, and the call is then reported as a
        // success.
        bool? deleteResult = processOutput[(object) process] as bool?;
        if (deleteResult.HasValue)
        {
          bool? deleted = deleteResult;
          bool failedValue = false;
          // Only an explicit false counts as failure. Its error text is read from ProcessParam1
          // and appended to the message, and it may be null.
          if (deleted.GetValueOrDefault() == failedValue & deleted.HasValue)
          {
            string errorText = processOutput["ProcessParam1"] as string;
            ec = "INTERNAL_ERROR";
            em = "Ошибка удаления записи. " + errorText;
            return false;
          }
        }
      }
      else
      {
        ec = "RECORD_NOT_FOUND";
        em = "Запись не найдена в ИС";
        return false;
      }
      ec = (string) null;
      em = (string) null;
      return true;
    }
  }
}
