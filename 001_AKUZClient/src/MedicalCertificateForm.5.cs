/*
 * Event handlers for the medical certificate edit form. They fill the certificate from modal pick
 * lists: the cared-for person's relatives or accompanying persons, that person's jobs, and the
 * patient's ambulance card. They also create continuation certificates and MSE info, keep
 * dependent fields consistent when checkboxes or codes change, and sign the mode-violation info
 * with a chosen X.509 certificate. All handlers work on the shared MedicalCertificate entity, and
 * most finish by refreshing the bound controls and calling SetDirty. The `parent` field is set
 * when a person is picked in GetParentsInfoButton_Click and is read later by
 * GetWorkplaceButton_Click, so the person must be chosen before the workplace for the job filter
 * to use them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using AKUZ.Entities;

using VCLib.Extensions.BaseObject;
using VCLib.Extensions.Duration;
using VCLib.Client;
using VCLib.Entities;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Client;
using PriteTra.Entities;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Common;
using System.Windows.Forms.VisualStyles;
using System.Security.Cryptography.X509Certificates;
using AKUZ.Common.Messaging;
using System.Xml;
using System.Security.Cryptography;
using AKUZ.Processes;

namespace AKUZ.Client
{
	public partial class MedicalCertificateForm : AKUZDataForm
	{
		/// <summary>
		/// Opens a modal single-select list of patient jobs and copies the chosen job's workplace
		/// into the certificate. For causes 2, 13, 14 or 15, the list is limited to jobs linked to
		/// the person stored in `parent` when one was picked. Otherwise, and for every other cause,
		/// it is limited to jobs of the ambulance card's patient.
		/// </summary>
		private void GetWorkplaceButton_Click(object sender, EventArgs e)
		{
			StandardListFormParameters slfp = new StandardListFormParameters();
			slfp.Entity = PATIENT_JOB._Entity;
			slfp.Context = "Filter UI";
			// The workplace, the collaboration flag and the parents link are fetched so the filter
			// path below and the copy after the dialog have data to work with.
			slfp.FetchAttributes = new PathsCollection(PATIENT_JOB.siaWorkPlace);
			slfp.FetchAttributes.Add(PATIENT_JOB.siaCollaborationWork);
			slfp.FetchAttributes.Add(PATIENT_JOB.sipPatientParents);
			EnumHolder eh = UIHelper.GetComponent<EnumHolder>(this, EnumHolder.Key);
			if (BaseObject.Equals(MedicalCertificate.MedicalCertificatesCauses, eh["MedicalCertificatesCauses", 2])
				|| BaseObject.Equals(MedicalCertificate.MedicalCertificatesCauses, eh["MedicalCertificatesCauses", 13])
				|| BaseObject.Equals(MedicalCertificate.MedicalCertificatesCauses, eh["MedicalCertificatesCauses", 14])
				|| BaseObject.Equals(MedicalCertificate.MedicalCertificatesCauses, eh["MedicalCertificatesCauses", 15]))
			{
				if (parent != null)
					slfp.HiddenFilterLexem = new Criterion(new Path(PATIENT_JOB.sipPatientParents, PATIENT_PARENTS.siaPatientParentsID), new ConstOperand(parent));
				else
					slfp.HiddenFilterLexem = new Criterion(PATIENT_JOB.sipPatient, new BaseObjectOperand(MedicalCertificate.AmbulanceEvent.AmbulanceCard.Patient));
			}
			else
				slfp.HiddenFilterLexem = new Criterion(PATIENT_JOB.sipPatient, new BaseObjectOperand(MedicalCertificate.AmbulanceEvent.AmbulanceCard.Patient));
			slfp.MultiSelect = false;
			PATIENT_JOB job = OpenListProcess.OpenListModal(slfp) as PATIENT_JOB;
			if (job != null)
			{
				MedicalCertificate.Workplace.Value = job.WorkPlace.Value;
				// The flag is inverted: a job marked as collaboration work gives IsMainWorkplace
				// false, and any other job gives true.
				MedicalCertificate.IsMainWorkplace.Value = !job.CollaborationWork.Value;
				// Values were written straight to the entity, so each bound control is refreshed
				// on its own before the form is marked changed.
				WorkplaceTextBox.RefreshData();
				MainWorkplaceCheckBox.RefreshData();
				SetDirty();
			}
		}

		/// <summary>
		/// Picks the person the certificate covers and copies their name, birthday and SNILS into
		/// it. For a non-emergency event the list shows the parent records of the card's patient.
		/// For an EMERGENCY_EVENT it shows ACCOMPANY records whose movement's emergency event
		/// belongs to that same patient. Either branch stores the picked primary key as a string in
		/// `parent`, which the workplace filter reads.
		/// </summary>
		private void GetParentsInfoButton_Click(object sender, EventArgs e)
		{
			if (!(MedicalCertificate.AmbulanceEvent is EMERGENCY_EVENT))
			{
				StandardListFormParameters slfp = new StandardListFormParameters();
				slfp.Entity = PATIENT_PARENTS._Entity;
				slfp.Context = "Filter UI";
				slfp.HiddenFilterLexem = new Criterion(PATIENT_PARENTS.sipPatient, new BaseObjectOperand(MedicalCertificate.AmbulanceEvent.AmbulanceCard.Patient));
				slfp.FetchAttributes = new PathsCollection();
				slfp.FetchAttributes.Add(PATIENT_PARENTS.siaLastName);
				slfp.FetchAttributes.Add(PATIENT_PARENTS.siaFirstName);
				slfp.FetchAttributes.Add(PATIENT_PARENTS.siaFatherName);
				slfp.FetchAttributes.Add(PATIENT_PARENTS.siaBirthday);
				slfp.FetchAttributes.Add(PATIENT_PARENTS.siaSnils);
				slfp.FetchAttributes.Add(new Path(PATIENT_PARENTS.sipFiliation, BaseObject.SSDisplayName));
				PATIENT_PARENTS parentsID = OpenListProcess.OpenListModal(slfp) as PATIENT_PARENTS;
				if (parentsID != null)
				{
					parent = parentsID.PrimaryKey.ToString();
					MedicalCertificate.LastName.Value = parentsID.LastName.Value;
					MedicalCertificate.FirstName.Value = parentsID.FirstName.Value;
					MedicalCertificate.OnCareSnils.Value = parentsID.Snils.Value;
					// Father name and birthday overwrite only when the picked record has them, so
					// an empty source field keeps the certificate's current value. Last name,
					// first name and SNILS are always copied.
					if (!parentsID.FatherName.IsNull)
						MedicalCertificate.FatherName.Value = parentsID.FatherName.Value;
					if (!parentsID.Birthday.IsNull)
						MedicalCertificate.Birthday.Value = parentsID.Birthday.Value;
					if (parentsID.Filiation != null)
					{
						EnumHolder eh = UIHelper.GetComponent<EnumHolder>(this, EnumHolder.Key);
						// Filiation entry 1 sets sex entry 2 and filiation entry 2 sets sex entry
						// 1, as the inline notes say. Any other filiation leaves Sex unchanged.
						// The sex lookup is made for the certificate's Apartment.
						if (parentsID.Filiation.EqualsTo(eh["Filiation", 1]))//Father
						{
							MedicalCertificate.Sex = eh["Sex", 2, MedicalCertificate.Apartment];//Male
						}
						else if (parentsID.Filiation.EqualsTo(eh["Filiation", 2]))//Mother
						{
							MedicalCertificate.Sex = eh["Sex", 1, MedicalCertificate.Apartment];//Female
						}
						// Only service-data rows with no relation yet receive the picked
						// filiation; rows that already have one keep it.
						foreach (var s in MedicalCertificate.MedicalCertificateServdatas)
						{
							if (s.ServRelation == null)
								s.ServRelation = parentsID.Filiation;
						}
					}
				}
			}
			else
			{
				StandardListFormParameters slfp = new StandardListFormParameters();
				slfp.Entity = ACCOMPANY._Entity;
				slfp.Context = "Filter UI";
				slfp.FetchAttributes = new PathsCollection();
				slfp.FetchAttributes.Add(ACCOMPANY.siaLastName);
				slfp.FetchAttributes.Add(ACCOMPANY.siaFirstName);
				slfp.FetchAttributes.Add(ACCOMPANY.siaFatherName);
				slfp.FetchAttributes.Add(ACCOMPANY.siaBirthday);
				slfp.FetchAttributes.Add(new Path(ACCOMPANY.sipSex, BaseObject.SSDisplayName));
				slfp.FetchAttributes.Add(new Path(ACCOMPANY.sipPatient, PATIENT.sipSNILS, SNILS.siaSnils));
				slfp.HiddenFilterLexem = new Criterion(new Path(ACCOMPANY.sipMovement, MOVEMENT.sipEmergencyEvent, 
					EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient),
					new BaseObjectOperand(MedicalCertificate.AmbulanceEvent.AmbulanceCard.Patient));
				slfp.MultiSelect = false;
				ACCOMPANY accompany = OpenListProcess.OpenListModal(slfp) as ACCOMPANY;
				if (accompany != null)
				{
					parent = accompany.PrimaryKey.ToString();
					MedicalCertificate.LastName.Value = accompany.LastName.Value;
					MedicalCertificate.FirstName.Value = accompany.FirstName.Value;
					if (!accompany.FatherName.IsNull)
						MedicalCertificate.FatherName.Value = accompany.FatherName.Value;
					if (!accompany.Birthday.IsNull)
						MedicalCertificate.Birthday.Value = accompany.Birthday.Value;
					// The SNILS is copied only when the accompanying person links to a patient
					// with a SNILS record whose value is neither empty nor the blank string
					// compared here. In every other case the certificate keeps its current SNILS.
					if (accompany.Patient != null && accompany.Patient.SNILS != null
						&& !accompany.Patient.SNILS.Snils.IsEmpty && accompany.Patient.SNILS.Snils.Value != "              ")
						MedicalCertificate.OnCareSnils.Value = accompany.Patient.SNILS.Snils.Value;
					if (!accompany.Job.IsNull)
						MedicalCertificate.Workplace.Value = accompany.Job.Value;
					// Sex is assigned without a check, so a null Sex on the accompany record
					// clears the certificate's value.
					MedicalCertificate.Sex = accompany.Sex;
					foreach (var s in MedicalCertificate.MedicalCertificateServdatas)
					{
						if (s.ServRelation == null)
							s.ServRelation = accompany.Filiation;
					}
				}
			}
			// The whole form is refreshed and marked changed whether or not a record was picked in
			// either list.
			RefreshData();
			SetDirty();
		}

		/// <summary>
		/// Unchecking clears the violation date and type and removes any existing violation
		/// signature, so no signature is left for violation data that has been cleared. Checking
		/// the box changes no data. In both cases the violation controls are refreshed afterwards.
		/// </summary>
		private void ViolationCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if (!ViolationCheckBox.Checked)
			{
				MedicalCertificate.ModeViolationDate.IsNull = true;
				MedicalCertificate.ModeViolationType.IsNull = true;

				var signature = MedCertViolationInfo.GetSignature(MedicalCertificate);
				if (signature != null)
				{
					MedicalCertificate.MedicalCertificateSignatures.Remove(signature);
				}

				SetDirty();
			}

			refreshModeViolationControls(true);
		}

		private void UneplyedCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			// While the person is unemployed, the workplace and main-certificate-number boxes are
			// disabled. They also stay disabled whenever the form is ForceReadOnly. The
			// main-workplace checkbox is locked through its ForceReadOnly property rather than
			// Enabled.
			WorkplaceTextBox.Enabled = !UneplyedCheckBox.Checked && !ForceReadOnly;
			MainWorkplaceCheckBox.ForceReadOnly = UneplyedCheckBox.Checked;
			MainMedcertNumberTextBox.Enabled = !UneplyedCheckBox.Checked && !ForceReadOnly;
			WorkplaceTextBox.RefreshData();
			MainWorkplaceCheckBox.RefreshData();
			MainMedcertNumberTextBox.RefreshData();
		}

		/// <summary>
		/// Opens the patient's ambulance card modally in the print context. When a card comes back,
		/// it is refetched and merged into the card the certificate already holds, so the label
		/// shows the edits. Any exception goes to ExceptionHandler instead of leaving the click
		/// handler.
		/// </summary>
		private void PatientLabel_Click(object sender, EventArgs e)
		{
			try
			{
				AMBULANCE_CARD newCard = OpenFormProcess.OpenModal(MedicalCertificate.AmbulanceEvent.AmbulanceCard.GetTheSame<AMBULANCE_CARD>(),"MedicalCertificatePrintCtx") as AMBULANCE_CARD;
				if (newCard != null)
				{
					// The card returned by the dialog may lack attributes this form reads. It is
					// therefore refetched with exactly the paths the form requires under ambulance
					// event → ambulance card before the merge.
					PathsCollection newCardAttributes = GetRequiredAttributes().GetCollection(AMBULANCE_CARD_RECORD.sipAmbulanceEvent + EVENT_BASE.sipAmbulanceCard);
					newCard = newCard.GetTheSame<AMBULANCE_CARD>(newCardAttributes);
					MedicalCertificate.AmbulanceEvent.AmbulanceCard.MergeFrom(newCard);
					PatientLabel.RefreshData();
				}
			}
			catch (Exception ex)
			{
				ExceptionHandler.Catch(ex);
			}
		}

		/// <summary>
		/// Creates a continuation certificate. A new instance dated today receives all of this
		/// certificate's fields, including prolongations, service data and the close record. Its
		/// number, previous-close link, previous number and workplace are then cleared, its
		/// main-workplace flag is set to false, and it is linked back to this certificate as its
		/// main certificate. Only a non-null result from the editor is added to
		/// MedicalCertificates.
		/// </summary>
		private void MedCertListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			AKUZ.Entities.MEDICAL_CERTIFICATE med_cer = AKUZ.Entities.MEDICAL_CERTIFICATE.GetInstance(true);
			med_cer.PostingDate.Value = LocalConfiguration.GetDateTime().Date;
			PathsCollection PC = new PathsCollection(Step.All);
			PC.Add(MEDICAL_CERTIFICATE.sicMedicalCertificateProlongations + Step.All);
			PC.Add(MEDICAL_CERTIFICATE.sicMedicalCertificateServdatas + Step.All);
			PC.Add(MEDICAL_CERTIFICATE.silMedicalCertificateClose + Step.All);
			// Expand resolves the Step.All wildcard paths against the entity description into
			// concrete attribute paths for CopyFields.
			PC = PathsCollection.Expand(MedicalCertificate.Description, PC);
			Utilities.CopyFields(MedicalCertificate, med_cer, PC, null);
            med_cer.CertificateNumber.Value = string.Empty;
			med_cer.MainMedicalCertificate = MedicalCertificate;
            med_cer.PreviousMedicalCertificateClose = null;
			med_cer.PreviousMedcertNumber.IsNull = true;
            med_cer.Workplace.IsNull = true;
            med_cer.IsMainWorkplace.Value = false;
            // MainMedcertNumber is filled only when this certificate already has a number;
            // otherwise it keeps whatever value the copy gave it.
            if (!MedicalCertificate.CertificateNumber.IsEmpty)
            {
                med_cer.MainMedcertNumber.Value = MedicalCertificate.CertificateNumber.Value;
            }

			med_cer = (AKUZ.Entities.MEDICAL_CERTIFICATE)OpenFormProcess.Run(med_cer, true, null, this, MedCertListView.DataPath);
			if (med_cer != null)
			{
				MedicalCertificate.MedicalCertificates.Add(med_cer);
				SetDirty();
				MedCertListView.RefreshData();
			}
		}

		/// <summary>
		/// The editor works on a clone of the existing MSE info, so cancelling leaves the original
		/// untouched. The result is assigned back only when it is non-null. With no MSE info yet, a
		/// new instance is created for the certificate's apartment and linked to it. The editor
		/// opens read-only when this form is ForceReadOnly.
		/// </summary>
		private void CreateMSEButton_Click(object sender, EventArgs e)
		{
			AKUZ.Entities.MEDICAL_CERTIFICATE_MSE_INFO mseInfo = null;
			if (MedicalCertificate.MedicalCertificateMseInfo != null)
				mseInfo = (AKUZ.Entities.MEDICAL_CERTIFICATE_MSE_INFO)MedicalCertificate.MedicalCertificateMseInfo.Clone();
			else
			{
				mseInfo = AKUZ.Entities.MEDICAL_CERTIFICATE_MSE_INFO.GetInstance(true, MedicalCertificate.Apartment);
				mseInfo.MedicalCertificate = MedicalCertificate;
			}

			mseInfo = (AKUZ.Entities.MEDICAL_CERTIFICATE_MSE_INFO)OpenFormProcess.Run(mseInfo, true, null, this, MEDICAL_CERTIFICATE.silMedicalCertificateMseInfo, ForceReadOnly);
			if (mseInfo != null)
			{
				MedicalCertificate.MedicalCertificateMseInfo = mseInfo;
				SetDirty();
				RefreshData();
			}
		}

		private void RemoveMSEButton_Click(object sender, EventArgs e)
		{
			// The MSE info is detached at once by nulling the reference, with no confirmation.
			MedicalCertificate.MedicalCertificateMseInfo = null;
			SetDirty();
			RefreshData();
		}

		private void IHNumberDbcTextBox_OnEdited(object sender, EventArgs e)
		{
			MedCardNumberdbcLabel.RefreshData();
		}

        private void IsDuplicateCheckBox_OnEdited(object sender, EventArgs e)
        {
			// When the certificate is marked as a duplicate and the FSS LN status is 0, the number
			// is cleared and the out date is set to today. A null or non-int status counts as 0
			// because of the `as int?` cast and `?? 0`. Any other status leaves both fields as
			// they are.
			if (MedicalCertificate.IsDuplicate.Value)
			{
				if (((MedicalCertificate.GetAttribute(AKUZ.Entities.MEDICAL_CERTIFICATE.sichFssLnStatus) as int?) ?? 0) == 0)
				{
					MedicalCertificate.CertificateNumber.IsNull = true;
					MedicalCertificate.MedcertOutDate.Value = LocalConfiguration.GetDateTime().Date;
					MedcertOutDateBox.RefreshData();
					CertificateNumberTextBox.RefreshData();
				}
			}
			else
			{
				MedicalCertificate.InReplaceForNumber.IsNull = true;
			}
			// The replace-for box is editable only while IsDuplicate holds true; a null value
			// locks it as well.
			inReplaceForDcTextBox.ForceReadOnly = MedicalCertificate.IsDuplicate.IsNull || !MedicalCertificate.IsDuplicate.Value;
			inReplaceForDcTextBox.RefreshData();
		}

        private void AdditionalCauseDbcComboBoxTbl_OnEdited(object sender, EventArgs e)
        {
			// Clearing the additional cause code also clears both of its dates.
			if (MedicalCertificate.AdditionalCausesCode.IsNull)
			{
				MedicalCertificate.DateOne.IsNull = true;
				MedicalCertificate.DateSecond.IsNull = true;
			}
			EnumHolder eh = UIHelper.GetComponent<EnumHolder>(this, EnumHolder.Key);
			// Unless the cause is entry 3, the voucher number and OGRN are cleared whenever the
			// additional code is null or not 17, 18 or 19. For example, code 20 clears them and
			// code 18 keeps them.
			if (!BaseObject.Equals(MedicalCertificate.MedicalCertificatesCauses, eh["MedicalCertificatesCauses", 3]))
			{
				if (MedicalCertificate.AdditionalCausesCode.IsNull
					|| ((MedicalCertificate.AdditionalCausesCode.Value != 17)
						&& (MedicalCertificate.AdditionalCausesCode.Value != 18)
						&& (MedicalCertificate.AdditionalCausesCode.Value != 19)))
				{
					MedicalCertificate.VoucherNo.IsNull = true;
					MedicalCertificate.VoucherOgrn.IsNull = true;
				}
			}
			setAdditionalControlsAccess(true);
		}

        /// <summary>
        /// Flips the on-care flag and wipes every cared-for person field and all service-data rows,
        /// in both directions, so data from the previous mode does not carry over.
        /// handleOnCareChange runs before the base refresh so the controls show the new mode.
        /// </summary>
        private void OnCarelinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
			MedicalCertificate.OnCare.Value = !MedicalCertificate.OnCare.Value;
			MedicalCertificate.LastName.IsNull = true;
			MedicalCertificate.FirstName.IsNull = true;
			MedicalCertificate.FatherName.IsNull = true;
			MedicalCertificate.Birthday.IsNull = true;
			MedicalCertificate.Sex = null;
			MedicalCertificate.OnCareSnils.IsNull = true;
			MedicalCertificate.MedicalCertificateServdatas.RemoveAll();

			handleOnCareChange();
			base.RefreshData();
			SetDirty();
		}

		private void SignModeViolationButton_Click(object sender, EventArgs e)
		{
			// The validation context is swapped for one named after this handler and is restored
			// in the finally block, even on the early return or an exception.
			var previousValidationContext = this.ValidationContext;
			this.ValidationContext = new PriteTra.ValidationContext
			{
				Context = nameof(SignModeViolationButton_Click),
			};
			
			try
			{
				// A missing violation date is filled with today before validation, so validation
				// in this context sees a date.
				if (MedicalCertificate.ModeViolationDate.IsNull)
				{
					MedicalCertificate.ModeViolationDate.Value = LocalConfiguration.GetDateTime().Date;
					ModeViolationDateBox.RefreshData();
					SetDirty();
				}

				var signature = MedCertViolationInfo.GetSignature(MedicalCertificate);
				// An existing signature is not signed again; its menu is shown instead.
				if (signature != null)
				{
					ShowMenu(sender, e, signature, SignModeViolationButton);
				}
				else
				{
					if (IsValid())
					{
						string contactPerson;
						string mchdId;
						// The signer name and MCHD id come from the closing post if the
						// certificate is closed, else from the current user's post, else from the
						// certificate's own post. All sources use null-conditional access, so a
						// post without a worker gives empty name parts.
						if (MedicalCertificate.MedicalCertificateClose != null)
						{
							contactPerson = $"{MedicalCertificate.MedicalCertificateClose.Post?.Worker?.LastName?.Value} {MedicalCertificate.MedicalCertificateClose.Post?.Worker?.FirstName?.Value} {MedicalCertificate.MedicalCertificateClose.Post?.Worker?.FatherName?.Value}";
							mchdId = MedicalCertificate.MedicalCertificateClose.Post?.MchdFssID?.Value;
						}
						else if (LocalConfiguration.CurrentUser.Post != null)
						{
							contactPerson = $"{LocalConfiguration.CurrentUser.Post.Worker?.LastName?.Value} {LocalConfiguration.CurrentUser.Post.Worker?.FirstName?.Value} {LocalConfiguration.CurrentUser.Post.Worker?.FatherName?.Value}";
							mchdId = LocalConfiguration.CurrentUser.Post.MchdFssID.Value;
						}
						else
						{
							contactPerson = $"{MedicalCertificate.Post?.Worker?.LastName?.Value} {MedicalCertificate.Post?.Worker?.FirstName?.Value} {MedicalCertificate.Post?.Worker?.FatherName?.Value}";
							mchdId = MedicalCertificate.Post?.MchdFssID?.Value;
						}

						var certificate = VCLib.Client.SelectCertificateForm.SelectCertificate(UIHelper.GetSchemaComponent(this), "Подпись информации о нарушении режима", "Выберите сертификат врача", $"{MedCertFssIntegrationClientModule.PostCacheId}{0}", contactPerson);
						// A null certificate means the choice was cancelled, so no signature is
						// created.
						if (certificate == null)
						{
							return;
						}

						var info = new MedCertViolationInfo(MedicalCertificate);
						// The signature gets object 1 and type 0, and its ActorId is built from
						// the certificate number and those two values. ActorId, RefUri and MchdID
						// must be set before SignXml, which reads them to sign the XML generated
						// from the violation info.
						signature = MEDICAL_CERTIFICATE_SIGNATURE.GetInstance(true, this.MedicalCertificate.Apartment);
						signature.SignatureObject.Value = 1;
						signature.SignatureType.Value = 0;
						signature.RefUri.Value = info.RefUri;
						signature.ActorId.Value = MEDICAL_CERTIFICATE_SIGNATURE.CreateActorId(MedicalCertificate.CertificateNumber.Value, signature.SignatureType.Value, signature.SignatureObject.Value);
						signature.MchdID.Value = mchdId;
						byte[] xml = MedCertCreateXmlProcess.Run(info);
						signature.Signature.Value = ElnSignedXml.SignXml(certificate, xml, signature.ActorId.Value, signature.RefUri.Value, signature.MchdID.Value, signature.SignatureType.Value);
						MedicalCertificate.MedicalCertificateSignatures.Add(signature);

						refreshModeViolationControls(true);
						SetDirty();
					}
				}
			}
			finally
			{
				this.ValidationContext = previousValidationContext;
			}
		}

		/// <summary>
		/// Shows a drop-down under the button with two items bound to this signature. On Closed,
		/// Dispose is posted with BeginInvoke so the strip is not disposed while its own close
		/// event is still running.
		/// </summary>
		private void ShowMenu(object sender, EventArgs e, MEDICAL_CERTIFICATE_SIGNATURE signature, Button button)
		{
			var menu = new ContextMenuStrip
			{
				Items =
				{
					{ "Посмотреть сертификат", null, (a, b) => ViewCertificate(a,b, signature)},
					{ "Удалить подпись", null, (c,d) => DeleteSign(c,d, signature) }
				}
			};
			menu.Closed += (s, a) => BeginInvoke(new Action(menu.Dispose));
			menu.Show(button, new System.Drawing.Point(0, button.Height));
		}

		/// <summary>
		/// Refetches only the signature XML and parses it with XmlResolver set to null, so no
		/// external resources are resolved. It then decodes the base64 text of the wsse
		/// BinarySecurityToken into an X509Certificate2 and shows it in the standard certificate
		/// dialog.
		/// </summary>
		private void ViewCertificate(object sender, EventArgs e, MEDICAL_CERTIFICATE_SIGNATURE signature)
		{
			if (signature != null)
			{
				signature.FetchAttributes = new PathsCollection { MEDICAL_CERTIFICATE_SIGNATURE.siaSignature };
				signature.Fetch();

				var signatureXml = new XmlDocument();
				signatureXml.XmlResolver = null;
				signatureXml.LoadXml(signature.Signature.Value);

				XmlNamespaceManager ns = new XmlNamespaceManager(signatureXml.NameTable);
				ns.AddNamespace("wsse", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd");
				var certificateElementText = signatureXml.SelectSingleNode("/wsse:Security/wsse:BinarySecurityToken", ns).InnerText;
				var certificate = new X509Certificate2(Convert.FromBase64String(certificateElementText));
				X509Certificate2UI.DisplayCertificate(certificate);
			}
		}

		private void DeleteSign(object sender, EventArgs e, MEDICAL_CERTIFICATE_SIGNATURE signature)
		{
			// Only the signature is removed. The violation date and type stay, and the refreshed
			// controls let the user sign again.
			MedicalCertificate.MedicalCertificateSignatures.Remove(signature);
			refreshModeViolationControls(true);
			SetDirty();
		}
    }
}
