/*
 * Runs entity-specific logic around the saving of an object, choosing the logic by the root entity
 * name of the object being saved. At the Before stage, most entities go to a dedicated handler
 * method. PATIENT_MEDICATIONS_LIST and EMDR_MESSAGE are handled inline. Any exception at this
 * stage is wrapped in a ClientInformationException that names the entity. At the AfterCommit
 * stage, a few entity types start follow-up work: an IEMK/PIX exchange event, a duplicate-visit
 * warning, milk-recipe documents, a swap of examination types, booking updates and deletion of a
 * waiting-list entry. Much of this is steered by named data values ("pix_update", "objIsNew",
 * "rix_update", "check_duplicate", "USData", "entry_amb" and others) read from the process or its
 * head process, and every other stage is ignored.
 */
using System;
using System.Collections.Generic;
using System.Text;
using AKUZ.Entities;
using PELVETEC.Processes;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.LowLevel;
using VCLib.Common;
using VCLib.Common.Logging;
using VCLib.Exceptions;
using VCLib.Extensions.BaseObject;

namespace AKUZ.Server
{
	internal partial class SaveNotifyHandler : BaseHandler
	{
		/// <summary>
		/// Receives every save notification for the process. Only NotifyStage.Before and
		/// NotifyStage.AfterCommit do anything; any other stage falls through both branches with no
		/// effect.
		/// </summary>
		public override void Notify(NotifyStage stage, Process process, ProcessOutput processOutput)
		{
			// Resolved on every call, whatever the stage. Only a handful of Before-stage handlers
			// receive it (RECIPE_DISCARD, ADDRESS_HISTORY, EVENT_SERVICE_RESULT,
			// PATIENT_BENEFITS_DIRECTION, EVENT_SERVICE, EVENT_SERVICE_PERFORMER).
			ParametersHolder param = _parametersHolder.Get<ParametersHolder>();
			if (stage == NotifyStage.Before)
			{

				// The cast runs before the try block. An object that is not a BaseObject therefore
				// throws InvalidCastException directly, without the ClientInformationException
				// wrapping below.
				BaseObject obj = (BaseObject)process.Object;
				try
				{
					// The switch uses the root description name, so every subtype of an entity
					// arrives at its root's case, and the case code must tell the subtypes apart
					// itself. Root names with no case here are saved with no extra handling.
					switch (obj.Description.RootDescription.Name)
					{
						case "AKUZ.RECORD_SIGN":
							RECORD_SIGN_Notify(process, obj);
							break;
						case "AKUZ.KVD_PATIENT":
							// ProcessAddress gets the object, a flag that is true only while
							// _GarFiasUpdateHolder is in the Running state, and the names of the
							// address attributes to handle. The same call shape recurs below for
							// other entities with their own attribute names.
							ProcessAddress(process, obj, _GarFiasUpdateHolder.State == ExecutionState.Running, new string[] { "AddressLegal", "AddressReal" });
							break;
						case "AKUZ.ORG_ADDRESS":
							ORG_ADDRESS_Notify(process, obj);
							break;
						case VISIT_PLACE._Entity: VISIT_PLACE_Notify(process, obj); break;
						case PERSON_INFO._Entity: PERSON_INFO_Notify(process, obj); break;
						// Many FRMR_person* root names share FRMR_Notify, so that method must cope
						// with each of those entity kinds.
						case "AKUZ.FRMR_person":
							FRMR_Notify(process, obj);
							break;
						case "AKUZ.AMOUNT_BED":
							AMOUNT_BED_Notify(process, obj);
							break;
						case ENTRY_BASE._Entity:
							ENTRY_BASE_Notify(process, obj);
							break;
						case EVENT_BASE._Entity:
							EVENT_BASE_Notify(process, obj, processOutput);
							break;
						case "AKUZ.DEATH_INFO":
							DEATH_INFO_Notify(process, obj);
							break;
						case "AKUZ.FRMO_sites":
							FRMO_sites_Notify(process, obj);
							break;
						case "AKUZ.MOVEMENTS_CARD":
							MOVEMENTS_CARD_Notify(process, obj);
							break;
						case AMBULANCE_CARD._Entity:
							AMBULANCE_CARD_Notify(process, obj);
							break;
						case "AKUZ.DIRECTION_BASE":
							DIRECTION_BASE_Notify(process, obj);
							break;
						case "AKUZ.CLOSING_MONTHS":
							CLOSING_MONTHS_Notify(process, obj);
							break;
						case "AKUZ.SICK_CALL_BASE":
							SICK_CALL_BASE_Notify(process, obj);
							break;
						case RECIPE_DISCARD._Entity:
							RECIPE_DISCARD_Notify(process, obj, param);
							break;
						case MEDICAL_RECORD._Entity:
							MEDICAL_RECORD_Notify(process, obj, processOutput);
							break;
						case "AKUZ.STATE_OF_TOOTH":
							STATE_OF_TOOTH_Notify(process, obj);
							break;
						case "AKUZ.FRMO_mo_depart":
							FRMO_mo_depart_Notify(process, obj);
							break;
						case "AKUZ.FRMO_eo_depart":
							FRMO_eo_depart_Notify(process, obj);
							break;
						case "AKUZ.HOSPITAL_SUMMARY_EPICRIS":
							HOSPITAL_SUMMARY_EPICRIS_Notify(process, obj);
							break;
						case "AKUZ.OBSTETRIC_HOSPITAL_STAGE":
							OBSTETRIC_HOSPITAL_STAGE_Notify(process, obj);
							break;
						case PATIENT_MEDICATIONS_LIST._Entity:
							// Before each save of the medication list, the current configured
							// date-time and current user are stamped as the last editor.
							PATIENT_MEDICATIONS_LIST patientPatients = (PATIENT_MEDICATIONS_LIST)process.Object;
							patientPatients.LastEditDateTime.Value = LocalConfiguration.GetDateTime();
							patientPatients.LastEditUsers = LocalConfiguration.CurrentUser;
							break;
						case MOVEMENT._Entity:
							MOVEMENT_Notify(process, obj);
							break;
						case RESOURCE._Entity:
							RESOURCE_Notify(process, obj);
							break;
						case DIVISION._Entity:
							DIVISION_Notify(process, obj);
							break;
						case POLICY._Entity:
							POLICY_Notify(process, obj);
							break;
						case WORKER._Entity:
							WORKER_Notify(process, obj);
							break;
						case PATIENT._Entity:
							PATIENT_Notify(process, obj, processOutput);
							break;
						case "AKUZ.FRMO_mo":
							FRMO_mo_Notify(process, obj);
							break;
						case PATIENT_PARENTS._Entity:
							PATIENT_PARENTS_Notify(process, obj);
							break;
						case ADDRESS_HISTORY._Entity:
							ADDRESS_HISTORY_Notify(process, obj, param);
							break;
						case PATIENT_ADDRESS._Entity:
							PATIENT_ADDRESS_Notify(process, obj);
							break;
						case ECONOMIC_PERIOD._Entity:
							ECONOMIC_PERIOD_Notify(process, obj);
							break;
						case INDICATOR_PANEL._Entity:
							INDICATOR_PANEL_Notify(process, obj);
							break;
						case PATIENT_REGIMEN._Entity:
							PATIENT_REGIMEN_Notify(process, obj);
							break;
						case MEDICAL_EPISODE._Entity:
							// Only two subtypes under the MEDICAL_EPISODE root get handling. Any
							// other MEDICAL_EPISODE subtype passes through unchanged.
							if (obj is MOVEMENTS_DIVISION_CARD)
							{
								MOVEMENTS_DIVISION_CARD_Notify(process, obj, processOutput);
							}
							else if (obj is MEDICAL_EXAMINATION_DATA)
							{
								MEDICAL_EXAMINATION_DATA_Notify(process, obj);
							}
							break;
						case DEATH_OCCURENCE._Entity:
							DEATH_OCCURENCE_Notify(process, obj);
							break;
						case MEDICAL_SERVICE._Entity:
							MEDICAL_SERVICE_Notify(process, obj);
							break;
						case PHONE_NUMBER._Entity:
							PHONE_NUMBER_Notify(process, obj);
							break;
						case REGISTRATION._Entity:
							REGISTRATION_Notify(process, obj);
							break;
						case EMDR_MESSAGE._Entity:
							{
								// Enforces one registration message per target (WhereToSend) per
								// card note. It also moves the target-specific back-link
								// (CardNote_remd, CardNote_vimis or CardNote_iemk for targets 1, 2
								// and 4) so that it points to the newest message.
								EMDR_MESSAGE emdrMessage = (EMDR_MESSAGE)process.Object;
								if (emdrMessage.IsNew)
								{
									CARD_NOTE cardNote = emdrMessage.CardNote;
									// First duplicate check, within the Apartment (the group of
									// objects saved together). Another new message for the same
									// card note and target aborts the save. The break only leaves
									// this loop.
									foreach (BaseObject apartmentObject in emdrMessage.Apartment)
									{
										EMDR_MESSAGE other = apartmentObject as EMDR_MESSAGE;
										if (other != null && other.IsNew && !other.Equals(emdrMessage) && other.CardNote.Equals(emdrMessage.CardNote)
											&& other.WhereToSend.Value.Equals(emdrMessage.WhereToSend.Value))
										{
											process.Abort("Невозможно создать результат регистрации сведений об ЭМД. Обнаружен дубль!");
											break;
										}
									}
									// Second duplicate check, against the messages already in the
									// card note's collection. A different new message there with
									// the same target also aborts the save.
									foreach (EMDR_MESSAGE sibling in cardNote.EmdrMessages)
									{
										if (!sibling.Equals(emdrMessage) && sibling.IsNew && sibling.WhereToSend.Value.Equals(emdrMessage.WhereToSend.Value))
										{
											process.Abort("Невозможно создать результат регистрации сведений об ЭМД. Обнаружен дубль!");
											break;
										}
									}
									// Loads each sibling's target, registration state and all
									// three back-links in one fetch, because the search below
									// reads them for every sibling.
									PathsCollection cardNoteAttributes = new PathsCollection();
									cardNoteAttributes.Add(new Path(CARD_NOTE.sicEmdrMessages, EMDR_MESSAGE.sichWhereToSend));
									cardNoteAttributes.Add(new Path(CARD_NOTE.sicEmdrMessages, EMDR_MESSAGE.sichRegistrationState));
									cardNoteAttributes.Add(new Path(CARD_NOTE.sicEmdrMessages, EMDR_MESSAGE.sipCardNote_iemk));
									cardNoteAttributes.Add(new Path(CARD_NOTE.sicEmdrMessages, EMDR_MESSAGE.sipCardNote_remd));
									cardNoteAttributes.Add(new Path(CARD_NOTE.sicEmdrMessages, EMDR_MESSAGE.sipCardNote_vimis));
									cardNote.FetchAttributes = cardNoteAttributes;
									cardNote.Fetch(true);
									// Resets the card note's SystemError flag in memory as part of
									// every new registration message.
									cardNote.SystemError.Value = false;

									// Finds a sibling with the same target that currently holds
									// that target's back-link. Target 1 checks CardNote_remd, 2
									// checks CardNote_vimis and 4 checks CardNote_iemk. If several
									// match, the last one enumerated wins, and any other target
									// value leaves previous as null.
									EMDR_MESSAGE previous = null;
									foreach (EMDR_MESSAGE sibling in cardNote.EmdrMessages)
									{
										if (sibling.Equals(emdrMessage) || !sibling.WhereToSend.Value.Equals(emdrMessage.WhereToSend.Value))
											continue;
										switch (emdrMessage.WhereToSend.Value)
										{
											case 1:
												if (sibling.CardNote_remd != null)
													previous = sibling;
												break;
											case 2:
												if (sibling.CardNote_vimis != null)
													previous = sibling;
												break;
											case 4:
												if (sibling.CardNote_iemk != null)
													previous = sibling;
												break;
										}
									}
									// A previous holder in registration state 0, 1 or 3 blocks the
									// new message. This break exits the entity switch itself, so
									// no back-link is reassigned.
									if (previous != null && (previous.RegistrationState.Value == 0 || previous.RegistrationState.Value == 1 || previous.RegistrationState.Value == 3))
									{
										process.Abort("Невозможно создать результат регистрации сведений об ЭМД");
										break;
									}

									// With a previous holder, two update processes are added to
									// the head process and chained by dependencies. First the
									// previous message's link is cleared after the new message is
									// inserted; then a copy of the new message, with its IsNew
									// flag dropped so it saves as an update, receives the link. So
									// for a moment after the insert neither message holds the
									// link. Without a previous holder, the link is set directly on
									// the message being inserted.
									switch (emdrMessage.WhereToSend.Value)
									{
										case 1:
											if (previous != null)
											{
												EMDR_MESSAGE previousCopy = previous.GetTheSame<EMDR_MESSAGE>();
												previousCopy.CardNote_remd = null;
												Process previousUpdate = KernelUpdateProcess.Create(previousCopy);
												previousUpdate.SetDependencyOn("KERNEL_INSERT", emdrMessage);
												process.GetHeadProcess().Add(previousUpdate);
												EMDR_MESSAGE messageCopy = emdrMessage.GetTheSame<EMDR_MESSAGE>();
												messageCopy.DropIsNewFlag();
												messageCopy.CardNote_remd = emdrMessage.CardNote;
												Process messageUpdate = KernelUpdateProcess.Create(messageCopy);
												messageUpdate.SetDependencyOn("KERNEL_UPDATE", previousCopy);
												process.GetHeadProcess().Add(messageUpdate);
											}
											else
											{
												// No earlier holder for this target, so the new
												// message takes the remd link as part of its own
												// insert.
												emdrMessage.CardNote_remd = emdrMessage.CardNote;
											}
											break;
										case 2:
											if (previous != null)
											{
												EMDR_MESSAGE previousCopy = previous.GetTheSame<EMDR_MESSAGE>();
												previousCopy.CardNote_vimis = null;
												Process previousUpdate = KernelUpdateProcess.Create(previousCopy);
												previousUpdate.SetDependencyOn("KERNEL_INSERT", emdrMessage);
												process.GetHeadProcess().Add(previousUpdate);
												EMDR_MESSAGE messageCopy = emdrMessage.GetTheSame<EMDR_MESSAGE>();
												messageCopy.DropIsNewFlag();
												messageCopy.CardNote_vimis = emdrMessage.CardNote;
												Process messageUpdate = KernelUpdateProcess.Create(messageCopy);
												messageUpdate.SetDependencyOn("KERNEL_UPDATE", previousCopy);
												process.GetHeadProcess().Add(messageUpdate);
											}
											else
											{
												emdrMessage.CardNote_vimis = emdrMessage.CardNote;
											}
											break;
										case 4:
											if (previous != null)
											{
												EMDR_MESSAGE previousCopy = previous.GetTheSame<EMDR_MESSAGE>();
												previousCopy.CardNote_iemk = null;
												Process previousUpdate = KernelUpdateProcess.Create(previousCopy);
												previousUpdate.SetDependencyOn("KERNEL_INSERT", emdrMessage);
												process.GetHeadProcess().Add(previousUpdate);
												EMDR_MESSAGE messageCopy = emdrMessage.GetTheSame<EMDR_MESSAGE>();
												messageCopy.DropIsNewFlag();
												messageCopy.CardNote_iemk = emdrMessage.CardNote;
												Process messageUpdate = KernelUpdateProcess.Create(messageCopy);
												messageUpdate.SetDependencyOn("KERNEL_UPDATE", previousCopy);
												process.GetHeadProcess().Add(messageUpdate);
											}
											else
											{
												emdrMessage.CardNote_iemk = emdrMessage.CardNote;
											}
											break;
									}
								}
								else
								{
									// Applies only to an existing message. The -1 fallback means
									// an unedited state never matches. A state edited to 0 aborts
									// the save; a state edited to 2, or an unedited state of 0,
									// does not.
									if ((emdrMessage.RegistrationState.WasEdited ? emdrMessage.RegistrationState.Value : -1) == 0)
									{
										process.Abort("Был вручную изменен статус регистрации запроса на регистрацию! Сохранение невозможно!");
									}
									// Re-reads state, target and card note with Fetch(false)
									// before the state-3 decision, so that decision uses these
									// fetched values.
									PathsCollection messageAttributes = new PathsCollection();
									messageAttributes.Add(EMDR_MESSAGE.sichRegistrationState);
									messageAttributes.Add(EMDR_MESSAGE.sichWhereToSend);
									messageAttributes.Add(EMDR_MESSAGE.sipCardNote);
									emdrMessage.FetchAttributes = messageAttributes;
									emdrMessage.Fetch(false);
									// In state 3 the message takes over its target's back-link
									// from the message the card note currently records as actual
									// for that target. The process is then made to depend on that
									// message's update.
									if (emdrMessage.RegistrationState.Value == 3)
									{
										CARD_NOTE cardNote = emdrMessage.CardNote;
										switch (emdrMessage.WhereToSend.Value)
										{
											case 1:
												PathsCollection remdAttributes = new PathsCollection();
												// Loads only the card note's current actual REMD
												// message so that its link can be cleared.
												remdAttributes.Add(new Path(CARD_NOTE.silActualRemdEmdrMessage));
												cardNote.FetchAttributes = remdAttributes;
												cardNote.Fetch(true);
												cardNote.ActualRemdEmdrMessage.CardNote_remd = null;
												emdrMessage.CardNote_remd = cardNote;
												process.SetDependencyOn("KERNEL_UPDATE", cardNote.ActualRemdEmdrMessage);
												break;
											case 2:
												PathsCollection vimisAttributes = new PathsCollection();
												vimisAttributes.Add(new Path(CARD_NOTE.silActualVimisEmdrMessage));
												cardNote.FetchAttributes = vimisAttributes;
												cardNote.Fetch(true);
												cardNote.ActualVimisEmdrMessage.CardNote_vimis = null;
												emdrMessage.CardNote_vimis = cardNote;
												process.SetDependencyOn("KERNEL_UPDATE", cardNote.ActualVimisEmdrMessage);
												break;
											case 4:
												PathsCollection iemkAttributes = new PathsCollection();
												iemkAttributes.Add(new Path(CARD_NOTE.silActualIemkEmdrMessage));
												cardNote.FetchAttributes = iemkAttributes;
												cardNote.Fetch(true);
												cardNote.ActualIemkEmdrMessage.CardNote_iemk = null;
												emdrMessage.CardNote_iemk = cardNote;
												process.SetDependencyOn("KERNEL_UPDATE", cardNote.ActualIemkEmdrMessage);
												break;
										}
									}
								}
							}
							break;
						case WAITING_LIST._Entity:
							WAITING_LIST_Notify(process, obj);
							break;
						case CDA_DOCUMENT._Entity:
							CDA_DOCUMENT_Notify(process, obj);
							break;
						case REMOTE_DIRECTION_HISTORY_ENTRY._Entity:
							REMOTE_DIRECTION_HISTORY_ENTRY_Notify(process, obj);
							break;
						case CDA_MSE_REFERRAL_PROC_RESINSTR._Entity:
							CDA_MSE_REFERRAL_PROC_RESINSTR_Notify(process);
							break;
						case REQUEST_RUN_TYPE._Entity:
							REQUEST_RUN_TYPE_Notify(process, obj);
							break;
						case "AKUZ.KVD_NOTIFICATION":
							ProcessAddress(process, obj, _GarFiasUpdateHolder.State == ExecutionState.Running, new string[] { "NotifyAddress" });
							break;
						case SICK_CALL_ACCEPT._Entity:
							SICK_CALL_ACCEPT_Notify(process, obj);
							break;
						case SICK_CALL_CANCEL._Entity:
							SICK_CALL_CANCEL_Notify(process, obj);
							break;
						case SICK_CALL_REJECT._Entity:
							SICK_CALL_REJECT_Notify(process, obj);
							break;
						case AUTOPSY_PROTOCOL._Entity:
							AUTOPSY_PROTOCOL_Notify(process, obj);
							break;
						case FMS_CASES_EXPORT._Entity:
							FMS_CASES_EXPORT_Notify(process, obj);
							break;
						case EVVEVIK_DISP_PROGRAM._Entity:
							EVVEVIK_DISP_PROGRAM_Notify(process, obj);
							break;
						case "AKUZ.FRMR_person_card":
							FRMR_Notify(process, obj);
							break;
						case VISIT._Entity:
							VISIT_Notify(process, obj);
							break;
						case "VCLib.FILE":
							FILE_Notify(process, obj);
							break;
						case SICK_CALL_CONFIRM._Entity:
							SICK_CALL_CONFIRM_Notify(process, obj);
							break;
						case ONK_MOVEMENT_CARD._Entity:
							ONK_MOVEMENT_CARD_Notify(process, obj);
							break;
						case HOSPITAL_STANDART._Entity:
							HOSPITAL_STANDART_Notify(process, obj);
							break;
						case EVENT_MEMO_RECORD._Entity:
							EVENT_MEMO_RECORD_Notify(process, obj);
							break;
						case "AKUZ.FRMO_airAmbulance":
							FRMO_airAmbulance_Notify(process, obj);
							break;
						case "AKUZ.FRMO_mo_equipment":
							FRMO_mo_equipment_Notify(process, obj);
							break;
						case "AKUZ.FRMO_servicesInfo":
							FRMO_servicesInfo_Notify(process, obj);
							break;
						case "AKUZ.FRMO_telemedicine":
							FRMO_telemedicine_Notify(process, obj);
							break;
						case "AKUZ.INFORMATION_EDUCATIONAL_INSTITUTION":
							ProcessAddress(process, obj, _GarFiasUpdateHolder.State == ExecutionState.Running, new string[] { "OrgAddress" });
							break;
						case ROUTE_TO_DIAGNOSTICS_SAMPLES_REJECT._Entity:
							ROUTE_TO_DIAGNOSTICS_SAMPLES_REJECT_Notify(process, obj);
							break;
						case "AKUZ.FRMR_person_education_accreditation":
							FRMR_Notify(process, obj);
							break;
						case "AKUZ.FRMR_person_education_qualification":
							FRMR_Notify(process, obj);
							break;
						case "AKUZ.CDA_SECTION_NBINFO":
							ProcessAddress(process, obj, _GarFiasUpdateHolder.State == ExecutionState.Running, new string[] { "KLADRAddr" });
							break;
						case WORK_SCHEDULE_ITEM._Entity:
							WORK_SCHEDULE_ITEM_Notify(process, obj);
							break;
						case "AKUZ.FRMO_mobileDeparts":
							FRMO_mobileDeparts_Notify(process, obj);
							break;
						case "AKUZ.CDA_SECTION_MOTHINFO":
							ProcessAddress(process, obj, _GarFiasUpdateHolder.State == ExecutionState.Running, new string[] { "KLADRAddr" });
							break;
						case EVENT_SERVICE_RESULT._Entity:
							EVENT_SERVICE_RESULT_Notify(process, obj, param);
							break;
						case INDICATOR_PANEL_LINK._Entity:
							INDICATOR_PANEL_LINK_Notify(process, obj);
							break;
						case BSK_REGISTER_RECORDS._Entity:
							BSK_REGISTER_RECORDS_Notify(process, obj);
							break;
						case WRITE_OFF_ON_PATIENT._Entity:
							WRITE_OFF_ON_PATIENT_Notify(process, obj);
							break;
						case "AKUZ.FRMO_mo_house_ground":
							FRMO_mo_house_ground_Notify(process, obj);
							break;
						case "AKUZ.CDA_PARTICIPANT_DEATH_CERT":
							ProcessAddress(process, obj, _GarFiasUpdateHolder.State == ExecutionState.Running, new string[] { "KLADRAddr" });
							break;
						case PATIENT_BENEFITS_DIRECTION._Entity:
							PATIENT_BENEFITS_DIRECTION_Notify(process, obj, param);
							break;
						case INDICATOR_PANEL_CONTROLLER._Entity:
							INDICATOR_PANEL_CONTROLLER_Notify(process, obj);
							break;
						case DESTINATION_EXECUTION_TIME._Entity:
							DESTINATION_EXECUTION_TIME_Notify(process, obj);
							break;
						case "AKUZ.FRMR_person_education_prof":
							FRMR_Notify(process, obj);
							break;
						case "AKUZ.FRMR_person_education_cert":
							FRMR_Notify(process, obj);
							break;
						case MONITORED_PREGNANT_RECORDS._Entity:
							MONITORED_PREGNANT_RECORDS_Notify(process, obj);
							break;
						case "AKUZ.CDA_SECTION_DOCINFO_COUPON2":
							ProcessAddress(process, obj, _GarFiasUpdateHolder.State == ExecutionState.Running, new string[] { "KLADRAddr" });
							break;
						case MEDICALCARD_ARCHIVE_PREPARE._Entity:
							MEDICALCARD_ARCHIVE_PREPARE_Notify(process, obj);
							break;
						case MEDICAL_RECORD_RELATIONSHIP._Entity:
							MEDICAL_RECORD_RELATIONSHIP_Notify(process, obj);
							break;
						case NEWBORN_DEVELOPMENT_HISTORY._Entity:
							NEWBORN_DEVELOPMENT_HISTORY_Notify(process, obj);
							break;
						case HOSPITALISATION_ACTIVE_CALL._Entity:
							HOSPITALISATION_ACTIVE_CALL_Notify(process, obj);
							break;
						case DEST_EXECUTE_ELEMENT_STATUS._Entity:
							DEST_EXECUTE_ELEMENT_STATUS_Notify(process, obj);
							break;
						case COVID_REGISTRY_REG_MOVEMENT._Entity:
							COVID_REGISTRY_REG_MOVEMENT_Notify(process, obj);
							break;
						case MASS_SCREENING_DATA_ARCHIVE._Entity:
							MASS_SCREENING_DATA_ARCHIVE_Notify(process, (MASS_SCREENING_DATA_ARCHIVE)process.Object);
							break;
						case "AKUZ.CDA_SECTION_DEADPATINFO_PERINATAL":
							ProcessAddress(process, obj, _GarFiasUpdateHolder.State == ExecutionState.Running, new string[] { "BirthPlaceAddress", "DeathPlaceAddress" });
							break;
						case "AKUZ.CDA_MSE_REFERRAL_SCOPORG_REPR_ORG":
							ProcessAddress(process, obj, _GarFiasUpdateHolder.State == ExecutionState.Running, new string[] { "OrgAddress" });
							break;
						case TREATMENT_DISEASE_TEMPLATE_FACTOR._Entity:
							TREATMENT_DISEASE_TEMPLATE_FACTOR_Notify(process, obj);
							break;
						case FILL_TREATMENT_DISEASES_PARAMETRS._Entity:
							FILL_TREATMENT_DISEASES_PARAMETRS_Notify(process, obj);
							break;
						case APPOINTMENTS_FREQUENCY_DICTIONARY._Entity:
							APPOINTMENTS_FREQUENCY_DICTIONARY_Notify(process, obj);
							break;
						case PERSONAL_MEDICAL_DEVICE_MEASURING._Entity:
							PERSONAL_MEDICAL_DEVICE_MEASURING_Notify(process, obj);
							break;
						case "AKUZ.CDA_SECTION_WORK_MED_CERTIFICATE":
							ProcessAddress(process, obj, _GarFiasUpdateHolder.State == ExecutionState.Running, new string[] { "OrgAddress" });
							break;
						case "AKUZ.CDA_MSE_REFERRAL_SECTION_SCOPORG":
							ProcessAddress(process, obj, _GarFiasUpdateHolder.State == ExecutionState.Running, new string[] { "OrgAddress" });
							break;
						case MEDICAL_CERTIFICATE_PROLONGATION._Entity:
							MEDICAL_CERTIFICATE_PROLONGATION_Notify(process, obj);
							break;
						case "AKUZ.CDA_WORKPLACE":
							ProcessAddress(process, obj, _GarFiasUpdateHolder.State == ExecutionState.Running, new string[] { "OrgAddress" });
							break;
						case EVENT_SERVICE._Entity:
							EVENT_SERVICE_Notify(process, obj, param);
							break;
						case FMS_BASE_CASE._Entity:
							FMS_BASE_CASE_Notify(process, obj);
							break;
						case "AKUZ.FRMO_building":
							FRMO_building_Notify(process, obj);
							break;
						case "AKUZ.FRMO_mo_staff":
							FRMO_mo_staff_Notify(process, obj);
							break;
						case "AKUZ.CDA_MSE_REFERRAL_SECTION_EDU":
							ProcessAddress(process, obj, _GarFiasUpdateHolder.State == ExecutionState.Running, new string[] { "OrgAddress" });
							break;
						case PRINT_DEATH_CERTIFICATE_FORM._Entity:
							PRINT_DEATH_CERTIFICATE_FORM_Notify(process, obj);
							break;
						case ROUTE_TO_DIAGNOSTICS_SAMPLES._Entity:
							ROUTE_TO_DIAGNOSTICS_SAMPLES_Notify(process, obj);
							break;
						case "AKUZ.FRMR_person_education_common":
							FRMR_Notify(process, obj);
							break;
						case "AKUZ.CDA_MSE_REFERRAL_SECTION_WORK":
							ProcessAddress(process, obj, _GarFiasUpdateHolder.State == ExecutionState.Running, new string[] { "OrgAddress" });
							break;
						case INCOMING_ROUTE_TO_DIAGNOSTICS._Entity:
							INCOMING_ROUTE_TO_DIAGNOSTICS_Notify(process, obj);
							break;
						case "AKUZ.FRMR_person_prof_organization":
							FRMR_Notify(process, obj);
							break;
						case PREGNANT_DISPANSERISATION_END._Entity:
							PREGNANT_DISPANSERISATION_END_Notify(process, obj);
							break;
						case "AKUZ.CDA_MSE_REFERRAL_GUARDIAN":
							ProcessAddress(process, obj, _GarFiasUpdateHolder.State == ExecutionState.Running, new string[] { "PersonAddress" });
							break;
						case MEDICAL_DEATH_CERTIFICATE._Entity:
							MEDICAL_DEATH_CERTIFICATE_Notify(process, obj);
							break;
						case CALC_LINK_MEDICAL_SERVICE._Entity:
							CALC_LINK_MEDICAL_SERVICE_Notify(process, obj);
							break;
						case "AKUZ.FRMR_person_education_ext":
							FRMR_Notify(process, obj);
							break;
						case "AKUZ.CDA_MSE_REFERRAL_SOURCE_PAYMENT":
							ProcessAddress(process, obj, _GarFiasUpdateHolder.State == ExecutionState.Running, new string[] { "OrgAddress" });
							break;
						case TRAUMATOLOGY_CONSULTATION_EVENT._Entity:
							TRAUMATOLOGY_CONSULTATION_EVENT_Notify(process, obj);
							break;
						case CANCEL_HOSPITALIZATION_REFERRAL._Entity:
							CANCEL_HOSPITALIZATION_REFERRAL_Notify(process, obj);
							break;
						case APPOINTMENT_DIR_LINK_MEDICAMENT._Entity:
							APPOINTMENT_DIR_LINK_MEDICAMENT_Notify(process, obj);
							break;
						case POINT_EXCHANGE_CLINICALDOCUMENT._Entity:
							POINT_EXCHANGE_CLINICALDOCUMENT_Notify(process, obj);
							break;
						case EVENT_SERVICE_PERFORMER._Entity:
							EVENT_SERVICE_PERFORMER_Notify(process, obj, param);
							break;
						case INDICATOR_PANEL_HISTORY._Entity:
							INDICATOR_PANEL_HISTORY_Notify(process, obj);
							break;
						case PRESCRIPTION_OF_OUTCOME._Entity:
							PRESCRIPTION_OF_OUTCOME_Notify(process, obj);
							break;
						case MEDICALCARD_ARCHIVE._Entity:
							MEDICALCARD_ARCHIVE_Notify(process, obj);
							break;
						case EMERGENCY_AMBULANCE._Entity:
							EMERGENCY_AMBULANCE_Notify(process, obj);
							break;
						case IMPORTANT_OCCASIONS._Entity:
							IMPORTANT_OCCASIONS_Notify(process, obj);
							break;
						case EXAMINATION_TYPE_LINK._Entity:
							EXAMINATION_TYPE_LINK_Notify(process, obj);
							break;
						case CALC_LINK_WORK_FACTOR._Entity:
							CALC_LINK_WORK_FACTOR_Notify(process, obj);
							break;
						case INDIVIDUAL_EXAM_RESULT._Entity:
							INDIVIDUAL_EXAM_RESULT_Notify(process, obj);
							break;
						case DESTINATION_COMPONENTS._Entity:
							DESTINATION_COMPONENTS_Notify(process, obj);
							break;
						case "AKUZ.FRMO_territorialDepart":
							FRMO_territorialDepart_Notify(process, obj);
							break;
						case "AKUZ.FRMR_person_nomination":
							FRMR_Notify(process, obj);
							break;
						case SMS._Entity:
							SMS_Notify(process, obj);
							break;
						case CDA_SECTION_DOCINFO_ABSENCE_CONTACTS_INFECTIOUS._Entity:
							ProcessAddress(process, obj, _GarFiasUpdateHolder.State == ExecutionState.Running, new string[] { "OrgAddress" });
							break;
						case CDA_SECTION_DOCINFO_CHEMICAL_POISONING._Entity:
							ProcessAddress(process, obj, _GarFiasUpdateHolder.State == ExecutionState.Running, new string[] { "OrgAddress" });
							break;
						case "AKUZ.FRMR_person_education_postgraduate":
							FRMR_Notify(process, obj);
							break;
					}
				}
				catch (Exception exc)
				{
					// Every failure at the Before stage reaches the client as one warning. The
					// message names the entity's description and name, and the original exception
					// is kept as the inner exception.
					throw new ClientInformationException("Ошибка при сохранении обьекта на сервере " + obj.Description.Description + " (" + obj.Description.Name + ")! " + exc.Message, "Ошибка при сохранении!", MessageBoxIcon.Warning, exc);
				}
			}
			else if (stage == NotifyStage.AfterCommit)
			{
				// At AfterCommit the switch covers only five root entities. No wrapping catch
				// surrounds it, so exceptions that are not caught locally propagate unchanged.
				BaseObject obj = (BaseObject)process.Object;
				switch (obj.Description.RootDescription.Name)
				{
					case AMBULANCE_CARD._Entity:
						{
							Process headProcess = process.GetHeadProcess();
							bool? pixUpdate = (bool?)headProcess.GetDataValue("pix_update");
							// A missing "objIsNew" value counts as false. A missing "pix_update"
							// value is null and fails the comparison with true.
							bool isNew = ((bool?)headProcess.GetDataValue("objIsNew")).GetValueOrDefault();
							if (pixUpdate == true || isNew)
							{
								AMBULANCE_CARD ambulanceCard = (AMBULANCE_CARD)obj;
								VCLib.SDProcessing.DataObject dataObject;
								StringBuilder errors;
								// The event is raised only if HL7v3IEMK.GetFromPatient succeeds.
								// The errors it collects are not used here. The trigger is A01 for
								// a new card and A08 otherwise, always under the ADT_A01
								// structure, and the IEMK exchange PIX thread is woken through the
								// given callback.
								if (HL7v3IEMK.GetFromPatient(ambulanceCard, _enumHolder, out dataObject, out errors))
								{
									SetIXEvent(ambulanceCard.PrimaryKeyAsString, dataObject, isNew, "ADT", isNew ? "A01" : "A08", "ADT_A01", new WakeUpThreadInSaveEvent(_IEMKExchangeDocuments.Get<IEMKExchangeDocuments>().WakeUpPIXThread), true);
								}
							}
						}
						break;
					case VISIT._Entity:
						{
							VISIT visit = (VISIT)process.Object;
							// The duplicate check runs only for DOCTOR_VISIT objects, only when
							// the head process was not initialized from the server, and only when
							// the process carries a true "check_duplicate" value.
							if (!process.GetHeadProcess().InitializedFromServer && visit is DOCTOR_VISIT
								&& ((bool?)process.GetDataValue("check_duplicate")).GetValueOrDefault())
							{
								// Loads the date, post and patient path that the criteria below
								// dereference. Without this fetch those navigations could hit
								// unloaded values.
								visit.FetchAttributes = new PathsCollection();
								visit.FetchAttributes.Add(VISIT.siaVisitDate);
								visit.FetchAttributes.Add(VISIT.sipPost);
								visit.FetchAttributes.Add(new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient));
								visit.Fetch(false);

								Criteria criteria = new Criteria();
								// A VisitID criterion built with the extra true argument, together
								// with equal visit date, post resource ID and patient ID, defines
								// which doctor visits are reported.
								criteria.Add(new Criterion(VISIT.siaVisitID, new ConstOperand(visit.VisitID.Value), true));
								criteria.Add(new Criterion(VISIT.siaVisitDate, new ConstOperand(visit.VisitDate.Value)));
								criteria.Add(new Criterion(VISIT.sipPost, new ConstOperand(((RESOURCE)visit.Post).ResourceID.Value)));
								criteria.Add(new Criterion(new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient), new ConstOperand(((EVENT_BASE)visit.AmbulanceEvent).AmbulanceCard.Patient.PatientID.Value)));
								Query duplicateQuery = new Query(DOCTOR_VISIT._Entity, criteria);
								// The query runs once to count the matches. It runs again, after
								// the display attributes are added, to build the message, so the
								// two runs can see different data.
								if (duplicateQuery.Run().Count > 0)
								{
									duplicateQuery.ReturnAttributes.Add(VISIT.siaVisitDate);
									duplicateQuery.ReturnAttributes.Add(new Path(VISIT.sipPost, POST.sipWorker, WORKER.siaFIO));
									duplicateQuery.ReturnAttributes.Add(new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.siaEventDate));
									duplicateQuery.ReturnAttributes.Add(new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, BaseObject.SSDisplayName));

									StringBuilder message = new StringBuilder();
									message.AppendLine("Внимание! Дубликат посещений!").AppendLine();
									foreach (DOCTOR_VISIT duplicate in duplicateQuery.Run())
									{
										message.Append("Амб.карта:").Append("\t").AppendLine(((EVENT_BASE)duplicate.AmbulanceEvent).AmbulanceCard.DisplayName);
										// Dates are printed as dd.MM.yy, for example 05.03.24,
										// followed by the post's worker FIO on the visit line.
										message.Append("Обращение:").Append("\t").AppendLine(((EVENT_BASE)duplicate.AmbulanceEvent).EventDate.Value.ToString("dd.MM.yy"));
										message.Append("Посещение:").Append("\t").Append(duplicate.VisitDate.Value.ToString("dd.MM.yy")).Append(" ").AppendLine(duplicate.Post.Worker.FIO.Value);
										message.AppendLine();
									}
									Process messageBox = ClientMessageBoxInfo.Create(message.ToString(), "Системное сообщение", MessageBoxButtons.OK, MessageBoxIcon.Warning);
									// The warning goes back as a client message-box process placed
									// in processOutput under itself as key. It informs only; the
									// committed visit is not rolled back.
									processOutput[messageBox] = messageBox;
								}
							}
						}
						break;
					case MEDICAL_RECORD._Entity:
						// Milk recipes are handled only when the head process has a true
						// "rix_update" value. GetDocOnMilkRecipe failures are logged under
						// "MilkMIRKIRIntegration" and swallowed, so the committed save stands.
						if (obj is MILK_RECIPE)
						{
							Process headProcess = process.GetHeadProcess();
							bool? rixUpdate = (bool?)headProcess.GetDataValue("rix_update");
							if (rixUpdate == true)
							{
								try
								{
									GetDocOnMilkRecipe((MILK_RECIPE)obj, headProcess, false, DateTime.MinValue);
								}
								catch (Exception exc)
								{
									TraceWrapper.WriteLine(exc.ToString(), "MilkMIRKIRIntegration", LogLevel.Error);
								}
							}
						}
						else if (!obj.IsDeleted)
						{
							MEDICAL_EXAMINATION examination = obj as MEDICAL_EXAMINATION;
							// Acts only on a non-deleted examination whose IsNewHospital field was
							// actually read and is true, so an unread flag skips the whole
							// type-swap logic.
							if (examination != null && examination.Fields[MEDICAL_EXAMINATION.siaIsNewHospital].WasReaded && examination.IsNewHospital.Value)
							{
								// The event must be loaded before the EMERGENCY_EVENT type test
								// below can work.
								if (!examination.Fields[AMBULANCE_CARD_RECORD.sipAmbulanceEvent].WasReaded)
								{
									PathsCollection eventAttributes = new PathsCollection();
									eventAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent));
									examination.FetchAttributes = eventAttributes;
									examination.Fetch(true);
								}
								if (examination.AmbulanceEvent is EMERGENCY_EVENT)
								{
									// Examinations of one emergency event are serialized on a
									// PIX_Locker keyed by the event ID string. The matching Set in
									// the finally block releases it on every path, including an
									// error.
									PIX_Locker.Wait(((EVENT_BASE)examination.AmbulanceEvent).EventID.Value.ToString());
									try
									{
										MEDICAL_EXAMINATION actual;
										// Re-reads the record by ID. If its stored runtime type
										// now differs from the in-memory object, for example after
										// an earlier type swap, the stored object is used. A
										// stored record that is not a MEDICAL_EXAMINATION leaves
										// actual null, and neither branch below runs.
										Query recordQuery = new Query(MEDICAL_RECORD._Entity);
										recordQuery.Condition = new Criterion(new Path(MEDICAL_RECORD.siaMedicalRecordID), new ConstOperand(examination.MedicalRecordID.Value));
										recordQuery.Top = 1;
										QueryResult recordResult = recordQuery.Run();
										if (recordResult.Count == 1 && !recordResult[0].GetType().Equals(examination.GetType()))
											actual = recordResult[0] as MEDICAL_EXAMINATION;
										else
											actual = examination;

										MEDICAL_EXAMINATION_RE reExamination = actual as MEDICAL_EXAMINATION_RE;
										if (reExamination != null)
										{
											// The main-examination link is fetched only if it has
											// no value yet, because the next query needs its
											// MedicalRecordID.
											if (!reExamination.Fields[MEDICAL_EXAMINATION_RE.sipMedicalExaminationMain].HasValue)
											{
												reExamination.FetchAttributes = new PathsCollection();
												reExamination.FetchAttributes.Add(MEDICAL_EXAMINATION_RE.sipMedicalExaminationMain);
												reExamination.Fetch(false);
											}
											Query mainQuery = new Query(MEDICAL_RECORD._Entity);
											mainQuery.Condition = new Criterion(new Path(MEDICAL_RECORD.siaMedicalRecordID), new ConstOperand(((MEDICAL_RECORD)reExamination.MedicalExaminationMain).MedicalRecordID.Value));
											mainQuery.Top = 1;
											mainQuery.ReturnAttributes = new PathsCollection();
											// The StepAs path reads the main record's own
											// MedicalExaminationMain only when that record is
											// itself a MEDICAL_EXAMINATION_RE. A non-null result
											// means the re-exam points to another re-exam.
											mainQuery.ReturnAttributes.Add(new Path(new StepAs(MEDICAL_EXAMINATION_RE._Entity), MEDICAL_EXAMINATION_RE.sipMedicalExaminationMain));
											QueryResult mainResult = mainQuery.Run();
											if (mainResult.Count == 1)
											{
												MEDICAL_EXAMINATION_RE found = mainResult[0] as MEDICAL_EXAMINATION_RE;
												if (found != null)
												{
													// Collapses one level of the chain and saves
													// immediately. For example, if C points to B and B
													// points to A, C is made to point to A.
													reExamination = reExamination.GetTheSame<MEDICAL_EXAMINATION_RE>();
													reExamination.MedicalExaminationMain = found.MedicalExaminationMain;
													reExamination.Save();
												}
											}

											// Fetches date, time and event for the re-exam and for
											// its (possibly just-changed) main examination, for
											// the comparison below.
											PathsCollection reAttributes = new PathsCollection();
											reAttributes.Add(new Path(MEDICAL_EXAMINATION.siaExaminationDate));
											reAttributes.Add(new Path(MEDICAL_EXAMINATION.siaExaminationTime));
											reAttributes.Add(new Path(MEDICAL_EXAMINATION_RE.sipMedicalExaminationMain, AMBULANCE_CARD_RECORD.sipAmbulanceEvent));
											reAttributes.Add(new Path(MEDICAL_EXAMINATION_RE.sipMedicalExaminationMain, MEDICAL_EXAMINATION.siaExaminationDate));
											reAttributes.Add(new Path(MEDICAL_EXAMINATION_RE.sipMedicalExaminationMain, MEDICAL_EXAMINATION.siaExaminationTime));
											reExamination.FetchAttributes = reAttributes;
											reExamination.Fetch(true);

											// The main examination is cast with as and
											// dereferenced without a null check, so this path
											// expects the main to be a DOCTOR_WARD_EXAMINATION.
											DOCTOR_WARD_EXAMINATION mainExamination = reExamination.MedicalExaminationMain as DOCTOR_WARD_EXAMINATION;
											// The moment of each examination is its date plus the
											// time-of-day of its time field when present. For
											// example, date 05.03 with time 09:15 gives 05.03
											// 09:15, and a null time leaves midnight.
											DateTime mainDateTime = mainExamination.ExaminationDate.Value;
											if (!mainExamination.ExaminationTime.IsNull)
												mainDateTime = mainDateTime.Add(mainExamination.ExaminationTime.Value.TimeOfDay);
											DateTime reDateTime = reExamination.ExaminationDate.Value;
											if (!reExamination.ExaminationTime.IsNull)
												reDateTime = reDateTime.Add(reExamination.ExaminationTime.Value.TimeOfDay);

											// Повторный прием оказался раньше основного — меняем типы местами
											if (mainDateTime > reDateTime)
											{
												ExecStoredProcedureProcess.Run("sp_UpdateReToDweType", new Dictionary<string, object> { { "reId", reExamination.MedicalRecordID.Value }, { "eventId", ((EVENT_BASE)reExamination.AmbulanceEvent).EventID.Value } });
												ExecStoredProcedureProcess.Run("sp_UpdateDweToReType", new Dictionary<string, object> { { "newDweId", reExamination.MedicalRecordID.Value }, { "oldDweId", mainExamination.MedicalRecordID.Value } });
												ExecStoredProcedureProcess.Run("sp_SyncMedicalExamination", new Dictionary<string, object> { { "newDweId", reExamination.MedicalRecordID.Value }, { "oldDweId", mainExamination.MedicalRecordID.Value } });
											}
										}
										else
										{
											// When the saved record is itself the main ward
											// examination, it is the re-exams linked to it that
											// are checked against it.
											DOCTOR_WARD_EXAMINATION wardExamination = actual as DOCTOR_WARD_EXAMINATION;
											if (wardExamination != null)
											{
												PathsCollection wardAttributes = new PathsCollection();
												wardAttributes.Add(new Path(MEDICAL_EXAMINATION.siaExaminationDate));
												wardAttributes.Add(new Path(MEDICAL_EXAMINATION.siaExaminationTime));
												wardAttributes.Add(new Path(MEDICAL_EXAMINATION_MAIN.sicMedicalExaminationRes, AMBULANCE_CARD_RECORD.sipAmbulanceEvent));
												wardAttributes.Add(new Path(MEDICAL_EXAMINATION_MAIN.sicMedicalExaminationRes, MEDICAL_EXAMINATION.siaExaminationDate));
												wardAttributes.Add(new Path(MEDICAL_EXAMINATION_MAIN.sicMedicalExaminationRes, MEDICAL_EXAMINATION.siaExaminationTime));
												wardExamination.FetchAttributes = wardAttributes;
												wardExamination.Fetch(true);

												MEDICAL_EXAMINATION earliest = null;
												// MaxValue works as a "none found yet" bound, so the
												// first qualifying re-exam always replaces it.
												DateTime earliestDateTime = DateTime.MaxValue;
												DateTime wardDateTime = wardExamination.ExaminationDate.Value;
												if (!wardExamination.ExaminationTime.IsNull)
													wardDateTime = wardDateTime.Add(wardExamination.ExaminationTime.Value.TimeOfDay);

												// Самый ранний повторный прием, проведенный до основного
												foreach (MEDICAL_EXAMINATION_RE re in wardExamination.MedicalExaminationRes)
												{
													DateTime reDateTime = re.ExaminationDate.Value;
													if (!re.ExaminationTime.IsNull)
														reDateTime = reDateTime.Add(re.ExaminationTime.Value.TimeOfDay);
													// Only re-exams strictly earlier than the main
													// count, and the earliest of them wins. With the
													// main at 12:00 and re-exams at 11:00 and 09:00, the
													// one at 09:00 is chosen.
													if (reDateTime < wardDateTime && reDateTime < earliestDateTime)
													{
														earliest = re;
														earliestDateTime = reDateTime;
													}
												}
												if (earliest != null)
												{
													// Same three-procedure swap as the re-exam branch,
													// with the earliest re-exam becoming the main
													// examination.
													ExecStoredProcedureProcess.Run("sp_UpdateReToDweType", new Dictionary<string, object> { { "reId", earliest.MedicalRecordID.Value }, { "eventId", ((EVENT_BASE)earliest.AmbulanceEvent).EventID.Value } });
													ExecStoredProcedureProcess.Run("sp_UpdateDweToReType", new Dictionary<string, object> { { "newDweId", earliest.MedicalRecordID.Value }, { "oldDweId", wardExamination.MedicalRecordID.Value } });
													ExecStoredProcedureProcess.Run("sp_SyncMedicalExamination", new Dictionary<string, object> { { "newDweId", earliest.MedicalRecordID.Value }, { "oldDweId", wardExamination.MedicalRecordID.Value } });
												}
											}
										}
									}
									catch (Exception exc)
									{
										// Logs the full exception under
										// "MEDICAL_EXAMINATION.Change_Type_Process", then rethrows
										// it as a client warning that names the entity.
										TraceWrapper.WriteLine(exc.ToString(), "MEDICAL_EXAMINATION.Change_Type_Process", LogLevel.Error);
										throw new ClientInformationException("Ошибка при сохранении осмотра (" + obj.Description.Description + " - " + obj.Description.Name + ")! " + exc.Message, "Ошибка при сохранении осмотра!", MessageBoxIcon.Warning, exc);
									}
									finally
									{
										PIX_Locker.Set(((EVENT_BASE)examination.AmbulanceEvent).EventID.Value.ToString());
									}
								}
							}
						}
						break;
					case EVENT_BASE._Entity:
						if (obj is EXAMINATION_BASE)
						{
							// After an examination-based event commits, booking details carried in
							// the "USData" value go to ErWebServiceManager. Without that value
							// nothing is sent.
							ErWebServiceManager.USData bookingData = process.GetDataValue("USData") as ErWebServiceManager.USData;
							if (bookingData != null)
							{
								_erWebServiceManager.Get<ErWebServiceManager>().UpdateBookingDetails(bookingData);
							}
						}
						break;
					case RECIPE_DISCARD._Entity:
						{
							RECIPE_DISCARD recipeDiscard = (RECIPE_DISCARD)obj;
							Process headProcess = process.GetHeadProcess();
							bool? rixUpdate = (bool?)headProcess.GetDataValue("rix_update");
							if (rixUpdate == true)
							{
								// Unlike the MILK_RECIPE path above, this call has no try/catch,
								// so a GetDocOnMilkRecipe failure propagates after the commit.
								GetDocOnMilkRecipe(recipeDiscard.MilkRecipe, headProcess, false, DateTime.MinValue);
							}
						}
						break;
					case WAITING_LIST._Entity:
						{
							ENTRY_AMBULANCE entryAmbulance = process.GetDataValue("entry_amb") as ENTRY_AMBULANCE;
							if (entryAmbulance != null)
							{
								// These values are unboxed with (int) casts. Whenever "entry_amb"
								// is set, "entry_place", "type_reason" and "status" must also be
								// present, or the unboxing throws. "reason" may be missing and
								// becomes null.
								int entryPlace = (int)process.GetDataValue("entry_place");
								string reason = process.GetDataValue("reason") as string;
								int typeReason = (int)process.GetDataValue("type_reason");
								int status = (int)process.GetDataValue("status");
								RegistrationEntryProcess.DeleteEntryProcess(entryAmbulance, true, entryPlace, null, reason, typeReason, status, null).Run();
							}
						}
						break;
				}
			}
		}
	}
}
