/*
 * Validates one day's hospital movement record, a MOVEMENTS_LPU taken from the process object, and
 * if it passes, completes and numbers each patient's movement chain and saves it. It first refuses
 * a day that is already closed and runs the MCfromDivision process. It then checks, stage by
 * stage, that registry admissions, paired transfer cards and discharges agree, and stops at the
 * first stage that finds errors. Next it copies in the previous day's carry-over cards, groups all
 * cards by patient registration, pairs the transfer cards and asks Search.Do for the order of each
 * patient's transfers. processOutput receives serialized error bytes, the list of ambiguous
 * patients, or null after SaveMovmentsLpu.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using VCLib.Common;
using VCLib.SDProcessing;
using VCLib.Extensions.BaseObject;
using PriteTra.Common;

namespace AKUZ.Server.Holders
{
    partial class HospitalServicesProcessHolder : HolderBase
    {
        /// <summary>
        /// Runs the whole check-and-complete pass for the MOVEMENTS_LPU in process.Object, with the
        /// checks in a fixed order. Each failing stage writes its own report into
        /// processOutput[process] and returns at once, so no card is added or renumbered after a
        /// failed first-stage check. Only the last branch saves. Reads the ControlPostingDate
        /// parameter, which must be present, and the optional Variant parameter.
        /// </summary>
        private void SevenFormControl(Process process, ProcessOutput processOutput)
        {
            // enumHolder is indexed later by category name and code. It supplies the
            // HospitalRecordError texts for codes 2 to 8 and the DivisionType entry 6 used in the
            // final checks.
            AKUZ.Entities.EnumHolder enumHolder = _enumHolder.Get<AKUZ.Entities.EnumHolder>();
            // The process object must be a MOVEMENTS_LPU. Any other reference type makes this cast
            // throw InvalidCastException before any work is done.
            AKUZ.Entities.MOVEMENTS_LPU movements_lpu = (AKUZ.Entities.MOVEMENTS_LPU)process.Object;

            // Collects the first-stage errors (registry, transfer pairing and discharge checks).
            // These ErrorData rows are written into the MovementProgress report only when isValid
            // ends up false.
            List<ErrorData> errorList = new List<ErrorData>();

            // Works as a set of card PrimaryKeys, and its values are always null. Each pairing
            // check records the cards it has used here so that one card cannot satisfy two
            // requests. It is cleared between checks so that each check starts empty.
            Dictionary<object, object> currentMovements = new Dictionary<object, object>();

            // Holds one MCRData per patient registration, keyed by the registration PrimaryKey.
            // Because it is a SortedList, the path search and the final checks visit patients in
            // key order, and all keys must be comparable with each other.
            SortedList<object, MCRData> mcrList = new SortedList<object, MCRData>();

            // Replaces any earlier fetch list with a fresh one. The paths added below name the
            // day's own figures, the per-division MOVEMENTS_SEVEN rows and their profiles, and the
            // cards with their registrations, patients, beds and divisions. These are the
            // attributes that the later checks and the card copying read. They are loaded by the
            // single Fetch(true) call that follows.
            movements_lpu.FetchAttributes = new PriteTra.Expression.PathsCollection();
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_LPU.siaDayBegin));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_LPU.siaDayEnd));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_LPU.siaDeadOutcome));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_LPU.siaDayEndMan));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_LPU.siaDayEndWoman));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_LPU.siaCameChildren));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_LPU.siaCameFromDayHospital));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_LPU.siaCameFromHospitalWard));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_LPU.siaCameFromTheDivision));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_LPU.siaCameGranny));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_LPU.siaCameTatar));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_LPU.siaWithAccompanying));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_LPU.siaCameVillager));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_LPU.siaOutcomeToDayHospital));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_LPU.siaOutcomeToDivision));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_LPU.siaOutcome));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_LPU.siaOutcomeToOtherLpu));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_LPU.siaSoprCount));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_LPU.siaRepairBeds));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_LPU.siaBedsCount));
            // Paths of three steps go from the day record through its division rows to each
            // division's MOVEMENTS_SEVEN entries. Paths of four steps then go one level deeper
            // into the MOVEMENTS_SEVEN_PROFILE rows.
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENTS_LPU.sicMovementsDivisions, AKUZ.Entities.MOVEMENTS_DIVISION.silMovementsSeven, AKUZ.Entities.MOVEMENTS_SEVEN.siaDayBegin }));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENTS_LPU.sicMovementsDivisions, AKUZ.Entities.MOVEMENTS_DIVISION.silMovementsSeven, AKUZ.Entities.MOVEMENTS_SEVEN.siaDayEnd }));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENTS_LPU.sicMovementsDivisions, AKUZ.Entities.MOVEMENTS_DIVISION.silMovementsSeven, AKUZ.Entities.MOVEMENTS_SEVEN.siaDeadOutcome }));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENTS_LPU.sicMovementsDivisions, AKUZ.Entities.MOVEMENTS_DIVISION.silMovementsSeven, AKUZ.Entities.MOVEMENTS_SEVEN.siaDayEndMan }));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENTS_LPU.sicMovementsDivisions, AKUZ.Entities.MOVEMENTS_DIVISION.silMovementsSeven, AKUZ.Entities.MOVEMENTS_SEVEN.siaDayEndWoman }));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENTS_LPU.sicMovementsDivisions, AKUZ.Entities.MOVEMENTS_DIVISION.silMovementsSeven, AKUZ.Entities.MOVEMENTS_SEVEN.siaCameChildren }));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENTS_LPU.sicMovementsDivisions, AKUZ.Entities.MOVEMENTS_DIVISION.silMovementsSeven, AKUZ.Entities.MOVEMENTS_SEVEN.siaCameFromDayHospital }));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENTS_LPU.sicMovementsDivisions, AKUZ.Entities.MOVEMENTS_DIVISION.silMovementsSeven, AKUZ.Entities.MOVEMENTS_SEVEN.siaCameFromHospitalWard }));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENTS_LPU.sicMovementsDivisions, AKUZ.Entities.MOVEMENTS_DIVISION.silMovementsSeven, AKUZ.Entities.MOVEMENTS_SEVEN.siaCameFromTheDivision }));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENTS_LPU.sicMovementsDivisions, AKUZ.Entities.MOVEMENTS_DIVISION.silMovementsSeven, AKUZ.Entities.MOVEMENTS_SEVEN.siaCameGranny }));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENTS_LPU.sicMovementsDivisions, AKUZ.Entities.MOVEMENTS_DIVISION.silMovementsSeven, AKUZ.Entities.MOVEMENTS_SEVEN.siaCameTatar }));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENTS_LPU.sicMovementsDivisions, AKUZ.Entities.MOVEMENTS_DIVISION.silMovementsSeven, AKUZ.Entities.MOVEMENTS_SEVEN.siaWithAccompanying }));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENTS_LPU.sicMovementsDivisions, AKUZ.Entities.MOVEMENTS_DIVISION.silMovementsSeven, AKUZ.Entities.MOVEMENTS_SEVEN.siaCameVillager }));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENTS_LPU.sicMovementsDivisions, AKUZ.Entities.MOVEMENTS_DIVISION.silMovementsSeven, AKUZ.Entities.MOVEMENTS_SEVEN.siaOutcomeToDayHospital }));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENTS_LPU.sicMovementsDivisions, AKUZ.Entities.MOVEMENTS_DIVISION.silMovementsSeven, AKUZ.Entities.MOVEMENTS_SEVEN.siaOutcomeToDivision }));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENTS_LPU.sicMovementsDivisions, AKUZ.Entities.MOVEMENTS_DIVISION.silMovementsSeven, AKUZ.Entities.MOVEMENTS_SEVEN.siaOutcome }));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENTS_LPU.sicMovementsDivisions, AKUZ.Entities.MOVEMENTS_DIVISION.silMovementsSeven, AKUZ.Entities.MOVEMENTS_SEVEN.siaOutcomeToOtherLpu }));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENTS_LPU.sicMovementsDivisions, AKUZ.Entities.MOVEMENTS_DIVISION.silMovementsSeven, AKUZ.Entities.MOVEMENTS_SEVEN.siaSoprCount }));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENTS_LPU.sicMovementsDivisions, AKUZ.Entities.MOVEMENTS_DIVISION.silMovementsSeven, AKUZ.Entities.MOVEMENTS_SEVEN.siaRepairBeds }));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENTS_LPU.sicMovementsDivisions, AKUZ.Entities.MOVEMENTS_DIVISION.silMovementsSeven, AKUZ.Entities.MOVEMENTS_SEVEN.siaBedsCount }));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENTS_LPU.sicMovementsDivisions, AKUZ.Entities.MOVEMENTS_DIVISION.silMovementsSeven, AKUZ.Entities.MOVEMENTS_SEVEN.sipDivision }));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENTS_LPU.sicMovementsDivisions, AKUZ.Entities.MOVEMENTS_DIVISION.silMovementsSeven, AKUZ.Entities.MOVEMENTS_SEVEN.sicMovementsSevenProfiles, AKUZ.Entities.MOVEMENTS_SEVEN_PROFILE.siaDayBegin }));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENTS_LPU.sicMovementsDivisions, AKUZ.Entities.MOVEMENTS_DIVISION.silMovementsSeven, AKUZ.Entities.MOVEMENTS_SEVEN.sicMovementsSevenProfiles, AKUZ.Entities.MOVEMENTS_SEVEN_PROFILE.siaDayEnd }));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENTS_LPU.sicMovementsDivisions, AKUZ.Entities.MOVEMENTS_DIVISION.silMovementsSeven, AKUZ.Entities.MOVEMENTS_SEVEN.sicMovementsSevenProfiles, AKUZ.Entities.MOVEMENTS_SEVEN_PROFILE.siaDeadOutcome }));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENTS_LPU.sicMovementsDivisions, AKUZ.Entities.MOVEMENTS_DIVISION.silMovementsSeven, AKUZ.Entities.MOVEMENTS_SEVEN.sicMovementsSevenProfiles, AKUZ.Entities.MOVEMENTS_SEVEN_PROFILE.siaDayEndMan }));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENTS_LPU.sicMovementsDivisions, AKUZ.Entities.MOVEMENTS_DIVISION.silMovementsSeven, AKUZ.Entities.MOVEMENTS_SEVEN.sicMovementsSevenProfiles, AKUZ.Entities.MOVEMENTS_SEVEN_PROFILE.siaDayEndWoman }));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENTS_LPU.sicMovementsDivisions, AKUZ.Entities.MOVEMENTS_DIVISION.silMovementsSeven, AKUZ.Entities.MOVEMENTS_SEVEN.sicMovementsSevenProfiles, AKUZ.Entities.MOVEMENTS_SEVEN_PROFILE.siaCameChildren }));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENTS_LPU.sicMovementsDivisions, AKUZ.Entities.MOVEMENTS_DIVISION.silMovementsSeven, AKUZ.Entities.MOVEMENTS_SEVEN.sicMovementsSevenProfiles, AKUZ.Entities.MOVEMENTS_SEVEN_PROFILE.siaCameFromDayHospital }));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENTS_LPU.sicMovementsDivisions, AKUZ.Entities.MOVEMENTS_DIVISION.silMovementsSeven, AKUZ.Entities.MOVEMENTS_SEVEN.sicMovementsSevenProfiles, AKUZ.Entities.MOVEMENTS_SEVEN_PROFILE.siaCameFromHospitalWard }));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENTS_LPU.sicMovementsDivisions, AKUZ.Entities.MOVEMENTS_DIVISION.silMovementsSeven, AKUZ.Entities.MOVEMENTS_SEVEN.sicMovementsSevenProfiles, AKUZ.Entities.MOVEMENTS_SEVEN_PROFILE.siaCameFromTheDivision }));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENTS_LPU.sicMovementsDivisions, AKUZ.Entities.MOVEMENTS_DIVISION.silMovementsSeven, AKUZ.Entities.MOVEMENTS_SEVEN.sicMovementsSevenProfiles, AKUZ.Entities.MOVEMENTS_SEVEN_PROFILE.siaCameGranny }));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENTS_LPU.sicMovementsDivisions, AKUZ.Entities.MOVEMENTS_DIVISION.silMovementsSeven, AKUZ.Entities.MOVEMENTS_SEVEN.sicMovementsSevenProfiles, AKUZ.Entities.MOVEMENTS_SEVEN_PROFILE.siaCameTatar }));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENTS_LPU.sicMovementsDivisions, AKUZ.Entities.MOVEMENTS_DIVISION.silMovementsSeven, AKUZ.Entities.MOVEMENTS_SEVEN.sicMovementsSevenProfiles, AKUZ.Entities.MOVEMENTS_SEVEN_PROFILE.siaWithAccompanying }));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENTS_LPU.sicMovementsDivisions, AKUZ.Entities.MOVEMENTS_DIVISION.silMovementsSeven, AKUZ.Entities.MOVEMENTS_SEVEN.sicMovementsSevenProfiles, AKUZ.Entities.MOVEMENTS_SEVEN_PROFILE.siaCameVillager }));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENTS_LPU.sicMovementsDivisions, AKUZ.Entities.MOVEMENTS_DIVISION.silMovementsSeven, AKUZ.Entities.MOVEMENTS_SEVEN.sicMovementsSevenProfiles, AKUZ.Entities.MOVEMENTS_SEVEN_PROFILE.siaOutcomeToDayHospital }));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENTS_LPU.sicMovementsDivisions, AKUZ.Entities.MOVEMENTS_DIVISION.silMovementsSeven, AKUZ.Entities.MOVEMENTS_SEVEN.sicMovementsSevenProfiles, AKUZ.Entities.MOVEMENTS_SEVEN_PROFILE.siaOutcomeToDivision }));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENTS_LPU.sicMovementsDivisions, AKUZ.Entities.MOVEMENTS_DIVISION.silMovementsSeven, AKUZ.Entities.MOVEMENTS_SEVEN.sicMovementsSevenProfiles, AKUZ.Entities.MOVEMENTS_SEVEN_PROFILE.siaOutcome }));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENTS_LPU.sicMovementsDivisions, AKUZ.Entities.MOVEMENTS_DIVISION.silMovementsSeven, AKUZ.Entities.MOVEMENTS_SEVEN.sicMovementsSevenProfiles, AKUZ.Entities.MOVEMENTS_SEVEN_PROFILE.siaOutcomeToOtherLpu }));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENTS_LPU.sicMovementsDivisions, AKUZ.Entities.MOVEMENTS_DIVISION.silMovementsSeven, AKUZ.Entities.MOVEMENTS_SEVEN.sicMovementsSevenProfiles, AKUZ.Entities.MOVEMENTS_SEVEN_PROFILE.siaSoprCount }));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENTS_LPU.sicMovementsDivisions, AKUZ.Entities.MOVEMENTS_DIVISION.silMovementsSeven, AKUZ.Entities.MOVEMENTS_SEVEN.sicMovementsSevenProfiles, AKUZ.Entities.MOVEMENTS_SEVEN_PROFILE.siaRepairBeds }));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENTS_LPU.sicMovementsDivisions, AKUZ.Entities.MOVEMENTS_DIVISION.silMovementsSeven, AKUZ.Entities.MOVEMENTS_SEVEN.sicMovementsSevenProfiles, AKUZ.Entities.MOVEMENTS_SEVEN_PROFILE.siaBedsCount }));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENTS_LPU.sicMovementsDivisions, AKUZ.Entities.MOVEMENTS_DIVISION.silMovementsSeven, AKUZ.Entities.MOVEMENTS_SEVEN.sicMovementsSevenProfiles, AKUZ.Entities.MOVEMENTS_SEVEN_PROFILE.sipStructureBed }));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENTS_LPU.sicMovementsDivisions, AKUZ.Entities.MOVEMENTS_DIVISION.silMovementsSeven, AKUZ.Entities.MOVEMENTS_SEVEN.sicMovementsSevenProfiles, AKUZ.Entities.MOVEMENTS_SEVEN_PROFILE.siaCameFromHospitalWardChildren }));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENTS_LPU.sicMovementsDivisions, AKUZ.Entities.MOVEMENTS_DIVISION.silMovementsSeven, AKUZ.Entities.MOVEMENTS_SEVEN.sicMovementsSevenProfiles, AKUZ.Entities.MOVEMENTS_SEVEN_PROFILE.siaCameFromHospitalWardMan }));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENTS_LPU.sicMovementsDivisions, AKUZ.Entities.MOVEMENTS_DIVISION.silMovementsSeven, AKUZ.Entities.MOVEMENTS_SEVEN.sicMovementsSevenProfiles, AKUZ.Entities.MOVEMENTS_SEVEN_PROFILE.siaCameFromHospitalWardWoman }));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENTS_LPU.sicMovementsDivisions, AKUZ.Entities.MOVEMENTS_DIVISION.silMovementsSeven, AKUZ.Entities.MOVEMENTS_SEVEN.sicMovementsSevenProfiles, AKUZ.Entities.MOVEMENTS_SEVEN_PROFILE.siaChildrenFreeBeds }));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENTS_LPU.sicMovementsDivisions, AKUZ.Entities.MOVEMENTS_DIVISION.silMovementsSeven, AKUZ.Entities.MOVEMENTS_SEVEN.sicMovementsSevenProfiles, AKUZ.Entities.MOVEMENTS_SEVEN_PROFILE.siaChilrenOccupiedBeds }));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENTS_LPU.sicMovementsDivisions, AKUZ.Entities.MOVEMENTS_DIVISION.silMovementsSeven, AKUZ.Entities.MOVEMENTS_SEVEN.sicMovementsSevenProfiles, AKUZ.Entities.MOVEMENTS_SEVEN_PROFILE.siaOutcomeChildren }));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENTS_LPU.sicMovementsDivisions, AKUZ.Entities.MOVEMENTS_DIVISION.silMovementsSeven, AKUZ.Entities.MOVEMENTS_SEVEN.sicMovementsSevenProfiles, AKUZ.Entities.MOVEMENTS_SEVEN_PROFILE.siaOutcomeMan }));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENTS_LPU.sicMovementsDivisions, AKUZ.Entities.MOVEMENTS_DIVISION.silMovementsSeven, AKUZ.Entities.MOVEMENTS_SEVEN.sicMovementsSevenProfiles, AKUZ.Entities.MOVEMENTS_SEVEN_PROFILE.siaOutcomeWoman }));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENTS_LPU.sicMovementsDivisions, AKUZ.Entities.MOVEMENTS_DIVISION.silMovementsSeven, AKUZ.Entities.MOVEMENTS_SEVEN.sicMovementsSevenProfiles, AKUZ.Entities.MOVEMENTS_SEVEN_PROFILE.siaTransfersCountToReanimation }));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENTS_LPU.sicMovementsDivisions, AKUZ.Entities.MOVEMENTS_DIVISION.silMovementsSeven, AKUZ.Entities.MOVEMENTS_SEVEN.sicMovementsSevenProfiles, AKUZ.Entities.MOVEMENTS_SEVEN_PROFILE.siaDeliveryCountFromReanimation }));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENTS_LPU.sicMovementsDivisions, AKUZ.Entities.MOVEMENTS_DIVISION.silMovementsSeven, AKUZ.Entities.MOVEMENTS_SEVEN.sicMovementsSevenProfiles, AKUZ.Entities.MOVEMENTS_SEVEN_PROFILE.siaReanimationDayBegin }));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENTS_LPU.sicMovementsDivisions, AKUZ.Entities.MOVEMENTS_DIVISION.silMovementsSeven, AKUZ.Entities.MOVEMENTS_SEVEN.sicMovementsSevenProfiles, AKUZ.Entities.MOVEMENTS_SEVEN_PROFILE.siaReanimationDayEnd }));
            // From here on the paths reach the individual MOVEMENTS_CARD rows: movement type,
            // chamber, and the registration's emergency event chain down to the patient's name,
            // sex, birthday and legal address region. These are the values the error messages and
            // the copying steps read.
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENTS_LPU.sicMovementsDivisions, AKUZ.Entities.MOVEMENTS_DIVISION.sicMovementsCards, AKUZ.Entities.MOVEMENTS_CARD.sichMovementType }));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENTS_LPU.sicMovementsDivisions, AKUZ.Entities.MOVEMENTS_DIVISION.sicMovementsCards, AKUZ.Entities.MOVEMENTS_CARD.siaChamberNumber }));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENTS_LPU.sicMovementsDivisions, AKUZ.Entities.MOVEMENTS_DIVISION.sicMovementsCards, AKUZ.Entities.MOVEMENTS_CARD.sipMedicalcardRegistration, AKUZ.Entities.MOVEMENT.sipEmergencyEvent, AKUZ.Entities.EMERGENCY_EVENT.silTakeOverHospitalisation }));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENTS_LPU.sicMovementsDivisions, AKUZ.Entities.MOVEMENTS_DIVISION.sicMovementsCards, AKUZ.Entities.MOVEMENTS_CARD.sipMedicalcardRegistration, AKUZ.Entities.MOVEMENT.sipEmergencyEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.siaFIO }));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENTS_LPU.sicMovementsDivisions, AKUZ.Entities.MOVEMENTS_DIVISION.sicMovementsCards, AKUZ.Entities.MOVEMENTS_CARD.sipMedicalcardRegistration, AKUZ.Entities.MOVEMENT.sipEmergencyEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.sipSex, VCLib.Entities.ENUMS.siaCode }));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENTS_LPU.sicMovementsDivisions, AKUZ.Entities.MOVEMENTS_DIVISION.sicMovementsCards, AKUZ.Entities.MOVEMENTS_CARD.sipMedicalcardRegistration, AKUZ.Entities.MOVEMENT.sipEmergencyEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.siaBirthday }));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENTS_LPU.sicMovementsDivisions, AKUZ.Entities.MOVEMENTS_DIVISION.sicMovementsCards, AKUZ.Entities.MOVEMENTS_CARD.sipMedicalcardRegistration, AKUZ.Entities.MOVEMENT.sipEmergencyEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.sipAddressLegal, AKUZ.Entities.PATIENT_ADDRESS.sichLocation }));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENTS_LPU.sicMovementsDivisions, AKUZ.Entities.MOVEMENTS_DIVISION.sicMovementsCards, AKUZ.Entities.MOVEMENTS_CARD.sipMedicalcardRegistration, AKUZ.Entities.MOVEMENT.sipEmergencyEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.sipAddressLegal, AKUZ.Entities.PATIENT_ADDRESS.sipCity, AKUZ.Entities.CITY.sipRegion, AKUZ.Entities.REGION.siaCode }));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENTS_LPU.sicMovementsDivisions, AKUZ.Entities.MOVEMENTS_DIVISION.sicMovementsCards, AKUZ.Entities.MOVEMENTS_CARD.sipMedicalcardRegistration, AKUZ.Entities.MOVEMENT.siaMedCardNumber }));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENTS_LPU.sicMovementsDivisions, AKUZ.Entities.MOVEMENTS_DIVISION.sicMovementsCards, AKUZ.Entities.MOVEMENTS_CARD.sipMedicalcardRegistration, AKUZ.Entities.MOVEMENT.siaMovementDate }));
            // StepAs views the registration as AKUZ.CHILD_REGISTRATION so that a child-specific
            // attribute can be named in the path. The registry query below uses the same step.
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENTS_LPU.sicMovementsDivisions, AKUZ.Entities.MOVEMENTS_DIVISION.sicMovementsCards, AKUZ.Entities.MOVEMENTS_CARD.sipMedicalcardRegistration, new PriteTra.Expression.StepAs("AKUZ.CHILD_REGISTRATION"), AKUZ.Entities.CHILD_REGISTRATION.sichChildNumber }));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENTS_LPU.sicMovementsDivisions, AKUZ.Entities.MOVEMENTS_DIVISION.sicMovementsCards, AKUZ.Entities.MOVEMENTS_CARD.sipDivision, AKUZ.Entities.DIVISION.sipDivisionType, VCLib.Entities.ENUMS.siaCode }));
            // The accompanying-person collection and its begin and end dates are fetched per
            // registration together with the card's structure beds, step number and cure date and
            // time.
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENTS_LPU.sicMovementsDivisions, AKUZ.Entities.MOVEMENTS_DIVISION.sicMovementsCards, AKUZ.Entities.MOVEMENTS_CARD.sipMedicalcardRegistration, AKUZ.Entities.MOVEMENT.sicAccompanys }));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENTS_LPU.sicMovementsDivisions, AKUZ.Entities.MOVEMENTS_DIVISION.sicMovementsCards, AKUZ.Entities.MOVEMENTS_CARD.sipMedicalcardRegistration, AKUZ.Entities.MOVEMENT.sicAccompanys, AKUZ.Entities.ACCOMPANY.siaDateBegin }));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENTS_LPU.sicMovementsDivisions, AKUZ.Entities.MOVEMENTS_DIVISION.sicMovementsCards, AKUZ.Entities.MOVEMENTS_CARD.sipMedicalcardRegistration, AKUZ.Entities.MOVEMENT.sicAccompanys, AKUZ.Entities.ACCOMPANY.siaDateEnd }));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENTS_LPU.sicMovementsDivisions, AKUZ.Entities.MOVEMENTS_DIVISION.sicMovementsCards, AKUZ.Entities.MOVEMENTS_CARD.sipStructureBed, AKUZ.Entities.STRUCTURE_BED.siaCode }));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENTS_LPU.sicMovementsDivisions, AKUZ.Entities.MOVEMENTS_DIVISION.sicMovementsCards, AKUZ.Entities.MOVEMENTS_CARD.sipStructureBed, AKUZ.Entities.STRUCTURE_BED.sichStructureBedType }));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENTS_LPU.sicMovementsDivisions, AKUZ.Entities.MOVEMENTS_DIVISION.sicMovementsCards, AKUZ.Entities.MOVEMENTS_CARD.siaStepsNumber }));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENTS_LPU.sicMovementsDivisions, AKUZ.Entities.MOVEMENTS_DIVISION.sicMovementsCards, AKUZ.Entities.MOVEMENTS_CARD.siaBeginCureDate }));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENTS_LPU.sicMovementsDivisions, AKUZ.Entities.MOVEMENTS_DIVISION.sicMovementsCards, AKUZ.Entities.MOVEMENTS_CARD.siaBeginCureTime }));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENTS_LPU.sicMovementsDivisions, AKUZ.Entities.MOVEMENTS_DIVISION.sicMovementsCards, AKUZ.Entities.MOVEMENTS_CARD.sipStructureBedToFrom, AKUZ.Entities.STRUCTURE_BED.siaCode }));
            // The division behind each division row is fetched with its name, code, request flag,
            // type code and linked bed counts. The request flag IsRequestonDivision decides later
            // branches for transfer types 8 and 12 and for the type 6 discharge.
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENTS_LPU.sicMovementsDivisions, AKUZ.Entities.MOVEMENTS_DIVISION.sipDivision, AKUZ.Entities.DIVISION.siaName }));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENTS_LPU.sicMovementsDivisions, AKUZ.Entities.MOVEMENTS_DIVISION.sipDivision, AKUZ.Entities.DIVISION.siaIsRequestonDivision }));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENTS_LPU.sicMovementsDivisions, AKUZ.Entities.MOVEMENTS_DIVISION.sipDivision, AKUZ.Entities.DIVISION.siaCode }));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENTS_LPU.sicMovementsDivisions, AKUZ.Entities.MOVEMENTS_DIVISION.sipDivision, AKUZ.Entities.DIVISION.sipDivisionType, VCLib.Entities.ENUMS.siaCode }));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENTS_LPU.sicMovementsDivisions, AKUZ.Entities.MOVEMENTS_DIVISION.sipDivision, AKUZ.Entities.DIVISION.sicDivisionLinkStructureBeds, AKUZ.Entities.DIVISION_LINK_STRUCTURE_BED.sipBedsInprofile, AKUZ.Entities.AMOUNT_BED.siaBedsCount }));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENTS_LPU.sicMovementsDivisions, AKUZ.Entities.MOVEMENTS_DIVISION.sipDivision, AKUZ.Entities.DIVISION.sicDivisionLinkStructureBeds, AKUZ.Entities.DIVISION_LINK_STRUCTURE_BED.sipBedsInprofile, AKUZ.Entities.AMOUNT_BED.siaPlannedBedsCount }));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENTS_LPU.sicMovementsDivisions, AKUZ.Entities.MOVEMENTS_DIVISION.sipDivision, AKUZ.Entities.DIVISION.sicDivisionLinkStructureBeds, AKUZ.Entities.DIVISION_LINK_STRUCTURE_BED.sipStructureBed, AKUZ.Entities.STRUCTURE_BED.sichStructureBedType }));
            // PostingDate is fetched on the day record itself because the closed-day test, every
            // date comparison and the previous-day queries are all built from it.
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_LPU.siaPostingDate));
            movements_lpu.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENTS_LPU.sipLpuMain, AKUZ.Entities.LPU_MAIN.siaLpuID }));
            // Loads all the paths declared above into movements_lpu before any of the checks read
            // them.
            movements_lpu.Fetch(true);

            // 1900-01-01 works as a sentinel for "no matching record". f will hold the latest
            // posting date found and t the earliest. Both keep the sentinel if the aggregate query
            // returns nothing usable.
            DateTime f = new DateTime(1900, 01, 01);
            DateTime t = new DateTime(1900, 01, 01);

            // Aggregate query over AKUZ.MOVEMENTS_LPU. The value list puts Maximum before Minimum,
            // so column 0 of the result is the latest PostingDate and column 1 the earliest. It
            // runs with ReadUncommitted isolation.
            var ml = new PriteTra.Expression.QueryValue();
            ml.EntityName = "AKUZ.MOVEMENTS_LPU";
            ml.IsolationLevel = System.Data.IsolationLevel.ReadUncommitted;
            ml.Value = new PriteTra.Expression.LexemList(new PriteTra.Expression.Maximum(AKUZ.Entities.MOVEMENTS_LPU.siaPostingDate),
               new PriteTra.Expression.Minimum(AKUZ.Entities.MOVEMENTS_LPU.siaPostingDate)
            );
            var ml_criteria = new PriteTra.Expression.Criteria();
            // The first criterion compares CalculateDateTime with a null constant, with the extra
            // flag set to true. The second limits the rows to the same LpuMain as the day being
            // checked.
            ml_criteria.Add(new PriteTra.Expression.Criterion(
                AKUZ.Entities.MOVEMENTS_LPU.siaCalculateDateTime,
                new PriteTra.Expression.ConstOperand(null),
                true
            ));
            ml_criteria.Add(new PriteTra.Expression.Criterion(
                AKUZ.Entities.MOVEMENTS_LPU.sipLpuMain,
                new PriteTra.Expression.BaseObjectOperand(movements_lpu.LpuMain)
            ));
            ml.Condition = ml_criteria;
            // Runs the aggregate at this point, before any card is examined, because the
            // closed-day abort depends on its result.
            var ml_qr = ml.Run();
            // One row whose maximum is not null means matching records exist. If the minimum is
            // null, t falls back to the maximum. Example: posting dates 01.03 and 05.03 give f =
            // 05.03 and t = 01.03.
            if (ml_qr.Count == 1 && ml_qr[0, 0] != null)
            {
                f = (DateTime)ml_qr[0, 0];
                if (ml_qr[0, 1] != null)
                {
                    t = (DateTime)ml_qr[0, 1];
                }
                else
                {
                    t = f;
                }
            }

            // Closed-day test. With f = 05.03, a day posted on 05.03 or earlier calls Abort with
            // the text "day closed". With no matching records f stays at 1900-01-01, and any real
            // posting date passes.
            if (movements_lpu.PostingDate.Value <= f)
            {
                process.Abort("День закрыт");
            }

            // Builds the MCfromDivision process on the same movements_lpu object. It is run before
            // any check reads the division cards, and its own output is not read here.
            Process process_MCfromDivision = new Process("MCfromDivision", movements_lpu);
            // t still equals the sentinel only when the aggregate found no record. LastDay is then
            // the day's own posting date. Otherwise LastDay is the earliest posting date found.
            if (t == new DateTime(1900, 01, 01))
            {
                process_MCfromDivision.SetParameterValue("LastDay", movements_lpu.PostingDate.Value);
            }
            else
            {
                process_MCfromDivision.SetParameterValue("LastDay", t);
            }
            process_MCfromDivision.Run();

            // retVal is reused as the "match found" flag by every check below and is reset before
            // each item. isValid gates the later first-stage checks and the MovementProgress
            // report.
            bool retVal = false;
            bool isValid = true;

            //Проверка пациентов регистратуры

            var mCCriteria = new PriteTra.Expression.Criteria();
            // Registry check: selects registry movements dated on the posting day (date part only)
            // whose division has IsRequestInHospital set and whose branch belongs to the
            // configured LpuMain.
            mCCriteria.Add(new PriteTra.Expression.Criterion(
                 new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENT.siaMovementDate),
                 new PriteTra.Expression.ConstOperand(movements_lpu.PostingDate.Date)
                 ));
            mCCriteria.Add(new PriteTra.Expression.Criterion(
                new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENT.sipDivision, AKUZ.Entities.DIVISION.siaIsRequestInHospital }),
                new PriteTra.Expression.ConstOperand(true)
                ));
            // Uses LocalConfiguration.LpuMain, not movements_lpu.LpuMain. The other LPU filters
            // below do the same.
            mCCriteria.Add(new PriteTra.Expression.Criterion(
                new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENT.sipDivision, AKUZ.Entities.DIVISION.sipBranch,
                AKUZ.Entities.BRANCH.sipLpuMain }),
                new PriteTra.Expression.BaseObjectOperand(AKUZ.Entities.LocalConfiguration.LpuMain)));

            // The return attributes are the values an error row needs: division name and code,
            // patient name and medical card number.
            var mCQuery = new PriteTra.Expression.Query("AKUZ.MOVEMENT", mCCriteria);
            mCQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(
                   new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENT.sipDivision, AKUZ.Entities.DIVISION.siaName }
                   ));
            mCQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(
                   new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENT.sipDivision, AKUZ.Entities.DIVISION.siaCode }
                   ));
            mCQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(
                new PriteTra.Expression.ILexem[] { AKUZ.Entities.MOVEMENT.sipEmergencyEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard,
                AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.siaFIO}
                ));
            mCQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(
                   AKUZ.Entities.MOVEMENT.siaMedCardNumber
                   ));
            mCQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(
                   new PriteTra.Expression.ILexem[] { new PriteTra.Expression.StepAs("AKUZ.CHILD_REGISTRATION"), AKUZ.Entities.CHILD_REGISTRATION.siaIsDeadBorn }
                   ));

            // Each returned row is a MOVEMENT. Every such registry movement must be matched by a
            // type 0 or type 14 card in one of the day's divisions.
            var qr = mCQuery.Run();
            if (qr.Count > 0)
            {
                foreach (AKUZ.Entities.MOVEMENT r in qr)
                {
                    // Reset for each registry movement. The flag becomes true when a matching card
                    // is found, or at once when the movement has no card number.
                    retVal = false;
                    foreach (AKUZ.Entities.MOVEMENTS_DIVISION movements_division in movements_lpu.MovementsDivisions)
                    {
                        // A movement without a card number counts as matched. This test sits
                        // inside the division loop, so it only takes effect when the day has at
                        // least one division row.
                        if (r.MedCardNumber.IsNull)
                        {
                            retVal = true;
                            break;
                        }

                        // Scans the cards of this division. A break below leaves only this card
                        // loop, so the outer loop still goes on to the remaining divisions.
                        foreach (AKUZ.Entities.MOVEMENTS_CARD movementscard in movements_division.MovementsCards)
                        {
                            // A type 0 card whose registration EqualsTo the registry movement
                            // matches it. The first time a card key is met it is recorded in
                            // currentMovements as used.
                            if (movementscard.MovementType.Value == 0 && movementscard.MedicalcardRegistration.EqualsTo(r))
                            {
                                if (!currentMovements.ContainsKey(movementscard.PrimaryKey))
                                {
                                    currentMovements.Add(movementscard.PrimaryKey, null);
                                    retVal = true;
                                    break;
                                }
                                else
                                {
                                    // The card key is already in currentMovements. The match still
                                    // counts as found, but a duplicate error is logged with
                                    // HospitalRecordError 7 and the division and patient taken
                                    // from the registry row.
                                    retVal = true;
                                    isValid = false;
                                    string divisionCode = r.Division.Code.Value.ToString();
                                    string divisionName = r.Division.Name.Value.ToString();
                                    int cardNumber = r.MedCardNumber.Value;
                                    string cardNumberString = cardNumber.ToString();
                                    string patientfio = r.EmergencyEvent.AmbulanceCard.Patient.FIO.Value.ToString();
                                    string errorDescription = enumHolder["HospitalRecordError", 7, null].Name.Value.ToString();
                                    string moreDescription = "";
                                    errorList.Add(new ErrorData(divisionCode, divisionName,
                                    cardNumberString, patientfio, errorDescription, moreDescription));
                                    break;
                                }
                            }
                            // Same handling for type 14 cards, with HospitalRecordError 8 as the
                            // duplicate text. The type 0 branch breaks first, so a card reaching
                            // this test is not type 0.
                            if (movementscard.MovementType.Value == 14 && movementscard.MedicalcardRegistration.EqualsTo(r))
                            {
                                if (!currentMovements.ContainsKey(movementscard.PrimaryKey))
                                {
                                    currentMovements.Add(movementscard.PrimaryKey, null);
                                    retVal = true;
                                    break;
                                }
                                else
                                {
                                    retVal = true;
                                    isValid = false;
                                    string divisionCode = r.Division.Code.Value.ToString();
                                    string divisionName = r.Division.Name.Value.ToString();
                                    int cardNumber = r.MedCardNumber.Value;
                                    string cardNumberString = cardNumber.ToString();
                                    string patientfio = r.EmergencyEvent.AmbulanceCard.Patient.FIO.Value.ToString();
                                    string errorDescription = enumHolder["HospitalRecordError", 8, null].Name.Value.ToString();
                                    string moreDescription = "";
                                    errorList.Add(new ErrorData(divisionCode, divisionName,
                                    cardNumberString, patientfio, errorDescription, moreDescription));
                                    break;
                                }
                            }
                        }
                    }
                    // No division held a type 0 or 14 card for this registry movement. An error
                    // with HospitalRecordError 2 is logged and the day is marked invalid.
                    if (!retVal)
                    {
                        string divisionCode = r.Division.Code.Value.ToString();
                        string divisionName = r.Division.Name.Value.ToString();
                        int cardNumber = r.MedCardNumber.Value;
                        string cardNumberString = cardNumber.ToString();
                        string patientfio = r.EmergencyEvent.AmbulanceCard.Patient.FIO.Value.ToString();
                        string errorDescription = string.Empty;
                        errorDescription = enumHolder["HospitalRecordError", 2, null].Name.Value.ToString();
                        string moreDescription = "";
                        errorList.Add(new ErrorData(divisionCode, divisionName,
                        cardNumberString, patientfio, errorDescription, moreDescription));
                        isValid = false;
                    }
                }
            }
            // Empties the used-card set so that the transfer pairing below starts with no consumed
            // cards.
            currentMovements.Clear();

            //Проврка приходов на переводы и выписок на переводы
            AKUZ.Entities.DIVISION divisionIn;
            // These locals are shared across the pairing stages and reassigned for every card.
            // divisionIn and divisionOut name the two ends of a transfer as each stage sees it.
            AKUZ.Entities.DIVISION divisionOut;
            AKUZ.Entities.MOVEMENT movements;
            string patName;

            // Each following stage runs only if every earlier stage passed, so the report lists
            // the errors of the first failing stage.
            if (isValid)
            {
                foreach (AKUZ.Entities.MOVEMENTS_DIVISION movements_division in movements_lpu.MovementsDivisions)
                {
                    // The division that owns the current card, used as the side the partner card
                    // has to point back to.
                    divisionIn = movements_division.Division;
                    foreach (AKUZ.Entities.MOVEMENTS_CARD movementscard in movements_division.MovementsCards)
                    {
                        //Введен отказ от госпитализации
                        if (movementscard.MedicalcardRegistration.EmergencyEvent.TakeOverHospitalisation != null)
                        {
                            // A card whose registration's emergency event has
                            // TakeOverHospitalisation set is an error ("refusal of hospitalisation
                            // entered"). The text is fixed here instead of coming from enumHolder,
                            // and the name comes from the FIO attribute object's ToString.
                            isValid = false;
                            errorList.Add(new ErrorData(movements_division.Division.Code.Value.ToString(),
                                                            movements_division.Division.Name.Value.ToString(),
                                                            movementscard.MedicalcardRegistration.MedCardNumber.Value.ToString(),
                                                            movementscard.MedicalcardRegistration.EmergencyEvent.AmbulanceCard.Patient.FIO.ToString(),
                                                            "Введен отказ от госппитализации!", string.Empty));
                        }
                        //Входящие переводы
                        if (movementscard.MovementType.Value == 1)
                        {
                            // For a type 1 card, Division names the partner division. The
                            // partner's division row must hold a type 2 card for the same
                            // registration that names this card's division.
                            divisionOut = movementscard.Division;
                            movements = movementscard.MedicalcardRegistration;
                            // Reads the patient name through the emergency event, ambulance card
                            // and patient path, for the error row if no partner is found.
                            patName = movements.GetAttributeAsString(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]{
                            AKUZ.Entities.MOVEMENT.sipEmergencyEvent,
                            AKUZ.Entities.EVENT_BASE.sipAmbulanceCard,
                            AKUZ.Entities.AMBULANCE_CARD.sipPatient,
                            AKUZ.Entities.PATIENT.siaFIO}));
                            retVal = false;
                            // Looks for the partner's division row by comparing Division with ==.
                            // Only the first such row is searched, because the loop breaks after
                            // it whether or not a card matched.
                            foreach (AKUZ.Entities.MOVEMENTS_DIVISION finded_movements_division in movements_lpu.MovementsDivisions)
                            {
                                if (finded_movements_division.Division == divisionOut)
                                {
                                    foreach (AKUZ.Entities.MOVEMENTS_CARD finded_movementscard in finded_movements_division.MovementsCards)
                                    {
                                        // A partner card must be unused, have the same
                                        // registration (compared with MOVEMENTS_CARD.Equals), be
                                        // of type 2 and name this division. Example: two type 1
                                        // cards for one patient and only one type 2 card on the
                                        // other side means the second type 1 card finds the
                                        // partner already used and fails.
                                        if (!currentMovements.ContainsKey(finded_movementscard.PrimaryKey)
                                        && AKUZ.Entities.MOVEMENTS_CARD.Equals(finded_movementscard.MedicalcardRegistration, movements)
                                        && finded_movementscard.MovementType.Value == 2
                                        && AKUZ.Entities.DIVISION.Equals(finded_movementscard.Division, divisionIn))
                                        {
                                            currentMovements.Add(finded_movementscard.PrimaryKey, null);
                                            retVal = true;
                                            break;
                                        }
                                    }
                                    break;

                                }
                            }
                            // No partner type 2 card was found. HospitalRecordError 3 is logged
                            // with the partner division's name appended after the label "receiving
                            // division".
                            if (!retVal)
                            {
                                isValid = false;
                                string divisionCode = movements_division.Division.Code.Value.ToString();
                                string divisionName = movements_division.Division.Name.Value.ToString();
                                int cardNumber = movements.MedCardNumber.Value;
                                string cardNumberString = cardNumber.ToString();
                                string patientfio = patName;
                                string errorDescription = enumHolder["HospitalRecordError", 3, null].Name.Value.ToString();
                                string moreDescription = "Принимающее отделение " + divisionOut.Name.Value.ToString();
                                errorList.Add(new ErrorData(divisionCode, divisionName,
                                cardNumberString, patientfio, errorDescription, moreDescription));
                            }
                        }
                    }
                }
                // Clears the used-card set so that the outgoing-transfer stage pairs from scratch.
                currentMovements.Clear();
            }

            if (isValid)
            {
                foreach (AKUZ.Entities.MOVEMENTS_DIVISION movements_division in movements_lpu.MovementsDivisions)
                {
                    // retVal is reset per division only. Cards of types other than 3, 6 and 7 do
                    // not touch it.
                    retVal = true;
                    foreach (AKUZ.Entities.MOVEMENTS_CARD movementscard in movements_division.MovementsCards)
                    {
                        // Types 3, 6 and 7 are the discharge types. The same set fills McOut
                        // later. Each discharged patient must have some other card in this
                        // division or a carry-over from yesterday.
                        if (movementscard.MovementType.Value == 3
                            || movementscard.MovementType.Value == 6
                            || movementscard.MovementType.Value == 7)
                        {
                            // Scans the same division for another card of this registration
                            // (compared with ==). A type 0 card, or any card whose type differs
                            // from the discharge, is enough. The discharge card itself has the
                            // same type, so it never matches itself.
                            foreach (AKUZ.Entities.MOVEMENTS_CARD findmovementscard in movements_division.MovementsCards)
                            {
                                if (findmovementscard.MedicalcardRegistration == movementscard.MedicalcardRegistration
                                    && findmovementscard.MovementType.Value == 0)
                                {
                                    retVal = true;
                                    break;
                                }
                                else if (findmovementscard.MedicalcardRegistration == movementscard.MedicalcardRegistration
                                    && movementscard.MovementType.Value != findmovementscard.MovementType.Value)
                                {
                                    retVal = true;
                                    break;
                                }
                                // Set false after every card that does not match, so after the
                                // loop the flag is true only if a break happened. A division whose
                                // only card for the patient is the discharge ends false.
                                retVal = false;
                            }
                            if (!retVal)
                            {
                                // Fallback check: yesterday's row for the same division must hold
                                // a type 5 card for this registration. Type 5 is the card that the
                                // final stage adds for patients still present at the end of a day.
                                // Yesterday is PostingDate.Value.AddDays(-1).
                                PriteTra.Expression.Criteria findGivindex = new PriteTra.Expression.Criteria();
                                findGivindex.Add(new PriteTra.Expression.Criterion(
                                    new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]{
                                        AKUZ.Entities.MOVEMENTS_CARD.sipMovementsDivision,
                                        AKUZ.Entities.MOVEMENTS_DIVISION.sipMovementsLpu,
                                        AKUZ.Entities.MOVEMENTS_LPU.siaPostingDate}),
                                    new PriteTra.Expression.ConstOperand(movements_lpu.PostingDate.Value.AddDays(-1))
                                ));
                                findGivindex.Add(new PriteTra.Expression.Criterion(
                                    new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]{
                                        AKUZ.Entities.MOVEMENTS_CARD.sipMovementsDivision,
                                        AKUZ.Entities.MOVEMENTS_DIVISION.sipDivision}),
                                    new PriteTra.Expression.BaseObjectOperand(movements_division.Division)
                                ));
                                findGivindex.Add(new PriteTra.Expression.Criterion(
                                    new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_CARD.sipMedicalcardRegistration),
                                    new PriteTra.Expression.BaseObjectOperand(movementscard.MedicalcardRegistration)));
                                findGivindex.Add(new PriteTra.Expression.Criterion(
                                    new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_CARD.sichMovementType),
                                    new PriteTra.Expression.ConstOperand(5)
                                ));
                                PriteTra.Expression.Query findGivindexQuery = new PriteTra.Expression.Query("AKUZ.MOVEMENTS_CARD", findGivindex);
                                findGivindexQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] {
                                    AKUZ.Entities.MOVEMENTS_CARD.sipMedicalcardRegistration,
                                    AKUZ.Entities.MOVEMENT.sipEmergencyEvent,
                                    AKUZ.Entities.EVENT_BASE.sipAmbulanceCard,
                                    AKUZ.Entities.AMBULANCE_CARD.sipPatient,
                                    AKUZ.Entities.PATIENT.siaFIO }));
                                // Top = 1 limits the result to 0 or 1 rows, so "not exactly 1"
                                // means no carry-over card was found.
                                findGivindexQuery.Top = 1;
                                var findGivindex_qr = findGivindexQuery.Run();
                                if (findGivindex_qr.Count != 1)
                                {
                                    retVal = false;
                                    isValid = false;
                                    string patientfio = movementscard.MedicalcardRegistration.GetAttributeAsString(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]
                                        {
                                            AKUZ.Entities.MOVEMENT.sipEmergencyEvent,
                                            AKUZ.Entities.EVENT_BASE.sipAmbulanceCard,
                                            AKUZ.Entities.AMBULANCE_CARD.sipPatient,
                                            AKUZ.Entities.PATIENT.siaFIO
                                        }));
                                    // The error text depends on the registration's runtime type:
                                    // HospitalRecordError 5 for a MEDICALCARD_REGISTRATION and 6
                                    // otherwise. The card number column is left empty.
                                    if (movementscard.MedicalcardRegistration is AKUZ.Entities.MEDICALCARD_REGISTRATION)
                                    {
                                        errorList.Add(new ErrorData(movements_division.Division.Code.Value.ToString(),
                                            movements_division.Division.Name.Value.ToString(),
                                            string.Empty, patientfio,
                                            enumHolder["HospitalRecordError", 5, null].Name.Value.ToString(), ""));
                                    }
                                    else
                                    {
                                        errorList.Add(new ErrorData(movements_division.Division.Code.Value.ToString(),
                                            movements_division.Division.Name.Value.ToString(),
                                            string.Empty, patientfio,
                                            enumHolder["HospitalRecordError", 6, null].Name.Value.ToString(), ""));
                                    }
                                }
                            }
                        }
                    }
                }
            }

            //Проверка переводов и выписок
            if (isValid)
            {
                // Mirror of the incoming-transfer check. Every type 2 card needs an unused type 1
                // card in the division it names, and that card must name this division back.
                // Together the two passes reject an unpaired card on either side.
                foreach (AKUZ.Entities.MOVEMENTS_DIVISION movements_division in movements_lpu.MovementsDivisions)
                {
                    divisionOut = movements_division.Division;
                    foreach (AKUZ.Entities.MOVEMENTS_CARD movementscard in movements_division.MovementsCards)
                    {
                        //Выходящие переводы
                        if (movementscard.MovementType.Value == 2)
                        {
                            // Division on the type 2 card is the partner. The partner's row is
                            // located by == and, as in the incoming check, only the first matching
                            // row is searched.
                            divisionIn = movementscard.Division;
                            movements = movementscard.MedicalcardRegistration;
                            patName = movements.GetAttributeAsString(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]{
                            AKUZ.Entities.MOVEMENT.sipEmergencyEvent,
                            AKUZ.Entities.EVENT_BASE.sipAmbulanceCard,
                            AKUZ.Entities.AMBULANCE_CARD.sipPatient,
                            AKUZ.Entities.PATIENT.siaFIO}));
                            retVal = false;
                            foreach (AKUZ.Entities.MOVEMENTS_DIVISION finded_movements_division in movements_lpu.MovementsDivisions)
                            {
                                if (finded_movements_division.Division == divisionIn)
                                {
                                    foreach (AKUZ.Entities.MOVEMENTS_CARD finded_movementscard in finded_movements_division.MovementsCards)
                                    {
                                        if (!currentMovements.ContainsKey(finded_movementscard.PrimaryKey)
                                        && AKUZ.Entities.MOVEMENTS_CARD.Equals(finded_movementscard.MedicalcardRegistration, movements)
                                        && finded_movementscard.MovementType.Value == 1
                                        && AKUZ.Entities.DIVISION.Equals(finded_movementscard.Division, divisionOut))
                                        {
                                            currentMovements.Add(finded_movementscard.PrimaryKey, null);
                                            retVal = true;
                                            break;
                                        }
                                    }
                                    break;
                                }
                            }
                            // No matching type 1 card was found. HospitalRecordError 4 is logged
                            // with the partner division's name appended after the label
                            // "discharging division".
                            if (!retVal)
                            {
                                isValid = false;
                                string divisionCode = movements_division.Division.Code.Value.ToString();
                                string divisionName = movements_division.Division.Name.Value.ToString();
                                int cardNumber = movements.MedCardNumber.Value;
                                string cardNumberString = cardNumber.ToString();
                                string patientfio = patName;
                                string errorDescription = enumHolder["HospitalRecordError", 4, null].Name.Value.ToString();
                                string moreDescription = "Выписывающее отделение " + divisionIn.Name.Value.ToString();
                                errorList.Add(new ErrorData(divisionCode, divisionName,
                                cardNumberString, patientfio, errorDescription, moreDescription));
                            }
                        }
                    }
                }
                // Clears the used-card set. It is not used again after this stage.
                currentMovements.Clear();
            }

            // Any first-stage error ends the run here. Before this point no card has been added
            // and nothing has been saved.
            if (!isValid)
            {
                DataObject movementProgress = DataObject.GetNewInstance("MovementProgress");
                // PostingDate is written with ToShortDateString, so the text follows the current
                // culture. MainLpu comes from LocalConfiguration.
                movementProgress.SetString("PostingDate", movements_lpu.PostingDate.Value.Date.ToShortDateString());
                movementProgress.SetString("MainLpu",
                    AKUZ.Entities.LocalConfiguration.LpuMain.Name.Value);
                movementProgress.SetString("StepsName", "Проверка правильности ввода первичных данных");
                // errorList is never empty here, because every place that clears isValid also adds
                // an ErrorData. One Error node is written per entry with all six fields.
                DataObjectList errorListData = movementProgress.SetList("ErrorList");
                if (errorList.Count > 0)
                {
                    foreach (ErrorData data in errorList)
                    {
                        DataObject error = errorListData.Add("Error");
                        error.SetString("DivisionCode", data.DivisionCode);
                        error.SetString("DivisionName", data.DivisionName);
                        error.SetString("CardNumber", data.CardNumber);
                        error.SetString("PatientFio", data.PatientFio);
                        error.SetString("ErrorDescription", data.ErrorDescription);
                        error.SetString("MoreDescription", data.MoreDescription);
                    }
                }

                // The output is the serialized MovementProgress XML (version V1) as a byte array.
                // The later failure stages use a different report name, MovementProgressSecond.
                processOutput[process] = DataObject.SerializeToByteArray(movementProgress, DataObject.XmlVersion.V1);
                return;
            }

            //Заполняем недостающие движения по даннвм регистратуры
            PriteTra.Expression.Criteria findMovementsCardCriteria;

            // Carry-over step: selects yesterday's (PostingDate.Date minus one day) type 5 cards
            // for the configured LpuMain and returns the values needed to recreate them today.
            findMovementsCardCriteria = new PriteTra.Expression.Criteria();
            findMovementsCardCriteria.Add(new PriteTra.Expression.Criterion(
                    new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]{
                                        AKUZ.Entities.MOVEMENTS_CARD.sipMovementsDivision,
                                        AKUZ.Entities.MOVEMENTS_DIVISION.sipMovementsLpu,
                                        AKUZ.Entities.MOVEMENTS_LPU.siaPostingDate}),
                    new PriteTra.Expression.ConstOperand(movements_lpu.PostingDate.Date.AddDays(-1))));
            findMovementsCardCriteria.Add(new PriteTra.Expression.Criterion(
                    new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]{
                                        AKUZ.Entities.MOVEMENTS_CARD.sichMovementType}),
                    new PriteTra.Expression.ConstOperand(5)));
            findMovementsCardCriteria.Add(new PriteTra.Expression.Criterion(
                    new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]{
                                        AKUZ.Entities.MOVEMENTS_CARD.sipMovementsDivision,
                                        AKUZ.Entities.MOVEMENTS_DIVISION.sipMovementsLpu,
                                        AKUZ.Entities.MOVEMENTS_LPU.sipLpuMain}),
                    new PriteTra.Expression.BaseObjectOperand(AKUZ.Entities.LocalConfiguration.LpuMain)));

            PriteTra.Expression.Query findMovementsCardqQuery = new PriteTra.Expression.Query("AKUZ.MOVEMENTS_CARD", findMovementsCardCriteria);
            findMovementsCardqQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] {
                                                        AKUZ.Entities.MOVEMENTS_CARD.sipStructureBedToFrom,
                                                        AKUZ.Entities.STRUCTURE_BED.siaCode }));
            findMovementsCardqQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_CARD.sipDivision));
            findMovementsCardqQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] {
                                                        AKUZ.Entities.MOVEMENTS_CARD.sipMovementsDivision,
                                                        AKUZ.Entities.MOVEMENTS_DIVISION.sipDivision,
                                                        AKUZ.Entities.DIVISION.siaCode }));
            findMovementsCardqQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_CARD.siaBeginCureDate));
            findMovementsCardqQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_CARD.siaBeginCureTime));
            findMovementsCardqQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] {
                                                        AKUZ.Entities.MOVEMENTS_CARD.sipStructureBed,
                                                        AKUZ.Entities.STRUCTURE_BED.siaCode }));
            findMovementsCardqQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] {
                                                         AKUZ.Entities.MOVEMENTS_CARD.sipMedicalcardRegistration,
                                                         AKUZ.Entities.MOVEMENT.siaMedCardNumber }));
            findMovementsCardqQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] {
                                                         AKUZ.Entities.MOVEMENTS_CARD.sipMedicalcardRegistration,
                                                         AKUZ.Entities.MOVEMENT.sipEmergencyEvent,
                                                         AKUZ.Entities.EVENT_BASE.sipAmbulanceCard,
                                                         AKUZ.Entities.AMBULANCE_CARD.sipPatient,
                                                         AKUZ.Entities.PATIENT.sipSex }));
            findMovementsCardqQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] {
                                                         AKUZ.Entities.MOVEMENTS_CARD.sipMedicalcardRegistration,
                                                         AKUZ.Entities.MOVEMENT.sipEmergencyEvent,
                                                         AKUZ.Entities.EVENT_BASE.sipAmbulanceCard,
                                                         AKUZ.Entities.AMBULANCE_CARD.sipPatient,
                                                         AKUZ.Entities.PATIENT.siaBirthday }));
            findMovementsCardqQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] {
                                                         AKUZ.Entities.MOVEMENTS_CARD.sipMedicalcardRegistration,
                                                         AKUZ.Entities.MOVEMENT.sipEmergencyEvent,
                                                         AKUZ.Entities.EVENT_BASE.sipAmbulanceCard,
                                                         AKUZ.Entities.AMBULANCE_CARD.sipPatient,
                                                         AKUZ.Entities.PATIENT.sipAddressLegal,
                                                         AKUZ.Entities.PATIENT_ADDRESS.sichLocation }));
            findMovementsCardqQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] {
                                                         AKUZ.Entities.MOVEMENTS_CARD.sipMedicalcardRegistration,
                                                         AKUZ.Entities.MOVEMENT.sipEmergencyEvent,
                                                         AKUZ.Entities.EVENT_BASE.sipAmbulanceCard,
                                                         AKUZ.Entities.AMBULANCE_CARD.sipPatient,
                                                         AKUZ.Entities.PATIENT.sipAddressLegal,
                                                         AKUZ.Entities.PATIENT_ADDRESS.sipCity,
                                                         AKUZ.Entities.CITY.sipRegion,
                                                         AKUZ.Entities.REGION.siaCode }));
            findMovementsCardqQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]{
                                                        AKUZ.Entities.MOVEMENTS_CARD.sipMedicalcardRegistration,
                                                        AKUZ.Entities.MOVEMENT.sicAccompanys}));
            findMovementsCardqQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]{
                                                        AKUZ.Entities.MOVEMENTS_CARD.sipMedicalcardRegistration,
                                                        AKUZ.Entities.MOVEMENT.sicAccompanys,
                                                        AKUZ.Entities.ACCOMPANY.siaDateEnd}));
            findMovementsCardqQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]{
                                                        AKUZ.Entities.MOVEMENTS_CARD.sipMedicalcardRegistration,
                                                        AKUZ.Entities.MOVEMENT.sicAccompanys,
                                                        AKUZ.Entities.ACCOMPANY.siaDateBegin}));
            findMovementsCardqQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_CARD.sichMovementType));
            findMovementsCardqQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_CARD.siaChamberNumber));
            findMovementsCardqQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] {
                                                        AKUZ.Entities.MOVEMENTS_CARD.sipMovementsDivision,
                                                        AKUZ.Entities.MOVEMENTS_DIVISION.sipMovementsLpu,
                                                        AKUZ.Entities.MOVEMENTS_LPU.siaPostingDate}));
            // TempTableMode is switched on before Run. The rows are enumerated directly as
            // MOVEMENTS_CARD objects.
            findMovementsCardqQuery.TempTableMode = true;
            foreach (AKUZ.Entities.MOVEMENTS_CARD o in findMovementsCardqQuery.Run())
            {
                // Finds today's division row for the division that held the carry-over card.
                // DIVISION.Equals is used instead of ==.
                AKUZ.Entities.MOVEMENTS_DIVISION exitDivision = null;
                foreach (AKUZ.Entities.MOVEMENTS_DIVISION md in movements_lpu.MovementsDivisions)
                {
                    if (AKUZ.Entities.DIVISION.Equals(md.Division, o.MovementsDivision.Division))
                    {
                        exitDivision = md;
                        break;
                    }
                }
                // A patient carried over from a division that has no row today calls Abort with a
                // message naming that division's code.
                if (exitDivision == null)
                {
                    process.Abort(string.Format("Отделение '{0}' не включено в госпитальный учет, однако данные о нахождении пациентов присутствуют.", o.MovementsDivision.Division.Code.Value));
                }
                // The Apartment indexer looks up this registration within the target division
                // row's Apartment. If nothing comes back, the registration object from the query
                // row is used directly.
                movements = (AKUZ.Entities.MOVEMENT)exitDivision.Apartment[o.MedicalcardRegistration];
                if (movements == null)
                {
                    movements = (AKUZ.Entities.MOVEMENT)o.MedicalcardRegistration;
                }
                // Adds a new card to today's division. Type 4 counts as an arrival in the grouping
                // below, so every carry-over patient gets a McIn.
                AKUZ.Entities.MOVEMENTS_CARD mv = (AKUZ.Entities.MOVEMENTS_CARD)exitDivision.MovementsCards.AddNewChild();
                mv.MedicalcardRegistration = movements;
                // The chamber number, cure time, partner division and partner bed are copied only
                // when present. The structure bed and cure date are always copied.
                if (!o.ChamberNumber.IsNull)
                {
                    mv.ChamberNumber.Value = o.ChamberNumber.Value;
                }
                mv.MovementType.Value = 4;
                mv.StructureBed = o.StructureBed;
                mv.BeginCureDate.Value = o.BeginCureDate.Value;
                if (!o.BeginCureTime.IsNull)
                {
                    mv.BeginCureTime.Value = o.BeginCureTime.Value;
                }
                if (o.Division != null)
                {
                    mv.Division = o.Division;
                }
                if (o.StructureBedToFrom != null)
                {
                    mv.StructureBedToFrom = o.StructureBedToFrom;
                }
            }
  
            //Упорядочивание движений пациентов (7 часть регистратуры)
            List<string> errors = new List<string>();
            // ControlPostingDate must be a boxed bool. A null value makes this unboxing cast
            // throw. When it is false, type 0 arrivals must carry the posting day as their
            // registration date.
            bool controlPostingDate = (bool)process.GetParameterValue("ControlPostingDate");
            // First grouping pass: every card of every division is filed under its registration's
            // MCRData as arrival, transfer record or discharge. Other types, such as 1, 9, 11, 13
            // and 99, are only paired in the next pass.
            foreach (AKUZ.Entities.MOVEMENTS_DIVISION md in movements_lpu.MovementsDivisions)
            {
                foreach (AKUZ.Entities.MOVEMENTS_CARD mc in md.MovementsCards)
                {
                    AKUZ.Entities.MOVEMENT mr = mc.MedicalcardRegistration;
                    MCRData data;
                    // Creates the MCRData the first time a registration key is seen, so every
                    // card's registration has an entry. The pairing pass relies on this when it
                    // uses the indexer.
                    if (!mcrList.TryGetValue(mr.PrimaryKey, out data))
                    {
                        data = new MCRData();
                        mcrList.Add(mr.PrimaryKey, data);
                    }
                    // Arrival types are 0 (admitted), 4 (carried over) and 14. A second arrival
                    // for the same patient keeps the first as McIn and logs a duplicate naming
                    // both division codes.
                    if (mc.MovementType.Value == 0 || mc.MovementType.Value == 4 || mc.MovementType.Value == 14)  //если этот пришел
                    {
                        if (data.McIn == null)
                            data.McIn = mc;
                        else
                        {
                            string en = string.Format("Дубликат поступления пациента №{0} по отделениям {1} и {2}",
                                mc.MedicalcardRegistration.MedCardNumber.Value, mc.MovementsDivision.Division.Code.Value, data.McIn.MovementsDivision.Division.Code.Value);
                            errors.Add(en);
                        }

                        // Only type 0 arrivals are compared, by date part. Example: posting day
                        // 10.03 and registration date 09.03 log the mismatch error.
                        if (!controlPostingDate && mc.MovementType.Value == 0)
                        {
                            //Проверяем номер отчётного дня с датой поступления
                            if (movements_lpu.PostingDate.Value.Date != mc.MedicalcardRegistration.MovementDate.Value.Date)
                            {
                                string en = string.Format("Дата поступление пациента в отделение не соответствует дате поступления в стационар. Пациента №{0} по отделению {1}",
                                    mc.MedicalcardRegistration.MedCardNumber.Value, mc.MovementsDivision.Division.Code.Value);
                                errors.Add(en);
                            }
                        }

                    }
                    else if (mc.MovementType.Value == 2 || mc.MovementType.Value == 10 || mc.MovementType.Value == 8 || mc.MovementType.Value == 12)  //если переводится
                    {
                        // Transfer types 2, 10, 8 and 12 each create one Movement. To points at
                        // this card as "ownDivisionCode:bedCode", FromDiv is the code of the
                        // division the card names, and From starts empty. Example: a card in
                        // division 07, bed 15, naming division 03 gives To.Pt "07:15" and FromDiv
                        // "03".
                        List<AKUZ.Entities.MvPt> fr = new List<AKUZ.Entities.MvPt>();
                        data.Movements.Add(new AKUZ.Entities.Movement() { To = new AKUZ.Entities.MvPt() { Id = mc, Pt = (md.Division.Code.Value + ":" + mc.StructureBed.Code.Value) }, FromDiv = mc.Division.Code.Value, From = fr });
                        // In a division whose IsRequestonDivision flag is false, types 8 and 12
                        // get the card itself as a From point. The movement then has a source even
                        // with no paired card. This point's Pt uses the own division code.
                        if (!md.Division.IsRequestonDivision.Value &&
                            (mc.MovementType.Value == 8 || mc.MovementType.Value == 12))
                            fr.Add(new AKUZ.Entities.MvPt() { Id = mc, Pt = (md.Division.Code.Value + ":" + mc.StructureBed.Code.Value) });
                    }
                    else if (mc.MovementType.Value == 3 || mc.MovementType.Value == 6 || mc.MovementType.Value == 7)
                    {
                        // Discharge types 3, 6 and 7 become McOut. A second discharge keeps the
                        // first and logs a duplicate naming both divisions.
                        if (data.McOut == null)
                            data.McOut = mc;
                        else
                        {
                            string en = string.Format("Дубликат выписки пациента №{0} по отделениям {1} и {2}",
                                mc.MedicalcardRegistration.MedCardNumber.Value, mc.MovementsDivision.Division.Code.Value, data.McOut.MovementsDivision.Division.Code.Value);
                            errors.Add(en);
                        }
                    }
                }
            }
            // Caches one MvPt per card, keyed by MovementsCardID. A card that fits several
            // Movements adds the same point object to each of them.
            Dictionary<Guid, AKUZ.Entities.MvPt> cache = new Dictionary<Guid, AKUZ.Entities.MvPt>();
            foreach (AKUZ.Entities.MOVEMENTS_DIVISION md in movements_lpu.MovementsDivisions)
            {
                string od = md.Division.Code.Value;
                foreach (AKUZ.Entities.MOVEMENTS_CARD mc in md.MovementsCards)
                {
                    // The indexer is used here because the first pass created an entry for every
                    // card's registration.
                    MCRData data = mcrList[mc.MedicalcardRegistration.PrimaryKey];
                    //TRANSFER=TRANSFER_OUT
                    int td;
                    // Maps each partner-side type to the transfer type it pairs with: 1 with 2, 9
                    // with 8, 11 with 10, 13 with 12, and 99 with the type 6 discharge. Cards of
                    // any other type are skipped.
                    if (mc.MovementType.Value == 1)  // 1->2
                        td = 2;
                    else if (mc.MovementType.Value == 9)  // 9->8
                        td = 8;
                    else if (mc.MovementType.Value == 11)  // 11->10
                        td = 10;
                    else if (mc.MovementType.Value == 13)  // 13->12
                        td = 12;
                    else if (mc.MovementType.Value == 99)  // 99->6
                        td = 6;
                    else continue;
                    bool ok = false;
                    // A type 99 card does not pair with a Movement but with the patient's McOut.
                    // McOut must be of type 6, belong to the division the 99 card names, and name
                    // either no division or the 99 card's own division.
                    if (td == 6)  // 6
                    {
                        AKUZ.Entities.MOVEMENTS_CARD con = data.McOut;//(2,10,8)
                        if (con != null)
                            if ((mc.mdcIndex == 0) || (con.mdcIndex != mc.mdcIndex))
                                if (con.MovementType.Value == td && AKUZ.Entities.DIVISION.Equals(con.MovementsDivision.Division, mc.Division) && (con.Division == null || AKUZ.Entities.DIVISION.Equals(con.Division, md.Division)))
                                    ok = true;
                    }
                    else
                        foreach (AKUZ.Entities.Movement m in data.Movements)
                        {
                            AKUZ.Entities.MOVEMENTS_CARD con = m.To.Id;//(2,10,8)
                            // The mdcIndex test is the same in every pairing check: either
                            // mc.mdcIndex is 0, or the two cards' mdcIndex values differ.
                            if ((mc.mdcIndex == 0) || (con.mdcIndex != mc.mdcIndex))
                                if (con.MovementType.Value == td && m.FromDiv == od && con.MovementsDivision.Division.Code.Value == mc.Division.Code.Value)
                                {
                                    AKUZ.Entities.MvPt mo;
                                    if (!cache.TryGetValue(mc.MovementsCardID.Value, out mo))
                                    {
                                        mo = new AKUZ.Entities.MvPt() { Id = mc, Pt = (m.FromDiv + ":" + mc.StructureBed.Code.Value) };
                                        cache.Add(mc.MovementsCardID.Value, mo);
                                    }
                                    m.From.Add(mo);
                                    ok = true;
                                }
                        }
                    // A partner-side card that fitted no Movement (or no McOut for type 99) logs
                    // an error with the card number and both division codes.
                    if (!ok)
                    {
                        string en = string.Format("На пациента: {0:0} неправильно оформлен перевод/смена профиля. Отделение: {1} -> {2}", mc.MedicalcardRegistration.MedCardNumber.Value, mc.MovementsDivision.Division.Code.Value, mc.Division.Code.Value);
                        errors.Add(en);
                    }
                }
            }

            // Reverse check: every Movement must have at least one card of the partner type in its
            // FromDiv division that names the Movement's To division.
            foreach (MCRData data in mcrList.Values)
            {
                foreach (AKUZ.Entities.Movement m in data.Movements)
                {
                    AKUZ.Entities.MOVEMENTS_CARD con = m.To.Id;//(2,10,8)
                    // A transfer for a patient without an arrival card is logged here. The loop
                    // carries on, and the error report below returns before McIn is read, so McIn
                    // is never null in the path search.
                    if (data.McIn == null)
                    {
                        errors.Add("По отделению № " + con.MovementsDivision.Division.Code.Value + " присутствует информация о движении ранее не поступившего пациента № " + con.MedicalcardRegistration.MedCardNumber.Value);
                    }
                    // The inverse of the earlier mapping: 2 to 1, 8 to 9, 10 to 11 and 12 to 13. A
                    // To card of any other type is skipped.
                    int fd;
                    if (con.MovementType.Value == 2)  // 1->2
                        fd = 1;
                    else if (con.MovementType.Value == 8)  // 9->8
                        fd = 9;
                    else if (con.MovementType.Value == 10)  // 11->10
                        fd = 11;
                    else if (con.MovementType.Value == 12)  // 13->12
                        fd = 13;
                    else continue;
                    bool ok = false;

                    // The search compares only card type and division code. The break leaves only
                    // the innermost card loop, while the remaining divisions are still scanned and
                    // ok stays true.
                    foreach (AKUZ.Entities.MOVEMENTS_DIVISION md in movements_lpu.MovementsDivisions)
                        if (m.FromDiv == md.Division.Code.Value)
                            foreach (AKUZ.Entities.MOVEMENTS_CARD mc in md.MovementsCards)
                                if (mc.mdcIndex == 0 || con.mdcIndex != mc.mdcIndex)
                                    if (mc.MovementType.Value == fd && con.MovementsDivision.Division.Code.Value == mc.Division.Code.Value)
                                    {
                                        ok = true;
                                        break;
                                    }
                    if (!ok)
                    {
                        string en = string.Format("На пациента: {0:0} неправильно оформлен перевод/смена профиля. Отделение: {1} -> {2}", con.MedicalcardRegistration.MedCardNumber.Value, con.MovementsDivision.Division.Code.Value, con.Division.Code.Value);
                        errors.Add(en);
                    }
                }
            }
            // Pairing errors produce a MovementProgressSecond report. Only ErrorDescription
            // carries text, and the other five fields hold a single space.
            if (errors.Count > 0)
            {
                DataObject movementProgress = DataObject.GetNewInstance("MovementProgressSecond");
                movementProgress.SetString("PostingDate", movements_lpu.PostingDate.Value.Date.ToShortDateString());
                movementProgress.SetString("MainLpu",
                    AKUZ.Entities.LocalConfiguration.LpuMain.Name.Value);
                movementProgress.SetString("StepsName", "Нарушение порядка перемещений пациентов");
                DataObjectList errorData = movementProgress.SetList("ErrorList");
                foreach (string e in errors)
                {
                    DataObject error = errorData.Add("Error");
                    error.SetString("DivisionCode", @" ");
                    error.SetString("DivisionName", @" ");
                    error.SetString("CardNumber", @" ");
                    error.SetString("PatientFio", @" ");
                    error.SetString("ErrorDescription", e.ToString());
                    error.SetString("MoreDescription", @" ");
                }

                // Returns before the path search, so no step numbers have been assigned yet.
                processOutput[process] = DataObject.SerializeToByteArray(movementProgress, DataObject.XmlVersion.V1);
                return;
            }

            // Chosen orderings from a caller, if any. The as-cast yields null when the parameter
            // is absent or of another type. Each entry holds a Variants at index 0, and its
            // patient and movements are compared below.
            List<object[]> variants = process.GetParameterValue("Variant") as List<object[]>;
            // Collects, keyed by registration, each patient for whom Search.Do found several
            // orders and no stored choice applied.
            SortedList<object, AKUZ.Entities.Variants> ambiguities = new SortedList<object, AKUZ.Entities.Variants>();

            //Поиск пути
            //Тут может быть несколько вариантов
            foreach (KeyValuePair<object, MCRData> kv in mcrList)
            {
                // Patients without any Movement are skipped here. Their steps are set in the final
                // stage from McIn and McOut alone.
                MCRData data = kv.Value;
                // пациенты без перемещений пропускаем
                if (data.Movements.Count > 0)
                {
                    // The start point of the path is McIn's "divisionCode:bedCode", in the same
                    // form as the To.Pt and From Pt strings that Search.Do links together.
                    string st = string.Format("{0}:{1}", data.McIn.MovementsDivision.Division.Code.Value, data.McIn.StructureBed.Code.Value);
                    AKUZ.Entities.Movement[] av = data.Movements.ToArray();
                    List<AKUZ.Entities.MvPt[]> paths;
                    // Search.Do returns every ordering of the movements that connects from st,
                    // together with a list of From points per ordering. The code assumes paths[i]
                    // belongs to res[i].
                    List<AKUZ.Entities.Movement[]> res = AKUZ.Entities.Search.Do(st, av, out paths);
                    // No ordering connects. The message lists the start, then one line per
                    // Movement showing FromDiv, its From points and the To point, and then McOut
                    // if it exists.
                    if (res.Count == 0)
                    {
                        StringBuilder SB = new StringBuilder();
                        SB.AppendLine();
                        SB.AppendFormat("В цепочке перемещений больного № {0} нет прохода из отделения {1} : ", data.McIn.MedicalcardRegistration.MedCardNumber.Value, st);
                        SB.AppendLine();
                        for (int i = 0; i < data.Movements.Count; i++)
                        {
                            AKUZ.Entities.Movement m = data.Movements[i];
                            SB.Append(m.FromDiv);
                            foreach (AKUZ.Entities.MvPt n in m.From)
                            {
                                // Strips the FromDiv prefix from each From point. Example: FromDiv
                                // "03" and Pt "03:12" append ":12", so the line reads
                                // "03:12->07:15".
                                SB.Append(n.Pt.Remove(0, m.FromDiv.Length));
                            }
                            SB.AppendFormat("->{0}", m.To.Pt);
                            SB.AppendLine();
                        }
                        if (data.McOut != null)
                        {
                            SB.AppendFormat("->{0}:{1}", data.McOut.MovementsDivision.Division.Code.Value, data.McOut.StructureBed.Code.Value);
                        }
                        errors.Add(SB.ToString());
                    }
                    else
                    {
                        // Several orderings were found. A stored choice applies when a Variant
                        // entry's patient equals this key.
                        if (res.Count > 1)
                        {
                            bool sv = false;
                            if (variants != null)
                            {
                                foreach (object[] n in variants)
                                {
                                    AKUZ.Entities.Variants v = (AKUZ.Entities.Variants)n[0];
                                    var re = (AKUZ.Entities.MvPt[])n[1];
                                    if (kv.Key.Equals(v.patient))
                                    {
                                        AKUZ.Entities.Movement[] vv = v.movements;
                                        int ii = 0;
                                        foreach (AKUZ.Entities.Movement[] am in res)
                                        {
                                            // A candidate matches the stored choice only if its
                                            // length is the same and each position has the same
                                            // To.Pt and FromDiv. Example: for a stored choice of
                                            // length 3, sv becomes true only when j reaches 2 with
                                            // no mismatch.
                                            if (am.Length == vv.Length)
                                            {
                                                for (int j = 0; j < vv.Length; j++)
                                                {
                                                    if (am[j].To.Pt != vv[j].To.Pt || am[j].FromDiv != vv[j].FromDiv)
                                                    {
                                                        break;
                                                    }
                                                    else if (j == vv.Length - 1)
                                                    {
                                                        sv = true;
                                                        // The chosen ordering and its From points are moved
                                                        // to index 0, because the application below always
                                                        // takes res[0] and paths[0].
                                                        res[0] = am;
                                                        paths[0] = paths[ii];
                                                    }
                                                }
                                                if (sv) break;
                                            }
                                            ii++;
                                        }
                                        // Only the first Variant entry for this patient is tried,
                                        // whether or not one of the candidates matched it.
                                        break;
                                    }
                                }
                            }
                            // With no usable stored choice, the patient is recorded with its start
                            // point and movements and skipped, so its step numbers are left as
                            // they were.
                            if (sv == false)
                            {
                                ambiguities.Add(kv.Key, new AKUZ.Entities.Variants(kv.Key, st, av));
                                continue;
                            }
                        }
                        // The chosen path is applied only while no ambiguity has been recorded.
                        // Once one patient is ambiguous, later patients are not renumbered, and
                        // the run returns the ambiguities without saving.
                        if (ambiguities.Count == 0)
                        {
                            AKUZ.Entities.Movement[] aw = res[0];
                            AKUZ.Entities.MvPt[] ftaw = paths[0];
                            data.Movements = new List<AKUZ.Entities.Movement>(aw);
                            // Step i+1 goes both to the To card and to the card chosen as its From
                            // point, and id_from remembers that card. Example: an order [m1, m2]
                            // numbers m1's pair 1 and m2's pair 2.
                            for (int i = 0; i < aw.Length; i++)
                            {
                                AKUZ.Entities.Movement m = aw[i];
                                AKUZ.Entities.MOVEMENTS_CARD con = m.To.Id;
                                AKUZ.Entities.MOVEMENTS_CARD fr = ftaw[i].Id;
                                m.id_from = fr;
                                con.StepsNumber.Value = i + 1;
                                fr.StepsNumber.Value = con.StepsNumber.Value;
                            }
                        }
                    }
                }
            }

            // Any unconnected chain produces the same MovementProgressSecond report and returns
            // before the ambiguity list is considered.
            if (errors.Count > 0)
            {
                DataObject movementProgress = DataObject.GetNewInstance("MovementProgressSecond");
                movementProgress.SetString("PostingDate", movements_lpu.PostingDate.Value.Date.ToShortDateString());
                movementProgress.SetString("MainLpu",
                    AKUZ.Entities.LocalConfiguration.LpuMain.Name.Value);
                movementProgress.SetString("StepsName", "Нарушение порядка перемещений пациентов");
                DataObjectList errorData = movementProgress.SetList("ErrorList");
                foreach (string e in errors)
                {
                    DataObject error = errorData.Add("Error");
                    error.SetString("DivisionCode", @" ");
                    error.SetString("DivisionName", @" ");
                    error.SetString("CardNumber", @" ");
                    error.SetString("PatientFio", @" ");
                    error.SetString("ErrorDescription", e.ToString());
                    error.SetString("MoreDescription", @" ");
                }

                processOutput[process] = DataObject.SerializeToByteArray(movementProgress, DataObject.XmlVersion.V1);
                return;
            }
            else if (ambiguities.Count > 0)
            {
                // пациенты подлежащие распределению
                processOutput[process] = ambiguities;
                // The output is the SortedList of Variants itself rather than a byte array.
                // Nothing is saved in this branch.
                return;
            }
            else
            {
                //Проверка всего остального
                foreach (KeyValuePair<object, MCRData> kv in mcrList)
                {
                    // Final stage: per patient, checks transfers out of special divisions, closes
                    // open chains, sets the outermost steps and fills in missing dates. Errors are
                    // collected and reported only after all patients are processed.
                    MCRData data = kv.Value;
                    // Walks the ordered movements from the last down to the second. Each type 2 To
                    // card whose named division has DivisionType entry 6 must sit in the division
                    // that the previous movement's To card named.
                    for (int i = data.Movements.Count - 1; i > 0; i--)
                    {
                        AKUZ.Entities.MOVEMENTS_CARD n = data.Movements[i].To.Id;
                        if (n.MovementType.Value == 2 && PriteTra.Common.BaseObject.Equals(n.Division.DivisionType, enumHolder["DivisionType", 6, null]))
                        {
                            AKUZ.Entities.MOVEMENTS_CARD n2 = data.Movements[i - 1].To.Id;
                            if (!n.MovementsDivision.Division.Equals(n2.Division))
                            {
                                string en = string.Format("На пациента: {0:0} неправильно оформлен перевод из реанимации в отделение {1}, ранее находившегося в отделении {2}", n.MedicalcardRegistration.MedCardNumber.Value, n.MovementsDivision.Division.Code.Value, n2.Division.Code.Value);
                                errors.Add(en);
                            }
                        }
                    }
                    // A type 14 arrival must have no discharge and no movements. If it passes, a
                    // type 15 card with step 1 in the arrival's division and bed becomes its
                    // McOut.
                    if (data.McIn.MovementType.Value == 14) //мертворожденный ребенок
                    {
                        if (data.McOut != null || data.Movements.Count > 0)
                        {
                            string en = string.Format("На мёртворожденного: {0:0} введено движение.", data.McIn.MedicalcardRegistration.MedCardNumber.Value);
                            errors.Add(en);
                            continue;
                        }
                        AKUZ.Entities.MOVEMENTS_CARD n0 = (AKUZ.Entities.MOVEMENTS_CARD)data.McIn.MovementsDivision.MovementsCards.AddNewChild();
                        n0.MedicalcardRegistration = data.McIn.MedicalcardRegistration;
                        n0.StepsNumber.Value = 1;
                        n0.StructureBed = data.McIn.StructureBed;
                        n0.MovementType.Value = 15;
                        data.McOut = n0;
                    }
                    // Arrival is step 0 and discharge is one past the last movement. Example: two
                    // movements give steps 0, 1, 2 and 3.
                    data.McIn.StepsNumber.Value = 0;
                    if (data.McOut != null)
                    {
                        data.McOut.StepsNumber.Value = data.Movements.Count + 1;
                    }

                    // This branch applies only to a type 6 discharge that names a division and
                    // whose own division has DivisionType entry 6.
                    if (data.McOut != null && data.McOut.Division != null
                        && data.McOut.MovementType.Value == 6 && PriteTra.Common.BaseObject.Equals(data.McOut.MovementsDivision.Division.DivisionType, enumHolder["DivisionType", 6, null]))
                    {
                        // When the named division has IsRequestonDivision set, that division must
                        // already hold a type 99 card for the patient. It gets the next step
                        // number, and the two cards exchange structure beds as partner beds.
                        if (data.McOut.Division.IsRequestonDivision.Value)
                        {
                            bool ff = true;
                            foreach (AKUZ.Entities.MOVEMENTS_DIVISION md in movements_lpu.MovementsDivisions)
                            {
                                if (AKUZ.Entities.DIVISION.Equals(data.McOut.Division, md.Division))
                                {
                                    foreach (AKUZ.Entities.MOVEMENTS_CARD n2 in md.MovementsCards)
                                    {
                                        if (n2.MovementType.Value == 99 && AKUZ.Entities.MOVEMENTS_CARD.Equals(n2.MedicalcardRegistration, data.McOut.MedicalcardRegistration))
                                        {
                                            n2.StepsNumber.Value = data.McOut.StepsNumber.Value + 1;
                                            // GetTheSame(target.Apartment) is used whenever a bed
                                            // or division from one card is assigned to another
                                            // card, and it is passed the receiving card's
                                            // Apartment.
                                            data.McOut.StructureBedToFrom = n2.StructureBed.GetTheSame(data.McOut.Apartment);
                                            n2.StructureBedToFrom = data.McOut.StructureBed.GetTheSame(n2.Apartment);
                                            ff = false;
                                            break;
                                        }
                                    }
                                }
                                if (!ff) break;
                            }
                            // No type 99 card was found in the named division. An error is logged
                            // and the patient's date filling is skipped.
                            if (ff)
                            {
                                string en = string.Format("На пациента: {0:0} не заполнено движение в отделении с иходом смерть в реанимации.Отделение: {1}", data.McOut.MedicalcardRegistration.MedCardNumber.Value, data.McOut.Division.Name.Value);
                                errors.Add(en);
                                continue;
                            }
                        }
                        else
                        {
                            // Otherwise the code looks for the transfer that led into the
                            // discharge division, so that it can add the type 99 card itself.
                            AKUZ.Entities.MOVEMENTS_CARD ttn = null;

                            bool findmovementarray = false;
                            // Scans backwards and stops at the latest type 2 movement, whether or
                            // not it fits. Movements of other types are passed over.
                            for (int i = data.Movements.Count - 1; i >= 0; i--)
                            {
                                AKUZ.Entities.Movement m = data.Movements[i];
                                AKUZ.Entities.MOVEMENTS_CARD lastMC = m.To.Id;
                                if (lastMC.MovementType.Value == 2)
                                {
                                    // The latest type 2 movement fits when its To card lies in
                                    // McOut's division and its FromDiv is the division McOut
                                    // names. That movement's From card is then used as the source.
                                    if (AKUZ.Entities.DIVISION.Equals(lastMC.MovementsDivision.Division, data.McOut.MovementsDivision.Division) && m.FromDiv == data.McOut.Division.Code.Value)
                                    {
                                        ttn = m.id_from;
                                        break;
                                    }
                                    else
                                    {
                                        string en = string.Format("Смерть в реанимации. На пациента: {0:0} найден перевод в реанимацию из другого отделения.Отделение: {1}", data.McOut.MedicalcardRegistration.MedCardNumber.Value, data.McOut.Division.Name.Value);
                                        errors.Add(en);
                                        findmovementarray = true;
                                        break;
                                    }
                                }
                            }
                            // A type 2 movement that did not fit has already logged its error, so
                            // the rest of this patient's processing is skipped.
                            if (findmovementarray)
                                continue;

                            // With no type 2 movement today, the code falls back to the database
                            // and looks for this patient's type 1 card on or before the posting
                            // day for the configured LpuMain.
                            if (ttn == null)
                            {

                                PriteTra.Expression.Criteria findGivindex = new PriteTra.Expression.Criteria();
                                findGivindex.Add(new PriteTra.Expression.Criterion(
                                    new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]{
                                        AKUZ.Entities.MOVEMENTS_CARD.sipMovementsDivision,
                                        AKUZ.Entities.MOVEMENTS_DIVISION.sipMovementsLpu,
                                        AKUZ.Entities.MOVEMENTS_LPU.siaPostingDate}),
                                    new PriteTra.Expression.ConstOperand(movements_lpu.PostingDate.Date),
                                    PriteTra.Expression.CriterionOperator.LessOrEqual
                                ));
                                findGivindex.Add(new PriteTra.Expression.Criterion(
                                    new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_CARD.sichMovementType),
                                    new PriteTra.Expression.ConstOperand(1)
                                ));
                                findGivindex.Add(new PriteTra.Expression.Criterion(
                                    new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_CARD.sipMedicalcardRegistration),
                                    new PriteTra.Expression.BaseObjectOperand(data.McOut.MedicalcardRegistration)));
                                findGivindex.Add(new PriteTra.Expression.Criterion(
                                    new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]{
                                        AKUZ.Entities.MOVEMENTS_CARD.sipMovementsDivision,
                                        AKUZ.Entities.MOVEMENTS_DIVISION.sipMovementsLpu,
                                        AKUZ.Entities.MOVEMENTS_LPU.sipLpuMain}),
                                    new PriteTra.Expression.BaseObjectOperand(AKUZ.Entities.LocalConfiguration.LpuMain)));
                                PriteTra.Expression.Query findGivindexQuery = new PriteTra.Expression.Query("AKUZ.MOVEMENTS_CARD", findGivindex);
                                findGivindexQuery.Top = 1;
                                findGivindexQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_CARD.sipDivision));
                                findGivindexQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] {
                                    AKUZ.Entities.MOVEMENTS_CARD.sipMovementsDivision,
                                    AKUZ.Entities.MOVEMENTS_DIVISION.sipDivision }));
                                findGivindexQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_CARD.sipStructureBed));
                                findGivindexQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_CARD.siaBeginCureDate));
                                // Both order-by entries pass true. Top = 1 keeps only the first
                                // row of that order.
                                findGivindexQuery.AddLexemToOrderBy(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]{
                                        AKUZ.Entities.MOVEMENTS_CARD.sipMovementsDivision,
                                        AKUZ.Entities.MOVEMENTS_DIVISION.sipMovementsLpu,
                                        AKUZ.Entities.MOVEMENTS_LPU.siaPostingDate}), true);
                                findGivindexQuery.AddLexemToOrderBy(new PriteTra.Expression.Path(
                                     AKUZ.Entities.MOVEMENTS_CARD.siaStepsNumber), true);
                                var findGivindex_qr = findGivindexQuery.Run();
                                if (findGivindex_qr.Count == 1)
                                {
                                    ttn = (AKUZ.Entities.MOVEMENTS_CARD)findGivindex_qr[0];
                                    // The stored type 1 card must lie in the division McOut names
                                    // and must name McOut's own division. Otherwise an error is
                                    // logged and the patient is skipped.
                                    if (!AKUZ.Entities.DIVISION.Equals(ttn.MovementsDivision.Division, data.McOut.Division)
                                        || !AKUZ.Entities.DIVISION.Equals(ttn.Division, data.McOut.MovementsDivision.Division))
                                    {
                                        ttn = null;
                                        string en = string.Format("Смерть в реанимации. На пациента: {0:0} найден перевод в реанимацию из другого отделения.Отделение: {1}", data.McOut.MedicalcardRegistration.MedCardNumber.Value, data.McOut.Division.Name.Value);
                                        errors.Add(en);
                                        continue;
                                    }
                                }
                                else
                                {
                                    // No type 1 card was found at all. An error is logged and the
                                    // patient is skipped.
                                    string en = string.Format("Смерть в реанимации. На пациента: {0:0} не найден перевод в реанимацию.Отделение: {1}", data.McOut.MedicalcardRegistration.MedCardNumber.Value, data.McOut.Division.Name.Value);
                                    errors.Add(en);
                                    continue;
                                }
                            }
                            if (ttn != null)
                            {
                                AKUZ.Entities.MOVEMENTS_DIVISION tte = ttn.MovementsDivision;
                                // The source card can belong to another Apartment, for example
                                // when it was loaded by the query. In that case the type 99 card
                                // goes into today's row of the division McOut names, found with
                                // EqualsTo.
                                if (tte.Apartment != data.McOut.Apartment)
                                {
                                    foreach (AKUZ.Entities.MOVEMENTS_DIVISION md in movements_lpu.MovementsDivisions)
                                    {
                                        if (md.Division.EqualsTo(data.McOut.Division))
                                        {
                                            tte = md;
                                            break;
                                        }
                                    }
                                }
                                // The new type 99 card gets step McOut+1, names McOut's division,
                                // and takes McOut's bed as partner bed and the source card's bed
                                // as its own. The cure date is copied only if the source has one.
                                AKUZ.Entities.MOVEMENTS_CARD n2 = (AKUZ.Entities.MOVEMENTS_CARD)tte.MovementsCards.AddNewChild();
                                n2.MedicalcardRegistration = data.McOut.MedicalcardRegistration;
                                n2.StepsNumber.Value = data.McOut.StepsNumber.Value + 1;
                                n2.MovementType.Value = 99;
                                n2.Division = data.McOut.MovementsDivision.Division;
                                n2.StructureBedToFrom = data.McOut.StructureBed.GetTheSame(n2.Apartment);
                                n2.StructureBed = ttn.StructureBed.GetTheSame(n2.Apartment);
                                if (!ttn.BeginCureDate.IsNull)
                                {
                                    n2.BeginCureDate.Value = ttn.BeginCureDate.Value;
                                }
                            }
                        }
                    }

                    //Заполняем даты
                    AKUZ.Entities.MOVEMENTS_CARD last = data.McIn;
                    // The last card of the chain is McIn or the To card of the last ordered
                    // movement. Its type decides whether an open stay is closed below.
                    if (data.Movements.Count > 0)
                    {
                        last = data.Movements[data.Movements.Count - 1].To.Id;
                    }
                    int lastCode = last.MovementType.Value;

                    // A patient with no discharge whose last card is of type 0, 2, 4, 8, 10 or 12
                    // gets a type 5 card in the same division and bed, with step Count+1. The
                    // carry-over step and the previous-day check query exactly these type 5 cards
                    // the next day.
                    if (data.McOut == null)
                        if (lastCode == 0 || lastCode == 2 || lastCode == 4 || lastCode == 8 || lastCode == 10 || lastCode == 12)
                        {
                            AKUZ.Entities.MOVEMENTS_CARD n = (AKUZ.Entities.MOVEMENTS_CARD)last.MovementsDivision.MovementsCards.AddNewChild();
                            n.MedicalcardRegistration = last.MedicalcardRegistration;
                            n.StepsNumber.Value = data.Movements.Count + 1;
                            n.StructureBed = last.StructureBed;
                            n.MovementType.Value = 5;
                            data.McOut = n;
                        }

                    // When a discharge of type 3, 6 or 7 follows movements, the last movement's
                    // From card must lie in the discharge's division. Otherwise the From card is
                    // reported as an extra movement, with its division code and its MovementType
                    // text.
                    if (data.McOut != null && data.Movements.Count > 0 && (data.McOut.MovementType.Value == 3 || data.McOut.MovementType.Value == 6 || data.McOut.MovementType.Value == 7))
                        if (data.Movements[data.Movements.Count - 1].id_from != null
                            && !AKUZ.Entities.DIVISION.Equals(data.McOut.MovementsDivision.Division, data.Movements[data.Movements.Count - 1].id_from.MovementsDivision.Division))
                        {
                            string en = string.Format("На пациента: {0:0} присутствует лишнее движение. Отделение {1}, действие: {2}", data.McIn.MedicalcardRegistration.MedCardNumber.Value,
                                                data.Movements[data.Movements.Count - 1].id_from.MovementsDivision.Division.Code.Value, data.Movements[data.Movements.Count - 1].id_from.MovementType.ToString(null, null));
                            errors.Add(en);
                        }

                    // Any other last-card type with no discharge leaves the chain open. An error
                    // is logged and date filling is skipped.
                    if (data.McOut == null)
                    {
                        string en = string.Format("На пациента: {0:0} нет выписного движения.", data.McIn.MedicalcardRegistration.MedCardNumber.Value);
                        errors.Add(en);
                        continue;
                    }

                    // Builds the chain as McIn, each Movement and then McOut, so that every
                    // element can take missing values from the one before it. The list is typed
                    // object because it holds both kinds.
                    List<object> moves = new List<object>(data.Movements.Count + 2);
                    moves.Add(data.McIn);
                    foreach (AKUZ.Entities.Movement m in data.Movements)
                        moves.Add(m);
                    moves.Add(data.McOut);
                    for (int i = 0; i < moves.Count; i++)
                    {
                        AKUZ.Entities.MOVEMENTS_CARD n = moves[i] as AKUZ.Entities.MOVEMENTS_CARD;
                        AKUZ.Entities.Movement m = moves[i] as AKUZ.Entities.Movement;
                        // For a Movement, the card to fill is its To card. Its From card is
                        // handled after it.
                        if (m != null) n = m.To.Id;
                        // Only cards without a cure date are filled. Dates already entered or
                        // copied are left as they are.
                        if (n.BeginCureDate.IsNull)
                        {
                            // Arrival and transfer-in types (0, 2, 8, 10, 12 and 14) start on the
                            // posting date of the day their own division row belongs to.
                            switch (n.MovementType.Value)
                            {
                                case 0://ПОСТУПИЛ
                                case 2://ПЕРЕВОД_ВНУТР
                                case 8://ПЕРЕВОД_САМ
                                case 10://ПЕРЕВОД_ВНУТР_ГОСП
                                case 12://ПЕРЕВОД_ВНУТР_САМ
                                case 14://МЕРТВОРОЖДЕННЫЙ
                                    n.BeginCureDate.Value = n.MovementsDivision.MovementsLpu.PostingDate.Value;
                                    break;
                                // Any other type inherits from the previous element of the chain:
                                // cure date, chamber and time when present, the named division if
                                // it has none, and the partner bed through GetTheSame when a
                                // division is set.
                                default:
                                    AKUZ.Entities.MOVEMENTS_CARD p = moves[i - 1] as AKUZ.Entities.MOVEMENTS_CARD;
                                    if (p == null)
                                        p = ((AKUZ.Entities.Movement)moves[i - 1]).To.Id;
                                    n.BeginCureDate.Value = p.BeginCureDate.Value;
                                    if (!p.ChamberNumber.IsNull)
                                    {
                                        n.ChamberNumber.Value = p.ChamberNumber.Value;
                                    }
                                    if (!p.BeginCureTime.IsNull)
                                    {
                                        n.BeginCureTime.Value = p.BeginCureTime.Value;
                                    }
                                    if (n.Division == null && p.Division != null)
                                    {
                                        n.Division = p.Division;
                                    }
                                    if (n.Division != null && p.StructureBedToFrom != null)
                                    {
                                        n.StructureBedToFrom = p.StructureBedToFrom.GetTheSame(n.Apartment);
                                    }
                                    break;
                            }
                        }
                        // The From card chosen by the path search is filled from the same previous
                        // element. Its division is converted with GetTheSame, unlike the To card.
                        if (m != null && m.id_from != null)
                        {
                            n = m.id_from;
                            if (n.BeginCureDate.IsNull)
                            {
                                AKUZ.Entities.MOVEMENTS_CARD p = moves[i - 1] as AKUZ.Entities.MOVEMENTS_CARD;
                                if (p == null)
                                    p = ((AKUZ.Entities.Movement)moves[i - 1]).To.Id;
                                n.BeginCureDate.Value = p.BeginCureDate.Value;
                                if (!p.ChamberNumber.IsNull)
                                {
                                    n.ChamberNumber.Value = p.ChamberNumber.Value;
                                }
                                if (!p.BeginCureTime.IsNull)
                                {
                                    n.BeginCureTime.Value = p.BeginCureTime.Value;
                                }
                                if (n.Division == null && p.Division != null)
                                {
                                    n.Division = p.Division.GetTheSame(n.Apartment);
                                }
                                if (n.Division != null && p.StructureBedToFrom != null)
                                {
                                    n.StructureBedToFrom = p.StructureBedToFrom.GetTheSame(n.Apartment);
                                }
                            }

                            //переход с ТРРИ на ТРИ
                            AKUZ.Entities.MOVEMENTS_CARD mcOut = n;
                            AKUZ.Entities.MOVEMENTS_CARD mcIn = m.To.Id;
                            // The From card and To card share a step number when the path was
                            // applied. For the listed type pairs, each card gets the other's bed
                            // as its partner bed, converted into its own Apartment.
                            if (mcOut != null && mcIn != null && mcOut.StepsNumber.Value == mcIn.StepsNumber.Value)
                            {
                                if (mcOut.MovementType.Value == 1 && mcIn.MovementType.Value == 2
                                        || mcOut.MovementType.Value == 11 && mcIn.MovementType.Value == 10
                                        || mcOut.MovementType.Value == 8 && mcIn.MovementType.Value == 9
                                        || mcOut.MovementType.Value == 12 && mcIn.MovementType.Value == 13
                                   )
                                {
                                    mcOut.StructureBedToFrom = mcIn.StructureBed.GetTheSame(mcOut.Apartment);
                                    mcIn.StructureBedToFrom = mcOut.StructureBed.GetTheSame(mcIn.Apartment);
                                }
                            }
                        }
                    }
                }
                // Errors from the final stage are reported with MovementProgressSecond. The cards
                // added in this stage are then not saved.
                if (errors.Count > 0)
                {
                    DataObject movementProgress = DataObject.GetNewInstance("MovementProgressSecond");
                    movementProgress.SetString("PostingDate", movements_lpu.PostingDate.Value.Date.ToShortDateString());
                    movementProgress.SetString("MainLpu",
                        AKUZ.Entities.LocalConfiguration.LpuMain.Name.Value);
                    movementProgress.SetString("StepsName", "Нарушение порядка перемещений пациентов");
                    DataObjectList errorData = movementProgress.SetList("ErrorList");
                    foreach (string e in errors)
                    {
                        DataObject error = errorData.Add("Error");
                        error.SetString("DivisionCode", @" ");
                        error.SetString("DivisionName", @" ");
                        error.SetString("CardNumber", @" ");
                        error.SetString("PatientFio", @" ");
                        error.SetString("ErrorDescription", e.ToString());
                        error.SetString("MoreDescription", @" ");
                    }

                    processOutput[process] = DataObject.SerializeToByteArray(movementProgress, DataObject.XmlVersion.V1);
                    return;
                }
                // Only a run with no errors and no ambiguities reaches this point. It saves the
                // completed day and leaves null as the process output.
                SaveMovmentsLpu(movements_lpu);
                processOutput[process] = null;
            }
        }
    }
}
