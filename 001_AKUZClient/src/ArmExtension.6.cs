using System;
using System.Collections.Generic;
using System.Text;
using VCLib.SDProcessing;
using VCLib.SDProcessing.Types;
using PriteTra.Common;
using PriteTra.Entities;
using PriteTra.Expression;
using System.Windows.Forms;
using AKUZ.Entities;
using System.Collections;
using VCLib;
using VCLib.Extensions.BaseObject;
using PriteTra.Common.Fields;
using VCLib.Exceptions;

namespace AKUZ.Client
{
	public partial class ArmExtension
	{
		/// <summary>
		/// Формирует выписку из сведений о движении (stacionar)
		/// </summary>
		/// <param name="schemaComponent">Параметр контекста</param>
		/// <param name="movementDivisionCards">Параметры истории болезни</param>
		public static VCLib.SDProcessing.Types.Tuple<MOVEMENT_RESULT, List<MOVEMENTS_DIVISION_CARD>> CreateMovementResult(ISchemaComponent schemaComponent, List<MOVEMENTS_DIVISION_CARD> movementDivisionCards)
		{
			#region Разные заготовки
			// Collects non-fatal warnings during building; so far these are only operations linked
			// by route that lack a posting date, one line each. Nothing is shown while building:
			// the text appears in one message box after the result is linked to all cards, and the
			// result is still returned.
			StringBuilder sb = new StringBuilder();

			//Подгружаем связанные сведения перемещения и случая оказания скорой помощи
			movementDivisionCards[0].FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement));
			// The call above reads index 0 of the list, so an empty list throws there, before the
			// try block. The caller then gets the list's own ArgumentOutOfRangeException rather
			// than ClientInformationException. This fetch loads the first card's movement link so
			// that the movement below can be reached.
			movementDivisionCards[0].Fetch(false);
			// Only this movement, the first card's, is loaded in depth. Every path added below
			// starts at it and reaches division cards through its own card collection. The other
			// cards in the list get the extra data from this fetch only when they belong to the
			// same movement.
			MOVEMENT movement = movementDivisionCards[0].Movement;
			//Сохраняем атрибуты, для последующего восстановления
			PathsCollection originalFetchAttributes = movement.FetchAttributes;
			//Загружаем необходимое
			movement.FetchAttributes = new PathsCollection();
			// The collection was swapped for a fresh one just above, so the single fetch after
			// these Add calls loads exactly this list. The saved collection is put back straight
			// after the fetch, so later fetches of this movement use their usual paths again.
			movement.FetchAttributes.Add(new Path(MOVEMENT.siaMovementDate));
			// Outcome and result links on the movement feed the existing-result checks that decide
			// whether a new result is built at all.
			movement.FetchAttributes.Add(new Path(MOVEMENT.sicMovementResults, MOVEMENT_RESULT.sipHospitalOutcome));
			// The StepAs step applies only when the movement is a child registration. Its DataBurn
			// is the start point for the age in days used when a bed is chosen for reanimation day
			// records.
			movement.FetchAttributes.Add(new Path(new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.siaDataBurn));
			// The sickness mode name read here is later matched as text against three fixed names
			// to set SicknessMode and the code used in the outcome lookup.
			movement.FetchAttributes.Add(new Path(MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sipSicnessModeEHR, EHR.Entities.EHR_RUS_PRK237.siaNameEHR));
			// The next five paths load each card's outcome record viewed as a result. The input
			// checks test OutcomeRecord for null, and a single card's existing record is returned
			// as the answer.
			movement.FetchAttributes.Add(new Path(MOVEMENT.sicMovementsDivisionCards, MEDICAL_EPISODE.sipOutcomeRecord, new StepAs("AKUZ.MOVEMENT_RESULT"), MOVEMENT_RESULT.siaDat_P0));
			movement.FetchAttributes.Add(new Path(MOVEMENT.sicMovementsDivisionCards, MEDICAL_EPISODE.sipOutcomeRecord, new StepAs("AKUZ.MOVEMENT_RESULT"), MOVEMENT_RESULT.siaDatIn));
			movement.FetchAttributes.Add(new Path(MOVEMENT.sicMovementsDivisionCards, MEDICAL_EPISODE.sipOutcomeRecord, new StepAs("AKUZ.MOVEMENT_RESULT"), MOVEMENT_RESULT.siaDatOut));
			movement.FetchAttributes.Add(new Path(MOVEMENT.sicMovementsDivisionCards, MEDICAL_EPISODE.sipOutcomeRecord, new StepAs("AKUZ.MOVEMENT_RESULT"), MOVEMENT_RESULT.sipDivision));
			movement.FetchAttributes.Add(new Path(MOVEMENT.sicMovementsDivisionCards, MEDICAL_EPISODE.sipOutcomeRecord, new StepAs("AKUZ.MOVEMENT_RESULT"), MOVEMENT_RESULT.sipHospitalOutcome));
			// These four paths go from a card back to its movement and again into that movement's
			// cards, so outcome data is present for the cards reached by either route.
			movement.FetchAttributes.Add(new Path(MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MEDICAL_EPISODE.sipOutcomeRecord, new StepAs("AKUZ.MOVEMENT_RESULT"), MOVEMENT_RESULT.sipHospitalOutcome));
			movement.FetchAttributes.Add(new Path(MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MEDICAL_EPISODE.sipOutcomeRecord, new StepAs("AKUZ.MOVEMENT_RESULT"), MOVEMENT_RESULT.siaDatOut));
			movement.FetchAttributes.Add(new Path(MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MEDICAL_EPISODE.sipOutcomeRecord, new StepAs("AKUZ.MOVEMENT_RESULT"), MOVEMENT_RESULT.siaDatIn));
			movement.FetchAttributes.Add(new Path(MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MEDICAL_EPISODE.sipOutcomeRecord, new StepAs("AKUZ.MOVEMENT_RESULT"), MOVEMENT_RESULT.siaDat_P0));
			// Two pairs of dates are loaded per card. The date part of DateIn and DateOut fills
			// DatIn and DatOut. The full value of RealDateIn and RealDateOut fills TimeIn and
			// TimeOut and bounds the time window used to match operations and diagnostics.
			movement.FetchAttributes.Add(new Path(MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.siaRealDateOut));
			movement.FetchAttributes.Add(new Path(MOVEMENT.sicMovementsDivisionCards, MEDICAL_EPISODE.siaDateOut));
			// Whether the emergency event has a Direction decides which transfer token is looked
			// up. The patient birthday on the next path gives the age when the movement is not a
			// child registration.
			movement.FetchAttributes.Add(new Path(MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipDirection));
			movement.FetchAttributes.Add(new Path(MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
			// HospitalizationType is compared with enum code 2 to pick transfer token 2 or 1 for
			// card registrations without a direction.
			movement.FetchAttributes.Add(new Path(MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sipMovement, new StepAs("AKUZ.MEDICALCARD_REGISTRATION"), MEDICALCARD_REGISTRATION.sipHospitalizationType));
			movement.FetchAttributes.Add(new Path(MOVEMENT.sicMovementsDivisionCards, MEDICAL_EPISODE.siaDateIn));
			movement.FetchAttributes.Add(new Path(MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.siaRealDateIn));
			// The division's DivisionType is compared with enum code 2 to pick which of two code
			// sets the outcome lookups use.
			movement.FetchAttributes.Add(new Path(MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sipDivision, DIVISION.sipDivisionType));
			movement.FetchAttributes.Add(new Path(MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sipStructureBed));
			// This path reaches the division's post. The result itself takes its Post from the
			// last card's MEDICAL_EPISODE.sipPost attribute.
			movement.FetchAttributes.Add(new Path(MOVEMENT.sicMovementsDivisionCards, MEDICAL_EPISODE.sipPost, RESOURCE.sipDivision, DIVISION.sipPost));
			// The last card's MovementTypeOut selects the outcome branch; a set DivisionFrom
			// selects transfer token 4.
			movement.FetchAttributes.Add(new Path(MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sichMovementTypeOut));
			movement.FetchAttributes.Add(new Path(MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sipDivisionFrom));
			movement.FetchAttributes.Add(new Path(MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sipDivisionTo));
			// The last card's MKB code and diagnosis become the result's diagnosis when the code
			// is not empty. The associated diseases loaded next are copied according to their
			// Type.
			movement.FetchAttributes.Add(new Path(MOVEMENT.sicMovementsDivisionCards, MEDICAL_EPISODE.siaMkb));
			movement.FetchAttributes.Add(new Path(MOVEMENT.sicMovementsDivisionCards, MEDICAL_EPISODE.siaDiagnosis));
			movement.FetchAttributes.Add(new Path(MOVEMENT.sicMovementsDivisionCards, MEDICAL_EPISODE.sicAssociatedAndComplicationDiseases, ASSOCIATED_AND_COMPLICATION_DISEASE.sichType));//=1 Сопутствующие
			movement.FetchAttributes.Add(new Path(MOVEMENT.sicMovementsDivisionCards, MEDICAL_EPISODE.sicAssociatedAndComplicationDiseases, ASSOCIATED_AND_COMPLICATION_DISEASE.siaMkb));
			movement.FetchAttributes.Add(new Path(MOVEMENT.sicMovementsDivisionCards, MEDICAL_EPISODE.sicAssociatedAndComplicationDiseases, ASSOCIATED_AND_COMPLICATION_DISEASE.siaDiagnos));
			movement.FetchAttributes.Add(new Path(MOVEMENT.sicMovementsDivisionCards, MEDICAL_EPISODE.sicAssociatedAndComplicationDiseases, ASSOCIATED_AND_COMPLICATION_DISEASE.siaDetectionDate));
			// From here to the syndrome paths, the reanimation cards of each stay are loaded:
			// dates, out type, post, bed, bed counts per division, service links with their OMS
			// program, and syndromes. All of these are read when the day in reanimation records
			// are built.
			movement.FetchAttributes.Add(new Path(MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.siaDateIn));
			movement.FetchAttributes.Add(new Path(MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.siaDateOut));
			movement.FetchAttributes.Add(new Path(MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.sichMovementTypeOut));
			movement.FetchAttributes.Add(new Path(MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.sipPost));
			// Bed types and bed counts of the reanimation division are used when the reanimation
			// card has no bed of its own.
			movement.FetchAttributes.Add(new Path(MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.sipDivision, DIVISION.sicDivisionLinkStructureBeds, DIVISION_LINK_STRUCTURE_BED.sipStructureBed, STRUCTURE_BED.sichStructureBedType));
			movement.FetchAttributes.Add(new Path(MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.sipDivision, DIVISION.sicDivisionLinkStructureBeds, DIVISION_LINK_STRUCTURE_BED.sicAmountBeds, AMOUNT_BED.siaBedsCount));
			movement.FetchAttributes.Add(new Path(MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.sipStructureBed));
			movement.FetchAttributes.Add(new Path(MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.siaRealDateIn));
			movement.FetchAttributes.Add(new Path(MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.siaRealDateOut));
			// Service links carry a CustomServiceType. Types 1 and 2 are summed into two counters;
			// type 0 makes a separate service record when its OMS program covers the service date.
			movement.FetchAttributes.Add(new Path(MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.sicReanimationServiceLinks, REANIMATION_SERVICE_LINK.sichCustomServiceType));
			movement.FetchAttributes.Add(new Path(MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.sicReanimationServiceLinks, REANIMATION_SERVICE_LINK.siaCount));
			movement.FetchAttributes.Add(new Path(MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.sicReanimationServiceLinks, REANIMATION_SERVICE_LINK.sipMedicalService, MEDICAL_SERVICE.siaName));
			movement.FetchAttributes.Add(new Path(MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.sicReanimationServiceLinks, REANIMATION_SERVICE_LINK.siaDateBegin));
			movement.FetchAttributes.Add(new Path(MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.sicReanimationServiceLinks, REANIMATION_SERVICE_LINK.sipMedicalService, MEDICAL_SERVICE.sipDestinationLinkOmsProgram, DESTINATION_LINK_OMS_PROGRAM.siaDateBegin));
			movement.FetchAttributes.Add(new Path(MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.sicReanimationServiceLinks, REANIMATION_SERVICE_LINK.sipMedicalService, MEDICAL_SERVICE.sipDestinationLinkOmsProgram, DESTINATION_LINK_OMS_PROGRAM.siaDateEnd));
			movement.FetchAttributes.Add(new Path(MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.sicReanimationServiceLinks, REANIMATION_SERVICE_LINK.sipMedicalService, MEDICAL_SERVICE.sipDestinationLinkOmsProgram, DESTINATION_LINK_OMS_PROGRAM.sichVidOplatiy));
			movement.FetchAttributes.Add(new Path(MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.sipReaSyndromeOsn));
			movement.FetchAttributes.Add(new Path(MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.sicReanimationSyndromeLinks, REANIMATION_SYNDROME_LINK.sipReanimationSyndrome));
			movement.FetchAttributes.Add(new Path(MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.sichStandartPerfomance));
			// These paths load hospital destinations and, for the procedure of each component, its
			// OMS program dates, payment kind, region code and main LPU. They feed the executed
			// destination records built near the end.
			movement.FetchAttributes.Add(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.silHospitalDestinationList, HOSPITAL_DESTINATION_LIST.sicHospitalDestinations, HOSPITAL_DESTINATION.sicHospitalDestinationLekComponents, HOSPITAL_DESTINATION_LEK_COMPONENT.sipProcedure, MEDICAL_SERVICE.siaName));
			movement.FetchAttributes.Add(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard));
			movement.FetchAttributes.Add(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.silHospitalDestinationList, HOSPITAL_DESTINATION_LIST.sicHospitalDestinations, HOSPITAL_DESTINATION.sicHospitalDestinationLekComponents, HOSPITAL_DESTINATION_LEK_COMPONENT.sipProcedure, MEDICAL_SERVICE.sipDestinationLinkOmsProgram, DESTINATION_LINK_OMS_PROGRAM.siaDateBegin));
			movement.FetchAttributes.Add(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.silHospitalDestinationList, HOSPITAL_DESTINATION_LIST.sicHospitalDestinations, HOSPITAL_DESTINATION.sicHospitalDestinationLekComponents, HOSPITAL_DESTINATION_LEK_COMPONENT.sipProcedure, MEDICAL_SERVICE.sipDestinationLinkOmsProgram, DESTINATION_LINK_OMS_PROGRAM.siaDateEnd));
			movement.FetchAttributes.Add(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.silHospitalDestinationList, HOSPITAL_DESTINATION_LIST.sicHospitalDestinations, HOSPITAL_DESTINATION.sicHospitalDestinationLekComponents, HOSPITAL_DESTINATION_LEK_COMPONENT.sipProcedure, MEDICAL_SERVICE.sipDestinationLinkOmsProgram, DESTINATION_LINK_OMS_PROGRAM.sichVidOplatiy));
			movement.FetchAttributes.Add(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.silHospitalDestinationList, HOSPITAL_DESTINATION_LIST.sicHospitalDestinations, HOSPITAL_DESTINATION.sicHospitalDestinationLekComponents, HOSPITAL_DESTINATION_LEK_COMPONENT.sipProcedure, MEDICAL_SERVICE.sipDestinationLinkOmsProgram, DESTINATION_LINK_OMS_PROGRAM.sipRegion, REGION.siaCode));
			movement.FetchAttributes.Add(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.silHospitalDestinationList, HOSPITAL_DESTINATION_LIST.sicHospitalDestinations, HOSPITAL_DESTINATION.sicHospitalDestinationLekComponents, HOSPITAL_DESTINATION_LEK_COMPONENT.sipProcedure, MEDICAL_SERVICE.sipDestinationLinkOmsProgram, DESTINATION_LINK_OMS_PROGRAM.sipLpuMain));
			//Соблюдение календарных сроков оказания МП: Выполнение назначений по дням
			movement.FetchAttributes.Add(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.silHospitalDestinationList, HOSPITAL_DESTINATION_LIST.sicHospitalDestinations, HOSPITAL_DESTINATION.sicDestinationExecuteElements, DESTINATION_EXECUTE_ELEMENT.silDestExecuteElementStatus, DEST_EXECUTE_ELEMENT_STATUS.sichStatus));
			movement.FetchAttributes.Add(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.silHospitalDestinationList, HOSPITAL_DESTINATION_LIST.sicHospitalDestinations, HOSPITAL_DESTINATION.sicDestinationExecuteElements, DESTINATION_EXECUTE_ELEMENT.silDestExecuteElementStatus, DEST_EXECUTE_ELEMENT_STATUS.siaPostingDate));
			movement.FetchAttributes.Add(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.silHospitalDestinationList, HOSPITAL_DESTINATION_LIST.sicHospitalDestinations, HOSPITAL_DESTINATION.sicDestinationExecuteElements, DESTINATION_EXECUTE_ELEMENT.siaDeclareTime));

			// Loads every path listed above in one call. All later reads of the movement graph,
			// including the sort and the input checks, rely on what this fetch brought in.
			movement.Fetch(false, true);
			//Возвращаем обратно атрибуты
			movement.FetchAttributes = originalFetchAttributes;

			#endregion

			// Stays null on the error returns below, so a caller gets a null result with the
			// unchanged list when no result was made. For a single card that already has a result,
			// it carries that existing record.
			MOVEMENT_RESULT outMovementResult = null;

			//Проверка корректности перемещения
			if (movementDivisionCards.Count > 1)
			{
                //Упорядочиваем перемещения по дате поступления
                ArrayList.Adapter(movementDivisionCards).Sort(new BaseObjectComparer(MOVEMENTS_DIVISION_CARD.siaRealDateIn, false));

				// The sort above runs in place on the caller's own list, since ArrayList.Adapter
				// wraps it without copying. After it, index 0 is treated as the first stay, whose
				// admission dates open the result, and the last index as the final stay, whose
				// clone supplies discharge data. Each card must then pass both checks; the first
				// failing card ends the method with a message box and no result.
				foreach (MOVEMENTS_DIVISION_CARD movementDivisionCard in movementDivisionCards)
				{
					// A card that already has an outcome record cannot join a new result. The cast
					// reaches OutcomeRecord, which is declared on MEDICAL_EPISODE.
					if (((MEDICAL_EPISODE)movementDivisionCard).OutcomeRecord != null) 
					{
						MessageBox.Show("Перемещение уже имеет выписку", "Ошибка создания 066/у");
						return new VCLib.SDProcessing.Types.Tuple<MOVEMENT_RESULT, List<MOVEMENTS_DIVISION_CARD>>(outMovementResult, movementDivisionCards);
					}

					// Both DateOut and RealDateOut must be set, because the result takes its
					// discharge date and time from them. Either one missing marks the stay as
					// unfinished.
					if (((MEDICAL_EPISODE)movementDivisionCard).DateOut.IsNull || movementDivisionCard.RealDateOut.IsNull)
					{
						MessageBox.Show("Не законченный случай перемещения", "Ошибка создания 066/у");
						return new VCLib.SDProcessing.Types.Tuple<MOVEMENT_RESULT, List<MOVEMENTS_DIVISION_CARD>>(outMovementResult, movementDivisionCards);
					}
				}

			}
			else if (((MEDICAL_EPISODE)movementDivisionCards[0]).OutcomeRecord != null)
			{
				// A single card with a record returns that record as is, with nothing recomputed.
				// A single card without one goes on to building; the open-date check above runs
				// only when several cards are given.
				outMovementResult = (MOVEMENT_RESULT)((MEDICAL_EPISODE)movementDivisionCards[0]).OutcomeRecord;

				//Если выписка создана до операции, то все значения уже строго созданы, то больше деламь ничего не нужно
				return new VCLib.SDProcessing.Types.Tuple<MOVEMENT_RESULT, List<MOVEMENTS_DIVISION_CARD>>(outMovementResult, movementDivisionCards);
			}

			//Дополнительные переменные - упрощают обращение
			MOVEMENTS_DIVISION_CARD currentMovementDivisionCard = movementDivisionCards[0];
			//Для формирования итогового перемещения клонируем последнее выбранное пользователем перемещение, 
			//для перезаписи полей итогового перемещения
			MOVEMENTS_DIVISION_CARD resultMovementDivisionCard = (MOVEMENTS_DIVISION_CARD)movementDivisionCards[movementDivisionCards.Count - 1].Clone();

			//Формируем выписку
			try
			{
				// The enum holder resolves enum values by name and code. Calls passing the
				// result's apartment give values to assign; calls passing null give values that
				// are only compared by Equals.
				EnumHolder enumHolder = schemaComponent.CI.Provider.GetComponentInfo(BaseEnumHolder.Key).Get<EnumHolder>();
				// The result is created in the clone's apartment. Every record made later (days in
				// reanimation, services) is created in outMovementResult.Apartment, so the whole
				// new graph shares one apartment.
				outMovementResult = (MOVEMENT_RESULT)resultMovementDivisionCard.Apartment.GetInstance("AKUZ.MOVEMENT_RESULT", true);
				//Связываем созданную выписку с перемещением
				resultMovementDivisionCard.Movement.MovementResults.Add(outMovementResult);
				// MedicalcardRegistration holds the movement. It is read back later as the
				// movement for each reanimation day record and as the source for the patient's
				// age.
				outMovementResult.MedicalcardRegistration = resultMovementDivisionCard.Movement;
				//Привязка случая к отделению
				outMovementResult.Division = resultMovementDivisionCard.Division;
				// Division and bed come from the last stay. Abort operations and the look-back
				// over earlier stays compare against this division, while operations compare
				// against each card's own division.
				outMovementResult.StructureBed = resultMovementDivisionCard.StructureBed;

                //Привязка случая к событию СМП
                //Если Выбыл, то дата регистрации выписки совпадает с фактическим выбытием
                outMovementResult.PostingDate.Value = resultMovementDivisionCard.DateOut.Value;
				// The emergency event is cast to AMBULANCE_EVENT here and in many places below. An
				// event of another kind fails the cast and ends in the wrapped exception at the
				// bottom.
				outMovementResult.AmbulanceCard = resultMovementDivisionCard.Movement.EmergencyEvent.AmbulanceCard;
				outMovementResult.AmbulanceEvent = (AMBULANCE_EVENT)resultMovementDivisionCard.Movement.EmergencyEvent;

                // Admission comes from the first card and discharge from the last. Example: first
                // card in on 01.03 at 10:00, last card out on 12.03 at 14:30 gives DatIn 01.03,
                // TimeIn 01.03 10:00, DatOut 12.03 and TimeOut 12.03 14:30. The Dat fields get
                // only the date part; the Time fields get the full value.
                outMovementResult.DatIn.Value = currentMovementDivisionCard.DateIn.Date;
                outMovementResult.TimeIn.Value = currentMovementDivisionCard.RealDateIn.Value;

				outMovementResult.DatOut.Value = resultMovementDivisionCard.DateOut.Date;
				outMovementResult.TimeOut.Value = resultMovementDivisionCard.RealDateOut.Value;

								
				//Лечащий врач выписки
				POST post = (POST)resultMovementDivisionCard.GetAttribute(MEDICAL_EPISODE.sipPost);
				// Post is read through the attribute path and assigned only when present. Without
				// a post, no accompanying diseases are copied and the examination fallback for the
				// diagnosis is skipped.
				if (post != null)
				{
					outMovementResult.Post = post;
				}

				//Диагноз выписки
				if (!resultMovementDivisionCard.Mkb.IsEmpty) 
				{
					// The last card's MKB code wins. When it is empty, the last examination for
					// the post in this event is used. When neither exists, MKBCode and Diagnosis
					// stay unset, and the service records made later copy those unset values.
					outMovementResult.MKBCode.Value = resultMovementDivisionCard.Mkb.Value;
					outMovementResult.Diagnosis.Value = resultMovementDivisionCard.Diagnosis.Value;
				}
				else if (outMovementResult.Post != null)//Берем посещение
				{
					// Null means no examination was found, and the diagnosis is then left as it
					// is.
					MEDICAL_EXAMINATION medicalExamination = MEDICAL_EXAMINATION.GetLastExamination(outMovementResult.Post, (AMBULANCE_EVENT)resultMovementDivisionCard.Movement.EmergencyEvent);
					if (medicalExamination != null)
					{
						outMovementResult.MKBCode.Value = medicalExamination.Mkb.Value;
						outMovementResult.Diagnosis.Value = medicalExamination.Diagnosis.Value;
					}
				}
				
				//Сопутствующие и осложнения
				if (outMovementResult.Post != null)
				{
					// Each associated disease of the last card becomes one accompanying disease on
					// the result, according to its Type; types other than 1 and 2 are skipped.
					foreach (ASSOCIATED_AND_COMPLICATION_DISEASE associatedAndComplicationDiseas in resultMovementDivisionCard.AssociatedAndComplicationDiseases)
					{
						// Complications get TypeDisease 1, are tied to the result through
						// OutcomeOfInspection, and take the result's event, card and posting date
						// directly.
						if (associatedAndComplicationDiseas.Type.Value == 2) //Тип = Осложнения
						{
							ACCOMPANYING_DISEASES accompanyingDisease =
								(ACCOMPANYING_DISEASES)outMovementResult.AccompanyingDiseasess.AddNewChild();
							// Type 2 on the source maps to TypeDisease 1 here; the other branch
							// maps type 1 to TypeDisease 0.
							accompanyingDisease.TypeDisease.Value = 1;
							accompanyingDisease.MKBCode.Value = associatedAndComplicationDiseas.Mkb.Value;
							accompanyingDisease.Diagnosis.Value = associatedAndComplicationDiseas.Diagnos.Value;
							accompanyingDisease.OutcomeOfInspection = outMovementResult;
							accompanyingDisease.Post = outMovementResult.Post; 
							accompanyingDisease.AmbulanceEvent = outMovementResult.AmbulanceEvent;
							// Falls back to today's date when the outcome has no posting date.
							accompanyingDisease.PostingDate.Value = outMovementResult.PostingDate.IsNull ? LocalConfiguration.GetDateTime().Date : outMovementResult.PostingDate.Value;
							accompanyingDisease.AmbulanceCard = outMovementResult.AmbulanceCard;
						}
						else if (associatedAndComplicationDiseas.Type.Value == 1)
						{
							//Сопутствующее заболевание на случае в events
							ACCOMPANYING_DISEASES accompanyingDisease = (ACCOMPANYING_DISEASES)outMovementResult.AccompanyingDiseasess.AddNewChild();
							// Accompanying diseases are not tied to the result through
							// OutcomeOfInspection. They are added to the event's AmbulanceRecords
							// and take the event and card through GetTheSame in the disease's own
							// apartment.
							accompanyingDisease.TypeDisease.Value = 0;
							if (associatedAndComplicationDiseas.Mkb.IsEmpty)
							{
								// An empty code is replaced by this fixed one, so the record
								// always has an MKB code.
								accompanyingDisease.MKBCode.Value = "Z00.0"; //Врачебный осмотр
							}
							else 
							{
								accompanyingDisease.MKBCode.Value = associatedAndComplicationDiseas.Mkb.Value;
							}
							
							accompanyingDisease.Diagnosis.Value = associatedAndComplicationDiseas.Diagnos.Value;
							accompanyingDisease.Post = outMovementResult.Post; 
							// The posting date is the source disease's detection date, not the
							// result's posting date that complications use.
							accompanyingDisease.PostingDate.Value = associatedAndComplicationDiseas.DetectionDate.Value;
							accompanyingDisease.IsOsnCompDisease.Value = false;
							((AMBULANCE_EVENT)resultMovementDivisionCard.Movement.EmergencyEvent).AmbulanceRecords.Add(accompanyingDisease);
							accompanyingDisease.AmbulanceEvent = (AMBULANCE_EVENT)((EMERGENCY_EVENT)resultMovementDivisionCard.Movement.EmergencyEvent).GetTheSame(accompanyingDisease.Apartment);
							accompanyingDisease.AmbulanceCard = ((EVENT_BASE)resultMovementDivisionCard.Movement.EmergencyEvent).AmbulanceCard.GetTheSame(accompanyingDisease.Apartment);
							
						}
					}
				}
				#region Работает со значениями дней в реанимации

				// Sums days in reanimation over every closed reanimation card of every input card.
				// Open cards, with no DateOut, add nothing and get no day record.
				int dayinReanimation = 0;
				foreach (MOVEMENTS_DIVISION_CARD movementDivisionCard in movementDivisionCards)
				{
					if (movementDivisionCard.MovementsDivisionReanimationCards.Count > 0)
					{
						foreach (MOVEMENTS_DIVISION_REANIMATION_CARD movementsDivisionReanimationCard in movementDivisionCard.MovementsDivisionReanimationCards)
						{
							// A reanimation card without DateOut is still open and is skipped
							// entirely, both for the day total and for the records below.
							if (!movementsDivisionReanimationCard.DateOut.IsNull)
							{
								//считаем количество дней в реанимации
								int countDay = 1;
								// Only calendar dates are compared. Examples: in 10.03 and out
								// 10.03 gives 1; in 10.03 at 23:00 and out 11.03 at 01:00 gives 1;
								// in 10.03 and out 13.03 gives 3. A same-day stay and a one-night
								// stay both count one day.
								if (movementsDivisionReanimationCard.DateOut.Date > movementsDivisionReanimationCard.DateIn.Date)
									countDay = (movementsDivisionReanimationCard.DateOut.Date - movementsDivisionReanimationCard.DateIn.Date).Days;
								// The total is stored in DayInReanimation after the loops and is
								// subtracted when paid bed days are worked out.
								dayinReanimation += countDay;

								//если код перемещения равно "Переведен в реанимацию", то вносим исход случая в выписку
								if (movementsDivisionReanimationCard.MovementTypeOut.Value == 6)
								{
									//Только для СПБ
									if (LocalConfiguration.LpuSettings.Region == 1 || LocalConfiguration.LpuSettings.Region == 3)
									{
										// For reanimation out type 6 with region setting 1 or 3,
										// the outcome is set to enum code 3. The outcome branch
										// that runs later for the last card's out type can
										// overwrite it.
										outMovementResult.HospitalOutcome = enumHolder["HospitalOutcome", 3, outMovementResult.Apartment];
									}
								}

								//Создаем сведения в реанимации
								DAY_IN_REANIMATION hospitalRecord = (DAY_IN_REANIMATION)outMovementResult.Apartment.GetInstance("AKUZ.DAY_IN_REANIMATION", true);
								// One day in reanimation record is made per closed reanimation
								// card and added to the result's HospitalRecords.
								outMovementResult.HospitalRecords.Add(hospitalRecord);
								// Post is written in both branches, so a reanimation card without
								// a post leaves the record with a null post.
								if (movementsDivisionReanimationCard.Post != null)
								{
									hospitalRecord.Post = movementsDivisionReanimationCard.Post;
								}
								else
								{
									hospitalRecord.Post = null;
								}

								// Event and movement come from the result, so every day record
								// points at the same event and movement.
								hospitalRecord.AmbulanceEvent = outMovementResult.AmbulanceEvent;
								hospitalRecord.Movement = outMovementResult.MedicalcardRegistration;

								//Название предписания (TIAMS-8140)
								hospitalRecord.Name.Value = "Дни в реанимации";
								//Отделение выполнения предписания (TIAMS-8132)
								hospitalRecord.Division = movementsDivisionReanimationCard.Division;
								//Дата начала (TIAMS-8129)
								hospitalRecord.DatIn.Value = movementsDivisionReanimationCard.RealDateIn.Value;
								//Дата регистрации (выписка?) (TIAMS-8127)
								hospitalRecord.PostingDate.Value = hospitalRecord.DatIn.Value;
								//Дата кон.. (TIAMS-8130)
								hospitalRecord.DatOut.Value = movementsDivisionReanimationCard.RealDateOut.Value;

								//Койка для записи дней в реанимации:
								//-	если у КЛП задана койка, то запись создается на данную койку;
								//-	если койка не задана, то проверяем все койки профиля, в котором открывходит днев. стационара.
								//Если в профиле только 1 коечный фонд или несколько, но эти фонды по возрасту не входят в перемещение КЛП, то ссылаемся на данную койку.
								MOVEMENT movementRegistration = outMovementResult.MedicalcardRegistration;
								// The patient's age in days at the movement date, as returned by
								// GetDateTimeDiff with DatePartEnum.Day. It is computed for every
								// record but used only when the reanimation card has no bed.
								int propertyAge = 0;

								// A child registration uses its own DataBurn; other movements go
								// through the emergency event's ambulance card to the patient's
								// birthday.
								if (movementRegistration is CHILD_REGISTRATION)
									propertyAge = VCLib.SDProcessing.U.GetDateTimeDiff(DatePartEnum.Day, ((CHILD_REGISTRATION)movementRegistration).DataBurn.Date, movementRegistration.MovementDate.Date);
								else
									propertyAge = VCLib.SDProcessing.U.GetDateTimeDiff(DatePartEnum.Day, movementRegistration.EmergencyEvent.AmbulanceCard.Patient.Birthday.Date, movementRegistration.MovementDate.Date);

								// A bed set on the reanimation card is taken as is, and the age
								// filter is not applied.
								if (movementsDivisionReanimationCard.StructureBed != null)
								{
									hospitalRecord.StructureBed = movementsDivisionReanimationCard.StructureBed;
								}
								else
								{
									// Scans the bed links of the record's division for links with
									// beds that fit the age; the bed is set only if exactly one
									// link fits.
									int countStructurebed = 0;
									STRUCTURE_BED tempStructurebed = null;
									foreach (DIVISION_LINK_STRUCTURE_BED divisionLinkStructureBed in hospitalRecord.Division.DivisionLinkStructureBeds)
									{
										// A link without a beds-in-profile amount is treated as
										// having zero beds and is skipped.
										AMOUNT_BED amountBed = (AMOUNT_BED)divisionLinkStructureBed.GetAttribute(new Path(DIVISION_LINK_STRUCTURE_BED.sipBedsInprofile));
										int bedCount = 0;
										if (amountBed != null)
											bedCount = amountBed.BedsCount.Value;

										if (bedCount != 0)
										{
											//Для коек реанимации и интенсивной терапии не актуально, так как там должна быть задана койка.
											//Проверяем только для профильных коек, так как в профиле может быть только неонатальные или только детские.
											if (!(propertyAge > 21 && divisionLinkStructureBed.StructureBed.StructureBedType.Value == 2))
												if (!(propertyAge < 15 && divisionLinkStructureBed.StructureBed.StructureBedType.Value == 1))
												{
													// A link fits unless it is type 2 with an age over
													// 21 days, or type 1 with an age under 15 days.
													// Example: age 10 excludes type 1, age 30 excludes
													// type 2, and age 18 excludes neither.
													countStructurebed++;
													tempStructurebed = divisionLinkStructureBed.StructureBed;
												}
										}
									}

									// Exactly one fitting link assigns its bed; none or several
									// leave the record without a bed. Example: links of type 1 (5
									// beds) and type 2 (3 beds). At age 10 only type 2 fits and is
									// taken; at age 18 both fit and no bed is set.
									if (countStructurebed == 1)
										hospitalRecord.StructureBed = tempStructurebed;
								}

								// Counters for this reanimation card, summed from its service
								// links of CustomServiceType 1 and 2 and stored on this card's day
								// record.
								int IVLinReanimationCount = 0;
								int HDinReanimationCount = 0;
								
								//Считаем кол-во услуг с видом "ИВЛ в условиях ОРИТ" и "Услуги ОРИТ, предусмотренные протоколом ведения больного
								// при кровопускании и проведении гемодиализа у больного с мочевой кислотой, креатином т.д., в барокамере в условиях ОРИТ".
								foreach (PriteTra.Common.BaseObject baseObject in movementsDivisionReanimationCard.ReanimationServiceLinks)
								{
									REANIMATION_SERVICE_LINK reanimationServiceLink = (REANIMATION_SERVICE_LINK)baseObject;
									if (reanimationServiceLink.CustomServiceType.Value == 1)
									{
										// The (int) cast drops any fractional part of Count before
										// adding.
										IVLinReanimationCount += (int)reanimationServiceLink.Count.Value;
									}
									if (reanimationServiceLink.CustomServiceType.Value == 2)
									{
										HDinReanimationCount += (int)reanimationServiceLink.Count.Value;
									}

									//если вид услуги ВМП
									if (reanimationServiceLink.CustomServiceType.Value == 0)
									{
										// A type 0 link becomes its own service record when its
										// medical service's OMS program covers the link's
										// DateBegin, both ends included, and Count is above zero.
										// Example: a program from 01.01 to 31.12 and a service on
										// 15.06 with Count 2 give one record with Quantity 2.
										DESTINATION_LINK_OMS_PROGRAM destinationLinkOmsProgram = reanimationServiceLink.MedicalService.DestinationLinkOmsProgram;

										//если DestinationLinkOmsProgram валиден и услуга оказана
										if (destinationLinkOmsProgram.DateBegin.Value <= reanimationServiceLink.DateBegin.Value && destinationLinkOmsProgram.DateEnd.Value >= reanimationServiceLink.DateBegin.Value
											&& reanimationServiceLink.Count.Value > 0)
										{
											//Создаем сведения cопутствующие мед услуги
											ADD_HOSPITAL_SERVICE hospitalService2 = (ADD_HOSPITAL_SERVICE)outMovementResult.Apartment.GetInstance("AKUZ.ADD_HOSPITAL_SERVICE", true);
											// No existing record is searched for here: each
											// qualifying link adds a new one, with both dates set
											// to the date part of DateBegin and the payment kind
											// taken from the link's program.
											outMovementResult.HospitalRecords.Add(hospitalService2);
											//Фактическая дата регистрации записи
											hospitalService2.PostingDate.Value = reanimationServiceLink.DateBegin.Value.Date;
											//Фактическая дата выполнения 
											hospitalService2.DateOut.Value = reanimationServiceLink.DateBegin.Value.Date;
											//Выписка
											hospitalService2.MovementResult = outMovementResult;
											//Количество сопутствующих услуг
											hospitalService2.Quantity.Value = reanimationServiceLink.Count.Value;
											//Подразделение привязки
											hospitalService2.Division = resultMovementDivisionCard.Division;
											//лечащий врач
											hospitalService2.Post = outMovementResult.Post;
											////Диагноз (предварительный) данных медконечной записи
											hospitalService2.MKBCode.Value = outMovementResult.MKBCode.Value;
											//Диагноз (заключительный) данных медконечной записи
											hospitalService2.Diagnosis.Value = outMovementResult.Diagnosis.Value;
											//Событие
											hospitalService2.AmbulanceEvent = (AMBULANCE_EVENT)resultMovementDivisionCard.Movement.EmergencyEvent;
											//Карта СМП
											hospitalService2.AmbulanceCard = outMovementResult.AmbulanceCard;
											//Перемещение
											hospitalService2.Movement = resultMovementDivisionCard.Movement;
											//Создавшее подразделение
											hospitalService2.MakeDivision = resultMovementDivisionCard.Division;
											//Вид оплаты
											hospitalService2.VidOplatiy.Value = destinationLinkOmsProgram.VidOplatiy.Value;
											//Наименование мед услуги сопутствующего обследования
											hospitalService2.Name.Value = reanimationServiceLink.MedicalService.Name.Value;
											//Ассоциация на медуслугу сопутствующего исследования
											hospitalService2.Research = reanimationServiceLink.MedicalService;
										}
									}
								}

								// The counters are written even when they are zero.
								hospitalRecord.IVLinReanimationCount.Value = IVLinReanimationCount;
								hospitalRecord.HDinReanimationCount.Value = HDinReanimationCount;

								//поля сведений в реанимации:
								if (movementsDivisionReanimationCard.ReaSyndromeOsn != null)
								{
									// The main syndrome is copied only when set; each syndrome
									// link below adds one child to the record's syndrome
									// collection.
									hospitalRecord.ReaSyndromeOsn = movementsDivisionReanimationCard.ReaSyndromeOsn;
								}							

								//На случае на перемещении "Синдромы " сведения заполняются iac-колллекцией "Синдромы".
								foreach (PriteTra.Common.BaseObject baseObject in movementsDivisionReanimationCard.ReanimationSyndromeLinks)
								{
									REANIMATION_SYNDROME_LINK movementsReanimationSyndromeLink = (REANIMATION_SYNDROME_LINK)baseObject;

									DAY_IN_REANIM_SYNDROME_COLLECTION syndromeCollection = (DAY_IN_REANIM_SYNDROME_COLLECTION)
																						   hospitalRecord.DayInReanimSyndromeCollections.AddNewChild();

									syndromeCollection.ReanimationSyndrome = movementsReanimationSyndromeLink.ReanimationSyndrome;
								}
								//Исход госпитализации
								if (movementsDivisionReanimationCard.MovementTypeOut.Value == 1)
								{
									// Out type 1 gives OutcomeResult 1 and out type 6 gives 4;
									// other out types leave OutcomeResult unset.
									hospitalRecord.OutcomeResult.Value = 1;
								}
								else if (movementsDivisionReanimationCard.MovementTypeOut.Value == 6)
								{
									hospitalRecord.OutcomeResult.Value = 4;
								}

								if (!movementsDivisionReanimationCard.StandartPerfomance.IsNull)
								{
									// Copied only when it is set on the reanimation card.
									hospitalRecord.StandartPerfomance.Value = movementsDivisionReanimationCard.StandartPerfomance.Value;
								}
							}
						}
					}
				}
				// Written once, after all input cards, so it holds the total for the whole stay.
				outMovementResult.DayInReanimation.Value = dayinReanimation;
				#endregion

                // The event refresh below runs only for the first card; later cards use the event
                // as it was merged then.
                bool firstPass = true;
				foreach (MOVEMENTS_DIVISION_CARD movementDivisionCard in movementDivisionCards)
				{
					//Том1. Требования. Требования к показателям по созданию выписки из стационара. Необходимо убедиться, что движение взято из последней
					//версии Movement, т.к. в коллекции передается только Id'шник движения и дополнительные случаи, которые формирует
					//данный метод, могут быть добавлены не в последнюю версию Movement - в этом случае данные будут потеряны, т.к.
					//полученные данные о Movement будут из менее актуальной версии
					MOVEMENTS_DIVISION_CARD updatedMovementDivisionCard = (MOVEMENTS_DIVISION_CARD)resultMovementDivisionCard.Apartment
						["AKUZ.MOVEMENTS_DIVISION_CARD", movementDivisionCard.MedicalEpisodeID.Value];

                    //Обновляем состав выбранных случаев имеющимися в Movement (вносим в него случаи,
                    //которые уже есть в Movement - какие-то могли быть добавлены по алгоритмам позже)
                    if (firstPass)
                    {
                        // Cleared before the refresh, so the block cannot run a second time.
                        firstPass = false;
                        
                        // The event is obtained through GetTheSame and its FetchAttributes are
                        // replaced outright. This instance is used only for this load and the
                        // merge that follows.
                        EMERGENCY_EVENT sameEvent = (EMERGENCY_EVENT)updatedMovementDivisionCard.Movement.EmergencyEvent.GetTheSame();
                        sameEvent.FetchAttributes = new PathsCollection();
                        // Each record's movement is loaded so the loop below can skip records tied
                        // to other movements.
                        sameEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, AMBULANCE_CARD_RECORD.sipMovement));
                        // The route to operation paths load the route date; the linked surgical
                        // operation's division, result link, posting date and begin time; the
                        // relation type; and the OMS program and name of the routed medical
                        // service.
                        sameEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_OPERATION"), PRESCRIPTION_RECORD.siaRouteDate));
                        sameEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_OPERATION"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.SURGICAL_OPERATION"), HOSPITAL_RECORD.sipDivision));
                        sameEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_OPERATION"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.SURGICAL_OPERATION"), HOSPITAL_RECORD.sipMovementResult));
                        sameEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_OPERATION"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.SURGICAL_OPERATION"), AMBULANCE_CARD_RECORD.siaPostingDate));
                        sameEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_OPERATION"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.SURGICAL_OPERATION"), SURGICAL_OPERATION.siaBeginTime));
                        sameEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_OPERATION"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sichRelationshipType));
                        sameEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_OPERATION"), ROUTE_TO_OPERATION.sipMedicalService, MEDICAL_SERVICE.sipDestinationLinkOmsProgram, DESTINATION_LINK_OMS_PROGRAM.sipRegion));
                        sameEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_OPERATION"), ROUTE_TO_OPERATION.sipMedicalService, MEDICAL_SERVICE.sipDestinationLinkOmsProgram, DESTINATION_LINK_OMS_PROGRAM.sipLpuMain));
                        sameEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_OPERATION"), ROUTE_TO_OPERATION.sipMedicalService, MEDICAL_SERVICE.sipDestinationLinkOmsProgram, DESTINATION_LINK_OMS_PROGRAM.siaDateBegin));
                        sameEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_OPERATION"), ROUTE_TO_OPERATION.sipMedicalService, MEDICAL_SERVICE.sipDestinationLinkOmsProgram, DESTINATION_LINK_OMS_PROGRAM.siaDateEnd));
                        sameEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_OPERATION"), ROUTE_TO_OPERATION.sipMedicalService, MEDICAL_SERVICE.sipDestinationLinkOmsProgram, DESTINATION_LINK_OMS_PROGRAM.sichVidOplatiy));
                        sameEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_OPERATION"), ROUTE_TO_OPERATION.sipMedicalService, MEDICAL_SERVICE.siaName));
                        // Surgical operations found directly among the records need the same
                        // posting date, begin time, division and result link as those reached
                        // through a route.
                        sameEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.SURGICAL_OPERATION"), AMBULANCE_CARD_RECORD.siaPostingDate));
                        sameEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.SURGICAL_OPERATION"), SURGICAL_OPERATION.siaBeginTime));
                        sameEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.SURGICAL_OPERATION"), HOSPITAL_RECORD.sipDivision));
                        sameEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.SURGICAL_OPERATION"), HOSPITAL_RECORD.sipMovementResult));
                        // Abort operations are matched on posting date and division, and are
                        // skipped when already linked to a result.
                        sameEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ABORT_OPERATION"), AMBULANCE_CARD_RECORD.siaPostingDate));
                        sameEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ABORT_OPERATION"), HOSPITAL_RECORD.sipMovementResult));
                        sameEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ABORT_OPERATION"), HOSPITAL_RECORD.sipDivision));
                        // Existing additional services need only their result link to be taken
                        // over.
                        sameEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ADD_HOSPITAL_SERVICE"), HOSPITAL_SERVICE.sipResearch));
                        sameEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ADD_HOSPITAL_SERVICE"), HOSPITAL_SERVICE.siaDateOut));
                        sameEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ADD_HOSPITAL_SERVICE"), HOSPITAL_RECORD.sipDivision));
                        sameEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ADD_HOSPITAL_SERVICE"), AMBULANCE_CARD_RECORD.siaPostingDate));
                        sameEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ADD_HOSPITAL_SERVICE"), HOSPITAL_RECORD.sipMovementResult));
                        // Diagnostic routes load the research's OMS program and name, and, through
                        // the relation, the linked result's execute time and posting date.
                        sameEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.sipDestinationLinkOmsProgram, DESTINATION_LINK_OMS_PROGRAM.siaDateBegin));
                        sameEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.sipDestinationLinkOmsProgram, DESTINATION_LINK_OMS_PROGRAM.siaDateEnd));
                        sameEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.sipDestinationLinkOmsProgram, DESTINATION_LINK_OMS_PROGRAM.sichVidOplatiy));
                        sameEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.siaName));
                        sameEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.siaExecuteTime));
                        sameEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), AMBULANCE_CARD_RECORD.siaPostingDate));
                        // Loads the paths above into the separate instance; the two flags are
                        // passed as given.
                        sameEvent.Fetch(true, true);

                        // The overwrite merge puts the freshly loaded records and fields into the
                        // card's own event, which the loop below walks.
                        updatedMovementDivisionCard.Movement.EmergencyEvent.MergeFrom(sameEvent, MergeOverwriteMode.Overwrite);
                    }

					// Every record of the event is checked again for each input card, against that
					// card's own division and time window.
					foreach (AMBULANCE_CARD_RECORD ambulanceCardRecord in ((AMBULANCE_EVENT)updatedMovementDivisionCard.Movement.EmergencyEvent).AmbulanceRecords)
					{
                        // A record tied to another movement is skipped. A record with no movement
                        // passes, unless the movement is a child registration, in which case only
                        // records tied to that registration are taken.
                        if (ambulanceCardRecord.Movement != null && !updatedMovementDivisionCard.Movement.Equals(ambulanceCardRecord.Movement))
                            continue;

                        if (updatedMovementDivisionCard.Movement is CHILD_REGISTRATION && ambulanceCardRecord.Movement == null) //случаи которые относятся ко всей карте
                        {
                            continue;
                        }

                        // A diagnostic route is counted when four conditions hold: its research
                        // has an OMS program, a related result exists, the program covers the
                        // result's posting date, and the result's date and time fall within this
                        // card's real admission and discharge.
                        if (ambulanceCardRecord is ROUTE_TO_DIAGNOSTICS) //Сопутствующие мед. обследования
						{
							ROUTE_TO_DIAGNOSTICS routeToDiagnostics = (ROUTE_TO_DIAGNOSTICS)ambulanceCardRecord;
							//проверяем на наличии DESTINATION_LINK_OMS_PROGRAM
							if (routeToDiagnostics.Research.DestinationLinkOmsProgram != null)
							{

								// Null means there is no related result of this relation type, and
								// the route is skipped.
								DIAGNOSTICS_RESULTS diagnosticsResults = routeToDiagnostics.GetRelationMedicalRecord<DIAGNOSTICS_RESULTS>(MEDICAL_RECORD_RELATIONSHIP._RelationshipType._2);
								if (diagnosticsResults != null)
								{
									// The path is added to the result's existing FetchAttributes
									// rather than replacing them. Its StepAs loads the X-ray
									// researches only when the result is an X-ray diagnostics.
									diagnosticsResults.FetchAttributes.Add(new Path(new StepAs("AKUZ.X_RAY_DIAGNOSTICS"), X_RAY_DIAGNOSTICS.sicXRayResearchess, X_RAY_RESEARCHES.sipResearch, MEDICAL_SERVICE.siaName));
									diagnosticsResults.Fetch(false);
									//Проверяем на валидность DESTINATION_LINK_OMS_PROGRAM и на действительность даты выполнения
									DESTINATION_LINK_OMS_PROGRAM destinationLinkOmsProgram = routeToDiagnostics.Research.DestinationLinkOmsProgram;
									// Both ends are inclusive and compare the full posting date
									// value.
									if (destinationLinkOmsProgram.DateBegin.Value <= diagnosticsResults.PostingDate.Value && destinationLinkOmsProgram.DateEnd.Value >= diagnosticsResults.PostingDate.Value)
									{
										// The date part of the posting date plus the execute time
										// of day. Example: posted 12.03 and executed at 14:20
										// gives 12.03 14:20. For a card in at 10.03 09:00 and out
										// at 12.03 13:00, this falls outside and the route is
										// skipped for this card.
										DateTime dtDiagnostics = diagnosticsResults.PostingDate.Value.Date;
										if (!diagnosticsResults.ExecuteTime.IsNull)
										{
											dtDiagnostics = dtDiagnostics.Add(diagnosticsResults.ExecuteTime.Value.TimeOfDay);
										}
										if (dtDiagnostics >= updatedMovementDivisionCard.RealDateIn.Value && dtDiagnostics <= updatedMovementDivisionCard.RealDateOut.Value)
										{
											//если это обследование рентгеновское
											X_RAY_DIAGNOSTICS xRayDiagnostics = diagnosticsResults as X_RAY_DIAGNOSTICS;
											// For X-ray results, each research entry counts once,
											// grouped by research. The continue afterwards stops
											// the route's own research from being counted as well.
											if (xRayDiagnostics != null)
											{
												//Если кратность выполнения медицинской услуги в рентгеновском обследовании > 1
												//то формируем исследование на каждую кратность
												//если данный результат обследования уже не добавлялся в выходной случай данного перемещения
												foreach (PriteTra.Common.BaseObject baseObject in xRayDiagnostics.XRayResearchess)
												{
													X_RAY_RESEARCHES researches = (X_RAY_RESEARCHES)baseObject;

													// If a service for the same research is already in
													// HospitalRecords, including one made from
													// reanimation links, its Quantity is raised by one
													// instead of a new record being made.
													bool alreadyConsist = false;
													foreach (PriteTra.Common.BaseObject hrItem in outMovementResult.HospitalRecords)
													{
														// Records of other kinds give null here and are
														// passed over.
														ADD_HOSPITAL_SERVICE hospitalService = (HOSPITAL_RECORD)hrItem as ADD_HOSPITAL_SERVICE;
														if (hospitalService != null &&
															PriteTra.Common.BaseObject.Equals(hospitalService.Research, researches.Research))
														{
															hospitalService.Quantity.Value = hospitalService.Quantity.Value + 1;
															alreadyConsist = true;
															break;
														}
													}

													if (!alreadyConsist)
													{
														//Создаем сведения cопутствующие обследования (диагностика)
														ADD_HOSPITAL_SERVICE hospitalService2 = (ADD_HOSPITAL_SERVICE)outMovementResult.Apartment.GetInstance("AKUZ.ADD_HOSPITAL_SERVICE", true);
														outMovementResult.HospitalRecords.Add(hospitalService2);
														//Фактическая дата регистрации записи
														hospitalService2.PostingDate.Value = diagnosticsResults.PostingDate.Value.Date;
														//Фактическая дата выполнения 
														hospitalService2.DateOut.Value = diagnosticsResults.PostingDate.Value.Date;
														//Выписка
														hospitalService2.MovementResult = outMovementResult;
														//Количество сопутствующих услуг
														hospitalService2.Quantity.Value = 1;
														//Подразделение привязки
														hospitalService2.Division = resultMovementDivisionCard.Division;
														//лечащий врач
														hospitalService2.Post = outMovementResult.Post;
														////Диагноз (предварительный) данных медконечной записи
														hospitalService2.MKBCode.Value = outMovementResult.MKBCode.Value;
														//Диагноз (заключительный) данных медконечной записи
														hospitalService2.Diagnosis.Value = outMovementResult.Diagnosis.Value;
														//Событие
														hospitalService2.AmbulanceEvent = (AMBULANCE_EVENT)resultMovementDivisionCard.Movement.EmergencyEvent;
														//Карта СМП
														hospitalService2.AmbulanceCard = outMovementResult.AmbulanceCard;
														//Перемещение
														hospitalService2.Movement = resultMovementDivisionCard.Movement;
														//Создавшее подразделение
														hospitalService2.MakeDivision = resultMovementDivisionCard.Division;
														//Вид оплаты
														hospitalService2.VidOplatiy.Value = destinationLinkOmsProgram.VidOplatiy.Value;
														//Наименование мед услуги сопутствующего обследования
														hospitalService2.Name.Value = researches.Research.Name.Value;
														//Ассоциация на медуслугу сопутствующего исследования
														hospitalService2.Research = researches.Research;
													}
												}
												// Goes on to the next event record.
												continue;
											}

											//отсеиваем уже добавленные сопутствующие мед услуги
											//если данный результат обследования уже не добавлялся в выходной случай данного перемещения
											bool alreadyConsist2 = false;
											// The same grouping for other diagnostics, keyed by
											// the route's research.
											foreach (PriteTra.Common.BaseObject hrItem in outMovementResult.HospitalRecords)
											{
												ADD_HOSPITAL_SERVICE hospitalService = (HOSPITAL_RECORD)hrItem as ADD_HOSPITAL_SERVICE;
												if (hospitalService != null &&
													PriteTra.Common.BaseObject.Equals(hospitalService.Research, routeToDiagnostics.Research))
												{
													hospitalService.Quantity.Value = hospitalService.Quantity.Value + 1;
													alreadyConsist2 = true;
													break;
												}
											}

											if (!alreadyConsist2)
											{
												//Создаем сведения cопутствующие обследования (диагностика)
												ADD_HOSPITAL_SERVICE hospitalService = (ADD_HOSPITAL_SERVICE)outMovementResult.Apartment.GetInstance("AKUZ.ADD_HOSPITAL_SERVICE", true);
												// Same fields as for an X-ray research, but the name
												// and research come from the route.
												outMovementResult.HospitalRecords.Add(hospitalService);
												//Фактическая дата регистрации записи
												hospitalService.PostingDate.Value = diagnosticsResults.PostingDate.Value.Date;
												//Фактическая дата выполнения 
												hospitalService.DateOut.Value = diagnosticsResults.PostingDate.Value.Date;
												//Выписка
												hospitalService.MovementResult = outMovementResult;
												//Количество сопутствующих услуг
												hospitalService.Quantity.Value = 1;
												//Подразделение привязки
												hospitalService.Division = resultMovementDivisionCard.Division;
												//лечащий врач
												hospitalService.Post = outMovementResult.Post;
												////Диагноз (предварительный) данных медконечной записи
												hospitalService.MKBCode.Value = outMovementResult.MKBCode.Value;
												//Диагноз (заключительный) данных медконечной записи
												hospitalService.Diagnosis.Value = outMovementResult.Diagnosis.Value;
												//Событие
												hospitalService.AmbulanceEvent = (AMBULANCE_EVENT)resultMovementDivisionCard.Movement.EmergencyEvent;
												//Карта СМП
												hospitalService.AmbulanceCard = outMovementResult.AmbulanceCard; 
												//Перемещение
												hospitalService.Movement = resultMovementDivisionCard.Movement;
												//Создавшее подразделение
												hospitalService.MakeDivision = resultMovementDivisionCard.Division;
												//Вид оплаты
												hospitalService.VidOplatiy.Value = destinationLinkOmsProgram.VidOplatiy.Value;
												//Наименование мед услуги сопутствующего обследования
												hospitalService.Name.Value = routeToDiagnostics.Research.Name.Value;
												//Ассоциация на медуслугу сопутствующего исследования
												hospitalService.Research = routeToDiagnostics.Research;
											}
										}
									}
								}
							}

						}
						else if (ambulanceCardRecord is ROUTE_TO_OPERATION) //Оперативное вмешательства (соп.мед.усл-м маршрутизации)
						{
							// A route to operation contributes its related surgical operation, not
							// itself.
							ROUTE_TO_OPERATION routeToOperation = (ROUTE_TO_OPERATION)ambulanceCardRecord;
							SURGICAL_OPERATION surgicalOperation = routeToOperation.GetRelationMedicalRecord<SURGICAL_OPERATION>(MEDICAL_RECORD_RELATIONSHIP._RelationshipType._2);

							// An operation already linked to a result is skipped. This check also
							// keeps an operation reached both through its route and as its own
							// record from being added twice.
							if (surgicalOperation != null && surgicalOperation.MovementResult == null)
							{
                                // A missing posting date adds a warning line naming the routed
                                // service and skips only this record; the result is still built
                                // and the warning is shown at the end.
                                if (surgicalOperation.PostingDate.IsNull)
                                {
                                    sb.AppendLine("Оперативное вмешательство: не указана дата проведения операции - " + routeToOperation.MedicalService.Name.Value);
                                    continue;
                                }

								// Date plus begin time of day. Example: 14.03 with a begin time of
								// 09:30 gives 14.03 09:30, which must lie within this card's real
								// admission and discharge.
								DateTime dtOperation = surgicalOperation.PostingDate.Value.Date;
								//совместная проверка на отделение и дату является контекстно-зависимой
								if (!surgicalOperation.BeginTime.IsNull)
								{
									dtOperation = dtOperation.Add(surgicalOperation.BeginTime.Value.TimeOfDay);
								}
								// Both the card's division and the time window must match. Linking
								// sets MovementResult, which stops later cards from taking the
								// operation again.
								if (PriteTra.Common.BaseObject.Equals(surgicalOperation.Division, updatedMovementDivisionCard.Division) && dtOperation >= updatedMovementDivisionCard.RealDateIn.Value && dtOperation <= updatedMovementDivisionCard.RealDateOut.Value)
								{
									//привязываем выписку
									surgicalOperation.MovementResult = outMovementResult;
									outMovementResult.HospitalRecords.Add(surgicalOperation);
								}
							}

						}
						else if (ambulanceCardRecord is SURGICAL_OPERATION) //Операция
						{	
							// Operations found directly follow the same division and time window
							// rule as those reached through a route.
							SURGICAL_OPERATION surgicalOperation = (SURGICAL_OPERATION)ambulanceCardRecord;
						
							if (surgicalOperation != null && surgicalOperation.MovementResult == null)
							{
								DateTime dtOperation = surgicalOperation.PostingDate.Value.Date;
								//совместная проверка на отделение и дату является контекстно-зависимой
								if (!surgicalOperation.BeginTime.IsNull)
								{
									dtOperation = dtOperation.Add(surgicalOperation.BeginTime.Value.TimeOfDay);
								}
								if (PriteTra.Common.BaseObject.Equals(surgicalOperation.Division, updatedMovementDivisionCard.Division) && dtOperation >= updatedMovementDivisionCard.RealDateIn.Value && dtOperation <= updatedMovementDivisionCard.RealDateOut.Value)
								{
									//привязываем выписку
									surgicalOperation.MovementResult = outMovementResult;
									outMovementResult.HospitalRecords.Add(surgicalOperation);
								}
							}
						}
						else if (ambulanceCardRecord is ADD_HOSPITAL_SERVICE) //Сопутствующая мед. услуга
						{	
							// An additional service already on the event is taken over without any
							// date or division check, as long as it has no result yet.
							ADD_HOSPITAL_SERVICE additionalHospitalRecord = (ADD_HOSPITAL_SERVICE)ambulanceCardRecord;

							if (additionalHospitalRecord != null && additionalHospitalRecord.MovementResult == null)
							{
								additionalHospitalRecord.MovementResult = outMovementResult;
								outMovementResult.HospitalRecords.Add(additionalHospitalRecord);
							
							}
						}
						else if (ambulanceCardRecord is ABORT_OPERATION) //Прерванная операция
						{
							// Abort operations are matched against the result's division and its
							// whole date range from DatIn to DatOut, comparing dates only, not
							// against the card's time window.
							ABORT_OPERATION abortOperation = (ABORT_OPERATION)ambulanceCardRecord;

							if (abortOperation != null && abortOperation.MovementResult == null)
							{
								if (PriteTra.Common.BaseObject.Equals(abortOperation.Division, outMovementResult.Division))
								{
									if (abortOperation.PostingDate.Value.Date >= outMovementResult.DatIn.Value.Date && abortOperation.PostingDate.Value.Date <= outMovementResult.DatOut.Value.Date)
									{
										abortOperation.MovementResult = outMovementResult;
										outMovementResult.HospitalRecords.Add(abortOperation);	
									}	
								}
							}
							

						}
					}
				}

				//Добавление услуг маршрутизации по направлениям на госпитализацию
				if (((AMBULANCE_EVENT)resultMovementDivisionCard.Movement.EmergencyEvent).HospitalDestinationList != null)
				{
					// Executions are counted within the whole stay, from the first card's real
					// admission to the last card's real discharge.
					DateTime dateMovementIn = currentMovementDivisionCard.RealDateIn.Value;
					DateTime dateMovementOut = resultMovementDivisionCard.RealDateOut.Value;

					foreach (HOSPITAL_DESTINATION hospitalDestination in ((AMBULANCE_EVENT)resultMovementDivisionCard.Movement.EmergencyEvent).HospitalDestinationList.HospitalDestinations)
					{
						// Per destination: the number of counted executions, the date of the first
						// counted one in declare time order, and the latest counted date.
						int countDay = 0;
						DateTime dtFirstExecute = DateTime.MinValue;
						DateTime dtLastExecute = DateTime.MinValue;

						DESTINATION_LINK_OMS_PROGRAM destinationLinkOmsProgram = null;
						PROCEDURE emDestProc = null;
						
						
						foreach (HOSPITAL_DESTINATION_LEK_COMPONENT hospitalDestinationLekComponent in hospitalDestination.HospitalDestinationLekComponents)
						{
							// Only components with a procedure and an OMS program are considered.
							// Program and procedure are kept from the last one seen, so a later
							// component replaces an earlier one that did not match.
							if (hospitalDestinationLekComponent.Procedure != null && hospitalDestinationLekComponent.Procedure.DestinationLinkOmsProgram != null)
							{
								destinationLinkOmsProgram = hospitalDestinationLekComponent.Procedure.DestinationLinkOmsProgram;
								emDestProc = hospitalDestinationLekComponent.Procedure;
							
								if (destinationLinkOmsProgram != null)
								{
									if (destinationLinkOmsProgram.LpuMain != null)
									{
										// A program with a main LPU counts only when it is the
										// local one; otherwise the scan moves on to the next
										// component.
										if (destinationLinkOmsProgram.LpuMain.Equals(LocalConfiguration.LpuMain))
										{
											//Соблюдение календарных сроков оказания МП: Выполнение назначений по дням
											hospitalDestination.DestinationExecuteElements.Sort(new LexemList() { new Path(DESTINATION_EXECUTE_ELEMENT.siaDeclareTime) });
											// Elements are sorted in place by declare time. Each
											// one with status 0 and a posting date inside both the
											// stay window and the program's range adds one day.
											// Example: postings on 02.03, 03.03 and 05.03 with the
											// stay ending 04.03 give countDay 2, a first date of
											// 02.03 and a last date of 03.03.
											foreach (PriteTra.Common.BaseObject baseObject in hospitalDestination.DestinationExecuteElements)
											{
												DESTINATION_EXECUTE_ELEMENT destinationExecuteElement = (DESTINATION_EXECUTE_ELEMENT)baseObject;
												
												DEST_EXECUTE_ELEMENT_STATUS destExecuteElementStatus = destinationExecuteElement.DestExecuteElementStatus;

												if (destExecuteElementStatus != null && destExecuteElementStatus.Status.Value == 0
													&& destExecuteElementStatus.PostingDate.Value >= dateMovementIn && destExecuteElementStatus.PostingDate.Value <= dateMovementOut
													&& destinationLinkOmsProgram.DateBegin.Value <= destExecuteElementStatus.PostingDate.Value
													&& destinationLinkOmsProgram.DateEnd.Value >= destExecuteElementStatus.PostingDate.Value)
												{
													// dtFirstExecute takes the first counted element in
													// declare time order, while dtLastExecute keeps the
													// latest date seen, so the two can come from
													// elements in either order.
													countDay++;
													if (dtFirstExecute == DateTime.MinValue)
														dtFirstExecute = destExecuteElementStatus.PostingDate.Value.Date;

													if (dtLastExecute < destExecuteElementStatus.PostingDate.Value.Date)
														dtLastExecute = destExecuteElementStatus.PostingDate.Value.Date;

												}
											}
											// The first matching program ends the component scan.
											break;
										}
									}
									else if (destinationLinkOmsProgram.Region.Code.Value == LocalConfiguration.LpuSettings.RegionCode.Value)
									{
										//Соблюдение календарных сроков оказания МП: Выполнение назначений по дням
										hospitalDestination.DestinationExecuteElements.Sort(new LexemList() { new Path(DESTINATION_EXECUTE_ELEMENT.siaDeclareTime) });
										// Programs with no main LPU count when their region code
										// equals the local region code; a region mismatch moves on
										// to the next component.
										foreach (PriteTra.Common.BaseObject baseObject in hospitalDestination.DestinationExecuteElements)
										{
											DESTINATION_EXECUTE_ELEMENT destinationExecuteElement = (DESTINATION_EXECUTE_ELEMENT)baseObject;

											DEST_EXECUTE_ELEMENT_STATUS destExecuteElementStatus = destinationExecuteElement.DestExecuteElementStatus;

											if (destExecuteElementStatus != null && destExecuteElementStatus.Status.Value == 0
												&& destExecuteElementStatus.PostingDate.Value >= dateMovementIn && destExecuteElementStatus.PostingDate.Value <= dateMovementOut
												&& destinationLinkOmsProgram.DateBegin.Value <= destExecuteElementStatus.PostingDate.Value
												&& destinationLinkOmsProgram.DateEnd.Value >= destExecuteElementStatus.PostingDate.Value)
											{
												countDay++;
												if (dtFirstExecute == DateTime.MinValue)
													dtFirstExecute = destExecuteElementStatus.PostingDate.Value.Date;

												if (dtLastExecute < destExecuteElementStatus.PostingDate.Value.Date)
													dtLastExecute = destExecuteElementStatus.PostingDate.Value.Date;

											}
										}
										// As above, the first matching program ends the scan.
										break;
									}

								}

							}
						}

						// No counted execution means no record for this destination.
						if (countDay > 0 && destinationLinkOmsProgram != null && emDestProc != null)
						{
							//Проверяем на дублирование
							bool duplicateService = false;
							// An existing service with the same research, the same division and a
							// posting date equal to the first execution date marks this
							// destination as already recorded. Example: an existing record for
							// this procedure in this division, posted 02.03, causes a new count
							// starting 02.03 to be skipped, whatever its last date.
							foreach (PriteTra.Common.BaseObject baseObject in outMovementResult.HospitalRecords)
							{
								ADD_HOSPITAL_SERVICE hospitalService = (HOSPITAL_RECORD)baseObject as ADD_HOSPITAL_SERVICE;
								if (hospitalService != null &&
									PriteTra.Common.BaseObject.Equals(hospitalService.Research, emDestProc) && PriteTra.Common.BaseObject.Equals(hospitalService.Division, resultMovementDivisionCard.Division) &&
									hospitalService.PostingDate != null)
								{
									// A matching existing record means the service is already
									// present, so no new service is created below.
									if (hospitalService.DateOut != null && hospitalService.PostingDate.Value == dtFirstExecute && hospitalService.DateOut.Value == dtLastExecute)
									{
										duplicateService = true;
										break;
									}
									if (hospitalService.PostingDate.Value == dtFirstExecute)
									{
										duplicateService = true;
										break;
									}
								}
							}

							// Moves on to the next destination.
							if (duplicateService)
								continue;

							//Создаем сведения cопутствующие обследования (диагностика)
							ADD_HOSPITAL_SERVICE hospitalService2 = (ADD_HOSPITAL_SERVICE)outMovementResult.Apartment.GetInstance("AKUZ.ADD_HOSPITAL_SERVICE", true);
							// One record per destination: the posting date is the first execution
							// date, DateOut is the last one, and Quantity is the number of counted
							// days.
							outMovementResult.HospitalRecords.Add(hospitalService2);
							//Фактическая дата регистрации записи
							hospitalService2.PostingDate.Value = dtFirstExecute;
							//Фактическая дата выполнения
							hospitalService2.DateOut.Value = dtLastExecute;
							//Выписка
							hospitalService2.MovementResult = outMovementResult;
							//Количество сопутствующих услуг
							hospitalService2.Quantity.Value = countDay;
							//Подразделение привязки
							hospitalService2.Division = resultMovementDivisionCard.Division;
							//лечащий врач
							hospitalService2.Post = outMovementResult.Post;
							////Диагноз (предварительный) данных медконечной записи
							hospitalService2.MKBCode.Value = outMovementResult.MKBCode.Value;
							//Диагноз (заключительный) данных медконечной записи
							hospitalService2.Diagnosis.Value = outMovementResult.Diagnosis.Value;
							//Событие
							hospitalService2.AmbulanceEvent = (AMBULANCE_EVENT)resultMovementDivisionCard.Movement.EmergencyEvent;
							//Карта СМП
							hospitalService2.AmbulanceCard = outMovementResult.AmbulanceCard;
							//Перемещение
							hospitalService2.Movement = resultMovementDivisionCard.Movement;
							//Создавшее подразделение
							hospitalService2.MakeDivision = resultMovementDivisionCard.Division;
							//Вид оплаты
							hospitalService2.VidOplatiy.Value = destinationLinkOmsProgram.VidOplatiy.Value;
							//Наименование мед услуги сопутствующего обследования
							hospitalService2.Name.Value = emDestProc.Name.Value;
							//Ассоциация на медуслугу сопутствующего исследования
							hospitalService2.Research = emDestProc;
						}
					}
				}

				//Синхронизация кодов исходов с кодами ЕРМП с помощью переходных токенов
				if (HospitalARMSClientModule.IsLoaded() && HospitalARMSClientModule.AllowAIMovementResult)
				{
					//Устанавливаем Характер основного заболевания
					//в выписку для передачи в AI
					int amIdIzSickMode = -1;
					// Without a sickness mode, or with a name outside the three cases,
					// amIdIzSickMode stays -1 and SicknessMode is not set here.
					if (resultMovementDivisionCard.SicnessModeEHR != null)
					{
						switch (resultMovementDivisionCard.SicnessModeEHR.NameEHR.Value)
						{
							case "Острое":
								outMovementResult.SicknessMode = enumHolder["SicknessMode", 1, outMovementResult.Apartment];
								amIdIzSickMode = 1;
								break;
							case "Ранее установленное хроническое":
								outMovementResult.SicknessMode = enumHolder["SicknessMode", 3, outMovementResult.Apartment];
								amIdIzSickMode = 3;
								break;
							case "Впервые в жизни установленное хроническое":
								outMovementResult.SicknessMode = enumHolder["SicknessMode", 2, outMovementResult.Apartment];
								amIdIzSickMode = 2;
								break;
						}
					}

					// Three reference lookups, each limited to one row. A lookup that returns no
					// row leaves the field it would fill unchanged.
					Query queryIdRmp = new Query("AKUZ.V009_RESULT");
					Query queryTransferToken = new Query("AKUZ.TRANSFER_TOKEN");
					Query queryTreatmentOutcome = new Query("AKUZ.V012_OUTCOME");

					QueryResult queryResult = null;

					queryTransferToken.Top = 1;
					queryIdRmp.Top = 1;
					queryTreatmentOutcome.Top = 1;

					// Each handled out type sets HospitalOutcome and picks a result code and an
					// outcome code. Each code comes from one of two sets, chosen by whether the
					// division type equals enum code 2. Out types not handled here run no lookups
					// and leave the outcome as it was.
					if (resultMovementDivisionCard.MovementTypeOut.Value == 3)
					{
						//TIAMS-2559 отфильтровать значения справочника по оказанию специализированной медицинской помощи (Идентификатор_РМП)
						if (PriteTra.Common.BaseObject.Equals(((DIVISION)outMovementResult.Division).DivisionType, enumHolder["DivisionType", 2, null])) 
						{
							// For out type 3, division type 2 uses result code 101, with outcome
							// 101 for sickness mode 1 and 102 otherwise. Other divisions use
							// result code 201 with outcome 201 or 202.
							queryIdRmp.Condition = new PriteTra.Expression.Criterion(V009_RESULT.siaIDRMP, new PriteTra.Expression.ConstOperand(101));
							
							switch (amIdIzSickMode)
							{
								//Характер основного заболевания
								case 1:
									queryTreatmentOutcome.Condition = new PriteTra.Expression.Criterion(V012_OUTCOME.siaIDIZ, new PriteTra.Expression.ConstOperand(101));
									break;
								case 2:
								case 3:
									queryTreatmentOutcome.Condition = new PriteTra.Expression.Criterion(V012_OUTCOME.siaIDIZ, new PriteTra.Expression.ConstOperand(102));
									break;
								default:
									queryTreatmentOutcome.Condition = new PriteTra.Expression.Criterion(V012_OUTCOME.siaIDIZ, new PriteTra.Expression.ConstOperand(102));
									break;
							}
						}
						else
						{
							queryIdRmp.Condition = new PriteTra.Expression.Criterion(V009_RESULT.siaIDRMP, new PriteTra.Expression.ConstOperand(201));
							if (outMovementResult.SicknessMode != null)
							{
								switch (amIdIzSickMode)
								{
									case 1:
										queryTreatmentOutcome.Condition = new PriteTra.Expression.Criterion(V012_OUTCOME.siaIDIZ, new PriteTra.Expression.ConstOperand(201));
										break;
									case 2:
									case 3:
										queryTreatmentOutcome.Condition = new PriteTra.Expression.Criterion(V012_OUTCOME.siaIDIZ, new PriteTra.Expression.ConstOperand(202));
										break;
								}
							}
							else
							{
								// With no sickness mode at all, the outcome code falls back to
								// 202.
								queryTreatmentOutcome.Condition = new PriteTra.Expression.Criterion(V012_OUTCOME.siaIDIZ, new PriteTra.Expression.ConstOperand(202));
							}

						}

						// Set after the conditions are built and before the queries run; it
						// replaces any value set during the reanimation step.
						outMovementResult.HospitalOutcome = enumHolder["HospitalOutcome", 14, outMovementResult.Apartment];

						queryResult = queryIdRmp.Run();
						if (queryResult.Count > 0)
						{
							outMovementResult.TreatmentResult = (V009_RESULT)queryResult[0];
						}
						queryResult = queryTreatmentOutcome.Run();
						if (queryResult.Count > 0)
						{
							outMovementResult.TreatmentOutcome = (V012_OUTCOME)queryResult[0];
						}
					}
					else if (resultMovementDivisionCard.MovementTypeOut.Value == 6 || resultMovementDivisionCard.MovementTypeOut.Value == 99)
					{
						if (PriteTra.Common.BaseObject.Equals(((DIVISION)outMovementResult.Division).DivisionType, enumHolder["DivisionType", 2, null])) 
						{
							// Out types 6 and 99 share one branch, with fixed codes that do not
							// depend on the sickness mode.
							queryIdRmp.Condition = new PriteTra.Expression.Criterion(V009_RESULT.siaIDRMP, new PriteTra.Expression.ConstOperand(105));
							queryTreatmentOutcome.Condition = new PriteTra.Expression.Criterion(V012_OUTCOME.siaIDIZ, new PriteTra.Expression.ConstOperand(104));
						}
						else 
						{
							queryIdRmp.Condition = new PriteTra.Expression.Criterion(V009_RESULT.siaIDRMP, new PriteTra.Expression.ConstOperand(205));
							queryTreatmentOutcome.Condition = new PriteTra.Expression.Criterion(V012_OUTCOME.siaIDIZ, new PriteTra.Expression.ConstOperand(204));
						}
						outMovementResult.HospitalOutcome = enumHolder["HospitalOutcome", 3, outMovementResult.Apartment];
						
						queryResult = queryIdRmp.Run();
						if (queryResult.Count > 0)
						{
							outMovementResult.TreatmentResult = (V009_RESULT)queryResult[0];
						}
						queryResult = queryTreatmentOutcome.Run();
						if (queryResult.Count > 0)
						{
							outMovementResult.TreatmentOutcome = (V012_OUTCOME)queryResult[0];
						}
					}
					else if (resultMovementDivisionCard.MovementTypeOut.Value == 7)
					{
						if (PriteTra.Common.BaseObject.Equals(((DIVISION)outMovementResult.Division).DivisionType, enumHolder["DivisionType", 2, null])) 
						{
							// Out type 7 uses result code 102 or 202, with the same sickness mode
							// rule for the outcome code as out type 3.
							queryIdRmp.Condition = new PriteTra.Expression.Criterion(V009_RESULT.siaIDRMP, new PriteTra.Expression.ConstOperand(102));

							switch (amIdIzSickMode)
							{
								case 1:
									queryTreatmentOutcome.Condition = new PriteTra.Expression.Criterion(V012_OUTCOME.siaIDIZ, new PriteTra.Expression.ConstOperand(101));
									break;
								case 2:
								case 3:
									queryTreatmentOutcome.Condition = new PriteTra.Expression.Criterion(V012_OUTCOME.siaIDIZ, new PriteTra.Expression.ConstOperand(102));
									break;
								default:
									queryTreatmentOutcome.Condition = new PriteTra.Expression.Criterion(V012_OUTCOME.siaIDIZ, new PriteTra.Expression.ConstOperand(102));
									break;
							}
						}
						else 
						{
							queryIdRmp.Condition = new PriteTra.Expression.Criterion(V009_RESULT.siaIDRMP, new PriteTra.Expression.ConstOperand(202));

							switch (amIdIzSickMode)
							{
								case 1:
									queryTreatmentOutcome.Condition = new PriteTra.Expression.Criterion(V012_OUTCOME.siaIDIZ, new PriteTra.Expression.ConstOperand(201));
									break;
								case 2:
								case 3:
									queryTreatmentOutcome.Condition = new PriteTra.Expression.Criterion(V012_OUTCOME.siaIDIZ, new PriteTra.Expression.ConstOperand(202));
									break;
								default:
									queryTreatmentOutcome.Condition = new PriteTra.Expression.Criterion(V012_OUTCOME.siaIDIZ, new PriteTra.Expression.ConstOperand(202));
									break;
							}
						}

						outMovementResult.HospitalOutcome = enumHolder["HospitalOutcome", 8, outMovementResult.Apartment];

						queryResult = queryIdRmp.Run();
						if (queryResult.Count > 0)
						{
							outMovementResult.TreatmentResult = (V009_RESULT)queryResult[0];
						}
						queryResult = queryTreatmentOutcome.Run();
						if (queryResult.Count > 0)
						{
							outMovementResult.TreatmentOutcome = (V012_OUTCOME)queryResult[0];
						}

					}
					else if (resultMovementDivisionCard.MovementTypeOut.Value == 1)
					{
						if (PriteTra.Common.BaseObject.Equals(((DIVISION)outMovementResult.Division).DivisionType, enumHolder["DivisionType", 2, null])) 
						{
							// Out type 1 uses result code 104 or 204, with the same sickness mode
							// rule.
							queryIdRmp.Condition = new PriteTra.Expression.Criterion(V009_RESULT.siaIDRMP, new PriteTra.Expression.ConstOperand(104));

							switch (amIdIzSickMode)
							{
								case 1:
									queryTreatmentOutcome.Condition = new PriteTra.Expression.Criterion(V012_OUTCOME.siaIDIZ, new PriteTra.Expression.ConstOperand(101));
									break;
								case 2:
								case 3:
									queryTreatmentOutcome.Condition = new PriteTra.Expression.Criterion(V012_OUTCOME.siaIDIZ, new PriteTra.Expression.ConstOperand(102));
									break;
								default:
									queryTreatmentOutcome.Condition = new PriteTra.Expression.Criterion(V012_OUTCOME.siaIDIZ, new PriteTra.Expression.ConstOperand(102));
									break;
							}
						}
						else 
						{
							queryIdRmp.Condition = new PriteTra.Expression.Criterion(V009_RESULT.siaIDRMP, new PriteTra.Expression.ConstOperand(204));

							switch (amIdIzSickMode)
							{
								case 1:
									queryTreatmentOutcome.Condition = new PriteTra.Expression.Criterion(V012_OUTCOME.siaIDIZ, new PriteTra.Expression.ConstOperand(201));
									break;
								case 2:
								case 3:
									queryTreatmentOutcome.Condition = new PriteTra.Expression.Criterion(V012_OUTCOME.siaIDIZ, new PriteTra.Expression.ConstOperand(202));
									break;
								default:
									queryTreatmentOutcome.Condition = new PriteTra.Expression.Criterion(V012_OUTCOME.siaIDIZ, new PriteTra.Expression.ConstOperand(202));
									break;
							}
						}
						outMovementResult.HospitalOutcome = enumHolder["HospitalOutcome", 5, outMovementResult.Apartment];

						queryResult = queryIdRmp.Run();
						if (queryResult.Count > 0)
						{
							outMovementResult.TreatmentResult = (V009_RESULT)queryResult[0];
						}
						queryResult = queryTreatmentOutcome.Run();
						if (queryResult.Count > 0)
						{
							outMovementResult.TreatmentOutcome = (V012_OUTCOME)queryResult[0];
						}

					}
					else if (resultMovementDivisionCard.MovementTypeOut.Value == 12)
					{
						if (PriteTra.Common.BaseObject.Equals(((DIVISION)outMovementResult.Division).DivisionType, enumHolder["DivisionType", 2, null])) 
						{
							// Out type 12 uses fixed codes: 109 and 103, or 304 and 203.
							queryIdRmp.Condition = new PriteTra.Expression.Criterion(V009_RESULT.siaIDRMP, new PriteTra.Expression.ConstOperand(109));
							queryTreatmentOutcome.Condition = new PriteTra.Expression.Criterion(V012_OUTCOME.siaIDIZ, new PriteTra.Expression.ConstOperand(103));
						}
						else 
						{
							queryIdRmp.Condition = new PriteTra.Expression.Criterion(V009_RESULT.siaIDRMP, new PriteTra.Expression.ConstOperand(304));
							queryTreatmentOutcome.Condition = new PriteTra.Expression.Criterion(V012_OUTCOME.siaIDIZ, new PriteTra.Expression.ConstOperand(203));
						}
						outMovementResult.HospitalOutcome = enumHolder["HospitalOutcome", 19, outMovementResult.Apartment];

						queryResult = queryIdRmp.Run();
						if (queryResult.Count > 0)
						{
							outMovementResult.TreatmentResult = (V009_RESULT)queryResult[0];
						}

						queryResult = queryTreatmentOutcome.Run();
						if (queryResult.Count > 0)
						{
							outMovementResult.TreatmentOutcome = (V012_OUTCOME)queryResult[0];
						}
					}

					//Преходный токен поступления для ERMP
					if (resultMovementDivisionCard.DivisionFrom != null)
					{
						// Token 4 applies when the last card came from another division.
						// Otherwise, an event with no direction gives token 2 or 1 by
						// hospitalization type, for card registrations only, and an event with a
						// direction gives token 1.
						queryTransferToken.Condition = new PriteTra.Expression.Criterion(TRANSFER_TOKEN.siaTransferTokenID, new PriteTra.Expression.ConstOperand(4));

						queryResult = queryTransferToken.Run();
						if (queryResult.Count > 0)
						{
							outMovementResult.TransferToken = (TRANSFER_TOKEN)queryResult[0];
						}
					}
					else if (resultMovementDivisionCard.Movement.EmergencyEvent.Direction == null)//экстренно
					{
						// Movements that are not card registrations get no token in this branch.
						if (resultMovementDivisionCard.Movement is MEDICALCARD_REGISTRATION)
						{
							if (PriteTra.Common.BaseObject.Equals(((MEDICALCARD_REGISTRATION)resultMovementDivisionCard.Movement).HospitalizationType, enumHolder["HospitalizationType", 2, null]))
								queryTransferToken.Condition = new PriteTra.Expression.Criterion(TRANSFER_TOKEN.siaTransferTokenID, new PriteTra.Expression.ConstOperand(2));
							else
								queryTransferToken.Condition = new PriteTra.Expression.Criterion(TRANSFER_TOKEN.siaTransferTokenID, new PriteTra.Expression.ConstOperand(1));

							queryResult = queryTransferToken.Run();
							if (queryResult.Count > 0)
							{
								outMovementResult.TransferToken = (TRANSFER_TOKEN)queryResult[0];
							}
						}
					}
					else
					{
						queryTransferToken.Condition = new PriteTra.Expression.Criterion(TRANSFER_TOKEN.siaTransferTokenID, new PriteTra.Expression.ConstOperand(1));

						queryResult = queryTransferToken.Run();
						if (queryResult.Count > 0)
						{
							outMovementResult.TransferToken = (TRANSFER_TOKEN)queryResult[0];
						}
					}

					//открытые дни не считаем в дни пребывания по выписке
					int dayPrb = 0;
					// Days of stay are counted by calendar dates, with a same-day stay counted as
					// one. Example: DatIn 01.03 and DatOut 01.03 gives 1; DatIn 01.03 and DatOut
					// 10.03 gives 9.
					if (outMovementResult.DatOut.Date == outMovementResult.DatIn.Date)
					{
						dayPrb = 1;
					}
					else
					{
						dayPrb = (outMovementResult.DatOut.Date - outMovementResult.DatIn.Date).Days;
					}
						

					//Оплачиваемые койко дни
					if (outMovementResult.Mes != null)
					{
						//Если оплачиваемые койко дни равны 80% и более продолжительности стационарного лечения, 
						//то заполнять оплачиваемые койко дни продолжительностью стационарного лечения за вычетом дней открытия реанимационного койко дня (или ОРИТ койко дня) и закрытия реанимационного койко дня (или ОРИТ койко дня).
						if (outMovementResult.Mes.Period.Value != 0 && (dayPrb * 100 / outMovementResult.Mes.Period.Value) >= 80)
						{
							// When the stay is at least 80 percent of the Mes period, paid days
							// are the period minus days in reanimation; otherwise they are the
							// actual stay minus days in reanimation. A period of 0 skips the ratio
							// and uses the stay. Example: period 10, stay 8 and reanimation 2 give
							// 80 percent and 8 paid days; a stay of 7 gives 70 percent and 5 paid
							// days.
							outMovementResult.Oplday.Value = outMovementResult.Mes.Period.Value - outMovementResult.DayInReanimation.Value;
						}
						else
						{
							//В противном случае заполняется продолжительностью стационарного лечения за вычетом дней открытия реанимационного койко дня (или ОРИТ койко дня) и закрытия реанимационного койко дня (или ОРИТ койко дня).
							outMovementResult.Oplday.Value = dayPrb - outMovementResult.DayInReanimation.Value;
						}

					}
				}
				//В случае перевода пациента на хирургическую койку анестезиологическо-реанимационного отделения без открытия дня в реанимации исходом случая является «Переведен в профильное отделение медицинской организации»
				else if (resultMovementDivisionCard.MovementTypeOut.Value == 12)
				{
					// Without the module, only out type 12 sets an outcome, code 19.
					outMovementResult.HospitalOutcome = enumHolder["HospitalOutcome", 19, outMovementResult.Apartment];
				}

				//Для СПБ
				if (LocalConfiguration.LpuSettings.Region == 1 || LocalConfiguration.LpuSettings.Region == 3)
				{
					// With region setting 1 or 3 and outcome 19, all stays of the same event are
					// looked up to find where the patient's run of stays in this division began.
					if (outMovementResult.HospitalOutcome != null && outMovementResult.HospitalOutcome.Equals(enumHolder["HospitalOutcome", 19, null]))
					{

						//выигрыш в производительности за счёт сокращения количества чтений диска (n.file) и увеличения доли операций с памятью
						Query query9 = new Query("AKUZ.MOVEMENTS_DIVISION_CARD");
						query9.TempTableMode = true;

						// Cards of every movement of this event are matched, not only the input
						// cards; the return attributes list what the walk below reads.
						query9.Condition = new PriteTra.Expression.Criterion(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent), new PriteTra.Expression.BaseObjectOperand(outMovementResult.AmbulanceEvent));
						query9.ReturnAttributes.Add(MOVEMENTS_DIVISION_CARD.sipDivision);
						query9.ReturnAttributes.Add(MEDICAL_EPISODE.siaDateIn);
						query9.ReturnAttributes.Add(MEDICAL_EPISODE.sipOutcomeRecord);
						query9.ReturnAttributes.Add(MOVEMENTS_DIVISION_CARD.siaRealDateIn);

						QueryResult queryResult9 = query9.Run();

						// Sorted by real admission date, then walked from the start while the
						// division matches the result's; the first card of another division stops
						// the walk.
						queryResult9.Sort(new LexemList(MOVEMENTS_DIVISION_CARD.siaRealDateIn), new List<bool>() { true });

						DateTime dtEarlieistDateIn = outMovementResult.DatIn.Value;
						MOVEMENT_RESULT lastOM = null;
						foreach (MOVEMENTS_DIVISION_CARD tempMovementDivisionCard in queryResult9)
						{
							if (!PriteTra.Common.BaseObject.Equals(outMovementResult.Division, tempMovementDivisionCard.Division))
							{
								break;
							}
							// Keeps the admission date and outcome record of the last matching
							// card walked; the record may be null.
							dtEarlieistDateIn = tempMovementDivisionCard.DateIn.Value;
							lastOM = (MOVEMENT_RESULT)tempMovementDivisionCard.OutcomeRecord;
						}

						// If the first card already belongs to another division, the dates stay
						// equal and nothing changes. Otherwise Dat_P0 takes the found admission
						// date and values are restored from that card's result.
						if (dtEarlieistDateIn != outMovementResult.DatIn.Value)
						{
							//Дата осмотра совпадает с датой последнего осмотра в отделении
							//Переведен в профильное отделение медицинской организации
							outMovementResult.Dat_P0.Value = dtEarlieistDateIn;
							RestoreValuesFromPreviusMovmentResult(outMovementResult, lastOM);
						}
					}
				}

				//Выписка создана, переносим изменения результирующего перемещения в последнее выбранное перемещение
				movementDivisionCards[movementDivisionCards.Count - 1].MergeFrom(resultMovementDivisionCard, MergeOverwriteMode.Overwrite);

				//Связываем перемещения с выпиской
				foreach (MOVEMENTS_DIVISION_CARD movementDivisionCard in movementDivisionCards)
				{
					// Links both ways: the result lists every input card, and each card's
					// OutcomeRecord points at the result, which is what the return below reads.
					outMovementResult.MedicalEpisodes.Add(movementDivisionCard);
					movementDivisionCard.OutcomeRecord = outMovementResult;
				}
				
				// Warnings appear only after building is complete and do not stop the return.
				if (sb.Length > 0)
				{
					MessageBox.Show(sb.ToString() + "\r\nПроверьте сформированную выписку.", "Ошибки при формировании выписки");
				}

				// Reads the result back from the last card, which the loop above has just set to
				// outMovementResult.
				return new VCLib.SDProcessing.Types.Tuple<MOVEMENT_RESULT, List<MOVEMENTS_DIVISION_CARD>>((MOVEMENT_RESULT)movementDivisionCards[movementDivisionCards.Count - 1].OutcomeRecord, movementDivisionCards);
			}
			catch (Exception ex)
			{
				// Any failure inside the try is wrapped, with the original as the inner exception;
				// failures before it, in the fetch or the checks, are not. Nothing created or
				// linked before the failure is undone here.
				throw new ClientInformationException("Ошибка при формировании выписки!", "Ошибка при формировании выписки", PriteTra.Common.UI.MessageBoxIcon.Error, ex, null);
			}
		}
	}
}
