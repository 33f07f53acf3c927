/*
 * Runs server-side save notifications for several entity types, one handler per type, each taking
 * the save process and the object being saved. Most handlers act only when the object reports
 * modifications. They name the related attributes they need in a new FetchAttributes list and load
 * them with Fetch(false). Then they fill in users and timestamps, rebuild derived fields, reject a
 * save by throwing ClientInformationException, or add follow-up processes to the given process.
 * Three handlers share FillAndDellPatientAppointmentExecutions, and two process parameters,
 * "AutomaticWritingOff" and the head process's "NeedFindRoute", carry state between handlers.
 */
using System;
using System.Collections.Generic;
using AKUZ.Entities;
using PriteTra.Common;

namespace AKUZ.Server
{
	internal partial class SaveNotifyHandler : BaseHandler
	{
		/// <summary>
		/// Handles a saved DEST_EXECUTE_ELEMENT_STATUS. It stamps each drug barcode with the
		/// current time, keeps or clears each barcode's patient appointment executions according to
		/// the barcode's own status, and may add an automatic write-off process.
		/// </summary>
		private void DEST_EXECUTE_ELEMENT_STATUS_Notify(VCLib.Common.Process process, BaseObject obj)
		{
			if (obj.IsModified(true))
			{
				// The entity is read from process.Object rather than from obj, so the fetch and
				// all edits below apply to the process's object.
				DEST_EXECUTE_ELEMENT_STATUS destStatus = (DEST_EXECUTE_ELEMENT_STATUS)process.Object;
				// The fetch list is rebuilt from scratch so one Fetch call loads every path the
				// loop walks: executions with their patient, amount, invoice item and storage
				// write-off flag, the barcode's status, and the ambulance card patient used as a
				// fallback.
				destStatus.FetchAttributes = new PriteTra.Expression.PathsCollection();
				destStatus.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]
				{
					DEST_EXECUTE_ELEMENT_STATUS.sicDestExecuteDrugBarcodes,
					DEST_EXECUTE_DRUG_BARCODE.sicPatientAppointmentExecutions,
					PATIENT_APPOINTMENT_EXECUTION.sipPatient
				}));
				destStatus.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]
				{
					DEST_EXECUTE_ELEMENT_STATUS.sipDestinationExecuteElement,
					DESTINATION_EXECUTE_ELEMENT.sipHospitalDestination,
					AMBULANCE_CARD_RECORD.sipAmbulanceCard,
					AMBULANCE_CARD.sipPatient
				}));
				destStatus.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]
				{
					DEST_EXECUTE_ELEMENT_STATUS.sicDestExecuteDrugBarcodes,
					DEST_EXECUTE_DRUG_BARCODE.sicPatientAppointmentExecutions,
					STOR.Entities.PATIENT_DRUG_DELIVERY.siaAmount
				}));
				destStatus.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]
				{
					DEST_EXECUTE_ELEMENT_STATUS.sicDestExecuteDrugBarcodes,
					DEST_EXECUTE_DRUG_BARCODE.sicPatientAppointmentExecutions,
					STOR.Entities.PATIENT_DRUG_DELIVERY.sipInvoiceItem
				}));
				destStatus.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]
				{
					DEST_EXECUTE_ELEMENT_STATUS.sicDestExecuteDrugBarcodes,
					DEST_EXECUTE_DRUG_BARCODE.sicPatientAppointmentExecutions,
					STOR.Entities.PATIENT_DRUG_DELIVERY.sipRemains,
					STOR.Entities.REMAINS.sipStorage,
					STOR.Entities.STORAGE.siaAutomaticWritingOff
				}));
				destStatus.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]
				{
					DEST_EXECUTE_ELEMENT_STATUS.sicDestExecuteDrugBarcodes,
					DEST_EXECUTE_DRUG_BARCODE.sipDestExecuteElementStatus,
					DEST_EXECUTE_ELEMENT_STATUS.sichStatus
				}));
				destStatus.Fetch(false);
				// Holds the first kept execution with a nonzero amount across all barcodes, taken
				// in iteration order. The write-off decision below looks only at this one.
				PATIENT_APPOINTMENT_EXECUTION appendAdd = null;
				foreach (DEST_EXECUTE_DRUG_BARCODE destinationExecuteDrugBarcode in destStatus.DestExecuteDrugBarcodes)
				{
					// Every barcode gets LocalConfiguration's current time, whichever status
					// branch follows.
					destinationExecuteDrugBarcode.ExecuteDateTime.Value = LocalConfiguration.GetDateTime();
					if (destinationExecuteDrugBarcode.DestExecuteElementStatus.Status.Value == (decimal)DEST_EXECUTE_ELEMENT_STATUS._Status._1)
					{
						// An index loop is used because items are removed while iterating. After
						// each removal, i-- keeps the index on the next item. For example, with
						// three items, removing index 1 sets i to 0, and the increment brings it
						// back to 1, which now holds the former third item.
						for (int i = 0; i < destinationExecuteDrugBarcode.PatientAppointmentExecutions.Count; i++)
						{
							PATIENT_APPOINTMENT_EXECUTION executionItem = (PATIENT_APPOINTMENT_EXECUTION)destinationExecuteDrugBarcode.PatientAppointmentExecutions[i];
							// A missing patient is copied from the ambulance card of the
							// destination's hospital destination. The cast requires that
							// HospitalDestination is an AMBULANCE_CARD_RECORD.
							if (executionItem.Patient == null)
							{
								executionItem.Patient = ((AMBULANCE_CARD_RECORD)destStatus.DestinationExecuteElement.HospitalDestination).AmbulanceCard.Patient;
							}
							// Executions with a null or zero amount are dropped. The patient
							// fallback above is still applied to them first.
							if (executionItem.Amount.IsNull || executionItem.Amount.Value == 0m)
							{
								destinationExecuteDrugBarcode.PatientAppointmentExecutions.Remove(executionItem);
								i--;
							}
							else if (appendAdd == null)
							{
								appendAdd = executionItem;
							}
						}
					}
					else
					{
						// For any other status, the barcode's amount is zeroed and all of its
						// executions are removed.
						destinationExecuteDrugBarcode.Amount.Value = 0;
						destinationExecuteDrugBarcode.PatientAppointmentExecutions.RemoveAll();
					}
				}
				bool addProcess = false;
				// Only a bool parameter is honoured. A missing or non-bool value leaves addProcess
				// false.
				object objRes = process.GetParameter("AutomaticWritingOff");
				if (objRes is bool)
				{
					bool boolRes = (bool)objRes;
					addProcess = boolRes;
				}
				// The nested "AutomaticWritingOff" process is queued only when the parameter is
				// not already true, a kept execution exists, its storage has automatic writing-off
				// set, and it has no invoice item.
				if (!addProcess && appendAdd != null && appendAdd.Remains.Storage.AutomaticWritingOff.Value && appendAdd.InvoiceItem == null)
				{
					process.Add(new VCLib.Common.Process("AutomaticWritingOff", destStatus));
				}
			}
		}

		/// <summary>
		/// On any modification, the current user is recorded as the one who made the last changes.
		/// </summary>
		private void APPOINTMENTS_FREQUENCY_DICTIONARY_Notify(VCLib.Common.Process process, BaseObject obj)
		{
			if (obj.IsModified(true))
			{
				APPOINTMENTS_FREQUENCY_DICTIONARY appointment = (APPOINTMENTS_FREQUENCY_DICTIONARY)process.Object;
				appointment.UsersMadeLastChanges = LocalConfiguration.CurrentUser;
			}
		}

		/// <summary>
		/// Runs only when the write-off's executions collection was edited. The patient path leads
		/// through the ambulance event and its card. The extra paths load each execution's patient,
		/// amount and storage write-off flag before the shared helper is called.
		/// </summary>
		private void WRITE_OFF_ON_PATIENT_Notify(VCLib.Common.Process process, BaseObject obj)
		{
			WRITE_OFF_ON_PATIENT Entity = (WRITE_OFF_ON_PATIENT)process.Object;
			if (Entity.PatientAppointmentExecutions.WasEdited)
			{
				PriteTra.Expression.Path sipPatientPath = new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]
				{
					WRITE_OFF_ON_PATIENT.sipAmbulanceEvent,
					EVENT_BASE.sipAmbulanceCard,
					AMBULANCE_CARD.sipPatient
				});
				PriteTra.Expression.PathsCollection distPath = new PriteTra.Expression.PathsCollection();
				distPath.Add(sipPatientPath);
				distPath.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]
				{
					WRITE_OFF_ON_PATIENT.sicPatientAppointmentExecutions,
					PATIENT_APPOINTMENT_EXECUTION.sipPatient
				}));
				distPath.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]
				{
					WRITE_OFF_ON_PATIENT.sicPatientAppointmentExecutions,
					STOR.Entities.PATIENT_DRUG_DELIVERY.siaAmount
				}));
				distPath.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]
				{
					WRITE_OFF_ON_PATIENT.sicPatientAppointmentExecutions,
					STOR.Entities.PATIENT_DRUG_DELIVERY.sipRemains,
					STOR.Entities.REMAINS.sipStorage,
					STOR.Entities.STORAGE.siaAutomaticWritingOff
				}));
				FillAndDellPatientAppointmentExecutions(process, Entity, sipPatientPath, distPath, Entity.PatientAppointmentExecutions);
			}
		}

		/// <summary>
		/// Validates and stamps a BSK register record. It rejects two cases: one exclusion reason
		/// when benefit recipes exist in the therapy period, and any record when the same patient
		/// has another record edited later.
		/// </summary>
		private void BSK_REGISTER_RECORDS_Notify(VCLib.Common.Process process, BaseObject obj)
		{
			if (obj.IsModified(true))
			{
				BSK_REGISTER_RECORDS bskObj = (BSK_REGISTER_RECORDS)obj;
				// Existing records reload their dates, exclusion reason, last edit time and
				// patient. New records use their in-memory values.
				if (!bskObj.IsNew)
				{
					bskObj.FetchAttributes = new PriteTra.Expression.PathsCollection();
					bskObj.FetchAttributes.Add(BSK_REGISTER_RECORDS.siaCreateDate);
					bskObj.FetchAttributes.Add(BSK_REGISTER_RECORDS.siaCloseDate);
					bskObj.FetchAttributes.Add(BSK_REGISTER_RECORDS.sichExclusionReason);
					bskObj.FetchAttributes.Add(BSK_REGISTER_RECORDS.siaLastEditDateTime);
					bskObj.FetchAttributes.Add(BSK_REGISTER_RECORDS.sipPatient);
					bskObj.Fetch(false);
				}
				// The recipe check applies only to exclusion reason 4 with a close date set.
				if (!bskObj.ExclusionReason.IsNull && bskObj.ExclusionReason.Value == (decimal?)4m && !bskObj.CloseDate.IsNull)
				{
					PriteTra.Expression.QueryValue qv = new PriteTra.Expression.QueryValue();
					qv.EntityName = "AKUZ.RECIPE_GENERAL";
					qv.Value = MEDICAL_RECORD.siaMedicalRecordID;
					// Top = 1 because only the existence of a match matters. The criteria require
					// a recipe date between CreateDate and CloseDate inclusive, the same patient
					// through the ambulance event's card, and the benefit type given by the
					// BaseObjectOperand.
					qv.Top = 1;
					PriteTra.Expression.Criteria criteria = new PriteTra.Expression.Criteria();
					criteria.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(RECIPE_BASE.siaRecipeDate), new PriteTra.Expression.ConstOperand(bskObj.CreateDate.Value), PriteTra.Expression.CriterionOperator.GreaterOrEqual));
					criteria.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(RECIPE_BASE.siaRecipeDate), new PriteTra.Expression.ConstOperand(bskObj.CloseDate.Value), PriteTra.Expression.CriterionOperator.LessOrEqual));
					criteria.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]
					{
						AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
						EVENT_BASE.sipAmbulanceCard,
						AMBULANCE_CARD.sipPatient
					}), new PriteTra.Expression.BaseObjectOperand(bskObj.Patient)));
					criteria.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]
					{
						RECIPE.sipBenefits,
						BENEFITS.sipBenefitType
					}), new PriteTra.Expression.BaseObjectOperand("VCLib.ENUMS", 24207)));
					qv.Condition = criteria;
					if (qv.Run().Count > 0)
					{
						// Rejects the save with an error telling the user that benefit recipes
						// were issued during the therapy period, so this exclusion reason is not
						// allowed.
						throw new VCLib.Exceptions.ClientInformationException("В период действия терапии были выписаны льготные рецепты. Запрещено ставить данную причину исключения!", "Ошибка выполнения операции", PriteTra.Common.UI.MessageBoxIcon.Error);
					}
				}
				// A clone loads the patient's full list of register records with their last edit
				// times, so bskObj's own fetch list is left as set above.
				BSK_REGISTER_RECORDS record = (BSK_REGISTER_RECORDS)bskObj.Clone();
				record.FetchAttributes = new PriteTra.Expression.PathsCollection();
				record.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]
				{
					BSK_REGISTER_RECORDS.sipPatient,
					PATIENT.sicBskRegisterRecordss,
					BSK_REGISTER_RECORDS.siaLastEditDateTime
				}));
				record.Fetch(false);
				bool find = false;
				// The save is blocked if any other record of the same patient has a later
				// LastEditDateTime. For example, if this record was last edited at 10:00 and
				// another at 11:00, the save is rejected.
				foreach (BSK_REGISTER_RECORDS rec in record.Patient.BskRegisterRecordss)
				{
					if (!BaseObject.Equals(rec, bskObj) && rec.LastEditDateTime.Value > bskObj.LastEditDateTime.Value)
					{
						find = true;
						break;
					}
				}
				if (find)
				{
					throw new VCLib.Exceptions.ClientInformationException("Существует запись с более поздней датой изменения! Изменения запрещены!", "Ошибка выполнения операции", PriteTra.Common.UI.MessageBoxIcon.Error);
				}
				// Timestamps are set only after both checks pass, so a rejected save leaves the
				// dates unchanged.
				if (bskObj.IsNew)
				{
					bskObj.CreateDate.Value = LocalConfiguration.GetDateTime();
				}
				bskObj.LastEditDateTime.Value = LocalConfiguration.GetDateTime();
			}
		}

		/// <summary>
		/// Rebuilds Dose from Dosa and the dose view name, joined by a space. For example, a Dosa
		/// of 2.5 and a name of "mg" give "2.5 mg". If either part is missing, Dose is left as it
		/// was.
		/// </summary>
		private void APPOINTMENT_DIR_LINK_MEDICAMENT_Notify(VCLib.Common.Process process, BaseObject obj)
		{
			if (obj.IsModified(true))
			{
				APPOINTMENT_DIR_LINK_MEDICAMENT apDirMed = (APPOINTMENT_DIR_LINK_MEDICAMENT)obj;
				apDirMed.FetchAttributes = new PriteTra.Expression.PathsCollection();
				apDirMed.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]
				{
					APPOINTMENT_DIR_LINK_MEDICAMENT.sipDoseView,
					PHARM.Entities.DOSE_VIEW.siaName
				}));
				apDirMed.FetchAttributes.Add(APPOINTMENT_DIR_LINK_MEDICAMENT.siaDosa);
				apDirMed.Fetch(false);
				if (apDirMed.DoseView != null && !apDirMed.Dosa.IsNull)
				{
					apDirMed.Dose.Value = string.Format("{0} {1}", apDirMed.Dosa.Value, apDirMed.DoseView.Name.Value);
				}
			}
		}

		/// <summary>
		/// Same Dose rebuild as for APPOINTMENT_DIR_LINK_MEDICAMENT: Dosa, a space, then the dose
		/// view name, applied only when both are present.
		/// </summary>
		private void DESTINATION_COMPONENTS_Notify(VCLib.Common.Process process, BaseObject obj)
		{
			if (obj.IsModified(true))
			{
				DESTINATION_COMPONENTS destComp = (DESTINATION_COMPONENTS)obj;
				destComp.FetchAttributes = new PriteTra.Expression.PathsCollection();
				destComp.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]
				{
					DESTINATION_COMPONENTS.sipDoseView,
					PHARM.Entities.DOSE_VIEW.siaName
				}));
				destComp.FetchAttributes.Add(DESTINATION_COMPONENTS.siaDosa);
				destComp.Fetch(false);
				if (destComp.DoseView != null && !destComp.Dosa.IsNull)
				{
					destComp.Dose.Value = string.Format("{0} {1}", destComp.Dosa.Value, destComp.DoseView.Name.Value);
				}
			}
		}

		/// <summary>
		/// Links an incoming route's diagnostics route to other incoming routes that share its
		/// OriginalRouteId. It does this at most once per head process while a match keeps turning
		/// up.
		/// </summary>
		private void INCOMING_ROUTE_TO_DIAGNOSTICS_Notify(VCLib.Common.Process process, BaseObject obj)
		{
			if (obj.IsModified(true))
			{
				INCOMING_ROUTE_TO_DIAGNOSTICS incomingRouteToDiagnostics = (INCOMING_ROUTE_TO_DIAGNOSTICS)obj;
				if (!incomingRouteToDiagnostics.IsNew)
				{
					incomingRouteToDiagnostics.FetchAttributes = new PriteTra.Expression.PathsCollection();
					incomingRouteToDiagnostics.FetchAttributes.Add(INCOMING_ROUTE_TO_DIAGNOSTICS.siaOriginalRouteId);
					incomingRouteToDiagnostics.FetchAttributes.Add(INCOMING_ROUTE_TO_DIAGNOSTICS.sipRouteToDiagnostics);
					incomingRouteToDiagnostics.Fetch(false);
				}
				// "NeedFindRoute" defaults to true when the head process has no value for it. A
				// present value must be a bool, or the cast throws.
				bool flag = true;
				if (process.GetHeadProcess().GetParameterValue("NeedFindRoute") != null)
				{
					flag = (bool)process.GetHeadProcess().GetParameterValue("NeedFindRoute");
				}
				if (incomingRouteToDiagnostics.RouteToDiagnostics != null & flag)
				{
					PriteTra.Expression.Query qin = new PriteTra.Expression.Query("AKUZ.INCOMING_ROUTE_TO_DIAGNOSTICS");
					qin.ReturnAttributes = new PriteTra.Expression.PathsCollection();
					qin.ReturnAttributes.Add(INCOMING_ROUTE_TO_DIAGNOSTICS.sipRouteToDiagnostics);

					PriteTra.Expression.Criteria cra5 = new PriteTra.Expression.Criteria();
					// The criteria select other incoming routes with the same OriginalRouteId and
					// a different ID, filtered on their route attribute by the BaseObjectOperand
					// for the ROUTE_TO_DIAGNOSTICS entity.
					cra5.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(INCOMING_ROUTE_TO_DIAGNOSTICS.siaOriginalRouteId), new PriteTra.Expression.ConstOperand(incomingRouteToDiagnostics.OriginalRouteId.Value)));
					cra5.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(INCOMING_ROUTE_TO_DIAGNOSTICS.siaIncomingRouteToDiagnosticsID), new PriteTra.Expression.ConstOperand(incomingRouteToDiagnostics.IncomingRouteToDiagnosticsID.Value), not: true));
					cra5.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(INCOMING_ROUTE_TO_DIAGNOSTICS.sipRouteToDiagnostics), new PriteTra.Expression.BaseObjectOperand("AKUZ.ROUTE_TO_DIAGNOSTICS")));
					qin.Condition = cra5;

					PriteTra.Common.QueryResult qrin = qin.Run();

					if (qrin.Count > 0)
					{
						foreach (INCOMING_ROUTE_TO_DIAGNOSTICS item in qrin)
						{
							// Each match is added to this object's route's
							// IncomingRouteToDiagnosticss collection.
							incomingRouteToDiagnostics.RouteToDiagnostics.IncomingRouteToDiagnosticss.Add(item);
						}
						// The flag is cleared only when matches were found, so later handlers
						// under the same head process skip the query. When nothing matches, the
						// search repeats for the next object.
						process.GetHeadProcess().SetParameterValue("NeedFindRoute", false);
					}
				}
			}
		}

		/// <summary>
		/// Runs only when the execution time's executions were edited. The patient is reached
		/// through the execution date, list of destination, ambulance event and card, and the same
		/// per-execution paths are passed to the shared helper.
		/// </summary>
		private void DESTINATION_EXECUTION_TIME_Notify(VCLib.Common.Process process, BaseObject obj)
		{
			DESTINATION_EXECUTION_TIME destinationExecutionTime = (DESTINATION_EXECUTION_TIME)obj;
			if (destinationExecutionTime.PatientAppointmentExecutions.WasEdited)
			{
				PriteTra.Expression.Path sipPatientPath = new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]
				{
					DESTINATION_EXECUTION_TIME.sipAppointmentExecutionDate,
					DESTINATION_EXECUTION_DATE.sipListOfDestination,
					LIST_OF_DESTINATION.sipAmbulanceEvent,
					EVENT_BASE.sipAmbulanceCard,
					AMBULANCE_CARD.sipPatient
				});
				PriteTra.Expression.PathsCollection distPath = new PriteTra.Expression.PathsCollection();
				distPath.Add(sipPatientPath);
				distPath.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]
				{
					DESTINATION_EXECUTION_TIME.sicPatientAppointmentExecutions,
					PATIENT_APPOINTMENT_EXECUTION.sipPatient
				}));
				distPath.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]
				{
					DESTINATION_EXECUTION_TIME.sicPatientAppointmentExecutions,
					STOR.Entities.PATIENT_DRUG_DELIVERY.siaAmount
				}));
				distPath.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]
				{
					DESTINATION_EXECUTION_TIME.sicPatientAppointmentExecutions,
					STOR.Entities.PATIENT_DRUG_DELIVERY.sipRemains,
					STOR.Entities.REMAINS.sipStorage,
					STOR.Entities.STORAGE.siaAutomaticWritingOff
				}));
				FillAndDellPatientAppointmentExecutions(process, destinationExecutionTime, sipPatientPath, distPath, destinationExecutionTime.PatientAppointmentExecutions);
			}
		}

		private void ROUTE_TO_DIAGNOSTICS_SAMPLES_Notify(VCLib.Common.Process process, BaseObject obj)
		{
			// New samples are stamped with DateTime.Now, the local clock rather than
			// LocalConfiguration.GetDateTime, and with the current user from ParametersHolder.
			// This happens whether or not executions changed.
			ROUTE_TO_DIAGNOSTICS_SAMPLES routeToDiagnosticsSample = (ROUTE_TO_DIAGNOSTICS_SAMPLES)obj;
			if (routeToDiagnosticsSample.IsNew)
			{
				routeToDiagnosticsSample.DateTimeCreate.Value = DateTime.Now;
				routeToDiagnosticsSample.Users = (USERS)PriteTra.Common.Holders.ParametersHolder.GetCurrentUserSt();
			}
			if (routeToDiagnosticsSample.PatientAppointmentExecutions.WasEdited)
			{
				obj.FetchAttributes = new PriteTra.Expression.PathsCollection();
				// Here the patient path runs through the route to diagnostics, read as an
				// ambulance card record, to its card's patient.
				PriteTra.Expression.Path sipPatientPath = new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]
				{
					ROUTE_TO_DIAGNOSTICS_SAMPLES.sipRouteToDiagnostics,
					AMBULANCE_CARD_RECORD.sipAmbulanceCard,
					AMBULANCE_CARD.sipPatient
				});
				PriteTra.Expression.PathsCollection distPath = new PriteTra.Expression.PathsCollection();
				distPath.Add(sipPatientPath);
				distPath.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]
				{
					ROUTE_TO_DIAGNOSTICS_SAMPLES.sicPatientAppointmentExecutions,
					PATIENT_APPOINTMENT_EXECUTION.sipPatient
				}));
				distPath.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]
				{
					ROUTE_TO_DIAGNOSTICS_SAMPLES.sicPatientAppointmentExecutions,
					STOR.Entities.PATIENT_DRUG_DELIVERY.siaAmount
				}));
				distPath.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]
				{
					ROUTE_TO_DIAGNOSTICS_SAMPLES.sicPatientAppointmentExecutions,
					STOR.Entities.PATIENT_DRUG_DELIVERY.sipRemains,
					STOR.Entities.REMAINS.sipStorage,
					STOR.Entities.STORAGE.siaAutomaticWritingOff
				}));
				FillAndDellPatientAppointmentExecutions(process, routeToDiagnosticsSample, sipPatientPath, distPath, routeToDiagnosticsSample.PatientAppointmentExecutions);
			}
		}

		/// <summary>
		/// Only new reject records are stamped, with DateTime.Now and the current user. Runs
		/// without checking IsModified.
		/// </summary>
		private void ROUTE_TO_DIAGNOSTICS_SAMPLES_REJECT_Notify(VCLib.Common.Process process, BaseObject obj)
		{
			if (obj.IsNew)
			{
				ROUTE_TO_DIAGNOSTICS_SAMPLES_REJECT routeToDiagnosticsSampleReject = (ROUTE_TO_DIAGNOSTICS_SAMPLES_REJECT)obj;
				routeToDiagnosticsSampleReject.RecordTime.Value = DateTime.Now;
				routeToDiagnosticsSampleReject.Users = (USERS)PriteTra.Common.Holders.ParametersHolder.GetCurrentUserSt();
			}
		}

		/// <summary>
		/// Normalises a tooth state after reloading its parts, general condition and type for
		/// existing records. Tooth data is fetched for both new and existing records.
		/// </summary>
		private void STATE_OF_TOOTH_Notify(VCLib.Common.Process process, BaseObject obj)
		{
			if (obj.IsModified(true))
			{
				STATE_OF_TOOTH stateOfTooth = (STATE_OF_TOOTH)obj;
				stateOfTooth.FetchAttributes = new PriteTra.Expression.PathsCollection();
				if (!stateOfTooth.IsNew)
				{
					stateOfTooth.FetchAttributes.Add(STATE_OF_TOOTH.sichPart1);
					stateOfTooth.FetchAttributes.Add(STATE_OF_TOOTH.sichPart2);
					stateOfTooth.FetchAttributes.Add(STATE_OF_TOOTH.sichPart3);
					stateOfTooth.FetchAttributes.Add(STATE_OF_TOOTH.sichPart4);
					stateOfTooth.FetchAttributes.Add(STATE_OF_TOOTH.sichPart5);
					stateOfTooth.FetchAttributes.Add(STATE_OF_TOOTH.sichGeneralCondition);
					stateOfTooth.FetchAttributes.Add(STATE_OF_TOOTH.sichTypeTooth);
				}
				stateOfTooth.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]
				{
					STATE_OF_TOOTH.sipTooth,
					TOOTH.sipDirectoryOfTeeth,
					DIRECTORY_OF_TEETH.sichNumberTops
				}));
				stateOfTooth.Fetch(false);
				// A general condition other than enNorm triggers a partial CleanState. A type
				// other than Healthy or Dairy triggers a full one. Both can run, partial first.
				if (stateOfTooth.GeneralCondition.Value != (decimal)eGeneralCondition.enNorm)
				{
					CleanState(stateOfTooth, cleanAll: false);
				}
				if (stateOfTooth.TypeTooth.Value != (decimal)ToothGeneralStatus.Healthy && stateOfTooth.TypeTooth.Value != (decimal)ToothGeneralStatus.Dairy)
				{
					CleanState(stateOfTooth, cleanAll: true);
				}
			}
		}

		/// <summary>
		/// Cancels a hospitalization referral from whichever link is set, the direct referral or
		/// the Evvevik referral, and then links the cancellation and the other referral to each
		/// other.
		/// </summary>
		private void CANCEL_HOSPITALIZATION_REFERRAL_Notify(VCLib.Common.Process process, BaseObject obj)
		{
			if (obj.IsModified(true))
			{
				CANCEL_HOSPITALIZATION_REFERRAL cancel = (CANCEL_HOSPITALIZATION_REFERRAL)obj;
				cancel.FetchAttributes = new PriteTra.Expression.PathsCollection();
				cancel.FetchAttributes.Add(new PriteTra.Expression.Path(CANCEL_HOSPITALIZATION_REFERRAL.sipHospitalizationReferral));
				cancel.FetchAttributes.Add(new PriteTra.Expression.Path(CANCEL_HOSPITALIZATION_REFERRAL.sipEvvevikHospitalizationReferral));
				cancel.Fetch(false);
				// The cancelling user is set on every modified save, whichever branch follows.
				cancel.Users = LocalConfiguration.CurrentUser;
				if (cancel.HospitalizationReferral != null)
				{
					// The cancelled status is set on an instance obtained by MedicalRecordID and
					// saved through its own KernelUpdateProcess added to this process.
					HOSPITALIZATION_REFERRAL hosp = HOSPITALIZATION_REFERRAL.GetInstance(cancel.HospitalizationReferral.MedicalRecordID.Value);
					hosp.Status.Value = HOSPITALIZATION_REFERRAL._Status._Отменена;
					process.Add(PriteTra.Processes.LowLevel.KernelUpdateProcess.Create(hosp));
					// If the referral has an Evvevik counterpart, the two sides are linked both
					// ways.
					EVVEVIK_HOSPITALIZATION_REFERRAL evvevikRef = cancel.HospitalizationReferral.GetReferral();
					if (evvevikRef != null)
					{
						cancel.EvvevikHospitalizationReferral = evvevikRef;
						evvevikRef.CancelHospitalizationReferral = cancel;
					}
				}
				else if (cancel.EvvevikHospitalizationReferral != null)
				{
					// Without a direct referral, the hospitalization referral is looked up from
					// the Evvevik side. If found, it is cancelled the same way and linked both
					// ways.
					HOSPITALIZATION_REFERRAL hosp = cancel.EvvevikHospitalizationReferral.GetReferral();
					if (hosp != null)
					{
						HOSPITALIZATION_REFERRAL newObj = HOSPITALIZATION_REFERRAL.GetInstance(hosp.MedicalRecordID.Value);
						newObj.Status.Value = HOSPITALIZATION_REFERRAL._Status._Отменена;
						process.Add(PriteTra.Processes.LowLevel.KernelUpdateProcess.Create(newObj));
						cancel.HospitalizationReferral = hosp;
						hosp.CancelHospitalizationReferral = cancel;
					}
				}
			}
		}
	}
}
