/*
 * Finds a pending hospitalization referral for a patient, turns it into a direction for an
 * emergency event, and picks the division card that is current at a given moment. GetRefferal
 * queries regional EVVEVIK referrals first, and only when none match does it fall back to local
 * HOSPITALIZATION_REFERRAL rows. A single row dated on the target day is taken silently; otherwise
 * the user picks from a modal list built on the same filter. GetDirectionLocal passes the event's
 * patient and date to GetRefferal and builds a DIRECTION from whichever slot of the returned pair
 * is filled. The two GetActualCard overloads scan a movement's division cards for the first one
 * whose planned and real in/out dates bracket the given time.
 */
using System;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using VCLib.Entities;

/* 
 * Класс с доп. методами для ARM-ов
 */
namespace AKUZ.Client
{
    using VCLib.SDProcessing.Types;

    public partial class ArmExtension
    {
        /// <summary>
        /// Returns a pair: the first item is a chosen EVVEVIK referral and the second a chosen
        /// local referral. At most one is filled, because local referrals are searched only when
        /// the EVVEVIK query returns no rows. Both stay null when nothing matches or the user
        /// closes the list without a pick. onlyToday narrows the date window and also chooses which
        /// date field decides the silent pick.
        /// </summary>
        public static Tuple<BaseObject, BaseObject> GetRefferal(Guid patientID, DateTime actualDateTime, bool onlyToday)
        {
            Tuple<BaseObject, BaseObject> result = new Tuple<BaseObject, BaseObject>(null, null);

            Query query = new Query(EVVEVIK_HOSPITALIZATION_REFERRAL._Entity);
            Criteria commonCriteria = new Criteria();

            // Keeps only this patient's referrals; comparing the emergency event link with a null
            // constant keeps those not yet tied to an emergency event.
            commonCriteria.Add(new Criterion(EVVEVIK_HOSPITALIZATION_REFERRAL.siaPatientID, new ConstOperand(patientID)));
            commonCriteria.Add(new Criterion(EVVEVIK_HOSPITALIZATION_REFERRAL.sipEmergencyEvent, new ConstOperand(null)));

            // получаем только не обработанные направления
            CriterionExists nativeCriterion = new CriterionExists();
            // Negated EXISTS: an EVVEVIK referral is dropped when a local HOSPITALIZATION_REFERRAL
            // matches it on all five paired fields below, so a referral that already has a local
            // counterpart is not offered again.
            nativeCriterion.Not = true;
            nativeCriterion.EntityName = HOSPITALIZATION_REFERRAL._Entity;
            Criteria criteria = new Criteria();
            // Left paths start from the local referral entities of the subquery; right paths start
            // from the EVVEVIK entity and carry OwnerQueryLevel = 1, which ties them to the outer
            // row being tested.
            criteria.Add(new Criterion(
                new Path(REFERRAL.sipDivision, DIVISION.siaDivisionID),
                new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sipDivisionTo, DIVISION.siaDivisionID) { OwnerQueryLevel = 1 }
            ));
            criteria.Add(new Criterion(
                new Path(REFERRAL.siaReferralDate),
                new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.siaReferralDate) { OwnerQueryLevel = 1 }
            ));
            // The sending side is matched by LPU id: the local record's post, division and branch
            // lead to one id, compared with the id of the EVVEVIK sending branch.
            criteria.Add(new Criterion(
                new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaLpuID),
                new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sipBranchFrom, BRANCH.siaLpuID) { OwnerQueryLevel = 1 }
            ));
            criteria.Add(new Criterion(
                new Path(HOSPITALIZATION_REFERRAL.siaReferralNumber),
                new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.siaReferralNumber) { OwnerQueryLevel = 1 }
            ));
            // The receiving LPU is matched by TFOMS code, reached from the EVVEVIK target division
            // through its branch and main LPU.
            criteria.Add(new Criterion(
                new Path(REFERRAL.sipLpu, LPU_MAIN.siaTFomsCode),
                new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sipDivisionTo, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaTFomsCode) { OwnerQueryLevel = 1 }
            ));

            nativeCriterion.Condition = criteria;
            commonCriteria.Add(nativeCriterion);

            // Drops referrals with a cancellation link and keeps only those whose target division
            // belongs to this installation's main LPU, compared by the code from
            // LocalConfiguration.
            commonCriteria.Add(new Criterion(EVVEVIK_HOSPITALIZATION_REFERRAL.silCancelHospitalizationReferral, new ConstOperand(null)));
            commonCriteria.Add(new Criterion(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sipDivisionTo, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode), new ConstOperand(LocalConfiguration.LpuMain.Code.Value)));

            // Date windows apply only when the hospital module is loaded; otherwise the EVVEVIK
            // query has no date limit.
            if (HospitalARMSClientModule.IsLoaded())
            {
                if (onlyToday)
                {
                    // Bounds are midnights one day either side. For 14:30 on day D the window is
                    // D-1 00:00 through D+1 00:00 inclusive, so any time on D-1 or D passes, but
                    // D+1 passes only at exactly midnight.
                    commonCriteria.Add(new Criterion(EVVEVIK_HOSPITALIZATION_REFERRAL.siaHospitalisationDate, new ConstOperand(actualDateTime.Date.AddDays(-1)), CriterionOperator.GreaterOrEqual));
                    commonCriteria.Add(new Criterion(EVVEVIK_HOSPITALIZATION_REFERRAL.siaHospitalisationDate, new ConstOperand(actualDateTime.Date.AddDays(1)), CriterionOperator.LessOrEqual));
                }
                else
                {
                    // Wide mode: 30 days either side of the midnight of actualDateTime.
                    commonCriteria.Add(new Criterion(EVVEVIK_HOSPITALIZATION_REFERRAL.siaHospitalisationDate, new ConstOperand(actualDateTime.Date.AddDays(-30)), CriterionOperator.GreaterOrEqual));
                    commonCriteria.Add(new Criterion(EVVEVIK_HOSPITALIZATION_REFERRAL.siaHospitalisationDate, new ConstOperand(actualDateTime.Date.AddDays(30)), CriterionOperator.LessOrEqual));
                }
            }

            query.Condition = commonCriteria;

            // These attributes are fetched with the rows and are reused as the list columns if the
            // picker is shown.
            query.ReturnAttributes.Add(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sicEvvevikHospRefLinkResearchs, EVVEVIK_HOSP_REF_LINK_RESEARCH.sipMedicalService));
            query.ReturnAttributes.Add(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sicEvvevikHospRefLinkResearchs, EVVEVIK_HOSP_REF_LINK_RESEARCH.siaPlannedDate));
            query.ReturnAttributes.Add(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.siaMkbCode));
            query.ReturnAttributes.Add(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.siaDiagnosis));
            query.ReturnAttributes.Add(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.siaReferralDate));
            query.ReturnAttributes.Add(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sipDivisionTo));
            query.ReturnAttributes.Add(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.siaHospitalisationDate));
            query.ReturnAttributes.Add(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.siaApprovedHospitalDate));

            QueryResult queryResult = query.Run();
            if (queryResult.Count > 0)
            {
                bool opened = false;
                // Only a lone result may be taken without asking; two or more rows always go to
                // the picker.
                if (queryResult.Count == 1)
                {
                    DateTime dateReferralFromDate = DateTime.MinValue;

                    // Which field must fall on the target day depends on onlyToday: the approved
                    // date when false, the hospitalisation date when true. A null date, or one on
                    // another day, leaves MinValue and sends the user to the picker.
                    if (!onlyToday)
                    {
                        if (!((EVVEVIK_HOSPITALIZATION_REFERRAL)queryResult[0]).ApprovedHospitalDate.IsNull)
                        {
                            if (((EVVEVIK_HOSPITALIZATION_REFERRAL)queryResult[0]).ApprovedHospitalDate.Value.Date == actualDateTime.Date)
                            {
                                dateReferralFromDate = ((EVVEVIK_HOSPITALIZATION_REFERRAL)queryResult[0]).ApprovedHospitalDate.Value.Date;
                            }
                        }
                    }
                    else
                    {
                        if (!((EVVEVIK_HOSPITALIZATION_REFERRAL)queryResult[0]).HospitalisationDate.IsNull)
                        {
                            if (((EVVEVIK_HOSPITALIZATION_REFERRAL)queryResult[0]).HospitalisationDate.Value.Date == actualDateTime.Date)
                            {
                                dateReferralFromDate = ((EVVEVIK_HOSPITALIZATION_REFERRAL)queryResult[0]).HospitalisationDate.Value.Date;
                            }
                        }
                    }

                    if (dateReferralFromDate != DateTime.MinValue && dateReferralFromDate == actualDateTime.Date)
                    {
                        result = new Tuple<BaseObject, BaseObject>(queryResult[0], null); ;
                        opened = true;
                    }
                }

                // The picker gets the query's entity, attributes and full condition as its hidden
                // filter, so the user chooses under the same criteria the query used.
                if (!opened)
                {
                    // направление не выбрано - ищем 
                    StandardListFormParameters listParams = new StandardListFormParameters();
                    listParams.Entity = query.EntityName;
                    listParams.FetchAttributes = query.ReturnAttributes;
                    listParams.Context = "";
                    listParams.SaveListState = true;
                    listParams.HiddenFilterLexem = commonCriteria;

                    EVVEVIK_HOSPITALIZATION_REFERRAL resRefferal;

                    // The as cast yields null when the list returns nothing of this type; the
                    // result then keeps its null items.
                    resRefferal = OpenListProcess.OpenListModal(listParams) as EVVEVIK_HOSPITALIZATION_REFERRAL;

                    if (resRefferal != null)
                    {
                        result = new Tuple<BaseObject, BaseObject>(resRefferal, null); ;
                    }
                }
            }
            else
            {
                // берем номер текущего ЛПУ
                Query querylocal = new Query(HOSPITALIZATION_REFERRAL._Entity);
                Criteria listCriteria = new Criteria();
                // Fallback reached only when no EVVEVIK referral qualifies: local referrals of
                // this main LPU, with the patient reached through the record's event, ambulance
                // card and patient.
                listCriteria.Add(new Criterion(REFERRAL.sipLpu, new BaseObjectOperand(LocalConfiguration.LpuMain)));
                listCriteria.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaPatientID), new ConstOperand(patientID)));
                listCriteria.Add(new Criterion(HOSPITALIZATION_REFERRAL.silCancelHospitalizationReferral, new BaseObjectOperand("AKUZ.CANCEL_HOSPITALIZATION_REFERRAL")));
                listCriteria.Add(new Criterion(HOSPITALIZATION_REFERRAL.sipEmergencyEvent, new ConstOperand(null)));
                // получаем только не обработанные направления
                listCriteria.Add(new CriterionChildExists
                {
                    Not = true,
                    EntityName = AMBULANCE_EVENT._Entity,
                    Path = new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sicAmbulanceEvents)
                });
                // When the hospital module is loaded, the windows and bounds are the same as in
                // the EVVEVIK query, applied to the local hospitalisation date.
                if (HospitalARMSClientModule.IsLoaded())
                {
                    if (onlyToday)
                    {
                        listCriteria.Add(new Criterion(HOSPITALIZATION_REFERRAL.siaHospitalisationDate, new ConstOperand(actualDateTime.Date.AddDays(-1)), CriterionOperator.GreaterOrEqual));
                        listCriteria.Add(new Criterion(HOSPITALIZATION_REFERRAL.siaHospitalisationDate, new ConstOperand(actualDateTime.Date.AddDays(1)), CriterionOperator.LessOrEqual));
                    }
                    else
                    {
                        listCriteria.Add(new Criterion(HOSPITALIZATION_REFERRAL.siaHospitalisationDate, new ConstOperand(actualDateTime.Date.AddDays(-30)), CriterionOperator.GreaterOrEqual));
                        listCriteria.Add(new Criterion(HOSPITALIZATION_REFERRAL.siaHospitalisationDate, new ConstOperand(actualDateTime.Date.AddDays(30)), CriterionOperator.LessOrEqual));
                    }
                }
                else
                {
                    // Without the hospital module the window uses the referral date instead.
                    // Referral date plus 2 days must reach the target day, and the referral date
                    // must not pass it. For target day D, a referral dated D-2 00:00 gives D
                    // 00:00, which is not before D, so it passes; one dated D-3 fails.
                    Criteria dateCriteria = new Criteria();
                    dateCriteria.Add(new Criterion(new DateAdd( 
                            VCLib.SDProcessing.DatePartEnum.Day, 
                            new ConstOperand(2), 
                            REFERRAL.siaReferralDate
                        ), 
                        new ConstOperand(actualDateTime.Date), 
                        CriterionOperator.GreaterOrEqual));
                    dateCriteria.Add(new Criterion(REFERRAL.siaReferralDate, new ConstOperand(actualDateTime.Date), CriterionOperator.LessOrEqual));
                    dateCriteria.Add(new CriterionChildExists
                    {
                        Not = true,
                        EntityName = AMBULANCE_EVENT._Entity,
                        Path = new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sicAmbulanceEvents)
                    });
                    listCriteria.Add(dateCriteria);
                }

                querylocal.Condition = listCriteria;
                // Attributes for the local rows, which also become the picker's columns; they
                // include the service name and the hospitalisation type reached through the
                // channel.
                querylocal.ReturnAttributes.Add(new Path(REFERRAL.sipDivision));
                querylocal.ReturnAttributes.Add(new Path(HOSPITALIZATION_REFERRAL.sicHospitalisationRefferalLinkResearchs, HOSPITALISATION_REFFERAL_LINK_RESEARCH.sipMedicalService, MEDICAL_SERVICE.siaName));
                querylocal.ReturnAttributes.Add(new Path(HOSPITALIZATION_REFERRAL.sicHospitalisationRefferalLinkResearchs, HOSPITALISATION_REFFERAL_LINK_RESEARCH.siaPlannedDate));
                querylocal.ReturnAttributes.Add(new Path(REFERRAL.siaMkbCode));
                querylocal.ReturnAttributes.Add(new Path(REFERRAL.siaDiagnosis));
                querylocal.ReturnAttributes.Add(new Path(REFERRAL.siaReferralDate));
                querylocal.ReturnAttributes.Add(new Path(HOSPITALIZATION_REFERRAL.siaHospitalisationDate));
                querylocal.ReturnAttributes.Add(new Path(HOSPITALIZATION_REFERRAL.siaApprovedHospitalDate));
                querylocal.ReturnAttributes.Add(new Path(HOSPITALIZATION_REFERRAL.sipChannelsHospitalisation, CHANNELS_HOSPITALISATION.sichHospitalisationType));
                querylocal.ReturnAttributes.Add(new Path(HOSPITALIZATION_REFERRAL.sichCancelFlag));
                querylocal.ReturnAttributes.Add(new Path(HOSPITALIZATION_REFERRAL.sichCancelFlag));
                QueryResult qrlocal = querylocal.Run();

                if (qrlocal.Count > 0)
                {
                    bool opened = false;

                    // Same single-row rule as the EVVEVIK branch, applied to the local referral's
                    // dates.
                    if (qrlocal.Count == 1)
                    {
                        DateTime dateReferralFromDate = DateTime.MinValue;

                        if (!onlyToday)
                        {
                            if (!((HOSPITALIZATION_REFERRAL)qrlocal[0]).ApprovedHospitalDate.IsNull)
                            {
                                if (((HOSPITALIZATION_REFERRAL)qrlocal[0]).ApprovedHospitalDate.Value.Date == actualDateTime.Date)
                                {
                                    dateReferralFromDate = ((HOSPITALIZATION_REFERRAL)qrlocal[0]).ApprovedHospitalDate.Value.Date;
                                }
                            }
                        }
                        else
                        {
                            if (!((HOSPITALIZATION_REFERRAL)qrlocal[0]).HospitalisationDate.IsNull)
                            {
                                if (((HOSPITALIZATION_REFERRAL)qrlocal[0]).HospitalisationDate.Value.Date == actualDateTime.Date)
                                {
                                    dateReferralFromDate = ((HOSPITALIZATION_REFERRAL)qrlocal[0]).HospitalisationDate.Value.Date;
                                }
                            }
                        }

                        if (dateReferralFromDate != DateTime.MinValue && dateReferralFromDate == actualDateTime.Date)
                        {
                            // Item1 is still null here, because this branch runs only when the
                            // EVVEVIK query found nothing; the local referral goes into Item2.
                            result = new Tuple<BaseObject, BaseObject>(result.Item1, qrlocal[0]);
                            opened = true;
                        }
                    }

                    if (!opened)
                    {
                        // направление не выбрано - ищем 
                        StandardListFormParameters listParams = new StandardListFormParameters();
                        listParams.Entity = querylocal.EntityName;
                        listParams.FetchAttributes = querylocal.ReturnAttributes;
                        listParams.Context = "";
                        listParams.SaveListState = true;
                        listParams.HiddenFilterLexem = listCriteria;

                        HOSPITALIZATION_REFERRAL resRefferal;

                        resRefferal = OpenListProcess.OpenListModal(listParams) as HOSPITALIZATION_REFERRAL;

                        if (resRefferal != null)
                        {
                            result = new Tuple<BaseObject, BaseObject>(result.Item1, resRefferal); ;
                        }
                    }
                }

            }

            return result;
        }

        /// <summary>
        /// Creates a new DIRECTION for the emergency event from a referral found for its patient on
        /// its event date. Returns true when a direction was built, and false when GetRefferal
        /// found nothing or the user made no pick. today is passed through as onlyToday.
        /// </summary>
        private static bool GetDirectionLocal(EMERGENCY_EVENT emergencyEvent, bool today)
        {
            // The event purpose is added to the fetch so it is loaded before being copied onto the
            // direction below.
            emergencyEvent.FetchAttributes.Add(EVENT_BASE.sipEventPerpose);
            emergencyEvent.Fetch(false);
            DIRECTION direction = null;
            Tuple<BaseObject, BaseObject> evvevik = GetRefferal(emergencyEvent.AmbulanceCard.Patient.PatientID.Value, emergencyEvent.EventDate.Value, today);

            // The EVVEVIK slot is checked first. The is test also fails on null, so an empty pair
            // falls through to false.
            if (evvevik.Item1 is EVVEVIK_HOSPITALIZATION_REFERRAL)
            {
                // The new DIRECTION is created through the event's Apartment and attached to the
                // event before filling, so the fill method receives an event whose direction is
                // already set.
                direction = emergencyEvent.Apartment.GetInstance(DIRECTION._Entity, true) as DIRECTION;

                emergencyEvent.Direction = direction;

                // The note records which source the direction came from: EVVEVIK for the regional
                // exchange, HR for local hospitalization referrals.
                direction.MoreInfo.Value = "Направление сформировано на основании данных EVVEVIK";

                direction.Perpose = emergencyEvent.EventPerpose;
                DIRECTION.FillFromRDSHOSPITALIZATION_REFERRAL(emergencyEvent, direction, (EVVEVIK_HOSPITALIZATION_REFERRAL)evvevik.Item1);

                // Set after the fill, so the local main LPU replaces any value the fill may have
                // written.
                direction.FirstDirectorLpu = LocalConfiguration.LpuMain;

                return true;
            }

            // Reached only when Item1 is not an EVVEVIK referral. Mirrors the branch above, with
            // the local fill method and a different note.
            if (evvevik.Item2 is HOSPITALIZATION_REFERRAL)
            {
                direction = emergencyEvent.Apartment.GetInstance(DIRECTION._Entity, true) as DIRECTION;
                emergencyEvent.Direction = direction;

                direction.MoreInfo.Value = "Направление сформировано на основании данных HR";
                direction.Perpose = emergencyEvent.EventPerpose;
                DIRECTION.FillFromHOSPITALIZATION_REFERRAL(emergencyEvent, direction, (HOSPITALIZATION_REFERRAL)evvevik.Item2);

                direction.FirstDirectorLpu = LocalConfiguration.LpuMain;

                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns the first division card, in collection order, whose planned and real entry are
        /// at or before currentDateTime and whose planned and real exit are empty or at or after
        /// it. Returns null for a null movement or when no card qualifies.
        /// </summary>
        public static MOVEMENTS_DIVISION_CARD GetActualCard(MOVEMENT movement, DateTime currentDateTime)
        {
            // нашли последнюю актуальную карточку в движении
            MOVEMENTS_DIVISION_CARD mdc = null;
            if (movement != null)
            {
                // The caller's fetch set is swapped for one holding just the four card dates and
                // is restored after the loop, so later fetches of the movement use the caller's
                // attributes again.
                PathsCollection oldPath = movement.FetchAttributes;
                movement.FetchAttributes = new PathsCollection();
                movement.FetchAttributes.Add(new Path(MOVEMENT.sicMovementsDivisionCards, MEDICAL_EPISODE.siaDateIn));
                movement.FetchAttributes.Add(new Path(MOVEMENT.sicMovementsDivisionCards, MEDICAL_EPISODE.siaDateOut));
                movement.FetchAttributes.Add(new Path(MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.siaRealDateIn));
                movement.FetchAttributes.Add(new Path(MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.siaRealDateOut));
                movement.Fetch(false);

                foreach (MOVEMENTS_DIVISION_CARD item in movement.MovementsDivisionCards)
                {
                    // Example at 10:00 on day D: a card with DateIn D 08:00, RealDateIn D 09:00
                    // and both exits empty is taken; the same card with RealDateOut D 09:30 is
                    // skipped.
                    if (item.DateIn.Value <= currentDateTime && item.RealDateIn.Value <= currentDateTime)
                    {
                        if (item.DateOut.IsNull || item.DateOut.Value >= currentDateTime)
                        {
                            if (item.RealDateOut.IsNull || item.RealDateOut.Value >= currentDateTime)
                            {
                                mdc = item;

                                // break keeps the first qualifying card in collection order rather
                                // than comparing it with later ones.
                                break;
                            }
                        }
                    }
                }
                movement.FetchAttributes = oldPath;
            }

            return mdc;
        }

        /// <summary>
        /// Same search over acr.Movement's cards, but with no fetch, so it relies on dates already
        /// loaded. Planned dates are compared with the date part of currentDateTime, real dates
        /// with the full time.
        /// </summary>
        public static MOVEMENTS_DIVISION_CARD GetActualCard(AMBULANCE_CARD_RECORD acr, DateTime currentDateTime)
        {
            // нашли последнюю актуальную карточку в движении
            MOVEMENTS_DIVISION_CARD mdc = null;
            if (acr != null)
            {
                foreach (MOVEMENTS_DIVISION_CARD item in acr.Movement.MovementsDivisionCards)
                {
                    // Example at 10:00 on day D: a card with DateOut D 08:00 passes, since 08:00
                    // is not before D 00:00, and with RealDateOut empty it is chosen, where the
                    // MOVEMENT overload would reject it. A card with DateIn D 15:00 fails here,
                    // because 15:00 is after D 00:00.
                    if (item.DateIn.Value <= currentDateTime.Date && item.RealDateIn.Value <= currentDateTime)
                    {
                        if (item.DateOut.IsNull || item.DateOut.Value >= currentDateTime.Date)
                        {
                            if (item.RealDateOut.IsNull || item.RealDateOut.Value >= currentDateTime)
                            {
                                mdc = item;

                                break;
                            }
                        }
                    }
                }
            }

            return mdc;
        }
    }
}
