/*
 * Answers named server processes about operation scheduling and hospital bed availability, writing
 * each result into the process output under that process. The handler advertises its process
 * names, and Prepare routes each matching name to a private method that reads the process's named
 * parameters. Five of the eight processes are handed straight to a fresh OperationCalculator.
 * GetAvailableDays may use the calculator or count days itself: the S1 step builds a per-day
 * free-bed dictionary and the S2 step takes that same dictionary, changes it and returns its
 * remaining keys. GetFreeBedsByStructuredBed queries, for one referral, which divisions have a
 * free bed and from what date.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using VCLib.Common;
using AKUZ.Entities;
using VCLib.SDProcessing;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Collections;

namespace AKUZ.Server
{
  /// <summary>
  /// Keeps no instance fields, so each request builds its own queries and calculator and no state
  /// carries over between processes.
  /// </summary>
  internal class ShedulerOperationDayHandler : BaseHandler
  {

    /// <summary>
    /// Extends the base list rather than replacing it, so processes registered by BaseHandler stay
    /// reachable alongside these eight names.
    /// </summary>
    public override List<PriteTra.Common.ProcessKey> GetProcessKeys()
    {
      // Each key string added below must match a case label in Prepare exactly, or the process is
      // advertised but never answered.
      List<PriteTra.Common.ProcessKey> result = base.GetProcessKeys();
      result.Add(new PriteTra.Common.ProcessKey("GetAvailableDaysProcess"));
      result.Add(new PriteTra.Common.ProcessKey("GetOperationsSheduleProcess"));
      result.Add(new PriteTra.Common.ProcessKey("GetDayOperationRoomsProcess"));
      result.Add(new PriteTra.Common.ProcessKey("GetDayRoomOperationsProcess"));
      result.Add(new PriteTra.Common.ProcessKey("CreateOperationsSheduleProcess"));
      result.Add(new PriteTra.Common.ProcessKey("InsertOperationProcess"));
      result.Add(new PriteTra.Common.ProcessKey("InsertIntoRoomProcess"));
      result.Add(new PriteTra.Common.ProcessKey("GetFreeBedsByStructuredBed"));
      return result;
    }

    /// <summary>
    /// A process whose name matches none of the cases leaves processOutput untouched; no default
    /// branch reports it.
    /// </summary>
    public override void Prepare(Process process, ProcessOutput processOutput)
    {
      switch (process.Name)
      {
        case "GetAvailableDaysProcess":
          processOutput[process] = GetAvailableDays(process);
          break;
        case "GetOperationsSheduleProcess":
          processOutput[process] = GetOperationPlanToDay(process);
          break;
        case "GetDayOperationRoomsProcess":
          processOutput[process] = GetDayOperationRooms(process);
          break;
        case "GetDayRoomOperationsProcess":
          processOutput[process] = GetDayRoomOperations(process);
          break;
        case "CreateOperationsSheduleProcess":
          processOutput[process] = CreateOperationShedule(process);
          break;
        case "InsertOperationProcess":
          processOutput[process] = InsertOperation(process);
          break;
        case "InsertIntoRoomProcess":
          processOutput[process] = InsertIntoRoom(process);
          break;
        case "GetFreeBedsByStructuredBed":
          processOutput[process] = GetFreeBedsByStructuredBed(process);
          break;
      };
    }

    /// <summary>
    /// Returns the days in the requested period on which the division can take a patient for the
    /// given bed profile, or an empty array when the division has no link to that profile.
    /// </summary>
    private DateTime[] GetAvailableDays(Process process)
    {
      // These are unboxing casts, so a parameter that is missing or of another type makes the call
      // throw rather than fall back to a default.
      Guid divisionID = (Guid)process.GetParameterValue("DivisionID");
      List<Guid> medServiceIds = (List<Guid>)process.GetParameterValue("MedicalServiceIDs");
      Guid structureBedID = (Guid)process.GetParameterValue("StructureBedID");
      DateTime periodBegin = (DateTime)process.GetParameterValue("PeriodBegin");
      DateTime periodEnd = (DateTime)process.GetParameterValue("PeriodEnd");
      // The calculator is only used on the service-based branch at the end; the bed-count branch
      // never touches it.
      OperationCalculator calculator = new OperationCalculator();
      PriteTra.Expression.Query divisionLinkStructureBedQuery = new PriteTra.Expression.Query(DIVISION_LINK_STRUCTURE_BED._Entity);
      PriteTra.Expression.Criteria cs = new PriteTra.Expression.Criteria();
      cs.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(DIVISION_LINK_STRUCTURE_BED.sipDivision, DIVISION.siaDivisionID), new PriteTra.Expression.ConstOperand(divisionID)));
      cs.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(DIVISION_LINK_STRUCTURE_BED.sipStructureBed, AKUZ.Entities.STRUCTURE_BED.siaStructureBedID), new PriteTra.Expression.ConstOperand(structureBedID)));
      divisionLinkStructureBedQuery.ReturnAttributes.Add(DIVISION_LINK_STRUCTURE_BED.sichCalculationFreeBedsType);
      divisionLinkStructureBedQuery.Condition = cs;
      // Only one link is needed here, just to read its free-bed calculation type.
      divisionLinkStructureBedQuery.Top = 1;
      PriteTra.Common.QueryResult dlsbResult = divisionLinkStructureBedQuery.Run();
      if (dlsbResult.Count == 0)
      {
        return new DateTime[0];
      }
      // The dates passed on below are truncated with .Date, so the S1 dictionary keys are midnight
      // values that S2 and GetFreeBedsObject can compare for equality.
      DIVISION_LINK_STRUCTURE_BED dlsbLink = (DIVISION_LINK_STRUCTURE_BED)dlsbResult[0];

      // The simple bed count is used when the link's calculation type is 0 or no medical services
      // are given; otherwise the calculator decides using the services. A division not linked to
      // this bed profile gets no available days.
      if (dlsbLink.CalculationFreeBedsType.Value == 0 || medServiceIds == null || medServiceIds.Count == 0)
      {
        Dictionary<DateTime, int> dates = GetAvailableDaysByBedsS1(divisionID, structureBedID, periodBegin.Date, periodEnd.Date);
        return GetAvailableDaysByBedsS2(dates, divisionID, structureBedID, periodBegin.Date, periodEnd.Date);
      }
      // The calculator gets the untruncated period bounds, unlike the bed-count branch above.
      return calculator.GetAvailableDays(divisionID, medServiceIds, structureBedID, periodBegin, periodEnd);
    }

    /// <summary>
    /// Builds a map from each day in the period to the free-bed amount recorded for that day,
    /// starting every day at 0.
    /// </summary>
    private Dictionary<DateTime, int> GetAvailableDaysByBedsS1(Guid divisionID, Guid structureBedID, DateTime periodBegin, DateTime periodEnd)
    {
      Dictionary<DateTime, int> result = new Dictionary<DateTime, int>();
      // The period end is excluded: with begin on the 1st and end on the 4th, TotalDays is 3 and
      // the keys are the 1st, 2nd and 3rd. An end on or before the begin gives an empty map.
      for (int i = 0; i < (periodEnd - periodBegin).TotalDays; i++)
      {
        result.Add(periodBegin.Date.AddDays(i), 0);
      }
      PriteTra.Expression.Query divisionLinkStructureBedQuery = new PriteTra.Expression.Query(DIVISION_LINK_STRUCTURE_BED._Entity);
      PriteTra.Expression.Criteria cs = new PriteTra.Expression.Criteria();
      cs.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(DIVISION_LINK_STRUCTURE_BED.sipDivision, DIVISION.siaDivisionID), new PriteTra.Expression.ConstOperand(divisionID)));
      cs.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(DIVISION_LINK_STRUCTURE_BED.sipStructureBed, AKUZ.Entities.STRUCTURE_BED.siaStructureBedID), new PriteTra.Expression.ConstOperand(structureBedID)));
      // The link is only found if it owns an amount-bed record that started on or before
      // periodBegin and either has no end date or ends on or after periodEnd; csAmountBed is set
      // to Or so either of those two shapes qualifies.
      PriteTra.Expression.CriterionChildExists chexists = new PriteTra.Expression.CriterionChildExists() { Path = new PriteTra.Expression.Path(DIVISION_LINK_STRUCTURE_BED.sicAmountBeds) };
      PriteTra.Expression.Criteria csAmountBed = new PriteTra.Expression.Criteria() { Type = PriteTra.Expression.ConditionType.Or };
      PriteTra.Expression.Criteria csAmountBed1 = new PriteTra.Expression.Criteria();
      csAmountBed1.Add(new PriteTra.Expression.Criterion(AMOUNT_BED.siaDateBegin, new PriteTra.Expression.ConstOperand(periodBegin), PriteTra.Expression.CriterionOperator.LessOrEqual));
      csAmountBed1.Add(new PriteTra.Expression.Criterion(AMOUNT_BED.siaDateEnd, new PriteTra.Expression.ConstOperand(null)));
      csAmountBed.Add(csAmountBed1);
      PriteTra.Expression.Criteria csAmountBed2 = new PriteTra.Expression.Criteria();
      csAmountBed2.Add(new PriteTra.Expression.Criterion(AMOUNT_BED.siaDateBegin, new PriteTra.Expression.ConstOperand(periodBegin), PriteTra.Expression.CriterionOperator.LessOrEqual));
      csAmountBed2.Add(new PriteTra.Expression.Criterion(AMOUNT_BED.siaDateEnd, new PriteTra.Expression.ConstOperand(periodEnd), PriteTra.Expression.CriterionOperator.GreaterOrEqual));
      csAmountBed.Add(csAmountBed2);
      chexists.Condition = csAmountBed;
      cs.Add(chexists);
      divisionLinkStructureBedQuery.Condition = cs;
      divisionLinkStructureBedQuery.Top = 1;
      // Only the planned bed count and the free-bed information dates and amounts are requested,
      // which is all the loop below reads.
      divisionLinkStructureBedQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(DIVISION_LINK_STRUCTURE_BED.sicAmountBeds, AMOUNT_BED.siaPlannedBedsCount));
      divisionLinkStructureBedQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(DIVISION_LINK_STRUCTURE_BED.sicFreeBedsInformations, FREE_BEDS_INFORMATION.siaActualDate));
      divisionLinkStructureBedQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(DIVISION_LINK_STRUCTURE_BED.sicFreeBedsInformations, FREE_BEDS_INFORMATION.siaAmount));
      PriteTra.Common.QueryResult dls = divisionLinkStructureBedQuery.Run();
      // With no qualifying link, or no amount-bed record on it, the all-zero map is returned, and
      // S2 then drops every day.
      if (dls.Count == 0)
      {
        return result;
      }
      DIVISION_LINK_STRUCTURE_BED dlsb = (DIVISION_LINK_STRUCTURE_BED)dls[0];
      if (dlsb.AmountBeds.Count == 0)
      {
        return result;
      }
      AMOUNT_BED amountBed = (AMOUNT_BED)dlsb.AmountBeds[0];
      // Days with no matching free-bed record keep the 0 set above. A record whose date falls
      // outside the period is never looked at, because only the period's days are searched for.
      for (int i = 0; i < (periodEnd - periodBegin).TotalDays; i++)
      {
        DateTime selectDay = periodBegin.Date.AddDays(i);
        FREE_BEDS_INFORMATION fb = GetFreeBedsObject(dlsb, selectDay);
        if (fb != null)
        {
          result[selectDay] = fb.Amount.Value;
        }
      }

      return result;
    }

    /// <summary>
    /// Subtracts one free bed for each planned hospitalisation referral on a day, then returns only
    /// the days that still have a bed. It changes the dictionary it is given.
    /// </summary>
    private DateTime[] GetAvailableDaysByBedsS2(Dictionary<DateTime, int> outDays, Guid divisionID, Guid structureBedID, DateTime periodBegin, DateTime periodEnd)
    {
      // Counts referrals into the same division and bed profile whose planned date lies between
      // the two bounds inclusive. Referrals linked to an emergency event or to a cancellation are
      // excluded.
      PriteTra.Expression.Query evvevikHospitalizationReferralQuery = new PriteTra.Expression.Query(EVVEVIK_HOSPITALIZATION_REFERRAL._Entity);
      PriteTra.Expression.Criteria cs = new PriteTra.Expression.Criteria();
      cs.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sipDivisionTo, DIVISION.siaDivisionID), new PriteTra.Expression.ConstOperand(divisionID)));
      cs.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sipStructureBed, AKUZ.Entities.STRUCTURE_BED.siaStructureBedID), new PriteTra.Expression.ConstOperand(structureBedID)));
      cs.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.EVVEVIK_HOSPITALIZATION_REFERRAL.siaPlannedDate), new PriteTra.Expression.ConstOperand(periodBegin), PriteTra.Expression.CriterionOperator.GreaterOrEqual));
      cs.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.EVVEVIK_HOSPITALIZATION_REFERRAL.siaPlannedDate), new PriteTra.Expression.ConstOperand(periodEnd), PriteTra.Expression.CriterionOperator.LessOrEqual));
      cs.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.EVVEVIK_HOSPITALIZATION_REFERRAL.sipEmergencyEvent), new PriteTra.Expression.ConstOperand(null)));
      cs.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.EVVEVIK_HOSPITALIZATION_REFERRAL.silCancelHospitalizationReferral), new PriteTra.Expression.ConstOperand(null)));
      evvevikHospitalizationReferralQuery.Condition = cs;
      evvevikHospitalizationReferralQuery.ReturnAttributes.Add(EVVEVIK_HOSPITALIZATION_REFERRAL.siaPlannedDate);
      // A referral dated on periodEnd is found by the query but ignored, because that day is not a
      // key in the map.
      foreach (AKUZ.Entities.EVVEVIK_HOSPITALIZATION_REFERRAL hrr in evvevikHospitalizationReferralQuery.Run())
      {
        if (outDays.ContainsKey(hrr.PlannedDate.Value.Date))
        {
          // Each referral takes one bed. With 2 free beds and 3 referrals on a day, the count goes
          // 2 to 1 to 0 and the day is removed at 0; the third referral then fails ContainsKey and
          // changes nothing.
          if (outDays[hrr.PlannedDate.Value.Date] > 0)
          {
            outDays[hrr.PlannedDate.Value.Date] = outDays[hrr.PlannedDate.Value.Date] - 1;
            if (outDays[hrr.PlannedDate.Value.Date] == 0)
            {
              outDays.Remove(hrr.PlannedDate.Value.Date);
            }
          }
          else
          {
            // A day already at 0 (no free-bed record, or a recorded amount of 0) is removed on its
            // first referral.
            outDays.Remove(hrr.PlannedDate.Value.Date);
          }
        }
      }
      // Drops the zero-count days that no referral touched, so every returned day has a positive
      // remaining count.
      for (int i = 0; i < (periodEnd - periodBegin).TotalDays; i++)
      {
        int count = 0;
        if (outDays.TryGetValue(periodBegin.Date.AddDays(i), out count))
        {
          if (count == 0)
          {
            outDays.Remove(periodBegin.Date.AddDays(i));
          }
        }
      }
      // Only the dates are returned; the remaining counts are discarded.
      return outDays.Keys.ToArray<DateTime>();
    }

    /// <summary>
    /// Splits the movement records by planned discharge date against selectDay. Item1 of the tuple
    /// counts later discharges and Item2 counts discharges on selectDay itself; earlier ones are
    /// not counted.
    /// </summary>
    private Tuple<int, int> GetFeathureFreeBeds(QueryResult qr, DateTime selectDay)
    {
      int availablebeds = 0;
      int plannedBeds = 0;
      foreach (AKUZ.Entities.MOVEMENTS_DIVISION_CARD md in qr)
      {
        // selectDay must be a midnight date for this equality to match.
        if (md.PlannedOutDate.Value.Date == selectDay)
        {
          availablebeds++;
        }
        else if (md.PlannedOutDate.Value.Date > selectDay)
        {
          plannedBeds++;
        }
      }
      return new Tuple<int, int>(plannedBeds, availablebeds);
    }

    /// <summary>
    /// Finds the link's free-bed record for one calendar day by scanning the loaded collection,
    /// returning the first match or null.
    /// </summary>
    private FREE_BEDS_INFORMATION GetFreeBedsObject(DIVISION_LINK_STRUCTURE_BED dlsb, DateTime selectDay)
    {
      foreach (PriteTra.Common.BaseObject fb in dlsb.FreeBedsInformations)
      {
        FREE_BEDS_INFORMATION freeBeds = (FREE_BEDS_INFORMATION)fb;
        if (freeBeds.ActualDate.Value.Date == selectDay)
        {
          return freeBeds;
        }
      }
      return null;
    }

    /// <summary>
    /// Reads the date and the LPU_MAIN object and passes them to the calculator, returning its
    /// DataObject unserialized.
    /// </summary>
    private DataObject GetOperationPlanToDay(Process process)
    {
      DateTime opDate = (DateTime)process.GetParameterValue("OpDate");
      LPU_MAIN lpuMain = (LPU_MAIN)process.GetParameterValue("LpuMain");
      OperationCalculator calculator = new OperationCalculator();
      return calculator.GetOperationPlanToDay(opDate, lpuMain);
    }

    /// <summary>
    /// Unlike the plan query above, this result is serialized to a string before it is placed in
    /// the output.
    /// </summary>
    private string GetDayOperationRooms(Process process)
    {
      Guid operBlockID = (Guid)process.GetParameterValue("OperBlockID");
      DateTime currentDate = (DateTime)process.GetParameterValue("CurrentDateTime");
      OperationCalculator calculator = new OperationCalculator();
      return DataObject.Serialize(calculator.GetDayOperationRooms(operBlockID, currentDate));
    }

    /// <summary>
    /// Reads its date from "CurrentDate", while the rooms query above reads "CurrentDateTime";
    /// callers must use the key each process expects.
    /// </summary>
    private string GetDayRoomOperations(Process process)
    {
      Guid roomID = (Guid)process.GetParameterValue("OperationRoomID");
      DateTime currentDate = (DateTime)process.GetParameterValue("CurrentDate");
      OperationCalculator calculator = new OperationCalculator();
      return DataObject.Serialize(calculator.GetDayRoomOperations(roomID, currentDate));
    }

    private bool CreateOperationShedule(Process process)
    {
      Guid divisionID = (Guid)process.GetParameterValue("DivisionID");
      DateTime opDate = (DateTime)process.GetParameterValue("OpDate");
      // The "Always" parameter is passed to the calculator as its force flag, the same as in the
      // two insert processes below.
      bool force = (bool)process.GetParameterValue("Always");
      OperationCalculator calculator = new OperationCalculator();
      return calculator.CreateOperationShedule(divisionID, opDate, force);
    }

    private bool InsertOperation(Process process)
    {
      Guid objectID = (Guid)process.GetParameterValue("ObjectID");
      string entityName = (string)process.GetParameterValue("EntityName");
      DateTime opDate = (DateTime)process.GetParameterValue("OpDate");
      bool force = (bool)process.GetParameterValue("Always");
      OperationCalculator calculator = new OperationCalculator();
      return calculator.InsertOperation(objectID, entityName, opDate, force);
    }

    private bool InsertIntoRoom(Process process)
    {
      DateTime opDate = (DateTime)process.GetParameterValue("OpDate");
      Guid routeID = (Guid)process.GetParameterValue("RouteID");
      Guid roomID = (Guid)process.GetParameterValue("RoomID");
      Guid divisionID = (Guid)process.GetParameterValue("DivisionID");
      bool force = (bool)process.GetParameterValue("Always");
      OperationCalculator calculator = new OperationCalculator();
      // The division is passed first here even though it is read last; the calculator's argument
      // order differs from the order the parameters are read.
      return calculator.InsertIntoRoom(divisionID, opDate, routeID, roomID, force);
    }

    /// <summary>
    /// For a referral, lists each active division that offers the referral's bed profile on
    /// actualDate, together with the first date from actualDate on that still has a bed left after
    /// that day's hospitalisations.
    /// </summary>
    private DataObject GetFreeBedsByStructuredBed(Process process)
    {
      // The time part is dropped so the date comparisons in the query and in the loop below work
      // on whole days.
      DateTime actualDate = ((DateTime)process.GetParameterValue("actualDate")).Date;
      HOSPITALIZATION_REFERRAL refferal = (HOSPITALIZATION_REFERRAL)process.GetParameterValue("refferal");
      // Convert.ToBoolean turns a null parameter into false, so a missing "FilteredMO" means no
      // filtering.
      bool filtered_GC = System.Convert.ToBoolean(process.GetParameterValue("FilteredMO"));
      PriteTra.Expression.Query drssQuery = new PriteTra.Expression.Query();
      drssQuery.EntityName = DIVISION_LINK_STRUCTURE_BED._Entity;
      PriteTra.Expression.Criteria cs = new PriteTra.Expression.Criteria();
      cs.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(DIVISION_LINK_STRUCTURE_BED.sipStructureBed), new PriteTra.Expression.BaseObjectOperand(refferal.StructureBed)));
      // When filtering is on and the referral has no linked research records, only links using
      // calculation type 0 are offered.
      if (filtered_GC && refferal.HospitalisationRefferalLinkResearchs.Count == 0)
      {
        cs.Add(new PriteTra.Expression.Criterion(DIVISION_LINK_STRUCTURE_BED.sichCalculationFreeBedsType, new PriteTra.Expression.ConstOperand(0)));
      }
      PriteTra.Expression.Criteria csStructureBed = new PriteTra.Expression.Criteria();
      // The bed profile must have started on or before actualDate and either have no end or end on
      // or after it.
      csStructureBed.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(DIVISION_LINK_STRUCTURE_BED.sipStructureBed, STRUCTURE_BED.siaDateBegin), new PriteTra.Expression.ConstOperand(actualDate), PriteTra.Expression.CriterionOperator.LessOrEqual));
      PriteTra.Expression.Criteria csStructureBed1 = new PriteTra.Expression.Criteria() { Type = PriteTra.Expression.ConditionType.Or };
      csStructureBed1.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(DIVISION_LINK_STRUCTURE_BED.sipStructureBed, STRUCTURE_BED.siaDateEnd), new PriteTra.Expression.ConstOperand(actualDate), PriteTra.Expression.CriterionOperator.GreaterOrEqual));
      csStructureBed1.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(DIVISION_LINK_STRUCTURE_BED.sipStructureBed, STRUCTURE_BED.siaDateEnd), new PriteTra.Expression.ConstOperand(null)));
      csStructureBed.Add(csStructureBed1);
      cs.Add(csStructureBed);
      // The link also needs an amount-bed record valid on actualDate, tested the same way: started
      // on or before it and not yet ended.
      PriteTra.Expression.CriterionChildExists amountBedChExists = new PriteTra.Expression.CriterionChildExists() { Path = new PriteTra.Expression.Path(DIVISION_LINK_STRUCTURE_BED.sicAmountBeds), EntityName = AMOUNT_BED._Entity };
      PriteTra.Expression.Criteria amountBedCriteria1 = new PriteTra.Expression.Criteria();
      amountBedCriteria1.Add(new PriteTra.Expression.Criterion(AMOUNT_BED.siaDateBegin, new PriteTra.Expression.ConstOperand(actualDate), PriteTra.Expression.CriterionOperator.LessOrEqual));
      PriteTra.Expression.Criteria amountBedCriteria2 = new PriteTra.Expression.Criteria() { Type = PriteTra.Expression.ConditionType.Or };
      amountBedCriteria2.Add(new PriteTra.Expression.Criterion(AMOUNT_BED.siaDateEnd, new PriteTra.Expression.ConstOperand(actualDate), PriteTra.Expression.CriterionOperator.GreaterOrEqual));
      amountBedCriteria2.Add(new PriteTra.Expression.Criterion(AMOUNT_BED.siaDateEnd, new PriteTra.Expression.ConstOperand(null)));
      amountBedCriteria1.Add(amountBedCriteria2);
      amountBedChExists.Condition = amountBedCriteria1;
      cs.Add(amountBedChExists);
      PriteTra.Expression.Criteria csBranch = new PriteTra.Expression.Criteria();
      // The division's branch must have been added on or before actualDate and either never
      // removed or removed on or after it.
      csBranch.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(DIVISION_LINK_STRUCTURE_BED.sipDivision, DIVISION.sipBranch, BRANCH.siaDateAdd), new PriteTra.Expression.ConstOperand(actualDate), PriteTra.Expression.CriterionOperator.LessOrEqual));
      PriteTra.Expression.Criteria csBranch1 = new PriteTra.Expression.Criteria() { Type = PriteTra.Expression.ConditionType.Or };
      csBranch1.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(DIVISION_LINK_STRUCTURE_BED.sipDivision, DIVISION.sipBranch, BRANCH.siaDateRemove), new PriteTra.Expression.ConstOperand(actualDate), PriteTra.Expression.CriterionOperator.GreaterOrEqual));
      csBranch1.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(DIVISION_LINK_STRUCTURE_BED.sipDivision, DIVISION.sipBranch, BRANCH.siaDateRemove), new PriteTra.Expression.ConstOperand(null)));
      csBranch.Add(csBranch1);
      cs.Add(csBranch);
      // Of the returned attributes, the free-bed information fields feed the date search below and
      // the name paths feed the output strings.
      cs.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(DIVISION_LINK_STRUCTURE_BED.sipDivision, DIVISION.siaIsActive), new PriteTra.Expression.ConstOperand(1)));
      drssQuery.Condition = cs;
      drssQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(DIVISION_LINK_STRUCTURE_BED.sipDivision, DIVISION.siaName));
      drssQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(DIVISION_LINK_STRUCTURE_BED.sicFreeBedsInformations, FREE_BEDS_INFORMATION.siaAmount));
      drssQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(DIVISION_LINK_STRUCTURE_BED.sicFreeBedsInformations, FREE_BEDS_INFORMATION.siaFemaleBed));
      drssQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(DIVISION_LINK_STRUCTURE_BED.sicFreeBedsInformations, FREE_BEDS_INFORMATION.siaMaleBed));
      drssQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(DIVISION_LINK_STRUCTURE_BED.sicFreeBedsInformations, FREE_BEDS_INFORMATION.siaChildBed));
      drssQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(DIVISION_LINK_STRUCTURE_BED.sicFreeBedsInformations, FREE_BEDS_INFORMATION.siaActualDate));
      drssQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(DIVISION_LINK_STRUCTURE_BED.sipDivision, DIVISION.sipBranch, BRANCH.siaName));
      drssQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(DIVISION_LINK_STRUCTURE_BED.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaName));
      drssQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(DIVISION_LINK_STRUCTURE_BED.sipDivision, DIVISION.siaDivisionID));
      PriteTra.Common.QueryResult qcsb = drssQuery.Run();
      // When no link matches, the "freeBeds" object is returned without a "bedsList" list, so
      // callers must handle that list being absent.
      VCLib.SDProcessing.DataObject result = VCLib.SDProcessing.DataObject.GetNewInstance("freeBeds");
      if (qcsb.Count > 0)
      {
        VCLib.SDProcessing.DataObjectList bedsList = result.SetList("bedsList");
        foreach (DIVISION_LINK_STRUCTURE_BED dlsb in qcsb)
        {
          VCLib.SDProcessing.DataObject freeBed = bedsList.Add("freeBed");
          freeBed.SetString("LpuName", dlsb.Division.Branch.LpuMain.Name.Value);
          freeBed.SetString("Branch", dlsb.Division.Branch.Name.Value);
          freeBed.SetString("Division", dlsb.Division.Name.Value);
          freeBed.SetGuid("DivisionID", dlsb.Division.DivisionID.Value);
          // Tag carries the link's primary key as a string so a client can refer back to this row.
          freeBed.SetString("Tag", dlsb.PrimaryKeyAsString);
          // MyLPU marks rows whose LPU is the one configured for this server.
          if (BaseObject.Equals(dlsb.Division.Branch.LpuMain, LocalConfiguration.LpuMain))
          {
            freeBed.SetBool("MyLPU", true);
          }
          else
          {
            freeBed.SetBool("MyLPU", false);
          }
          // This fetch on the referral runs once per link row, before the patient's birthday is
          // read below.
          refferal.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSex, VCLib.Entities.ENUMS.siaEnumID));
          refferal.Fetch(false);

          // A link with no free-bed collection, or an empty one further down, gets the fixed
          // no-information message in place of a date.
          if (dlsb.FreeBedsInformations == null)
          {
            freeBed.SetString("FreeDate", "Информация о свободных койках отсутствует");
            continue;
          }
          if (dlsb.FreeBedsInformations.Count > 0)
          {
            ChildList freeBedsInformationsList = dlsb.FreeBedsInformations;
            // The loops below walk the same ChildList instance sorted here on ActualDate, so the
            // sort order decides which qualifying date is found first.
            LexemList ll = new LexemList();
            ll.Add(new Path(FREE_BEDS_INFORMATION.siaActualDate));
            freeBedsInformationsList.Sort(ll);

            bool first = false;
            // Splits on whether the patient is at least 18 on today's date; both branches then
            // search the dates the same way.
            if (CalculateAge(refferal.AmbulanceCard.Patient.Birthday.Date) >= 18)
            {
              foreach (BaseObject bedInformations in dlsb.FreeBedsInformations)
              {
                FREE_BEDS_INFORMATION bed = (FREE_BEDS_INFORMATION)bedInformations;
                // Records dated before actualDate are skipped.
                if (bed.ActualDate.Value.Date >= actualDate.Date)
                {
                  if (bed.Amount.Value > 0)
                  {
                    // GetFreeBeds returns the number of referrals hospitalised in this division
                    // and bed profile on that day, which is subtracted from the recorded amount.
                    int _freeBeds = this.GetFreeBeds(dlsb.Division, refferal.StructureBed, bed.ActualDate.Value.Date);
                    // A date is reported only if a bed remains. An amount of 3 with 3
                    // hospitalisations gives 0 and the search moves on; 3 with 1 gives 2 and that
                    // date is written.
                    if (bed.Amount.Value - _freeBeds > 0)
                    {
                      freeBed.SetString("FreeDate", bed.ActualDate.Value.ToString("dd.MM.yyyy"));
                      first = true;
                      break;
                    }
                  }
                }
              }
              // first stays false when no record qualifies, and the row then gets the
              // no-information message.
              if (!first)
              {
                freeBed.SetString("FreeDate", "Информация о свободных койках отсутствует");
              }
            }
            else
            {
              // Same search as the adult branch: the first date on or after actualDate whose
              // amount minus that day's hospitalisations is positive.
              foreach (BaseObject bedInformations in dlsb.FreeBedsInformations)
              {
                FREE_BEDS_INFORMATION bed = (FREE_BEDS_INFORMATION)bedInformations;
                if (bed.ActualDate.Value.Date >= actualDate.Date)
                {
                  if (bed.Amount.Value > 0)
                  {
                    int _freeBeds = this.GetFreeBeds(dlsb.Division, refferal.StructureBed, bed.ActualDate.Value.Date);
                    if (bed.Amount.Value - _freeBeds > 0)
                    {
                      freeBed.SetString("FreeDate", bed.ActualDate.Value.ToString("dd.MM.yyyy"));
                      first = true;
                      break;
                    }
                  }
                }
              }
              if (!first)
              {
                freeBed.SetString("FreeDate", "Информация о свободных койках отсутствует");
              }
            }
          }
          else
          {
            freeBed.SetString("FreeDate", "Информация о свободных койках отсутствует");
          }
        }
      }
      return result;
    }

    /// <summary>
    /// Counts the hospitalisation referrals for the division and bed profile on one calendar day.
    /// </summary>
    private int GetFreeBeds(DIVISION division, STRUCTURE_BED structureBed, DateTime actualDate)
    {
      PriteTra.Expression.Query freeBedsQuery = new PriteTra.Expression.Query(HOSPITALIZATION_REFERRAL._Entity);
      PriteTra.Expression.Criteria cs = new PriteTra.Expression.Criteria();
      cs.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(REFERRAL.sipDivision), new PriteTra.Expression.BaseObjectOperand(division)));
      cs.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(HOSPITALIZATION_REFERRAL.sipStructureBed), new PriteTra.Expression.BaseObjectOperand(structureBed)));
      PriteTra.Expression.Criteria criteria2 = new PriteTra.Expression.Criteria();
      // The range from the start of the day up to, but not including, the next midnight catches
      // referrals at any time of that day.
      criteria2.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(HOSPITALIZATION_REFERRAL.siaHospitalisationDate), new PriteTra.Expression.ConstOperand(actualDate.Date), PriteTra.Expression.CriterionOperator.GreaterOrEqual));
      criteria2.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(HOSPITALIZATION_REFERRAL.siaHospitalisationDate), new PriteTra.Expression.ConstOperand(actualDate.Date.AddDays(1)), PriteTra.Expression.CriterionOperator.Less));
      cs.Add(criteria2);
      freeBedsQuery.Condition = cs;
      QueryResult qr = freeBedsQuery.Run();
      int freeBeds = qr.Count;
      return freeBeds;
    }


    /// <summary>
    /// Returns the number of whole years completed as of today.
    /// </summary>
    private int CalculateAge(DateTime birthDate)
    {
      DateTime now = DateTime.Today;
      int age = now.Year - birthDate.Year;

      // Takes one year off if this year's birthday is still ahead: someone born on 15 June is one
      // year younger on 14 June than the year difference says. AddYears turns 29 February into 28
      // February in a non-leap year, so the year counts from that day.
      if (birthDate.AddYears(age) > now)
        age--;
      return age;
    }
  }

}
