/*
 * Builds daily bed-movement report counters and runs a scheduled background job for this holder.
 * SetSevenFormValue takes one movement card and increments counters on either a MOVEMENTS_SEVEN
 * total or a MOVEMENTS_SEVEN_PROFILE row, based on the card's movement type, the patient's sex,
 * age on the posting date, legal address and accompanying persons. UpdateDestinationsThread reads
 * the holder's untilCancelDestUpdateTime string on every loop pass. Once a day at that HH:mm it
 * runs the "UpdateDestinationUntilCancellation" process. ErrorData and MCRData are plain record
 * classes kept alongside.
 */
using System;
using System.Collections.Generic;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Threading;
using VCLib.Common;
using VCLib.Common.Logging;
using VCLib.SDProcessing;
namespace AKUZ.Server.Holders
{
    partial class HospitalServicesProcessHolder : HolderBase
    {
        /// <summary>
        /// Static identity of this component, built from the "AKUZ" group and the holder name.
        /// </summary>
        public static readonly ComponentKey Key = new ComponentKey("AKUZ", "HospitalServicesProcessHolder");
        /// <summary>
        /// Static, so one lock table keyed by string is shared by every instance of the holder.
        /// </summary>
        private static readonly Locker<string> PIX_Locker = new Locker<string>();
        /// <summary>
        /// Groups an incoming and an outgoing movement card with a list of movements; the list is
        /// created empty, so it is never null on construction.
        /// </summary>
        private class MCRData
        {
            public MOVEMENTS_CARD McIn;
            public MOVEMENTS_CARD McOut;
            public List<Movement> Movements = new List<Movement>();
        }

