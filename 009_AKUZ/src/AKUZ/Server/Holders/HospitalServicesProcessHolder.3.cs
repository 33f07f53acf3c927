/*
 * Builds and stores a hospital's per-day movement summary from patient movement cards.
 * CalcMovementsLpu loads a hospital day, creates or resets one form per division plus one profile
 * row per bed profile with beds, feeds the cards into them, rolls the totals up and saves.
 * SaveMovmentsLpu works on an already loaded day: it feeds the cards into the existing forms
 * again, refreshes profile bed counts from the division's bed links, sums the division forms into
 * a copy holding only the hospital totals, and then queues every changed row, a stored procedure
 * and the totals update in one transaction. Both methods pass each card to SetSevenFormValue with
 * the posting date, once for the division form and once for the matching profile. Values move
 * upward from cards to profiles and forms, from profile bed counts to form bed counts, and from
 * division forms to the hospital record.
 */
using System.Collections.Generic;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.LowLevel;
using VCLib.Common;
using VCLib.Expressions;
using VCLib.Extensions.BaseObject;

namespace AKUZ.Server.Holders
{
    partial class HospitalServicesProcessHolder : HolderBase
    {
        /// <summary>
        /// Expects mlu to be already loaded with its divisions, their cards, forms and profiles,
        /// and each division's bed links; nothing is fetched here. It works in four stages: it
        /// feeds the cards into the forms, copies bed counts from the bed links into the profiles,
        /// sums the division forms into a totals copy, and finally queues and runs all writes in
        /// one transaction.
        /// </summary>
        private void SaveMovmentsLpu(MOVEMENTS_LPU mlu)
        {
            //переписываем записи в LPU
            foreach (MOVEMENTS_DIVISION mdiv in mlu.MovementsDivisions)
            {
                // The division's form is used without a null check, so every division that reaches
                // this method must already have one.
                MOVEMENTS_SEVEN mseven = mdiv.MovementsSeven;
                //для каждого движения тоже переписываем
                foreach (MOVEMENTS_CARD card in mdiv.MovementsCards)
                {
                    STRUCTURE_BED sb = card.StructureBed;
                    // Every card goes into the division form. The loop below then adds it to at
                    // most one profile, the first whose structure bed equals the card's. A card
                    // whose bed has no profile counts only at division level.
                    SetSevenFormValue(mseven, card, mlu.PostingDate.Date);
                    foreach (MOVEMENTS_SEVEN_PROFILE msp in mseven.MovementsSevenProfiles)
                    {
                        if (msp.StructureBed.EqualsTo(sb))
                        {
                            SetSevenFormValue(msp, card, mlu.PostingDate.Date);
                            break;
                        }
                    }
                }

            }

            //фиксируем коек в профиле и в целом
            foreach (MOVEMENTS_DIVISION mdiv in mlu.MovementsDivisions)
            {
                MOVEMENTS_SEVEN mseven = mdiv.MovementsSeven;
                foreach (MOVEMENTS_SEVEN_PROFILE msp in mseven.MovementsSevenProfiles)
                {
                    // For each profile, this loop scans the division's bed links for one with the
                    // same structure bed. The values are read for every link but are written only
                    // for the matching one.
                    foreach (DIVISION_LINK_STRUCTURE_BED dlsb in mdiv.Division.DivisionLinkStructureBeds)
                    {
                        int beds = 0;
                        int pbeds = 0;
                        int free = 0;
                        
                            // The bed amount is read here by a plain attribute path with no
                            // argument, whereas CalcMovementsLpu passes the posting date to the
                            // same step.
                            AMOUNT_BED ab = (AMOUNT_BED)dlsb.GetAttribute(new Path(DIVISION_LINK_STRUCTURE_BED.sipBedsInprofile));

                            // With no amount record, beds stays 0, so the match test below skips
                            // this link and the profile keeps its previous counts.
                            if (ab != null)
                            {
                                beds = ab.BedsCount.Value;
                                pbeds = ab.PlannedBedsCount.Value;
                                //если взрослый или детский профиль, то дети это коек минус запись детей в ф.007
                                //информации о детских койках не было, пока делали запись на детскую койку в терапевтическом отделении (ортопедическое детское)
                                if (dlsb.StructureBed.StructureBedType.Value == 2 || dlsb.StructureBed.StructureBedType.Value == 3)
                                {
                                    // Example: 12 beds with 4 ChilrenOccupiedBeds gives 8 free.
                                    // For any other bed type, free stays 0.
                                    free = ab.BedsCount.Value - msp.ChilrenOccupiedBeds.Value;
                                }
                            }

                        // Even a link that matches the profile's structure bed never updates the
                        // profile when its bed count is zero.
                        if (BaseObject.Equals(msp.StructureBed, dlsb.StructureBed) && beds != 0)
                        {
                            msp.BedsCount.Value = beds;
                            msp.PlannedBedsCount.Value = pbeds;
                            // Bed and repair counts are added onto whatever the form already
                            // holds, since this method does not reset them. For example, a form at
                            // 0 with matching profiles of 10 and 6 beds ends at 16.
                            mseven.BedsCount.Value = mseven.BedsCount.Value + msp.BedsCount.Value;
                            mseven.RepairBeds.Value = mseven.RepairBeds.Value + msp.RepairBeds.Value;
                            msp.ChildrenFreeBeds.Value = free;

                            // Stops at the first matching link, so a second link for the same
                            // structure bed is ignored.
                            break;
                        }
                    }


                }
            }


            //досчитываем общие числа
            PathsCollection paths = new PathsCollection();
            //дни
            paths.Add(new Path(MOVEMENTS_LPU.siaDayBegin));
            paths.Add(new Path(MOVEMENTS_LPU.siaDayEnd));
            //летальность
            paths.Add(new Path(MOVEMENTS_LPU.siaDeadOutcome));
            paths.Add(new Path(MOVEMENTS_LPU.siaDayEndMan));
            paths.Add(new Path(MOVEMENTS_LPU.siaDayEndWoman));
            //дети
            paths.Add(new Path(MOVEMENTS_LPU.siaCameChildren));
            paths.Add(new Path(MOVEMENTS_LPU.siaCameFromDayHospital));
            paths.Add(new Path(MOVEMENTS_LPU.siaCameFromHospitalWard));
            paths.Add(new Path(MOVEMENTS_LPU.siaCameFromTheDivision));
            paths.Add(new Path(MOVEMENTS_LPU.siaCameGranny));
            paths.Add(new Path(MOVEMENTS_LPU.siaCameTatar));
            paths.Add(new Path(MOVEMENTS_LPU.siaWithAccompanying));
            paths.Add(new Path(MOVEMENTS_LPU.siaCameVillager));
            paths.Add(new Path(MOVEMENTS_LPU.siaOutcomeToDayHospital));
            paths.Add(new Path(MOVEMENTS_LPU.siaOutcomeToDivision));
            paths.Add(new Path(MOVEMENTS_LPU.siaOutcome));
            paths.Add(new Path(MOVEMENTS_LPU.siaOutcomeToOtherLpu));

            // SoprCount, RepairBeds and BedsCount are rolled up like the movement counts;
            // BedsCount therefore takes in the form bed counts raised in the stage above.
            paths.Add(new Path(MOVEMENTS_LPU.siaSoprCount));
            paths.Add(new Path(MOVEMENTS_LPU.siaRepairBeds));
            paths.Add(new Path(MOVEMENTS_LPU.siaBedsCount));
            // The copy keeps only the listed totals. They are zeroed first, and the loop below
            // adds each division's values onto them.
            MOVEMENTS_LPU mainMLPU = mlu.GetTheSame<MOVEMENTS_LPU>(paths, null);
            // All listed totals are reset so the loop below produces a fresh sum. A new total has
            // to be added to the path list, to this reset and to the sum loop together, or it is
            // not carried by the copy or rolled up.
            mainMLPU.DayBegin.Value = 0;
            mainMLPU.DayEnd.Value = 0;
            mainMLPU.DeadOutcome.Value = 0;
            mainMLPU.DayEndMan.Value = 0;
            mainMLPU.DayEndWoman.Value = 0;
            mainMLPU.CameChildren.Value = 0;
            mainMLPU.CameFromDayHospital.Value = 0;
            mainMLPU.CameFromHospitalWard.Value = 0;
            mainMLPU.CameFromTheDivision.Value = 0;
            mainMLPU.CameGranny.Value = 0;
            mainMLPU.CameTatar.Value = 0;
            mainMLPU.WithAccompanying.Value = 0;
            mainMLPU.CameVillager.Value = 0;
            mainMLPU.OutcomeToDayHospital.Value = 0;
            mainMLPU.OutcomeToDivision.Value = 0;
            mainMLPU.Outcome.Value = 0;
            mainMLPU.OutcomeToOtherLpu.Value = 0;
            mainMLPU.RepairBeds.Value = 0;
            mainMLPU.SoprCount.Value = 0;
            mainMLPU.BedsCount.Value = 0;

            // Each division form adds its value to every listed total; with no divisions, all
            // totals stay 0. Example: DayEnd values of 30 and 25 in two divisions give 55.
            foreach (BaseObject bos in mlu.MovementsDivisions)
            {
                MOVEMENTS_SEVEN msev = ((MOVEMENTS_DIVISION)bos).MovementsSeven;
                mainMLPU.DayBegin.Value = mainMLPU.DayBegin.Value + msev.DayBegin.Value;
                mainMLPU.DayEnd.Value = mainMLPU.DayEnd.Value + msev.DayEnd.Value;
                mainMLPU.DeadOutcome.Value = mainMLPU.DeadOutcome.Value + msev.DeadOutcome.Value;
                mainMLPU.DayEndMan.Value = mainMLPU.DayEndMan.Value + msev.DayEndMan.Value;
                mainMLPU.DayEndWoman.Value = mainMLPU.DayEndWoman.Value + msev.DayEndWoman.Value;
                mainMLPU.CameChildren.Value = mainMLPU.CameChildren.Value + msev.CameChildren.Value;
                mainMLPU.CameFromDayHospital.Value = mainMLPU.CameFromDayHospital.Value + msev.CameFromDayHospital.Value;
                mainMLPU.CameFromHospitalWard.Value = mainMLPU.CameFromHospitalWard.Value + msev.CameFromHospitalWard.Value;
                mainMLPU.CameFromTheDivision.Value = mainMLPU.CameFromTheDivision.Value + msev.CameFromTheDivision.Value;
                mainMLPU.CameGranny.Value = mainMLPU.CameGranny.Value + msev.CameGranny.Value;
                mainMLPU.CameTatar.Value = mainMLPU.CameTatar.Value + msev.CameTatar.Value;
                mainMLPU.WithAccompanying.Value = mainMLPU.WithAccompanying.Value + msev.WithAccompanying.Value;
                mainMLPU.CameVillager.Value = mainMLPU.CameVillager.Value + msev.CameVillager.Value;
                mainMLPU.OutcomeToDayHospital.Value = mainMLPU.OutcomeToDayHospital.Value + msev.OutcomeToDayHospital.Value;
                mainMLPU.OutcomeToDivision.Value = mainMLPU.OutcomeToDivision.Value + msev.OutcomeToDivision.Value;
                mainMLPU.Outcome.Value = mainMLPU.Outcome.Value + msev.Outcome.Value;
                mainMLPU.OutcomeToOtherLpu.Value = mainMLPU.OutcomeToOtherLpu.Value + msev.OutcomeToOtherLpu.Value;
                mainMLPU.RepairBeds.Value = mainMLPU.RepairBeds.Value + msev.RepairBeds.Value;
                mainMLPU.SoprCount.Value = mainMLPU.SoprCount.Value + msev.SoprCount.Value;
                mainMLPU.BedsCount.Value = mainMLPU.BedsCount.Value + msev.BedsCount.Value;



            }


            //сохраняем все изменения
            Process mainProc = new Process("BLANK_PROCESS");
            // The outer process requests a transaction, and every write below is queued on the
            // child returned by GetTransactionProcess, so all of them run inside it when mainProc
            // runs.
            mainProc.NeedTransaction = true;
            Process transactionProccess = mainProc.GetTransactionProcess(true);
            mainProc.Add(transactionProccess);

            foreach (MOVEMENTS_DIVISION mdiv in mlu.MovementsDivisions)
            {
                //движения
                foreach (MOVEMENTS_CARD movCard in mdiv.MovementsCards)
                {
                    // Only new or modified cards are written, and unchanged ones add no step. A
                    // division's cards are queued before its form and profiles.
                    if (movCard.IsNew) //insert
                    {
                        transactionProccess.Add(KernelInsertProcess.Create(movCard));
                    }
                    else if (movCard.IsModified()) //update
                    {
                        transactionProccess.Add(KernelUpdateProcess.Create(movCard));
                    }
                }
                //передвижение
                MOVEMENTS_SEVEN mseven = mdiv.MovementsSeven;
                // The form follows the same rule: it is inserted if new, updated if modified, and
                // skipped otherwise.
                if (mseven.IsNew)
                {
                    transactionProccess.Add(KernelInsertProcess.Create(mseven));
                }
                else if (mseven.IsModified())
                {
                    transactionProccess.Add(KernelUpdateProcess.Create(mseven));
                }

                // Profiles are queued after their form, using the same new-or-modified rule.
                foreach (MOVEMENTS_SEVEN_PROFILE mspe in mseven.MovementsSevenProfiles)
                {
                    if (mspe.IsNew)
                    {
                        transactionProccess.Add(KernelInsertProcess.Create(mspe));
                    }
                    else if (mspe.IsModified())
                    {
                        transactionProccess.Add(KernelUpdateProcess.Create(mspe));
                    }

                }

            }

            // The procedure receives the hospital record's primary key as MovementsLpuID. It is
            // queued after every card, form and profile write in the transaction.
            Dictionary<string, object> parameterList = new Dictionary<string, object>(1);
            parameterList.Add("MovementsLpuID", mlu.PrimaryKey);
            transactionProccess.Add(ExecStoredProcedureProcess.Create("sp_HospitalCloseDay", parameterList));
            // The totals copy is queued last, after the procedure call.
            transactionProccess.Add(KernelUpdateProcess.Create(mainMLPU));
            // Nothing is written before this call; every step above only queues work.
            mainProc.Run();
        }

