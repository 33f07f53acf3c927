// Added (no file of 001 holds it): the handlers of EmergencyCallForm's fields that its designer halves wire and no
// half declares. EmergencyCallForm edits the same EMERGENCY_AMBULANCE with the same controls as EmergencyAmbulanceForm,
// whose half EmergencyAmbulanceForm.4 gives these handlers; they do the same here.
// The call date box and the links "Заполнить из врача" and "Выбрать" have no handler there: those three are written from
// their controls.
using System;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;
using VCLib.Common;

namespace AKUZ.Client
{
	/// <summary>
	/// EmergencyCallForm, the half with the field handlers: an "other" text box is editable only while its choice asks
	/// for it (and is cleared when locked), the diagnosis text follows the chosen MKB code, the call duration follows the
	/// accept and back times, the tongue incrustation box follows bit 8 of the tongue choice; the call is linked to a
	/// patient's card found by its name and age (a new call event), the card of the linked call event is opened or the
	/// link deleted.
	/// </summary>
	public partial class EmergencyCallForm
	{
		private static void UpdateField(IDataControl dtb, IObjectField field, bool isForceReadonly)
		{
			dtb.ForceReadOnly = isForceReadonly;
			if (isForceReadonly)
				field.IsNull = true;
			dtb.RefreshData();
		}

		private void CallPlaceDbcComboBoxTbl_OnEdited(object sender, EventArgs e)
		{
			UpdateField(CallPlaceOtherDbcTextBox, EmergencyAmbulance.CallPlaceOther, IsCallPlaceReadOnly);
		}

		private void AccidentReasonDbcComboBoxTbl_OnEdited(object sender, EventArgs e)
		{
			UpdateField(AccidentReasonOtherDbcTextBox, EmergencyAmbulance.AccidentReasonOther, IsAccidentReasonOtherReadOnly);
		}

		private void PatientPlaceDbcComboBoxTbl_OnEdited(object sender, EventArgs e)
		{
			UpdateField(PatientPlaceOtherDbcTextBox, EmergencyAmbulance.PatientPlaceOther, IsPatientPlaceOtherReadOnly);
		}

		private void PatientStatusDbcComboBoxTbl_OnEdited(object sender, EventArgs e)
		{
			UpdateField(PatientStatusOtherDbcTextBox, EmergencyAmbulance.PatientStatusOther, IsPatientStatusOtherReadOnly);
		}

		private void CallCauseDbcComboBoxTbl_OnEdited(object sender, EventArgs e)
		{
			UpdateField(CallCauseOtherDbcTextBox, EmergencyAmbulance.CallCauseOther, IsCallCauseOtherReadOnly);
		}

		private void DelayReasonDbcComboBoxTbl_OnEdited(object sender, EventArgs e)
		{
			UpdateField(DelayReasonOtherDbcTextBox, EmergencyAmbulance.DelayReasonOther, IsDelayReasonOtherReadOnly);
		}

		private void ObjSwellingDbcComboBoxTbl_OnEdited(object sender, EventArgs e)
		{
			UpdateField(ObjSwellingLocalDbcTextBox, EmergencyAmbulance.ObjSwellingLocal, IsObjSwellingLocalReadOnly);
		}

		private void ObjRashDbcComboBoxTbl_OnEdited(object sender, EventArgs e)
		{
			UpdateField(ObjRashLocalDbcTextBox, EmergencyAmbulance.ObjRashLocal, IsObjRashLocalReadOnly);
		}

		private void PatientNeedsDbcComboBoxTbl_OnEdited(object sender, EventArgs e)
		{
			UpdateField(PatientNeedsDbcTextBox, EmergencyAmbulance.PatientNeedsText, IsPatientNeedsReadOnly);
		}

		private void VisitResultDbcComboBoxTbl_OnEdited(object sender, EventArgs e)
		{
			UpdateField(ResultTextDbcTextBox, EmergencyAmbulance.ResultText, IsResultTextReadOnly);
		}

		private void MkbLinkBox_OnEdited(object sender, EventArgs e)
		{
			MKB mkb = (MKB)MkbLinkBox.SelectedObject;
			if (mkb != null)
			{
				EmergencyAmbulance.Diagnosis.Value = mkb.Name.Value;
				DiagnosisDbcTextBox.RefreshData();
			}
		}

