/*
 * Handles the final-diagnosis button and the list of associated diseases on the
 * dispensary-observation visit card, and rebuilds the panel of dispensary registrations. The first
 * diagnosis is stamped directly on the form's data. Later diagnosis changes and disease edits work
 * on a clone of MedicalExaminationData that is edited in a child form and copied back only when
 * that form returns an object. Every disease add, open or delete ends in RefreshDispInits.
 * RefreshDispInits recomputes the fields currentDInit, allDispInits and currentPregnancy and
 * redraws the labels from them, and it can also attach a matching registration to the data and
 * mark the form dirty.
 */
using System;
using System.Collections.Generic;

using System.Drawing;
using System.Windows.Forms;

using VCLib.Common;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Data.Sources;
using PriteTra.UI;
using PriteTra.UI.Designers;

using VCLib.Extensions.BaseObject;

using AKUZ.Client.Controls;
using AKUZ.Client.Election;
using AKUZ.Common;
using AKUZ.Entities;
using AKUZ.Print.Blanks;



namespace AKUZ.Client
{
	/// <summary>
	/// Карта связка посещения во время проведения д-наблюдения
	/// </summary>
	public partial class CardLinkDiagnosisPolyclinicForm : AKUZDataForm
	{
		/// <summary>
		/// Нажата кнопка "Установки окончательного диагноза"
		/// </summary>
		private void ChangeDiagnosisButton_Click(object sender, EventArgs e)
		{
			
			// A null SetDTClinicalDiagnosis means no final diagnosis has been set yet, so this
			// branch only validates, stamps the time and saves; the change-event workflow below
			// runs only when a final diagnosis already exists.
			if (MedicalExaminationData.SetDTClinicalDiagnosis.IsNull)
			{
				// The checks run in a fixed order and stop at the first failure: diagnosis, then
				// visit purpose, then nature of illness; each failure shows an error and leaves
				// the data untouched.
				if (MedicalExaminationData.Mkb.IsNull || MedicalExaminationData.Diagnosis.IsNull)
				{
					MessageBox.Show("Заполните диагноз", "Установка окончательного диагноза", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}               
				else
				if (MedicalExaminationData.VisitPurpose == null)
                {
                    MessageBox.Show("Заполните цель обращения", "Установка окончательного диагноза", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }                
				else
				if (MedicalExaminationData.SicknessMode == null && (!(AmbulanceEvent is PREGNANCY_EVENT)) 
														 && (!MedicalExaminationData.Mkb.Value.StartsWith("Z")))
                {
                    MessageBox.Show("Заполните характер заболевания", "Установка окончательного диагноза", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if(BeforeValidate())
                {
                    if (this.IsValid())
                    {
                        // The timestamp comes from LocalConfiguration rather than the form's
                        // CurrentDate, and SetDirty makes sure Save has a change to persist.
                        MedicalExaminationData.SetDTClinicalDiagnosis.Value = LocalConfiguration.GetDateTime();
                        this.SetDirty();
                        Save();                        
                        DoRefresh();
                    }
                }

                // Returning here also skips RefreshControlsAfterMKBChanged at the end of the
                // method.
                return;
			}


			// With no main examination there is nothing to change, so control falls through to
			// RefreshControlsAfterMKBChanged only.
			if (MedicalExaminationData.MedicalExaminationMain != null)
			{
            if (BeforeValidate() && IsValid())
            {
                // The user is asked only when there are unsaved edits; "Yes" saves and refreshes,
                // while "No" or "Cancel" abort, as does a failed validation, so the clone below is
                // always taken from saved, refreshed data.
                if(!IsDirty || MessageBox.Show("Для смены окончательного диагноза необходимо сохранить данные. Сохранить все и продолжить?",
                            "Сохранение", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    Save();
                    DoRefresh();
                } else
                    return;
                
            }
            else
                return;
			
            //временная МК - клон
            MEDICAL_EXAMINATION_DATA me = (MEDICAL_EXAMINATION_DATA)MedicalExaminationData.Clone();
            // The clone's ambulance event and current registration are kept aside because they are
            // used after the child form has edited the clone.
            AMBULANCE_EVENT backupAmbulanceEvent = me.AmbulanceEvent;
			DISPANSERISATION_INIT backupCurrentDispanserisationInit = me.CurrentDispanserisationInit;

            // Once the visit has an outcome record the case is closed and the diagnosis may not
            // change, so the method returns before anything is created.
            if (MedicalExaminationData.MedicalExaminationMain.DoctorVisit.OutcomeRecord != null)
            {
                MessageBox.Show("Невозможно изменить окончательный диагноз, \r\nСлучай обращения завершен", "Изменение окончательного диагноза", MessageBoxButtons.OK);
				return;
            }
            // This message is informational only; the registration's diagnosis is updated below,
            // and only if the user confirms the change form.
            if (backupCurrentDispanserisationInit != null)
            {
                MessageBox.Show(
                    "Пациент уже взят на Д-наблюдении с этим диагнозом\r\nПри изменении окончательного диагноза диагноз Д-наблюдения также будет изменен", 
                "Изменение окончательного диагноза", MessageBoxButtons.OK);
            }

			//создаем мероприятие смены окончательного диагноза
            CHANGE_DIAGNOSIS_IN_POLYCLINIC_EVENT change_dignosis_event = (CHANGE_DIAGNOSIS_IN_POLYCLINIC_EVENT)me.Apartment.GetInstance("AKUZ.CHANGE_DIAGNOSIS_IN_POLYCLINIC_EVENT", true);
			// The event is attached to the clone, not to the live data, so cancelling the child
			// form leaves MedicalExaminationData unchanged.
			me.DivisionSignificantEventss.Add(change_dignosis_event);
			change_dignosis_event.MedicalEpisode = me;
			change_dignosis_event.Mkb.Value = me.Mkb.Value;
			change_dignosis_event.Diagnosis.Value = me.Diagnosis.Value;
			// The event is seeded with the current diagnosis, its set date and Reason 0, plus TNMS
			// when present, so the child form starts from the existing values.
			change_dignosis_event.PreviousSetDate.Value = me.SetDTClinicalDiagnosis.Value;
			change_dignosis_event.Reason.Value = 0;
			if(!me.TNMS.IsEmpty)
			{
				change_dignosis_event.TNMS.Value = me.TNMS.Value;
			}


			change_dignosis_event.Post = this.CurrentPost;
			change_dignosis_event.PostingDate.Value = CurrentDate;

			//открываем событие смены окончательного диаг-за в качестве формы, с исправленными полями
			VCLib.Common.Process process = PriteTra.Processes.UI.OpenFormProcess.Create(change_dignosis_event, true, this.Context, this, null);
			// The child form receives the form's currentDInit, the value last computed by
			// RefreshDispInits.
			process.SetParameterValue("CurrentDispanserisationInit", this.currentDInit);
			change_dignosis_event = process.Run()[process] as CHANGE_DIAGNOSIS_IN_POLYCLINIC_EVENT;

            // A null result means the child form was cancelled, and nothing is saved.
            if (change_dignosis_event != null)
            {
               
				// если пациент стоит на учете, и выбрана смена окончательного диагноза, то меняем и диагноз д-наблюдения
				// добавляя "Смена окончательного диагноза" в причины перенесения диагноза д-наблюдения
				if (backupCurrentDispanserisationInit != null)
				{
					// The diagnosis change is recorded as a new movement on the registration; the
					// check-up group stays the same because CheckUpGroup and NewCheckUpGroup both
					// get the registration's current group.
					DISPANSERISATION_MOVENMENT new_movenment = (DISPANSERISATION_MOVENMENT)backupCurrentDispanserisationInit.DispanserisationMovenments.AddNewChild();
					new_movenment.CheckUpGroup
						= new_movenment.NewCheckUpGroup
						= backupCurrentDispanserisationInit.CurrentCheckUpGroup;
					// These values are read from the clone after the child form has closed, so
					// they carry whatever the change form left there.
					new_movenment.Mkb.Value = me.Mkb.Value;
					new_movenment.Diagnosis.Value = me.Diagnosis.Value;
					new_movenment.DateEditing.Value = change_dignosis_event.PostingDate.Value;
					new_movenment.Post = change_dignosis_event.Post;

				}
				// Медицинские вмешательства из события первичного вызова ОИ проставляем в ОИ из мероприятия смены диагноза
				MedicalExaminationData.AmbulanceEvent.MergeFrom(backupAmbulanceEvent, MergeOverwriteMode.Overwrite);


				//Симулируем процесс сохранения - переносим изменения из обновленной МК - клона в HistoryMedicalExamination
				MedicalExaminationData.LastMedicalExamination.Mkb.Value = MedicalExaminationData.Mkb.Value;
				// Only Mkb, Diagnosis and Descr are copied to the last examination; a null Descr
				// is written as an empty string.
				MedicalExaminationData.LastMedicalExamination.Diagnosis.Value = MedicalExaminationData.Diagnosis.Value;
				MedicalExaminationData.LastMedicalExamination.Descr.Value = MedicalExaminationData.Descr.IsNull ? String.Empty : MedicalExaminationData.Descr.Value;
				
				//еще один костыль, чтобы как в SubEventMedicalExaminationCardForm при смене окончательного диагноза в МК для предыдущего осмотра обновится цель обращения
				MedicalExaminationData.MedicalExaminationMain.DoctorVisit.VisitPurpose = MedicalExaminationData.VisitPurpose.GetTheSame<VISIT_PURPOSE>();
				// The visit purpose and payment type are written to the main visit and to every
				// result examination under it, so all visits in the case agree.
				MedicalExaminationData.MedicalExaminationMain.DoctorVisit.PaymentType = MedicalExaminationData.PaymentType;

				foreach (MEDICAL_EXAMINATION me_res in MedicalExaminationData.MedicalExaminationMain.MedicalExaminationRes)
				{
					me_res.DoctorVisit.VisitPurpose = MedicalExaminationData.VisitPurpose.GetTheSame<VISIT_PURPOSE>();
					me_res.DoctorVisit.PaymentType = MedicalExaminationData.PaymentType;
				}

				//временное решене - если изменений не было, то Save не вызывается, но сохраняем, независимо от изменений
                Save();
                // Save is called unconditionally here, together with the explicit field writes
                // above, so the change is persisted even when the form does not consider itself
                // dirty.
                DoRefresh();
            }
			}
	
			// Reached after a successful change, a cancelled change form, or when there is no main
			// examination, but not by the early returns.
			RefreshControlsAfterMKBChanged();
        }   
       
		#region MedicalEpisodeListView
		
		
		/// <summary>
		/// Добавление сопутствующего заболевания
		/// </summary>
		private void DiagnosisListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
            // The new disease is created inside a clone and added to the clone's collection, so
            // closing the child form without a result leaves the live data untouched.
            MEDICAL_EXAMINATION_DATA me = (MEDICAL_EXAMINATION_DATA)MedicalExaminationData.Clone();
			ASSOCIATED_AND_COMPLICATION_DISEASE acd = me.Apartment.GetInstance("AKUZ.ASSOCIATED_AND_COMPLICATION_DISEASE", true) as ASSOCIATED_AND_COMPLICATION_DISEASE;
            me.AssociatedAndComplicationDiseases.AddChild(acd);
			VCLib.Common.Process process = PriteTra.Processes.UI.OpenFormProcess.Create(acd, true, this.Context, this, null);
			process.SetParameterValue("CurrentDate", this.CurrentDate);
			process.SetParameterValue("CurrentPost", this.CurrentPost);
			acd = process.Run()[process] as ASSOCIATED_AND_COMPLICATION_DISEASE;
            if (acd != null)
            {
                // The clone, including the new disease, is merged back with overwrite, and then
                // the matching record is mirrored onto the last examination.
                this.MedicalExaminationData.MergeFrom(me, MergeOverwriteMode.Overwrite);
                SetAssociatedDisease(acd, MedicalExaminationData.LastMedicalExamination);
                this.SetDirty();
                this.DiagnosisListView.RefreshData();

                RefreshDispInits();
            }
		}
		/// <summary>
		/// Удаление сопутствующего заболевания
		/// </summary>
		private void DiagnosisListView_OnDel(object sender, DbcListViewCancelEventArgs e)
		{
			// Acts only when exactly one row is selected; with none or several selected, nothing
			// happens.
			if (this.DiagnosisListView.SelectedItems.Count == 1)
			{
				ASSOCIATED_AND_COMPLICATION_DISEASE acd = this.DiagnosisListView.SelectedItems[0].Tag as ASSOCIATED_AND_COMPLICATION_DISEASE;

				// The confirmation text is stronger when the disease already has a dispensary
				// registration, but the delete path is the same either way.
				if (MessageBox.Show((acd.DispanserisationInit != null 
						                ? "Вы поставили пациента на Д-наблюдение по данному диагнозу. Вы уверены, что хотите удалить сведения о диагнозе?"
						                : "Удалить сведения о диагнозе?"),
									"Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
				{
                    // The disease is removed from the case first; RemoveAssociatedDisease then
                    // removes its counterpart from the last examination.
                    MedicalExaminationData.AssociatedAndComplicationDiseases.Remove(acd);
                    RemoveAssociatedDisease(acd, MedicalExaminationData.LastMedicalExamination);
					this.SetDirty();
					this.DiagnosisListView.RefreshData(); 

					RefreshDispInits();
				}
			}
		}

		/// <summary>
		/// Обновление сопутствующего заболевания
		/// </summary>
		private void SetAssociatedDisease(ASSOCIATED_AND_COMPLICATION_DISEASE acd, MEDICAL_EXAMINATION me)
        {
            // Only a new, not yet saved examination is changed; for a saved one the user is told
            // the update will appear in the next examination.
            if (me.IsNew)
            {
                // Associated and Complication types both become ASSOCIATED_DISEASE records, with
                // the type mapped one to one onto TypeDisease; the Transferred type becomes a
                // TRANSFERRED_DISEASE instead.
                if (acd.Type.Value == (int)ASSOCIATED_AND_COMPLICATION_DISEASE_Type.Associated
                    || acd.Type.Value == (int)ASSOCIATED_AND_COMPLICATION_DISEASE_Type.Complication)
                {
                    ASSOCIATED_DISEASE ad = me.AssociatedDiseases.AddNewChild() as ASSOCIATED_DISEASE;
                    ad.TypeDisease.Value = (acd.Type.Value == (int)ASSOCIATED_AND_COMPLICATION_DISEASE_Type.Associated
                                                ? (int)ASSOCIATED_DISEASE_TypeDisease.Associated
                                                : (int)ASSOCIATED_DISEASE_TypeDisease.Complicate);
                    ad.Mkb.Value = acd.Mkb.Value;
                    ad.Diagnosis.Value = acd.Diagnos.Value;
				}
				else
				if(acd.Type.Value == (int)ASSOCIATED_AND_COMPLICATION_DISEASE_Type.Transferred)
				{
					TRANSFERRED_DISEASE td = me.TransferredDiseases.AddNewChild() as TRANSFERRED_DISEASE;
					DIAGNOSIS_HISTORY di = td.Apartment.GetInstance("AKUZ.DIAGNOSIS_HISTORY", true) as DIAGNOSIS_HISTORY;
					
					//иначе не отобразится а карте скорой - списке осмотров - события ожидают установки врачем - предупреждение МЗ с 7 по 10 по прилож 3 
					di.Mkb.Value = acd.Mkb.Value;
					di.Diagnosis.Value = acd.Diagnos.Value;

					// The history record is linked to the examination's ambulance event, card and
					// patient, and is added to the records of both the event and the card.
					di.AmbulanceEvent = me.AmbulanceEvent;
					di.AmbulanceCard = me.AmbulanceCard;
					di.PatientBase = me.AmbulanceCard.Patient;
					
					td.DiagnosisHistory = di;

					me.AmbulanceEvent.AmbulanceRecords.Add(di);
					me.AmbulanceEvent.AmbulanceCard.AmbulanceRecords.Add(di);
				}
			} else
			{
				MessageBox.Show("Обновленные данные о сопутствующих заболеваниях отобразятся в следующем проведенном осмотре", "Предупреждение", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}
		/// <summary>
		/// Удаление сопутствующего заболевания 
		/// </summary>
		private void RemoveAssociatedDisease(ASSOCIATED_AND_COMPLICATION_DISEASE acd, MEDICAL_EXAMINATION me)
        {
            // Mirrors SetAssociatedDisease: only a new examination is changed, and otherwise the
            // same information message is shown.
            if (me.IsNew)
            {
                if (acd.Type.Value == (int)ASSOCIATED_AND_COMPLICATION_DISEASE_Type.Associated
                    || acd.Type.Value == (int)ASSOCIATED_AND_COMPLICATION_DISEASE_Type.Complication)
                {
                    foreach (ASSOCIATED_DISEASE ad in me.AssociatedDiseases)
                    {
                        // Matching is by MKB code only, so when two records share a code, only the
                        // first one found is removed.
                        if (ad.Mkb.Value.Equals(acd.Mkb.Value))
                        {
                            me.AssociatedDiseases.Remove(ad);
                            // Stopping right after Remove means the loop never keeps enumerating a
                            // collection it has just modified.
                            break;
                        }
                    }
				}
				else
				if (acd.Type.Value == (int)ASSOCIATED_AND_COMPLICATION_DISEASE_Type.Transferred)
				{
					foreach (TRANSFERRED_DISEASE td in me.TransferredDiseases)
					{
						// Transferred diseases are matched through their DiagnosisHistory's MKB
						// code, as that is where SetAssociatedDisease stores it.
						if (td.DiagnosisHistory.Mkb.Value.Equals(acd.Mkb.Value))
						{
							me.TransferredDiseases.Remove(td);
							break;
						}
					}
				}
			} else
			{
				MessageBox.Show("Обновленные данные о сопутствующих заболеваниях отобразятся в следующем проведенном осмотре", "Предупреждение", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}
		
		/// <summary>
		/// Открытие сопутствующего заболевания
		/// </summary>
		private void DiagnosisListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
		{
			if (this.DiagnosisListView.SelectedItems.Count == 1)
			{
				ASSOCIATED_AND_COMPLICATION_DISEASE acd = this.DiagnosisListView.SelectedItems[0].Tag as ASSOCIATED_AND_COMPLICATION_DISEASE;
				// The edit form works on a clone; the original is overwritten by the merge only
				// when the form returns an object.
				ASSOCIATED_AND_COMPLICATION_DISEASE backup_acd = acd.Clone() as ASSOCIATED_AND_COMPLICATION_DISEASE;
				VCLib.Common.Process process = PriteTra.Processes.UI.OpenFormProcess.Create(backup_acd, true, this.Context, this, null);
				process.SetParameterValue("CurrentDate", this.CurrentDate);
				process.SetParameterValue("CurrentPost", this.CurrentPost);
				backup_acd = process.Run()[process] as ASSOCIATED_AND_COMPLICATION_DISEASE;
				if (backup_acd != null)
				{
					acd.MergeFrom(backup_acd, MergeOverwriteMode.Overwrite);
					this.SetDirty();
					this.DiagnosisListView.RefreshData();

					RefreshDispInits();
				}
			}
		}

		/// <summary>
		/// Обновить списки диспансерного наблюдения
		/// </summary>
		private void RefreshDispInits()
		{
			// currentDInit starts from the registration already stored on the data; it can be
			// filled in below if it is still null.
			currentDInit = MedicalExaminationData.CurrentDispanserisationInit;

			allDispInits = new List<DISPANSERISATION_INIT>();
			foreach (DISPANSERISATION_INIT di in AmbulanceEvent.AmbulanceCard.DispanserisationInits)
			{
				// An open pregnancy registration of the current post's LPU goes to
				// currentPregnancy and is kept out of allDispInits; if several exist, the last one
				// wins.
				if (di is PREGNANT_DISPANSERISATION && BaseObject.Equals(di.LpuMain, CurrentPost.Division.Branch.LpuMain) && di.DispanserisationEnd == null)
				{
					currentPregnancy = (PREGNANT_DISPANSERISATION)di;
				}
				else
				{
					// Other registrations are listed when they are active on CurrentDate, meaning
					// not ended or ended later, posted on or before that date, and are not the
					// current one.
					if ((di.DispanserisationEnd == null || di.DispanserisationEnd.PostingDate.Date > CurrentDate) &&
						(di.PostingDate.Date <= CurrentDate) && (!BaseObject.Equals(di, currentDInit)))
						{
							allDispInits.Add(di);
						if (currentDInit == null)
						{
							// The matching window runs from the main examination date to
							// CurrentDate, or to the last examination's date once the case has an
							// outcome. For example, with a main examination on 01.03, no outcome
							// and CurrentDate 15.03, a registration posted on 10.03 falls inside
							// it.
							DateTime fromDate  = (MedicalExaminationData.MedicalExaminationMain == null) ? CurrentDate : MedicalExaminationData.MedicalExaminationMain.ExaminationDate.Value;
							DateTime tillDate = CurrentDate;
							if (MedicalExaminationData.OutcomeRecord != null && MedicalExaminationData.LastMedicalExamination != null)
							{
								tillDate = MedicalExaminationData.LastMedicalExamination.ExaminationDate.Value;
							}
							// A registration becomes current only if it has the same post, either
							// the same ambulance event or a posting date in the window, and a
							// current MKB equal to the examination's code; once one is found,
							// later ones are no longer tested.
							if (di.Post.Equals(this.CurrentPost))
							{
								if ((di.AmbulanceEvent != null && di.AmbulanceEvent.Equals(this.AmbulanceEvent)) || (di.PostingDate.Value >= fromDate && di.PostingDate.Value <= tillDate))
								{
                                    if (di.GetAttribute(DISPANSERISATION_INIT.siaCurrentMkb).Equals(MedicalExaminationData.Mkb.Value))
                                    {
										// Attaching the found registration to the data changes
										// saved state, so the form is marked dirty.
										if (this.MedicalExaminationData.CurrentDispanserisationInit == null)
										{
											this.MedicalExaminationData.CurrentDispanserisationInit = di;
											this.SetDirty();
										}
                                        currentDInit = di;
                                    }
								}
							}
						}
					}
					
				}
			}

            // The current registration is shown in DispInitLabel, with the label width fitted to
            // the measured text plus 10 pixels; the date shown is CheckUpDateIn when set,
            // otherwise the registration's posting date.
            if (currentDInit != null)
            {
                this.CurrentDInitsLabel.Text = "В текущем случае:";
                string text = String.Empty;
                this.DispInitLabel.Cursor = Cursors.Hand;              
                this.DispInitLabel.Font = new Font("Segoe UI", 10, FontStyle.Bold, GraphicsUnit.Point, 204);
                if (currentDInit is PREGNANT_DISPANSERISATION)
                {
                    text = "состоит на учете по беременности";
                }
                else
                {
                    if (!MedicalExaminationData.CheckUpDateIn.IsNull)                              
                        text = string.Format("{0} ({1:dd.MM.yyyy})", currentDInit.GetAttributeAsString(DISPANSERISATION_INIT.siaCurrentMkb), MedicalExaminationData.CheckUpDateIn.Value);                    
                    else
                        text = string.Format("{0} ({1:dd.MM.yyyy})", currentDInit.GetAttributeAsString(DISPANSERISATION_INIT.siaCurrentMkb), currentDInit.PostingDate.Value);
                }
                this.DispInitLabel.Tag = currentDInit; 
                Size s = TextRenderer.MeasureText(text, DispInitLabel.Font);
                this.DispInitLabel.Width = s.Width + 10;
                this.DispInitLabel.Text = text;
                
            }
            // Dynamic labels from an earlier call are collected and removed first, keeping the two
            // caption labels, so repeated refreshes do not stack up duplicates.
            List<Control> oldLabels = new List<Control>();
            foreach (Control ctrl in this.OtherDInitPanel.Controls)
            {
                if (ctrl is Label)
                {
                    if ((ctrl.Name != OtherDInitsLabel.Name) && (ctrl.Name != CurrentDInitsLabel.Name))
                        oldLabels.Add(ctrl);
                }
            }
            foreach (Control ctrl in oldLabels)
                this.OtherDInitPanel.Controls.Remove(ctrl);
            // Labels are laid out left to right starting 10 pixels past the "other" caption, in
            // rows 25 pixels high.
            int x = this.OtherDInitsLabel.Location.X + this.OtherDInitsLabel.Width + 10;
            int y = this.OtherDInitsLabel.Location.Y;
            Font font = new Font("Segoe UI", 10, FontStyle.Bold, GraphicsUnit.Point, 204);
            if (allDispInits.Count != 0)
            {            
				foreach (DISPANSERISATION_INIT di in allDispInits)
				{
					// With no current registration, an entry whose MKB prefix equals the
					// examination's prefix is shown in DispInitLabel under the "with current
					// diagnosis" caption instead of as a separate label; the pattern check also
					// rejects a null prefix, and a later match overwrites an earlier one.
					if (currentDInit == null && !this.MedicalExaminationData.Mkb.IsNull && ArmExtension.MkbPrefix(di.GetAttributeAsString(DISPANSERISATION_INIT.siaCurrentMkb)) is string diPrefix
						&& diPrefix.Equals(ArmExtension.MkbPrefix(this.MedicalExaminationData.Mkb.Value)))
					{
						this.CurrentDInitsLabel.Text = "С текущим диагнозом:";
						string text = String.Empty;
						this.DispInitLabel.Cursor = Cursors.Hand;
						
						this.DispInitLabel.Font = new Font("Segoe UI", 10, FontStyle.Bold, GraphicsUnit.Point, 204);
						if (di is PREGNANT_DISPANSERISATION)
						{
							text = "состоит на учете по беременности";
						}
						else
						{
							if (!MedicalExaminationData.CheckUpDateIn.IsNull)
								text = string.Format("{0} ({1:dd.MM.yyyy})", di.GetAttributeAsString(DISPANSERISATION_INIT.siaCurrentMkb), MedicalExaminationData.CheckUpDateIn.Value);
							else
								text = string.Format("{0} ({1:dd.MM.yyyy})", di.GetAttributeAsString(DISPANSERISATION_INIT.siaCurrentMkb), di.PostingDate.Value);

						}
						this.DispInitLabel.Tag = di;
						Size s = TextRenderer.MeasureText(text, DispInitLabel.Font);
						this.DispInitLabel.Width = s.Width + 10;
						this.DispInitLabel.Text = text;
					}
					else
					{
						Label label = new Label();
						label.Cursor = Cursors.Hand;
						label.Text = String.Format("{0} ({1:dd.MM.yyyy}); ", di.GetAttributeAsString(DISPANSERISATION_INIT.siaCurrentMkb), di.PostingDate.Value);
						label.Tag = di;
						label.Font = font;
						label.ForeColor = Color.Black;
						label.Click += LinkLabel_Click;
						Size dmSt = TextRenderer.MeasureText(label.Text, label.Font);
						label.AutoSize = false;
						label.Width = dmSt.Width + 2;
						// A label wraps to a new row when its right edge would pass 30 pixels
						// before the panel edge. For example, with a panel width of 600, x at 480
						// and a text width of 100, 580 is greater than 570, so it moves to the
						// next row and the collapsible panel grows by 25 if needed.
						if (x + dmSt.Width > DinitPanel.Width - 30)
						{
							if (y + 25 > DinitCollapsePanel.Height)
							{
								DinitCollapsePanel.OpenedHeight += 25;
							}
							x = this.OtherDInitsLabel.Location.X + OtherDInitsLabel.Width + 10;
							y += 25;
						}
						label.Location = new Point(x, y);
						x += dmSt.Width + 5;
						this.OtherDInitPanel.Controls.Add(label);
					}
				}
			} else
			{
				// Reached only when no other registrations are listed; an open pregnancy
				// registration that is not already current gets its own clickable label, and the
				// method returns before the "not registered" label is added.
				if (currentPregnancy != null && !BaseObject.Equals(currentDInit, currentPregnancy))
                {
                    Label label = new Label();
                    label.AutoSize = false;
                    label.Cursor = Cursors.Hand; ;
                    label.Font = font;
                    string text = "состоит на учете по беременности";
                    label.Tag = currentPregnancy;
                    label.ForeColor = Color.Black;                 
                    label.Click += LinkLabel_Click;
                    Size s = TextRenderer.MeasureText(text, label.Font);
                    label.Width = s.Width + 10;
                    label.Text = text;
                    if (x + s.Width > DinitPanel.Width - 30)
                    {
                        x = this.OtherDInitsLabel.Location.X + OtherDInitsLabel.Width + 10;
                        y += 25;
                        if (y > DinitCollapsePanel.OpenedHeight)
                        {
                            DinitCollapsePanel.OpenedHeight += 25;
                        }
                    }
                    label.Location = new Point(x, y);
                    x += s.Width + 5;
                    this.DinitPanel.Controls.Add(label);
                    return;
				}
					// With no listed registrations and no separate pregnancy label, a plain,
					// non-clickable "not registered" label is shown instead.
					Label l = new Label();
					l.AutoSize = false;
					l.Cursor = Cursors.Default;
					l.Font = new Font("Segoe UI", 10, FontStyle.Regular, GraphicsUnit.Point, 204);
					string t = "не состоит";
					Size size = TextRenderer.MeasureText(t, l.Font);
					l.Width = size.Width + 10;
					l.Text = t;
					l.Location = new Point(x, y);
					x += size.Width + 5;
					DinitPanel.Controls.Add(l);
				
               
            }
        }

		#endregion
	}
}
