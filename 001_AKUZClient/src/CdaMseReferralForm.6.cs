/*
 * Event handlers for a referral editing form. They pull patient data from the linked ambulance
 * card into the referral, edit the real and legal addresses in a separate form, check an address
 * against FIAS once pending changes are saved, and limit two staff pickers with a post filter. The
 * data refresh fetches a fixed set of patient attribute paths and copies SNILS, name, addresses,
 * birth date and policy data into the referral. It maps sex and policy form to EHR reference
 * records, then marks the form dirty and redraws it. Address edits run on a clone, and the live
 * referral changes only when the edit form returns an address.
 */
using System;
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Reporting;
using PriteTra.UI;
using PriteTra.Expression;
using PriteTra.CrossPlatform.UI;

using Recipe.Common;

using AKUZ.Entities;

using EHR.Entities;

using FIAS.Entities;

namespace AKUZ.Client
{
	public partial class CdaMseReferralForm : AKUZDataForm
	{
		private void RefreshPersDataLinkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Each patient attribute read below is listed as a path here, including nested SNILS,
			// address, sex and policy attributes, so the card's Fetch can load them before they
			// are copied.
			PathsCollection pc = new PathsCollection();
			pc.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS, SNILS.siaSnils));
			pc.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));
			pc.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName));
			pc.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName));

			pc.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.siaHouseGUID));
			pc.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.siaAOGUID));
			pc.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.sichLocation));
			pc.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.siaAddress));

			pc.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaHouseGUID));
			pc.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaAOGUID));
			pc.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sichLocation));
			pc.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaAddress));

			pc.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipSex, VCLib.Entities.ENUMS.siaCode));
			pc.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));

			pc.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, OMS_POLICY.sichPolicyForm));
			pc.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, POLICY.siaNumber));
			pc.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, POLICY.siaSerial));

			((AKUZ.Entities.AMBULANCE_CARD_RECORD) this.CdaMseReferral.CardNote).AmbulanceCard.FetchAttributes = pc;
			((AKUZ.Entities.AMBULANCE_CARD_RECORD) this.CdaMseReferral.CardNote).AmbulanceCard.Fetch();


			// СНИЛС
			if (((AKUZ.Entities.AMBULANCE_CARD_RECORD)this.CdaMseReferral.CardNote).AmbulanceCard.Patient.SNILS != null
				&& !((AKUZ.Entities.AMBULANCE_CARD_RECORD)this.CdaMseReferral.CardNote).AmbulanceCard.Patient.SNILS.Snils.IsEmpty
				&& ((AKUZ.Entities.AMBULANCE_CARD_RECORD)this.CdaMseReferral.CardNote).AmbulanceCard.Patient.SNILS.Snils.Value != "              ")
			{
				// Reached only when the card's SNILS object exists, its value is not empty and is
				// not the all-spaces string in the condition; otherwise the referral's SNILS is
				// set to null.
				this.CdaMseReferral.SNILS.Value = ((AKUZ.Entities.AMBULANCE_CARD_RECORD)this.CdaMseReferral.CardNote).AmbulanceCard.Patient.SNILS.Snils.Value;
			}
			else
			{
				this.CdaMseReferral.SNILS.IsNull = true;
			}

			// ФИО
			this.CdaMseReferral.LastName.Value = ((AKUZ.Entities.AMBULANCE_CARD_RECORD)this.CdaMseReferral.CardNote).AmbulanceCard.Patient.LastName.Value;
			this.CdaMseReferral.FirstName.Value = ((AKUZ.Entities.AMBULANCE_CARD_RECORD)this.CdaMseReferral.CardNote).AmbulanceCard.Patient.FirstName.Value;
			this.CdaMseReferral.FatherName.Value = ((AKUZ.Entities.AMBULANCE_CARD_RECORD)this.CdaMseReferral.CardNote).AmbulanceCard.Patient.FatherName.Value;


			// Адреса
			this.CdaMseReferral.RealAddress = ((AKUZ.Entities.AMBULANCE_CARD_RECORD)this.CdaMseReferral.CardNote).AmbulanceCard.Patient.AddressReal;
			// Whole address entities are assigned here, unlike the name fields, whose values are
			// copied, so a patient without an address leaves the referral address null.
			this.CdaMseReferral.LegalAddress = ((AKUZ.Entities.AMBULANCE_CARD_RECORD)this.CdaMseReferral.CardNote).AmbulanceCard.Patient.AddressLegal;


			// Пол
			Query qEhrAdmFl = new Query("EHR.EHR_RUS_C51007", new Criterion(EHR_RUS_C51007.siaIdEHR, new ConstOperand(((AKUZ.Entities.AMBULANCE_CARD_RECORD)this.CdaMseReferral.CardNote).AmbulanceCard.Patient.Sex.Code.Value)));
			// The query looks for an EHR_RUS_C51007 record whose IdEHR equals the patient's sex
			// code, and only the first match is needed.
			qEhrAdmFl.Top = 1;

			QueryResult qResEhrAdmFl = qEhrAdmFl.Run();
			if (qResEhrAdmFl.Count > 0)
			{
				this.CdaMseReferral.AdministrativeGenderCode = (EHR_RUS_C51007) qResEhrAdmFl[0];
			}
			else
			{
				// No matching reference record means the gender code is cleared rather than left
				// at its old value.
				this.CdaMseReferral.AdministrativeGenderCode = null;
			}


			// День рождение
			this.CdaMseReferral.BirthTime.Value = ((AKUZ.Entities.AMBULANCE_CARD_RECORD)this.CdaMseReferral.CardNote).AmbulanceCard.Patient.Birthday.Value;


			// ОМС полис
			AKUZ.Entities.OMS_POLICY oms = (AKUZ.Entities.OMS_POLICY) ((AKUZ.Entities.AMBULANCE_CARD_RECORD)this.CdaMseReferral.CardNote).AmbulanceCard.Patient.GetAttribute(PATIENT.sipOmsPolicy);
			if (oms != null)
			{
				// The policy form value is translated through GetEhr for the InsurancePolicyType
				// property of CDA_MSE_REFERRAL; if the result is not an EHR_RUS_BOL18HMUNF, the
				// referral keeps its previous policy type.
				EHR_RUS_BOL18HMUNF ehr = EHR.Entities.GetEhrProcess.GetEhr("AKUZ.CDA_MSE_REFERRAL", "InsurancePolicyType", oms.PolicyForm.Value, null) as EHR_RUS_BOL18HMUNF;
				if (ehr != null)
				{
					this.CdaMseReferral.InsurancePolicyType = ehr;
				}

				this.CdaMseReferral.PolicyNumber.Value = oms.Number.Value;
				// Series is optional: an empty series on the policy becomes null on the referral,
				// while the number is always copied.
				if (!oms.Serial.IsEmpty)
				{
					this.CdaMseReferral.PolicySeries.Value = oms.Serial.Value;
				}
				else
				{
					this.CdaMseReferral.PolicySeries.IsNull = true;
				}
			}
			else
			{
				// A patient with no OMS policy clears the type, number and series together.
				this.CdaMseReferral.InsurancePolicyType = null;
				this.CdaMseReferral.PolicyNumber.IsNull = true;
				this.CdaMseReferral.PolicySeries.IsNull = true;
			}

			// The form is marked dirty before the refresh so the copied values count as unsaved
			// changes and the controls show them.
			this.SetDirty();
			this.RefreshData();
		}

		private void UpdateRealAddressLinkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Working on a clone means that a missing address is created and attached only to the
			// clone, and the live referral is untouched if the edit is abandoned.
			AKUZ.Entities.CDA_MSE_REFERRAL oldMseRef = (AKUZ.Entities.CDA_MSE_REFERRAL) this.CdaMseReferral.Clone();
			UpdateAddress(oldMseRef, new Path(CDA_MSE_REFERRAL.sipRealAddress));
			// The combo box is refreshed so it shows the address that UpdateAddress may have just
			// set.
			this.RealFullADDRDbcFullTextSearchComboBox.RefreshData();
		}

		private void UpdateLegalAddressLinkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			AKUZ.Entities.CDA_MSE_REFERRAL oldMseRef = (AKUZ.Entities.CDA_MSE_REFERRAL) this.CdaMseReferral.Clone();
			this.UpdateAddress(oldMseRef, new Path(CDA_MSE_REFERRAL.sipLegalAddress));
			this.LegalFullADDRDbcFullTextSearchComboBox.RefreshData();
		}

		private void UpdateAddress(AKUZ.Entities.CDA_MSE_REFERRAL mseRef, Path path)
		{
			// The path picks the real or legal address; when it is unset, a new PATIENT_ADDRESS is
			// created in the clone's apartment and attached to the clone so the edit form has
			// something to open.
			AKUZ.Entities.PATIENT_ADDRESS pa = mseRef.GetAttribute(path) as AKUZ.Entities.PATIENT_ADDRESS;
			if (pa == null)
			{
				pa = (AKUZ.Entities.PATIENT_ADDRESS) mseRef.Apartment.GetInstance("AKUZ.PATIENT_ADDRESS", true);
				mseRef.SetAttribute(path, pa);

			}

			bool formResult;
			AKUZ.Entities.PATIENT_ADDRESS addresClone = PriteTra.Processes.UI.OpenFormProcess.Run(pa, true, null, this, null, out formResult) as AKUZ.Entities.PATIENT_ADDRESS;
			// The outcome rests on the returned object, not on formResult: only a non-null address
			// is written to the live referral and marks the form dirty.
			if (addresClone != null)
			{
				this.CdaMseReferral.SetAttribute(path, addresClone);
				this.SetDirty();
			}
		}

		private void CheckFIASDataLegalAddressLabel_Click(object sender, System.EventArgs e)
		{
			UpdateAddressFIAS(this.CdaMseReferral.LegalAddress);
		}

		private void CheckFIASDataRealAddressButton_Click(object sender, System.EventArgs e)
		{
			UpdateAddressFIAS(this.CdaMseReferral.RealAddress);
		}

		private void UpdateAddressFIAS(AKUZ.Entities.PATIENT_ADDRESS pa)
		{
			// A null address stops here with an information message and never reaches the save
			// prompt.
			if (pa == null)
			{
				MessageBox.Show("Адрес не указан!", "Поиск адреса в ФИАС", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}

			// Either the entity or the form reporting changes forces a save first; answering No,
			// or a failed DoSave, aborts the FIAS check.
			if (this.CdaMseReferral.IsModified(true) || this._IsDirty)
			{
				if (MessageBox.Show(this, "Для продолжения необходимо данные.\n\rСохранить данные?", "Сохранение", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					if (!this.DoSave())
					{
						return;
					}
				}
				else
				{
					return;
				}
			}

			// After the FIAS update, DoRefresh reloads the form so the changed address is
			// displayed.
			PatientClientModule.UpdateAddressFIAS(pa, this, false);
			base.DoRefresh();
		}

		private void LegalAuthenticatorVCLibLinkBox_OnSelecting(object sender, System.EventArgs e)
		{
			// The filter is built only on the first selection and then reused on later selections.
			if (this.LegalAuthenticatorVCLibLinkBox.HiddenFilter == null)
			{
				this.LegalAuthenticatorVCLibLinkBox.HiddenFilter = this.GetFilterForPost();
			}
		}

		private void AuthorVCLibLinkBox_OnSelecting(object sender, System.EventArgs e)
		{
			if (this.AuthorVCLibLinkBox.HiddenFilter == null)
			{
				this.AuthorVCLibLinkBox.HiddenFilter = this.GetFilterForPost();
			}
		}

		/// <summary>
		/// Освободить все используемые ресурсы.
		/// </summary>
		/// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
		protected override void Dispose(bool disposing)
		{
			// Designer components are disposed only on an explicit dispose and only when they were
			// created.
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
