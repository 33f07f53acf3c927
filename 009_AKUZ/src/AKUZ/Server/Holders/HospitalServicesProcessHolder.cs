/*
 * Handles named server processes for hospital movement reporting, choosing a branch by
 * process.Name inside one switch. The branches open or rebuild a day's MOVEMENTS_LPU record with
 * its per-division entries, seven-form records and bed profiles, and build movement cards for one
 * day from division and reanimation cards. Others clear a day's steps through a stored procedure,
 * recalculate every day, save diet-table history, and create tomorrow's executions for
 * prescriptions that run until cancelled. Several branches hold a PIX_Locker token keyed by a
 * string (an LPU ID, a day ID or the process name) and release it in finally. Results go to
 * processOutput, keyed by the process or by a record ID, or are queued as child processes with
 * process.Add.
 */
using System;
using System.Collections.Generic;
using System.Text;
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Server.Holders;
using VCLib.Extensions.BaseObject;
using DatePartEnum = VCLib.SDProcessing.DatePartEnum;
using ENUMS = VCLib.Entities.ENUMS;

namespace AKUZ.Server.Holders
{
    internal partial class HospitalServicesProcessHolder : VCLib.Common.HolderBase
    {
        /// <summary>
        /// Switches on process.Name. process.Object carries each branch's main input: a
        /// MOVEMENTS_LPU, a Guid, a DateTime or a list of HISTORY_EAT_TABLE. A name that matches no
        /// case leaves processOutput untouched.
        /// </summary>
        public override void Prepare(VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
        {
            switch (process.Name)
            {
                case "SevenFormControl":
                    {
                        // The day whose seven-form check is requested; the cast fails if the
                        // caller passes any other object type.
                        MOVEMENTS_LPU movementsLpu = (MOVEMENTS_LPU)process.Object;

                        // Only the LpuMain reference is fetched, which is enough to read the LPU
                        // ID used as the lock key.
                        movementsLpu.FetchAttributes = new PathsCollection(MOVEMENTS_LPU.sipLpuMain);
                        movementsLpu.Fetch();

                        // .Value requires the LPU to have an ID; the Guid becomes the lock key
                        // string.
                        Guid mainID = movementsLpu.LpuMain.LpuID.Value;

                        // Keyed by the main LPU's ID. GetMovementsLpu locks on
                        // LocalConfiguration.LpuMain's ID, so for the local LPU this check and day
                        // opening are serialized against each other.
                        var token = PIX_Locker.Wait(mainID.ToString());

                        try
                        {
                            // The work runs inside try so the token is released in finally even if
                            // SevenFormControl throws or aborts.
                            SevenFormControl(process, processOutput);
                        }
                        finally
                        {
                            PIX_Locker.Set(token);
                        }
                    }
                    break;
                case "ClearMovenmentsLpuSteps":
                    {
                        // Here the process object is the day's ID itself, not the entity.
                        Guid movementsLpuID = (Guid)process.Object;

                        // Locks on the day's own ID, not the LPU's, so it only excludes other
                        // callers that lock on that same ID string.
                        var token = PIX_Locker.Wait(movementsLpuID.ToString());

                        try
                        {
                            // Capacity 2 matches the two named parameters passed to the procedure;
                            // Param is always sent as 1 from this branch.
                            Dictionary<string, object> parmss = new Dictionary<string, object>(2);
                            parmss.Add("MovementsLpuID", movementsLpuID);
                            parmss.Add("Param", 1);
                            // The clearing itself happens in the stored procedure; this branch
                            // adds no other work and writes nothing to processOutput.
                            PriteTra.Processes.ExecStoredProcedureProcess.Run("sp_ClearMovenmentsLpuSteps", parmss);
                        }
                        finally
                        {
                            PIX_Locker.Set(token);
                        }
                    }
                    break;
                case "CalcAllMovementsLpu":
                    {
                        // Start time for the elapsed-time measurement below.
                        DateTime t = DateTime.Now;
                        // The query has no condition, so it returns every MOVEMENTS_LPU day of
                        // every LPU; only PostingDate is requested because it is the sort key.
                        Query query1 = new Query("AKUZ.MOVEMENTS_LPU");
                        query1.ReturnAttributes.Add(MOVEMENTS_LPU.siaPostingDate);
                        QueryResult result1 = query1.Run();
                        LexemList ll = new LexemList();
                        ll.Add(MOVEMENTS_LPU.siaPostingDate);
                        // Sorting on PostingDate makes CalcMovementsLpu see the days in
                        // posting-date order rather than storage order. This branch takes no
                        // PIX_Locker token.
                        result1.Sort(ll);
                        foreach (MOVEMENTS_LPU lpu in result1)
                        {
                            // Each query row is passed through GetTheSame before calculation
                            // rather than handed over directly.
                            CalcMovementsLpu(lpu.GetTheSame());
                        }
                        TimeSpan diffMinutes = DateTime.Now - t;
                        // TimeSpan.Minutes is only the minutes component (0–59): a run of 1 h 15
                        // min gives 15, not 75.
                        int minutes = diffMinutes.Minutes;
                        // return leaves Prepare at once, so nothing after the switch runs and
                        // processOutput is not written for this process.
                        return;
                    }

                case "MCfromDivision":
                    {
                        // Cutoff date: only cards whose movement date falls on or after LastDay
                        // produce movement cards below.
                        DateTime LastDay = (DateTime)process.GetParameterValue("LastDay");
                        // The day to fill; its MovementsDivisions are the targets for the new
                        // MOVEMENTS_CARD children.
                        MOVEMENTS_LPU khForm = (MOVEMENTS_LPU)process.Object;
                        khForm.FetchAttributes = new PathsCollection();
                        // Each fetch path preloads data read later in the loop: the division's
                        // IsRequestonDivision flag and type code, the LPU ID, and the seven-form
                        // repair beds.
                        khForm.FetchAttributes.Add(new PriteTra.Expression.Path(new Lexem[] { MOVEMENTS_LPU.sicMovementsDivisions, MOVEMENTS_DIVISION.sipDivision, DIVISION.siaIsRequestonDivision }));
                        khForm.FetchAttributes.Add(new PriteTra.Expression.Path(new Lexem[] { MOVEMENTS_LPU.sicMovementsDivisions, MOVEMENTS_DIVISION.sipDivision, DIVISION.sipDivisionType, ENUMS.siaCode }));
                        khForm.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.Lexem[] { MOVEMENTS_LPU.sipLpuMain, LPU_MAIN.siaLpuID }));
                        khForm.FetchAttributes.Add(new PriteTra.Expression.Path(new Lexem[] { MOVEMENTS_LPU.sicMovementsDivisions, MOVEMENTS_DIVISION.silMovementsSeven, MOVEMENTS_SEVEN.siaRepairBeds }));
                        // One fetch loads all four paths before MovementsDivisions is searched by
                        // division below.
                        khForm.Fetch();

                        Query query = new Query("AKUZ.MOVEMENTS_DIVISION_CARD");
                        Criteria criteria = new Criteria();

                        // Restricts cards to divisions whose branch belongs to the same main LPU
                        // as the day being filled.
                        criteria.Add(new Criterion(new PriteTra.Expression.Path(new Lexem[] { MOVEMENTS_DIVISION_CARD.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain }), new BaseObjectOperand(khForm.LpuMain)));

                        // OR group: a card qualifies if it was discharged on the posting day,
                        // admitted on it, or has a reanimation card entering or leaving on that
                        // day.
                        Criteria datesCriteria = new Criteria(ConditionType.Or);
                        datesCriteria.Add(new Criterion(new Path(MEDICAL_EPISODE.siaDateOut), new ConstOperand(khForm.PostingDate.Value)));
                        datesCriteria.Add(new Criterion(new Path(MEDICAL_EPISODE.siaDateIn), new ConstOperand(khForm.PostingDate.Value)));
                        // Subquery on the card's reanimation children; it matches when at least
                        // one child has DateIn or DateOut equal to the posting day.
                        CriterionChildExists reanimationExists = new CriterionChildExists();
                        reanimationExists.Path = new Path(MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards);
                        reanimationExists.EntityName = "AKUZ.MOVEMENTS_DIVISION_REANIMATION_CARD";
                        Criteria reanimationCriteria = new Criteria(ConditionType.Or);
                        reanimationCriteria.Add(new Criterion(new Path(MOVEMENTS_DIVISION_REANIMATION_CARD.siaDateOut), new ConstOperand(khForm.PostingDate.Value)));
                        reanimationCriteria.Add(new Criterion(new Path(MOVEMENTS_DIVISION_REANIMATION_CARD.siaDateIn), new ConstOperand(khForm.PostingDate.Value)));
                        reanimationExists.Condition = reanimationCriteria;
                        datesCriteria.Add(reanimationExists);

                        // The date OR group is ANDed with the LPU restriction, so both must hold.
                        criteria.Add(datesCriteria);

                        query.Condition = criteria;

                        PathsCollection returnAttributes = new PathsCollection();
                        // Step.All loads all the card's own attributes; the paths after it add the
                        // linked division, movement, patient, bed and reanimation data used when
                        // building cards.
                        returnAttributes.Add(new Path(Step.All));

                        returnAttributes.Add(new Path(new Lexem[] { MOVEMENTS_DIVISION_CARD.sipDivision, DIVISION.siaName }));
                        returnAttributes.Add(new Path(new Lexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.siaMedCardNumber }));
                        returnAttributes.Add(new Path(new Lexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.siaMovementDate }));
                        returnAttributes.Add(new Path(new Lexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.silTakeOverHospitalisation }));
                        returnAttributes.Add(new Path(new Lexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFIO }));
                        returnAttributes.Add(new Path(new Lexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday }));
                        returnAttributes.Add(new Path(new Lexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity, CITY.sipRegion, REGION.siaCode }));
                        returnAttributes.Add(new Path(new Lexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sichLocation }));
                        returnAttributes.Add(new Path(new Lexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSex, ENUMS.siaCode }));
                        returnAttributes.Add(new Path(new Lexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sicAccompanys, Step.All }));
                        returnAttributes.Add(new Path(new Lexem[] { MOVEMENTS_DIVISION_CARD.sipStructureBed, STRUCTURE_BED.siaCode }));
                        returnAttributes.Add(new Path(new Lexem[] { MOVEMENTS_DIVISION_CARD.sipStructureBed, STRUCTURE_BED.sichStructureBedType }));
                        returnAttributes.Add(new Path(new Lexem[] { MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, Step.All }));
                        returnAttributes.Add(new Path(new Lexem[] { MOVEMENTS_DIVISION_CARD.sipDivision, DIVISION.siaIsRequestonDivision }));
                        returnAttributes.Add(new Path(new Lexem[] { MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.sipDivision, DIVISION.siaIsRequestonDivision }));
                        returnAttributes.Add(new Path(new Lexem[] { MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.sipMovement }));
                        returnAttributes.Add(new Path(new Lexem[] { MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.sipStructureBed, STRUCTURE_BED.siaCode }));
                        returnAttributes.Add(new Path(new Lexem[] { MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.sipStructureBed, STRUCTURE_BED.sichStructureBedType }));

                        query.ReturnAttributes = returnAttributes;

                        QueryResult resulths = query.Run();
                        LexemList llh = new LexemList();
                        llh.Add(MEDICAL_EPISODE.siaDateIn);
                        // Sorting by DateIn makes mdcIndex number qualifying cards in admission
                        // order.
                        resulths.Sort(llh);
                        // Running number of qualifying cards; it is stored on the admission and
                        // discharge cards built from the same source card, not on reanimation
                        // cards.
                        int mdcIndex = 0;
                        foreach (MOVEMENTS_DIVISION_CARD mdc in resulths)
                        {
                            // Finds the day's MOVEMENTS_DIVISION for the card's division; the day
                            // must already contain every division that has cards.
                            MOVEMENTS_DIVISION mid = khForm.MovementsDivisions.GetSuchObject(mdc.Division, new PriteTra.Expression.Path(MOVEMENTS_DIVISION.sipDivision)) as MOVEMENTS_DIVISION;
                            if (mid == null)
                            {
                                // The message tells the user a new department was found and the
                                // day must be reopened with the required parameters; mid stays
                                // null on this path.
                                process.Abort(string.Format("Обнаружено новое отделение, откройте день заново с требуемыми параметрами! Отделение: {0}", mdc.Division.Name.Value));
                            }
                            // Only divisions flagged IsRequestonDivision, other than the
                            // purulent-surgery type, with a movement date on or after LastDay
                            // produce cards.
                            if (mid.Division.IsRequestonDivision.Value && mid.Division.DivisionType.EqualsTo(_enumHolder.Get<EnumHolder>()["DivisionType", (int)DivisionType.PurulentSurgery]) == false &&
                            mdc.Movement.MovementDate.Date >= LastDay)
                            {
                                // Counted once per source card before the date checks. For
                                // example, the third qualifying card admitted and discharged on
                                // the posting day yields two movement cards, both with mdcIndex 3.
                                mdcIndex++;
                                // Arrival side: only cards whose DateIn equals the posting day.
                                if (mdc.DateIn.Value == khForm.PostingDate.Value)
                                {
                                    // Six arrival types produce a card; any other MovementTypeIn
                                    // adds nothing on the arrival side.
                                    if (mdc.MovementTypeIn.Value == (int)MOVEMENTS_DIVISION_CARD.MovementTypeInEnum.FromSkorPomouch
                                        || mdc.MovementTypeIn.Value == (int)MOVEMENTS_DIVISION_CARD.MovementTypeInEnum.FromOtdelenie
                                        || mdc.MovementTypeIn.Value == (int)MOVEMENTS_DIVISION_CARD.MovementTypeInEnum.MovementWithinLPU
                                        || mdc.MovementTypeIn.Value == (int)MOVEMENTS_DIVISION_CARD.MovementTypeInEnum.MovementWithinDivision
                                        || mdc.MovementTypeIn.Value == (int)MOVEMENTS_DIVISION_CARD.MovementTypeInEnum.MoveWithin
                                        || mdc.MovementTypeIn.Value == (int)MOVEMENTS_DIVISION_CARD.MovementTypeInEnum.NonGospMovement
                                        )
                                    {
                                        // The new card is added under the division's
                                        // MovementsCards collection.
                                        MOVEMENTS_CARD mc = (MOVEMENTS_CARD)(mid.MovementsCards.AddNewChild());
                                        mc.mdcIndex = mdcIndex;
                                        // Chamber is copied only when set, leaving the card's
                                        // ChamberNumber unset otherwise.
                                        if (!mdc.Chamber.IsNull)
                                        {
                                            mc.ChamberNumber.Value = mdc.Chamber.Value;
                                        }
                                        mc.MedicalcardRegistration = mdc.Movement;
                                        mc.StructureBed = mdc.StructureBed;
                                        mc.MovementsDivision = mid;
                                        mc.BeginCureDate.Value = mdc.DateIn.Value;
                                        // The arrival card takes the source card's MovementTypeIn
                                        // unchanged.
                                        mc.MovementType.Value = mdc.MovementTypeIn.Value;
                                        // For an arrival from another division, the card's
                                        // Division is the one the patient came from, when known.
                                        if (mdc.MovementTypeIn.Value == (int)MOVEMENTS_DIVISION_CARD.MovementTypeInEnum.FromOtdelenie && mdc.DivisionFrom != null)
                                        {
                                            mc.Division = mdc.DivisionFrom;
                                        }
                                        // For moves inside the hospital, the card names the card's
                                        // own division and records its structure bed as the bed
                                        // moved to or from.
                                        if (mdc.MovementTypeIn.Value == (int)MOVEMENTS_DIVISION_CARD.MovementTypeInEnum.MovementWithinLPU
                                            || mdc.MovementTypeIn.Value == (int)MOVEMENTS_DIVISION_CARD.MovementTypeInEnum.MoveWithin
                                            || mdc.MovementTypeIn.Value == (int)MOVEMENTS_DIVISION_CARD.MovementTypeInEnum.NonGospMovement
                                            )
                                        {
                                            mc.Division = mdc.Division;
                                            mc.StructureBedToFrom = mdc.StructureBed;
                                        }
                                    }

                                }
                                // Departure side: DateOut must be set and equal to the posting
                                // day. This is checked independently of the arrival side, so one
                                // source card can yield both an arrival and a departure card.
                                if (mdc.DateOut.IsNull == false && mdc.DateOut.Value == khForm.PostingDate.Value)
                                {
                                    // Eight departure types produce a card; other MovementTypeOut
                                    // values add nothing.
                                    if (mdc.MovementTypeOut.Value == (int)MOVEMENTS_DIVISION_CARD.MovementTypeOutEnum.ToOtderlenie
                                        || mdc.MovementTypeOut.Value == (int)MOVEMENTS_DIVISION_CARD.MovementTypeOutEnum.DODeath
                                        || mdc.MovementTypeOut.Value == (int)MOVEMENTS_DIVISION_CARD.MovementTypeOutEnum.PAId
                                        || mdc.MovementTypeOut.Value == (int)MOVEMENTS_DIVISION_CARD.MovementTypeOutEnum.ToPatronage
                                        || mdc.MovementTypeOut.Value == (int)MOVEMENTS_DIVISION_CARD.MovementTypeOutEnum.ToVAccompanying
                                        || mdc.MovementTypeOut.Value == (int)MOVEMENTS_DIVISION_CARD.MovementTypeOutEnum.ToOstalsyaTamJe
                                        || mdc.MovementTypeOut.Value == (int)MOVEMENTS_DIVISION_CARD.MovementTypeOutEnum.MoveWithinHosp
                                        || mdc.MovementTypeOut.Value == (int)MOVEMENTS_DIVISION_CARD.MovementTypeOutEnum.MovementWithinDivision
                                        )
                                    {
                                        MOVEMENTS_CARD mc = (MOVEMENTS_CARD)(mid.MovementsCards.AddNewChild());
                                        mc.mdcIndex = mdcIndex;
                                        if (!mdc.Chamber.IsNull)
                                        {
                                            mc.ChamberNumber.Value = mdc.Chamber.Value;
                                        }
                                        mc.MedicalcardRegistration = mdc.Movement;
                                        mc.StructureBed = mdc.StructureBed;
                                        mc.MovementsDivision = mid;
                                        // A departure card still carries the admission DateIn as
                                        // its BeginCureDate, not DateOut.
                                        mc.BeginCureDate.Value = mdc.DateIn.Value;
                                        // The card's own division is a fallback used only when
                                        // DivisionFrom is empty and one of these in-hospital in or
                                        // out types applies.
                                        if (mdc.DivisionFrom == null)
                                        {
                                            if (mdc.MovementTypeOut.Value == (int)MOVEMENTS_DIVISION_CARD.MovementTypeOutEnum.MoveWithinHosp
                                                || mdc.MovementTypeIn.Value == (int)MOVEMENTS_DIVISION_CARD.MovementTypeInEnum.MoveWithin
                                                || mdc.MovementTypeIn.Value == (int)MOVEMENTS_DIVISION_CARD.MovementTypeInEnum.NonGospMovement
                                                || mdc.MovementTypeOut.Value == (int)MOVEMENTS_DIVISION_CARD.MovementTypeOutEnum.ToOstalsyaTamJe
                                                || mdc.MovementTypeOut.Value == (int)MOVEMENTS_DIVISION_CARD.MovementTypeOutEnum.MovementWithinDivision
                                                || mdc.MovementTypeIn.Value == (int)MOVEMENTS_DIVISION_CARD.MovementTypeInEnum.MovementWithinLPU
                                                )
                                            {
                                                mc.Division = mdc.Division;
                                            }
                                        }
                                        // DivisionTo, when present, overrides any division set
                                        // just above. For example, a MoveWithinHosp card with no
                                        // DivisionFrom and a DivisionTo ends with Division =
                                        // DivisionTo.
                                        if (mdc.DivisionTo != null)
                                        {
                                            mc.Division = mdc.DivisionTo;
                                        }
                                        // Only these two departure types record the structure bed
                                        // as the bed moved to or from.
                                        if (mdc.MovementTypeOut.Value == (int)MOVEMENTS_DIVISION_CARD.MovementTypeOutEnum.MoveWithinHosp
                                            || mdc.MovementTypeOut.Value == (int)MOVEMENTS_DIVISION_CARD.MovementTypeOutEnum.ToOstalsyaTamJe
                                            )
                                        {
                                            mc.StructureBedToFrom = mdc.StructureBed;
                                        }
                                        // MovementType is set last, from the departure type.
                                        mc.MovementType.Value = mdc.MovementTypeOut.Value;
                                    }
                                }
                                // Reanimation stays attached to each qualifying source card add
                                // transfer cards for both the source division and the reanimation
                                // division.
                                foreach (MOVEMENTS_DIVISION_REANIMATION_CARD reanMDC in mdc.MovementsDivisionReanimationCards)
                                {
                                    // This test uses >= on the posting day, which is looser than
                                    // the == checks inside. A stay that entered earlier and leaves
                                    // later passes here but adds no card unless one of its dates
                                    // equals the posting day.
                                    if ((reanMDC.DateIn.IsNull == false && reanMDC.DateIn.Value >= mid.MovementsLpu.PostingDate.Value) || (reanMDC.DateOut.IsNull == false && reanMDC.DateOut.Value >= mid.MovementsLpu.PostingDate.Value))
                                    {
                                        MOVEMENTS_DIVISION MD = null;
                                        // There is no break, so if several divisions of the day
                                        // match, the last one wins.
                                        foreach (MOVEMENTS_DIVISION md in khForm.MovementsDivisions)
                                        {
                                            if (md.Division.EqualsTo(reanMDC.Division))
                                            {
                                                MD = md;
                                            }
                                        }
                                        // When the reanimation division has no entry in this day,
                                        // its card is skipped silently instead of aborting as
                                        // above.
                                        if (MD != null)
                                        {
                                            // Entry into reanimation on the posting day adds a
                                            // card to the source division naming the reanimation
                                            // division, with the out-type ToOtderlenie.
                                            if (reanMDC.DateIn.Value == khForm.PostingDate.Value)
                                            {
                                                MOVEMENTS_CARD mc = (MOVEMENTS_CARD)(mid.MovementsCards.AddNewChild());
                                                if (!mdc.Chamber.IsNull)
                                                {
                                                    mc.ChamberNumber.Value = mdc.Chamber.Value;
                                                }
                                                mc.MedicalcardRegistration = mdc.Movement;
                                                mc.StructureBed = mdc.StructureBed;
                                                mc.MovementsDivision = mid;
                                                mc.Division = MD.Division;
                                                mc.BeginCureDate.Value = reanMDC.DateIn.Value;
                                                mc.MovementType.Value = (int)MOVEMENTS_DIVISION_CARD.MovementTypeOutEnum.ToOtderlenie;
                                                // When the reanimation division is itself flagged
                                                // for reporting and the entry came from another
                                                // division, a mirror card is added to the
                                                // reanimation division's entry, naming the source
                                                // division.
                                                if (reanMDC.Division.IsRequestonDivision.Value == true && reanMDC.DateIn.Value == mid.MovementsLpu.PostingDate.Value && reanMDC.MovementTypeIn.Value == (int)MOVEMENTS_DIVISION_CARD.MovementTypeInEnum.FromOtdelenie)
                                                {
                                                    MOVEMENTS_CARD mc_X = (MOVEMENTS_CARD)MD.MovementsCards.AddNewChild();
                                                    mc_X.MedicalcardRegistration = reanMDC.Movement;
                                                    mc_X.StructureBed = reanMDC.StructureBed;
                                                    mc_X.MovementsDivision = MD;
                                                    mc_X.BeginCureDate.Value = reanMDC.DateIn.Value;
                                                    mc_X.Division = mdc.Division;
                                                    // The mirror card takes the reanimation card's own
                                                    // arrival type rather than a fixed type.
                                                    mc_X.MovementType.Value = reanMDC.MovementTypeIn.Value;

                                                }
                                            }
                                            // Leaving reanimation on the posting day is handled
                                            // separately from entering, so a same-day entry and
                                            // exit adds cards for both.
                                            if (reanMDC.DateOut.IsNull == false && reanMDC.DateOut.Value == khForm.PostingDate.Value)
                                            {
                                                // A return to a division adds a card to the source
                                                // division, dated by the reanimation DateOut and
                                                // typed with the in-type FromOtdelenie.
                                                if (reanMDC.MovementTypeOut.Value == (int)MOVEMENTS_DIVISION_CARD.MovementTypeOutEnum.ToOtderlenie)
                                                {
                                                    MOVEMENTS_CARD mc = (MOVEMENTS_CARD)(mid.MovementsCards.AddNewChild());
                                                    if (!mdc.Chamber.IsNull)
                                                    {
                                                        mc.ChamberNumber.Value = mdc.Chamber.Value;
                                                    }
                                                    mc.MedicalcardRegistration = mdc.Movement;
                                                    mc.StructureBed = mdc.StructureBed;
                                                    mc.MovementsDivision = mid;
                                                    mc.Division = reanMDC.Division;
                                                    mc.BeginCureDate.Value = reanMDC.DateOut.Value;
                                                    mc.MovementType.Value = (int)MOVEMENTS_DIVISION_CARD.MovementTypeInEnum.FromOtdelenie;
                                                }
                                                // The mirror for the exit side is added to the
                                                // reanimation division when it is flagged for
                                                // reporting and the exit type is ToOtderlenie or
                                                // ToVAccompanying.
                                                if (reanMDC.Division.IsRequestonDivision.Value == true && reanMDC.DateOut.Value == mid.MovementsLpu.PostingDate.Value)
                                                {
                                                    if (reanMDC.MovementTypeOut.Value == (int)MOVEMENTS_DIVISION_CARD.MovementTypeOutEnum.ToOtderlenie || reanMDC.MovementTypeOut.Value == (int)MOVEMENTS_DIVISION_CARD.MovementTypeOutEnum.ToVAccompanying)
                                                    {
                                                        MOVEMENTS_CARD mc_X = (MOVEMENTS_CARD)MD.MovementsCards.AddNewChild();
                                                        mc_X.MedicalcardRegistration = reanMDC.Movement;
                                                        mc_X.StructureBed = reanMDC.StructureBed;
                                                        mc_X.MovementsDivision = MD;
                                                        // The exit mirror is dated by the reanimation
                                                        // DateIn, not its DateOut.
                                                        mc_X.BeginCureDate.Value = reanMDC.DateIn.Value;
                                                        mc_X.Division = mdc.Division;
                                                        mc_X.MovementType.Value = reanMDC.MovementTypeOut.Value;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // This branch adds cards to khForm's children but calls no Save and writes
                    // nothing to processOutput.
                    break;
                case "GetMovementsLpu":
                    {
                        // Locks on the local LPU's ID, the same key SevenFormControl uses for that
                        // LPU, so opening a day and the seven-form check do not overlap.
                        var token = PIX_Locker.Wait(LocalConfiguration.LpuMain.LpuID.Value.ToString());
                        try
                        {
                            // The day's entry for the requested division; returned instead of the
                            // day when a division is passed.
                            MOVEMENTS_DIVISION mdExist = null;
                            // Optional division; when null, the branch returns the whole day.
                            DIVISION divakuz = (DIVISION)process.GetParameterValue("div");
                            // The posting date of the day to open or return.
                            DateTime time = (DateTime)process.Object;
                            Criteria criteria1 = new Criteria();
                            // A day is identified by posting date plus the local main LPU.
                            criteria1.Add(new Criterion(MOVEMENTS_LPU.siaPostingDate, new ConstOperand(time)));
                            criteria1.Add(new Criterion(MOVEMENTS_LPU.sipLpuMain, new BaseObjectOperand(LocalConfiguration.LpuMain)));
                            Query query11 = new Query("AKUZ.MOVEMENTS_LPU", criteria1);
                            query11.ReturnAttributes.Add(new PriteTra.Expression.Path(new Lexem[] { MOVEMENTS_LPU.sicMovementsDivisions, MOVEMENTS_DIVISION.sipDivision }));
                            query11.ReturnAttributes.Add(new PriteTra.Expression.Path(new Lexem[] { MOVEMENTS_LPU.sicMovementsDivisions, MOVEMENTS_DIVISION.silMovementsSeven, MOVEMENTS_SEVEN.sipDivision }));
                            query11.ReturnAttributes.Add(new PriteTra.Expression.Path(new Lexem[] { MOVEMENTS_LPU.sicMovementsDivisions, MOVEMENTS_DIVISION.silMovementsSeven, MOVEMENTS_SEVEN.sicMovementsSevenProfiles, MOVEMENTS_SEVEN_PROFILE.sipStructureBed }));
                            // Top 1 limits the result to one day even if more rows match; the
                            // paths preload divisions, seven forms and their bed profiles for the
                            // comparison below.
                            query11.Top = 1;
                            QueryResult queryResult11 = query11.Run();
                            MOVEMENTS_LPU lpu = null;
                            // With no match, lpu stays null and a new day is created below.
                            if (queryResult11.Count == 1)
                            {
                                lpu = (MOVEMENTS_LPU)queryResult11[0];
                            }
                            bool ifrb = false;
                            // Rebuild is optional; a missing parameter means no rebuild.
                            if (process.GetParameterValue("Rebuild") != null)
                            {
                                ifrb = (bool)process.GetParameterValue("Rebuild");

                            }
                            // A new day is always built; an existing day is refreshed only on
                            // request. Either way the same division loop runs and the day is
                            // saved.
                            if (lpu == null || ifrb)

                            {
                                if (lpu == null)
                                {
                                    // The comparison is against the date part of the configured
                                    // current time, so today's date is allowed and only a later
                                    // date is rejected.
                                    if (time > LocalConfiguration.GetDateTime().Date)
                                    {
                                        process.Abort("Запрещено открытие дня позднее текущей даты");
                                    }
                                    // New day instance for the requested posting date; it is
                                    // filled by the loop and saved below.
                                    lpu = (MOVEMENTS_LPU)BaseObject.GetInstance("AKUZ.MOVEMENTS_LPU", true);
                                    lpu.PostingDate.Value = time;
                                }

                                Criteria criteria = new Criteria();
                                // Source divisions: those of the local LPU's branches flagged
                                // IsRequestInHospital.
                                criteria.Add(new Criterion(new PriteTra.Expression.Path(new Lexem[] { DIVISION.sipBranch, BRANCH.sipLpuMain }), new BaseObjectOperand(LocalConfiguration.LpuMain)));
                                criteria.Add(new Criterion(DIVISION.siaIsRequestInHospital, new ConstOperand(true)));
                                Query query = new Query("AKUZ.DIVISION", criteria);
                                // The bed total plus each linked bed profile's counts are loaded,
                                // to fill new division entries and seven-form profiles.
                                query.ReturnAttributes.Add(new PriteTra.Expression.Path(DIVISION.siaBedsNumberByProfile));

                                query.ReturnAttributes.Add(new PriteTra.Expression.Path(new Lexem[] { DIVISION.sicDivisionLinkStructureBeds, DIVISION_LINK_STRUCTURE_BED.sipStructureBed }));
                                query.ReturnAttributes.Add(new PriteTra.Expression.Path(new Lexem[] { DIVISION.sicDivisionLinkStructureBeds, DIVISION_LINK_STRUCTURE_BED.sipBedsInprofile, AMOUNT_BED.siaBedsCount }));
                                query.ReturnAttributes.Add(new PriteTra.Expression.Path(new Lexem[] { DIVISION.sicDivisionLinkStructureBeds, DIVISION_LINK_STRUCTURE_BED.sipBedsInprofile, AMOUNT_BED.siaFemaleBed }));
                                query.ReturnAttributes.Add(new PriteTra.Expression.Path(new Lexem[] { DIVISION.sicDivisionLinkStructureBeds, DIVISION_LINK_STRUCTURE_BED.sipBedsInprofile, AMOUNT_BED.siaMaleBed }));
                                query.ReturnAttributes.Add(new PriteTra.Expression.Path(new Lexem[] { DIVISION.sicDivisionLinkStructureBeds, DIVISION_LINK_STRUCTURE_BED.sipBedsInprofile, AMOUNT_BED.siaRepairBed }));

                                QueryResult queryResult = query.Run();

                                MOVEMENTS_SEVEN seven;
                                foreach (DIVISION division in queryResult)
                                {
                                    // Finds this division's entry in the day and, if it is the
                                    // requested division, also remembers it in mdExist.
                                    MOVEMENTS_DIVISION mdExist_X = null;
                                    foreach (MOVEMENTS_DIVISION md in lpu.MovementsDivisions)
                                    {
                                        if (BaseObject.Equals(md.Division, division))
                                        {
                                            mdExist_X = md;
                                            if (divakuz != null && BaseObject.Equals(md.Division, divakuz))
                                            {
                                                mdExist = md;
                                            }
                                            break;
                                        }
                                    }
                                    // A division missing from the day gets a new entry with its
                                    // bed total, creation time and the current user. An existing
                                    // entry keeps its earlier values.
                                    if (mdExist_X == null)
                                    {
                                        mdExist_X = (MOVEMENTS_DIVISION)lpu.MovementsDivisions.AddNewChild();
                                        mdExist_X.Division = division;
                                        // BedsNumberByProfile is read through GetAttribute and
                                        // cast to int.
                                        mdExist_X.BedsNumber.Value = (int)division.GetAttribute(DIVISION.siaBedsNumberByProfile);
                                        mdExist_X.CreateDate.Value = LocalConfiguration.GetDateTime();
                                        // The user is taken in the same apartment as the new entry
                                        // before being assigned.
                                        mdExist_X.Users = ((USERS)ParametersHolder.GetCurrentUserSt()).GetTheSame(mdExist_X.Apartment);
                                    }
                                    {
                                        seven = null;
                                        // Reuses the division's existing seven-form record, or
                                        // creates one in the day's MovementsSevens linked to both
                                        // the division and its entry.
                                        if (mdExist_X.MovementsSeven != null)
                                        {
                                            seven = mdExist_X.MovementsSeven;
                                        }
                                        else
                                        {
                                            seven = (MOVEMENTS_SEVEN)lpu.MovementsSevens.AddNewChild();
                                            seven.Division = division;
                                            seven.MovementsDivision = mdExist_X;
                                        }
                                        // ws counts all report profiles of the department,
                                        // including newly added ones. ns counts the bed
                                        // profiles that have beds on the given date.
                                        {
                                            // ns counts the links with a non-zero bed count on the
                                            // posting day.
                                            int ns = 0;

                                            foreach (DIVISION_LINK_STRUCTURE_BED link in division.DivisionLinkStructureBeds)
                                            {
                                                // Bed counts are read for the posting date through
                                                // the parameterized BedsInprofile step; a null
                                                // result or zero BedsCount counts as no beds that
                                                // day.
                                                AMOUNT_BED forOne = (AMOUNT_BED)link.GetAttribute(new StepString("BedsInprofile", new LexemList(new ConstOperand(time))));
                                                {
                                                    if (forOne != null && forOne.BedsCount.Value != 0)
                                                    {
                                                        ns++;
                                                        STRUCTURE_BED structureBed = link.StructureBed;
                                                        MOVEMENTS_SEVEN_PROFILE seven_Profile = null;
                                                        // Matches an existing profile by structure bed so a
                                                        // rebuild does not add duplicates.
                                                        foreach (MOVEMENTS_SEVEN_PROFILE profile in seven.MovementsSevenProfiles)
                                                        {
                                                            if (profile.StructureBed.EqualsTo(structureBed))
                                                            {
                                                                seven_Profile = profile;
                                                                break;
                                                            }
                                                        }
                                                        // Only newly created profiles get bed, repair, male
                                                        // and female counts; an existing profile keeps its
                                                        // stored counts on rebuild.
                                                        if (seven_Profile == null)
                                                        {
                                                            seven_Profile = (MOVEMENTS_SEVEN_PROFILE)seven.MovementsSevenProfiles.AddNewChild();
                                                            seven_Profile.BedsCount.Value = forOne.BedsCount.Value;
                                                            seven_Profile.RepairBeds.Value = forOne.RepairBed.Value;
                                                            seven_Profile.MaleBed.Value = forOne.MaleBed.Value;
                                                            seven_Profile.FemaleBed.Value = forOne.FemaleBed.Value;
                                                            seven_Profile.StructureBed = structureBed;
                                                        }
                                                    }
                                                }
                                            }
                                            int ws = seven.MovementsSevenProfiles.Count;
                                            // More profiles than bed profiles with beds means some
                                            // profiles are stale. For example, 5 profiles against
                                            // 4 bed profiles with beds: ws 5 > ns 4, and the
                                            // profile with no beds that day is removed.
                                            if (ws > ns)
                                            {
                                                // Stale profiles are gathered first and removed
                                                // after the scan, so the collection is not changed
                                                // while it is being enumerated.
                                                List<BaseObject> toDel = new List<BaseObject>();
                                                foreach (MOVEMENTS_SEVEN_PROFILE baseObject in seven.MovementsSevenProfiles)
                                                {
                                                    bool has = false;
                                                    foreach (DIVISION_LINK_STRUCTURE_BED link in division.DivisionLinkStructureBeds)
                                                    {
                                                        // Same test as above: a profile is kept only if some
                                                        // link with the same structure bed has a non-zero
                                                        // count on the posting day.
                                                        AMOUNT_BED forOne = (AMOUNT_BED)link.GetAttribute(new StepString("BedsInprofile", new LexemList(new ConstOperand(time))));
                                                        if (forOne != null && forOne.BedsCount.Value != 0)
                                                        {
                                                            STRUCTURE_BED structureBed = link.StructureBed;
                                                            if (baseObject.StructureBed.EqualsTo(structureBed))
                                                            {
                                                                has = true;
                                                                break;
                                                            }
                                                        }
                                                    }
                                                    if (has == false)
                                                    {
                                                        toDel.Add(baseObject);
                                                    }
                                                }
                                                foreach (BaseObject bo in toDel)
                                                {
                                                    seven.MovementsSevenProfiles.Remove(bo);
                                                }
                                            }

                                        }

                                    }
                                }
                                // Saves the day with any new division entries, seven forms and
                                // profile changes, whether the day was new or rebuilt.
                                lpu.Save();
                            }
                            if (divakuz != null)
                            {
                                // The 1900 default stands in when no day matches, and is never
                                // later than the requested date, so the lookup below still runs.
                                DateTime maxDateTime = new DateTime(1900, 1, 1);
                                QueryValue maxDateTimeQ = new QueryValue();
                                maxDateTimeQ.EntityName = "AKUZ.MOVEMENTS_LPU";
                                // ReadUncommitted lets this maximum include rows written by
                                // transactions not yet committed, without waiting on their locks.
                                maxDateTimeQ.IsolationLevel = System.Data.IsolationLevel.ReadUncommitted;
                                // Maximum PostingDate over the local LPU's days, with
                                // CalculateDateTime compared against null by the flagged
                                // criterion.
                                maxDateTimeQ.Value = new Maximum(MOVEMENTS_LPU.siaPostingDate);
                                Criteria maxDateTimeQCriteria = new Criteria();
                                maxDateTimeQCriteria.Add(new Criterion(MOVEMENTS_LPU.siaCalculateDateTime, new ConstOperand(null), true));
                                maxDateTimeQCriteria.Add(new Criterion(MOVEMENTS_LPU.sipLpuMain, new BaseObjectOperand(LocalConfiguration.LpuMain)));
                                maxDateTimeQ.Condition = maxDateTimeQCriteria;
                                QueryValueResult maxDateTimeQV = maxDateTimeQ.Run();
                                if (maxDateTimeQV.Count == 1 && maxDateTimeQV[0, 0] != null)
                                {
                                    maxDateTime = (DateTime)maxDateTimeQV[0, 0];
                                }


                                // When a later matching day exists than the requested one, the
                                // division entry is withheld and the caller receives null. For
                                // example, a request for the 10th with a maximum of the 12th
                                // returns null; a request for the 12th proceeds.
                                if (maxDateTime > time)
                                {
                                    mdExist = null;
                                }
                                else if (mdExist == null)
                                {
                                    // Covers the cases where the rebuild loop did not set mdExist,
                                    // such as an existing day opened without Rebuild or a newly
                                    // added entry.
                                    foreach (MOVEMENTS_DIVISION md in lpu.MovementsDivisions)
                                    {
                                        if (BaseObject.Equals(md.Division, divakuz))
                                        {
                                            mdExist = md;
                                            break;
                                        }
                                    }
                                }
                                // In division mode the output is the division entry, or null,
                                // instead of the day.
                                processOutput[process] = mdExist;
                                // break leaves the switch from inside try; finally still releases
                                // the lock.
                                break;
                            }
                            // Without a division, the caller receives the day, whether found,
                            // created or rebuilt.
                            processOutput[process] = lpu;
                        }
                        finally
                        {
                            PIX_Locker.Set(token);
                        }
                    }
                    break;
                case "SaveEatTables":
                    {
                        // Records to save; DelList holds records to delete in the same process.
                        List<HISTORY_EAT_TABLE> heats = (List<HISTORY_EAT_TABLE>)process.Object;
                        List<HISTORY_EAT_TABLE> delList = (List<HISTORY_EAT_TABLE>)process.GetParameterValue("DelList");
                        // Distinct movement IDs of the records, used as the In list of the
                        // duplicate check.
                        List<Guid> movementIDList = new List<Guid>();
                        foreach (HISTORY_EAT_TABLE heat in heats)
                        {
                            if (movementIDList.Contains(heat.Movement.MovementID.Value) == false)
                            {
                                movementIDList.Add(heat.Movement.MovementID.Value);

                            }
                        }
                        Dictionary<MOVEMENT, HISTORY_EAT_TABLE> dictionary = new Dictionary<MOVEMENT, HISTORY_EAT_TABLE>();
                        // With an empty list, no query runs and the dictionary stays empty, so
                        // every record is saved without the check.
                        if (heats.Count > 0)
                        {
                            HISTORY_EAT_TABLE heat_First = heats[0];
                            Query query = new Query("AKUZ.HISTORY_EAT_TABLE");
                            Criteria criteria = new Criteria();
                            // The check uses the first record's date, LPU and division for all
                            // records, so the records are expected to share them.
                            criteria.Add(new Criterion(new PriteTra.Expression.Path(HISTORY_EAT_TABLE.siaDate), new ConstOperand(heat_First.Date.Value)));
                            criteria.Add(new Criterion(new PriteTra.Expression.Path(new Lexem[] { HISTORY_EAT_TABLE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain }), new BaseObjectOperand(heat_First.Division.Branch.LpuMain)));
                            // The division criterion carries the true flag, comparing other
                            // records' divisions with the first record's division.
                            criteria.Add(new Criterion(new PriteTra.Expression.Path(HISTORY_EAT_TABLE.sipDivision), new BaseObjectOperand(heat_First.Division), true));
                            // Restricts to records for any movement in the list.
                            criteria.Add(new Criterion(new PriteTra.Expression.Path(new Lexem[] { HISTORY_EAT_TABLE.sipMovement, MOVEMENT.siaMovementID }), new LexemList(new ConstOperand(movementIDList.ToArray())), CriterionOperator.In));
                            query.Condition = criteria;
                            query.ReturnAttributes.Add(HISTORY_EAT_TABLE.sipMovement);
                            query.ReturnAttributes.Add(new Path(new Lexem[] { HISTORY_EAT_TABLE.sipDivision, DIVISION.siaName }));
                            foreach (HISTORY_EAT_TABLE heat1 in query.Run())
                            {
                                // Maps each found movement to its existing record; the lookup
                                // below depends on how MOVEMENT compares as a dictionary key.
                                dictionary.Add(heat1.Movement, heat1);
                            }
                        }
                        bool HasRecord = dictionary.Count > 0;
                        foreach (HISTORY_EAT_TABLE heat in heats)
                        {
                            // Each record has its own try, so a failure is reported for that
                            // record and the loop continues with the next.
                            try
                            {
                                // A movement already present in the found records aborts with a
                                // message naming the division where the patient already eats.
                                if (HasRecord == true && dictionary.ContainsKey(heat.Movement))
                                {
                                    HISTORY_EAT_TABLE heat_W = dictionary[heat.Movement];
                                    process.Abort(string.Format("Данный пациент уже питается в отделении {0}.", heat_W.Division.Name.Value.ToString()));
                                }

                                // Only a record whose OwnerID equals its movement's ID pushes its
                                // diet table and, when set, its chamber onto the movement.
                                if (System.Object.Equals(heat.Movement.MovementID.Value, heat.OwnerID.Value))
                                {

                                    heat.Movement.TableOfFeed = heat.TableOfFeed;
                                    if (!heat.Chamber.IsNull)
                                    {
                                        heat.Movement.Chamber.Value = heat.Chamber.Value;
                                    }
                                }
                                // Saving is queued as a child process.
                                process.Add(PriteTra.Processes.SaveProcess.Create(heat));
                            }
                            catch (Exception ex)
                            {
                                // Joins the message chain, for example "Save failed --> Timeout",
                                // and stores it in processOutput under the record's ID.
                                StringBuilder sb = new StringBuilder(ex.Message);
                                Exception ex2 = ex;
                                while (ex2.InnerException != null)
                                {
                                    ex2 = ex2.InnerException;
                                    sb.AppendFormat(" --> {0}", ex2.Message);
                                }
                                processOutput[heat.HistoryEatTableID.Value] = sb.ToString();
                            }
                        }
                        foreach (HISTORY_EAT_TABLE heat in delList)
                        {
                            // Deletions are queued after all saves, outside any try, so a failing
                            // delete is not reported per record.
                            process.Add(PriteTra.Processes.LowLevel.KernelDeleteProcess.Create(heat));
                        }
                        break;
                    }
                case "UpdateDestinationUntilCancellation":
                    {
                        // Locks on the process name, so runs of this branch wait for each other.
                        var token = PIX_Locker.Wait(process.Name);

                        try
                        {
                            Query query1 = new Query("AKUZ.DESTINATION_EXECUTE_ELEMENT");
                            // Loads the frequency settings, the destination's other execution
                            // elements and the declared time, all read when computing the next
                            // execution.
                            PathsCollection paths = new PathsCollection();
                            paths.Add(new PriteTra.Expression.Path(DESTINATION_EXECUTE_ELEMENT.sipHospitalDestination, HOSPITAL_DESTINATION.sipAppointmentsFrequencyDictionary, APPOINTMENTS_FREQUENCY_DICTIONARY.sichIntervalType));
                            paths.Add(new PriteTra.Expression.Path(DESTINATION_EXECUTE_ELEMENT.sipHospitalDestination, HOSPITAL_DESTINATION.sipAppointmentsFrequencyDictionary, APPOINTMENTS_FREQUENCY_DICTIONARY.sichDaysOfWeek));
                            paths.Add(new PriteTra.Expression.Path(DESTINATION_EXECUTE_ELEMENT.sipHospitalDestination, HOSPITAL_DESTINATION.sipAppointmentsFrequencyDictionary, APPOINTMENTS_FREQUENCY_DICTIONARY.siaInterval));
                            paths.Add(new PriteTra.Expression.Path(DESTINATION_EXECUTE_ELEMENT.sipHospitalDestination, HOSPITAL_DESTINATION.sipAppointmentsFrequencyDictionary, APPOINTMENTS_FREQUENCY_DICTIONARY.siaTimeStart));
                            paths.Add(new PriteTra.Expression.Path(DESTINATION_EXECUTE_ELEMENT.sipHospitalDestination, HOSPITAL_DESTINATION.sipAppointmentsFrequencyDictionary, APPOINTMENTS_FREQUENCY_DICTIONARY.siaTimeEnd));
                            paths.Add(new PriteTra.Expression.Path(DESTINATION_EXECUTE_ELEMENT.sipHospitalDestination, HOSPITAL_DESTINATION.sipAppointmentsFrequencyDictionary, APPOINTMENTS_FREQUENCY_DICTIONARY.siaAmount));
                            paths.Add(new PriteTra.Expression.Path(DESTINATION_EXECUTE_ELEMENT.sipHospitalDestination, HOSPITAL_DESTINATION.sicDestinationExecuteElements));
                            paths.Add(new PriteTra.Expression.Path(DESTINATION_EXECUTE_ELEMENT.siaDeclareDateTime));
                            query1.ReturnAttributes = paths;
                            Criteria criteria = new Criteria();
                            // Only until-cancellation prescriptions that have not been cancelled.
                            criteria.Add(new Criterion(new PriteTra.Expression.Path(DESTINATION_EXECUTE_ELEMENT.sipHospitalDestination, HOSPITAL_DESTINATION.siaIsUntilCancellation), new ConstOperand(true)));
                            criteria.Add(new Criterion(new PriteTra.Expression.Path(DESTINATION_EXECUTE_ELEMENT.sipHospitalDestination, HOSPITAL_DESTINATION.siaCancelDateTime), new ConstOperand(null)));
                            // The prescription's movement must have a division card still open (no
                            // RealDateOut) that began on or before the prescription's record date;
                            // OwnerQueryLevel = 1 points at the outer query's row.
                            CriterionChildExists child = new CriterionChildExists();
                            child.Path = new PriteTra.Expression.Path(DESTINATION_EXECUTE_ELEMENT.sipHospitalDestination, AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards);
                            child.EntityName = "AKUZ.MOVEMENTS_DIVISION_CARD";
                            Criteria childCriteria = new Criteria();
                            childCriteria.Add(new Criterion(new PriteTra.Expression.Path(MOVEMENTS_DIVISION_CARD.siaRealDateOut), new ConstOperand(null)));
                            childCriteria.Add(new Criterion(new PriteTra.Expression.Path(MOVEMENTS_DIVISION_CARD.siaRealDateIn), new PriteTra.Expression.Path(DESTINATION_EXECUTE_ELEMENT.sipHospitalDestination, MEDICAL_RECORD.siaRecordDate) { OwnerQueryLevel = 1 }, CriterionOperator.LessOrEqual));
                            child.Condition = childCriteria;
                            criteria.Add(child);
                            // NOT EXISTS keeps only the last element of each calendar day per
                            // prescription: a row is dropped if another element of the same
                            // prescription on the same year, month and day has a later
                            // DeclareDateTime.
                            CriterionExists criterionExists = new CriterionExists();
                            criterionExists.Not = true;
                            criterionExists.EntityName = "AKUZ.DESTINATION_EXECUTE_ELEMENT";

                            Criteria existsCriteria = new Criteria();
                            // Compares each candidate's ID with the outer row's ID using the
                            // flagged criterion.
                            existsCriteria.Add(new Criterion(new PriteTra.Expression.Path(DESTINATION_EXECUTE_ELEMENT.siaDestinationExecuteElementID), new PriteTra.Expression.Path(DESTINATION_EXECUTE_ELEMENT.siaDestinationExecuteElementID) { OwnerQueryLevel = 1 }, true));
                            existsCriteria.Add(new Criterion(new DatePart(DatePartEnum.Year, new PriteTra.Expression.Path(DESTINATION_EXECUTE_ELEMENT.siaDeclareDateTime)), new DatePart(DatePartEnum.Year, new PriteTra.Expression.Path(DESTINATION_EXECUTE_ELEMENT.siaDeclareDateTime) { OwnerQueryLevel = 1 }), CriterionOperator.Equal));
                            existsCriteria.Add(new Criterion(new DatePart(DatePartEnum.Month, new PriteTra.Expression.Path(DESTINATION_EXECUTE_ELEMENT.siaDeclareDateTime)), new DatePart(DatePartEnum.Month, new PriteTra.Expression.Path(DESTINATION_EXECUTE_ELEMENT.siaDeclareDateTime) { OwnerQueryLevel = 1 }), CriterionOperator.Equal));
                            existsCriteria.Add(new Criterion(new DatePart(DatePartEnum.Day, new PriteTra.Expression.Path(DESTINATION_EXECUTE_ELEMENT.siaDeclareDateTime)), new DatePart(DatePartEnum.Day, new PriteTra.Expression.Path(DESTINATION_EXECUTE_ELEMENT.siaDeclareDateTime) { OwnerQueryLevel = 1 }), CriterionOperator.Equal));
                            existsCriteria.Add(new Criterion(new PriteTra.Expression.Path(DESTINATION_EXECUTE_ELEMENT.sipHospitalDestination), new PriteTra.Expression.Path(DESTINATION_EXECUTE_ELEMENT.sipHospitalDestination) { OwnerQueryLevel = 1 }));
                            existsCriteria.Add(new Criterion(new PriteTra.Expression.Path(DESTINATION_EXECUTE_ELEMENT.siaDeclareDateTime), new PriteTra.Expression.Path(DESTINATION_EXECUTE_ELEMENT.siaDeclareDateTime) { OwnerQueryLevel = 1 }, CriterionOperator.Greater));

                            criterionExists.Condition = existsCriteria;

                            criteria.Add(criterionExists);

                            query1.Condition = criteria;
                            QueryResult queryResult = query1.Run();
                            // With no rows, no apartment or process is created.
                            if (queryResult.Count > 0)
                            {
                                // All new elements share one apartment and are inserted by one
                                // blank process after the loop.
                                Apartment apartment = new Apartment();
                                VCLib.Common.Process process1 = VCLib.Processes.BlankProcess.Create();
                                foreach (DESTINATION_EXECUTE_ELEMENT destinationExecuteElement in queryResult)
                                {
                                    // pisti is always 0 here and is passed as the third argument
                                    // to CalculateIntervalDate.
                                    int pisti = 0;
                                    DateTime declareDateTime = destinationExecuteElement.DeclareDateTime.Value;
                                    DateTime intervalDate = declareDateTime.Date;
                                    APPOINTMENTS_FREQUENCY_DICTIONARY afd = destinationExecuteElement.HospitalDestination.AppointmentsFrequencyDictionary;
                                    int deltaDays = 0;
                                    // The next interval date is derived from the element's
                                    // declared date and the prescription's frequency settings;
                                    // deltaDays comes back as an out value.
                                    intervalDate = APPOINTMENTS_FREQUENCY_DICTIONARY.CalculateIntervalDate(intervalDate, afd, pisti, out deltaDays);
                                    // The candidate execution day is the computed date shifted by
                                    // deltaDays.
                                    DateTime iter = intervalDate.AddDays((double)deltaDays);
                                    // Only elements whose next execution falls exactly on
                                    // tomorrow, by the configured clock, produce a new element;
                                    // any other computed day adds nothing.
                                    if (iter == LocalConfiguration.GetDateTime().Date.AddDays(1))
                                    {
                                        // The new element is created in the shared apartment and
                                        // linked to the prescription's counterpart in that
                                        // apartment.
                                        DESTINATION_EXECUTE_ELEMENT der = DESTINATION_EXECUTE_ELEMENT.GetInstance(true, apartment);
                                        der.HospitalDestination = destinationExecuteElement.HospitalDestination.GetTheSame(apartment);
                                        // The new element keeps the time of day of the element it
                                        // follows. For example, an element declared at 08:30
                                        // yields one for tomorrow at 08:30 with text "08:30".
                                        der.DeclareDateTime.Value = iter + declareDateTime.TimeOfDay;
                                        der.ElementText.Value = declareDateTime.ToString("HH:mm");
                                        process1.Add(PriteTra.Processes.LowLevel.KernelInsertProcess.Create(der));
                                    }
                                }
                                // Runs the queued inserts, even when no element qualified for
                                // tomorrow.
                                process1.Run();
                            }
                        }
                        finally
                        {
                            PIX_Locker.Set(token);
                        }
                    }
                    break;
            }

        }
    }
}
