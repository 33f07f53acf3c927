/*
 * Binds every control of the perinatal death certificate form to an attribute path on the
 * certificate object, fills the lookup combo boxes from record queries, and on each refresh
 * decides which controls are editable. CustomInitControls gives each control its data path and
 * then passes it to Connect, loading any lookup list before that call. RefreshData links card
 * notes to their CDA documents on its first call only. It then locks or unlocks the form depending
 * on whether the certificate has a current print form and what evidence type that form has, and
 * finally defers to the base refresh.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra.Classes;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.UI;
using AKUZ.Entities;
using STOR.Client;
using VCLib.Crypto;
using Button = System.Windows.Forms.Button;
using DateTimePicker = System.Windows.Forms.DateTimePicker;
using Label = System.Windows.Forms.Label;
using EHR.Entities;


namespace AKUZ.Client
{
	public partial class PerinatalDeathCertificateForm : AKUZDataForm
	{
		/// <summary>
		/// Each block follows the same order: set the data path, adjust control options, fill any
		/// lookup list, then Connect; keep new controls in that order.
		/// </summary>
		protected override void CustomInitControls()
		{
			DeathTimeBox.SetDataPath(MEDICAL_DEATH_CERTIFICATE.siaDeathTime);
			// This option is turned off here and on BirthdayTimeDateBox, but not on the other date
			// boxes.
			DeathTimeBox.EditTextInShortDateFromat = false;
			Connect(DeathTimeBox);

			DateOfDeathVCLibDateBox.SetDataPath(MEDICAL_DEATH_CERTIFICATE.siaDeathDate);
			// The identical tooltip text is assigned to BirthdayVCLibDateBox further down, so a
			// wording change must be made in both places.
			DateOfDeathVCLibDateBox.ToolTipText = "  Для случаев родов 'мертвым плодом' заполнить\r\nтолько пункт 'дата рождения' (дата мертворождения)," +
                               "\r\nдату смерти указывать не нужно.\r\n    В случае если ребенок родился живым и умер, \r\nзаполня" +
                               "ется и дата рождения, и дата смерти.";
			Connect(DateOfDeathVCLibDateBox);

			RecipientDocumentDbcTextBox.SetDataPath(MEDICAL_DEATH_CERTIFICATE.siaRecipientDocument);
			Connect(RecipientDocumentDbcTextBox);

			ChildLengthAKUZNumBox.SetDataPath(PERINATAL_DEATH_CERTIFICATE.siaChildLength);
			Connect(ChildLengthAKUZNumBox);

			ChildNumberAKUZNumBox.SetDataPath(MEDICAL_DEATH_CERTIFICATE.siaChildNumber);
			Connect(ChildNumberAKUZNumBox);

			RecipientDbcTextBox.SetDataPath(MEDICAL_DEATH_CERTIFICATE.siaRecipient);
			Connect(RecipientDbcTextBox);

			FirstNameDbcTextBox.SetDataPath(MEDICAL_DEATH_CERTIFICATE.siaFirstName);
			Connect(FirstNameDbcTextBox);

			LastNameDbcTextBox.SetDataPath(MEDICAL_DEATH_CERTIFICATE.siaLastName);
			Connect(LastNameDbcTextBox);

			BirthdayTimeDateBox.SetDataPath(MEDICAL_DEATH_CERTIFICATE.siaBirthday);
			BirthdayTimeDateBox.EditTextInShortDateFromat = false;
			Connect(BirthdayTimeDateBox);

			FatherNameDbcTextBox.SetDataPath(MEDICAL_DEATH_CERTIFICATE.siaFatherName);
			Connect(FatherNameDbcTextBox);

			// This path goes through the sipAddress link to PATIENT_ADDRESS.siaAddress;
			// DistrictDbcComboBoxTbl follows the same link to sichLocation, so both controls read
			// one address object.
			AdressDbcTextBox.SetDataPath(MEDICAL_DEATH_CERTIFICATE.sipAddress, PATIENT_ADDRESS.siaAddress);
			Connect(AdressDbcTextBox);

			MomsBirthdayVCLibDateBox.SetDataPath(MEDICAL_DEATH_CERTIFICATE.siaMomsBirthday);
			Connect(MomsBirthdayVCLibDateBox);

			MomsFirstNameTextBox.SetDataPath(MEDICAL_DEATH_CERTIFICATE.siaMomsFirstName);
			Connect(MomsFirstNameTextBox);

			MomsLastNameTextBox.SetDataPath(MEDICAL_DEATH_CERTIFICATE.siaMomsLastName);
			Connect(MomsLastNameTextBox);

			MomsFatherNameTextBox.SetDataPath(MEDICAL_DEATH_CERTIFICATE.siaMomsFatherName);
			Connect(MomsFatherNameTextBox);

			DeathCausesDeterminedDbcComboBoxTbl.SetDataPath(PERINATAL_DEATH_CERTIFICATE.sichDeathCausesDetermined);
			Connect(DeathCausesDeterminedDbcComboBoxTbl);

			BasementDeathDbcComboBoxTbl.SetDataPath(PERINATAL_DEATH_CERTIFICATE.sichBasementDeath);
			Connect(BasementDeathDbcComboBoxTbl);

			DeathOccurredDbcComboBoxTbl.SetDataPath(PERINATAL_DEATH_CERTIFICATE.sichDeathOccurred);
			Connect(DeathOccurredDbcComboBoxTbl);

			DistrictDbcComboBoxTbl.SetDataPath(new Path(MEDICAL_DEATH_CERTIFICATE.sipAddress, PATIENT_ADDRESS.sichLocation));
			Connect(DistrictDbcComboBoxTbl);

			PlaceOfDeathDbcComboBoxTbl.SetDataPath(PERINATAL_DEATH_CERTIFICATE.sichPlaceOfDeath);
			Connect(PlaceOfDeathDbcComboBoxTbl);

			SexDbcComboBoxTbl.SetDataPath(MEDICAL_DEATH_CERTIFICATE.sipSex);
			Connect(SexDbcComboBoxTbl);

			MaritalStatusDbcComboBoxTbl.SetDataPath(PERINATAL_DEATH_CERTIFICATE.sichMaritalStatus);
			Connect(MaritalStatusDbcComboBoxTbl);
			
			HighEducationDbcComboBoxTbl.SetDataPath(MEDICAL_DEATH_CERTIFICATE.sipEducation);
			// With choice mode off, the box is filled with record objects below instead of choice
			// values.
			HighEducationDbcComboBoxTbl.ChoiceAttributeMode = false;
			// Fetches all Education records with no criteria and no path restriction, then orders
			// them by siaIdEHR.
			QueryResult qr = GetEhrProcess.GetEhrs("AKUZ.MEDICAL_DEATH_CERTIFICATE", "Education", null, null, -1);
			qr.Sort(new LexemList(EHR_RUS_SRML41U2GE.siaIdEHR));
			List<BaseObject> ehrL = qr.ToList();
			// Putting null at index 0 makes the first list entry empty, ahead of the sorted
			// records.
			ehrL.Insert(0, null);
			HighEducationDbcComboBoxTbl.FillComboBoxWithBaseObjects(ehrL);
			Connect(HighEducationDbcComboBoxTbl);

			EmploymentDbcComboBoxTbl.SetDataPath(MEDICAL_DEATH_CERTIFICATE.sipEhrRusH6K2RK7817);
			EmploymentDbcComboBoxTbl.ChoiceAttributeMode = false;
			// Only the three attributes used for filtering, sorting and display are requested from
			// the query.
			PathsCollection pathsCollectionEhr = new PathsCollection();
			pathsCollectionEhr.Add(EHR_RUS_H6K2RK7817.siaNameEHR);
			pathsCollectionEhr.Add(EHR_RUS_H6K2RK7817.siaF_106_2_u);
			pathsCollectionEhr.Add(EHR_RUS_H6K2RK7817.siaNAME_F_106_2_u);
			Criteria crEhr = new Criteria();
			// The query is restricted by a single criterion comparing siaF_106_2_u with the
			// constant 0.
			crEhr.Add(new Criterion(EHR_RUS_H6K2RK7817.siaF_106_2_u, new ConstOperand(0), true));

			qr = GetEhrProcess.GetEhrs("AKUZ.MEDICAL_DEATH_CERTIFICATE", "EhrRusH6K2RK7817", crEhr, pathsCollectionEhr, -1);
			qr.Sort(new LexemList(EHR_RUS_H6K2RK7817.siaF_106_2_u));
			ehrL = qr.ToList();
			ehrL.Insert(0, null);
			// Entries are ordered by the siaF_106_2_u code but display the siaNAME_F_106_2_u text.
			EmploymentDbcComboBoxTbl.FillComboBoxWithBaseObjects(ehrL, new Path(EHR_RUS_H6K2RK7817.siaNAME_F_106_2_u));
			Connect(EmploymentDbcComboBoxTbl);

			// Bound to the same siaBirthday attribute as BirthdayTimeDateBox, so two controls show
			// one value.
			BirthdayVCLibDateBox.SetDataPath(MEDICAL_DEATH_CERTIFICATE.siaBirthday);
			BirthdayVCLibDateBox.ToolTipText = "  Для случаев родов 'мертвым плодом' заполнить\r\nтолько пункт 'дата рождения' (дата мертворождения)," +
                                "\r\nдату смерти указывать не нужно.\r\n    В случае если ребенок родился живым и умер, \r\nзаполня" +
                                "ется и дата рождения, и дата смерти.";
			Connect(BirthdayVCLibDateBox);

			PostLinkBox.SetDataPath(MEDICAL_DEATH_CERTIFICATE.sipPost);
			Connect(PostLinkBox);

			NumberOfChildbirthAKUZNumBox.SetDataPath(PERINATAL_DEATH_CERTIFICATE.siaNumberOfChildbirth);
			Connect(NumberOfChildbirthAKUZNumBox);

			AdressOfDeathDbcTextBox.SetDataPath(new Path(MEDICAL_DEATH_CERTIFICATE.sipDeathPlace,
				PATIENT_ADDRESS.siaAddress));
			Connect(AdressOfDeathDbcTextBox);

			DistrictOfDeathDbcComboBoxTbl.SetDataPath(new Path(MEDICAL_DEATH_CERTIFICATE.sipDeathPlace,
				PATIENT_ADDRESS.sichLocation));
			Connect(DistrictOfDeathDbcComboBoxTbl);

			ChildWeightAKUZNumBox.SetDataPath(MEDICAL_DEATH_CERTIFICATE.siaWeightAtBirth);
			Connect(ChildWeightAKUZNumBox);

			PersonBirthDbcComboBoxTbl.SetDataPath(PERINATAL_DEATH_CERTIFICATE.sichPersonBirth);
			Connect(PersonBirthDbcComboBoxTbl);

			CauseOfChildDeathDbcComboBoxTbl.SetDataPath(PERINATAL_DEATH_CERTIFICATE.sichCauseOfChildDeath);
			Connect(CauseOfChildDeathDbcComboBoxTbl);

			ActNumberDbcTextBox.SetDataPath(PERINATAL_DEATH_CERTIFICATE.siaActNumber);
			Connect(ActNumberDbcTextBox);

			ActDateVCLibDateBox.SetDataPath(PERINATAL_DEATH_CERTIFICATE.siaActDate);
			Connect(ActDateVCLibDateBox);

			OrganizationNameDbcTextBox.SetDataPath(PERINATAL_DEATH_CERTIFICATE.siaOrganizationName);
			Connect(OrganizationNameDbcTextBox);

			EmployeeDbcTextBox.SetDataPath(PERINATAL_DEATH_CERTIFICATE.siaEmployee);
			Connect(EmployeeDbcTextBox);

			// Lists the PERINATAL_DEATH_OCCURENCE children with four columns, uses the two link
			// labels for add and delete, and sorts rows by sichCauseOfDeath with a false flag.
			DeathCausesDbcListView.SetDataPath(new Path(PERINATAL_DEATH_CERTIFICATE.sicPerinatalDeathOccurences));
			DeathCausesDbcListView.SetAddButton(AddLinkLabel);
			DeathCausesDbcListView.SetDelButton(DeleteLinkLabel);
			PathsList attributePath2 = new PathsList();
			attributePath2.Add(new Path(PERINATAL_DEATH_OCCURENCE.siaMainReason));
			attributePath2.Add(new Path(PERINATAL_DEATH_OCCURENCE.siaMkb));
			attributePath2.Add(new Path(PERINATAL_DEATH_OCCURENCE.siaDiagnosis));
			attributePath2.Add(new Path(PERINATAL_DEATH_OCCURENCE.sichCauseOfDeath));
			DeathCausesDbcListView.Attributes = attributePath2;
			DeathCausesDbcListView.FormContext = "MedicalCertDeath";
			DeathCausesDbcListView.ListViewItemSorter = new VCLibListViewComparer(
				new OrderBy(new Path(PERINATAL_DEATH_OCCURENCE.sichCauseOfDeath), false));
			Connect(DeathCausesDbcListView);
			// StyleType is set after Connect here, whereas CardNotesListView receives it before
			// being connected.
			DeathCausesDbcListView.StyleType = "COLOR_TYPE";

			// The print list shows seven columns, two of them reached through links, and sorts by
			// issue date and then by evidence number.
			PrintListView.SetDataPath(new Path(MEDICAL_DEATH_CERTIFICATE.sicPrintDeathCertificateForms));
			PathsList attributePath1 = new PathsList();
			attributePath1.Add(new Path(PRINT_DEATH_CERTIFICATE_FORM.siaIssueDate));
			attributePath1.Add(new Path(PRINT_DEATH_CERTIFICATE_FORM.siaEvidenceNumber));
			attributePath1.Add(new Path(PRINT_DEATH_CERTIFICATE_FORM.sipEhrRus45DUSF0KQ4, EHR_RUS_45DUSF0KQ4.siaNameEHR));
			attributePath1.Add(new Path(PRINT_DEATH_CERTIFICATE_FORM.sipUsers, BaseObject.SSDisplayName));
			attributePath1.Add(new Path(PRINT_DEATH_CERTIFICATE_FORM.siaCulled));
			attributePath1.Add(new Path(PRINT_DEATH_CERTIFICATE_FORM.siaDuplicate));
			attributePath1.Add(new Path(PRINT_DEATH_CERTIFICATE_FORM.siaIsElectronicForm));
			PrintListView.Attributes = attributePath1;
			PrintListView.ListViewItemSorter = new VCLibListViewComparer(
				new OrderBy(new Path(PRINT_DEATH_CERTIFICATE_FORM.siaIssueDate), false)
					.Add(new Path(PRINT_DEATH_CERTIFICATE_FORM.siaEvidenceNumber), false));

			Connect(PrintListView);

			DeliveryTypeComboBoxTbl.SetDataPath(PERINATAL_DEATH_CERTIFICATE.sichDeliveryType);
			Connect(DeliveryTypeComboBoxTbl);

			FetusesCountNumBox.SetDataPath(PERINATAL_DEATH_CERTIFICATE.siaFetusesNumber);
			Connect(FetusesCountNumBox);

			SerialNumberFetusNumBox.SetDataPath(PERINATAL_DEATH_CERTIFICATE.siaFetusSerialNumber);
			Connect(SerialNumberFetusNumBox);

			// Visibility is taken from the module flag once at initialisation; RefreshData only
			// changes Enabled.
			DeathCauseAutoDetectLinkLabel.Visible = MedicalCertificateOfDeathClientModule.UsingDeathCauseAutoDetectTool;

			ResponsiblePostLinkBox.SetDataPath(MEDICAL_DEATH_CERTIFICATE.sipCorrectPost);
			Connect(ResponsiblePostLinkBox);

			ChiefDoctorTextBox.SetDataPath(MEDICAL_DEATH_CERTIFICATE.siaFIOMainDoctor);
			Connect(ChiefDoctorTextBox);

			FillWithMotherDbcCheckBox.SetDataPath(PERINATAL_DEATH_CERTIFICATE.siaFilledWithWotherWords);
			Connect(FillWithMotherDbcCheckBox);

			YearAKUZNumBox.SetDataPath(MEDICAL_DEATH_CERTIFICATE.siaBirthYear);
			Connect(YearAKUZNumBox);

			LastNameTextBox.SetDataPath(MEDICAL_DEATH_CERTIFICATE.siaRecipientsLastName);
			Connect(LastNameTextBox);

			FirstNameTextBox.SetDataPath(MEDICAL_DEATH_CERTIFICATE.siaRecipientsFirstName);
			Connect(FirstNameTextBox);

			FatherNameTextBox.SetDataPath(MEDICAL_DEATH_CERTIFICATE.siaRecipientsFatherName);
			Connect(FatherNameTextBox);

			MoRegistrationVCLibLinkBox.SetDataPath(PERINATAL_DEATH_CERTIFICATE.sipMoRegistration);
			Connect(MoRegistrationVCLibLinkBox);

			SnilsMaskedTextBox.SetDataPath(new Path(MEDICAL_DEATH_CERTIFICATE.siaRecipientSnils));
			Connect(SnilsMaskedTextBox);

			snilsTextBox.SetDataPath(new Path(MEDICAL_DEATH_CERTIFICATE.siaMomsSnils));
			Connect(snilsTextBox);

			PolicyTextBox.SetDataPath(new Path(MEDICAL_DEATH_CERTIFICATE.siaMomsPolicy));
			Connect(PolicyTextBox);

			TiesComboBox.SetDataPath(MEDICAL_DEATH_CERTIFICATE.sipFamilyOtherTies);
			TiesComboBox.ChoiceAttributeMode = false;
			// The query result is passed to the box directly, so unlike the education and
			// employment lists it has no leading null entry.
			qr = GetEhrProcess.GetEhrs("AKUZ.MEDICAL_DEATH_CERTIFICATE", "FamilyOtherTies", null, null, -1);
			qr.Sort(new LexemList(EHR_RUS_7C1SKGLUAH.siaIdEHR));
			TiesComboBox.FillComboBoxWithBaseObjects(qr);
			Connect(TiesComboBox);

			DocumentTextBox.SetDataPath(new Path(MEDICAL_DEATH_CERTIFICATE.siaMomsDocument));
			Connect(DocumentTextBox);

			// This path starts from PRINT_DEATH_CERTIFICATE_FORM rather than the certificate, and
			// the view is connected to PrintListView instead of the form, so its data comes
			// through that list's objects.
			CardNotesListView.SetDataPath(new Path(PRINT_DEATH_CERTIFICATE_FORM.siccCardNotes));
			CardNotesListView.FormContext = "AsyncSendingContext";
			CardNotesListView.StyleType = "COLOR_TYPE";
			PrintListView.Connect(CardNotesListView);
		}

		/// <summary>
		/// Order matters: the one-time card note linking comes first, then the lock state, then the
		/// flag-driven toggles, and base.RefreshData runs last, after every control state has been
		/// set.
		/// </summary>
		public override void RefreshData()
		{
			// _firstRefresh is cleared at the end of this block, so the linking runs once per form
			// instance.
			if (_firstRefresh)
			{
				// The card notes are filled first; the loops below depend on them being present in
				// each print form's siccCardNotes collection.
				DeathCertificateForm.FillPrintDeathCardNotes(DataObjectAtPath, this);
				foreach (PRINT_DEATH_CERTIFICATE_FORM print in PerinatalDeathCertificate.PrintDeathCertificateForms)
				{
					// For each V5 CDA document, the first card note whose CdaDocument equals it
					// gets a back-reference; break stops the search there, so only that first
					// matching note is linked.
					foreach (CDA_DEATH_CERTIFICATE_V5 cdaDocument in print.CdaDeathCertificateV5s)
						foreach (CARD_NOTE cardNote in (ChildList) print.GetAttribute(PRINT_DEATH_CERTIFICATE_FORM.siccCardNotes))
							if (cardNote.CdaDocument.Equals(cdaDocument))
							{
								cardNote.CdaDocument.CardNote = cardNote;
								break;
							}

					// The same linking is repeated for the CDA_DEATH_SERTIFICATE documents, which
					// are held in a separate collection.
					foreach (CDA_DEATH_SERTIFICATE cdaDocument in print.CdaDeathSertificates)
						foreach (CARD_NOTE cardNote in (ChildList) print.GetAttribute(PRINT_DEATH_CERTIFICATE_FORM.siccCardNotes))
							if (cardNote.CdaDocument.Equals(cdaDocument))
							{
								cardNote.CdaDocument.CardNote = cardNote;
								break;
							}
				}
				_firstRefresh = false;
			}

			// A non-null current print form locks the certificate fields; when it is null the else
			// branch unlocks them.
			PRINT_DEATH_CERTIFICATE_FORM printDC= PerinatalDeathCertificate.GetAttribute(MEDICAL_DEATH_CERTIFICATE.sipCurrentPrintDeathCertificate) as PRINT_DEATH_CERTIFICATE_FORM;
			if (printDC != null)
			{
				// The attribute is cast straight to int, so it is expected to hold a value
				// whenever a current print form exists.
				int evidenceType = (int) printDC.GetAttribute(PRINT_DEATH_CERTIFICATE_FORM.sichEvidenceType);
				PrintListView.ForceEditable = true;
				// The form is forced read-only, but PrintListView is forced editable just above,
				// so print entries can still be changed.
				ForceReadOnly = true;
				AddressLegalEditButton.Enabled = false;
				DeathPlaceButton.Enabled = false;

			    // Only Electronic or Paper evidence re-enables the print controls and the death
			    // cause list; any other value disables them, for example when the type is neither
			    // of these two.
			    if (evidenceType == (int) EvidenceType.Electronic
			        || evidenceType == (int) EvidenceType.Paper)
			    {
			        DuplicateCheckBox.Enabled = true;
                    PreviewBbutton.Enabled = true;
			        IssueDateTimePicker.Enabled = true;
			        TypeComboBox.Enabled = true;
			        NumberTextBox.Enabled = true;
			        PrintButton.Enabled = true;
					DeathCausesDbcListView.ForceEditable = true;
					DeathCauseAutoDetectLinkLabel.Enabled = true;
			    }
			    else
			    {
					DeathCausesDbcListView.ForceEditable = false;
					DeathCauseAutoDetectLinkLabel.Enabled = false;
					PreviewBbutton.Enabled = false;
			        IssueDateTimePicker.Enabled = false;
			        TypeComboBox.Enabled = false;
			        NumberTextBox.Enabled = false;
			        PrintButton.Enabled = false;
			        DuplicateCheckBox.Enabled = false;
			    }
			}
			else
			{
				ForceReadOnly = false;
				AddressLegalEditButton.Enabled = true;
				DeathPlaceButton.Enabled = true;
				TypeComboBox.Enabled = true;
				NumberTextBox.Enabled = true;
				PrintButton.Enabled = true;
                PreviewBbutton.Enabled = true;
				IssueDateTimePicker.Enabled = true;
				DuplicateCheckBox.Enabled = true;
			}
			// DeliveryType 0 makes both fetus fields read-only; null or any other value leaves
			// their read-only state as it was.
			if (!PerinatalDeathCertificate.DeliveryType.IsNull && PerinatalDeathCertificate.DeliveryType.Value == 0)
			{
				FetusesCountNumBox.ForceReadOnly = true;
				SerialNumberFetusNumBox.ForceReadOnly = true;
			}

			// When PrintQuestion is set, the print button is relabelled; its handler is unchanged
			// here.
			if (MedicalCertificateOfDeathClientModule.PrintQuestion)
			{
				PrintButton.Text = "Сохранить";
			}
			PreviewBbutton.Visible = MedicalCertificateOfDeathClientModule.PreviewPrint;
			// The year box is editable only while the birthday is null; for example, once a
			// birthday is stored, the year box becomes read-only.
			YearAKUZNumBox.ForceReadOnly = !PerinatalDeathCertificate.Birthday.IsNull;

			if (!PerinatalDeathCertificate.Birthday.IsNull)
			{
				// The stored birthday is cached in the birthday field; when it is null, the field
				// keeps its previous value.
				birthday = PerinatalDeathCertificate.Birthday.Value;
			}

			// This only enables the link label; nothing in this method disables it again.
			if (MedicalCertificateOfDeathClientModule.MoRegistrationMoRequestTfoms)
			{
				CheckMoAttachmentLinkLabel.Enabled = true;
			}

			// A linked ambulance card or child registration disables both mother-search controls.
			if (PerinatalDeathCertificate.AmbulanceCard != null || PerinatalDeathCertificate.ChildRegistration != null)
			{
				SearchMotherDbcTextBox.Enabled = SearchMotherCardButton.Enabled = false;
			}

			// This depends on ForceReadOnly as set by the branch above, so it has to stay after
			// that branch.
			PatientDocButton.Enabled = !ForceReadOnly;
			base.RefreshData();
		}
	}
}
