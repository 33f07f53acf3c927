// Added: PatientForm's binding of its personal data boxes to the patient, which no piece of PatientForm
// holds (its designer part gives the boxes no path and connects none, so the form opened for a patient showed
// empty boxes): the paths of the PATIENT attributes the boxes are named after (citizenship: the link EhrRusO00015; the
// "MVD" twins of the second tab: the same attributes as the first tab's boxes).
using System;
using AKUZ.Entities;
using PriteTra.Expression;

namespace AKUZ.Client
{
	partial class PatientForm
	{
		protected override void CustomInitControls()
		{
			LastNameTextBox.SetDataPath(PATIENT.siaLastName);
			Connect(LastNameTextBox);
			FirstNameTextBox.SetDataPath(PATIENT.siaFirstName);
			Connect(FirstNameTextBox);
			FatherNameTextBox.SetDataPath(PATIENT.siaFatherName);
			Connect(FatherNameTextBox);
			BirthDayDateBox.SetDataPath(PATIENT.siaBirthday);
			Connect(BirthDayDateBox);
			SexComboBox.SetDataPath(PATIENT.sipSex);
			Connect(SexComboBox);
			InnTextBox.SetDataPath(PATIENT.siaInn);
			Connect(InnTextBox);
			EnpDbcTextBox.SetDataPath(PATIENT.siaENP);
			Connect(EnpDbcTextBox);
			PlaceOfBirthTextBox.SetDataPath(PATIENT.siaPlaceOfBirth);
			Connect(PlaceOfBirthTextBox);
			DocumentTextBox.SetDataPath(PATIENT.siaDocument);
			Connect(DocumentTextBox);
			AddressRealForm.SetDataPath(PATIENT.sipAddressReal);
			Connect(AddressRealForm);
			AddressLegalTextBox.SetDataPath(PATIENT.sipAddressLegal);
			Connect(AddressLegalTextBox);
			SNILSTextBox.SetDataPath(new Path(PATIENT.sipSNILS, SNILS.siaSnils));
			Connect(SNILSTextBox);
			SocialStatusLinkBox.SetDataPath(PATIENT.sipSocialStatus);
			Connect(SocialStatusLinkBox);
			CitizenShipIdVCLibLinkBox.SetDataPath(PATIENT.sipEhrRusO00015);
			Connect(CitizenShipIdVCLibLinkBox);
			BloodGroupComboBox.SetDataPath(PATIENT.sipBloodGroup);
			Connect(BloodGroupComboBox);
			RhComboBox.SetDataPath(PATIENT.sipRhesus_factor);
			Connect(RhComboBox);
			KellComboBox.SetDataPath(PATIENT.sichCellanoGroup);
			Connect(KellComboBox);
			AdvancedBloodInfoTextBox.SetDataPath(PATIENT.siaAdvancedBloodInfo);
			Connect(AdvancedBloodInfoTextBox);
			RealRegDateBox.SetDataPath(PATIENT.siaRealRegistrationDate);
			Connect(RealRegDateBox);
			LegalRegDateBox.SetDataPath(PATIENT.siaLegalRegistrationDate);
			Connect(LegalRegDateBox);
			ContingentLinkBox.SetDataPath(PATIENT.sipPrgContingent);
			Connect(ContingentLinkBox);
			LastPRGvcLibDateBox.SetDataPath(PATIENT.siaLastFgDate);
			Connect(LastPRGvcLibDateBox);
			NextPRGvcLibDateBox.SetDataPath(PATIENT.siaNextPrgDate);
			Connect(NextPRGvcLibDateBox);
			// the phones and the policies (their form adds a policy to Policys and refreshes these)
			phonesListView.SetDataPath(PATIENT.sicPhoneNumbers);
			Connect(phonesListView);
			PolicysListView.SetDataPath(PATIENT.sicPolicys);
			Connect(PolicysListView);
			// the cells under the designer's headers (Телефон/email, Тип; Серия, Номер, Код СМО, Страховая организация, Дата выдачи, Действ.до, Тип полиса)
			phonesListView.Attributes = new PathsList(new Path(PHONE_NUMBER.siaNumber), new Path(PHONE_NUMBER.sichPhoneType));
			PolicysListView.Attributes = new PathsList(new Path(POLICY.siaSerial), new Path(POLICY.siaNumber), new Path(POLICY.sipInsuranceCompany, ORGANIZATION.siaCode),
				new Path(POLICY.sipInsuranceCompany), new Path(POLICY.siaIssueDate), new Path(POLICY.siaValidThrough), new Path(POLICY.sipPolicyType));
			PolisyOMSTextBox.SetDataPath(PATIENT.sipPolicyOMS);
			Connect(PolisyOMSTextBox);
			// the twins on the second tab
			LastNameMVDTextBox.SetDataPath(PATIENT.siaLastName);
			Connect(LastNameMVDTextBox);
			FirstNameMVDTextBox.SetDataPath(PATIENT.siaFirstName);
			Connect(FirstNameMVDTextBox);
			FatherNameMVDTextBox.SetDataPath(PATIENT.siaFatherName);
			Connect(FatherNameMVDTextBox);
			BirthDayMVDDateBox.SetDataPath(PATIENT.siaBirthday);
			Connect(BirthDayMVDDateBox);
			SexMVDComboBox.SetDataPath(PATIENT.sipSex);
			Connect(SexMVDComboBox);
			SNILSMVDTextBox.SetDataPath(new Path(PATIENT.sipSNILS, SNILS.siaSnils));
			Connect(SNILSMVDTextBox);
			SocialStatusMVDLinkBox.SetDataPath(PATIENT.sipSocialStatus);
			Connect(SocialStatusMVDLinkBox);
			CitizenShipIdMVDVCLibLinkBox.SetDataPath(PATIENT.sipEhrRusO00015);
			Connect(CitizenShipIdMVDVCLibLinkBox);
			PlaceOfBirthMVDTextBox.SetDataPath(PATIENT.siaPlaceOfBirth);
			Connect(PlaceOfBirthMVDTextBox);
			DocumentMVDTextBox.SetDataPath(PATIENT.siaDocument);
			Connect(DocumentMVDTextBox);
			// the attachment's only page, «Поликлиника»: the profile (REGISTRATION.Profile, a district's StateProfile) of
			// the therapeutic district, listed with the GP's (2), as tabControl1_SelectedIndexChanged and the attaching read it;
			// the patient's registrations in its list, the current one in registrationForm1 (the page gives its path)
			tabPage5.Tag = STATE._StateProfile._1;
			RegistrationsListView.SetDataPath(PATIENT.sicRegistrations);
			Connect(RegistrationsListView);
			Connect(registrationForm1);
		}

		public override void RefreshData()
		{
			base.RefreshData();
			// the first refresh shows the selected attachment page (its current registration, list and buttons)
			if (firstRefresh)
			{
				firstRefresh = false;
				tabControl1_SelectedIndexChanged(tabControl1, EventArgs.Empty);
			}
		}
	}
}
