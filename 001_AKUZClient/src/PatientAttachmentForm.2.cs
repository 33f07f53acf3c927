/*
 * Drives the patient attachment form's display from the state of its PatientAttachment entity.
 * GetRequiredAttributes tells the framework which attribute paths to load, and adds patient
 * document and policy paths only for detach messages. RefreshData then uses the loaded message
 * type, results and status to enable, hide, label and colour the choice, detach and cancel
 * controls. Each of the three change-buttons helpers picks between a view/edit caption and an
 * initial caption, depending on whether its result object exists and on IsStatusSuccess. The
 * patient edit handler opens the registry editor for an ambulance card, merges the edited patient
 * back, then refreshes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.Processes.UI;
using System.IO;
using System.Security;
using PriteTra.Common;
using Path = PriteTra.Expression.Path;


namespace AKUZ.Client
{
	public partial class PatientAttachmentForm : AKUZDataForm
	{
		/// <summary>
		/// Message type codes compared against PatientAttachment.MessageType in
		/// GetRequiredAttributes and RefreshData; a value outside 0–2 matches no switch case in
		/// RefreshData, so no group box is reconfigured.
		/// </summary>
		private const int MessageTypeAttachment = 0;
		private const int MessageTypeCancel = 1;
		private const int MessageTypeDetach = 2;
		/// <summary>
		/// Compared with PatientAttachment.Status in RefreshData to decide whether ReSendButton is
		/// enabled.
		/// </summary>
		private const int DirectionOutgoing = 1;
		/// <summary>
		/// AttachmentResult.StatusCode values; ChangeChoiseGroupBoxButtons colours AttachButton
		/// light green for 3 and light red for 4, and leaves it unchanged for any other code.
		/// </summary>
		private const int AttachmentStatusAttached = 3;
		private const int AttachmentStatusRefusal = 4;

		/// <summary>
		/// Starts from the base list and appends the paths that RefreshData and the helpers read:
		/// result status codes, cancel results, patient, users and card creation dates. It reads
		/// MessageType.Value itself, so the entity's message type must already be available when
		/// this is called.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection pathsAttributes = base.GetRequiredAttributes(context);
			pathsAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.PATIENT_ATTACHMENT.silAttachmentResult, AKUZ.Entities.ATTACHMENT_RESULT.sichStatusCode }));
			pathsAttributes.Add(AKUZ.Entities.PATIENT_ATTACHMENT.silDetachMoResult);
			pathsAttributes.Add(AKUZ.Entities.PATIENT_ATTACHMENT.silCancelResponse);
			pathsAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.PATIENT_ATTACHMENT.silCancelResponse, AKUZ.Entities.CANCEL_RESPONSE.sichResult }));
			pathsAttributes.Add(AKUZ.Entities.PATIENT_ATTACHMENT.sichMessageType);
			pathsAttributes.Add(AKUZ.Entities.PATIENT_ATTACHMENT.sipPatient);
			pathsAttributes.Add(AKUZ.Entities.PATIENT_ATTACHMENT.sipUsers);
			pathsAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.PATIENT_ATTACHMENT.silCancelResult, AKUZ.Entities.CANCEL_RESPONSE.sichResult }));
			pathsAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.PATIENT_ATTACHMENT.sipPatient, AKUZ.Entities.PATIENT.sicAmbulanceCards, AKUZ.Entities.AMBULANCE_CARD.siaCreationDateTime }));
			// Only detach messages pull the patient's sex, birthplace, identity document, policy
			// and insurer region; attach and cancel messages load the shorter list.
			if (PatientAttachment.MessageType.Value == MessageTypeDetach)
			{
				pathsAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.PATIENT_ATTACHMENT.sipPatient, AKUZ.Entities.PATIENT.sipSex, VCLib.Entities.ENUMS.siaCode }));
				pathsAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.PATIENT_ATTACHMENT.sipPatient, AKUZ.Entities.PATIENT.siaPlaceOfBirth }));
				pathsAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.PATIENT_ATTACHMENT.sipPatient, AKUZ.Entities.PATIENT.sipcRegistration, AKUZ.Entities.REGISTRATION.sichProfile }));
				pathsAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.PATIENT_ATTACHMENT.sipPatient, AKUZ.Entities.PATIENT.sipEhrRusO00015, EHR.Entities.EHR_RUS_O00015.siaNameEHR }));
				pathsAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.PATIENT_ATTACHMENT.sipPatient, AKUZ.Entities.PATIENT.sipDocType, VCLib.Entities.ENUMS.siaEnumID }));
				pathsAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.PATIENT_ATTACHMENT.sipPatient, AKUZ.Entities.PATIENT.siaDocSeries }));
				pathsAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.PATIENT_ATTACHMENT.sipPatient, AKUZ.Entities.PATIENT.siaDocNumber }));
				pathsAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.PATIENT_ATTACHMENT.sipPatient, AKUZ.Entities.PATIENT.siaDocIssueDate }));
				pathsAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.PATIENT_ATTACHMENT.sipPatient, AKUZ.Entities.PATIENT.siaDocIssueOrg }));
				pathsAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.PATIENT_ATTACHMENT.sipPatient, AKUZ.Entities.PATIENT.siaDocIssueOrgNumber }));
				pathsAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.PATIENT_ATTACHMENT.sipPatient, AKUZ.Entities.PATIENT.sipPolicyOMS, AKUZ.Entities.OMS_POLICY.sipInsurer, AKUZ.Entities.INSURER.sipOKATO, AKUZ.Entities.INSURER_REGION.sipRegion, AKUZ.Entities.REGION.siaCode }));
				pathsAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.PATIENT_ATTACHMENT.sipPatient, AKUZ.Entities.PATIENT.sipPolicyOMS, AKUZ.Entities.OMS_POLICY.sipInsurer, AKUZ.Entities.INSURER.sipOKATO, AKUZ.Entities.INSURER_REGION.sipRegion, AKUZ.Entities.REGION.siaName }));
				pathsAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.PATIENT_ATTACHMENT.sipPatient, AKUZ.Entities.PATIENT.sipPolicyOMS, AKUZ.Entities.OMS_POLICY.siaInsuranceCompanyName }));
				pathsAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.PATIENT_ATTACHMENT.sipPatient, AKUZ.Entities.PATIENT.sipPolicyOMS, AKUZ.Entities.OMS_POLICY.sipInsurer, AKUZ.Entities.INSURER.siaSmoCod }));
				pathsAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.PATIENT_ATTACHMENT.sipPatient, AKUZ.Entities.PATIENT.siaENP }));
				pathsAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.PATIENT_ATTACHMENT.sipPatient, AKUZ.Entities.PATIENT.sipPolicyOMS, AKUZ.Entities.OMS_POLICY.sichPolicyForm }));
				pathsAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.PATIENT_ATTACHMENT.sipPatient, AKUZ.Entities.PATIENT.sipPolicyOMS, AKUZ.Entities.POLICY.siaSerial }));
				pathsAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.PATIENT_ATTACHMENT.sipPatient, AKUZ.Entities.PATIENT.sipPolicyOMS, AKUZ.Entities.POLICY.siaNumber }));
				pathsAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.PATIENT_ATTACHMENT.sipPatient, AKUZ.Entities.PATIENT.sipPolicyOMS, AKUZ.Entities.POLICY.siaIssueDate }));
				pathsAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.PATIENT_ATTACHMENT.sipPatient, AKUZ.Entities.PATIENT.sipPolicyOMS, AKUZ.Entities.POLICY.siaValidThrough }));
			}

			return pathsAttributes;
		}



		/// <summary>
		/// ChangePatientButton runs first in every case, so the patient controls reflect success or
		/// a cancel result before the group boxes are set.
		/// </summary>
		public override void RefreshData()
		{
			ChangePatientButton();

			// A present cancel result locks the form regardless of message type. The early return
			// skips the switch and the ReSendButton update, but base.RefreshData still runs on
			// this path.
			if (PatientAttachment.CancelResult != null)
			{
				SetCancelResultText();
				ChoiseGroupBox.Enabled = false;
				DetachGroupBox.Enabled = false;
				CancelButton.Enabled = false;
				CancelDeleteLabel.Enabled = false;
				FindPatientButton.Enabled = false;
				base.RefreshData();
				return;
			}

			// Each branch configures its own group box through its helper and disables the other
			// boxes; only the cancel message shows CancelReasonTextBox and label50.
			switch (PatientAttachment.MessageType.Value)
			{
				case MessageTypeAttachment:
					ChangeChoiseGroupBoxButtons();
					DetachGroupBox.Enabled = false;
					CancelResponseGroupBox.Enabled = false;
					this.CancelReasonTextBox.Visible = false;
					this.label50.Visible = false;
					break;

				case MessageTypeDetach:
					ChangeDetachGroupBoxButtons();
					ChoiseGroupBox.Enabled = false;
					CancelResponseGroupBox.Enabled = false;
					this.CancelReasonTextBox.Visible = false;
					this.label50.Visible = false;
					break;

				case MessageTypeCancel:
					ChangeCancelGroupBoxButtons();
					SetCancelResultText();
					ChoiseGroupBox.Enabled = false;
					DetachGroupBox.Enabled = false;
					FindPatientButton.Enabled = false;
					this.CancelReasonTextBox.Visible = true;
					this.label50.Visible = true;
					break;
			}

			// IsNull is checked first, so Value is read only when Status is set. For example,
			// Status 1 enables the button, while a null Status or a Status of 2 disables it.
			ReSendButton.Enabled = !PatientAttachment.Status.IsNull && PatientAttachment.Status.Value == DirectionOutgoing;

			base.RefreshData();
		}

		/// <summary>
		/// Once the attachment succeeded or a cancel result exists, the patient can no longer be
		/// found or edited. Otherwise the find button's caption toggles between clearing and
		/// finding the patient depending on whether one is set, and the edit link is enabled only
		/// when a patient exists.
		/// </summary>
		private void ChangePatientButton()
		{
			if (IsStatusSuccess() || PatientAttachment.CancelResult != null)
			{
				EditPatientlinkLabel.Text = "Открыть АК пациента";
				FindPatientButton.Enabled = false;
				EditPatientlinkLabel.Enabled = false;
			}
			else
			{
				EditPatientlinkLabel.Text = "Редактировать пациента";
				if (PatientAttachment.Patient != null)
				{
					FindPatientButton.Text = "Очистить пациента";
					EditPatientlinkLabel.Enabled = true;
				}
				else
				{
					FindPatientButton.Text = "Найти/создать пациента";
					EditPatientlinkLabel.Enabled = false;
				}
			}
		}

		/// <summary>
		/// With an attachment result, the caption prefix is view when IsStatusSuccess holds and
		/// edit otherwise, and AttachDeleteLabel is enabled only in the edit case; the suffix and
		/// colour come from StatusCode. Without a result, the button invites filling and becomes
		/// the highlighted one, while the detach and cancel buttons return to the default control
		/// colour.
		/// </summary>
		private void ChangeChoiseGroupBoxButtons()
		{
			if (PatientAttachment.AttachmentResult != null)
			{
				string MsgText = string.Empty;
				if (IsStatusSuccess())
				{
					MsgText = "Посмотреть";
					AttachDeleteLabel.Enabled = false;
				}
				else
				{
					MsgText = "Редактировать";
					AttachDeleteLabel.Enabled = true;
				}
				// These are two separate ifs. For example, StatusCode 3 gives the view/edit prefix
				// plus the attachment suffix on light green, and a code other than 3 or 4 leaves
				// the previous text and colour in place.
				if (PatientAttachment.AttachmentResult.StatusCode.Value == AttachmentStatusAttached)
				{
					AttachButton.Text = MsgText + "\nприкрепление";
					AttachButton.BackColor = Color.FromArgb(192, 255, 192);
				}
				if (PatientAttachment.AttachmentResult.StatusCode.Value == AttachmentStatusRefusal)
				{
					AttachButton.Text = MsgText + "\nотказ";
					AttachButton.BackColor = Color.FromArgb(255, 192, 192);
				}
			}
			else
			{
				AttachButton.Text = "Заполнить";
				AttachButton.BackColor = SystemColors.ButtonHighlight;
				DetachButton.BackColor = SystemColors.Control;
				CancelButton.BackColor = SystemColors.Control;

				AttachDeleteLabel.Enabled = false;
			}
		}

		/// <summary>
		/// Follows the same pattern as the choice group but is keyed on DetachMoResult; a present
		/// result always gets light green, with no status-code distinction.
		/// </summary>
		private void ChangeDetachGroupBoxButtons()
		{
			if (PatientAttachment.DetachMoResult != null)
			{
				string MsgText = string.Empty;
				{
					if (IsStatusSuccess())
					{
						MsgText = "Посмотреть";
						DetachDeleteLabel.Enabled = false;
					}
					else
					{
						MsgText = "Редактировать";
						DetachDeleteLabel.Enabled = true;
					}
					DetachButton.BackColor = Color.FromArgb(192, 255, 192);
					DetachButton.Text = MsgText + "\nоткрепление";
				}
			}
			else
			{
				DetachDeleteLabel.Enabled = false;
				DetachButton.BackColor = SystemColors.ButtonHighlight;
				AttachButton.BackColor = SystemColors.Control;
				CancelButton.BackColor = SystemColors.Control;
				DetachButton.Text = "Открепить";
			}
		}

		/// <summary>
		/// Keyed on CancelResponse rather than CancelResult; when no response exists, the cancel
		/// button is highlighted and the attach and detach buttons are reset to the control colour.
		/// </summary>
		private void ChangeCancelGroupBoxButtons()
		{
			if (PatientAttachment.CancelResponse != null)
			{
				string MsgText = string.Empty;
				{
					if (IsStatusSuccess())
					{
						MsgText = "Посмотреть";
						CancelDeleteLabel.Enabled = false;
					}
					else
					{
						MsgText = "Редактировать";
						CancelDeleteLabel.Enabled = true;
					}
					CancelButton.BackColor = Color.FromArgb(192, 255, 192);
					CancelButton.Text = MsgText + "\nотмену";
				}
			}
			else
			{
				CancelDeleteLabel.Enabled = false;
				CancelButton.BackColor = SystemColors.ButtonHighlight;
				AttachButton.BackColor = SystemColors.Control;
				DetachButton.BackColor = SystemColors.Control;
				CancelButton.Text = "Отменить";
			}
		}

		/// <summary>
		/// Reached only when the link is enabled, which ChangePatientButton allows only with a
		/// patient set, so Patient is not checked for null here. The main ambulance card is fetched
		/// on a clone of the patient rather than on PatientAttachment.Patient.
		/// </summary>
		private void EditPatientlinkLabel_Click(object sender, EventArgs e)
		{
			AKUZ.Entities.PATIENT patient = (AKUZ.Entities.PATIENT)PatientAttachment.Patient.Clone();
			patient.FetchAttributes = new PathsCollection(AKUZ.Entities.PATIENT.sipAmbulanceCard);
			patient.Fetch(false);
			AKUZ.Entities.AMBULANCE_CARD registration = (AKUZ.Entities.AMBULANCE_CARD)patient.GetAttribute(AKUZ.Entities.PATIENT.sipAmbulanceCard);
			// Falls back to the first ambulance card when the patient has no main card. If the
			// patient has no cards at all, registration stays null and the editor is not opened.
			if (registration == null)
				if (patient.AmbulanceCards.Count > 0)
					registration = (AKUZ.Entities.AMBULANCE_CARD)patient.AmbulanceCards[0];
			// A non-null return from OpenFormProcess.Run is the signal to re-read the card; a null
			// return leaves the form untouched.
			if (registration != null && OpenFormProcess.Run(registration, true, "registry", this, new Path(AKUZ.Entities.PATIENT.sipAmbulanceCard)) != null)
			{
				// The card is re-fetched with the display paths, and its patient is merged over
				// the form's patient with overwrite so that edited values replace the old ones.
				// SetDirty marks the form as changed before RefreshData redraws the controls.
				PathsCollection FetchAttributes = new PathsCollection();
				FillRegistrationPathsCollection(FetchAttributes);
				registration.FetchAttributes = FetchAttributes;
				registration.Fetch(false);
				PatientAttachment.Patient.MergeFrom(registration.Patient, MergeOverwriteMode.Overwrite, null);
				SetDirty();
				RefreshData();
			}
		}

		/// <summary>
		/// Appends to the collection passed in without clearing it. The paths are rooted at
		/// AMBULANCE_CARD and cover the card's LPU and number, the patient's name, birth date,
		/// address, document, policy and SNILS, and registration details down to the responsible
		/// worker's names and the main LPU's branch phones and email.
		/// </summary>
		private void FillRegistrationPathsCollection(PathsCollection pc)
		{
			pc.Add(new Path(AKUZ.Entities.AMBULANCE_CARD.sipCardLpu));
			pc.Add(new Path(new ILexem[] { AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.sicAmbulanceCards, AKUZ.Entities.AMBULANCE_CARD.siaCreationDateTime }));
			pc.Add(new Path(new ILexem[] { AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.siacFIO }));
			pc.Add(new Path(new ILexem[] { AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.siaBirthday }));
			pc.Add(new Path(new ILexem[] { AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.sipAddressReal, PriteTra.Common.BaseObject.SSDisplayName }));
			pc.Add(new Path(new ILexem[] { AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.siaDocument }));
			pc.Add(new Path(new ILexem[] { AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.sipOmsPolicy, PriteTra.Common.BaseObject.SSDisplayName }));
			pc.Add(new Path(new ILexem[] { AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.sipSNILS, AKUZ.Entities.SNILS.siaSnils }));
			pc.Add(new Path(AKUZ.Entities.AMBULANCE_CARD.siaNumber));
			pc.Add(new Path(new ILexem[] { AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.siaNumber }));
			pc.Add(new Path(new ILexem[] { AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.sipcRegistration, AKUZ.Entities.REGISTRATION.sipLpuMain, AKUZ.Entities.LPU_MAIN.siaCode }));
			pc.Add(new Path(new ILexem[] { AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.sipcRegistration, AKUZ.Entities.REGISTRATION.sipState, AKUZ.Entities.STATE.siaStateNumber }));
			pc.Add(new Path(new ILexem[] { AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.sipcRegistration, AKUZ.Entities.REGISTRATION.sichStatus }));
			pc.Add(new Path(new ILexem[] { AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.sipcRegistration, AKUZ.Entities.REGISTRATION.sipState, AKUZ.Entities.STATE.sipResponsiblePost, AKUZ.Entities.POST.sipWorker, AKUZ.Entities.WORKER.siaFIO }));
			pc.Add(new Path(new ILexem[] { AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.sipcRegistration, AKUZ.Entities.REGISTRATION.sipState, AKUZ.Entities.STATE.sipResponsiblePost, AKUZ.Entities.POST.sipEhrRus7pjsam6gjm, EHR.Entities.EHR_RUS_7PJSAM6GJM.siaNameEHR }));
			pc.Add(new Path(new ILexem[] { AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.sipcRegistration, AKUZ.Entities.REGISTRATION.sipState, AKUZ.Entities.STATE.sipResponsiblePost, AKUZ.Entities.POST.sipWorker, AKUZ.Entities.WORKER.siaFatherName }));
			pc.Add(new Path(new ILexem[] { AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.sipcRegistration, AKUZ.Entities.REGISTRATION.sipState, AKUZ.Entities.STATE.sipResponsiblePost, AKUZ.Entities.POST.sipWorker, AKUZ.Entities.WORKER.siaFirstName }));
			pc.Add(new Path(new ILexem[] { AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.sipcRegistration, AKUZ.Entities.REGISTRATION.sipState, AKUZ.Entities.STATE.sipResponsiblePost, AKUZ.Entities.POST.sipWorker, AKUZ.Entities.WORKER.siaLastName }));
			pc.Add(new Path(new ILexem[] { AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.sipcRegistration, AKUZ.Entities.REGISTRATION.sipLpuMain, AKUZ.Entities.LPU_MAIN.silLpuSettings, AKUZ.Entities.LPU_SETTINGS.sipBranch, AKUZ.Entities.BRANCH.siaRegistryPhones }));
			pc.Add(new Path(new ILexem[] { AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.sipcRegistration, AKUZ.Entities.REGISTRATION.sipLpuMain, AKUZ.Entities.LPU_MAIN.silLpuSettings, AKUZ.Entities.LPU_SETTINGS.sipBranch, AKUZ.Entities.BRANCH.siaEmail }));
			pc.Add(new Path(new ILexem[] { AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.sipcRegistration, AKUZ.Entities.REGISTRATION.sipLpuMain, AKUZ.Entities.LPU_MAIN.siaPhone }));
		}
	}
}