        /// <summary>
        /// Increments counters on mspre for one movement card. Each movement-type block is a
        /// separate if, so the card's type alone picks the counters. Any mspre that is not
        /// MOVEMENTS_SEVEN is cast to MOVEMENTS_SEVEN_PROFILE, so passing another type throws
        /// InvalidCastException. postingDate is the reference day for age and accompanying-person
        /// checks. The method throws when the patient's legal address or its location is missing.
        /// </summary>
        private void SetSevenFormValue(object mspre, MOVEMENTS_CARD mdiv, DateTime postingDate)
        {
            EnumHolder enumHolder = _enumHolder.Get<EnumHolder>();
            string sadrCode;
            if (mdiv.MovementType.Value == (int)Enums.VIDTRANSFER.HO) //«0
            {
                if (mspre is MOVEMENTS_SEVEN)
                    ((MOVEMENTS_SEVEN)mspre).CameFromHospitalWard.Value++;
                else
                    ((MOVEMENTS_SEVEN_PROFILE)mspre).CameFromHospitalWard.Value++;
            }
            if (mdiv.MovementType.Value == (int)Enums.VIDTRANSFER.OO) //«1
            {
                if (mspre is MOVEMENTS_SEVEN)
                    ((MOVEMENTS_SEVEN)mspre).OutcomeToDivision.Value++;
                else
                {
                    ((MOVEMENTS_SEVEN_PROFILE)mspre).OutcomeToDivision.Value++;
                    // Profile rows also count a transfer out when the card's Division is an
                    // intensive-care (Reanimation) type but the division owning this movement is
                    // not. If Division is null, the extra counter is skipped.
                    if (mdiv.Division != null && mdiv.Division.DivisionType.EqualsTo(enumHolder["DivisionType", (int)DivisionType.Reanimation]) &&
                        !mdiv.MovementsDivision.Division.DivisionType.EqualsTo(enumHolder["DivisionType", (int)DivisionType.Reanimation]))
                    {
                        ((MOVEMENTS_SEVEN_PROFILE)mspre).TransfersCountToReanimation.Value++;
                    }
                }
            }
            if (mdiv.MovementType.Value == (int)Enums.VIDTRANSFER.OT) //«2
            {
                if (mspre is MOVEMENTS_SEVEN)
                    ((MOVEMENTS_SEVEN)mspre).CameFromTheDivision.Value++;
                else
                {
                    ((MOVEMENTS_SEVEN_PROFILE)mspre).CameFromTheDivision.Value++;
                    // Same division-type test as the transfer-out case, here feeding the count of
                    // arrivals from intensive care.
                    if (mdiv.Division != null && mdiv.Division.DivisionType.EqualsTo(enumHolder["DivisionType", (int)DivisionType.Reanimation]) &&
                       !mdiv.MovementsDivision.Division.DivisionType.EqualsTo(enumHolder["DivisionType", (int)DivisionType.Reanimation]))
                    {
                        ((MOVEMENTS_SEVEN_PROFILE)mspre).DeliveryCountFromReanimation.Value++;
                    }
                }
            }
            if (mdiv.MovementType.Value == (int)Enums.VIDTRANSFER.WW) //«3
            {
                if (mspre is MOVEMENTS_SEVEN)
                    ((MOVEMENTS_SEVEN)mspre).Outcome.Value++;
                else
                    ((MOVEMENTS_SEVEN_PROFILE)mspre).Outcome.Value++;
            }
            if (mdiv.MovementType.Value == (int)Enums.VIDTRANSFER.OP) //«4
            {
                if (mspre is MOVEMENTS_SEVEN)
                    ((MOVEMENTS_SEVEN)mspre).DayBegin.Value++;
                else
                {
                    ((MOVEMENTS_SEVEN_PROFILE)mspre).DayBegin.Value++;
                    // When the card's Division is not intensive care but the owning division is,
                    // the extra counter goes on a profile row of another division, not on mspre.
                    // Division must be non-null before the type comparison.
                    if ((mdiv.Division != null) && (!mdiv.Division.DivisionType.EqualsTo(enumHolder["DivisionType", (int)DivisionType.Reanimation])) &&
                        (mdiv.MovementsDivision.Division.DivisionType.EqualsTo(enumHolder["DivisionType", (int)DivisionType.Reanimation])))
                    {
                        // Searches the sibling movement divisions under the same LPU movement for
                        // the one whose Division matches the card's Division. If none matches,
                        // nothing extra is counted.
                        foreach (MOVEMENTS_DIVISION reanMovDiv in mdiv.MovementsDivision.MovementsLpu.MovementsDivisions)
                        {
                            if (BaseObject.Equals(reanMovDiv.Division, mdiv.Division))
                            {
                                foreach (MOVEMENTS_SEVEN_PROFILE mspreRean in reanMovDiv.MovementsSeven.MovementsSevenProfiles)
                                {
                                    // Within that division, only the profile row whose bed
                                    // structure equals the card's StructureBedToFrom is
                                    // incremented. The break stops at the first match, so at most
                                    // one row gains the count.
                                    if (BaseObject.Equals(mspreRean.StructureBed, mdiv.StructureBedToFrom))
                                    {
                                        mspreRean.ReanimationDayBegin.Value++;
                                        break;
                                    }
                                }
                                // Only the first matching sibling division is examined, even if
                                // later ones also match.
                                break;
                            }
                        }
                    }
                }
                // Счетчики на день начала лечения (сумма)
            }
            if (mdiv.MovementType.Value == (int)Enums.VIDTRANSFER.SS) //«5
            {
                if (mspre is MOVEMENTS_SEVEN)
                    ((MOVEMENTS_SEVEN)mspre).DayEnd.Value++;
                else
                {
                    ((MOVEMENTS_SEVEN_PROFILE)mspre).DayEnd.Value++;
                    // Mirror of the day-begin lookup: the matching sibling profile row gets
                    // ReanimationDayEnd instead of ReanimationDayBegin.
                    if ((mdiv.Division != null) && (!mdiv.Division.DivisionType.EqualsTo(enumHolder["DivisionType", (int)DivisionType.Reanimation])) &&
                        (mdiv.MovementsDivision.Division.DivisionType.EqualsTo(enumHolder["DivisionType", (int)DivisionType.Reanimation])))
                    {
                        foreach (MOVEMENTS_DIVISION reanMovDiv in mdiv.MovementsDivision.MovementsLpu.MovementsDivisions)
                        {
                            if (BaseObject.Equals(reanMovDiv.Division, mdiv.Division))
                            {
                                foreach (MOVEMENTS_SEVEN_PROFILE mspreRean in reanMovDiv.MovementsSeven.MovementsSevenProfiles)
                                {
                                    if (BaseObject.Equals(mspreRean.StructureBed, mdiv.StructureBedToFrom))
                                    {
                                        mspreRean.ReanimationDayEnd.Value++;
                                        break;
                                    }
                                }
                                break;
                            }
                        }
                    }
                }


                // Day-end patients are split by sex. Any value other than Enums.SEX._0, including
                // an unset one, falls into the woman counter.
                if (mdiv.MedicalcardRegistration.EmergencyEvent.AmbulanceCard.Patient.Sex.EqualsTo(enumHolder["Sex", (int)Enums.SEX._0]))
                {
                    if (mspre is MOVEMENTS_SEVEN)
                        ((MOVEMENTS_SEVEN)mspre).DayEndMan.Value++;
                    else
                        ((MOVEMENTS_SEVEN_PROFILE)mspre).DayEndMan.Value++;
                }
                else
                {
                    if (mspre is MOVEMENTS_SEVEN)
                        ((MOVEMENTS_SEVEN)mspre).DayEndWoman.Value++;
                    else
                        ((MOVEMENTS_SEVEN_PROFILE)mspre).DayEndWoman.Value++;
                }


                // Счетчики на день окончания лечения (сумма)
            }
            if (mdiv.MovementType.Value == (int)Enums.VIDTRANSFER.WI) //«6
            {
                if (mspre is MOVEMENTS_SEVEN)
                    ((MOVEMENTS_SEVEN)mspre).DeadOutcome.Value++;
                else
                    ((MOVEMENTS_SEVEN_PROFILE)mspre).DeadOutcome.Value++;
            }
            if (mdiv.MovementType.Value == (int)Enums.VIDTRANSFER.OV) //«7
            {
                if (mspre is MOVEMENTS_SEVEN)
                    ((MOVEMENTS_SEVEN)mspre).OutcomeToOtherLpu.Value++;
                else
                    ((MOVEMENTS_SEVEN_PROFILE)mspre).OutcomeToOtherLpu.Value++;

            }
            // Age is measured on postingDate by shifting the birthday forward, and it only matters
            // for HO movements. A patient whose 18th birthday is the day after postingDate counts
            // as a child; on the birthday itself they do not. Someone reaching 60 on or before
            // postingDate goes to CameGranny. Ages 18 through 59 increment neither counter.
            if (mspre is MOVEMENTS_SEVEN)
            {
                if ((mdiv.MedicalcardRegistration.EmergencyEvent.AmbulanceCard.Patient.Birthday.Value.AddYears(18)) > postingDate && mdiv.MovementType.Value == (int)Enums.VIDTRANSFER.HO)
                    ((MOVEMENTS_SEVEN)mspre).CameChildren.Value++;
                else if ((mdiv.MedicalcardRegistration.EmergencyEvent.AmbulanceCard.Patient.Birthday.Value.AddYears(60)) <= postingDate && mdiv.MovementType.Value == (int)Enums.VIDTRANSFER.HO)
                    ((MOVEMENTS_SEVEN)mspre).CameGranny.Value++;
            }
            else
            {
                if ((mdiv.MedicalcardRegistration.EmergencyEvent.AmbulanceCard.Patient.Birthday.Value.AddYears(18)) > postingDate && mdiv.MovementType.Value == (int)Enums.VIDTRANSFER.HO) //«0
                    ((MOVEMENTS_SEVEN_PROFILE)mspre).CameChildren.Value++;
                else if ((mdiv.MedicalcardRegistration.EmergencyEvent.AmbulanceCard.Patient.Birthday.Value.AddYears(60)) <= postingDate && mdiv.MovementType.Value == (int)Enums.VIDTRANSFER.HO) //«0
                    ((MOVEMENTS_SEVEN_PROFILE)mspre).CameGranny.Value++;

                // Profile rows split HO arrivals three ways. Bed structure types 2 and 3 take the
                // children counter before sex is considered; otherwise sex selects the man or
                // woman counter.
                if (mdiv.MovementType.Value == (int)Enums.VIDTRANSFER.HO) //«0
                {
                    if (mdiv.StructureBed.StructureBedType.Value == 2 || mdiv.StructureBed.StructureBedType.Value == 3)
                        ((MOVEMENTS_SEVEN_PROFILE)mspre).CameFromHospitalWardChildren.Value++;
                    else if (mdiv.MedicalcardRegistration.EmergencyEvent.AmbulanceCard.Patient.Sex.EqualsTo(enumHolder["Sex", (int)Enums.SEX._0]))
                        ((MOVEMENTS_SEVEN_PROFILE)mspre).CameFromHospitalWardMan.Value++;
                    else
                        ((MOVEMENTS_SEVEN_PROFILE)mspre).CameFromHospitalWardWoman.Value++;
                }
                // The WW, WI and OV outcome types all feed the same children, man and woman
                // outcome counters, using the same bed-type-then-sex order.
                if (mdiv.MovementType.Value == (int)Enums.VIDTRANSFER.WW) //«3
                {
                    if (mdiv.StructureBed.StructureBedType.Value == 2 || mdiv.StructureBed.StructureBedType.Value == 3)
                        ((MOVEMENTS_SEVEN_PROFILE)mspre).OutcomeChildren.Value++;
                    else if (mdiv.MedicalcardRegistration.EmergencyEvent.AmbulanceCard.Patient.Sex.EqualsTo(enumHolder["Sex", (int)Enums.SEX._0]))
                        ((MOVEMENTS_SEVEN_PROFILE)mspre).OutcomeMan.Value++;
                    else
                        ((MOVEMENTS_SEVEN_PROFILE)mspre).OutcomeWoman.Value++;
                }
                if (mdiv.MovementType.Value == (int)Enums.VIDTRANSFER.WI) //«6
                {
                    if (mdiv.StructureBed.StructureBedType.Value == 2 || mdiv.StructureBed.StructureBedType.Value == 3)
                        ((MOVEMENTS_SEVEN_PROFILE)mspre).OutcomeChildren.Value++;
                    else if (mdiv.MedicalcardRegistration.EmergencyEvent.AmbulanceCard.Patient.Sex.EqualsTo(enumHolder["Sex", (int)Enums.SEX._0]))
                        ((MOVEMENTS_SEVEN_PROFILE)mspre).OutcomeMan.Value++;
                    else
                        ((MOVEMENTS_SEVEN_PROFILE)mspre).OutcomeWoman.Value++;
                }
                if (mdiv.MovementType.Value == (int)Enums.VIDTRANSFER.OV) //«7
                {
                    if (mdiv.StructureBed.StructureBedType.Value == 2 || mdiv.StructureBed.StructureBedType.Value == 3)
                        ((MOVEMENTS_SEVEN_PROFILE)mspre).OutcomeChildren.Value++;
                    else if (mdiv.MedicalcardRegistration.EmergencyEvent.AmbulanceCard.Patient.Sex.EqualsTo(enumHolder["Sex", (int)Enums.SEX._0]))
                        ((MOVEMENTS_SEVEN_PROFILE)mspre).OutcomeMan.Value++;
                    else
                        ((MOVEMENTS_SEVEN_PROFILE)mspre).OutcomeWoman.Value++;
                }
                // For day-end movements, only beds of structure type 2 or 3 add to the occupied
                // children's beds counter; no sex split is made here.
                if (mdiv.MovementType.Value == (int)Enums.VIDTRANSFER.SS) //«5
                {
                    if (mdiv.StructureBed.StructureBedType.Value == 2 || mdiv.StructureBed.StructureBedType.Value == 3)
                        ((MOVEMENTS_SEVEN_PROFILE)mspre).ChilrenOccupiedBeds.Value++;
                }
            }

            // These address checks run for every movement type, not just HO. A card without a
            // legal address, or with no location in it, throws after the counters above have
            // already been incremented on mspre.
            if (mdiv.MedicalcardRegistration.EmergencyEvent.AmbulanceCard.Patient.AddressLegal == null)
            {
                throw new Exception(string.Format("У ИБ №{0} не указан адрес по прописке", mdiv.MedicalcardRegistration.MedCardNumber.Value));
            }
            if (mdiv.MedicalcardRegistration.EmergencyEvent.AmbulanceCard.Patient.AddressLegal.Location.IsNull)
            {
                throw new Exception(string.Format("У ИБ №{0} не заполнено местонахождение в адресе", mdiv.MedicalcardRegistration.MedCardNumber.Value));
            }
            // Rural patients are counted only on HO movements.
            if ((mdiv.MedicalcardRegistration.EmergencyEvent.AmbulanceCard.Patient.AddressLegal.Location.Value == (int)LOCATION.RURAL) &&
                mdiv.MovementType.Value == (int)Enums.VIDTRANSFER.HO) //«0
            {
                if (mspre is MOVEMENTS_SEVEN)
                    ((MOVEMENTS_SEVEN)mspre).CameVillager.Value++;
                else
                    ((MOVEMENTS_SEVEN_PROFILE)mspre).CameVillager.Value++;
            }

            // Walks the attribute path from the card through registration, event, ambulance card,
            // patient, legal address and city to the region code, returning it as a string.
            sadrCode = mdiv.GetAttributeAsString(
                       new Path(MOVEMENTS_CARD.sipMedicalcardRegistration,
                                    MOVEMENT.sipEmergencyEvent,
                                        EVENT_BASE.sipAmbulanceCard,
                                           AMBULANCE_CARD.sipPatient,
                                               PATIENT.sipAddressLegal,
                                                   PATIENT_ADDRESS.sipCity, CITY.sipRegion, REGION.siaCode));

            // HO arrivals whose address region code equals the LPU's configured RegionCode
            // increment CameTatar. A null code is never counted.
            if ((sadrCode != null) && sadrCode.Equals(LocalConfiguration.LpuSettings.RegionCode.Value) &&
                mdiv.MovementType.Value == (int)Enums.VIDTRANSFER.HO) //«0
            {
                if (mspre is MOVEMENTS_SEVEN)
                    ((MOVEMENTS_SEVEN)mspre).CameTatar.Value++;
                else
                    ((MOVEMENTS_SEVEN_PROFILE)mspre).CameTatar.Value++;
            }

            // Adds one per HO card that has any accompanying persons, regardless of how many there
            // are.
            if ((mdiv.MedicalcardRegistration.Accompanys.Count > 0) && (mdiv.MovementType.Value == (int)Enums.VIDTRANSFER.HO))//«0
            {
                if (mspre is MOVEMENTS_SEVEN)
                    ((MOVEMENTS_SEVEN)mspre).WithAccompanying.Value++;
                else
                    ((MOVEMENTS_SEVEN_PROFILE)mspre).WithAccompanying.Value++;
            }

            // On day-end movements, each accompanying person present on postingDate is counted
            // separately.
            if (mdiv.MedicalcardRegistration.Accompanys.Count > 0 && mdiv.MovementType.Value == (int)Enums.VIDTRANSFER.SS) //«5
            {
                foreach (ACCOMPANY accompany in mdiv.MedicalcardRegistration.Accompanys)
                {
                    // Presence is inclusive at both ends: DateBegin on or before postingDate, and
                    // DateEnd either empty or on or after postingDate. Two overlapping
                    // accompanying persons add 2.
                    if (accompany.DateBegin.Value <= postingDate)
                    {
                        if (accompany.DateEnd.IsNull || accompany.DateEnd.Value >= postingDate)
                        {
                            if (mspre is MOVEMENTS_SEVEN)
                                ((MOVEMENTS_SEVEN)mspre).SoprCount.Value++;
                            else
                                ((MOVEMENTS_SEVEN_PROFILE)mspre).SoprCount.Value++;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Carries one report problem row: division code and name, card number, patient name, and a
        /// short and a longer description.
        /// </summary>
        private class ErrorData
        {
            public string DivisionCode;
            public string DivisionName;
            public string CardNumber;
            public string PatientFio;
            public string ErrorDescription;
            public string MoreDescription;
            public ErrorData(string DivisionCode, string DivisionName, string CardNumber, string PatientFio, string ErrorDescription, string MoreDescription)
            {
                this.DivisionCode = DivisionCode;
                this.DivisionName = DivisionName;
                this.CardNumber = CardNumber;
                this.PatientFio = PatientFio;
                this.ErrorDescription = ErrorDescription;
                this.MoreDescription = MoreDescription;
            }
        }
        /// <summary>
        /// Background loop that fires the until-cancellation destination update once per day at the
        /// holder's configured HH:mm time.
        /// </summary>
        private class UpdateDestinationsThread : PriteTra.Threading.SafeLoopThread
        {
            public UpdateDestinationsThread(HospitalServicesProcessHolder holder)
            : base("UpdateDestinationsThread")
            {
                _holder = holder;
            }
            private HospitalServicesProcessHolder _holder;
            /// <summary>
            /// Each pass returns the next wait in timeout. Returning true keeps looping; returning
            /// false is logged as the thread being stopped.
            /// </summary>
            protected override bool Loop(out TimeSpan timeout)
            {
                DateTime now = DateTime.Now;
                // The time string is re-read on every pass, so a changed setting takes effect at
                // the next wake-up. A value that is empty or has no colon goes to the error
                // branch.
                if (!String.IsNullOrEmpty(_holder.untilCancelDestUpdateTime) && _holder.untilCancelDestUpdateTime.Contains(":"))
                {
                    String[] mas = _holder.untilCancelDestUpdateTime.Split(':');
                    // Builds today's date at the configured hour and minute, with zero seconds.
                    // Parts that are not numbers make Convert.ToInt32 throw.
                    DateTime newUpdateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, Convert.ToInt32(mas[0]), Convert.ToInt32(mas[1]), 0);
                    int diffSec = U.GetDateTimeDiff(DatePartEnum.Second, now, newUpdateTime);
                    // A positive difference is treated as the scheduled time still being ahead
                    // today. For example, with "03:30" at 01:00 the difference is 9000 seconds, so
                    // the thread sleeps 9001 seconds and wakes just after the mark.
                    if (diffSec > 0)
                    {
                        timeout = TimeSpan.FromSeconds(diffSec + 1);
                        return true;
                    }
                    else
                    {
                        // At or past the mark, the job runs now and the next wait is a full day
                        // minus the overshoot. Waking at 03:30:01 gives a difference of -1, so the
                        // wait is 86399 seconds, landing near 03:30 the next day.
                        timeout = TimeSpan.FromSeconds((60 * 60 * 24) + diffSec);
                        try
                        {
                            // The process runs inside an ApartmentContext created for this call
                            // and disposed right after it.
                            using (new ApartmentContext(true))
                            {
                                Process proc = new Process("UpdateDestinationUntilCancellation");
                                proc.Run();
                            }
                        }
                        catch (Exception ex)
                        {
                            TraceWrapper.WriteLine("UpdateDestinationsThread: " + ex.ToString(), _holder.GetType().Name, LogLevel.Error);
                            TraceWrapper.WriteLine("UpdateDestinationsThread остановлен!", _holder.GetType().Name, LogLevel.Error);

                            // A failed run is logged and ends the loop, so no later daily runs
                            // happen.
                            return false;
                        }
                    }
                }
                else
                {
                    // Bad format is logged and the loop is ended; the -1 ms timeout accompanies
                    // the false result.
                    timeout = TimeSpan.FromMilliseconds(-1);
                    TraceWrapper.WriteLine("UpdateDestinationsThread: Неверно указан параметр \"Время запуска создания назначений по графику\". Необходимо указать время в формате HH:mm.", _holder.GetType().Name, LogLevel.Error);
                    TraceWrapper.WriteLine("UpdateDestinationsThread остановлен!", _holder.GetType().Name, LogLevel.Error);
                    return false;

                }
                // Reached only after the job has run successfully; keeps the loop going with the
                // roughly one-day timeout set above.
                return true;

            }

        }
    }
}
