/*
 * Validates and completes a save of a MOVEMENTS_DIVISION_CARD (a patient's stay in a division) in
 * a partial SaveNotifyHandler. It preloads related data in one fetch and rejects a duplicate new
 * admission. Under a lock keyed by the LPU, it tidies the transfer check lists and syncs the
 * emergency event's close date with the card's exit. It reads the latest posting date of
 * MOVEMENTS_LPU for that LPU, passes it to SaveMDC for the card and each reanimation card, and
 * blocks deleting reanimations dated on or before it. It may also set an incoming-patient time
 * stamp before returning the card in processOutput.
 */
using System;
using VCLib.Common;
using PriteTra.Common;
using VCLib.Exceptions;
using PriteTra.Expression;
using PriteTra.Common.UI;
using PriteTra.Expression.Language.VQL;
using VCLib.Server;
using VCLib.Entities;
using PriteTra.Common.Fields;
using AKUZ.Entities;
using AKUZ.Common;
using STOR.Server;
using VCLib.Common.ProcessListeners;
using PriteTra.Threading;

namespace AKUZ.Server
{
    partial class SaveNotifyHandler : BaseHandler
    {
		/// <summary>
		/// Works on process.Object cast to MOVEMENTS_DIVISION_CARD, while obj is only used to
		/// decide whether anything was modified.
		/// </summary>
		private void MOVEMENTS_DIVISION_CARD_Notify(Process process, BaseObject obj, ProcessOutput processOutput)
		{
			// An unmodified card skips every check and the lock, and nothing is written to
			// processOutput.
			if (obj.IsModified(true))
			{
				MOVEMENTS_DIVISION_CARD mdc = (MOVEMENTS_DIVISION_CARD)process.Object;
				// Assigning a new PathsCollection replaces any earlier fetch list; the Adds below
				// extend it so every path read later is loaded by the single Fetch.
				mdc.FetchAttributes = new PathsCollection(new Path(MOVEMENTS_DIVISION_CARD.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain));
				mdc.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.sipDivisionFrom));
				mdc.FetchAttributes.Add(MEDICAL_EPISODE.siaDateIn);
				mdc.FetchAttributes.Add(MOVEMENTS_DIVISION_CARD.sipDivisionFrom);
				mdc.FetchAttributes.Add(MEDICAL_EPISODE.siaDateOut);
				mdc.FetchAttributes.Add(MOVEMENTS_DIVISION_CARD.sipStructureBed);
				mdc.FetchAttributes.Add(MOVEMENTS_DIVISION_CARD.siaRealDateOut);
				mdc.FetchAttributes.Add(MOVEMENTS_DIVISION_CARD.sichMovementTypeIn);
				mdc.FetchAttributes.Add(MOVEMENTS_DIVISION_CARD.sichMovementTypeOut);
				mdc.FetchAttributes.Add(MEDICAL_EPISODE.siaDateOut);
				mdc.FetchAttributes.Add(MOVEMENTS_DIVISION_CARD.silOutTransferCheckList);
				mdc.FetchAttributes.Add(MOVEMENTS_DIVISION_CARD.silInTransferCheckList);
				mdc.FetchAttributes.Add(MEDICAL_EPISODE.siaMkb);
				mdc.FetchAttributes.Add(MEDICAL_EPISODE.siaDiagnosis);
				mdc.FetchAttributes.Add(MEDICAL_EPISODE.sipOutcomeRecord);
				mdc.FetchAttributes.Add(MOVEMENTS_DIVISION_CARD.sipDivisionTo);
				mdc.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.siaCloseDate));
				mdc.FetchAttributes.Add(MOVEMENTS_DIVISION_CARD.sichMovementTypeOut);
				mdc.FetchAttributes.Add(MEDICAL_EPISODE.sipOutcomeRecord);
				mdc.FetchAttributes.Add(MOVEMENTS_DIVISION_CARD.siaNeedAutoCreateResult);
				mdc.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipDivision, DIVISION.siaIsRequestonDivision));
				mdc.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.siaDateIn));
				mdc.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.siaDateOut));
				mdc.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.sichMovementTypeIn));
				mdc.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.sichMovementTypeOut));
				mdc.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.sipStructureBed));

				// The StepAs steps fetch the same registration data whether Movement is a
				// MEDICALCARD_REGISTRATION or a CHILD_REGISTRATION, matching the two branches used
				// near the end.
				mdc.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, new StepAs("AKUZ.MEDICALCARD_REGISTRATION"), MEDICALCARD_REGISTRATION.sipHospitalizationType));
				mdc.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, new StepAs("AKUZ.MEDICALCARD_REGISTRATION"), MEDICALCARD_REGISTRATION.sipEmergencyEvent, EVENT_BASE.sipDirection));
				mdc.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, new StepAs("AKUZ.MEDICALCARD_REGISTRATION"), MEDICALCARD_REGISTRATION.silHospitalisationAddTemp, HOSPITALISATION_ADD_TEMP.sipDivision));
				mdc.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, new StepAs("AKUZ.MEDICALCARD_REGISTRATION"), MEDICALCARD_REGISTRATION.silHospitalisationAddTemp, HOSPITALISATION_ADD_TEMP.sipStructureBed));

				mdc.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.sipMedicalcardRegistration, MEDICALCARD_REGISTRATION.sipHospitalizationType));
				mdc.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.sipMedicalcardRegistration, MEDICALCARD_REGISTRATION.sipEmergencyEvent, EVENT_BASE.sipDirection));
				mdc.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.sipMedicalcardRegistration, MEDICALCARD_REGISTRATION.silHospitalisationAddTemp, HOSPITALISATION_ADD_TEMP.sipDivision));
				mdc.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.sipMedicalcardRegistration, MEDICALCARD_REGISTRATION.silHospitalisationAddTemp, HOSPITALISATION_ADD_TEMP.sipStructureBed));

				// Must run before the reads of Division.Branch.LpuMain, Movement.EmergencyEvent
				// and the reanimation cards below.
				mdc.Fetch(false);

                if (mdc.IsNew)
                {
                    // Only a new card is checked for duplicates: another card of the same movement
                    // and division with the same MovementTypeIn and no MovementTypeOut, plus the
                    // OR date condition, raises the warning.
                    Query query = new Query("AKUZ.MOVEMENTS_DIVISION_CARD");
                    Criteria criteria = new Criteria();
                    criteria.Add(new Criterion(MOVEMENTS_DIVISION_CARD.sichMovementTypeIn, new ConstOperand(mdc.MovementTypeIn.Value)));
                    criteria.Add(new Criterion(MOVEMENTS_DIVISION_CARD.sichMovementTypeOut, new ConstOperand((ConstOperand)null)));
                    criteria.Add(new Criterion(MOVEMENTS_DIVISION_CARD.sipMovement, new BaseObjectOperand(mdc.Movement)));
                    criteria.Add(new Criterion(MOVEMENTS_DIVISION_CARD.sipDivision, new BaseObjectOperand(mdc.Division)));
                    Criteria c2 = new Criteria(ConditionType.Or);
                    c2.Add(new Criterion(MEDICAL_EPISODE.siaDateIn, new ConstOperand(mdc.DateIn.Value.Date), CriterionOperator.LessOrEqual));
                    c2.Add(new Criterion(MEDICAL_EPISODE.siaDateIn, new ConstOperand(mdc.DateIn.Value.Date.AddDays(1)), CriterionOperator.GreaterOrEqual));
                    criteria.Add(c2);
                    query.Condition = criteria;
                    // Only existence matters, so at most one row is fetched.
                    query.Top = 1;
                    if (query.Run().Count > 0)
                        throw new ClientInformationException("Пациент уже госпитализирован в отделение", "Ошибка выполнения операции", MessageBoxIcon.Warning);      
                }

                // The LPU is reached through Division.Branch, so all of these references must be
                // set on the card.
                LPU_MAIN lpuMain = mdc.Division.Branch.LpuMain;
                Guid lpuID = lpuMain.LpuID.Value;
                // Wait returns a key that the finally block hands back to Set, so Set is reached
                // even when a warning is thrown inside.
                string Key = PIX_Locker.Wait(lpuID.ToString());
                try
                {
					// The outgoing transfer check list is kept only when MovementTypeOut is _11; a
					// null or any other exit type clears it.
					if (mdc.MovementTypeOut.IsNull || mdc.MovementTypeOut.Value != MOVEMENTS_DIVISION_CARD._MovementTypeOut._11)
						if (mdc.OutTransferCheckList != null)
							mdc.OutTransferCheckList = null;
					// Likewise the incoming list survives only for MovementTypeIn FromOtdelenie.
					if (mdc.MovementTypeIn.IsNull || mdc.MovementTypeIn.Value != MOVEMENTS_DIVISION_CARD.MovementTypeInEnum.FromOtdelenie)
						if (mdc.InTransferCheckList != null)
							mdc.InTransferCheckList = null;
					// Cards in a division with IsRequestonDivision set leave the event's close
					// date untouched.
					if (!mdc.Division.IsRequestonDivision.Value)
					{
						// With no DateOut the stay is open, so a set close date on the emergency
						// event is cleared.
						if ((mdc.DateOut).IsNull)
						{
							if (!(mdc.Movement.EmergencyEvent.CloseDate).IsNull)
							{
								mdc.Movement.EmergencyEvent.CloseDate.IsNull = true;
								mdc.Movement.EmergencyEvent = mdc.Movement.EmergencyEvent;
							}
						}
						else
						{
							// Exit types _3, _6, Cancel and NotDied copy DateOut into the event's
							// close date; any other exit type clears it.
							if (mdc.MovementTypeOut.Value == MOVEMENTS_DIVISION_CARD._MovementTypeOut._3
								|| mdc.MovementTypeOut.Value == MOVEMENTS_DIVISION_CARD._MovementTypeOut._6
								|| mdc.MovementTypeOut.Value == MOVEMENTS_DIVISION_CARD.MovementTypeOutEnum.Cancel
								|| mdc.MovementTypeOut.Value == MOVEMENTS_DIVISION_CARD.MovementTypeOutEnum.NotDied)
								mdc.Movement.EmergencyEvent.CloseDate.Value = mdc.DateOut.Value;
							else
								(mdc.Movement.EmergencyEvent.CloseDate).IsNull = true;
							mdc.Movement.EmergencyEvent = mdc.Movement.EmergencyEvent;
						}
					}
					// Fallback when no MOVEMENTS_LPU row matches or its maximum is null, so the
					// comparisons below run against the earliest possible value.
					DateTime oplDate = new DateTime(1900, 1, 1);
					// Takes the maximum PostingDate over this LPU's MOVEMENTS_LPU rows that pass
					// the CalculateDateTime criterion, reading uncommitted data.
					QueryValue qv = new QueryValue { EntityName = "AKUZ.MOVEMENTS_LPU"};
					qv.IsolationLevel = System.Data.IsolationLevel.ReadUncommitted;
					qv.Value = new Maximum(MOVEMENTS_LPU.siaPostingDate);
					Criteria c = new Criteria();
					c.Add(new Criterion(MOVEMENTS_LPU.siaCalculateDateTime, new ConstOperand((ConstOperand)null), true));
					c.Add(new Criterion(MOVEMENTS_LPU.sipLpuMain, new BaseObjectOperand(lpuMain)));
					qv.Condition = c;
					QueryValueResult qvR = qv.Run();
					// A scalar query yields one row; only a non-null first cell replaces the
					// fallback.
					if (qvR.Count == 1 && qvR[0, 0] != null)
					{
						oplDate = (DateTime)qvR[0, 0];
					}
					// The same oplDate goes to the card and then each reanimation card.
					SaveMDC(process, mdc, oplDate);
					foreach (var mdrcCard in mdc.MovementsDivisionReanimationCards)
					{
						SaveMDC(process, mdrcCard, oplDate);
                        // A reanimation admitted earlier than its parent card's DateIn aborts the
                        // save with a warning; SaveMDC has already run for that reanimation card
                        // by then.
                        if (mdrcCard.DateIn.Value < mdrcCard.MovementsDivisionCard.DateIn.Value)
                        {
                            throw new ClientInformationException("Дата поступления в реанимацию не должна быть меньше даты поступления в отделение.", "Ошибка выполнения операции", MessageBoxIcon.Warning);
                        }
					}
                    // Deletions only matter for stored cards.
                    if (!mdc.IsNew && mdc.MovementsDivisionReanimationCards.DeletedItems.Count > 0)
                    {
                        // The clone reloads the reanimation collection with DateIn, so each
                        // deleted item is matched via Equals against a card whose DateIn comes
                        // from this fetch.
                        MOVEMENTS_DIVISION_CARD mdc2 = (MOVEMENTS_DIVISION_CARD)mdc.Clone();
                        mdc2.FetchAttributes = new PathsCollection();
                        mdc2.FetchAttributes.Add(MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards);
                        mdc2.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.siaDateIn));
                        mdc2.Fetch();
                        // Example: a deleted reanimation whose DateIn falls on or before oplDate
                        // throws; one dated after oplDate passes.
                        foreach (var mdrc in mdc2.MovementsDivisionReanimationCards)
                        {
                            foreach (var mdrc2 in mdc.MovementsDivisionReanimationCards.DeletedItems)
                            {
                                if (mdrc.Equals(mdrc2))
                                    if (mdrc.DateIn.Value <= oplDate)
                                        throw new ClientInformationException(string.Format("Нельзя удалить реанимацию, так как был произведен расчет по МО. Дата последнего расчёта: {0:d}", oplDate), "Ошибка выполнения операции", MessageBoxIcon.Warning);
                            }
                        }
                    }

					// The incoming-patient time stamp is set only for a card with a target
					// division whose MovementTypeOut was edited in this save.
					if (mdc.DivisionTo != null)
						if ((mdc.MovementTypeOut).WasEdited)
						{
							// The Fields check on HospitalisationAddTemp runs before the reference
							// itself is read.
							MEDICALCARD_REGISTRATION medicalCardRegistration = mdc.Movement as MEDICALCARD_REGISTRATION;
							if (medicalCardRegistration != null
								&& medicalCardRegistration.Fields["HospitalisationAddTemp"].HasValue
								&& medicalCardRegistration.HospitalisationAddTemp != null)
							{
								// The key is the panel path plus today's date as dd.MM.yyyy plus
								// the target DivisionID, with the current time as stamp and a 30
								// minute lifetime.
								Process tss = new Process("TimeStampHolderSet");
								tss.SetParameterValue("Key", new string[] { "DivisionNurseWorkSpace/IncomingPatientInDivisionPanel/" + LocalConfiguration.GetDateTime().ToString("dd.MM.yyyy") + "/" + mdc.DivisionTo.DivisionID.Value.ToString() });
								tss.SetParameterValue("timeStamp", LocalConfiguration.GetDateTime());
								tss.SetParameterValue("lifeTime", new TimeSpan(0, 30, 0));
								tss.Run();
								// Clearing HospitalisationAddTemp after the stamp means a later
								// save finds it null and sets no new stamp.
								medicalCardRegistration.HospitalisationAddTemp = null;
							}
							else
							{
								// Same steps when the movement is a child registration, going
								// through its MedicalcardRegistration.
								CHILD_REGISTRATION childRegistration = mdc.Movement as CHILD_REGISTRATION;
								if (childRegistration != null)
									if (childRegistration.MedicalcardRegistration.Fields["HospitalisationAddTemp"].HasValue)
										if (childRegistration.MedicalcardRegistration.HospitalisationAddTemp != null)
										{
											Process tss = new Process("TimeStampHolderSet");
											tss.SetParameterValue("Key", new string[] { "DivisionNurseWorkSpace/IncomingPatientInDivisionPanel/" + LocalConfiguration.GetDateTime().ToString("dd.MM.yyyy") + "/" + mdc.DivisionTo.DivisionID.Value.ToString() });
											tss.SetParameterValue("timeStamp", LocalConfiguration.GetDateTime());
											tss.SetParameterValue("lifeTime", new TimeSpan(0, 30, 0));
											tss.Run();
											childRegistration.MedicalcardRegistration.HospitalisationAddTemp = null;
										}
							}
						}

					// The card is written to processOutput only when no warning was thrown before
					// this point.
					processOutput[process] = mdc;
                }
                finally
                {
                    // Releases the lock on every path, including the warnings thrown above.
                    PIX_Locker.Set(Key);
                }
            }
        }
    }   
}
