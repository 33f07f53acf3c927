/*
 * Runs save-time adjustments for medical record objects inside a save process: for the object
 * being saved it fills links, checks rules, queries related data or queues follow-up processes
 * before the save goes on. It first fills or checks the card, event, patient and movement links of
 * any ambulance card record, then switches on the object's DataName to a branch for one entity
 * type or a group of them. Types with no branch of their own set a flag that lets the later
 * medical examination and diagnostics result blocks run, and a last block adjusts some new objects
 * of any type. Follow-up work is queued with process.Add, often depending on the KERNEL_INSERT of
 * the saved object so it runs after that insert; broken rules throw or call process.Abort.
 */
using System;
using System.Collections.Generic;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.LowLevel;
using PriteTra.Server.Holders;
using AKUZ.Entities;
using VCLib.Common;
using VCLib.Exceptions;
using VCLib.Extensions.BaseObject;

namespace AKUZ.Server
{
	partial class SaveNotifyHandler : PriteTra.Common.BaseHandler
	{
		/// <summary>
		/// Returns nothing; every effect is a change to the object or its linked objects, a queued
		/// child process, a thrown exception or a call to process.Abort. Branches that cast
		/// process.Object rather than obj rely on it being an object of the matching type.
		/// </summary>
		private void MEDICAL_RECORD_Notify(VCLib.Common.Process process, PriteTra.Common.BaseObject obj, VCLib.Common.ProcessOutput processOutput)
		{
			// Only ambulance card records enter the link checks below; for any other type the
			// as-cast gives null and control goes straight to the switch.
			AKUZ.Entities.AMBULANCE_CARD_RECORD card_record = obj as AKUZ.Entities.AMBULANCE_CARD_RECORD;

			if (card_record != null)
			{
				// Both edit flags are taken once, before the fetch and the assignments below, and
				// later branches go by these copies.
				bool event_change = card_record.Fields["AmbulanceEvent"].WasEdited;
				bool card_change = card_record.Fields["AmbulanceCard"].WasEdited;

				// An existing record is only checked when its event or card link was edited; a new
				// record is always handled.
				if (card_record.IsNew || event_change || card_change)
				{
					PriteTra.Expression.PathsCollection attributes = new PathsCollection();

					// The card LPU paths, PatientBase and Movement are only needed to compare an
					// existing record with its saved copy further down.
					if (!card_record.IsNew)
					{
						attributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu));
						attributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu));
						attributes.Add(new Path(AMBULANCE_CARD_RECORD.sipPatientBase));
						attributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement));
					}

					// These paths are fetched for new and existing records alike: the emergency
					// event's registration for filling Movement, and the patients of the event's
					// card and of the record's own card for PatientBase.
					attributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.sipMedicalcardRegistration));
					attributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient));
					attributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient));

					// The same collection is set on the saved copy later, so both instances hold
					// the same attributes when they are compared.
					card_record.FetchAttributes = attributes;
					card_record.Fetch(false);

					// A new record gets its missing links filled in the order Movement,
					// AmbulanceCard, PatientBase, because PatientBase is taken from the card set
					// just before it.
					if (card_record.IsNew)
					{
						// Movement is filled only when the caller left it empty and the event is
						// an emergency event.
						if (card_record.Movement == null)
						{
							EMERGENCY_EVENT event_emerg = card_record.AmbulanceEvent as EMERGENCY_EVENT;

							if (event_emerg != null)
							{
								// The registration set on the event is used directly; when it is
								// null and was not edited, the first movement stored for this
								// event ID is looked up instead, and if none is found Movement
								// stays null.
								if (event_emerg.MedicalcardRegistration != null)
								{
									card_record.Movement = (MOVEMENT)event_emerg.MedicalcardRegistration;
								}
								else if (!event_emerg.Fields["MedicalcardRegistration"].WasEdited)
								{
									Query query = new Query("AKUZ.MOVEMENT");
									query.Condition = new PriteTra.Expression.Criterion(new Path(MOVEMENT.sipEmergencyEvent), new ConstOperand(event_emerg.EventID.Value));
									query.Top = 1;

									var query_result = query.Run();

									if (query_result.Count > 0)
									{
										// The first row returned is passed through GetTheSame
										// before it is assigned as the record's movement.
										card_record.Movement = query_result[0].GetTheSame() as MOVEMENT;
									}
								}
							}
						}

						// The card falls back to the event's card only when the record has none
						// and the event is set.
						if (card_record.AmbulanceCard == null && card_record.AmbulanceEvent != null)
						{
							card_record.AmbulanceCard = card_record.AmbulanceEvent.AmbulanceCard;
						}

						// PatientBase comes from the record's card if there is one, otherwise from
						// the event's card; when both are missing a plain Exception naming the
						// entity type stops the save.
						if (card_record.PatientBase == null)
						{
							if (card_record.AmbulanceCard != null)
							{
								card_record.PatientBase = card_record.AmbulanceCard.Patient;
							}
							else if (card_record.AmbulanceEvent != null && card_record.AmbulanceEvent.AmbulanceCard != null)
							{
								card_record.PatientBase = card_record.AmbulanceEvent.AmbulanceCard.Patient;
							}
							else
							{
								throw new Exception("Ошибка установки PatientBase для объекта типа:" + card_record.Description.Name);
							}
						}
					}
					else
					{
						// saved is another instance of the same record, fetched with the same
						// paths; the checks below compare it with the edited values in
						// card_record.
						AMBULANCE_CARD_RECORD saved = card_record.GetTheSame<AMBULANCE_CARD_RECORD>();

						saved.FetchAttributes = attributes;
						saved.Fetch();

						// A card change is refused with a ClientInformationException when the new
						// card has a different card LPU from the saved card.
						if (card_change && !AMBULANCE_CARD.Equals(saved.AmbulanceCard, card_record.AmbulanceCard))
						{
							if (!AMBULANCE_CARD.Equals(saved.AmbulanceCard.CardLpu, card_record.AmbulanceCard.CardLpu))
							{
								throw new ClientInformationException("Не возможно изменить амбулаторную карту, так как она была выдана в другом МО!");
							}

							// PatientBase follows the new card's patient only when the saved
							// record's patient was that of its saved card and neither the current
							// PatientBase nor the saved one already equals the new card's patient.
							// Example: saved card patient P1, saved PatientBase P1, new card
							// patient P2, PatientBase still P1, so PatientBase becomes P2.
							if (AMBULANCE_CARD.Equals(saved.AmbulanceCard.Patient, saved.PatientBase) && !PATIENT.Equals(card_record.PatientBase, card_record.AmbulanceCard.Patient)
								&& !PATIENT.Equals(saved.PatientBase, card_record.AmbulanceCard.Patient))
							{
								card_record.PatientBase = card_record.AmbulanceCard.Patient;
							}

							// If the saved event pointed at the saved card, the event is moved
							// along to the new card, but only when the event has a card and that
							// card differs from the new one.
							if (AMBULANCE_CARD.Equals(saved.AmbulanceEvent?.AmbulanceCard, saved.AmbulanceCard))
                                if (card_record.AmbulanceEvent?.AmbulanceCard != null && !AMBULANCE_CARD.Equals(card_record.AmbulanceEvent.AmbulanceCard, card_record.AmbulanceCard))
                                    card_record.AmbulanceEvent.AmbulanceCard = card_record.AmbulanceCard;
						}

						// An event change counts only when the event really differs from the saved
						// one and is not cleared to null.
						if (event_change && !EVENT_BASE.Equals(saved.AmbulanceEvent, card_record.AmbulanceEvent) && card_record.AmbulanceEvent != null)
						{
							// Nothing changes when the new event has no card or already uses the
							// saved card.
							if (card_record.AmbulanceEvent.AmbulanceCard != null && !AMBULANCE_CARD.Equals(saved.AmbulanceCard, card_record.AmbulanceEvent?.AmbulanceCard))
							{
								// The event's card must share the card LPU of the record's current
								// card, otherwise a plain Exception ends the save.
								if (!AMBULANCE_CARD.Equals(card_record.AmbulanceEvent.AmbulanceCard.CardLpu, card_record.AmbulanceCard.CardLpu))
								{
									throw new Exception("Не возможно изменить случай обращения, так как он принадлежит другой МО!");
								}

								// PatientBase moves to the event card's patient only when it used
								// to match the saved card's patient, so a patient set apart from
								// the card is kept.
								if (AMBULANCE_CARD.Equals(saved.AmbulanceCard.Patient, saved.PatientBase))
								{
									card_record.PatientBase = card_record.AmbulanceEvent.AmbulanceCard.Patient;
								}

								// The record then takes the event's card, keeping record and event
								// on one card.
								card_record.AmbulanceCard = card_record.AmbulanceEvent.AmbulanceCard;
							}
						}
					}
				}
			}

			// Set only by the default branch, so the medical examination and diagnostics result
			// blocks after the switch run just for types with no case of their own.
			bool examination_pending = false;

			// DataName picks the branch; types listed together under one group of case labels
			// share a branch.
			switch (obj.DataName)
			{
			case "AKUZ.ACCOMPANYING_DISEASES":
			{
				ACCOMPANYING_DISEASES accompanying = (ACCOMPANYING_DISEASES)obj;

				// Work is done only when PostingDate was read and is null; an unread or already
				// filled date is left alone.
				if (!accompanying.PostingDate.WasReaded || !accompanying.PostingDate.IsNull)
					break;

				accompanying.FetchAttributes = new PathsCollection();
				// Only the posting date of the linked outcome record is fetched, as the first
				// source for the missing date.
				accompanying.FetchAttributes.Add(new Path(ACCOMPANYING_DISEASES.sipOutcomeOfInspection, AMBULANCE_CARD_RECORD.siaPostingDate));
				accompanying.Fetch(false);

				if (!accompanying.OutcomeOfInspection.PostingDate.IsNull)
				{
					accompanying.PostingDate.Value = accompanying.OutcomeOfInspection.PostingDate.Value;
				}
				else
				{
					// Fallback source: the VisitDate of one DOCTOR_INSPECTION whose OutcomeRecord
					// is the same outcome; the single column comes back as row 0, cell 0.
					QueryValue visit_query = new QueryValue() { EntityName = "AKUZ.DOCTOR_INSPECTION", Value = VISIT.siaVisitDate };
					visit_query.Top = 1;
					visit_query.Condition = new Criterion(VISIT.sipOutcomeRecord, new BaseObjectOperand(accompanying.OutcomeOfInspection));

					var visit_result = visit_query.Run();

					if (visit_result.Count > 0)
						accompanying.PostingDate.Value = (DateTime)visit_result[0][0];
				}

				// If neither source gave a date, the save is refused with a
				// ClientInformationException.
				if (accompanying.PostingDate.IsNull)
					throw new ClientInformationException("Ошибка сохранения информации о сопутствующем заболевании");

				break;
			}
			case "AKUZ.DISPANSERISATION_INIT":
			{
				// Only a new record changes the patient status, and it is read from
				// process.Object, skipping the branch when that is another type.
				if (!obj.IsNew)
					break;

				DISPANSERISATION_INIT dispanserisation_init = process.Object as DISPANSERISATION_INIT;
				if (dispanserisation_init == null)
					break;

				// Fetches the patient's status flags through PatientBase so the bit is set on the
				// loaded value.
				dispanserisation_init.FetchAttributes = new PathsCollection();
				dispanserisation_init.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.sichDispanserisationInitStatus));
				dispanserisation_init.Fetch(false);

				// The OR sets the bit with value 4 and keeps every other bit; example: a status of
				// 1 becomes 5, and a status of 5 stays 5.
				dispanserisation_init.PatientBase.DispanserisationInitStatus.Value |= 4;
				break;
			}
			case "AKUZ.PREPARE_DATA_HOSPITALISATION":
			{
				PREPARE_DATA_HOSPITALISATION prepare_data = (PREPARE_DATA_HOSPITALISATION)obj;

				// Nothing happens unless the injury date or time was edited.
				if (!prepare_data.TravmaTime.WasEdited && !prepare_data.TravmaDate.WasEdited)
					break;

				// An existing record fetches both fields so that the one not edited in this save
				// is present for the merge.
				if (!prepare_data.IsNew)
				{
					prepare_data.FetchAttributes = new PathsCollection();
					prepare_data.FetchAttributes.Add(new Path(PREPARE_DATA_HOSPITALISATION.siaTravmaDate));
					prepare_data.FetchAttributes.Add(new Path(PREPARE_DATA_HOSPITALISATION.siaTravmaTime));
					prepare_data.Fetch(false);
				}

				// The stored time is rebuilt as the date part of TravmaDate plus the time of day
				// of TravmaTime; example: a time of 14:30 kept on any date becomes 14:30 on
				// TravmaDate's day. If either value is null the time is left as it is.
				if (!prepare_data.TravmaDate.IsNull && !prepare_data.TravmaTime.IsNull)
					prepare_data.TravmaTime.Value = prepare_data.TravmaDate.Date.Add(prepare_data.TravmaTime.Value.TimeOfDay);

				break;
			}
			case "AKUZ.AMBULANCE_SURGICAL_OPERATION":
			{
				AMBULANCE_SURGICAL_OPERATION surgical_operation = (AMBULANCE_SURGICAL_OPERATION)process.Object;

				// Same merge as in the injury branch: an edited date or time, existing records
				// fetched first, then the time of day moved onto OperationDate's date; here only
				// OperationTime has to be non-null.
				if (surgical_operation.OperationDate.WasEdited || surgical_operation.OperationTime.WasEdited)
				{
					if (!surgical_operation.IsNew)
					{
						surgical_operation.FetchAttributes = new PathsCollection();
						surgical_operation.FetchAttributes.Add(AMBULANCE_SURGICAL_OPERATION.siaOperationDate);
						surgical_operation.FetchAttributes.Add(AMBULANCE_SURGICAL_OPERATION.siaOperationTime);
						surgical_operation.Fetch(false);
					}

					if (!surgical_operation.OperationTime.IsNull)
						surgical_operation.OperationTime.Value = surgical_operation.OperationDate.Date.Add(surgical_operation.OperationTime.Value.TimeOfDay);
				}

				// When the appointment executions were edited, the patient path and the
				// executions' amount, patient and storage write-off paths are built and passed
				// with the executions to FillAndDellPatientAppointmentExecutions; the patient path
				// goes in both on its own and inside the collection.
				if (surgical_operation.PatientAppointmentExecutions.WasEdited)
				{
					Path operationPatientPath = new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient);
					PathsCollection operationExecutionPc = new PathsCollection();
					operationExecutionPc.Add(operationPatientPath);
					operationExecutionPc.Add(new Path(AMBULANCE_SURGICAL_OPERATION.sicPatientAppointmentExecutions, STOR.Entities.PATIENT_DRUG_DELIVERY.siaAmount));
					operationExecutionPc.Add(new Path(AMBULANCE_SURGICAL_OPERATION.sicPatientAppointmentExecutions, PATIENT_APPOINTMENT_EXECUTION.sipPatient));
					operationExecutionPc.Add(new Path(AMBULANCE_SURGICAL_OPERATION.sicPatientAppointmentExecutions, STOR.Entities.PATIENT_DRUG_DELIVERY.sipRemains, STOR.Entities.REMAINS.sipStorage, STOR.Entities.STORAGE.siaAutomaticWritingOff));
					FillAndDellPatientAppointmentExecutions(process, surgical_operation, operationPatientPath, operationExecutionPc, surgical_operation.PatientAppointmentExecutions);
				}

				break;
			}
			case "AKUZ.PRG_DIAGNOSTICS_RE":
			{
				// Only a new record can close the event.
				if (!obj.IsNew)
					break;

				PRG_DIAGNOSTICS_RE prg_diagnostics_re = (PRG_DIAGNOSTICS_RE)obj;
				prg_diagnostics_re.FetchAttributes = new PathsCollection();
				// Loads the linked diagnostics record's event and its CloseDate.
				prg_diagnostics_re.FetchAttributes.Add(new Path(PRG_DIAGNOSTICS_RE.sipPrgDiagnostics, AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.siaCloseDate));
				prg_diagnostics_re.Fetch(false);

				// The linked event's CloseDate is set from DDate when the record's event is a
				// PRG_EVENT, a linked diagnostics record exists and DDecision is not the
				// PrgDecision enum entry the enum holder returns for key 8.
				if (prg_diagnostics_re.AmbulanceEvent is PRG_EVENT && prg_diagnostics_re.PrgDiagnostics != null
					&& !PriteTra.Common.BaseObject.Equals(_enumHolder.Get<AKUZ.Entities.EnumHolder>()["PrgDecision", 8, null], prg_diagnostics_re.DDecision))
				{
					prg_diagnostics_re.PrgDiagnostics.AmbulanceEvent.CloseDate.Value = prg_diagnostics_re.DDate.Value;
				}

				break;
			}
			case "AKUZ.HOSPITAL_SERVICE":
			case "AKUZ.SURGICAL_OPERATION":
			case "AKUZ.ADD_HOSPITAL_SERVICE":
			{
				// All three types are cast to HOSPITAL_SERVICE from process.Object and handled
				// like the surgical operation executions: only edited executions go on, with the
				// same four paths.
				HOSPITAL_SERVICE hospital_service = (HOSPITAL_SERVICE)process.Object;

				if (!hospital_service.PatientAppointmentExecutions.WasEdited)
					break;

				Path servicePatientPath = new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient);
				PathsCollection serviceExecutionPc = new PathsCollection();
				serviceExecutionPc.Add(servicePatientPath);
				serviceExecutionPc.Add(new Path(HOSPITAL_SERVICE.sicPatientAppointmentExecutions, PATIENT_APPOINTMENT_EXECUTION.sipPatient));
				serviceExecutionPc.Add(new Path(HOSPITAL_SERVICE.sicPatientAppointmentExecutions, STOR.Entities.PATIENT_DRUG_DELIVERY.siaAmount));
				serviceExecutionPc.Add(new Path(HOSPITAL_SERVICE.sicPatientAppointmentExecutions, STOR.Entities.PATIENT_DRUG_DELIVERY.sipRemains, STOR.Entities.REMAINS.sipStorage, STOR.Entities.STORAGE.siaAutomaticWritingOff));
				FillAndDellPatientAppointmentExecutions(process, hospital_service, servicePatientPath, serviceExecutionPc, hospital_service.PatientAppointmentExecutions);
				break;
			}
			case "AKUZ.VACCINATION_ACCEPT":
			case "AKUZ.INOCULATION_ACCEPT":
			case "AKUZ.BCG_ACCEPT":
			case "AKUZ.MANTU_ACCEPT":
			{
				// The four vaccination types share VACCINATION_ACCEPT and the same executions step
				// as the hospital services.
				VACCINATION_ACCEPT vaccination_accept = (VACCINATION_ACCEPT)process.Object;

				if (!vaccination_accept.PatientAppointmentExecutions.WasEdited)
					break;

				Path vaccinationPatientPath = new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient);
				PathsCollection vaccinationExecutionPc = new PathsCollection();
				vaccinationExecutionPc.Add(vaccinationPatientPath);
				vaccinationExecutionPc.Add(new Path(VACCINATION_ACCEPT.sicPatientAppointmentExecutions, PATIENT_APPOINTMENT_EXECUTION.sipPatient));
				vaccinationExecutionPc.Add(new Path(VACCINATION_ACCEPT.sicPatientAppointmentExecutions, STOR.Entities.PATIENT_DRUG_DELIVERY.siaAmount));
				vaccinationExecutionPc.Add(new Path(VACCINATION_ACCEPT.sicPatientAppointmentExecutions, STOR.Entities.PATIENT_DRUG_DELIVERY.sipRemains, STOR.Entities.REMAINS.sipStorage, STOR.Entities.STORAGE.siaAutomaticWritingOff));
				FillAndDellPatientAppointmentExecutions(process, vaccination_accept, vaccinationPatientPath, vaccinationExecutionPc, vaccination_accept.PatientAppointmentExecutions);
				break;
			}
			case "AKUZ.TAKE_OVER_HOSPITALISATION":
			{
				// Only a new record is checked.
				if (!obj.IsNew)
					break;

				TAKE_OVER_HOSPITALISATION take_over = (TAKE_OVER_HOSPITALISATION)obj;
				take_over.FetchAttributes = new PathsCollection();
				take_over.FetchAttributes.Add(new Path(TAKE_OVER_HOSPITALISATION.sipEmergencyEvent, EMERGENCY_EVENT.sipMedicalcardRegistration));
				take_over.Fetch(false);

				// Without a registration on the emergency event there is nothing to check against.
				if (take_over.EmergencyEvent.MedicalcardRegistration == null)
					break;

				// Looks for one MOVEMENTS_CARD of the same registration, also filtered on
				// StepsNumber; finding any refuses the save with a plain Exception, and the ID
				// column only gives the query a value to return.
				QueryValue movements_query = new QueryValue() { EntityName = "AKUZ.MOVEMENTS_CARD", Value = new Path(MOVEMENTS_CARD.siaMovementsCardID) };
				Criteria movements_criteria = new Criteria();
				movements_criteria.Add(new Criterion(new Path(MOVEMENTS_CARD.sipMedicalcardRegistration), new BaseObjectOperand(take_over.EmergencyEvent.MedicalcardRegistration)));
				movements_criteria.Add(new Criterion(new Path(MOVEMENTS_CARD.siaStepsNumber), new ConstOperand((ConstOperand)null), true));
				movements_query.Condition = movements_criteria;
				movements_query.Top = 1;

				if (movements_query.Run().Count > 0)
					throw new Exception("По данной карте существует движение. Нельзя сохранить отказ от госпитализации!");

				break;
			}
			case "AKUZ.NURSE_MEDICAL_EXAMINATION":
			{
				// The nurse examination is tied to its doctor examination: the doctor record is
				// found, the nurse's relationships and its event's records are moved onto it, and
				// the doctor's ID is stored on the nurse record.
				NURSE_MEDICAL_EXAMINATION nurse_examination = obj as NURSE_MEDICAL_EXAMINATION;
				MEDICAL_EXAMINATION doctor_examination = null;

				// The fetch brings in the search keys (posting date, doctor, card), the stored
				// doctor examination ID, both sides of each relationship including the link's own
				// relationships, and the records of the nurse's event.
				nurse_examination.FetchAttributes = new PathsCollection();
				nurse_examination.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
				nurse_examination.FetchAttributes.Add(new Path(NURSE_MEDICAL_EXAMINATION.sipDoctor));
				nurse_examination.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent));
				nurse_examination.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard));
				nurse_examination.FetchAttributes.Add(new Path(NURSE_MEDICAL_EXAMINATION.siaDoctorMedicalExamination));
				nurse_examination.FetchAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, new Path(MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecord)));
				nurse_examination.FetchAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, new Path(MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink)));
				nurse_examination.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new Path(AMBULANCE_EVENT.sicAmbulanceRecords)));
				nurse_examination.Fetch(false);

				// Without a stored ID the doctor examination is matched by an exam date equal to
				// the nurse's posting date, the same post as the nurse's doctor and the same card;
				// with several matches the first row is taken.
				if (nurse_examination.DoctorMedicalExamination.IsNull)
				{
					Query doctor_query = new Query("AKUZ.MEDICAL_EXAMINATION");
					Criteria doctor_criteria = new Criteria();
					doctor_criteria.Add(new Criterion(MEDICAL_EXAMINATION.siaExaminationDate, new ConstOperand(nurse_examination.PostingDate.Value)));
					doctor_criteria.Add(new Criterion(MEDICAL_RECORD.sipPost, new BaseObjectOperand(nurse_examination.Doctor)));
					doctor_criteria.Add(new Criterion(AMBULANCE_CARD_RECORD.sipAmbulanceCard, new BaseObjectOperand(nurse_examination.AmbulanceCard)));
					doctor_query.Condition = doctor_criteria;
					doctor_query.ReturnAttributes = new PathsCollection();
					doctor_query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent));

					var doctor_result = doctor_query.Run();

					if (doctor_result.Count != 0)
						doctor_examination = doctor_result[0] as MEDICAL_EXAMINATION;
				}
				else
				{
					// With a stored ID the doctor examination is loaded by that ID alone.
					Query doctor_query = new Query("AKUZ.MEDICAL_EXAMINATION");
					doctor_query.Condition = new Criterion(MEDICAL_RECORD.siaMedicalRecordID, new ConstOperand(nurse_examination.DoctorMedicalExamination.Value));
					doctor_query.Top = 1;
					doctor_query.ReturnAttributes = new PathsCollection();
					doctor_query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent));

					var doctor_result = doctor_query.Run();

					if (doctor_result.Count != 0)
						doctor_examination = doctor_result[0] as MEDICAL_EXAMINATION;
				}

				// No doctor examination found means no relinking.
				if (doctor_examination == null)
					break;

				// Apartment indexed by the doctor examination gives an instance of it already held
				// there, or null; each relink below prefers that instance and otherwise uses
				// GetTheSame.
				MEDICAL_EXAMINATION saved_doctor_examination = nurse_examination.Apartment[doctor_examination] as MEDICAL_EXAMINATION;

				// Each nurse relationship is handled from both ends: reverse links on the linked
				// record that point back to the nurse examination are turned to the doctor
				// examination, then the relationship's own MedicalRecord is moved and it is added
				// to the doctor's Relationships.
				foreach (MEDICAL_RECORD_RELATIONSHIP nurse_relationship in nurse_examination.Relationships)
				{
					foreach (MEDICAL_RECORD_RELATIONSHIP link_relationship in nurse_relationship.MedicalRecordLink.Relationships)
					{
						if (MEDICAL_RECORD.Equals(link_relationship.MedicalRecordLink, nurse_examination))
						{
							if (saved_doctor_examination != null)
							{
								link_relationship.MedicalRecordLink = saved_doctor_examination;
							}
							else
							{
								link_relationship.MedicalRecordLink = doctor_examination.GetTheSame<MEDICAL_EXAMINATION>();
							}

							// Only existing links that were changed get their own update process,
							// set to run after the KERNEL_INSERT of the object being saved.
							if (!link_relationship.IsNew && link_relationship.IsModified())
							{
								Process link_process = KernelUpdateProcess.Create(link_relationship);
								link_process.SetDependencyOn("KERNEL_INSERT", obj);
								process.Add(link_process);
							}
						}
					}

					if (saved_doctor_examination != null)
					{
						nurse_relationship.MedicalRecord = saved_doctor_examination;
						doctor_examination.Relationships.Add(nurse_relationship);
					}
					else
					{
						nurse_relationship.MedicalRecord = doctor_examination.GetTheSame<MEDICAL_EXAMINATION>();
						doctor_examination.Relationships.Add(nurse_relationship);
					}

					if (!nurse_relationship.IsNew && nurse_relationship.IsModified())
					{
						Process relationship_process = KernelUpdateProcess.Create(nurse_relationship);
						relationship_process.SetDependencyOn("KERNEL_INSERT", obj);
						process.Add(relationship_process);
					}
				}

				// When nurse and doctor belong to different events, every record of the nurse's
				// event is moved to the doctor's event, with the same update rule for existing
				// changed records.
				if (!AMBULANCE_CARD_RECORD.Equals(nurse_examination.AmbulanceEvent, doctor_examination.AmbulanceEvent))
				{
					foreach (AMBULANCE_CARD_RECORD nurse_record in nurse_examination.AmbulanceEvent.AmbulanceRecords)
					{
						if (saved_doctor_examination != null)
						{
							nurse_record.AmbulanceEvent = saved_doctor_examination.AmbulanceEvent.GetTheSame<AMBULANCE_EVENT>();

							doctor_examination.AmbulanceEvent.AmbulanceRecords.Add(nurse_record);
						}
						else
						{
							nurse_record.AmbulanceEvent = doctor_examination.AmbulanceEvent.GetTheSame<AMBULANCE_EVENT>();

							doctor_examination.AmbulanceEvent.AmbulanceRecords.Add(nurse_record);
						}

						if (!nurse_record.IsNew && nurse_record.IsModified())
						{
							Process record_process = KernelUpdateProcess.Create(nurse_record);
							record_process.SetDependencyOn("KERNEL_INSERT", obj);
							process.Add(record_process);
						}
					}
				}

				// A stored ID is kept; the doctor's ID is written only when it was empty.
				if (nurse_examination.DoctorMedicalExamination.IsNull)
					nurse_examination.DoctorMedicalExamination.Value = doctor_examination.MedicalRecordID.Value;

				// The doctor examination is updated after the nurse examination's insert, and only
				// if the relinking changed it.
				if (doctor_examination.IsModified())
				{
					Process doctor_process = KernelUpdateProcess.Create(doctor_examination);
					doctor_process.SetDependencyOn("KERNEL_INSERT", nurse_examination);
					process.Add(doctor_process);
				}

				break;
			}
			case "AKUZ.PHYSICAL_THERAPY_REFERRAL":
			{
				// Only a new referral gets a number.
				if (!obj.IsNew)
					break;

				PHYSICAL_THERAPY_REFERRAL therapy_referral = obj as PHYSICAL_THERAPY_REFERRAL;
				// Adds to the existing fetch list rather than a new one.
				therapy_referral.FetchAttributes.Add(PHYSICAL_THERAPY_REFERRAL.siaBarcode);
				therapy_referral.Fetch(false);

				// A barcode of 0 counts as unset; any other value is kept.
				if (therapy_referral.Barcode.Value != 0)
					break;

				// The number is generated under a prefix of the main LPU code and the year of
				// DateFrom, in the form code/year.
				string barcode_prefix = string.Format("{0}/{1}", LocalConfiguration.LpuMain.Code.Value, therapy_referral.DateFrom.Value.Year);
				therapy_referral.Barcode.Value = GEN_NUMBERS.GenerateNumber("AKUZ.PHYSICAL_THERAPY_REFERRAL", barcode_prefix, null);
				break;
			}
			case "AKUZ.MEDICAL_CERTIFICATE_CLOSE":
			{
				// Skipped when IsModified(true) reports no change.
				if (!obj.IsModified(true))
					break;

				MEDICAL_CERTIFICATE_CLOSE certificate_close = (MEDICAL_CERTIFICATE_CLOSE)process.Object;
				certificate_close.FetchAttributes = new PathsCollection();
				// Fetches the attributes required for a MedicalCertificateSaveContext plus the
				// certificate's FSS objects, signature and number.
				certificate_close.FetchAttributes.Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.MEDICAL_CERTIFICATE_CLOSE", new MedicalCertificateSaveContext()));
				certificate_close.FetchAttributes.Add(new Path(MEDICAL_CERTIFICATE_CLOSE.sipMedicalCertificate, MEDICAL_CERTIFICATE.sichObjectsFromFss));
				certificate_close.FetchAttributes.Add(new Path(MEDICAL_CERTIFICATE_CLOSE.sipMedicalCertificate, MEDICAL_CERTIFICATE.sipObjectSignature));
				certificate_close.FetchAttributes.Add(new Path(MEDICAL_CERTIFICATE_CLOSE.sipMedicalCertificate, MEDICAL_CERTIFICATE.siaCertificateNumber));
				certificate_close.Fetch(false);

				// The signature step runs only for a certificate that has a number;
				// FillStaticFields runs in both cases.
				if (!certificate_close.MedicalCertificate.CertificateNumber.IsEmpty)
					AKUZ.Common.Messaging.MedCertCloseInfo.RemoveInvalidSignature(certificate_close);

				certificate_close.FillStaticFields();
				break;
			}
			case "AKUZ.PREGNANT_DISPANSERISATION":
			{
				// Only a new pregnancy dispensarisation is handled; it is read from process.Object
				// and skipped if that is another type.
				if (!obj.IsNew)
					break;

				PREGNANT_DISPANSERISATION pregnant_disp = process.Object as PREGNANT_DISPANSERISATION;
				if (pregnant_disp == null)
					break;

				pregnant_disp.FetchAttributes = new PathsCollection();
				pregnant_disp.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.sichDispanserisationInitStatus));
				pregnant_disp.FetchAttributes.Add(new Path(DISPANSERISATION_INIT.sipAttendingPost, PriteTra.Common.BaseObject.SSDisplayName));
				pregnant_disp.FetchAttributes.Add(new Path(DISPANSERISATION_INIT.sipLpuMain, PriteTra.Common.BaseObject.SSDisplayName));
				pregnant_disp.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
				pregnant_disp.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard));
				pregnant_disp.FetchAttributes.Add(new Path(PREGNANT_DISPANSERISATION.silWomensConsultation, WOMENS_CONSULTATION.siaLastMenstruationDate));
				pregnant_disp.Fetch(false);

				// Bit value 1 of the patient status decides whether earlier records are looked up
				// for notification; while the bit is unset the lookup is skipped, and the bit is
				// set at the end of this branch.
				if ((pregnant_disp.PatientBase.DispanserisationInitStatus.Value & 1) != 0)
				{
					Query pregnant_query = new Query("AKUZ.PREGNANT_DISPANSERISATION");
					Criteria pregnant_criteria = new Criteria();
					// Earlier records are those of the same patient without a DispanserisationEnd
					// and with a posting date no more than one year before this one; example: one
					// posted a year and a day earlier falls outside.
					pregnant_criteria.Add(new Criterion(DISPANSERISATION_INIT.silDispanserisationEnd, new ConstOperand((ConstOperand)null)));
					pregnant_criteria.Add(new Criterion(AMBULANCE_CARD_RECORD.sipPatientBase, new BaseObjectOperand(pregnant_disp.PatientBase)));
					pregnant_criteria.Add(new Criterion(AMBULANCE_CARD_RECORD.siaPostingDate, new ConstOperand(pregnant_disp.PostingDate.Value.AddYears(-1)), CriterionOperator.GreaterOrEqual));
					pregnant_query.Condition = pregnant_criteria;
					pregnant_query.ReturnAttributes = new PathsCollection();
					pregnant_query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard));
					pregnant_query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
					pregnant_query.ReturnAttributes.Add(new Path(DISPANSERISATION_INIT.sipAttendingPost));

					// Each earlier record gets a new IMPORTANT_OCCASIONS child on its own card,
					// with occasion type 5, the record's ID, entity name and posting date, its
					// attending post as recipient and the display names of this record's post and
					// LPU; each is saved by its own child process.
					foreach (PREGNANT_DISPANSERISATION previous_disp in pregnant_query.Run())
					{
						IMPORTANT_OCCASIONS occasion = previous_disp.AmbulanceCard.ImportantOccasionss.AddNewChild() as IMPORTANT_OCCASIONS;
						occasion.OccasionType.Value = 5;
						occasion.ObjectGuid.Value = previous_disp.MedicalRecordID.Value;
						occasion.ObjectEntity.Value = previous_disp.Description.Name;
						occasion.ActualDate.Value = previous_disp.PostingDate.Value;
						occasion.AmbulanceCard = previous_disp.AmbulanceCard;
						occasion.RecipientPost = previous_disp.AttendingPost;
						occasion.Post.Value = pregnant_disp.AttendingPost.DisplayName;
						occasion.LpuMain.Value = pregnant_disp.LpuMain.DisplayName;
						process.Add(SaveProcess.Create(occasion));
					}
				}

				// Collects the card's records posted from EstimatedConceptionDateByUSI onward, or
				// from LastMenstruationDate if that is null; with neither date, all records of the
				// card are taken.
				List<AMBULANCE_CARD_RECORD> pregnancy_records = new List<AMBULANCE_CARD_RECORD>();
				Query records_query = new Query("AKUZ.AMBULANCE_CARD_RECORD");
				Criteria records_criteria = new Criteria();
				records_criteria.Add(new Criterion(AMBULANCE_CARD_RECORD.sipAmbulanceCard, new BaseObjectOperand(pregnant_disp.AmbulanceCard)));

				if (!pregnant_disp.WomensConsultation.EstimatedConceptionDateByUSI.IsNull)
				{
					records_criteria.Add(new Criterion(AMBULANCE_CARD_RECORD.siaPostingDate, new ConstOperand(pregnant_disp.WomensConsultation.EstimatedConceptionDateByUSI.Value), CriterionOperator.GreaterOrEqual));
				}
				else if (!pregnant_disp.WomensConsultation.LastMenstruationDate.IsNull)
				{
					records_criteria.Add(new Criterion(AMBULANCE_CARD_RECORD.siaPostingDate, new ConstOperand(pregnant_disp.WomensConsultation.LastMenstruationDate.Value), CriterionOperator.GreaterOrEqual));
				}

				records_query.Condition = records_criteria;

				var records_result = records_query.Run();

				if (records_result.Count > 0)
				{
					foreach (AMBULANCE_CARD_RECORD pregnancy_record in records_result)
						pregnancy_records.Add(pregnancy_record);
				}

				// The monitoring process is run at once, not queued, with this record and the
				// collected list as data values.
				Process monitoring_process = new Process(SetPregnantOnMonitoringHandler.CheckMonitoringProcessName);
				monitoring_process.SetDataValue("PregnantDispanserisation", pregnant_disp);
				monitoring_process.SetDataValue("RecordsList", pregnancy_records);
				monitoring_process.Run();

				// The bit is set only after the monitoring run, so the next pregnancy
				// dispensarisation of this patient takes the earlier-records path above.
				pregnant_disp.PatientBase.DispanserisationInitStatus.Value |= 1;
				break;
			}
			case "AKUZ.MILK_RECIPE":
			{
				// Only new milk recipes saved with a current user and with region setting 2 are
				// handled.
				if (!obj.IsNew || LocalConfiguration.CurrentUser == null || LocalConfiguration.LpuSettings.Region != 2)
					break;

				MILK_RECIPE milk_recipe = (MILK_RECIPE)obj;
				milk_recipe.FetchAttributes = new PathsCollection();
				// Fetches each unit's product issue norm and dry mix flag, and the dairy center's
				// supply days and number.
				milk_recipe.FetchAttributes.Add(new Path(MILK_RECIPE.sicMilkUnits, MILK_UNIT.sipMilk, MILK_PRODUCTS.siaNormaIssue));
				milk_recipe.FetchAttributes.Add(new Path(MILK_RECIPE.sicMilkUnits, MILK_UNIT.sipMilk, MILK_PRODUCTS.siaDryMix));
				milk_recipe.FetchAttributes.Add(new Path(MILK_RECIPE.sipDairyCenter, DAIRY_CENTER.sichDaysOfSupply));
				milk_recipe.FetchAttributes.Add(new Path(MILK_RECIPE.sipDairyCenter, DAIRY_CENTER.siaNumber));
				milk_recipe.Fetch(false);

				// Two checks come before coupons are made: a dairy center must be set, and product
				// type 0 needs a dry mix quantity.
				if (milk_recipe.DairyCenter == null)
					throw new Exception("Не заполнен Пункт ДМК или незаполнены дни поставок у Пункта ДМК");

				if (milk_recipe.ProductType.Value == 0 && milk_recipe.DryMixQuantity.IsNull)
					throw new Exception("Не заполнено поле Количество коробок сухого питания ");

				// After the coupons, the head process gets the data value rix_update set to true.
				GetCoupons(milk_recipe);
				process.GetHeadProcess().SetDataValue("rix_update", true);
				break;
			}
			case "AKUZ.RECIPE":
			case "AKUZ.RECIPE_REGIONAL":
			case "AKUZ.RECIPE_BASE":
			case "AKUZ.RECIPE_FEDERAL":
			case "AKUZ.RECIPE_GENERAL":
			{
				RECIPE recipe = (RECIPE)obj;
				// The current user is looked up once for both the creator and the deleter stamp;
				// when it is null no user is set.
				USERS current_user = ParametersHolder.GetCurrentUserSt() as USERS;

				if (recipe.IsNew)
				{
					// The intake scheme check applies only to new RECIPE_GENERAL recipes whose
					// CalcMethod is not 1.
					if (recipe.CalcMethod.Value != 1)
					{
						RECIPE_GENERAL recipe_general = recipe as RECIPE_GENERAL;

						if (recipe_general != null)
						{
							recipe_general.FetchAttributes = new PathsCollection();
							recipe_general.FetchAttributes.Add(new Path(new StepAs("AKUZ.RECIPE_GENERAL"), RECIPE_GENERAL.sipCTrn, PHARM.Entities.C_TRN.sichProductType));
							recipe_general.Fetch(false);

							// UnitsCount is rounded to one decimal with Math.Round's default
							// to-even rule before the minimum check; example: 0.04 and 0.05 both
							// become 0.0 and are refused, while 0.06 becomes 0.1 and passes.
							recipe_general.UnitsCount.Value = Math.Round(recipe_general.UnitsCount.Value, 1);

							if (recipe_general.UnitsCount.Value < 0.1m)
								throw new ClientInformationException("Не указано количество!");

							// A scheme is considered only when at least one of the eight dose
							// fields holds a non-zero value.
							if ((!recipe_general.BeforeBreakfast.IsNull && recipe_general.BeforeBreakfast.Value != 0)
								|| (!recipe_general.BeforeDinner.IsNull && recipe_general.BeforeDinner.Value != 0)
								|| (!recipe_general.BeforeSupper.IsNull && recipe_general.BeforeSupper.Value != 0)
								|| (!recipe_general.ForTheNight.IsNull && recipe_general.ForTheNight.Value != 0)
								|| (!recipe_general.InTheMorning6.IsNull && recipe_general.InTheMorning6.Value != 0)
								|| (!recipe_general.WeekDose.IsNull && recipe_general.WeekDose.Value != 0)
								|| (!recipe_general.WeekQuantify.IsNull && recipe_general.WeekQuantify.Value != 0)
								|| (!recipe_general.Weeks.IsNull && recipe_general.Weeks.Value != 0))
							{
								bool scheme_changed = false;
								bool is_product = recipe_general.CTrn != null && recipe_general.CTrn.ProductType.Value == 1;

								// The filter comes from GetIntakeSchemeFilter with the product
								// flag, true when the recipe's CTrn has product type 1; one scheme
								// is read, ordered on its date, with the attributes from
								// GetIntakeSchemePC.
								Query scheme_query = new Query("AKUZ.RECIPE_INTAKE_SCHEME", recipe_general.GetIntakeSchemeFilter(is_product));
								scheme_query.Top = 1;
								scheme_query.ReturnAttributes = recipe_general.GetIntakeSchemePC();
								scheme_query.AddLexemToOrderBy(new Path(RECIPE_INTAKE_SCHEME.siaDate), true);

								var scheme_result = scheme_query.Run();

								if (scheme_result.Count > 0)
								{
									RECIPE_INTAKE_SCHEME last_scheme = (RECIPE_INTAKE_SCHEME)scheme_result[0];

									// Any dose field that is null or differs from the found scheme
									// marks the scheme as changed; so does finding no scheme at
									// all.
									if (recipe_general.BeforeBreakfast.IsNull || recipe_general.BeforeBreakfast.Value != last_scheme.BeforeBreakfast.Value
										|| recipe_general.BeforeDinner.IsNull || recipe_general.BeforeDinner.Value != last_scheme.BeforeDinner.Value
										|| recipe_general.BeforeSupper.IsNull || recipe_general.BeforeSupper.Value != last_scheme.BeforeSupper.Value
										|| recipe_general.ForTheNight.IsNull || recipe_general.ForTheNight.Value != last_scheme.ForTheNight.Value
										|| recipe_general.InTheMorning6.IsNull || recipe_general.InTheMorning6.Value != last_scheme.InTheMorning6.Value
										|| recipe_general.WeekDose.IsNull || recipe_general.WeekDose.Value != last_scheme.WeekDose.Value
										|| recipe_general.WeekQuantify.IsNull || recipe_general.WeekQuantify.Value != last_scheme.WeekQuantify.Value
										|| recipe_general.Weeks.IsNull || recipe_general.Weeks.Value != last_scheme.Weeks.Value)
									{
										scheme_changed = true;
									}
								}
								else
								{
									scheme_changed = true;
								}

								// A changed scheme is copied from the recipe into a new
								// RECIPE_INTAKE_SCHEME in the recipe's apartment and saved by a
								// child process.
								if (scheme_changed)
								{
									RECIPE_INTAKE_SCHEME new_scheme = RECIPE_INTAKE_SCHEME.GetInstance(true, recipe_general.Apartment);
									new_scheme.CopyFromRecipe(recipe_general);
									process.Add(SaveProcess.Create(new_scheme));
								}
							}
						}
					}

					// With region setting 2 a new recipe needs the SafeRecipeSaving process
					// parameter; without it the save is refused.
					if (LocalConfiguration.LpuSettings.Region == 2 && process.GetParameter("SafeRecipeSaving") == null)
						throw new ClientInformationException("Попытка сохранения рецепта без блокировки по лекарственной форме.");

					// New recipes get the creation time, the creator user and then a number, in
					// that order.
					recipe.CreationDateTime.Value = LocalConfiguration.GetDateTime();

					if (current_user != null)
						recipe.CreatorUser = current_user.GetTheSame<USERS>(recipe.Apartment);

					RECIPE.GetRecipeNumber(recipe, process);
				}
				else if (recipe.Deleted.WasEdited && recipe.Deleted.Value)
				{
					// A recipe whose Deleted flag was set to true in this save gets the deletion
					// time and user instead.
					recipe.DeleteDateTime.Value = LocalConfiguration.GetDateTime();

					if (current_user != null)
						recipe.DeleteUser = current_user.GetTheSame<USERS>(recipe.Apartment);
				}

				// The status check runs for new and existing recipes whenever Status was edited.
				if (!recipe.Status.WasEdited)
					break;

				recipe.FetchAttributes = new PathsCollection();
				recipe.FetchAttributes.Add(new Path(RECIPE_BASE.siaChangedByPharmacy));
				recipe.Fetch(false);

				Dictionary<string, object> status_parameters = new Dictionary<string, object>();
				status_parameters.Add("RecipeID", recipe.MedicalRecordID.Value);
				status_parameters.Add("StatusTo", recipe.Status.Value);
				status_parameters.Add("IsNew", recipe.IsNew);
				// A null ChangedByPharmacy is passed as false.
				status_parameters.Add("ChangedByPharmacy", !recipe.ChangedByPharmacy.IsNull && recipe.ChangedByPharmacy.Value);
				// The stored procedure sp_CheckRecipeStatus is queued on the process returned by
				// GetTransactionProcess(true), not on this process.
				process.GetTransactionProcess(true).Add(ExecStoredProcedureProcess.Create("sp_CheckRecipeStatus", status_parameters));
				break;
			}
			case "AKUZ.RECIPE_FORM":
			{
				if (!obj.IsNew)
					break;

				RECIPE_FORM recipe_form = obj as RECIPE_FORM;

				// A form without RecipeDate, or with a non-zero number already set, is left alone;
				// otherwise it is numbered like the therapy referral, with the recipe date's year.
				if (recipe_form.RecipeDate.IsNull || recipe_form.Number.Value != 0)
					break;

				string number_prefix = string.Format("{0}/{1}", LocalConfiguration.LpuMain.Code.Value, recipe_form.RecipeDate.Value.Year);
				recipe_form.Number.Value = GEN_NUMBERS.GenerateNumber("AKUZ.RECIPE_FORM", number_prefix, null);
				break;
			}
			case "AKUZ.HOSPITALIZATION_REFERRAL":
			{
				HOSPITALIZATION_REFERRAL referral = obj as HOSPITALIZATION_REFERRAL;
				if (referral == null)
					break;

				// A new referral is checked for a duplicate number and may create an EVVEVIK
				// referral, then leaves the branch; the EVVEVIK update and the occasions below
				// apply only to existing referrals.
				if (obj.IsNew)
				{
					// The duplicate check runs only when a number was given.
					if (!referral.ReferralNumber.IsNull)
					{
						referral.FetchAttributes = new PathsCollection();
						referral.FetchAttributes.Add(HOSPITALIZATION_REFERRAL.siaReferralNumber);
						referral.FetchAttributes.Add(REFERRAL.siaReferralDate);
						referral.FetchAttributes.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain));
						referral.FetchAttributes.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.siaIDNumberCard));
						referral.FetchAttributes.Add(new Path(REFERRAL.sipLpu, LPU_MAIN.siaCode));
						referral.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaCode));
						referral.Fetch(false);

						// Year window example: for a referral dated any day of year Y the check
						// covers 1 January of Y up to, but not including, 1 January of Y+1.
						DateTime year_begin = new DateTime(referral.ReferralDate.Value.Year, 1, 1);

						Criteria referral_criteria = new Criteria();
						// A duplicate is a HOSPITALIZATION_REFERRAL of the same main LPU, reached
						// through post, division and branch, with the same number in that year;
						// finding one throws a plain Exception.
						referral_criteria.Add(new Criterion(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(referral.Post.Division.Branch.LpuMain)));
						referral_criteria.Add(new Criterion(new Path(MEDICAL_RECORD.siaMedicalRecordID), new ConstOperand(referral.MedicalRecordID.Value), true));
						referral_criteria.Add(new Criterion(new Path(HOSPITALIZATION_REFERRAL.siaReferralNumber), new ConstOperand(referral.ReferralNumber.Value)));
						referral_criteria.Add(new Criterion(new Path(REFERRAL.siaReferralDate), new ConstOperand(year_begin), CriterionOperator.GreaterOrEqual));
						referral_criteria.Add(new Criterion(new Path(REFERRAL.siaReferralDate), new ConstOperand(year_begin.AddYears(1)), CriterionOperator.Less));

						Query referral_query = new Query("AKUZ.HOSPITALIZATION_REFERRAL", referral_criteria);
						referral_query.Top = 1;

						if (referral_query.Run().Count > 0)
							throw new Exception("В данном МО существует направление с таким номером. Нельзя сохранить направление на госпитализацию!");
					}

					// Bit 32768 of the LPU preferences turns on creating an EVVEVIK referral for
					// referrals inside the region, when neither EVVEVIK nor ISZL work is active.
					if (!referral.AnotherRegion.Value && !HOSPITALIZATION_REFERRAL.WorkWithEvvevik() && !HOSPITALIZATION_REFERRAL.WorkWithISZL()
						&& LocalConfiguration.LpuMain != null && (LocalConfiguration.LpuSettings.Preferences.Value & 32768) != 0)
					{
						// The EVVEVIK referral is built by GetEvvevikReffal from this referral and
						// saved by a child process.
						EVVEVIK_HOSPITALIZATION_REFERRAL evvevik_referral = GetEvvevikReffal(referral);
						process.Add(SaveProcess.Create(evvevik_referral));
					}

					break;
				}

				// An existing referral with a new division or bed profile updates the matching EVVEVIK
				// referral found by date, sending LPU, number and target TFOMS code.
				if (referral.Fields[REFERRAL.sipDivision].WasEdited || referral.Fields[HOSPITALIZATION_REFERRAL.sipStructureBed].WasEdited)
				{
					// Fetches the number, date, sending LPU and target TFOMS code used as keys for
					// the EVVEVIK lookup.
					referral.FetchAttributes = new PathsCollection();
					referral.FetchAttributes.Add(HOSPITALIZATION_REFERRAL.siaReferralNumber);
					referral.FetchAttributes.Add(REFERRAL.siaReferralDate);
					referral.FetchAttributes.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain));
					referral.FetchAttributes.Add(new Path(REFERRAL.sipLpu, LPU_MAIN.siaTFomsCode));
					referral.Fetch(false);

					Query evvevik_query = new Query("AKUZ.EVVEVIK_HOSPITALIZATION_REFERRAL");
					Criteria evvevik_criteria = new Criteria();
					evvevik_criteria.Add(new Criterion(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.siaReferralDate), new ConstOperand(referral.ReferralDate.Value)));
					evvevik_criteria.Add(new Criterion(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sipBranchFrom, BRANCH.siaLpuID), new ConstOperand(referral.Post.Division.Branch.LpuID.Value)));
					evvevik_criteria.Add(new Criterion(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.siaReferralNumber), new ConstOperand(referral.ReferralNumber.Value)));
					evvevik_criteria.Add(new Criterion(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sipDivisionTo, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaTFomsCode), new ConstOperand(referral.Lpu.TFomsCode.Value)));
					evvevik_query.Condition = evvevik_criteria;
					evvevik_query.Top = 1;

					var evvevik_result = evvevik_query.Run();

					// Only the first match is updated, and only its target division and bed
					// profile are copied.
					if (evvevik_result.Count > 0)
					{
						EVVEVIK_HOSPITALIZATION_REFERRAL evvevik_referral = evvevik_result[0] as EVVEVIK_HOSPITALIZATION_REFERRAL;

						if (evvevik_referral != null)
						{
							evvevik_referral.DivisionTo = referral.Division;
							evvevik_referral.StructureBed = referral.StructureBed;
							process.Add(KernelUpdateProcess.Create(evvevik_referral));
						}
					}
				}

				// Occasions are sent only when the approved hospital date was edited and is not
				// null.
				if (!referral.Fields[HOSPITALIZATION_REFERRAL.siaApprovedHospitalDate].WasEdited || referral.ApprovedHospitalDate.IsNull)
					break;

				List<POST> recipient_posts = new List<POST>();

				referral.FetchAttributes = new PathsCollection();
				referral.FetchAttributes.Add(AMBULANCE_CARD_RECORD.sipAmbulanceEvent);
				referral.Fetch(false);

				// For a pregnancy event the recipient is the attending post of the event's
				// pregnancy dispensarisation; for any other event the recipients are the attending
				// posts of the patient's open pregnancy dispensarisations, looked up only when the
				// patient status has bit value 1.
				PREGNANCY_EVENT pregnancy_event = referral.AmbulanceEvent as PREGNANCY_EVENT;

				if (pregnancy_event != null)
				{
					referral.FetchAttributes = new PathsCollection();
					referral.FetchAttributes.Add(new Path(MEDICAL_RECORD.sipPost));
					referral.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard));
					referral.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DISPANSERISATION_INIT"), DISPANSERISATION_INIT.sipAttendingPost));
					referral.Fetch(false);

					PREGNANT_DISPANSERISATION event_dispanserisation = pregnancy_event.GetAttribute(PREGNANCY_EVENT.sipcPregnantDispanserisation) as PREGNANT_DISPANSERISATION;

					if (event_dispanserisation != null)
						recipient_posts.Add(event_dispanserisation.AttendingPost);
				}
				else
				{
					referral.FetchAttributes = new PathsCollection();
					referral.FetchAttributes.Add(new Path(MEDICAL_RECORD.sipPost));
					referral.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard));
					referral.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sichDispanserisationInitStatus));
					referral.Fetch(false);

					if ((referral.AmbulanceEvent.AmbulanceCard.Patient.DispanserisationInitStatus.Value & 1) != 0)
					{
						Query dispanserisation_query = new Query("AKUZ.PREGNANT_DISPANSERISATION");
						Criteria dispanserisation_criteria = new Criteria();
						dispanserisation_criteria.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipPatientBase), new BaseObjectOperand(referral.AmbulanceEvent.AmbulanceCard.Patient)));
						// Open means no obstetric hospital stage and no DispanserisationEnd.
						dispanserisation_criteria.Add(new Criterion(new Path(PREGNANT_DISPANSERISATION.sipObstetricHospitalStage), new ConstOperand((ConstOperand)null)));
						dispanserisation_criteria.Add(new Criterion(new Path(DISPANSERISATION_INIT.silDispanserisationEnd), new ConstOperand((ConstOperand)null)));
						dispanserisation_query.Condition = dispanserisation_criteria;
						dispanserisation_query.ReturnAttributes = new PathsCollection();
						dispanserisation_query.ReturnAttributes.Add(new Path(DISPANSERISATION_INIT.sipAttendingPost));

						foreach (PREGNANT_DISPANSERISATION patient_dispanserisation in dispanserisation_query.Run())
						{
							recipient_posts.Add(patient_dispanserisation.AttendingPost);
						}
					}
				}

				// The referral's own post is added last unless it is already a recipient, so it
				// never gets two occasions; example: recipients [A] and referral post A leave one
				// occasion for A.
				if (!recipient_posts.Contains(referral.Post))
					recipient_posts.Add(referral.Post);

				// One occasion of type 7 per recipient, dated now and naming the current post, is
				// saved by its own child process.
				foreach (POST recipient_post in recipient_posts)
				{
					IMPORTANT_OCCASIONS referral_occasion = IMPORTANT_OCCASIONS.GetInstance(true, null);
					referral_occasion.ObjectGuid.Value = referral.MedicalRecordID.Value;
					referral_occasion.ObjectEntity.Value = referral.Description.Name;
					referral_occasion.AmbulanceCard = referral.AmbulanceCard;
					referral_occasion.ActualDate.Value = LocalConfiguration.GetDateTime();
					referral_occasion.OccasionType.Value = 7;
					referral_occasion.Post.Value = LocalConfiguration.CurrentPost.DisplayName;
					referral_occasion.RecipientPost = recipient_post;
					process.Add(SaveProcess.Create(referral_occasion));
				}

				break;
			}
			case "AKUZ.HOSPITAL_SUMMARY_EPICRIS":
			{
				// Only a new epicrisis with EpicrisisType 0 creates an occasion, dated by its
				// CreateDate and naming its post.
				if (!obj.IsNew)
					break;

				HOSPITAL_SUMMARY_EPICRIS summary_epicris = (HOSPITAL_SUMMARY_EPICRIS)obj;
				summary_epicris.FetchAttributes = new PathsCollection();
				summary_epicris.FetchAttributes.Add(new Path(MEDICAL_RECORD.sipPost, PriteTra.Common.BaseObject.SSDisplayName));
				summary_epicris.Fetch(false);

				if (summary_epicris.EpicrisisType.Value != 0)
					break;

				IMPORTANT_OCCASIONS epicris_occasion = IMPORTANT_OCCASIONS.GetInstance(true, null);
				epicris_occasion.ObjectGuid.Value = summary_epicris.MedicalRecordID.Value;
				epicris_occasion.ObjectEntity.Value = summary_epicris.Description.Name;
				epicris_occasion.AmbulanceCard = summary_epicris.AmbulanceCard;
				epicris_occasion.ActualDate.Value = summary_epicris.CreateDate.Value;
				epicris_occasion.OccasionType.Value = 0;
				epicris_occasion.Post.Value = summary_epicris.Post.DisplayName;
				process.Add(SaveProcess.Create(epicris_occasion));
				break;
			}
			case "AKUZ.HEARING_DIAGNOSTICS":
			{
				// Runs for any modified hearing diagnostics record.
				if (!obj.IsModified())
					break;

				HEARING_DIAGNOSTICS hearing_diagnostics = (HEARING_DIAGNOSTICS)obj;
				hearing_diagnostics.FetchAttributes = new PathsCollection();
				hearing_diagnostics.FetchAttributes.Add(AMBULANCE_CARD_RECORD.siaPostingDate);
				hearing_diagnostics.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS, SNILS.siaSnils));
				hearing_diagnostics.Fetch(false);

				Query register_query = new Query("AKUZ.HEARING_AID_REGISTER_RECORD") { ReturnAttributes = new PathsCollection() };
				register_query.ReturnAttributes.Add(HEARING_AID_REGISTER_RECORD.siadate_rb);
				register_query.ReturnAttributes.Add(HEARING_AID_REGISTER_RECORD.siadate_re);

				// Each abort here is followed by break, so the register query never runs without a
				// SNILS.
				if (hearing_diagnostics.AmbulanceCard.Patient.SNILS == null)
				{
					process.Abort("Пациент не найден в регистре льготников!");
					break;
				}
				// The register is matched by the patient's SNILS value and the first row found is
				// used.
				register_query.Condition = new Criterion(HEARING_AID_REGISTER_RECORD.siasnils, new ConstOperand(hearing_diagnostics.AmbulanceCard.Patient.SNILS.Snils.Value));

				var register_result = register_query.Run();

				if (register_result.Count == 0)
				{
					process.Abort("Пациент не найден в регистре льготников!");
					break;
				}

				HEARING_AID_REGISTER_RECORD register_record = (HEARING_AID_REGISTER_RECORD)register_result[0];

				// The posting date must lie in the register period from date_rb inclusive to
				// date_re exclusive, an empty date_re leaving it open; example: a posting date
				// equal to date_re is aborted, one equal to date_rb passes.
				if (hearing_diagnostics.PostingDate.Value < register_record.date_rb.Value)
				{
					process.Abort("Услуга не может быть оказана раньше, чем пациент был включен в регистр льготников!");
				}
				else if (!register_record.date_re.IsNull && hearing_diagnostics.PostingDate.Value >= register_record.date_re.Value)
				{
					process.Abort("Услуга не может быть оказана после исключения пациента из регистра льготников!");
				}

				break;
			}
			case "AKUZ.MEDICAL_CERTIFICATE":
			{
				// Skipped when unchanged or when the head process carries a UniteObjects
				// parameter.
				if (!obj.IsModified(true) || process.GetHeadProcess().GetParameterValue("UniteObjects") != null)
					break;

				MEDICAL_CERTIFICATE certificate = (MEDICAL_CERTIFICATE)obj;
				certificate.FetchAttributes = new PathsCollection();
				certificate.FetchAttributes.Add(new Path(MEDICAL_CERTIFICATE.sicMedicalCertificateSignatures, MEDICAL_CERTIFICATE_SIGNATURE.sichSignatureType));
				certificate.FetchAttributes.Add(new Path(MEDICAL_CERTIFICATE.sicMedicalCertificateSignatures, MEDICAL_CERTIFICATE_SIGNATURE.sichSignatureObject));
				certificate.FetchAttributes.Add(MEDICAL_CERTIFICATE.sipObjectSignature);
				certificate.FetchAttributes.Add(MEDICAL_CERTIFICATE.sichObjectsFromFss);
				certificate.FetchAttributes.Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.MEDICAL_CERTIFICATE", new MedicalCertificateSaveContext()));
				certificate.FetchAttributes.Add(MEDICAL_CERTIFICATE.siaLastName);
				certificate.FetchAttributes.Add(MEDICAL_CERTIFICATE.siaFirstName);
				certificate.FetchAttributes.Add(MEDICAL_CERTIFICATE.siaFatherName);
				certificate.FetchAttributes.Add(MEDICAL_CERTIFICATE.siaBranchAddressStringFss);
				certificate.Fetch(false);

				// Every saved change stamps ModifiedDate with the current time.
				certificate.ModifiedDate.Value = LocalConfiguration.GetDateTime();

				// An edited certificate number decides which signatures survive: an empty number
				// removes them all, a non-empty one keeps just those whose RefUri equals the URI
				// built from the number, signature type and signed object.
				if (certificate.CertificateNumber.WasEdited)
				{
					if (certificate.CertificateNumber.IsEmpty)
					{
						certificate.MedicalCertificateSignatures.RemoveAll();
					}
					else
					{
						for (int index = 0; index < certificate.MedicalCertificateSignatures.Count; index++)
						{
							MEDICAL_CERTIFICATE_SIGNATURE signature = (MEDICAL_CERTIFICATE_SIGNATURE)certificate.MedicalCertificateSignatures[index];

							// RemoveAt(index--) steps the index back so the element that moves
							// into the freed slot is checked next; example: removing at 0 sets
							// index to -1, and the loop's increment brings it back to 0.
							if (!string.Equals(MEDICAL_CERTIFICATE_SIGNATURE.CreateUri(certificate.CertificateNumber.Value, signature.SignatureType.Value, signature.SignatureObject.Value), signature.RefUri.Value))
								certificate.MedicalCertificateSignatures.RemoveAt(index--);
						}
					}
				}
				else
				{
					// With the number unchanged, an edited FSS hash deletes the signature found by
					// GetSignature through a child DeleteProcess, and RemoveInvalidSignature is
					// called in either case.
					if (certificate.FssHash.WasEdited)
					{
						MEDICAL_CERTIFICATE_SIGNATURE fss_signature = AKUZ.Common.Messaging.MedCertInfo.GetSignature(certificate);

						if (fss_signature != null)
							process.Add(DeleteProcess.Create(fss_signature));
					}

					AKUZ.Common.Messaging.MedCertViolationInfo.RemoveInvalidSignature(certificate);
				}

				// FillStaticFields gets the CardLpu and FssMkbCode process parameters as strings,
				// null when missing or of another type.
				certificate.FillStaticFields(process.GetParameter("CardLpu") as string, process.GetParameter("FssMkbCode") as string);

				// Names are trimmed only when there is no FSS hash; FatherName and
				// InReplaceForNumber only when not empty.
				if (certificate.FssHash.IsEmpty)
				{
					certificate.LastName.Value = certificate.LastName.Value.Trim();
					certificate.FirstName.Value = certificate.FirstName.Value.Trim();

					if (!certificate.FatherName.IsEmpty)
						certificate.FatherName.Value = certificate.FatherName.Value.Trim();

					if (!certificate.InReplaceForNumber.IsEmpty)
						certificate.InReplaceForNumber.Value = certificate.InReplaceForNumber.Value.Trim();
				}

				break;
			}
			case "AKUZ.INTOXICATION_CHECK_ACT":
			{
				// Any modification stamps the check finish time with the current time.
				if (obj.IsModified())
					((INTOXICATION_CHECK_ACT)obj).CheckFinishTime.Value = LocalConfiguration.GetDateTime();

				break;
			}
			case "AKUZ.REK_EXPERTISE":
			{
				REK_EXPERTISE rek_expertise = (REK_EXPERTISE)process.Object;

				// Goes on when BeginTime was edited, or when RekEvent was read and its
				// EventBeginDate was edited; otherwise nothing is done.
				if (!rek_expertise.BeginTime.WasEdited && (!rek_expertise.Fields["RekEvent"].WasReaded || !rek_expertise.RekEvent.EventBeginDate.WasEdited))
					break;

				// If the event or its begin date is not loaded yet it is fetched, so the merge
				// below has a date.
				if (!rek_expertise.Fields["RekEvent"].WasReaded || !rek_expertise.RekEvent.EventBeginDate.WasReaded)
				{
					rek_expertise.FetchAttributes = new PathsCollection();
					rek_expertise.FetchAttributes.Add(new Path(REK_EXPERTISE.sipRekEvent, REK_EVENT.siaEventBeginDate));
					rek_expertise.Fetch(false);
				}

				// Same merge as the other date-time pairs: BeginTime keeps its time of day on
				// EventBeginDate's date.
				if (!rek_expertise.BeginTime.IsNull)
					rek_expertise.BeginTime.Value = rek_expertise.RekEvent.EventBeginDate.Date.Add(rek_expertise.BeginTime.Value.TimeOfDay);

				break;
			}
			case "AKUZ.ROUTE_TO_DIAGNOSTICS":
			case "AKUZ.ROUTE_TO_DOCTOR_INSPECTION":
			{
				// Cast from process.Object before the IsNew check, so the cast happens for
				// existing records too.
				ROUTE_RECORD route_record = (ROUTE_RECORD)process.Object;

				if (!obj.IsNew)
					break;

				// Appends the movement and emergency registration to the existing fetch list.
				route_record.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement));
				route_record.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.sipMedicalcardRegistration));
				route_record.Fetch(false);

				// Movement is filled from the emergency event's registration only when it is empty
				// and such a registration exists.
				if (route_record.Movement == null)
				{
					EMERGENCY_EVENT route_event = route_record.AmbulanceEvent as EMERGENCY_EVENT;

					if (route_event != null && route_event.MedicalcardRegistration != null)
						route_record.Movement = (MOVEMENT)route_event.MedicalcardRegistration;
				}

				// Doctor inspection routes also refresh a time stamp for the route panels.
				ROUTE_TO_DOCTOR_INSPECTION doctor_route = process.Object as ROUTE_TO_DOCTOR_INSPECTION;

				if (doctor_route != null)
				{
					doctor_route.FetchAttributes = new PathsCollection();
					doctor_route.FetchAttributes.Add(new Path(PRESCRIPTION_RECORD.sipRoutingDivision, DIVISION.sipDivisionType));
					doctor_route.Fetch(false);

					Process route_stamp_process = new Process("TimeStampHolderSet");
					// The key uses the ticket date, or the current time when TicketDateTime is
					// null.
					DateTime ticket_date = !doctor_route.TicketDateTime.IsNull ? doctor_route.TicketDateTime.Value : LocalConfiguration.GetDateTime();

					if (doctor_route.RoutingDivision != null)
					{
						// A routing division whose type has EnumID 12807 uses the RouteInPdoPanel
						// key, any other the RouteInDivisionPanel key; without a routing division
						// no stamp is set.
						string panel_key = doctor_route.RoutingDivision.DivisionType.EnumID.Value == 12807
							? "ConsultantWorkSpace/RouteInPdoPanel/"
							: "ConsultantWorkSpace/RouteInDivisionPanel/";

						// Key example: ConsultantWorkSpace/RouteInDivisionPanel/ followed by the
						// ticket date as dd.MM.yyyy, a slash and the performer LPU ID; the stamp
						// lives 30 minutes.
						route_stamp_process.SetParameterValue("Key", new string[] { panel_key + ticket_date.ToString("dd.MM.yyyy") + "/" + doctor_route.PerformerLpu.LpuID.Value.ToString() });
						route_stamp_process.SetParameterValue("timeStamp", ticket_date);
						route_stamp_process.SetParameterValue("lifeTime", new TimeSpan(0, 30, 0));
						route_stamp_process.Run();
					}
				}

				// A SendRouteProcess for the record is queued only while _oncorIntegrationHolder
				// exists and is Running and the route has RouteToOnk set.
				if (_oncorIntegrationHolder != null && _oncorIntegrationHolder.State == PriteTra.ExecutionState.Running && route_record.RouteToOnk != null)
					process.Add(new Process("SendRouteProcess", route_record));

				break;
			}
			case "AKUZ.ONK_FIRST_PATIENT_DIAG_NOTIFICATION":
			{
				// Each new notification creates an occasion of type 4 dated by its posting date
				// and naming its post.
				if (!obj.IsNew)
					break;

				ONK_FIRST_PATIENT_DIAG_NOTIFICATION diag_notification = (ONK_FIRST_PATIENT_DIAG_NOTIFICATION)obj;
				diag_notification.FetchAttributes = new PathsCollection();
				diag_notification.FetchAttributes.Add(new Path(MEDICAL_RECORD.sipPost, PriteTra.Common.BaseObject.SSDisplayName));
				diag_notification.Fetch(false);

				IMPORTANT_OCCASIONS notification_occasion = IMPORTANT_OCCASIONS.GetInstance(true, null);
				notification_occasion.ObjectGuid.Value = diag_notification.MedicalRecordID.Value;
				notification_occasion.ObjectEntity.Value = diag_notification.Description.Name;
				notification_occasion.AmbulanceCard = diag_notification.AmbulanceCard;
				notification_occasion.ActualDate.Value = diag_notification.PostingDate.Value;
				notification_occasion.OccasionType.Value = 4;
				notification_occasion.Post.Value = diag_notification.Post.DisplayName;
				process.Add(SaveProcess.Create(notification_occasion));
				break;
			}
			case "AKUZ.CHILDBIRTH_CERTIFICATE_TALON_1":
			case "AKUZ.CHILDBIRTH_CERTIFICATE_TALON_2":
			case "AKUZ.CHILDBIRTH_CERTIFICATE_TALON_3":
			{
				CHILDBIRTH_CERTIFICATE_TALON talon = (CHILDBIRTH_CERTIFICATE_TALON)obj;

				// The duplicate check runs only when ErsNumber was edited; an empty number leaves
				// the method at once.
				if (!talon.ErsNumber.WasEdited)
					break;

				talon.FetchAttributes = new PathsCollection();
				talon.FetchAttributes.Add(CHILDBIRTH_CERTIFICATE_TALON.siaErsNumber);
				talon.FetchAttributes.Add(new Path(new StepAs("AKUZ.CHILDBIRTH_CERTIFICATE_TALON_3"), CHILDBIRTH_CERTIFICATE_TALON_3.sichTalonCategory));
				talon.Fetch(false);

				if (talon.ErsNumber.IsEmpty)
					return;

				// Looks for talons with the same ErsNumber and the same object type, plus a
				// criterion on the talon's own record ID, and for a third talon also the same
				// TalonCategory; any row refuses the save with a ClientInformationException.
				QueryValue talon_query = new QueryValue();
				talon_query.EntityName = "AKUZ.CHILDBIRTH_CERTIFICATE_TALON";
				// The query only needs to know whether a row exists, so its value is the constant
				// 1.
				talon_query.Value = new ConstOperand(1);

				Criteria talon_criteria = new Criteria();
				talon_criteria.Add(new Criterion(new Path(CHILDBIRTH_CERTIFICATE_TALON.siaErsNumber), new ConstOperand(talon.ErsNumber.Value)));
				talon_criteria.Add(new Criterion(new Path(PriteTra.Common.BaseObject.SSObjectTypeID), new ConstOperand(talon.DataIndex), CriterionOperator.Equal));
				talon_criteria.Add(new Criterion(new Path(MEDICAL_RECORD.siaMedicalRecordID), new ConstOperand(talon.MedicalRecordID.Value), true));

				CHILDBIRTH_CERTIFICATE_TALON_3 talon_3 = obj as CHILDBIRTH_CERTIFICATE_TALON_3;

				if (talon_3 != null)
					talon_criteria.Add(new Criterion(new Path(new StepAs("AKUZ.CHILDBIRTH_CERTIFICATE_TALON_3"), CHILDBIRTH_CERTIFICATE_TALON_3.sichTalonCategory), new ConstOperand(talon_3.TalonCategory.Value)));

				talon_query.Condition = talon_criteria;

				if (talon_query.Run().Count != 0)
					throw new ClientInformationException("Талон данного типа с номером сертификата '" + talon.ErsNumber.Value + "' уже существует.");

				break;
			}
			case "AKUZ.CARD_NOTE":
			case "AKUZ.CN_CDA_ONKO_VMP_TALON":
			case "AKUZ.CN_CDA_ADDITIONALEXAM":
			case "AKUZ.CN_CDA_MEDCERTIFICATE":
			case "AKUZ.CN_CDA_NOT_IDENTIFIED":
			case "AKUZ.CN_CDA_CONSULTATION_DOCUMENT":
			case "AKUZ.CN_CDA_ONKO_PRESCRIBING_DRUG":
			case "AKUZ.CN_CDA_DOCUMENT_DOCTOR_VISIT":
			case "AKUZ.CN_CDA_DOCUMENT_SUR_PROTOCOL":
			case "AKUZ.CN_CDA_ROUTE_TO_CONSULTATION":
			case "AKUZ.CN_CDA_MATERINITY_EPICRIS":
			case "AKUZ.CN_CDA_DSIPANDPMO_EPICRIS":
			case "AKUZ.CN_BIRTH_HISTORY_PROTOCOL":
			case "AKUZ.CN_CDA_CHILD_HEALTH_STATE":
			case "AKUZ.CN_CDA_POOL":
			case "AKUZ.CN_CDA_AUTOPSY":
			case "AKUZ.CN_CDA_BIRTH_SERTIFICATE":
			case "AKUZ.CN_CDA_DEATH_SERTIFICATE":
			case "AKUZ.CN_CDA_DISPENSARY_STATUS":
			case "AKUZ.CN_CDA_DOC_PREOP_EPICRIS":
			case "AKUZ.CN_CDA_NEED_ELDERLY_CARE":
			case "AKUZ.CN_CDA_KID_SANATORY_CARD":
			case "AKUZ.CN_CDA_ONC_CONS_PROTOCOL":
			case "AKUZ.CN_CDA_MSE_REFERRAL":
			case "AKUZ.CN_CDA_PROTOCOL_VRT":
			case "AKUZ.CN_CDA_ELECTRMEDDOC":
			case "AKUZ.CN_CDA_COUPON_NUMBER_2":
			case "AKUZ.CN_CDA_REPORT_FOR_ELMK":
			case "AKUZ.CN_CDA_RECIPE":
			case "AKUZ.CN_CDA_WEAPON":
			case "AKUZ.CN_CDA_TICKET":
			case "AKUZ.CN_CDA_LABORATORY_PROTOCOL":
			case "AKUZ.CN_CDA_MEDICAL_CERTIFICATE":
			case "AKUZ.CN_CDA_HOSPITAL_EPICRIS":
			case "AKUZ.CN_CDA_TELECONSULTATION":
			case "AKUZ.CN_CDA_DISPANSERISATION":
			case "AKUZ.CN_CDA_INSTRUMENTAL_RESEARCH_DOCUMENT":
			case "AKUZ.CN_CDA_DOCUMENT_PATHOANATOMIC_AUTOPSY":
			case "AKUZ.CN_VIMIS_CONSULTATION_PROTOCOL_CUSTOM":
			case "AKUZ.CN_CDA_AMBULATORY_SUMMARY_DOCUMENT_V4":
			case "AKUZ.CN_CDA_DOCUMENT_MEDICSOCIALEXAMREFUSE":
			case "AKUZ.CN_CDA_DOCUMENT_PROVISION_VOUCHER_VMP":
			case "AKUZ.CN_CDA_DRIVER_LICENSE_MED_CERTIFICATE":
			case "AKUZ.CN_CDA_ADMISSION_TO_DRIVING":
			case "AKUZ.CN_CDA_DEATH_CERTIFICATE_V5":
			case "AKUZ.CN_VIMIS_HOSPITAL_EPICRISIS":
			case "AKUZ.CN_CDA_REF_MEDICAL_SERVICES":
			case "AKUZ.CN_CDA_DOCUMENT_MEDEXAMINFO":
			case "AKUZ.CN_CDA_REF_HOSP_REAHAB_EXAM_CONS":
			case "AKUZ.CN_CDA_DOCUMENT_PREGNANCY_RECORD":
			case "AKUZ.CN_CDA_DOCUMENT_VMPSMP_DIRECTION":
			case "AKUZ.CN_CDA_DOC_ADOPT_MED_EXAMINATION":
			case "AKUZ.CN_CDA_MEDICAL_INDICATIONS_CHILD":
			case "AKUZ.CN_CDA_PROTOCOL_PATHOLOG_ANATOMIC_EXAMIN":
			case "AKUZ.CN_CDA_NEWLY_MALIGNANT_NEOPLAZM_NOT_ONKO":
			case "AKUZ.CN_CDA_INSTRUMENTAL_RESEARCH_DOCUMENT_V3":
			case "AKUZ.CN_CDA_DOC_MEDCONTR_ABSENCE_STATE_SECRET":
			case "AKUZ.CN_CDA_AMBULATORY_SUMMARY_DOCUMENT":
			case "AKUZ.CN_VIMIS_CDA_CONSULTATION_DOCUMENT":
			case "AKUZ.CN_VIMIS_CDA_CONSULTATION_PROTOCOL":
			case "AKUZ.CN_CDA_HOSPDISSUMMARY_INDIPROFILES":
			case "AKUZ.CN_CDA_ABSENCE_CONTACTS_INFECTIOUS":
			case "AKUZ.CN_CDA_DOCUMENT_PRELIMINARYMEDEXAM":
			case "AKUZ.CN_CDA_DOCUMENT_CHEMICAL_POISONING":
			case "AKUZ.CN_CDA_DOCUMENT_NEONATAL_SCREENING":
			case "AKUZ.CN_CDA_CONCLUSION_PRESENCE_DISEASE":
			case "AKUZ.CN_CDA_HEMOTRANSFUSION_DOCUMENT":
			case "AKUZ.CN_CDA_ONKO_INPATIENT_TREATMENT":
			case "AKUZ.CN_CDA_MEDICAL_SERVICES_PAYMENT":
			case "AKUZ.CN_CDA_ONKO_AMBULANCE_EPICRISIS":
			case "AKUZ.CN_CDA_DOCUMENT_STAGE_EPICRISIS":
			case "AKUZ.CN_CDA_DOCUMENT_ONKO_RETRO_DATA":
			case "AKUZ.CN_CDA_MEDMANIPULATION_PROTOCOL":
			case "AKUZ.CN_CDA_MINOR_PHYSICAL_EDUCATION":
			case "AKUZ.CN_CDA_ROUTE_TO_TREATMENT_PLACE":
			case "AKUZ.CN_CDA_CONSULTATION_PROTOCOL_V4":
			case "AKUZ.CN_CDA_VACCINATIONS_CERTIFICATE":
			case "AKUZ.CN_CDA_CONTRAINDICATIONS_TO_GUN":
			case "AKUZ.CN_CDA_DOCUMENT_PROTOCOLEXTRACT":
			case "AKUZ.CN_CDA_DOCUMENT_RETURN_REF_EXAM":
			case "AKUZ.CN_VIMIS_INSTRUMENTAL_RESEARCH_DOCUMENT":
			case "AKUZ.CN_CDA_ONKO_SURGICAL_OPERATION_PROTOCOL":
			case "AKUZ.CN_CDA_SANATORIUM_TREATMENT_CERTIFICATE":
			case "AKUZ.CN_CDA_CYTOLOGICAL_EXAMINATION_PROTOCOL":
			case "AKUZ.CN_CDA_CONSULTATION_PROTOCOL_RENMEZO":
			case "AKUZ.CN_VIMIS_PRENATAL_RISKS_CALCULATION":
			case "AKUZ.CN_CDA_DOCUMENT_VITRO_FERTILIZATION":
			case "AKUZ.CN_CDA_STUDENT_TEMPORARY_DISABILITY":
			case "AKUZ.CN_CDA_EXAMINATION_ATTENDING_DOCTOR":
			case "AKUZ.CN_CDA_LABOROTORY_PROTOCOL_RENMEZO":
			case "AKUZ.CN_CDA_ONKO_CONSULTATION_PROTOCOL":
			case "AKUZ.CN_CDA_ONKO_DISPANSERISATION_INIT":
			case "AKUZ.CN_CDA_DROPOUT_PERSON_STATIC_CARD":
			case "AKUZ.CN_CDA_ONKO_CONCILIUM_PROTOCOL_V4":
			case "AKUZ.CN_CDA_ONKO_NEGLECTED_PROTOCOL_V4":
			case "AKUZ.CN_CDA_DOCUMENT_COMPLETED_MED_APP":
			case "AKUZ.CN_CDA_DOCUMENT_MEDRECORD_EXTRACT":
			case "AKUZ.CN_CDA_NO_CONTRAINDICATIONS_SPORT":
			case "AKUZ.CN_CDA_TRAVELLING_ABROAD_MED_CERT":
			case "AKUZ.CN_CDA_SURG_INTERVENTION_PROTOCOL":
			case "AKUZ.CN_CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO":
			case "AKUZ.CN_CDA_ONKO_INSTRUMENTAL_RESEARCH_DOCUMENT":
			case "AKUZ.CN_CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL":
			case "AKUZ.CN_CDA_KAS_RENMEZO":
			case "AKUZ.CN_CDA_ROUTTODIAG":
			case "AKUZ.CN_CDA_DOCINSPECT":
			case "AKUZ.CN_CDA_ONKO_CONCILIUM_PROTOCOL":
			case "AKUZ.CN_CDA_ONKO_NEGLECTED_PROTOCOL":
			case "AKUZ.CN_CDA_ONKO_RETROSPECTIVE_DATA":
			case "AKUZ.CN_CDA_COMPLETED_PRESCRIPTIONS":
			case "AKUZ.CN_CDA_DOCUMENT_ONKO_VMP_TALON":
			case "AKUZ.CN_CDA_WORK_EXEMPTION_FORDONOR":
			case "AKUZ.CN_CDA_DOCUMENT_COUPON_SPACARD":
			case "AKUZ.CN_CDA_DOC_CHILD_SANATORY_CARD":
			case "AKUZ.CN_CDA_BLOOD_DONATION_DOCUMENT":
			case "AKUZ.CN_CDA_ONKO_CONSULTATION_PROTOCOL_V4":
			case "AKUZ.CN_CDA_ONKO_ROUTE_TO_MEDICAL_SERVICE":
			case "AKUZ.CN_CDA_DOCUMENT_HEIGHTWORKCONCLUSION":
			case "AKUZ.CN_CDA_DOCUMENT_PROTOCOLEXTRACT_REV2":
			case "AKUZ.CN_CDA_CONCLUSION_VETERAN_PROSTHESES":
			case "AKUZ.CN_CDA_MEDICAL_MANIPULATION_PROTOCOL":
			case "AKUZ.CN_CDA_ONKO_CYTOLOGY_RESEARCH_PROTOCOL":
			case "AKUZ.CN_CDA_PASSING_NARCOLOGICAL_DISPENSARY":
			case "AKUZ.CN_CDA_SUR_OPERATION_DOCUMENT":
			case "AKUZ.CN_CDA_QUESTIONNAIRE_PROTOCOL":
			case "AKUZ.CN_CDA_DOCUMENT_DIRECTION_VRT":
			case "AKUZ.CN_CDA_POISONING_NOTIFICATION":
			case "AKUZ.CN_CDA_DOCUMENT_SANATORY_CARD":
			case "AKUZ.CN_CDA_MEDICAL_REPORT_RESULTS":
			case "AKUZ.CN_CDA_CHEMICAL_TOXICOLOGICAL_STUDIES_RESULTS":
			case "AKUZ.CN_CDA_POSTVACCINATION_COMPLICATIONS_DOCUMENT":
			case "AKUZ.CN_CDA_INSTRUMENTAL_RESEARCH_PROTOCOL_RENMEZO":
			case "AKUZ.CN_CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES":
			case "AKUZ.CN_CDA_ONKO_ANATOMICAL_EXAMINATION_PROTOCOL":
			case "AKUZ.CN_CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO":
			case "AKUZ.CN_CDA_NEUROPSYCHIATRIC_DISPENSARY_EXAMINATION_CERTIFICATE":
				// Card notes are skipped when IsModified(true) reports no change, when
				// process.Object is not a CARD_NOTE, or when the parent process already holds a
				// Delete process for the same note; && binds tighter than ||, so the parent test
				// applies only when a parent exists.
				if (!obj.IsModified(true))
					break;

				CARD_NOTE save_medical_cert = process.Object as CARD_NOTE;
				if (save_medical_cert == null || process.ParentProcess != null && process.ParentProcess.GetSuchProcess(new VCLib.Common.Process("Delete", save_medical_cert)) != null)
					break;

				// Fetches the note's WhereToSend and VimisProfiles and, for each EMDR message, its
				// WhereToSend and registration state.
				save_medical_cert.FetchAttributes = new PathsCollection();
				save_medical_cert.FetchAttributes.Add(CARD_NOTE.sichWhereToSend);
				save_medical_cert.FetchAttributes.Add(CARD_NOTE.sichVimisProfiles);
				save_medical_cert.FetchAttributes.Add(new Path(CARD_NOTE.sicEmdrMessages, EMDR_MESSAGE.sichWhereToSend));
				save_medical_cert.FetchAttributes.Add(new Path(CARD_NOTE.sicEmdrMessages, EMDR_MESSAGE.sichRegistrationState));
				save_medical_cert.Fetch(false);

				// The loop bound is the highest WhereToSend among the note and its messages, so
				// bits still held by old messages are visited after the note drops them.
				int messages_value_where_to_send = 0;
				foreach (EMDR_MESSAGE message_where_to_send in save_medical_cert.EmdrMessages)
				{
					if (message_where_to_send.WhereToSend.Value > messages_value_where_to_send)
						messages_value_where_to_send = message_where_to_send.WhereToSend.Value;
				}
				messages_value_where_to_send = messages_value_where_to_send > save_medical_cert.WhereToSend.Value ? messages_value_where_to_send : save_medical_cert.WhereToSend.Value;

				// i walks the powers of two up to that bound; example: a bound of 6 visits 1, 2
				// and 4, and a bound of 0 visits none. For each bit the first message carrying it
				// is taken.
				for (int i = 1; i <= messages_value_where_to_send; i *= 2)
				{
					EMDR_MESSAGE save_message = null;

					foreach (EMDR_MESSAGE emdr_message in save_medical_cert.EmdrMessages)
					{
						if ((emdr_message.WhereToSend.Value & i) != 0)
						{
							save_message = emdr_message;

							break;
						}
					}

					// A bit the note no longer has deletes its message, but only while that
					// message's RegistrationState is 0.
					if ((save_medical_cert.WhereToSend.Value & i) == 0)
					{
						if (save_message != null)
							if (save_message.RegistrationState.Value == 0)
								save_message.Delete();
					}
					else
					{
						// A bit the note has but no message carries gets a new message with that
						// single bit, state 0, a new GUID as MessageID and the current time; for
						// bit 2 the note's VimisProfiles are copied too, and an existing
						// unregistered bit-2 message has them refreshed.
						if (save_message == null)
						{
							EMDR_MESSAGE emdr_message = (EMDR_MESSAGE)save_medical_cert.EmdrMessages.AddNewChild();
							emdr_message.CardNote = save_medical_cert;
							emdr_message.WhereToSend.Value = i;
							if (i == 2)
								emdr_message.VimisProfiles.Value = save_medical_cert.VimisProfiles.Value;
							emdr_message.RegistrationState.Value = 0;
							emdr_message.MessageID.Value = Guid.NewGuid().ToString();
							emdr_message.CreatedDate.Value = LocalConfiguration.GetDateTime();
						}
						else if (i == 2 && save_message.RegistrationState.Value == 0)
							save_message.VimisProfiles.Value = save_medical_cert.VimisProfiles.Value;
					}
				}

				break;

			default:
				// Every DataName without its own case lands here and enables the two blocks that
				// follow.
				examination_pending = true;
				break;
			}


			// Medical examinations: merge date and time, update the matching ambulance entry, set
			// the examination type and link a matching nurse examination.
			AKUZ.Entities.MEDICAL_EXAMINATION medical_examination = obj as AKUZ.Entities.MEDICAL_EXAMINATION;

			if (examination_pending && medical_examination != null)
			{
				bool fieldDateEdited = medical_examination.ExaminationDate.WasEdited;

				// Runs when the date was edited, or the time was edited to a non-null value.
				if (fieldDateEdited || (medical_examination.ExaminationTime.WasEdited && !medical_examination.ExaminationTime.IsNull))
				{
					if (!medical_examination.IsNew)
					{
						medical_examination.FetchAttributes = new PathsCollection();
						medical_examination.FetchAttributes.Add(MEDICAL_EXAMINATION.siaExaminationDate);
						medical_examination.FetchAttributes.Add(MEDICAL_EXAMINATION.siaExaminationTime);
						medical_examination.Fetch(false);
					}

					// The time of day is moved onto ExaminationDate's date, as for the other
					// date-time pairs.
					if (!medical_examination.ExaminationTime.IsNull)
						medical_examination.ExaminationTime.Value = medical_examination.ExaminationDate.Date.Add(medical_examination.ExaminationTime.Value.TimeOfDay);
				}

				// The ambulance entry follows the examination's date and post whenever one of them
				// was edited.
				if (fieldDateEdited || medical_examination.Fields["Post"].WasEdited)
				{
					ENTRY_AMBULANCE entry = null;

					if (medical_examination.IsNew)
					{
						// A new examination takes its EntryAmbulance, fetched with that entry's
						// event.
						if (medical_examination.EntryAmbulance != null)
							entry = medical_examination.EntryAmbulance.GetTheSame<ENTRY_AMBULANCE>(new PathsCollection(ENTRY_AMBULANCE.sipAmbulanceEvent));
					}
					else
					{
						// An existing examination finds one ENTRY_AMBULANCE for which an
						// examination with this ID exists on the same event, with ExaminationDate
						// equal to the entry date and Post equal to the entry resource;
						// OwnerQueryLevel 1 makes those paths refer to the outer entry query.
						Criteria criteria_3 = new Criteria();

						CriterionExists criterion_exists_3 = new CriterionExists();
						criterion_exists_3.EntityName = "AKUZ.MEDICAL_EXAMINATION";

						Criteria criteria_4 = new Criteria();
						criteria_4.Add(new Criterion(
							new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent),
							new Path(ENTRY_AMBULANCE.sipAmbulanceEvent) { OwnerQueryLevel = 1 }
						));

						criteria_4.Add(new Criterion(
							new Path(MEDICAL_EXAMINATION.siaExaminationDate),
							new Path(ENTRY_BASE.siaEntryDate) { OwnerQueryLevel = 1 }
						));

						criteria_4.Add(new Criterion(
							new Path(MEDICAL_RECORD.siaMedicalRecordID),
							new ConstOperand(medical_examination.MedicalRecordID.Value)
						));

						criteria_4.Add(new Criterion(
							new Path(MEDICAL_RECORD.sipPost),
							new Path(ENTRY_BASE.sipResource) { OwnerQueryLevel = 1 }
						));

						criterion_exists_3.Condition = criteria_4;

						criteria_3.Add(criterion_exists_3);

						Query query_6 = new Query("AKUZ.ENTRY_AMBULANCE", criteria_3);
						query_6.Top = 1;

						var query_6_result = query_6.Run();

						if (query_6_result.Count > 0)
						{
							entry = (ENTRY_AMBULANCE)query_6_result[0];
						}
					}

					// The found entry takes the examination's date and post, the post as an
					// instance in the entry's apartment, and is saved by a child process.
					if (entry != null)
					{
						medical_examination.FetchAttributes = new PathsCollection();
						medical_examination.FetchAttributes.Add(new Path(MEDICAL_RECORD.sipPost));
						medical_examination.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.siaExaminationDate));
						medical_examination.Fetch(false);

						entry.EntryDate.Value = medical_examination.ExaminationDate.Value;
						entry.Resource = medical_examination.Post.GetTheSame<POST>(entry.Apartment);

						process.Add(SaveProcess.Create(entry));
					}
				}

				// A new examination without a type gets one, checked in this order under an
				// emergency event: DOCTOR_WARD_EXAMINATION 2, MEDICAL_EXAMINATION_MAIN 4,
				// MEDICAL_EXAMINATION_RE 8 if its main has 8, else 2 if the main is a
				// DOCTOR_WARD_EXAMINATION, else 1; other subtypes stay empty. Outside an emergency
				// event the type is 0. Example: an RE whose main is a ward examination with a null
				// type gets 2.
				if (medical_examination.IsNew && medical_examination.MedicalExaminationType.IsNull)
				{
					// A MEDICAL_EXAMINATION_RE first fetches its main examination's type, which
					// decides its own.
					if (medical_examination is AKUZ.Entities.MEDICAL_EXAMINATION_RE)
					{
						medical_examination.FetchAttributes = new PathsCollection();
						medical_examination.FetchAttributes.Add(new Path(new StepAs("AKUZ.MEDICAL_EXAMINATION_RE"), AKUZ.Entities.MEDICAL_EXAMINATION_RE.sipMedicalExaminationMain, AKUZ.Entities.MEDICAL_EXAMINATION.sichMedicalExaminationType));
						medical_examination.Fetch(false);
					}

					if (medical_examination.AmbulanceEvent is AKUZ.Entities.EMERGENCY_EVENT)
					{
						if (medical_examination is AKUZ.Entities.DOCTOR_WARD_EXAMINATION)
						{
							medical_examination.MedicalExaminationType.Value = 2;
						}
						else if (medical_examination is AKUZ.Entities.MEDICAL_EXAMINATION_MAIN)
						{
							medical_examination.MedicalExaminationType.Value = 4;
						}
						else if (medical_examination is AKUZ.Entities.MEDICAL_EXAMINATION_RE)
						{
							AKUZ.Entities.MEDICAL_EXAMINATION_RE me_re = medical_examination as AKUZ.Entities.MEDICAL_EXAMINATION_RE;

							if (me_re != null)
							{
								if (me_re.MedicalExaminationMain is AKUZ.Entities.DOCTOR_WARD_EXAMINATION)
								{
									if (!me_re.MedicalExaminationMain.MedicalExaminationType.IsNull && me_re.MedicalExaminationMain.MedicalExaminationType.Value == 8)
									{
										medical_examination.MedicalExaminationType.Value = 8;
									}
									else
									{
										medical_examination.MedicalExaminationType.Value = 2;
									}
								}
								else if (!me_re.MedicalExaminationMain.MedicalExaminationType.IsNull && me_re.MedicalExaminationMain.MedicalExaminationType.Value == 8)
								{
									medical_examination.MedicalExaminationType.Value = 8;
								}
								else
								{
									medical_examination.MedicalExaminationType.Value = 1;
								}
							}
						}
					}
					else
					{
						medical_examination.MedicalExaminationType.Value = 0;
					}
				}

				// An edited Examination text is passed through PackString and evaluated; if that
				// throws, the exception is swallowed and the finally block writes back the
				// unchanged text.
				if (medical_examination.Examination.WasEdited && !medical_examination.Examination.IsNull)
				{
					string test_calc_value = medical_examination.Examination.Value;

					try
					{
						test_calc_value = ((Lexem)(new PackString(new ConstOperand(medical_examination.Examination.Value)))).Evaluate(null, null) as string;
					}
					catch
					{
					}
					finally
					{
						medical_examination.Examination.Value = test_calc_value;
					}
				}

				// A new doctor examination looks for a nurse examination of the same event (for
				// MEDICAL_EXAMINATION_RE) or the same card (otherwise), with this post as the
				// nurse's Doctor and the same posting date; it is the nurse-examination case above
				// seen from the doctor side.
				if (medical_examination.IsNew)
				{
					Query query = new Query("AKUZ.NURSE_MEDICAL_EXAMINATION");
					Criteria criteria = new Criteria();

					if (medical_examination is AKUZ.Entities.MEDICAL_EXAMINATION_RE)
					{
						criteria.Add(new Criterion(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new BaseObjectOperand(((AKUZ.Entities.AMBULANCE_CARD_RECORD)medical_examination).AmbulanceEvent)));
					}
					else
					{
						criteria.Add(new Criterion(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceCard, new BaseObjectOperand(((AKUZ.Entities.AMBULANCE_CARD_RECORD)medical_examination).AmbulanceCard)));
					}

					criteria.Add(new Criterion(NURSE_MEDICAL_EXAMINATION.sipDoctor, new BaseObjectOperand(medical_examination.Post)));
					criteria.Add(new Criterion(AMBULANCE_CARD_RECORD.siaPostingDate, new ConstOperand(((AKUZ.Entities.AMBULANCE_CARD_RECORD)medical_examination).PostingDate.Value)));

					// Fetches both sides of the nurse's relationships and the records of its
					// event, as the nurse case does.
					PathsCollection nurse_attributes = new PathsCollection();
					nurse_attributes.Add(new Path(MEDICAL_RECORD.sicRelationships, new Path(MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecord)));
					nurse_attributes.Add(new Path(MEDICAL_RECORD.sicRelationships, new Path(MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink)));
					nurse_attributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new Path(AMBULANCE_EVENT.sicAmbulanceRecords)));
					query.ReturnAttributes = nurse_attributes;
					query.Condition = criteria;

					var query_result = query.Run();

					if (query_result.Count > 0)
					{
						AKUZ.Entities.NURSE_MEDICAL_EXAMINATION nme = query_result[0] as AKUZ.Entities.NURSE_MEDICAL_EXAMINATION;
						AKUZ.Entities.MEDICAL_EXAMINATION saved_me = null;
						// Only the first nurse examination found is relinked.
						saved_me = nme.Apartment[medical_examination] as AKUZ.Entities.MEDICAL_EXAMINATION;

						// Relationships and their reverse links move from the nurse examination to
						// this one by the same rules as in the nurse case, each changed existing
						// one updated after this object's insert.
						foreach (AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP nur in nme.Relationships)
						{
							foreach (AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP myr in nur.MedicalRecordLink.Relationships)
							{
								if (MEDICAL_RECORD.Equals(myr.MedicalRecordLink, nme))
								{
									if (saved_me != null)
									{
										myr.MedicalRecordLink = saved_me;
									}
									else
									{
										myr.MedicalRecordLink = medical_examination.GetTheSame<AKUZ.Entities.MEDICAL_EXAMINATION>();
									}

									if (!myr.IsNew && myr.IsModified())
									{
										Process process_3 = KernelUpdateProcess.Create(myr);
										process_3.SetDependencyOn("KERNEL_INSERT", obj);
										process.Add(process_3);
									}
								}
							}

							if (saved_me != null)
							{
								nur.MedicalRecord = saved_me;
								medical_examination.Relationships.Add(nur);
							}
							else
							{
								nur.MedicalRecord = medical_examination.GetTheSame<AKUZ.Entities.MEDICAL_EXAMINATION>();
								medical_examination.Relationships.Add(nur);
							}

							if (!nur.IsNew && nur.IsModified())
							{
								Process process_4 = KernelUpdateProcess.Create(nur);
								process_4.SetDependencyOn("KERNEL_INSERT", obj);
								process.Add(process_4);
							}
						}

						// Records of the nurse's event move to this examination's event; the nurse
						// record itself gets no separate update here because it gets its own
						// update further down.
						if (!AMBULANCE_CARD_RECORD.Equals(nme.AmbulanceEvent, medical_examination.AmbulanceEvent))
						{
							foreach (AMBULANCE_CARD_RECORD ac in nme.AmbulanceEvent.AmbulanceRecords)
							{
								if (saved_me != null)
								{
									ac.AmbulanceEvent = saved_me.AmbulanceEvent.GetTheSame<AMBULANCE_EVENT>();

									medical_examination.AmbulanceEvent.AmbulanceRecords.Add(ac);
								}
								else
								{
									ac.AmbulanceEvent = medical_examination.AmbulanceEvent.GetTheSame<AMBULANCE_EVENT>();

									medical_examination.AmbulanceEvent.AmbulanceRecords.Add(ac);
								}

								if (!AMBULANCE_CARD_RECORD.Equals(ac, nme) && !ac.IsNew && ac.IsModified())
								{
									Process process_5 = KernelUpdateProcess.Create(ac);
									process_5.SetDependencyOn("KERNEL_INSERT", obj);
									process.Add(process_5);
								}
							}
						}

						// The nurse examination stores this examination's ID, which the nurse case
						// uses to load it by ID on later saves.
						nme.DoctorMedicalExamination.Value = medical_examination.MedicalRecordID.Value;

						Process process_6 = KernelUpdateProcess.Create(nme);

						// For a MEDICAL_EXAMINATION_MAIN the nurse record also takes its
						// MedicalExaminationData as MedicalEpisode; if that data is new, the nurse
						// update waits for its insert.
						AKUZ.Entities.MEDICAL_EXAMINATION_MAIN med_exam_main = medical_examination as AKUZ.Entities.MEDICAL_EXAMINATION_MAIN;
						if (med_exam_main != null)
						{
							nme.MedicalEpisode = med_exam_main.MedicalExaminationData.GetTheSame() as AKUZ.Entities.MEDICAL_EPISODE;

							if (med_exam_main.MedicalExaminationData.IsNew)
								process_6.SetDependencyOn("KERNEL_INSERT", med_exam_main.MedicalExaminationData);
						}

						// The nurse update is queued only if something on it changed.
						if (nme.IsModified())
							process.Add(process_6);
					}
				}
			}

			// Diagnostics results: merge posting date with execution times, link new results to a
			// movement and refresh result stamps, send edited results, and pass on edited
			// executions.
			AKUZ.Entities.DIAGNOSTICS_RESULTS diagnosticsResults = obj as AKUZ.Entities.DIAGNOSTICS_RESULTS;

			if (examination_pending && diagnosticsResults != null)
			{
				bool fieldDateEdited = diagnosticsResults.PostingDate.WasEdited;

				// Each of ExecuteTime and ExecuteTimeTo is rebuilt on PostingDate's date when it
				// or the date was edited and it is not null; an existing record fetches all three
				// first.
				if (fieldDateEdited || diagnosticsResults.ExecuteTime.WasEdited || diagnosticsResults.ExecuteTimeTo.WasEdited)
				{
					if (!diagnosticsResults.IsNew)
					{
						diagnosticsResults.FetchAttributes = new PathsCollection();
						diagnosticsResults.FetchAttributes.Add(AKUZ.Entities.DIAGNOSTICS_RESULTS.siaExecuteTime);
						diagnosticsResults.FetchAttributes.Add(AKUZ.Entities.DIAGNOSTICS_RESULTS.siaExecuteTimeTo);
						diagnosticsResults.FetchAttributes.Add(AMBULANCE_CARD_RECORD.siaPostingDate);
						diagnosticsResults.Fetch(false);
					}

					if (fieldDateEdited || diagnosticsResults.ExecuteTime.WasEdited)
					{
						if (!diagnosticsResults.ExecuteTime.IsNull)
							diagnosticsResults.ExecuteTime.Value = diagnosticsResults.PostingDate.Date.Add(diagnosticsResults.ExecuteTime.Value.TimeOfDay);
					}

					if (fieldDateEdited || diagnosticsResults.ExecuteTimeTo.WasEdited)
					{
						if (!diagnosticsResults.ExecuteTimeTo.IsNull)
							diagnosticsResults.ExecuteTimeTo.Value = diagnosticsResults.PostingDate.Date.Add(diagnosticsResults.ExecuteTimeTo.Value.TimeOfDay);
					}
				}

				if (diagnosticsResults.IsNew)
				{
					diagnosticsResults.FetchAttributes = new PathsCollection();
					// Fetches the Movement of each linked record viewed as an
					// AMBULANCE_CARD_RECORD.
					diagnosticsResults.FetchAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.AMBULANCE_CARD_RECORD"), AMBULANCE_CARD_RECORD.sipMovement));
					diagnosticsResults.Fetch(false);

					// Abort does not leave the method by itself, so the handler returns right
					// after it.
					if (diagnosticsResults.AmbulanceEvent == null)
					{
						process.Abort("Невозможно сохранить результат исследования без случая обращения.");
						return;
					}

					// The first relationship whose link is a ROUTE_TO_DIAGNOSTICS gives its
					// movement to the result when the two differ; the stamp below is only set when
					// the result has relationships.
					if (diagnosticsResults.Relationships.Count > 0)
					{
						ROUTE_TO_DIAGNOSTICS route = null;

						foreach (MEDICAL_RECORD_RELATIONSHIP mr in diagnosticsResults.Relationships)
						{
							route = mr.MedicalRecordLink as ROUTE_TO_DIAGNOSTICS;

							if (route != null)
								break;
						}

						if (route?.Movement != null)
						{
							if (!AMBULANCE_CARD_RECORD.Equals(route?.Movement, diagnosticsResults.Movement))
							{
								diagnosticsResults.Movement = route.Movement;
							}
						}

						Process results_stamp_process = new Process("TimeStampHolderSet");
						// Key example: today's date as dd.MM.yyyy, a slash and the event ID, with
						// a slash and the movement ID added when there is a movement; the same key
						// goes under eight workspace prefixes with a 30-minute lifetime.
						string results_key = string.Format("{0:dd.MM.yyyy}/{1}", LocalConfiguration.GetDateTime(), diagnosticsResults.AmbulanceEvent.EventID.Value);

						if (diagnosticsResults.Movement != null)
							results_key = string.Format("{0}/{1}", results_key, diagnosticsResults.Movement.MovementID.Value);

						results_stamp_process.SetParameterValue("Key", new string[]
						{
							"DivisionDoctorWorkSpace/ResultsPattern/" + results_key,
							"DivisionHeaderWorkSpace/ResultsPattern/" + results_key,
							"DutyDoctorWorkSpace/ResultsPattern/" + results_key,
							"ConsultantWorkSpace/ResultsPattern/" + results_key,
							"DoctorReanimationWorkSpace/ResultsPattern/" + results_key,
							"ReceptionWorkSpace/ResultsPattern/" + results_key,
							"AnesthetistWorkSpace/ResultsPattern/" + results_key,
							"NurseСonsultativPoliclinicWorkSpace/ResultsPattern/" + results_key
						});
						results_stamp_process.SetParameterValue("timeStamp", LocalConfiguration.GetDateTime());
						results_stamp_process.SetParameterValue("lifeTime", new TimeSpan(0, 30, 0));
						results_stamp_process.Run();
					}
				}
				else
				{
					// An existing result whose RequiresSending was edited to true is sent through
					// ServicesProcessHandler.SendDiagnosticsResult.
					if (diagnosticsResults.RequiresSending.WasEdited && diagnosticsResults.RequiresSending.HasValue && !diagnosticsResults.RequiresSending.IsNull && diagnosticsResults.RequiresSending.Value == true)
					{
						ServicesProcessHandler.SendDiagnosticsResult(diagnosticsResults);
					}
				}

				// Edited executions go through the same call as the service branches, with
				// DIAGNOSTICS_RESULTS paths.
				if (diagnosticsResults.PatientAppointmentExecutions.WasEdited)
				{
					Path patientPath = new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient);
					PathsCollection onlyExecutionPatientPy = new PathsCollection();
					onlyExecutionPatientPy.Add(patientPath);
					onlyExecutionPatientPy.Add(new Path(DIAGNOSTICS_RESULTS.sicPatientAppointmentExecutions, PATIENT_APPOINTMENT_EXECUTION.sipPatient));
					onlyExecutionPatientPy.Add(new Path(DIAGNOSTICS_RESULTS.sicPatientAppointmentExecutions, STOR.Entities.PATIENT_DRUG_DELIVERY.siaAmount));
					onlyExecutionPatientPy.Add(new Path(DIAGNOSTICS_RESULTS.sicPatientAppointmentExecutions, STOR.Entities.PATIENT_DRUG_DELIVERY.sipRemains, STOR.Entities.REMAINS.sipStorage, STOR.Entities.STORAGE.siaAutomaticWritingOff));
					FillAndDellPatientAppointmentExecutions(process, diagnosticsResults, patientPath, onlyExecutionPatientPy, diagnosticsResults.PatientAppointmentExecutions);

				}
			}

			// New objects of any type reach this block, unless an earlier return has left the
			// method.
			if (obj.IsNew)
			{
				ROUTE_TO_DIAGNOSTICS route_to_diagnostics = obj as ROUTE_TO_DIAGNOSTICS;

				// An edited, non-empty template context on a new diagnostics route is
				// deserialized, passed to ANALYSIS_TEMPLATE.CleanUnchecked and serialized back.
				if (route_to_diagnostics != null && route_to_diagnostics.TemplateContext.WasEdited && !route_to_diagnostics.TemplateContext.IsEmpty)
				{
					VCLib.SDProcessing.DataObject template_data = VCLib.SDProcessing.DataObject.Deserialize(route_to_diagnostics.TemplateContext.Value);
					ANALYSIS_TEMPLATE.CleanUnchecked(template_data);
					route_to_diagnostics.TemplateContext.Value = VCLib.SDProcessing.DataObject.Serialize(template_data);
				}

				HOSPITAL_RECORD hospital_record = obj as HOSPITAL_RECORD;

				// A new hospital record that already has a movement result is marked
				// CreatedWithResult.
				if (hospital_record != null && hospital_record.MovementResult != null)
					hospital_record.CreatedWithResult.Value = true;
			}
		}
	}
}