		private void SecondMkbLinkBox_OnEdited(object sender, EventArgs e)
		{
			MKB mkb = (MKB)SecondMkbLinkBox.SelectedObject;
			if (mkb != null)
			{
				EmergencyAmbulance.SecondDiagnosis.Value = mkb.Name.Value;
				SecondDiagnosisDbcTextBox.RefreshData();
			}
		}

		private void AcceptOrBackTimeVCLibDateBox_OnEdited(object sender, EventArgs e)
		{
			if (EmergencyAmbulance.AcceptTime.IsNull || EmergencyAmbulance.BackTime.IsNull)
				EmergencyAmbulance.ResultTime.Value = string.Empty;
			else
			{
				// A back time earlier than the accept time is on the next day.
				DateTime t = EmergencyAmbulance.BackTime.Value;
				if (t < EmergencyAmbulance.AcceptTime.Value)
					t = t.AddDays(1.0);
				TimeSpan s = t - EmergencyAmbulance.AcceptTime.Value;
				EmergencyAmbulance.ResultTime.Value = string.Format("{0}h {1}m", s.Hours, s.Minutes);
			}
			ResultTimeDbcTextBox.RefreshData();
		}

		private void ObjLanguageDbcBitCheckedListBox_OnEdited(object sender, EventArgs e)
		{
			bool flag = (EmergencyAmbulance.ObjLanguage.Value & 8) != 0;
			ObjIncrustationTextBox.Enabled = flag;
			if (!flag)
			{
				EmergencyAmbulance.ObjTongueIncrustation.IsNull = true;
				ObjIncrustationTextBox.RefreshData();
			}
		}

		private void CreateLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			ValidateErrorsCollection errors = EmergencyAmbulance.Validate();
			if (errors.Count > 0)
			{
				validationResult = errors;
				ShowErrors();
				return;
			}
			string year = string.Empty;
			int z = EmergencyAmbulance.CallDate.Value.Year;
			int x;
			if (!EmergencyAmbulance.Age.IsNull && int.TryParse(EmergencyAmbulance.Age.Value, out x))
				year = " " + (z - x).ToString();
			else if (!EmergencyAmbulance.Birthday.IsNull)
				year = " " + EmergencyAmbulance.Birthday.Year;
			else if (!EmergencyAmbulance.AgeValue.IsNull)
			{
				switch (EmergencyAmbulance.AgeType.Value)
				{
					case AgeComboboxTypes.Year:
						year = " " + (z - EmergencyAmbulance.AgeValue.Value);
						break;
					case AgeComboboxTypes.Month:
						year = EmergencyAmbulance.CallDate.Value.Month - EmergencyAmbulance.AgeValue.Value > 0 ? " " + z.ToString() : " " + (z - 1).ToString();
						break;
					case AgeComboboxTypes.Week:
						year = (EmergencyAmbulance.CallDate.Value.Month == 1) && (EmergencyAmbulance.CallDate.Value.Day / 7 < EmergencyAmbulance.AgeValue.Value) ? " " + (z - 1).ToString() : " " + z.ToString();
						break;
					case AgeComboboxTypes.Day:
						year = (EmergencyAmbulance.CallDate.Value.Month == 1) && (EmergencyAmbulance.CallDate.Value.Day < EmergencyAmbulance.AgeValue.Value) ? " " + (z - 1).ToString() : " " + z.ToString();
						break;
				}
			}
			string patientInfo = string.Format("{0}{1}{2}{3}", EmergencyAmbulance.LastName.Value,
				EmergencyAmbulance.FirstName.Value != null ? " " + EmergencyAmbulance.FirstName.Value : string.Empty,
				EmergencyAmbulance.PatronymicName.Value != null ? " " + EmergencyAmbulance.PatronymicName.Value : string.Empty,
				year != string.Empty ? year : string.Empty);
			Process process = OpenFormProcess.Create(new FindAmbulanceCardForm2(Context, patientInfo) { SchemaComponent = UIHelper.GetSchemaComponent(this) }, true);
			BaseObject card = process.Run()[process] as BaseObject;
			if (card != null)
			{
				AMBULANCE_CARD foundCard = (AMBULANCE_CARD)card;
				// This form has no document box, unlike EmergencyAmbulanceForm; the rest is copied as there.
				if (FirstNameDbcTextBox.Text == string.Empty && LastNameDbcTextBox.Text == string.Empty && PatronymicNameDbcTextBox.Text == string.Empty)
				{
					card.FetchAttributes.Add(AMBULANCE_CARD.sipPatient);
					card.FetchAttributes.Add(new PriteTra.Expression.Path(AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName));
					card.FetchAttributes.Add(new PriteTra.Expression.Path(AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));
					card.FetchAttributes.Add(new PriteTra.Expression.Path(AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName));
					card.FetchAttributes.Add(new PriteTra.Expression.Path(AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
					card.Fetch(false);
					FirstNameDbcTextBox.Text = foundCard.Patient.FirstName.Value;
					LastNameDbcTextBox.Text = foundCard.Patient.LastName.Value;
					PatronymicNameDbcTextBox.Text = foundCard.Patient.FatherName.Value;
					AgeDbcTextBox.Text = (LocalConfiguration.GetDateTime().Year - foundCard.Patient.Birthday.Year).ToString();
				}
				EMERGENCY_CALL_EVENT call = EmergencyAmbulance.Apartment.GetInstance("AKUZ.EMERGENCY_CALL_EVENT", true) as EMERGENCY_CALL_EVENT;
				call.AmbulanceCard = foundCard;
				call.EventDate.Value = EmergencyAmbulance.CallDate.Value;
				EmergencyAmbulance.EmergencyCallEvent = call;
				SetDirty();
			}
			RefreshData();
		}

		private void ChangeLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (EmergencyAmbulance.EmergencyCallEvent != null)
			{
				AmbulanceCardForm card = new AmbulanceCardForm();
				card.Context = Context;
				card.Data = EmergencyAmbulance.EmergencyCallEvent.AmbulanceCard;
				card.SchemaComponent = UIHelper.GetSchemaComponent(this);
				Process process = OpenFormProcess.Create(card, true);
				process.Run();
			}
		}

