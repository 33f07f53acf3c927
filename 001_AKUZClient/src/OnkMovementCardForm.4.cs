/*
 * Drives the sub-documents attached to OnkMovementCard: the first-diagnosis notification,
 * neglected protocols, medical card extracts and the registry card. Each is opened, created,
 * deleted or printed from a button or list-view event. Edits mostly follow one pattern: clone the
 * object or the whole card, open the clone modally through OpenFormProcess.Run, and merge it back
 * with MergeOverwriteMode.Overwrite only when the form returns a non-null object, then call
 * SetDirty and RefreshData. DiseaseStage and the match between LocalConfiguration.CurrentPost and
 * a document's Post decide what is read-only or deletable. Successful edits often raise
 * OnkPatientStage and stamp CheckInDate.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

using VCLib.Expressions;
using VCLib.Client;

using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;

using VCLib.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
	public partial class OnkMovementCardForm : AKUZDataForm
	{
		#region Controls
		/// <summary>
		/// With a notification present, it opens a clone, so cancelling (a null result) leaves the
		/// original untouched. With none, it builds a new notification prefilled from the card, and
		/// it is stored on the card only if the user accepts the form.
		/// </summary>
		private void ONKPatientReportButton_Click(object sender, System.EventArgs e)
		{
			if (OnkMovementCard.OnkFirstPatientDiagNotification != null)
			{
				ONK_FIRST_PATIENT_DIAG_NOTIFICATION notification = (ONK_FIRST_PATIENT_DIAG_NOTIFICATION)OnkMovementCard.OnkFirstPatientDiagNotification.Clone();
                // Read-only when there is no current post, when the notification's Post differs
                // from it, or when DiseaseStage is anything but 1; for example, stage 2 with a
                // matching post is still read-only.
                bool readOnly = LocalConfiguration.CurrentPost == null || !BaseObject.Equals(((MEDICAL_RECORD)OnkMovementCard.OnkFirstPatientDiagNotification).Post, LocalConfiguration.CurrentPost) 
					|| OnkMovementCard.DiseaseStage.Value != 1;
					
				ONK_FIRST_PATIENT_DIAG_NOTIFICATION resultNotification =
					OpenFormProcess.Run(notification, true, this.Context, this, new Path(ONK_MOVEMENT_CARD.silOnkFirstPatientDiagNotification), readOnly)
					as ONK_FIRST_PATIENT_DIAG_NOTIFICATION;
				if (resultNotification != null)
				{
					// The edited clone is merged into the existing instance instead of replacing
					// the reference, so the card keeps pointing at the same object.
					OnkMovementCard.OnkFirstPatientDiagNotification.MergeFrom(resultNotification, MergeOverwriteMode.Overwrite);
					SetDirty();
					RefreshData();
				}
			}
			else
			{
				ONK_FIRST_PATIENT_DIAG_NOTIFICATION notification = (ONK_FIRST_PATIENT_DIAG_NOTIFICATION)
						OnkMovementCard.Apartment.GetInstance("AKUZ.ONK_FIRST_PATIENT_DIAG_NOTIFICATION", true);
				notification.PostingDate.Value = LocalConfiguration.GetDateTime().Date;
                // A notification cannot be created without an ambulance event. It comes from the
                // current examination if there is one; otherwise the user must pick it from a
                // modal list, and cancelling that pick shows a message and returns before anything
                // is attached to the card.
                if (OnkMovementCard.CurrentExamination != null)
                {
                    notification.AmbulanceEvent = OnkMovementCard.CurrentExamination.AmbulanceEvent;
                }
                else
                {
                    StandardListFormParameters formParameters = new StandardListFormParameters();
                    formParameters.MultiSelect = false;
                    formParameters.Entity = "AKUZ.AMBULANCE_EVENT";
                    formParameters.AutoSelectNewObject = true;
                    formParameters.Caption = "Выберете посещение в рамках которого составлен протокол запущенной формы ЗНО";
                    formParameters.FetchAttributes = new PathsCollection();
                    formParameters.Context = "Filter UI";
                    // The hidden filter limits the list to events whose ambulance card belongs to
                    // the registry's patient, so events of other patients cannot be chosen.
                    formParameters.HiddenFilterLexem = new Criterion(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient),
                        new BaseObjectOperand(OnkMovementCard.OnkRegistry.Patient));

                    AMBULANCE_EVENT ev = OpenListProcess.OpenListModal(formParameters) as AMBULANCE_EVENT;
                    if (ev != null)
                    {
                        notification.AmbulanceEvent = ev;
                    }
                    else
                    {
                        MessageBox.Show("Нельзя создать протокол запущенной формы ЗНО без осмотра! Пожалуйста выберите случай обращения из списка или введите информацию с осмотра",
                            "Ошибка внесения информации", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
				
				notification.RecordDate.Value = LocalConfiguration.GetDateTime().Date;
				notification.OnkMovementCard = OnkMovementCard;
                notification.Post = LocalConfiguration.CurrentPost;

                // The localization MKB code and diagnosis come as a pair from the confirmed fields
                // when ConfirmMKB is set, otherwise both come from the Distrust fields.
                if (!((ObjectField_)OnkMovementCard.ConfirmMKB).IsNull)
                {
					notification.LocalizationDiag.Value = OnkMovementCard.ConfirmDiag.Value;
					notification.LocalizationMKB.Value = OnkMovementCard.ConfirmMKB.Value;
				}
				else 
				{
					notification.LocalizationMKB.Value = OnkMovementCard.DistrustMKB.Value;
					notification.LocalizationDiag.Value = OnkMovementCard.DistrustDiag.Value;
				}

                // TNM values are only prefilled when a localization MKB code exists; an empty code
                // leaves Tumor, Nodus, Metastasis and the stage unset.
                if (!notification.LocalizationMKB.IsEmpty)
                {
                    bool fill = true;
                    // When the LPU region setting is 11, codes matching the pattern get "Нет" in
                    // all three TNM fields and skip the examination lookup. IsMatch is unanchored
                    // and the tail can match nothing, so "C71.2" and "C85" match while "C73" does
                    // not.
                    if (LocalConfiguration.LpuSettings.Region == 11)
                    {
                        System.Text.RegularExpressions.Regex regEx = new System.Text.RegularExpressions.Regex(@"C(69|7[0-2]|8[1-8]).*[0-9]*");
                        if (regEx.IsMatch(notification.LocalizationMKB.Value))
                        {
                            fill = false;
                            notification.Tumor.Value = "Нет";
                            notification.Nodus.Value = "Нет";
                            notification.Metastasis.Value = "Нет";
                        }
                    }
                    if (fill)
                    {
                        notification.LpuFrom = LocalConfiguration.LpuMain;
                        notification.Users = LocalConfiguration.CurrentUser;
                        // The returned array is read by position: index 0 is a key for the tumor
                        // process stage, applied only when non-null, and indexes 1 to 3 are the
                        // Tumor, Nodus and Metastasis strings.
                        object[] pars = setTNMFromExamination(notification.LocalizationMKB.Value);
                        if (pars[0] != null)
                        {
                            // The stage key is resolved into an EHR_RUS_STM365 instance through
                            // the notification's own Apartment.
                            notification.TumorProcessStage = (EHR.Entities.EHR_RUS_STM365)notification.Apartment.GetInstance("EHR.EHR_RUS_STM365", pars[0]);
                        }
                        notification.Tumor.Value = (string)pars[1];
                        notification.Nodus.Value = (string)pars[2];
                        notification.Metastasis.Value = (string)pars[3];
                    }
                }

				// The new notification opens without a read-only flag; a null result means the
				// user cancelled, and the card is left exactly as before except for objects
				// created along the way.
				notification=OpenFormProcess.Run(notification, true, this.Context, this, new Path(ONK_MOVEMENT_CARD.silOnkFirstPatientDiagNotification))
					as ONK_FIRST_PATIENT_DIAG_NOTIFICATION;
				if (notification != null)
				{
					// On acceptance OnkPatientStage becomes 2 and CheckInDate gets the full
					// current date and time, unlike PostingDate and RecordDate, which keep only
					// the date.
					OnkMovementCard.OnkPatientStage.Value = 2;
					OnkMovementCard.CheckInDate.Value = LocalConfiguration.GetDateTime();
					OnkMovementCard.OnkFirstPatientDiagNotification = notification;
					SetDirty();
					RefreshData();
				}
			}
		}

		/// <summary>
		/// Only the card's link is cleared; SetDirty marks the form so the change is saved with the
		/// card.
		/// </summary>
		private void DelButton_Click(object sender, System.EventArgs e)
		{
			OnkMovementCard.OnkFirstPatientDiagNotification = null;
			SetDirty();
			RefreshData();
		}

		private void PrintFirstPatExamButton_Click(object sender, System.EventArgs e)
		{
			print("FirstPatientDiagnosisNotificationTemplate", OnkMovementCard.OnkFirstPatientDiagNotification);
		}

		/// <summary>
		/// Adding a protocol works only at DiseaseStage 1 or 2; at other stages the handler does
		/// nothing. The new protocol is a child of a clone of the whole card, so cancelling
		/// discards it, and accepting merges the clone back into the card.
		/// </summary>
		private void OnkNeglectedProtocolDbcListView_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
		{
			if (OnkMovementCard.DiseaseStage.Value == 1 || OnkMovementCard.DiseaseStage.Value == 2)
			{
				ONK_MOVEMENT_CARD om = (ONK_MOVEMENT_CARD)OnkMovementCard.Clone();
				ONK_NEGLECTED_PROTOCOL neglectedProtocol = (ONK_NEGLECTED_PROTOCOL)om.OnkNeglectedProtocols.AddNewChild();
                neglectedProtocol.PostingDate.Value = LocalConfiguration.GetDateTime().Date;
                if (OnkMovementCard.CurrentExamination != null)
                {
                    neglectedProtocol.AmbulanceEvent = OnkMovementCard.CurrentExamination.AmbulanceEvent;
                }
                else
                {
                    StandardListFormParameters formParameters = new StandardListFormParameters();
                    formParameters.MultiSelect = false;
                    formParameters.Entity = "AKUZ.AMBULANCE_EVENT";
                    formParameters.AutoSelectNewObject = true;
                    formParameters.Caption = "Выберете посещение в рамках которого составлен протокол запущенной формы ЗНО";
                    formParameters.FetchAttributes = new PathsCollection();
                    formParameters.Context = "Filter UI";
                    formParameters.HiddenFilterLexem = new Criterion(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient), 
                        new BaseObjectOperand(OnkMovementCard.OnkRegistry.Patient));

                    AMBULANCE_EVENT ev = OpenListProcess.OpenListModal(formParameters) as AMBULANCE_EVENT;
                    if (ev != null)
                    {
                        neglectedProtocol.AmbulanceEvent = ev;
                    }
                    else
                    {
                        MessageBox.Show("Нельзя создать протокол запущенной формы ЗНО без осмотра! Пожалуйста выберите случай обращения из списка или введите информацию с осмотра",
                            "Ошибка внесения информации", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }

                // When a first-diagnosis notification exists, its TNM values, stage, morphology,
                // localization, confirmation methods and dates seed the protocol.
                // MetastasisLocalization is copied only when non-null, so a null there never
                // overwrites the protocol's value.
                if (OnkMovementCard.OnkFirstPatientDiagNotification != null)
                {
                    neglectedProtocol.Tumor.Value = OnkMovementCard.OnkFirstPatientDiagNotification.Tumor.Value;
                    neglectedProtocol.Nodus.Value = OnkMovementCard.OnkFirstPatientDiagNotification.Nodus.Value;
                    neglectedProtocol.Metastasis.Value = OnkMovementCard.OnkFirstPatientDiagNotification.Metastasis.Value;
                    neglectedProtocol.TumorProcessState = OnkMovementCard.OnkFirstPatientDiagNotification.TumorProcessStage;
                    if (OnkMovementCard.OnkFirstPatientDiagNotification.MetastasisLocalization != null)
                    {
                        neglectedProtocol.MetastasisLocalization = OnkMovementCard.OnkFirstPatientDiagNotification.MetastasisLocalization;
                    }
                    neglectedProtocol.MorphologyType = OnkMovementCard.OnkFirstPatientDiagNotification.MorphologyType;
                    neglectedProtocol.LocalizationMKB.Value = OnkMovementCard.OnkFirstPatientDiagNotification.LocalizationMKB.Value;
                    neglectedProtocol.LocalizationDiag.Value = OnkMovementCard.OnkFirstPatientDiagNotification.LocalizationDiag.Value;
                    neglectedProtocol.DiagnosisConfMethods = OnkMovementCard.OnkFirstPatientDiagNotification.DiagnosisConfirmMethod;
                    neglectedProtocol.FirstDiagInitDate.Value = OnkMovementCard.OnkFirstPatientDiagNotification.DiagDate.Value;
                    neglectedProtocol.FirstDocVisitDate.Value = OnkMovementCard.OnkFirstPatientDiagNotification.FirstTreatDate.Value;
                }
                
                // If the patient has no ambulance card, CreateAmbulanceCardProcess is run with the
                // patient ID and the main LPU code. Its result is added to the patient's
                // AmbulanceCards and then read back through the patient's Apartment indexer, so
                // the protocol refers to that apartment's instance.
                neglectedProtocol.AmbulanceCard = (AMBULANCE_CARD)om.OnkRegistry.Patient.GetAttribute(PATIENT.sipAmbulanceCard);
                if (neglectedProtocol.AmbulanceCard == null)
                {
                    Process pr = new Process("CreateAmbulanceCardProcess");
                    pr.SetParameterValue("patient_id", om.OnkRegistry.Patient.PatientID.Value);
                    pr.SetParameterValue("lpu_code", LocalConfiguration.LpuMain.Code.Value);
                    AMBULANCE_CARD ambulanceCard = (AMBULANCE_CARD)pr.Run()["AmbulanceCard"];
                    om.OnkRegistry.Patient.AmbulanceCards.Add(ambulanceCard);
                    neglectedProtocol.AmbulanceCard = (AMBULANCE_CARD)om.OnkRegistry.Patient.Apartment[ambulanceCard];
                }

				neglectedProtocol = OpenFormProcess.Run(neglectedProtocol, true, this.Context, this, new Path(ONK_MOVEMENT_CARD.sicOnkNeglectedProtocols))
					as ONK_NEGLECTED_PROTOCOL;
				if (neglectedProtocol != null)
				{
					// Merging the clone carries the new protocol, and any ambulance card created
					// above, into the real card; OnkPatientStage then becomes 3.
					OnkMovementCard.MergeFrom(om, MergeOverwriteMode.Overwrite);
					OnkMovementCard.OnkPatientStage.Value = 3;
					OnkMovementCard.CheckInDate.Value = LocalConfiguration.GetDateTime();
					SetDirty();
					RefreshData();
				}
			}
		}

		/// <summary>
		/// Handled starts false so the list view may delete. It is set true after the message to
		/// block deletion when DiseaseStage is 3, when DiseaseStage is 2 and the protocol is not
		/// new, when there is no current post, or when the protocol's Post differs. For example, a
		/// new protocol at stage 2 by the current post can be deleted.
		/// </summary>
		private void OnkNeglectedProtocolDbcListView_OnDel(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
		{
			e.Handled = false;
			AKUZ.Entities.ONK_NEGLECTED_PROTOCOL neglectedProtocol = (AKUZ.Entities.ONK_NEGLECTED_PROTOCOL)OnkNeglectedProtocolDbcListView.SelectedObject;
			if (OnkMovementCard.DiseaseStage.Value == 3
                || (OnkMovementCard.DiseaseStage.Value == 2 && !neglectedProtocol.IsNew)
                || LocalConfiguration.CurrentPost == null 
                || !BaseObject.Equals(((MEDICAL_RECORD)neglectedProtocol).Post, LocalConfiguration.CurrentPost))
			{
				MessageBox.Show("Невозможно удалить протокол.\nМаршрутная карта закрыта, начато лечение или протокол создан другим пользователем.", 
					"Удаление протокола", MessageBoxButtons.OK, MessageBoxIcon.Information);
				e.Handled = true;
			}
		}

		/// <summary>
		/// Read-only follows the same rules that block deletion. The clone is merged back only when
		/// the form returns an object, CheckInDate is stamped first, and only the list view is
		/// refreshed rather than the whole form.
		/// </summary>
		private void OnkNeglectedProtocolDbcListView_OnOpen(object sender, PriteTra.UI.DbcListViewEventArgs e)
		{
			AKUZ.Entities.ONK_NEGLECTED_PROTOCOL neglectedProtocol = (AKUZ.Entities.ONK_NEGLECTED_PROTOCOL)OnkNeglectedProtocolDbcListView.SelectedObject;
			AKUZ.Entities.ONK_NEGLECTED_PROTOCOL clone = (AKUZ.Entities.ONK_NEGLECTED_PROTOCOL)neglectedProtocol.Clone();

            bool isReadOnly = OnkMovementCard.DiseaseStage.Value == 3 
                || (OnkMovementCard.DiseaseStage.Value == 2 && !clone.IsNew)
                || LocalConfiguration.CurrentPost == null
                || !BaseObject.Equals(((MEDICAL_RECORD)neglectedProtocol).Post, LocalConfiguration.CurrentPost);

			clone = OpenFormProcess.Run(clone, true, this.Context, this, new Path(ONK_MOVEMENT_CARD.sicOnkNeglectedProtocols), isReadOnly) as AKUZ.Entities.ONK_NEGLECTED_PROTOCOL;
			if (clone != null)
			{
				OnkMovementCard.CheckInDate.Value = LocalConfiguration.GetDateTime();
				neglectedProtocol.MergeFrom(clone, MergeOverwriteMode.Overwrite);
				OnkNeglectedProtocolDbcListView.RefreshData();
				SetDirty();
			}
		}

		private void PrintNegProtLinkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			print("NeglectedProtocolTemplate", OnkNeglectedProtocolDbcListView.SelectedObject);
		}

		/// <summary>
		/// Extracts can be added only at DiseaseStage 1 or 2, and the card clone's DiseaseStage is
		/// set to 2, which reaches the real card only if the form is accepted.
		/// </summary>
		private void OnkMedicalCardExtractDbcListView_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
		{
			if(OnkMovementCard.DiseaseStage.Value == 2 || OnkMovementCard.DiseaseStage.Value == 1)
			{
				ONK_MOVEMENT_CARD om = (ONK_MOVEMENT_CARD)OnkMovementCard.Clone();
				om.DiseaseStage.Value = 2;
				AKUZ.Entities.ONK_MEDICAL_CARD_EXTRACT medCardExtract;
				// When the list view hands over a selection, its first object becomes the extract.
				// If that extract has no movement card, the instance with the same primary key in
				// the extract's apartment gets the clone merged into it. DataObjects is then
				// replaced by an empty list, so the event carries no objects after this handler.
				if (e.ExternalData == ExternalObjectSource.Selection && e.DataObjects.Count > 0)
				{
					medCardExtract=(AKUZ.Entities.ONK_MEDICAL_CARD_EXTRACT)e.DataObjects[0];
					if (medCardExtract.OnkMovementCard == null)
					{
						((AKUZ.Entities.ONK_MOVEMENT_CARD)medCardExtract.Apartment.GetInstance("AKUZ.ONK_MOVEMENT_CARD", om.PrimaryKey)).MergeFrom(om, MergeOverwriteMode.Overwrite);
					}
					e.DataObjects = new System.Collections.Generic.List<BaseObject>();
				}	
				else
				{
					// A new extract is prefilled from the first-diagnosis notification only when
					// the card has no extracts yet, so later extracts start empty.
					medCardExtract = (AKUZ.Entities.ONK_MEDICAL_CARD_EXTRACT)om.OnkMedicalCardExtracts.AddNewChild();
					if (OnkMovementCard.OnkFirstPatientDiagNotification != null && OnkMovementCard.OnkMedicalCardExtracts.Count == 0)
					{
						medCardExtract.DiagDate.Value = OnkMovementCard.OnkFirstPatientDiagNotification.DiagDate.Value;
						medCardExtract.MkbCodeOsn.Value = OnkMovementCard.OnkFirstPatientDiagNotification.LocalizationMKB.Value;
						medCardExtract.Diagnosis.Value = OnkMovementCard.OnkFirstPatientDiagNotification.LocalizationDiag.Value;
						medCardExtract.MorphologyType = OnkMovementCard.OnkFirstPatientDiagNotification.MorphologyType;
						medCardExtract.DiagnosisConfMethods = OnkMovementCard.OnkFirstPatientDiagNotification.DiagnosisConfirmMethod;
						medCardExtract.Tumor.Value = OnkMovementCard.OnkFirstPatientDiagNotification.Tumor.Value;
						medCardExtract.Nodus.Value = OnkMovementCard.OnkFirstPatientDiagNotification.Nodus.Value;
						medCardExtract.Metastasis.Value = OnkMovementCard.OnkFirstPatientDiagNotification.Metastasis.Value;
						medCardExtract.TumorProcessState = OnkMovementCard.OnkFirstPatientDiagNotification.TumorProcessStage;
                        if ((OnkMovementCard.OnkFirstPatientDiagNotification != null))
                        {
                            medCardExtract.MetastasisLocalization = OnkMovementCard.OnkFirstPatientDiagNotification.MetastasisLocalization;
                        }
					}				
				}
				// A null result from the form discards the card clone, so the DiseaseStage change
				// above never reaches the card.
				medCardExtract = OpenFormProcess.Run(medCardExtract, true, this.Context, this, new Path(ONK_MOVEMENT_CARD.sicOnkMedicalCardExtracts))
					as ONK_MEDICAL_CARD_EXTRACT;

				if (medCardExtract != null)
				{
					OnkMovementCard.MergeFrom(om, MergeOverwriteMode.Overwrite);
					OnkMovementCard.OnkPatientStage.Value = 3;
					OnkMovementCard.CheckInDate.Value = LocalConfiguration.GetDateTime();
					
					SetDirty();
					RefreshData();
				}
			}
		}

		/// <summary>
		/// Deletion is blocked at DiseaseStage 3, with no current post, or when the extract's Post
		/// differs; unlike protocols, stage 2 alone does not block it.
		/// </summary>
		private void OnkMedicalCardExtractDbcListView_OnDel(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
		{
			e.Handled = false;
			AKUZ.Entities.ONK_MEDICAL_CARD_EXTRACT medCardExtract = (AKUZ.Entities.ONK_MEDICAL_CARD_EXTRACT)OnkMedicalCardExtractDbcListView.SelectedObject;
			if (OnkMovementCard.DiseaseStage.Value == 3 || LocalConfiguration.CurrentPost == null || !BaseObject.Equals(medCardExtract.Post, LocalConfiguration.CurrentPost))
			{
				MessageBox.Show("Невозможно удалить выписку.\nМаршрутная карта закрыта или выписка создана другим пользователем.", 
					"Удаление выписки", MessageBoxButtons.OK, MessageBoxIcon.Information);
				e.Handled = true;
			}
		}

		/// <summary>
		/// Besides the deletion rules, the extract opens read-only when the list view itself is
		/// forced read-only. On acceptance the registry card, if linked, takes diagnosis and
		/// treatment data from the edited clone before the clone is merged into the stored extract.
		/// </summary>
		private void OnkMedicalCardExtractDbcListView_OnOpen(object sender, PriteTra.UI.DbcListViewEventArgs e)
		{
			AKUZ.Entities.ONK_MEDICAL_CARD_EXTRACT medCardExtract = (AKUZ.Entities.ONK_MEDICAL_CARD_EXTRACT)OnkMedicalCardExtractDbcListView.SelectedObject;
			AKUZ.Entities.ONK_MEDICAL_CARD_EXTRACT clone = (AKUZ.Entities.ONK_MEDICAL_CARD_EXTRACT)medCardExtract.Clone();
            bool isReadOnly = false;
            if (OnkMovementCard.DiseaseStage.Value == 3 || LocalConfiguration.CurrentPost == null || !BaseObject.Equals(medCardExtract.Post, LocalConfiguration.CurrentPost) || OnkMedicalCardExtractDbcListView.ForceReadOnly)
            {
                isReadOnly = true;
            }
			clone = OpenFormProcess.Run(clone, true, this.Context, this, new Path(ONK_MOVEMENT_CARD.sicOnkMedicalCardExtracts), isReadOnly) as AKUZ.Entities.ONK_MEDICAL_CARD_EXTRACT;
			if (clone != null)
			{
                if (OnkMovementCard.OnkRegistryCard != null)
                {
                    OnkMovementCard.OnkRegistryCard.copyDiagnosisTreatment(clone);
                }

				OnkMovementCard.OnkPatientStage.Value = 3;
				OnkMovementCard.CheckInDate.Value = LocalConfiguration.GetDateTime();
				medCardExtract.MergeFrom(clone, MergeOverwriteMode.Overwrite);
				SetDirty();
				RefreshData();
			}
		}

		private void PrintMedExtrLinkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			print("MedicalCardExtractTemplate", OnkMedicalCardExtractDbcListView.SelectedObject);
		}

		private void ONKRegistryCardButton_Click(object sender, System.EventArgs e)
		{
			// If only the registry holds a registry card, it is linked to the movement card first,
			// so the branch that edits an existing card is taken.
			if (OnkMovementCard.OnkRegistryCard == null && OnkMovementCard.OnkRegistry.OnkRegistryCard != null)
			{
				OnkMovementCard.OnkRegistryCard = OnkMovementCard.OnkRegistry.OnkRegistryCard;
			}
            if (OnkMovementCard.OnkRegistryCard != null)
            {
                // The existing registry card is edited as a clone that first receives diagnosis
                // and treatment data from every extract in list order. The form is read-only at
                // DiseaseStage 3 or 0, and this branch does not update CheckInDate.
                ONK_REGISTRY_CARD orc = (ONK_REGISTRY_CARD)OnkMovementCard.OnkRegistryCard.Clone();

                foreach (ONK_MEDICAL_CARD_EXTRACT extract in OnkMovementCard.OnkMedicalCardExtracts)
                {
                    orc.copyDiagnosisTreatment(extract);
                }

                bool isReadOnly = OnkMovementCard.DiseaseStage.Value == 3 || OnkMovementCard.DiseaseStage.Value == 0;
				orc = OpenFormProcess.Run(orc, true, this.Context, this, new Path(ONK_MOVEMENT_CARD.sipOnkRegistryCard), isReadOnly) as ONK_REGISTRY_CARD;
                if (orc != null)
                {
                    OnkMovementCard.OnkRegistryCard.MergeFrom(orc, MergeOverwriteMode.Overwrite);
                    SetDirty();
                    RefreshData();
                }
                
            }
            else
            {
                // A new registry card gets the current user and the registry, and is filled from
                // all extracts. Only when accepted is it linked to both the movement card and the
                // registry, and CheckInDate is stamped.
                ONK_REGISTRY_CARD orc = (ONK_REGISTRY_CARD)OnkMovementCard.Apartment.GetInstance("AKUZ.ONK_REGISTRY_CARD", true);
                orc.Users = LocalConfiguration.CurrentUser;
                orc.OnkRegistry = OnkMovementCard.OnkRegistry;
                foreach (ONK_MEDICAL_CARD_EXTRACT extract in OnkMovementCard.OnkMedicalCardExtracts)
                {
                    orc.copyDiagnosisTreatment(extract);
                }

                bool isReadOnly = OnkMovementCard.DiseaseStage.Value == 3 || OnkMovementCard.DiseaseStage.Value == 0;
                orc = OpenFormProcess.Run(orc, true, this.Context, this, new Path(ONK_MOVEMENT_CARD.sipOnkRegistryCard), isReadOnly) as ONK_REGISTRY_CARD;
				if (orc != null)
				{
                    OnkMovementCard.CheckInDate.Value = LocalConfiguration.GetDateTime();
					OnkMovementCard.OnkRegistryCard = orc;
					OnkMovementCard.OnkRegistry.OnkRegistryCard = orc;
					SetDirty();
					RefreshData();
				}
            }
		}

		/// <summary>
		/// Only the movement card's link is cleared; the registry keeps its OnkRegistryCard, so the
		/// next click on ONKRegistryCardButton links it again.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			OnkMovementCard.OnkRegistryCard = null;
			SetDirty();
			RefreshData();
		}

		private void PrintRegCardButton_Click(object sender, System.EventArgs e)
		{
			print("RegistryCardTemplate", OnkMovementCard.OnkRegistryCard);
		}		

		/// <summary>
		/// Editing the close date assigns the current post to the card (null if none is set) and
		/// refreshes the post box to show it.
		/// </summary>
		private void CloseDateVCLibDateBox_OnEdited(object sender, System.EventArgs e)
		{
			OnkMovementCard.Post = LocalConfiguration.CurrentPost; 
			PostVCLibLinkBox.RefreshData();			
		}

		/// <summary>
		/// Close reason value 5 enables the free-text box. Any other value disables it and sets
		/// CloseReason to null, so no free text survives a change of reason.
		/// </summary>
		private void CloseReasonComboBox_OnEdited(object sender, System.EventArgs e)
		{
			if(OnkMovementCard.CloseReasons.Value == 5) 
			{
				CloseReasonTextBox.Enabled = true;			
			}
			else 
			{
				CloseReasonTextBox.Enabled = false;			
				OnkMovementCard.CloseReason.IsNull = true;
			}
			CloseReasonTextBox.RefreshData();
		}				
		#endregion


		/// <summary>
		/// Добавление в коллекцию команд печати события
		/// </summary>
		/// <param name="bo">событие</param>
		/// <param name="name">заголовок кнопки команды</param>
		/// <param name="print">коллекция</param>
		private void addEventCommand(BaseObject bo, string name, CommandCollection print)
		{
			// A null object adds no command. For movement cards the template is chosen by exact
			// match of the caption against three strings; any other caption, or any other entity,
			// leaves no template set. SendOnServer is turned off before the command and its icon
			// resource are added to every target of the collection.
			if (bo != null)
			{
				Process pr = new Process("EventProcess", bo);

				if (bo.Description.Name == "AKUZ.ONK_MOVEMENT_CARD")
				{
					if (name == "Вызова") pr.SetDataValue("template", "OnkCallTemplate");
					if (name == "Сигнального извещения") pr.SetDataValue("template", "OnkAlarmNotifyTemplate");
					if (name == "Аналитической карты") pr.SetDataValue("template", "OnkAnalitikCardTemplate");
				}
				pr.SendOnServer = false;
				print.AddToAll(PriteTra.Common.ProcessCommand.CreateForObject(name, pr), "AKUZ.Client", "AKUZ.Client.Resources.add_event.ico", CommandDisplayStyle.Image);
			}
		}

		/// <summary>
		/// Установка в readonly режим всех элементов управления на компоненте
		/// </summary>
		/// <param name="groupBox">компонент</param>
		/// <param name="readOnly">признак readonly</param>
		private void setReadOnly(System.Windows.Forms.Control groupBox, bool readOnly)
		{ 
			// Only direct children are visited, so controls inside nested containers are not
			// affected, and children that are not IDataControl are skipped. Because the new value
			// is OR-ed with the current one, passing false never clears a read-only state that is
			// already set.
			foreach(object c in groupBox.Controls)
			{
				IDataControl control = c as IDataControl;
				if(control != null)
				{
					control.ForceReadOnly = readOnly || control.ForceReadOnly;
				}
			}
		}
	}
}
