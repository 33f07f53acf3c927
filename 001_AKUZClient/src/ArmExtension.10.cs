/*
 * Creates or reopens a pregnancy dispanserisation record for an ambulance event, shows it in a
 * pregnancy card form run as a process, and carries the user's edits back into the original event.
 * CreateAndOpenPregnantDispanserisation fetches a graph of related entities into aevent, clones
 * it, and makes every change on the clone, so aevent only changes when the clone is merged back.
 * When UseMDIInterface is false the result is handled inline after process.Run;
 * PregnancyForm_Result is handed to the process as its completion callback and reads the "WasOld",
 * "OriginalObject" and "EventType" values stored here, plus "delegateObj" and "pattern".
 * ChangeEventType saves an event, retypes it through a stored procedure, reloads it under the new
 * type and rebinds the calling pattern. Several paths also ask whether to apply the pregnancy
 * standard and save again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using VCLib.Common;
using VCLib.Extensions.BaseObject;

namespace AKUZ.Client
{
	public partial class ArmExtension
	{
		/// <summary>
		/// pattern may be a MainPattern, a DataFormPattern or neither, and each later step checks
		/// which cast succeeded. The return value is the record bound to the clone or reloaded from
		/// the database, and it is null when the modal reload below finds nothing.
		/// </summary>
		public static AKUZ.Entities.PREGNANT_DISPANSERISATION CreateAndOpenPregnantDispanserisation(AKUZ.Entities.AMBULANCE_EVENT aevent, AKUZ.Entities.MEDICAL_EXAMINATION_DATA meData, System.DateTime currentDate, AKUZ.Entities.POST currentPost, string context, string eventType, UserControl pattern)
		{
			MainPattern mainPattern = pattern as MainPattern;
			DataFormPattern dataFormPattern = pattern as DataFormPattern;
			// fetchedEvent is the same reference as aevent, so the fetch paths set through it
			// apply to the Fetch call on aevent.
			AKUZ.Entities.AMBULANCE_EVENT fetchedEvent = aevent;
			PriteTra.Expression.PathsCollection fetchPaths = new PriteTra.Expression.PathsCollection();
			// Each path pulls a chain of related entities in one fetch so the clone already holds
			// them: the last examination, the patient's last FG date, the card's dispanserisation
			// inits, the posts of an existing pregnant dispanserisation (reached through a StepAs
			// cast to PREGNANCY_EVENT), diagnosis fields and the current init's end.
			fetchPaths.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.AMBULANCE_EVENT.siccMedicalExaminationMains, AKUZ.Entities.MEDICAL_EXAMINATION_MAIN.silMedicalExaminationData, AKUZ.Entities.MEDICAL_EXAMINATION_DATA.sipLastMedicalExamination }));
			fetchPaths.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.AMBULANCE_EVENT.siccMedicalExaminationMains, AKUZ.Entities.MEDICAL_EXAMINATION_MAIN.silMedicalExaminationData, AKUZ.Entities.MEDICAL_EPISODE.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.siaLastFgDate }));
			fetchPaths.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.AMBULANCE_EVENT.siccMedicalExaminationMains, AKUZ.Entities.MEDICAL_EXAMINATION_MAIN.silMedicalExaminationData, AKUZ.Entities.MEDICAL_EPISODE.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sicDispanserisationInits }));
			fetchPaths.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.AMBULANCE_EVENT.siccMedicalExaminationMains, AKUZ.Entities.MEDICAL_EXAMINATION_MAIN.silMedicalExaminationData, AKUZ.Entities.MEDICAL_EPISODE.sipAmbulanceEvent, new PriteTra.Expression.StepAs("AKUZ.PREGNANCY_EVENT"), AKUZ.Entities.PREGNANCY_EVENT.sipPregnantDispanserisation, AKUZ.Entities.DISPANSERISATION_INIT.sipAttendingPost }));
			fetchPaths.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.AMBULANCE_EVENT.siccMedicalExaminationMains, AKUZ.Entities.MEDICAL_EXAMINATION_MAIN.silMedicalExaminationData, AKUZ.Entities.MEDICAL_EPISODE.sipAmbulanceEvent, new PriteTra.Expression.StepAs("AKUZ.PREGNANCY_EVENT"), AKUZ.Entities.PREGNANCY_EVENT.sipPregnantDispanserisation, AKUZ.Entities.MEDICAL_RECORD.sipPost }));
			fetchPaths.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.AMBULANCE_EVENT.siccMedicalExaminationMains, AKUZ.Entities.MEDICAL_EXAMINATION_MAIN.silMedicalExaminationData, AKUZ.Entities.MEDICAL_EPISODE.siaMkb }));
			fetchPaths.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.AMBULANCE_EVENT.siccMedicalExaminationMains, AKUZ.Entities.MEDICAL_EXAMINATION_MAIN.silMedicalExaminationData, AKUZ.Entities.MEDICAL_EPISODE.siaDiagnosis }));
			fetchPaths.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.AMBULANCE_EVENT.siccMedicalExaminationMains, AKUZ.Entities.MEDICAL_EXAMINATION_MAIN.silMedicalExaminationData, AKUZ.Entities.MEDICAL_EPISODE.siaDescr }));
			fetchPaths.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.AMBULANCE_EVENT.siccMedicalExaminationMains, AKUZ.Entities.MEDICAL_EXAMINATION_MAIN.silMedicalExaminationData, AKUZ.Entities.MEDICAL_EXAMINATION_DATA.sipCurrentDispanserisationInit, AKUZ.Entities.DISPANSERISATION_INIT.silDispanserisationEnd }));
			// These paths start at the event itself rather than its examination mains, loading the
			// patient's init status and FIO and the event's card records.
			fetchPaths.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.sichDispanserisationInitStatus }));
			fetchPaths.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.siaFIO }));
			fetchPaths.Add(new PriteTra.Expression.Path((PriteTra.Expression.Step)AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceCardRecords));
			((PriteTra.Common.BaseObject)fetchedEvent).FetchAttributes = fetchPaths;
			((PriteTra.Common.BaseObject)aevent).Fetch(false);
			// From here all edits go to eventCopy and objects in its Apartment; aevent changes
			// only through MergeFrom below.
			AKUZ.Entities.AMBULANCE_EVENT eventCopy = ((PriteTra.Common.BaseObject)aevent).Clone() as AKUZ.Entities.AMBULANCE_EVENT;
			// Resolves meData to the instance living in the clone's Apartment by its
			// MedicalEpisodeID, so edits land on the copy.
			AKUZ.Entities.MEDICAL_EXAMINATION_DATA examinationData = ((PriteTra.Common.BaseObject)eventCopy).Apartment[((AKUZ.Entities.MEDICAL_EXAMINATION_DATA)meData).MedicalEpisodeID] as AKUZ.Entities.MEDICAL_EXAMINATION_DATA;
			AKUZ.Entities.AMBULANCE_CARD ambulanceCard = ((AKUZ.Entities.EVENT_BASE)eventCopy).AmbulanceCard;
			// An existing current init counts only if it is a PREGNANT_DISPANSERISATION; an init
			// of any other type leads to creating a new record.
			AKUZ.Entities.PREGNANT_DISPANSERISATION dispanserisation = examinationData.CurrentDispanserisationInit as AKUZ.Entities.PREGNANT_DISPANSERISATION;
			bool wasOld = false;
			ArmDataForm cardForm;
			if (dispanserisation == null)
			{
				// The new record is created in the clone's Apartment and filled from the clone's
				// card and patient, the examination data, currentDate and currentPost.
				dispanserisation = ((PriteTra.Common.BaseObject)eventCopy).Apartment.GetInstance("AKUZ.PREGNANT_DISPANSERISATION", true) as AKUZ.Entities.PREGNANT_DISPANSERISATION;
				dispanserisation.AmbulanceEvent = eventCopy;
				dispanserisation.AmbulanceCard = ambulanceCard;
				dispanserisation.PatientBase = ambulanceCard.Patient;
				dispanserisation.PostingDate.Value = currentDate;
				dispanserisation.Post = currentPost;
				dispanserisation.AttendingPost = currentPost;
				dispanserisation.Mkb.Value = examinationData.Mkb.Value;
				dispanserisation.Diagnosis.Value = examinationData.Diagnosis.Value;
				dispanserisation.MedicalExaminationData = examinationData;
				// Links both ways, so the examination data points at the new record as its current
				// init.
				examinationData.CurrentDispanserisationInit = dispanserisation;
				// One CheckUpStatus enum entry, looked up by name and key 21 in the record's
				// Apartment, is assigned to both the record and the examination data.
				dispanserisation.CheckUpStatusBegin = (examinationData.CheckUpStatus = PriteTra.Entities.BaseEnumHolder.CurrentHolder["CheckUpStatus", 21, ((PriteTra.Common.BaseObject)dispanserisation).Apartment]);
				// One CheckUpGroup entry with key 3 is assigned to three fields at once.
				dispanserisation.CheckUpGroup = (dispanserisation.CurrentCheckUpGroup = (examinationData.CheckUpGroup = PriteTra.Entities.BaseEnumHolder.CurrentHolder["CheckUpGroup", 3, ((PriteTra.Common.BaseObject)dispanserisation).Apartment]));
				dispanserisation.Periodicity.Value = 0;
				dispanserisation.DiseaseRevealed.Value = 1;
				// Requires currentPost to be a RESOURCE whose Division and Branch are set, since
				// the LPU is read through that chain.
				dispanserisation.WomensConsultation.LpuMain = ((AKUZ.Entities.RESOURCE)currentPost).Division.Branch.LpuMain;
				// Adds a relationship with type 0 under the last medical examination that points
				// at the new record.
				AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP relationship = ((AKUZ.Entities.MEDICAL_RECORD)dispanserisation.MedicalExaminationData.LastMedicalExamination).Relationships.AddNewChild() as AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP;
				relationship.MedicalRecord = (AKUZ.Entities.MEDICAL_RECORD)dispanserisation.MedicalExaminationData.LastMedicalExamination;
				relationship.MedicalRecordLink = (AKUZ.Entities.MEDICAL_RECORD)dispanserisation;
				relationship.RelationshipType.Value = 0;
				// The last FG date is copied only when the patient has one; otherwise both
				// WomensConsultation fields keep their defaults.
				if (!((PriteTra.Common.Fields.ObjectField_)dispanserisation.PatientBase.LastFgDate).IsNull)
				{
					dispanserisation.WomensConsultation.LastFgDate.Value = dispanserisation.PatientBase.LastFgDate.Value;
					dispanserisation.WomensConsultation.NoLastFgInformation.Value = false;
				}
				// Starts the responsible post history at currentDate with currentPost.
				AKUZ.Entities.RESPONSIBLE_POST_HISTORY responsible_POST_HISTORY = dispanserisation.ResponsiblePostHistorys.AddNewChild() as AKUZ.Entities.RESPONSIBLE_POST_HISTORY;
				responsible_POST_HISTORY.DateBegin.Value = currentDate;
				responsible_POST_HISTORY.Post = currentPost;
				// Adding the record to both the event's records and the card's inits makes a later
				// merge carry it through either collection.
				eventCopy.AmbulanceRecords.AddChild((PriteTra.Common.BaseObject)dispanserisation);
				ambulanceCard.DispanserisationInits.AddChild((PriteTra.Common.BaseObject)dispanserisation);
			}
			else
			{
				// wasOld drives the later branches: reopened records are merged without a save and
				// never trigger the standard prompt.
				wasOld = true;
				// Replaces the found init with the instance of the same MedicalRecordID in the
				// card's Apartment, so the form edits the clone's copy.
				dispanserisation = ((PriteTra.Common.BaseObject)ambulanceCard).Apartment[((AKUZ.Entities.MEDICAL_RECORD)dispanserisation).MedicalRecordID] as AKUZ.Entities.PREGNANT_DISPANSERISATION;
			}
			AKUZ.Entities.AMBULANCE_EVENT formEvent = eventCopy;
			// The schema component comes from the main form first, then from the data form, and
			// stays null if neither is present.
			VCLib.ISchemaComponent schemaComponent = ((mainPattern != null && mainPattern.ARMMainForm != null) ? mainPattern.ARMMainForm.SchemaComponent : null);
			if (schemaComponent == null)
			{
				schemaComponent = ((dataFormPattern != null && dataFormPattern.ArmDataForm != null) ? dataFormPattern.ArmDataForm.SchemaComponent : null);
			}
			cardForm = CreateArmDataForm.PregnancyCardForm(formEvent, schemaComponent, context, false);
			// Copies every key/value entry of the selected workplace's data into the form's
			// attributes.
			foreach (KeyValuePair<string, object> armDatum in GetSelectedArm().ArmData)
			{
				cardForm.DataFormAttribute.Add(armDatum.Key, armDatum.Value);
			}
			cardForm.SetArmAttribute("PregnantDispanserisation", (object)dispanserisation);
			cardForm.SetArmAttribute("CurrentPost", (object)currentPost);
			cardForm.IsMDIForm = true;
			// Read-only when the record is saved and already ended, when currentPost differs from
			// the attending post, or when the context is neither obstetrics workspace. Example: a
			// saved, unended record opened by its attending post in
			// "ObstetricsPolyclinicNurseWorkspace" stays editable.
			if ((!((PriteTra.Common.BaseObject)dispanserisation).IsNew && dispanserisation.DispanserisationEnd != null) || (!PriteTra.Common.BaseObject.Equals((PriteTra.Common.BaseObject)currentPost, (PriteTra.Common.BaseObject)dispanserisation.AttendingPost) || (!(context == "ObstetricsPolyclinicWorkspace") && !(context == "ObstetricsPolyclinicNurseWorkspace"))))
			{
				cardForm.ForceReadOnly = true;
			}
			ArmDataForm armDataForm = cardForm;
			UserControl pattern2 = pattern;
			string context2 = context;
			// PregnancyForm_Result is passed as the process result callback.
			PriteTra.UI.UserInterface.MdiFormResult mdiformResult = PregnancyForm_Result;
			VCLib.Common.Process process = ArmExtension.CreateDoctorDiaryProcess(armDataForm, pattern2, context2, mdiformResult, null);
			// These values are read back by PregnancyForm_Result under the same keys.
			process.SetDataValue("OriginalObject", (object)aevent);
			process.SetDataValue("EventType", (object)eventType);
			process.SetDataValue("WasOld", (object)wasOld);
			VCLib.Common.ProcessOutput processOutput = process.Run();
			// In MDI mode no result is handled here.
			if (!PolyclinicARMsClientModule.UseMDIInterface)
			{
				// A non-null output for this process is merged from the clone; a null output means
				// the record is reloaded from the database instead.
				if (processOutput[process] != null)
				{
					if (!wasOld)
					{
						// If the record is still new in the clone's Apartment it has not been
						// saved yet, so the clone is merged into aevent and saved; otherwise the
						// pattern is rebound to a fresh instance of the event.
						if (((PriteTra.Common.BaseObject)eventCopy).Apartment[(PriteTra.Common.BaseObject)dispanserisation].IsNew)
						{
							((PriteTra.Common.BaseObject)aevent).MergeFrom((PriteTra.Common.BaseObject)eventCopy, (PriteTra.Common.MergeOverwriteMode)2, (PriteTra.Expression.PathsCollection)null);
							// Saves aevent in Merge mode after the merge.
							ArmExtension.ArmSave(aevent, ArmExtension.ArmSaveMode.Merge);
							if (dataFormPattern != null)
							{
								((BaseDataForm)dataFormPattern).DataObject = ((BaseDataForm)dataFormPattern.ArmDataForm).DataObject = (PriteTra.Common.BaseObject)aevent;
							}
							// DoRealRefresh receives dataFormPattern even when it is null.
							ArmExtension.DoRealRefresh(dataFormPattern);
						}
						else if (dataFormPattern != null)
						{
							((BaseDataForm)dataFormPattern).DataObject = (PriteTra.Common.BaseObject)eventCopy.GetTheSame<AKUZ.Entities.AMBULANCE_EVENT>((PriteTra.Common.Apartment)null);
							ArmExtension.DoRealRefresh(dataFormPattern);
						}
						// Any exception from the lookup, the prompt, applying the standard or
						// saving is passed to ExceptionHandler.Catch and the method goes on.
						try
						{
							// Re-resolves the record in the pattern's current data object
							// Apartment so the standard is applied to the instance that ArmSave
							// then saves.
							dispanserisation = ((BaseDataForm)dataFormPattern).DataObject.Apartment[(PriteTra.Common.BaseObject)dispanserisation] as AKUZ.Entities.PREGNANT_DISPANSERISATION;
							if (System.Windows.Forms.MessageBox.Show("Хотите создать план исследований и консультация согласно стандарту?", "Создание назначений по стандарту", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
							{
								AKUZ.Client.ArmExtension.ApplyPregnancyStandart(dispanserisation, currentDate, pattern, (DateTime?)null, (AKUZ.Entities.GESTATIONAL_AGE_STANDART)null);
								ArmExtension.ArmSave(((BaseDataForm)dataFormPattern).DataObject, ArmExtension.ArmSaveMode.Merge);
								((BaseDataForm)dataFormPattern)?.DoRefresh();
							}
						}
						catch (Exception ex)
						{
							PriteTra.Client.ExceptionHandler.Catch(ex);
						}
					}
					else
					{
						((PriteTra.Common.BaseObject)aevent).MergeFrom((PriteTra.Common.BaseObject)eventCopy, (PriteTra.Common.MergeOverwriteMode)2, (PriteTra.Expression.PathsCollection)null);
						if (dataFormPattern != null)
						{
							((PriteTra.UI.BaseForm)dataFormPattern).SetDirty();
						}
						if (dataFormPattern != null)
						{
							((BaseDataForm)dataFormPattern).RefreshData();
						}
					}
				}
				else
				{
					// Loads at most one PREGNANT_DISPANSERISATION with the clone record's
					// MedicalRecordID, which finds it only if it has been saved.
					PriteTra.Expression.Query query = new PriteTra.Expression.Query("AKUZ.PREGNANT_DISPANSERISATION");
					((PriteTra.Expression.Query)query).Condition = new PriteTra.Expression.Criterion((PriteTra.Expression.ILexem)new PriteTra.Expression.Path((PriteTra.Expression.Step)AKUZ.Entities.MEDICAL_RECORD.siaMedicalRecordID), (PriteTra.Expression.ILexem)new PriteTra.Expression.ConstOperand((object)((AKUZ.Entities.MEDICAL_RECORD)dispanserisation).MedicalRecordID.Value));
					((PriteTra.Expression.Query)query).Top = 1;
					PriteTra.Expression.Query returnQuery = query;
					PriteTra.Expression.PathsCollection returnPaths = new PriteTra.Expression.PathsCollection();
					// Also returns the record's AmbulanceEvent, so it can be bound to the form
					// without another fetch.
					returnPaths.Add((PriteTra.Expression.Step)AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent);
					returnQuery.ReturnAttributes = returnPaths;
					PriteTra.Common.QueryResult queryResult = query.Run();
					// Cleared first so the method returns null when the query finds no row.
					dispanserisation = null;
					if (queryResult.Count > 0)
					{
						// The pattern is rebound to the event of the record loaded from the
						// database.
						dispanserisation = queryResult[0] as AKUZ.Entities.PREGNANT_DISPANSERISATION;
						if (dataFormPattern != null)
						{
							((BaseDataForm)dataFormPattern).DataObject = (PriteTra.Common.BaseObject)((AKUZ.Entities.AMBULANCE_CARD_RECORD)dispanserisation).AmbulanceEvent;
							((BaseDataForm)dataFormPattern).DoRefresh();
						}
						if (!wasOld)
						{
							try
							{
								// Same standard prompt as above, for a newly created record found
								// in the database.
								dispanserisation = ((BaseDataForm)dataFormPattern).DataObject.Apartment[(PriteTra.Common.BaseObject)dispanserisation] as AKUZ.Entities.PREGNANT_DISPANSERISATION;
								if (System.Windows.Forms.MessageBox.Show("Хотите создать план исследований и консультация согласно стандарту?", "Создание назначений по стандарту", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
								{
									AKUZ.Client.ArmExtension.ApplyPregnancyStandart(dispanserisation, currentDate, pattern, (DateTime?)null, (AKUZ.Entities.GESTATIONAL_AGE_STANDART)null);
									ArmExtension.ArmSave(((BaseDataForm)dataFormPattern).DataObject, ArmExtension.ArmSaveMode.Merge);
									((BaseDataForm)dataFormPattern)?.DoRefresh();
								}
							}
							catch (Exception ex2)
							{
								PriteTra.Client.ExceptionHandler.Catch(ex2);
							}
						}
					}
					else if (aevent is AKUZ.Entities.PREGNANCY_EVENT && eventType != string.Empty)
					{
						AKUZ.Client.ArmExtension.ChangeEventType(aevent, eventType, pattern);
					}
				}
			}
			// Every path ends with a data refresh of the form pattern when there is one.
			if (dataFormPattern != null)
			{
				((BaseDataForm)dataFormPattern).RefreshData();
			}
			return dispanserisation;
		}

		/// <summary>
		/// Runs with the process's stored values; a pattern whose form is already disposed is
		/// treated as absent, so later calls skip it through the null checks.
		/// </summary>
		private static void PregnancyForm_Result(Process process, ProcessOutput processOutput)
		{
			// Convert.ToBoolean turns a missing value into false, which counts as a new record.
			bool wasOld = Convert.ToBoolean(process.GetDataValue("WasOld"));
			AKUZ.Entities.PREGNANCY_EVENT delegateEvent = process.GetDataValue("delegateObj") as AKUZ.Entities.PREGNANCY_EVENT;
			AKUZ.Entities.PREGNANCY_EVENT originalEvent = process.GetDataValue("OriginalObject") as AKUZ.Entities.PREGNANCY_EVENT;
			UserControl patternControl = process.GetDataValue("pattern") as UserControl;
			MainPattern mainCandidate = patternControl as MainPattern;
			DataFormPattern formCandidate = patternControl as DataFormPattern;
			DataFormPattern dataFormPattern = ((formCandidate != null && formCandidate.ArmDataForm != null && ((Control)formCandidate.ArmDataForm).IsDisposed) ? null : formCandidate);
			MainPattern mainPattern = ((mainCandidate != null && mainCandidate.ARMMainForm != null && ((Control)mainCandidate.ARMMainForm).IsDisposed) ? null : mainCandidate);
			// A false or null output takes the merge path; a true output takes the path that
			// inspects the delegate event.
			if (!Convert.ToBoolean(processOutput[process]))
			{
				if (delegateEvent != null && originalEvent != null)
				{
					// New record: the delegate event is merged into the original, then the record
					// is read from the original to decide whether it still needs saving.
					if (!wasOld)
					{
						((PriteTra.Common.BaseObject)originalEvent).MergeFrom((PriteTra.Common.BaseObject)delegateEvent, (PriteTra.Common.MergeOverwriteMode)2, (PriteTra.Expression.PathsCollection)null);
						// A null or still-new record is saved with the original event; an already
						// saved one only rebinds the form and its CurrentMEData attribute.
						AKUZ.Entities.PREGNANT_DISPANSERISATION dispanserisation = ((PriteTra.Common.BaseObject)originalEvent).GetAttribute((PriteTra.Expression.Step)AKUZ.Entities.PREGNANCY_EVENT.sipcPregnantDispanserisation) as AKUZ.Entities.PREGNANT_DISPANSERISATION;
						if (dispanserisation == null || ((PriteTra.Common.BaseObject)dispanserisation).IsNew)
						{
							AKUZ.Client.ArmExtension.ArmSave(originalEvent, AKUZ.Client.ArmExtension.ArmSaveMode.Merge);
							((BaseDataForm)dataFormPattern)?.DoRefresh();
						}
						else if (dataFormPattern != null)
						{
							((BaseDataForm)dataFormPattern).DataObject = (PriteTra.Common.BaseObject)originalEvent;
							dataFormPattern.SetArmAttribute("CurrentMEData", (object)dispanserisation.MedicalExaminationData);
							((BaseDataForm)dataFormPattern).DoRefresh();
						}
						try
						{
							// Resolves the record in the original's Apartment before applying the
							// standard; any failure goes to ExceptionHandler.Catch.
							dispanserisation = ((PriteTra.Common.BaseObject)originalEvent).Apartment[(PriteTra.Common.BaseObject)dispanserisation] as AKUZ.Entities.PREGNANT_DISPANSERISATION;
							if (MessageBox.Show("Хотите создать план исследований и консультация согласно стандарту?", "Создание назначений по стандарту", MessageBoxButtons.YesNo) == DialogResult.Yes)
							{
								// Uses LocalConfiguration's date because the callback receives no
								// current date.
								AKUZ.Client.ArmExtension.ApplyPregnancyStandart(dispanserisation, AKUZ.Entities.LocalConfiguration.GetDateTime(), patternControl, (DateTime?)null, (AKUZ.Entities.GESTATIONAL_AGE_STANDART)null);
								AKUZ.Client.ArmExtension.ArmSave(originalEvent, AKUZ.Client.ArmExtension.ArmSaveMode.Merge);
								((BaseDataForm)dataFormPattern)?.DoRefresh();
							}
						}
						catch (Exception ex)
						{
							PriteTra.Client.ExceptionHandler.Catch(ex);
						}
					}
					else
					{
						// Reopened record: no merge or save, the form is only marked dirty and
						// refreshed.
						if (dataFormPattern != null)
						{
							((PriteTra.UI.BaseForm)dataFormPattern).SetDirty();
						}
						if (dataFormPattern != null)
						{
							((BaseDataForm)dataFormPattern).RefreshData();
						}
					}
				}
			}
			else if (delegateEvent != null)
			{
				// Reads the record from the delegate event; a new one retypes the original event,
				// while a saved one refreshes and, for a newly created record, offers the
				// standard.
				AKUZ.Entities.PREGNANT_DISPANSERISATION changedDispanserisation = ((PriteTra.Common.BaseObject)delegateEvent).GetAttribute((PriteTra.Expression.Step)AKUZ.Entities.PREGNANCY_EVENT.sipcPregnantDispanserisation) as AKUZ.Entities.PREGNANT_DISPANSERISATION;
				if (changedDispanserisation != null)
				{
					if (changedDispanserisation == null || ((PriteTra.Common.BaseObject)changedDispanserisation).IsNew)
					{
						// The event type and pattern come from the values stored on the process.
						AKUZ.Client.ArmExtension.ChangeEventType(originalEvent, process.GetDataValue("EventType") as string, process.GetDataValue("pattern") as UserControl);
						if (dataFormPattern != null)
						{
							((BaseDataForm)dataFormPattern).RefreshData();
						}
					}
					else if (!((PriteTra.Common.BaseObject)changedDispanserisation).IsNew)
					{
						((BaseDataForm)dataFormPattern)?.DoRefresh();
						// The prompt appears only for a newly created record.
						if (!wasOld && MessageBox.Show("Хотите создать план исследований и консультация согласно стандарту?", "Создание назначений по стандарту", MessageBoxButtons.YesNo) == DialogResult.Yes)
						{
							AKUZ.Client.ArmExtension.ApplyPregnancyStandart(changedDispanserisation, AKUZ.Entities.LocalConfiguration.GetDateTime(), patternControl, (DateTime?)null, (AKUZ.Entities.GESTATIONAL_AGE_STANDART)null);
							AKUZ.Client.ArmExtension.ArmSave(originalEvent, AKUZ.Client.ArmExtension.ArmSaveMode.Merge);
							((BaseDataForm)dataFormPattern)?.DoRefresh();
						}
					}
				}
			}
			// The main pattern is refreshed last, after any saving above.
			if (mainPattern != null && !((Control)mainPattern).IsDisposed)
			{
				mainPattern.RefreshPattern(true, true);
			}
		}

		/// <summary>
		/// Saves ae first so the stored procedure works on its current data, then reloads the event
		/// by type name and EventID. type must be an entity type name that GetInstance accepts.
		/// </summary>
		public static AKUZ.Entities.AMBULANCE_EVENT ChangeEventType(AKUZ.Entities.AMBULANCE_EVENT ae, string type, UserControl pattern)
		{
			AKUZ.Client.ArmExtension.ArmSave(ae, AKUZ.Client.ArmExtension.ArmSaveMode.Merge);
			// sp_UpdateEventType receives the event ID and the new type name.
			PriteTra.Processes.ExecStoredProcedureProcess.Run("sp_UpdateEventType", (IDictionary)new Dictionary<string, object>
			{
				{
					"AmbulanceEventId",
					((AKUZ.Entities.EVENT_BASE)ae).EventID.Value
				},
				{ "EventType", type }
			});
			// The reloaded object replaces ae; the caller should use the returned event rather
			// than ae.
			AKUZ.Entities.AMBULANCE_EVENT changedEvent = (AKUZ.Entities.AMBULANCE_EVENT)PriteTra.Common.BaseObject.GetInstance(type, ((AKUZ.Entities.EVENT_BASE)ae).EventID.Value);
			MainPattern mainPattern = pattern as MainPattern;
			// A main pattern gets the new event as its selection and info panel; a data form
			// pattern gets it on both forms, and with neither the event is only returned.
			if (mainPattern != null)
			{
				mainPattern.SelectedObject = (PriteTra.Common.BaseObject)changedEvent;
				mainPattern.ARMMainForm.SetInfoPanel(mainPattern.SelectedObject);
				mainPattern.Refresh();
			}
			else
			{
				DataFormPattern dataFormPattern = pattern as DataFormPattern;
				if (dataFormPattern != null)
				{
					((BaseDataForm)dataFormPattern.ArmDataForm).DataObject = (PriteTra.Common.BaseObject)changedEvent;
					((BaseDataForm)dataFormPattern).DataObject = (PriteTra.Common.BaseObject)changedEvent;
					// The info panel is rebuilt from the data object that was just assigned.
					dataFormPattern.ArmDataForm.SetInfoPanel(((BaseDataForm)dataFormPattern.ArmDataForm).DataObject);
					((BaseDataForm)dataFormPattern.ArmDataForm).DoRefresh();
				}
			}
			// Returns the instance loaded under the new type.
			return changedEvent;
		}
	}
}