		private void DeleteLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (MessageBox.Show(this, "Вы действительно хотите удалить связь?", "Удаление", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
			{
				Process process = DeleteProcess.Create(EmergencyAmbulance.EmergencyCallEvent);
				process.SetParameterValue("EmergencyAmbulanceID", EmergencyAmbulance.PrimaryKey);
				process.Run();
				EmergencyAmbulance.EmergencyCallEvent = null;
				SetDirty();
				RefreshData();
			}
		}

		/// <summary>
		/// The call date moves the date of the linked call event, which was made with it (CreateLinkLabel_LinkClicked).
		/// </summary>
		private void CallDateVCLibDateBox_OnEdited(object sender, EventArgs e)
		{
			if (EmergencyAmbulance.EmergencyCallEvent != null && !EmergencyAmbulance.CallDate.IsNull)
			{
				EmergencyAmbulance.EmergencyCallEvent.EventDate.Value = EmergencyAmbulance.CallDate.Value;
				EventDateBox.RefreshData();
			}
		}

		/// <summary>
		/// "Заполнить из врача": the consent text takes the doctor's name.
		/// </summary>
		private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (EmergencyAmbulance.Doctor.IsNull)
				return;
			EmergencyAmbulance.ConsentMedicalIntText.Value = EmergencyAmbulance.Doctor.Value;
			ConsentMedicalIntDbcTextBox.RefreshData();
			SetDirty();
		}

		/// <summary>
		/// "Выбрать": the feldsher's name is taken from a post chosen in the list of posts of the branch.
		/// </summary>
		private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			StandardListFormParameters parameters = new StandardListFormParameters();
			parameters.Entity = "AKUZ.POST";
			parameters.Caption = "Выберите должность";
			parameters.SaveListState = false;
			parameters.PreferedFilterLexem = new PriteTra.Expression.Criterion(
				new PriteTra.Expression.Path(RESOURCE.sipDivision, DIVISION.sipBranch),
				new PriteTra.Expression.BaseObjectOperand(LocalConfiguration.Branch));
			POST post = OpenListProcess.OpenListModal(parameters) as POST;
			if (post != null && post.Worker != null)
			{
				EmergencyAmbulance.NumFeldsher.Value = post.Worker.FIO.Value;
				NumFeldsherDbcTextBox.RefreshData();
				SetDirty();
			}
		}
	}
}