        /// <summary>
        /// Loads a hospital day with every path the calculation needs. It rebuilds the division
        /// forms and their profiles only when no profile rows exist yet and every card has a
        /// StepsNumber; otherwise it returns without saving anything. Any FetchAttributes the
        /// caller set on mlpu are replaced.
        /// </summary>
        private void CalcMovementsLpu(MOVEMENTS_LPU mlpu)
        {
            // Each path is a chain of links ending in a value loaded by the Fetch below. A new
            // field read during the calculation needs its path added here.
            mlpu.FetchAttributes = new PathsCollection();
            mlpu.FetchAttributes.Add(new Path(MOVEMENTS_LPU.siaPostingDate));
            // Existing profiles are loaded so that the check for old records below can count them.
            mlpu.FetchAttributes.Add(new Path(MOVEMENTS_LPU.sicMovementsSevens,
                                               MOVEMENTS_SEVEN.sicMovementsSevenProfiles));

            // StepsNumber is loaded for the null check that can cancel the calculation.
            mlpu.FetchAttributes.Add(new Path(MOVEMENTS_LPU.sicMovementsDivisions,
                                               MOVEMENTS_DIVISION.sicMovementsCards,
                                               MOVEMENTS_CARD.siaStepsNumber));
            mlpu.FetchAttributes.Add(new Path(MOVEMENTS_LPU.sicMovementsDivisions,
                                               MOVEMENTS_DIVISION.sicMovementsCards,
                                               MOVEMENTS_CARD.sipDivision));

            mlpu.FetchAttributes.Add(new Path(MOVEMENTS_LPU.sicMovementsDivisions,
                                               MOVEMENTS_DIVISION.sicMovementsCards,
                                               MOVEMENTS_CARD.sipMovementsDivision,
                                               MOVEMENTS_DIVISION.sipDivision,
                                               DIVISION.siaCode));

            mlpu.FetchAttributes.Add(new Path(MOVEMENTS_LPU.sicMovementsDivisions,
                                               MOVEMENTS_DIVISION.sicMovementsCards,
                                               MOVEMENTS_CARD.siaBeginCureDate));
            mlpu.FetchAttributes.Add(new Path(MOVEMENTS_LPU.sicMovementsDivisions,
                                               MOVEMENTS_DIVISION.sicMovementsCards,
                                               MOVEMENTS_CARD.siaBeginCureTime));
            mlpu.FetchAttributes.Add(new Path(MOVEMENTS_LPU.sicMovementsDivisions,
                                               MOVEMENTS_DIVISION.sicMovementsCards,
                                               MOVEMENTS_CARD.sipStructureBed,
                                               STRUCTURE_BED.sichStructureBedType));
 
            

            // The patient's sex, birthday, address location and region code are reached through
            // the card's registration, emergency event and ambulance card. None of them is read in
            // this file, and the card is handed on to SetSevenFormValue.
            mlpu.FetchAttributes.Add(new Path(MOVEMENTS_LPU.sicMovementsDivisions,
                                               MOVEMENTS_DIVISION.sicMovementsCards,
                                               MOVEMENTS_CARD.sipMedicalcardRegistration,
                                               MOVEMENT.sipEmergencyEvent,
                                               EVENT_BASE.sipAmbulanceCard,
                                               AMBULANCE_CARD.sipPatient,
                                               PATIENT.sipSex));
            mlpu.FetchAttributes.Add(new Path(MOVEMENTS_LPU.sicMovementsDivisions,
                                               MOVEMENTS_DIVISION.sicMovementsCards,
                                               MOVEMENTS_CARD.sipMedicalcardRegistration,
                                               MOVEMENT.sipEmergencyEvent,
                                               EVENT_BASE.sipAmbulanceCard,
                                               AMBULANCE_CARD.sipPatient,
                                               PATIENT.siaBirthday));
            mlpu.FetchAttributes.Add(new Path(MOVEMENTS_LPU.sicMovementsDivisions,
                                               MOVEMENTS_DIVISION.sicMovementsCards,
                                               MOVEMENTS_CARD.sipMedicalcardRegistration,
                                               MOVEMENT.sipEmergencyEvent,
                                               EVENT_BASE.sipAmbulanceCard,
                                               AMBULANCE_CARD.sipPatient,
                                               PATIENT.sipAddressLegal,
                                               PATIENT_ADDRESS.sichLocation));
            mlpu.FetchAttributes.Add(new Path(MOVEMENTS_LPU.sicMovementsDivisions,
                                               MOVEMENTS_DIVISION.sicMovementsCards,
                                               MOVEMENTS_CARD.sipMedicalcardRegistration,
                                               MOVEMENT.sipEmergencyEvent,
                                               EVENT_BASE.sipAmbulanceCard,
                                               AMBULANCE_CARD.sipPatient,
                                               PATIENT.sipAddressLegal,
                                               PATIENT_ADDRESS.sipCity,
                                               CITY.sipRegion,
                                               REGION.siaCode));
            

            mlpu.FetchAttributes.Add(new Path(MOVEMENTS_LPU.sicMovementsDivisions,
                                               MOVEMENTS_DIVISION.sicMovementsCards,
                                               MOVEMENTS_CARD.sichMovementType));

            // Accompanying records are loaded with their begin and end dates, again only for the
            // cards passed to SetSevenFormValue.
            mlpu.FetchAttributes.Add(new Path(MOVEMENTS_LPU.sicMovementsDivisions,
                                               MOVEMENTS_DIVISION.sicMovementsCards,
                                               MOVEMENTS_CARD.sipMedicalcardRegistration,
                                               MOVEMENT.sicAccompanys));

            mlpu.FetchAttributes.Add(new Path(MOVEMENTS_LPU.sicMovementsDivisions,
                                               MOVEMENTS_DIVISION.sicMovementsCards,
                                               MOVEMENTS_CARD.sipMedicalcardRegistration,
                                               MOVEMENT.sicAccompanys,
                                               ACCOMPANY.siaDateBegin));

            mlpu.FetchAttributes.Add(new Path(MOVEMENTS_LPU.sicMovementsDivisions,
                                               MOVEMENTS_DIVISION.sicMovementsCards,
                                               MOVEMENTS_CARD.sipMedicalcardRegistration,
                                               MOVEMENT.sicAccompanys,
                                               ACCOMPANY.siaDateEnd));


            mlpu.FetchAttributes.Add(new Path(MOVEMENTS_LPU.sicMovementsDivisions,
                                               MOVEMENTS_DIVISION.sicMovementsCards,
                                               MOVEMENTS_CARD.siaChamberNumber));

            // Each division's existing form is loaded so the loop below can reuse it instead of
            // creating a new one.
            mlpu.FetchAttributes.Add(new Path(MOVEMENTS_LPU.sicMovementsDivisions,
                                               MOVEMENTS_DIVISION.silMovementsSeven));
            mlpu.FetchAttributes.Add(new Path(MOVEMENTS_LPU.sicMovementsDivisions,
                                               MOVEMENTS_DIVISION.silMovementsSeven,
                                               MOVEMENTS_SEVEN.sipDivision));
            mlpu.FetchAttributes.Add(new Path(MOVEMENTS_LPU.sicMovementsDivisions,
                                               MOVEMENTS_DIVISION.sipDivision));
            // Bed links with their structure beds and bed amounts are loaded because they decide
            // which profiles get created.
            mlpu.FetchAttributes.Add(new Path(MOVEMENTS_LPU.sicMovementsDivisions,
                                               MOVEMENTS_DIVISION.sipDivision,
                                               DIVISION.sicDivisionLinkStructureBeds,
                                               DIVISION_LINK_STRUCTURE_BED.sipStructureBed));
            mlpu.FetchAttributes.Add(new Path(MOVEMENTS_LPU.sicMovementsDivisions,
                                               MOVEMENTS_DIVISION.sipDivision,
                                               DIVISION.sicDivisionLinkStructureBeds,
                                               DIVISION_LINK_STRUCTURE_BED.sipBedsInprofile,
                                               AMOUNT_BED.siaBedsCount));


            // All paths above are loaded in this one call, before either check runs.
            mlpu.Fetch(true);

            //Check for old records
            bool allowToCalc = true;

            // Any profile already attached to a form means the day was computed before. In that
            // case the whole calculation is skipped and nothing is saved.
            foreach (BaseObject baseO in mlpu.MovementsSevens)
            {
                MOVEMENTS_SEVEN mseven = (MOVEMENTS_SEVEN)baseO;
                if (mseven.MovementsSevenProfiles.Count > 0)
                {
                    allowToCalc = false;
                    break;
                }
            }

            if (allowToCalc)
            {
                // A single card without a StepsNumber also blocks the calculation. The break exits
                // only the inner loop, but once the flag is false the outer loop cannot set it
                // back, so the outcome is the same.
                foreach (BaseObject baseO in mlpu.MovementsDivisions)
                {
                    foreach (BaseObject baseO1 in ((MOVEMENTS_DIVISION)baseO).MovementsCards)
                    {
                        MOVEMENTS_CARD mc = (MOVEMENTS_CARD)baseO1;
                        if (mc.StepsNumber.IsNull)
                        {
                            allowToCalc = false;
                            break;
                        }
                    }

                }
            }

            if (allowToCalc)
            {

                // The totals, forms and profiles are built on this copy of mlpu, which is the
                // object saved at the end.
                MOVEMENTS_LPU mostlu = mlpu.GetTheSame<MOVEMENTS_LPU>(null);
                //обнуляем данные
                mostlu.DayBegin.Value = 0;
                mostlu.DayEnd.Value = 0;
                mostlu.CameFromTheDivision.Value = 0;
                mostlu.CameFromHospitalWard.Value = 0;
                mostlu.OutcomeToDivision.Value = 0;
                mostlu.Outcome.Value = 0;
                mostlu.DeadOutcome.Value = 0;
                mostlu.CameChildren.Value = 0;
                mostlu.CameGranny.Value = 0;
                mostlu.CameTatar.Value = 0;
                mostlu.WithAccompanying.Value = 0;
                mostlu.CameVillager.Value = 0;
                mostlu.OutcomeToOtherLpu.Value = 0;
                mostlu.CameFromDayHospital.Value = 0;
                mostlu.OutcomeToDayHospital.Value = 0;
                mostlu.DayEndMan.Value = 0;
                mostlu.DayEndWoman.Value = 0;
                mostlu.RepairBeds.Value = 0;
                mostlu.SoprCount.Value = 0;
                mostlu.BedsCount.Value = 0; 


                //создаем, обнуляем данные в 007 движения и формируем профили движения
                foreach (MOVEMENTS_DIVISION mdiv in mlpu.MovementsDivisions)
                {
                    MOVEMENTS_SEVEN mseven;


                    // A division that already has a form reuses a copy of it. Otherwise a new form
                    // is created under the copy and tied to the division movement and division.
                    if (mdiv.MovementsSeven != null)
                    {

                        // The copy is added to mostlu's forms and then taken back through mostlu's
                        // apartment, so the fields below are set on the instance that apartment
                        // holds.
                        mseven = mdiv.MovementsSeven.GetTheSame<MOVEMENTS_SEVEN>(null);
                        mostlu.MovementsSevens.Add(mseven);
                        mseven = (MOVEMENTS_SEVEN)mostlu.Apartment[mseven];
                    }
                    else
                    {
                        mseven = (MOVEMENTS_SEVEN)mostlu.MovementsSevens.AddNewChild();
                        // The division movement and division are copied into the new form's
                        // apartment before linking. The division movement copy is then pointed
                        // back at the form, so both sides of the link agree.
                        mseven.MovementsDivision = mdiv.GetTheSame<MOVEMENTS_DIVISION>(mseven.Apartment);
                        mseven.Division = mdiv.Division.GetTheSame<DIVISION>(mseven.Apartment);
                        mseven.MovementsDivision.MovementsSeven = mseven;

                    }


                    // Every counter is reset, so a reused form is recomputed from its cards rather
                    // than added to.
                    mseven.DayBegin.Value = 0;
                    mseven.DayEnd.Value = 0;
                    mseven.CameFromTheDivision.Value = 0;
                    mseven.CameFromHospitalWard.Value = 0;
                    mseven.OutcomeToDivision.Value = 0;
                    mseven.Outcome.Value = 0;
                    mseven.DeadOutcome.Value = 0;
                    mseven.CameChildren.Value = 0;
                    mseven.CameGranny.Value = 0;
                    mseven.CameTatar.Value = 0;
                    mseven.WithAccompanying.Value = 0;
                    mseven.CameVillager.Value = 0;
                    mseven.OutcomeToOtherLpu.Value = 0;
                    mseven.CameFromDayHospital.Value = 0;
                    mseven.OutcomeToDayHospital.Value = 0;
                    mseven.DayEndMan.Value = 0;
                    mseven.DayEndWoman.Value = 0;
                    mseven.RepairBeds.Value = 0;
                    mseven.SoprCount.Value = 0;
                    mseven.BedsCount.Value = 0;

                    // A profile is created for each bed link whose bed amount is non-zero. Links
                    // with no amount or zero beds get no profile, so their cards count only on the
                    // division form.
                    foreach (DIVISION_LINK_STRUCTURE_BED sb in mdiv.Division.DivisionLinkStructureBeds)
                    {
                        // The posting date is passed as a constant argument to the BedsInprofile
                        // step, which ties the amount requested to that day.
                        AMOUNT_BED ab = (AMOUNT_BED)sb.GetAttribute(new StepString("BedsInprofile", new LexemList(new ConstOperand(mlpu.PostingDate.Date))));
                        if (ab != null && ab.BedsCount.Value != 0)
                        {
                            // Only StructureBed and BedsCount are set on the new profile; its
                            // other counters come from the card pass below.
                            MOVEMENTS_SEVEN_PROFILE msp = (MOVEMENTS_SEVEN_PROFILE) mseven.MovementsSevenProfiles.AddNewChild();
                            msp.StructureBed = sb.StructureBed.GetTheSame<STRUCTURE_BED>(msp.Apartment);
                            msp.BedsCount.Value = ab.BedsCount.Value;
                        }
                    }

                    //переписываем записи в 007
                    foreach (MOVEMENTS_CARD card in mdiv.MovementsCards)
                    {
                        // This is the same card pass as in SaveMovmentsLpu: each card goes into
                        // the form and into at most the first profile with an equal structure bed.
                        STRUCTURE_BED sb = card.StructureBed;
                        SetSevenFormValue(mseven, card, mlpu.PostingDate.Date);
                        foreach (MOVEMENTS_SEVEN_PROFILE msp in mseven.MovementsSevenProfiles)
                        {
                            if (msp.StructureBed.EqualsTo(sb))
                            {
                                SetSevenFormValue(msp, card, mlpu.PostingDate.Date);
                                break;
                            }
                        }
                    }
                }

                //досчитываем общие числа

                int bcount = 0;
                // Form bed counts were zeroed above, so each becomes exactly the sum of its
                // profiles, and bcount becomes the sum over all forms. Example: profiles of 10 and
                // 5 beds in one form and 20 in another give forms of 15 and 20 and a hospital
                // total of 35.
                foreach (MOVEMENTS_SEVEN mp in mostlu.MovementsSevens)
                {
                    foreach (MOVEMENTS_SEVEN_PROFILE spr in mp.MovementsSevenProfiles)
                    {
                        mp.BedsCount.Value = mp.BedsCount.Value + spr.BedsCount.Value;
                    }
                    bcount = bcount + mp.BedsCount.Value;
                }

                mostlu.BedsCount.Value = bcount;

                // The other totals are rolled up from the reset forms. BedsCount is left out
                // because it was just set from bcount.
                foreach (MOVEMENTS_SEVEN mp in mostlu.MovementsSevens)
                {
                    mostlu.DayBegin.Value = mostlu.DayBegin.Value + mp.DayBegin.Value;
                    mostlu.DayEnd.Value = mostlu.DayEnd.Value + mp.DayEnd.Value;
                    mostlu.DeadOutcome.Value = mostlu.DeadOutcome.Value + mp.DeadOutcome.Value;
                    mostlu.DayEndMan.Value = mostlu.DayEndMan.Value + mp.DayEndMan.Value;
                    mostlu.DayEndWoman.Value = mostlu.DayEndWoman.Value + mp.DayEndWoman.Value;
                    mostlu.CameChildren.Value = mostlu.CameChildren.Value + mp.CameChildren.Value;
                    mostlu.CameFromDayHospital.Value = mostlu.CameFromDayHospital.Value + mp.CameFromDayHospital.Value;
                    mostlu.CameFromHospitalWard.Value = mostlu.CameFromHospitalWard.Value + mp.CameFromHospitalWard.Value;
                    mostlu.CameFromTheDivision.Value = mostlu.CameFromTheDivision.Value + mp.CameFromTheDivision.Value;
                    mostlu.CameGranny.Value = mostlu.CameGranny.Value + mp.CameGranny.Value;
                    mostlu.CameTatar.Value = mostlu.CameTatar.Value + mp.CameTatar.Value;
                    mostlu.WithAccompanying.Value = mostlu.WithAccompanying.Value + mp.WithAccompanying.Value;
                    mostlu.CameVillager.Value = mostlu.CameVillager.Value + mp.CameVillager.Value;
                    mostlu.OutcomeToDayHospital.Value = mostlu.OutcomeToDayHospital.Value + mp.OutcomeToDayHospital.Value;
                    mostlu.OutcomeToDivision.Value = mostlu.OutcomeToDivision.Value + mp.OutcomeToDivision.Value;
                    mostlu.Outcome.Value = mostlu.Outcome.Value + mp.Outcome.Value;
                    mostlu.OutcomeToOtherLpu.Value = mostlu.OutcomeToOtherLpu.Value + mp.OutcomeToOtherLpu.Value;
                    mostlu.RepairBeds.Value = mostlu.RepairBeds.Value + mp.RepairBeds.Value;
                    mostlu.SoprCount.Value = mostlu.SoprCount.Value + mp.SoprCount.Value;



                }


                // Saves the copy with its forms and new profiles. This is the only write in the
                // method, and it is reached only when both checks passed.
                mostlu.Save();
            }

            
        }
    }
}
