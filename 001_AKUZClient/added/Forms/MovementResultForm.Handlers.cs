// Added: handlers that MovementResultForm's designer halves wire and no shipped half declares; the bodies are in
// MovementResultScales, MovementResultFormActions and MovementResultLinkActions (their heads name the forms they follow).
using System;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.UI;

namespace AKUZ.Client
{
	/// <summary>
	/// More handlers of MovementResultForm (see the file's head).
	/// </summary>
	partial class MovementResultForm
	{
		/// <summary>"Рассчитать": Hunt-Hess.</summary>
		private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (MovementResultScales.Calculate(this, MovementResult, HUNTHESS_SCALE._Entity, MOVEMENT_RESULT.aHuntHessScale, MOVEMENT_RESULT.aHuntHessCheckedItems))
				label91.Text = MovementResultScales.ScoreText(MovementResult, MOVEMENT_RESULT.aHuntHessScale);
		}

		/// <summary>"Удалить расчет": Hunt-Hess.</summary>
		private void linkLabel4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (MovementResultScales.Clear(this, MovementResult, MOVEMENT_RESULT.aHuntHessScale, MOVEMENT_RESULT.aHuntHessCheckedItems))
				label91.Text = MovementResultScales.NoScore;
		}

		/// <summary>"Рассчитать": прогноз исхода внутримозгового кровоизлияния.</summary>
		private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (MovementResultScales.Calculate(this, MovementResult, MEDICAL_SCALE._Entity, MOVEMENT_RESULT.aIntraCerScale, MOVEMENT_RESULT.aIntraCerCheckedItems))
				label92.Text = MovementResultScales.ScoreText(MovementResult, MOVEMENT_RESULT.aIntraCerScale);
		}

		/// <summary>"Удалить расчет": прогноз исхода внутримозгового кровоизлияния.</summary>
		private void linkLabel5_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (MovementResultScales.Clear(this, MovementResult, MOVEMENT_RESULT.aIntraCerScale, MOVEMENT_RESULT.aIntraCerCheckedItems))
				label92.Text = MovementResultScales.NoScore;
		}

		/// <summary>"Рассчитать": NIHSS.</summary>
		private void linkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (MovementResultScales.Calculate(this, MovementResult, NIHSS_SCALE._Entity, MOVEMENT_RESULT.aNIHSSScale, MOVEMENT_RESULT.aNIHSSCheckedItems))
				label93.Text = MovementResultScales.ScoreText(MovementResult, MOVEMENT_RESULT.aNIHSSScale);
		}

		/// <summary>"Удалить расчет": NIHSS.</summary>
		private void linkLabel6_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (MovementResultScales.Clear(this, MovementResult, MOVEMENT_RESULT.aNIHSSScale, MOVEMENT_RESULT.aNIHSSCheckedItems))
				label93.Text = MovementResultScales.NoScore;
		}

		/// <summary>"Рассчитать": шкала Рэнкина.</summary>
		private void linkLabel8_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (MovementResultScales.Calculate(this, MovementResult, MEDICAL_SCALE._Entity, MOVEMENT_RESULT.aRenkinScale, MOVEMENT_RESULT.aRenkinCheckedItems))
				label99.Text = MovementResultScales.ScoreText(MovementResult, MOVEMENT_RESULT.aRenkinScale);
		}

		/// <summary>"Удалить расчет": шкала Рэнкина.</summary>
		private void linkLabel7_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (MovementResultScales.Clear(this, MovementResult, MOVEMENT_RESULT.aRenkinScale, MOVEMENT_RESULT.aRenkinCheckedItems))
				label99.Text = MovementResultScales.NoScore;
		}

		/// <summary>"Рассчитать": LAMS.</summary>
		private void linkLabel18_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (MovementResultScales.Calculate(this, MovementResult, MEDICAL_SCALE._Entity, MOVEMENT_RESULT.aONMKLams, MOVEMENT_RESULT.aONMKLamsCheckedItems))
				label94.Text = MovementResultScales.ScoreText(MovementResult, MOVEMENT_RESULT.aONMKLams);
		}

		/// <summary>"Удалить расчет": LAMS.</summary>
		private void linkLabel17_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (MovementResultScales.Clear(this, MovementResult, MOVEMENT_RESULT.aONMKLams, MOVEMENT_RESULT.aONMKLamsCheckedItems))
				label94.Text = MovementResultScales.NoScore;
		}

		/// <summary>"Рассчитать": индекс Бартела.</summary>
		private void linkLabel10_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (MovementResultScales.Calculate(this, MovementResult, BARTEL_SCALE._Entity, MOVEMENT_RESULT.aBartelScale, MOVEMENT_RESULT.aBartelCheckedItems))
				label56.Text = MovementResultScales.ScoreText(MovementResult, MOVEMENT_RESULT.aBartelScale);
		}

		/// <summary>"Удалить расчет": индекс Бартела.</summary>
		private void linkLabel9_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (MovementResultScales.Clear(this, MovementResult, MOVEMENT_RESULT.aBartelScale, MOVEMENT_RESULT.aBartelCheckedItems))
				label56.Text = MovementResultScales.NoScore;
		}

		/// <summary>"Рассчитать": SOFA.</summary>
		private void linkLabel12_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (MovementResultScales.Calculate(this, MovementResult, MEDICAL_SCALE._Entity, MOVEMENT_RESULT.aSOFAScale, MOVEMENT_RESULT.aSOFACheckedItems))
				label80.Text = MovementResultScales.ScoreText(MovementResult, MOVEMENT_RESULT.aSOFAScale);
		}

		/// <summary>"Удалить расчет": SOFA.</summary>
		private void linkLabel11_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (MovementResultScales.Clear(this, MovementResult, MOVEMENT_RESULT.aSOFAScale, MOVEMENT_RESULT.aSOFACheckedItems))
				label80.Text = MovementResultScales.NoScore;
		}

		/// <summary>"Рассчитать": КИМ.</summary>
		private void linkLabel14_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (MovementResultScales.Calculate(this, MovementResult, MEDICAL_SCALE._Entity, MOVEMENT_RESULT.aKIMScale, MOVEMENT_RESULT.aKIMCheckedItems))
				label82.Text = MovementResultScales.ScoreText(MovementResult, MOVEMENT_RESULT.aKIMScale);
		}

		/// <summary>"Удалить расчет": КИМ.</summary>
		private void linkLabel13_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (MovementResultScales.Clear(this, MovementResult, MOVEMENT_RESULT.aKIMScale, MOVEMENT_RESULT.aKIMCheckedItems))
				label82.Text = MovementResultScales.NoScore;
		}

		/// <summary>"Рассчитать": ПИТ-синдром.</summary>
		private void linkLabel16_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (MovementResultScales.Calculate(this, MovementResult, MEDICAL_SCALE._Entity, MOVEMENT_RESULT.aPITScale, MOVEMENT_RESULT.aPITCheckedItems))
				label84.Text = MovementResultScales.ScoreText(MovementResult, MOVEMENT_RESULT.aPITScale);
		}

		/// <summary>"Удалить расчет": ПИТ-синдром.</summary>
		private void linkLabel15_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (MovementResultScales.Clear(this, MovementResult, MOVEMENT_RESULT.aPITScale, MOVEMENT_RESULT.aPITCheckedItems))
				label84.Text = MovementResultScales.NoScore;
		}

		private void ActiveCallButton_Click(object sender, EventArgs e)
		{
			MovementResultFormActions.EditActiveCall(this, MovementResult);
		}

		private void DelActiveCallButton_Click(object sender, EventArgs e)
		{
			MovementResultFormActions.DeleteActiveCall(this, MovementResult);
		}

		private void ActiveCallForm_OnEdited(object sender, EventArgs e)
		{
			MovementResultFormActions.ActiveCallEdited(this, MovementResult);
		}

		private void createNotificationLinkLabel_MouseClick(object sender, MouseEventArgs e)
		{
			MovementResultFormActions.ToggleNotification(this, MovementResult);
		}

		private void sendNotificationLinkLabel_MouseClick(object sender, MouseEventArgs e)
		{
			MovementResultFormActions.SendNotification(this, MovementResult);
		}

		/// <summary>Both the result and the outcome box: the records valid on the discharge date.</summary>
		private void TreatmentResultlinkBox_OnSelecting(object sender, EventArgs e)
		{
			MovementResultFormActions.FilterResultAndOutcome(MovementResult, TreatmentResultlinkBox, TreatmentOutcomelinkBox);
		}

		private void TreatmentResultlinkBox_OnEdited(object sender, EventArgs e)
		{
			SetDirty();
		}

		/// <summary>The services' list adds an additional service, the operations' list a surgical operation.</summary>
		private void AddHospitalRecord(object sender, DbcListViewCancelEventArgs e)
		{
			string entity = sender == OperationListView ? "AKUZ.SURGICAL_OPERATION" : "AKUZ.ADD_HOSPITAL_SERVICE";
			MovementResultFormActions.AddChild(this, MovementResult.HospitalRecords,
				MovementResult.Apartment.GetInstance(entity, true), (DbcListView2)sender, e);
		}

		private void AngioListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			MovementResultFormActions.AddChild(this, MovementResult.AmbulanceEvent.AmbulanceRecords,
				MovementResult.Apartment.GetInstance("AKUZ.ANGIO_DIAGNOSTICS", true), AngioListView, e);
		}

		/// <summary>A new VMP service of the result, with the result's diagnosis.</summary>
		private void VmpServiceLinkListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			var link = (AKUZ.Entities.MOVEMENT_RESULT_VMP_SERVICE_LINK)MovementResult.MovementResultVmpServiceLinks.AddNewChild();
			link.MKBCode.Value = MovementResult.MKBCode.Value;
			link.Diagnosis.Value = MovementResult.Diagnosis.Value;
			MovementResultFormActions.AddChild(this, MovementResult.MovementResultVmpServiceLinks, link, VmpServiceLinkListView, e);
		}

		private void TelemedDocListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			MovementResultFormActions.AddChild(this, MovementResult.TelemedDocs, MovementResult.TelemedDocs.AddNewChild(), TelemedDocListView, e);
		}

		/// <summary>"Операция - [F1]" / "Медицинский аборт - [F2]": a new operation of that kind in the operations' list.</summary>
		private void LinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			string entity = sender == AbortionLinkLabel ? "AKUZ.ABORT_OPERATION" : "AKUZ.SURGICAL_OPERATION";
			if (MovementResultFormActions.AddChild(this, MovementResult.HospitalRecords, MovementResult.Apartment.GetInstance(entity, true),
				OperationListView.FormContext, OperationListView.DataPath) != null)
				OperationListView.RefreshData();
		}

		/// <summary>"Оценка качества": the quality assessment of the result's event.</summary>
		private void QualityControlButton_Click(object sender, EventArgs e)
		{
			MovementResultFormActions.OpenQualityControl(this, MovementResult);
		}

		/// <summary>"Печать выписки".</summary>
		private void PrintResultButton_Click(object sender, EventArgs e)
		{
			MovementResultFormActions.PrintExtract(this, MovementResult);
		}

		/// <summary>"Заполнить" of the conscript's panel: the conscript's result, whose summary the panel shows.</summary>
		private void label24_Click(object sender, EventArgs e)
		{
			if (MovementResultFormActions.EditConscriptResult(this, MovementResult))
				ConscriptInformation.Text = MovementResultFormActions.ConscriptSummary(MovementResult);
		}

		/// <summary>A new division: the bed profile of the division valid over the stay.</summary>
		private void DivisionLinkBox_OnEdited(object sender, EventArgs e)
		{
			MovementResultFormActions.SelectStructureBed(MovementResult);
			SetDirty();
			RefreshData();
		}

		/// <summary>The bed profile chosen in the combo (its items are the division's profiles) becomes the result's.</summary>
		private void StructureBedCombobox_SelectedIndexChanged(object sender, EventArgs e)
		{
			var bed = StructureBedCombobox.SelectedItem as STRUCTURE_BED;
			if (bed == null || PriteTra.Common.BaseObject.Equals(bed, MovementResult.StructureBed))
				return;
			MovementResult.StructureBed = bed;
			SetDirty();
		}

		/// <summary>The page shown: its controls read the result again.</summary>
		private void MainTabControl_SelectedIndexChanged(object sender, EventArgs e)
		{
			RefreshData();
		}

		/// <summary>The caption "(по МЭС) - " beside the МЭС period: clicking it does nothing.</summary>
		private void label8_Click(object sender, EventArgs e)
		{
		}

		/// <summary>The patient models offered for the result's diagnosis and admission date.</summary>
		private void PatientModelVCLibLinkBox_OnSelecting(object sender, EventArgs e)
		{
			MovementResultFormActions.FilterPatientModels(PatientModelVCLibLinkBox, MovementResult.MKBCode.IsNull ? null : MovementResult.MKBCode.Value,
				MovementResult.DatIn.IsNull ? (DateTime?)null : MovementResult.DatIn.Value);
		}

		/// <summary>"Подобрать КСГ": the KSG of the result.</summary>
		private void KSGButton_Click(object sender, EventArgs e)
		{
			MES mes = MovementResultFormActions.FindKsg(this, MovementResult);
			if (mes == null)
				return;
			MovementResult.Mes = mes;
			MESTextBox.Text = MovementResultFormActions.MesText(mes);
			SetDirty();
		}

		/// <summary>"Подобрать КСГ" of the reanimation page: the reanimation KSG of the result (MOVEMENT_RESULT.Mes2).</summary>
		private void KSGButton2_Click(object sender, EventArgs e)
		{
			MES mes = MovementResultFormActions.FindKsg(this, MovementResult);
			if (mes == null)
				return;
			MovementResult.Mes2 = mes;
			KSG2TextBox.Text = MovementResultFormActions.MesText(mes);
			SetDirty();
		}

		/// <summary>"Подбор": the MES linked to the result's diagnosis.</summary>
		private void SelectionMESButton_Click(object sender, EventArgs e)
		{
			SetMes(MovementResultFormActions.ChooseMes(MovementResult, null, true));
		}

		/// <summary>"Л": a treatment standard (MES.StandartType 1).</summary>
		private void HealingSelectionButton_Click(object sender, EventArgs e)
		{
			SetMes(MovementResultFormActions.ChooseMes(MovementResult, MES._StandartType._1, false));
		}

		/// <summary>"Д" / "П": an examination standard (MES.StandartType 2), of a patient or of a conscript.</summary>
		private void DiagAndConscriptButton_Click(object sender, EventArgs e)
		{
			SetMes(MovementResultFormActions.ChooseMes(MovementResult, MES._StandartType._2, false));
		}

		/// <summary>A chosen MES becomes the result's and is shown on the KSG page.</summary>
		private void SetMes(MES mes)
		{
			if (mes == null)
				return;
			MovementResult.Mes = mes;
			MESTextBox.Text = MovementResultFormActions.MesText(mes);
			SetDirty();
		}

		/// <summary>"Подбор": the VMP service for the result's diagnosis, admission date and patient model.</summary>
		private void SelectionVMPButton_Click(object sender, EventArgs e)
		{
			SetVmpService(MovementResultFormActions.ChooseVmpService(MovementResult, true));
		}

		/// <summary>"Л": a VMP service from the list (of the result's patient model, when there is one).</summary>
		private void VMPSelectionButton_Click(object sender, EventArgs e)
		{
			SetVmpService(MovementResultFormActions.ChooseVmpService(MovementResult, false));
		}

		/// <summary>A chosen VMP service becomes the result's service and is shown on the VMP page.</summary>
		private void SetVmpService(VMP_SERVICE service)
		{
			if (service == null)
				return;
			MovementResult.Research = service;
			VmpTextBox.Text = service.DisplayName;
			PatientModelVCLibLinkBox.RefreshData();
			SetDirty();
		}

		/// <summary>"COVID": the COVID-19 drug scheme of the result (MovementResultLinkActions).</summary>
		private void CovIdLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (MovementResultLinkActions.EditCovidScheme(this, MovementResult))
				DelCovIdButton.Visible = true;
		}

		/// <summary>Deletes the COVID-19 drug scheme of the result after asking.</summary>
		private void DelCovIdButton_Click(object sender, EventArgs e)
		{
			if (MovementResultLinkActions.DeleteCovidScheme(this, MovementResult))
				DelCovIdButton.Visible = false;
		}

		/// <summary>The drug therapy schemes valid on the discharge date.</summary>
		private void MesDrugTherapySchemeVCLibLinkBox_OnSelecting(object sender, EventArgs e)
		{
			MovementResultLinkActions.FilterDrugTherapySchemes(MovementResult, MesDrugTherapySchemeVCLibLinkBox);
		}

		/// <summary>A chosen drug therapy scheme gives the count of days of administration.</summary>
		private void MesDrugTherapySchemeVCLibLinkBox_OnEdited(object sender, EventArgs e)
		{
			MovementResultLinkActions.DrugTherapySchemeChosen(MovementResult);
			MesDrugTherapySchemeCountNumBox.RefreshData();
			SetDirty();
		}

		/// <summary>"*" of "с учётом нерабочих дней": the working days of the stay by the division's calendar.</summary>
		private void holidaysLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			int? days = MovementResultLinkActions.WorkingDays(MovementResult);
			holidaysLinkLabel.Text = days.HasValue ? days.Value.ToString() : "*";
		}

		/// <summary>"Диагнозы": diagnoses of the event's records added as accompanying diseases.</summary>
		private void Diagnos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			MovementResultLinkActions.AddEventDiagnoses(this, MovementResult, ComplicationDeseaseListView);
		}

		/// <summary>The hospital outcome: no other control of the form reads it; the change is marked.</summary>
		private void OutcomeCodeComboBox_OnEdited(object sender, EventArgs e)
		{
			SetDirty();
		}

		/// <summary>The payment type: no other control of the form reads it (the save checks it against a VMP case); the change is marked.</summary>
		private void PaymentTypeComboBox_OnEdited(object sender, EventArgs e)
		{
			SetDirty();
		}
	}
}
