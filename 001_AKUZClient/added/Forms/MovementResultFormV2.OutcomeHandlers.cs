// Added: handlers that MovementResultFormV2's designer halves wire and no shipped half declares, each written only where a sibling
// gives its body for the same entity and the same binding (the sources are named in MovementResultOutcomeActions and here):
// - oncology case, councils, referrals, КСЛП / drug information links, accompanying diseases, sick-leave certificates,
//   pregnancy term: MovementResultOutcomeActions;
// - date / time pairs (one attribute each): the box that raised the event already shows the value, only its partner is
//   refreshed, as MovementsDivisionReanimationCardForm does;
// - angiography list: opened as MainHospitalForm.5's AngioListView_OnOpen (bound the same way);
// - "Справка о стоимости" ("Печать" / "Отказ"): OperatorClientModule.GetBill / DenyBill, which build / cancel the
//   one-record bill of a movement result (no other file calls them);
// - Robson group: the plain label beside the combo shows the entity's text of the chosen group
//   (MOVEMENT_RESULT.RobsonClassificationDescription, which no other file reads);
// - "Данные о смерти..": MedicalCertificateOfDeathClientModule.CreateDeathInfo, as PatientSignalMarkForm's button of that caption.
using System;
using System.Windows.Forms;
using PriteTra.Processes.UI;
using PriteTra.UI;

namespace AKUZ.Client
{
	/// <summary>
	/// The handlers of MovementResultFormV2 that a sibling form gives (see the file's head).
	/// </summary>
	partial class MovementResultFormV2
	{
		private void ONKLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (MovementResultOutcomeActions.EditOnkTreatmentCase(this, MovementResult))
			{
				DelOnkTretCaseButton.Visible = true;
				// The case may change the MKB code.
				ClinicalMkbCodeLinkBox.RefreshData();
			}
		}

		private void DelOnkTretCaseButton_Click(object sender, EventArgs e)
		{
			if (MovementResultOutcomeActions.DeleteOnkTreatmentCase(this, MovementResult))
			{
				DelOnkTretCaseButton.Visible = false;
			}
		}

		private void ConsLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (MovementResultOutcomeActions.EditCouncils(this, MovementResult))
			{
				ConsLinkLabel.Text = MovementResultOutcomeActions.CouncilCaption(MovementResult);
			}
		}

		private void kslpLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			MovementResultOutcomeActions.EditInContext(this, MovementResult, "KSLP");
		}

		private void ls82LinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			MovementResultOutcomeActions.EditInContext(this, MovementResult, "LS82");
		}

		private void BillButton_Click(object sender, EventArgs e)
		{
			OperatorClientModule.GetBill(MovementResult);
		}

		private void DenyBillButton_Click(object sender, EventArgs e)
		{
			OperatorClientModule.DenyBill(MovementResult);
		}

		private void DeathButton_Click(object sender, EventArgs e)
		{
			MedicalCertificateOfDeathClientModule.CreateDeathInfo(MovementResult.AmbulanceCard, this);
			SetDirty();
		}

		private void RouteToDoctorInspectionLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			MovementResultOutcomeActions.NewRouteToDoctorInspection(this, MovementResult, RouteRecordVLibListView);
		}

		private void RouteToDiagnosticsLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			MovementResultOutcomeActions.NewRouteToDiagnostics(this, MovementResult, RouteRecordVLibListView);
		}

		private void SelectLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			MovementResultOutcomeActions.SelectRoutes(this, MovementResult, RouteRecordVLibListView);
		}

		private void RouteRecordVLibListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
		{
			MovementResultOutcomeActions.OpenRoute(this, (VCLibListView)sender);
		}

		private void RouteRecordVLibListView_OnDel(object sender, DbcListViewCancelEventArgs e)
		{
			MovementResultOutcomeActions.CheckRouteDelete((VCLibListView)sender, e);
		}

		private void AddAssociated_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			MovementResultOutcomeActions.AddAccompanyingDisease(this, MovementResult, 0, ComplicationDeseaseListView);
		}

		private void AddComplication_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			MovementResultOutcomeActions.AddAccompanyingDisease(this, MovementResult, 1, ComplicationDeseaseListView);
		}

		private void MedicalCertificatesListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			MovementResultOutcomeActions.AddMedicalCertificate(this, MovementResult, MedicalCertificatesListView);
		}

		private void AngioListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
		{
			AKUZ.Entities.ANGIO_DIAGNOSTICS item = (AKUZ.Entities.ANGIO_DIAGNOSTICS)AngioListView.SelectedObject.Clone();
			item = (AKUZ.Entities.ANGIO_DIAGNOSTICS)OpenFormProcess.Run(item, true, null, this, AngioListView.DataPath);
			e.DataObjects.Add(item);
		}

		private void PregnantTermNumBox_OnEdited(object sender, EventArgs e)
		{
			MovementResultOutcomeActions.SetPregnantAge(MovementResult);
			PregnantAgeComboBox.RefreshData();
		}

		private void RobsonClassificationComboBox_OnEdited(object sender, EventArgs e)
		{
			RobsonClassificationDescriptionLabel.Text = MovementResult.RobsonClassificationDescription;
		}

		private void RealDateInBox_OnEdited(object sender, EventArgs e)
		{
			if (sender != RealDateInBox)
				RealDateInBox.RefreshData();
			if (sender != RealTimeInBox)
				RealTimeInBox.RefreshData();
		}

		private void RealDateOutBox_OnEdited(object sender, EventArgs e)
		{
			if (sender != RealDateOutBox)
				RealDateOutBox.RefreshData();
			if (sender != RealTimeOutBox)
				RealTimeOutBox.RefreshData();
		}
	}
}
