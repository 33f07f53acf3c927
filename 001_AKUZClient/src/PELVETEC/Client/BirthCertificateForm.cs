/*
 * Edits a medical birth certificate record in a data-bound form. CustomInitControls binds each
 * control to an attribute path on the certificate. The first RefreshData call then sets the enable
 * states that depend on the loaded record. Several handlers keep fields in step by writing
 * straight to the BirthCertificate entity and refreshing only the affected controls: the recipient
 * mirrors the mother's name while IsMother is checked, the birth-order numbers are cleared when
 * ChildWasBirth is 0, and the mother's address is wiped when her residence is marked unknown. Two
 * search buttons copy data from a chosen ambulance card into the mother or child fields, and a
 * Culled flag locks the form and its print buttons.
 */
using System;
using System.Windows.Forms;

using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Common;
using VCLib.Common;
using AKUZ.Entities;
using SELSARIA.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Relies on the base class for IsDirty, SetDirty, IsValid, ForceReadOnly, DataObjectAtPath and
	/// RefreshData. Controls get their data paths in CustomInitControls, not in the designer code.
	/// </summary>
	public class BirthCertificateForm: PELVETECDataForm
	{
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.DbcTextBox SeriesDbcTextBox;
		private PriteTra.UI.DbcTextBox NumberDbcTextBox;
		private PriteTra.UI.VCLibDateBox IssueDateVCLibDateBox;
		private PriteTra.UI.VCLibDateBox ChildBirthdayVCLibDateBox;
		private PriteTra.UI.VCLibDateBox MotherBirthdayVCLibDateBox;
		private PriteTra.UI.DbcTextBox MotherFirstNameDbcTextBox;
		private PriteTra.UI.DbcTextBox MotherLastNameDbcTextBox;
		private PriteTra.UI.DbcTextBox MotherFatherNameDbcTextBox;
		private PriteTra.UI.DbcTextBox ChildLastNameDbcTextBox;
		private PriteTra.UI.DbcComboBoxTbl FamilyStatusDbcComboBoxTbl;
		private PriteTra.UI.DbcComboBoxTbl EducationDbcComboBoxTbl;
		private PriteTra.UI.DbcComboBoxTbl EmploymentDbcComboBoxTbl;
		private PriteTra.UI.DbcNumBox FirstAppearanceBRTHNumBox;
		private PriteTra.UI.DbcNumBox ChildNumberBRTHNumBox;
		private PriteTra.UI.DbcComboBoxTbl BirthPlaceDbcComboBoxTbl;
		private PriteTra.UI.DbcComboBoxTbl SexDbcComboBoxTbl;
		private PriteTra.UI.DbcNumBox ChildWeightBRTHNumBox;
		private PriteTra.UI.DbcNumBox ChildLengthBRTHNumBox;
		private PriteTra.UI.DbcComboBoxTbl ChildWasBirthDbcComboBoxTbl;
		private PriteTra.UI.DbcNumBox ChildBirthNumberBRTHNumBox;
		private PriteTra.UI.DbcNumBox BornsNumberBRTHNumBox;
		private PriteTra.UI.DbcComboBoxTbl BirthAttendantDbcComboBoxTbl;
		private System.Windows.Forms.Label SeriesLabel;
		private System.Windows.Forms.Label NumberLabel;
		private System.Windows.Forms.Label IssueDateLabel;
		private System.Windows.Forms.Label ChildBirthdayLabel;
		private System.Windows.Forms.Label MotherBirthdayLabel;
		private System.Windows.Forms.Label MotherFirstNameLabel;
		private System.Windows.Forms.Label MotherLastNameLabel;
		private System.Windows.Forms.Label MotherFatherNameLabel;
		private System.Windows.Forms.Label ChildLastNameLabel;
		private System.Windows.Forms.Label FamilyStatusLabel;
		private System.Windows.Forms.Label EducationLabel;
		private System.Windows.Forms.Label EmploymentLabel;
		private System.Windows.Forms.Label FirstAppearanceLabel;
		private System.Windows.Forms.Label ChildNumberLabel;
		private System.Windows.Forms.Label BirthPlaceLabel;
		private System.Windows.Forms.Label SexLabel;
		private System.Windows.Forms.Label ChildWeightLabel;
		private System.Windows.Forms.Label ChildLengthLabel;
		private System.Windows.Forms.Label ChildWasBirthLabel;
		private System.Windows.Forms.Label ChildBirthNumberLabel;
		private System.Windows.Forms.Label BornsNumberLabel;
		private System.Windows.Forms.Label BirthAttendantLabel;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private PriteTra.UI.VCLibDateBox ChildBirthTimeVCLibDateBox;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label15;
		/// <summary>
		/// Print button for side one. PrintButton_Click appends its Name to the module's
		/// ReportPrefix to form the report key, so renaming this control changes which report is
		/// printed.
		/// </summary>
		private System.Windows.Forms.Button Page1;
		private PriteTra.UI.DbcTextBox DirectorFirstNameTextBox;
		private PriteTra.UI.DbcTextBox DirectorLastNameTextBox;
		private PriteTra.UI.DbcTextBox DirectorFatherNameTextBox;
		private PriteTra.UI.DbcTextBox RecipientFatherNameTextBox;
		private PriteTra.UI.DbcTextBox RecipientFirstNameTextBox;
		private PriteTra.UI.DbcTextBox RecipientLastNameTextBox;
		private PriteTra.UI.DbcTextBox RecipientDocumentTextBox;
		private System.Windows.Forms.GroupBox groupBox4;
		private PriteTra.UI.DbcComboBoxTbl LocationComboBox1;
		private System.Windows.Forms.Label label24;
		private PriteTra.UI.DbcTextBox CityTextBox1;
		private PriteTra.UI.DbcTextBox DistrictTextBox1;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label22;
		private PriteTra.UI.DbcTextBox SubjectTextBox1;
		private System.Windows.Forms.Label label23;
		private PriteTra.UI.DbcCheckBox IsMotherCheckBox;
		private System.Windows.Forms.Label label25;
		private PriteTra.UI.DbcTextBox LicenceNumberTextBox;
		private System.Windows.Forms.Label label26;
		private PriteTra.UI.VCLibDateBox LicenceDateDateBox;
		private PriteTra.UI.DbcCheckBox KnownOnlyBirthYearCheckBox;
		private PriteTra.UI.DbcTextBox ChildRelationTextBox;
		private System.Windows.Forms.Label label27;
		/// <summary>
		/// Toggles the certificate's Culled flag. RefreshData and CulledButton_Click both rewrite
		/// its caption to match the current state.
		/// </summary>
		private System.Windows.Forms.Button CulledButton;
		/// <summary>
		/// Print button for side two. It shares PrintButton_Click with Page1 and differs from it
		/// only by its Name.
		/// </summary>
		private System.Windows.Forms.Button Page2;
		private PriteTra.UI.DbcCheckBox MotherPlaceCheckBox;
		private System.Windows.Forms.Button MotherFindButton;
		private System.Windows.Forms.GroupBox MotherPlaceGroupBox;
		/// <summary>
		/// Embedded address editor bound to the certificate's MotherAddress link. It sits inside
		/// MotherPlaceGroupBox, so disabling that group box also disables this editor.
		/// </summary>
		private PatientAddressForm AddressRealForm;
		/// <summary>
		/// Link box bound to the certificate's Post. GetRequiredAttributes adds the post's worker
		/// name parts and speciality name to the paths this form requires.
		/// </summary>
		private PriteTra.UI.VCLibLinkBox RoutePostVCLibLinkBox;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Button NewPatientButton;
		
		/// <summary>
		/// Typed view of the bound entity. Every handler below reads and writes through it. A value
		/// written here reaches a bound control only after that control's own RefreshData call,
		/// which is why the handlers refresh boxes one by one.
		/// </summary>
		private AKUZ.Entities.BIRTH_CERTIFICATE BirthCertificate
		{
			get
			{
				return (AKUZ.Entities.BIRTH_CERTIFICATE)DataObjectAtPath;
			}
		}

		/// <summary>
		/// Stays true until the first RefreshData completes. The record-dependent setup
		/// (birth-number state, culled lock, mother-address group) runs only on that first call,
		/// while the licence lock runs on every call of the override.
		/// </summary>
		private bool firstRefresh = true;
		
		/// <summary>
		/// Only builds the controls. Data paths and connections are set separately in
		/// CustomInitControls.
		/// </summary>
		public BirthCertificateForm()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// Gives each control its attribute path and then connects it to the form. Most paths come
		/// from the SELSARIA certificate type. sipMotherAddress and sipPost come from the AKUZ
		/// type, and GetRequiredAttributes follows both of them to other entities.
		/// </summary>
		protected override void CustomInitControls()
		{
			SeriesDbcTextBox.SetDataPath((Step)SELSARIA.Entities.BIRTH_CERTIFICATE.siaSeries);
			this.Connect(SeriesDbcTextBox);
			
			NumberDbcTextBox.SetDataPath((Step)SELSARIA.Entities.BIRTH_CERTIFICATE.siaNumber);
			this.Connect(NumberDbcTextBox);
			
			IssueDateVCLibDateBox.SetDataPath((Step)SELSARIA.Entities.BIRTH_CERTIFICATE.siaIssueDate);
			this.Connect(IssueDateVCLibDateBox);
			
			ChildBirthdayVCLibDateBox.SetDataPath((Step)SELSARIA.Entities.BIRTH_CERTIFICATE.siaChildBirthday);
			this.Connect(ChildBirthdayVCLibDateBox);
			
			MotherBirthdayVCLibDateBox.SetDataPath((Step)SELSARIA.Entities.BIRTH_CERTIFICATE.siaMotherBirthday);
			this.Connect(MotherBirthdayVCLibDateBox);
			
			MotherFirstNameDbcTextBox.SetDataPath((Step)SELSARIA.Entities.BIRTH_CERTIFICATE.siaMotherFirstName);
			this.Connect(MotherFirstNameDbcTextBox);
			
			MotherLastNameDbcTextBox.SetDataPath((Step)SELSARIA.Entities.BIRTH_CERTIFICATE.siaMotherLastName);
			this.Connect(MotherLastNameDbcTextBox);
			
			MotherFatherNameDbcTextBox.SetDataPath((Step)SELSARIA.Entities.BIRTH_CERTIFICATE.siaMotherFatherName);
			this.Connect(MotherFatherNameDbcTextBox);
			
			RecipientFirstNameTextBox.SetDataPath((Step)SELSARIA.Entities.BIRTH_CERTIFICATE.siaRecipientFirstName);
			this.Connect(RecipientFirstNameTextBox);
			
			RecipientLastNameTextBox.SetDataPath((Step)SELSARIA.Entities.BIRTH_CERTIFICATE.siaRecipientLastName);
			this.Connect(RecipientLastNameTextBox);
			
			RecipientFatherNameTextBox.SetDataPath((Step)SELSARIA.Entities.BIRTH_CERTIFICATE.siaRecipientFatherName);
			this.Connect(RecipientFatherNameTextBox);
			
			DirectorFirstNameTextBox.SetDataPath((Step)SELSARIA.Entities.BIRTH_CERTIFICATE.siaDirectorFirstName);
			this.Connect(DirectorFirstNameTextBox);
			
			DirectorLastNameTextBox.SetDataPath((Step)SELSARIA.Entities.BIRTH_CERTIFICATE.siaDirectorLastName);
			this.Connect(DirectorLastNameTextBox);
			
			DirectorFatherNameTextBox.SetDataPath((Step)SELSARIA.Entities.BIRTH_CERTIFICATE.siaDirectorFatherName);
			this.Connect(DirectorFatherNameTextBox);
			
			RecipientDocumentTextBox.SetDataPath((Step)SELSARIA.Entities.BIRTH_CERTIFICATE.siaRecipientDocument);
			this.Connect(RecipientDocumentTextBox);
			
			ChildLastNameDbcTextBox.SetDataPath((Step)SELSARIA.Entities.BIRTH_CERTIFICATE.siaChildLastName);
			this.Connect(ChildLastNameDbcTextBox);
			
			FamilyStatusDbcComboBoxTbl.SetDataPath((Step)SELSARIA.Entities.BIRTH_CERTIFICATE.sichFamilyStatus);
			this.Connect(FamilyStatusDbcComboBoxTbl);
			
			EducationDbcComboBoxTbl.SetDataPath((Step)SELSARIA.Entities.BIRTH_CERTIFICATE.sichEducation);
			this.Connect(EducationDbcComboBoxTbl);
			
			EmploymentDbcComboBoxTbl.SetDataPath((Step)SELSARIA.Entities.BIRTH_CERTIFICATE.sichEmployment);
			this.Connect(EmploymentDbcComboBoxTbl);
			
			FirstAppearanceBRTHNumBox.SetDataPath((Step)SELSARIA.Entities.BIRTH_CERTIFICATE.siaFirstAppearance);
			this.Connect(FirstAppearanceBRTHNumBox);
			
			ChildNumberBRTHNumBox.SetDataPath((Step)SELSARIA.Entities.BIRTH_CERTIFICATE.siaChildNumber);
			this.Connect(ChildNumberBRTHNumBox);
			
			BirthPlaceDbcComboBoxTbl.SetDataPath((Step)SELSARIA.Entities.BIRTH_CERTIFICATE.sichBirthPlace);
			this.Connect(BirthPlaceDbcComboBoxTbl);
			
			SexDbcComboBoxTbl.SetDataPath((Step)SELSARIA.Entities.BIRTH_CERTIFICATE.sichSex);
			this.Connect(SexDbcComboBoxTbl);
			
			ChildWeightBRTHNumBox.SetDataPath((Step)SELSARIA.Entities.BIRTH_CERTIFICATE.siaChildWeight);
			this.Connect(ChildWeightBRTHNumBox);
			
			ChildLengthBRTHNumBox.SetDataPath((Step)SELSARIA.Entities.BIRTH_CERTIFICATE.siaChildLength);
			this.Connect(ChildLengthBRTHNumBox);
			
			ChildWasBirthDbcComboBoxTbl.SetDataPath((Step)SELSARIA.Entities.BIRTH_CERTIFICATE.sichChildWasBirth);
			this.Connect(ChildWasBirthDbcComboBoxTbl);
			
			ChildBirthNumberBRTHNumBox.SetDataPath((Step)SELSARIA.Entities.BIRTH_CERTIFICATE.siaChildBirthNumber);
			this.Connect(ChildBirthNumberBRTHNumBox);
			
			BornsNumberBRTHNumBox.SetDataPath((Step)SELSARIA.Entities.BIRTH_CERTIFICATE.siaBornsNumber);
			this.Connect(BornsNumberBRTHNumBox);
			
			BirthAttendantDbcComboBoxTbl.SetDataPath((Step)SELSARIA.Entities.BIRTH_CERTIFICATE.sichBirthAttendant);
			this.Connect(BirthAttendantDbcComboBoxTbl);

			ChildBirthTimeVCLibDateBox.SetDataPath((Step)SELSARIA.Entities.BIRTH_CERTIFICATE.siaChildBirthTime);
			// The designer sets this flag to true. Turning it off here, after the path is set and
			// before Connect, stops the time box (formatted as HH:mm) from editing its text in the
			// short date format.
			ChildBirthTimeVCLibDateBox.EditTextInShortDateFromat = false;
			this.Connect(ChildBirthTimeVCLibDateBox);
			ChildRelationTextBox.SetDataPath((Step)SELSARIA.Entities.BIRTH_CERTIFICATE.siaChildRelation);
			this.Connect(ChildRelationTextBox);
			
			// Mother's address comes from the PELVETEC entity path, unlike the other fields, and is
			// shown through the embedded address form.
			AddressRealForm.SetDataPath((Step)AKUZ.Entities.BIRTH_CERTIFICATE.sipMotherAddress);
			this.Connect(AddressRealForm);
			
			SubjectTextBox1.SetDataPath((Step)SELSARIA.Entities.BIRTH_CERTIFICATE.siaChildBirthAddressSubject);
			this.Connect(SubjectTextBox1);
			
			DistrictTextBox1.SetDataPath((Step)SELSARIA.Entities.BIRTH_CERTIFICATE.siaChildBirthAddressDistrict);
			this.Connect(DistrictTextBox1);
			
			CityTextBox1.SetDataPath((Step)SELSARIA.Entities.BIRTH_CERTIFICATE.siaChildBirthAddressCity);
			this.Connect(CityTextBox1);
			
			LocationComboBox1.SetDataPath((Step)SELSARIA.Entities.BIRTH_CERTIFICATE.sichChildBirthLocation);
			this.Connect(LocationComboBox1);
			
			KnownOnlyBirthYearCheckBox.SetDataPath((Step)SELSARIA.Entities.BIRTH_CERTIFICATE.siaKnownOnlyBirthYear);
			this.Connect(KnownOnlyBirthYearCheckBox);
			
			IsMotherCheckBox.SetDataPath((Step)SELSARIA.Entities.BIRTH_CERTIFICATE.siaIsMother);
			this.Connect(IsMotherCheckBox);
			LicenceNumberTextBox.SetDataPath((Step)SELSARIA.Entities.BIRTH_CERTIFICATE.siaLicenceNumber);
			this.Connect(LicenceNumberTextBox);
			LicenceDateDateBox.SetDataPath((Step)SELSARIA.Entities.BIRTH_CERTIFICATE.siaLicenceDate);
			this.Connect(LicenceDateDateBox);
			// Bound flag marking the mother's residence as unknown. Its CheckedChanged handler
			// clears the stored address, and the first RefreshData call uses the same state to
			// enable or disable the address group.
			MotherPlaceCheckBox.SetDataPath((Step)SELSARIA.Entities.BIRTH_CERTIFICATE.siaMotherPlace);
			this.Connect(MotherPlaceCheckBox);
			RoutePostVCLibLinkBox.SetDataPath((Step)AKUZ.Entities.BIRTH_CERTIFICATE.sipPost);
			this.Connect(RoutePostVCLibLinkBox);
			AddressRealForm.SetDataPath((Step)AKUZ.Entities.BIRTH_CERTIFICATE.sipMotherAddress);
			this.Connect(AddressRealForm);

		}

		/// <summary>
		/// Shared by both print buttons. The report key is the module's ReportPrefix followed by
		/// the clicked control's Name, so a prefix such as "BC_" gives "BC_Page1" or "BC_Page2".
		/// Printing needs a clean form: unsaved changes produce a warning, and a clean but invalid
		/// form prints nothing. Both buttons are disabled while the certificate is culled.
		/// </summary>
		private void PrintButton_Click(object sender, EventArgs e)
		{
			if( !IsDirty )
			{
				if( IsValid() )
				{
					// The module is looked up from this form through UIHelper.GetComponent with
					// its Key, and its ReportPrefix picks the report family.
					VCLib.Client.Utils.Print(BirthCertificate, PriteTra.UI.Common.UIHelper.GetComponent<MedicalBirthCertificateClientModule>(this, MedicalBirthCertificateClientModule.Key).ReportPrefix + ((Control)sender).Name, false, true );
					
				}
			}
			else
				MessageBox.Show("Печать медицинского свидетельства о рождении невозможна без сохранения изменений. Сохраните внесенную информацию и вернитесь для печати.", "Печать медицинского свидетельства о рождении.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}

		/// <summary>
		/// The first-time block runs before the licence check and before base.RefreshData.
		/// CulledButton_Click calls base.RefreshData directly, so it bypasses this override
		/// entirely and reapplies neither the licence lock nor the first-time setup.
		/// </summary>
		public override void RefreshData()
		{
			if( firstRefresh )
			{
				// Reads ChildWasBirth straight from the entity, so the result does not depend on
				// the combo box having been refreshed yet.
				setBirthsNumber();
				// The culled caption and lock are applied only when the loaded flag is true.
				// Otherwise the button keeps its designer caption and the form keeps its enabled
				// state.
				if ( BirthCertificate.Culled.Value )
				{
					CulledButton.Text = "Разблокировать";
					disableOrEnable();
				}
				// Checked means the residence is unknown, so the whole address group, embedded
				// address form included, becomes unusable.
				MotherPlaceGroupBox.Enabled = !MotherPlaceCheckBox.Checked;
			}

			// Licence number and date become read-only only when the module has both a FetchMode and a
			// UserID (the licence is read); if either is missing they stay editable.
			if ( !string.IsNullOrEmpty(PriteTra.UI.Common.UIHelper.GetComponent<MedicalBirthCertificateClientModule>(this, MedicalBirthCertificateClientModule.Key).FetchMode) )
				if ( PriteTra.UI.Common.UIHelper.GetComponent<MedicalBirthCertificateClientModule>(this, MedicalBirthCertificateClientModule.Key).UserID.HasValue )
				{
					LicenceDateDateBox.Enabled = false;
					LicenceNumberTextBox.Enabled = false;
				}
			
			// Cleared before the base refresh so that later calls of this override skip the
			// first-time block.
			firstRefresh = false;
			base.RefreshData();
		}
		
		/// <summary>
		/// Extends the base path list with the doctor's data reached through Post (worker last,
		/// first and father name, plus the speciality name) and with the street's city and district
		/// under the mother's address. It also adds Culled, which RefreshData reads on first load
		/// and disableOrEnable reads on every toggle.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PathsCollection attrs = base.GetRequiredAttributes(context);
			
			attrs.Add(new Path(new ILexem[] {AKUZ.Entities.BIRTH_CERTIFICATE.sipPost, AKUZ.Entities.POST.sipWorker, AKUZ.Entities.WORKER.siaLastName}));
			attrs.Add(new Path(new ILexem[] {AKUZ.Entities.BIRTH_CERTIFICATE.sipPost, AKUZ.Entities.POST.sipWorker, AKUZ.Entities.WORKER.siaFirstName}));
			attrs.Add(new Path(new ILexem[] {AKUZ.Entities.BIRTH_CERTIFICATE.sipPost, AKUZ.Entities.POST.sipWorker, AKUZ.Entities.WORKER.siaFatherName}));
			attrs.Add(new Path(new ILexem[] {AKUZ.Entities.BIRTH_CERTIFICATE.sipPost, AKUZ.Entities.RESOURCE.sipSpeciality, AKUZ.Entities.SPECIALITY.siaName}));
			
			attrs.Add(new Path(new ILexem[] {AKUZ.Entities.BIRTH_CERTIFICATE.sipMotherAddress, AKUZ.Entities.PATIENT_ADDRESS.sipStreet, AKUZ.Entities.STREET.sipCity}));
			attrs.Add(new Path(new ILexem[] {AKUZ.Entities.BIRTH_CERTIFICATE.sipMotherAddress, AKUZ.Entities.PATIENT_ADDRESS.sipStreet, AKUZ.Entities.STREET.sipDistrict}));
			
			attrs.Add(new Path((Step)SELSARIA.Entities.BIRTH_CERTIFICATE.siaCulled));

			
			return attrs;
		}
		
		/// <summary>
		/// Wired to the combo box's OnEdited in InitializeComponent. It reapplies the birth-number
		/// rule after every edit, so the two number boxes react at once to a new choice.
		/// </summary>
		private void ChildWasBirthDbcComboBoxTbl_OnEdited(object sender, EventArgs e)
		{
			setBirthsNumber();
		}
		
		/// <summary>
		/// When ChildWasBirth is 0, birth order and number born are both disabled and set to null,
		/// then their boxes are refreshed to show empty. Any other value re-enables them without
		/// restoring old values. A null ChildWasBirth changes nothing. For example, entering 2 and
		/// 3, then choosing 0, wipes both numbers; choosing another value afterwards leaves them
		/// empty but editable.
		/// </summary>
		private void setBirthsNumber()
		{
			if ( !BirthCertificate.ChildWasBirth.IsNull )
				if ( BirthCertificate.ChildWasBirth.Value == 0 )
				{
					ChildBirthNumberBRTHNumBox.Enabled = false;
					// The nulls go to the entity rather than to the boxes, which is why each box
					// is refreshed afterwards.
					BirthCertificate.ChildBirthNumber.IsNull = true;
					BornsNumberBRTHNumBox.Enabled = false;
					BirthCertificate.BornsNumber.IsNull = true;
					BornsNumberBRTHNumBox.RefreshData();
					ChildBirthNumberBRTHNumBox.RefreshData();
				}
				else
				{
					ChildBirthNumberBRTHNumBox.Enabled = true;
					BornsNumberBRTHNumBox.Enabled = true;
				}
		}
		
		/// <summary>
		/// Applies the Culled flag. ForceReadOnly follows it, and both print buttons follow its
		/// inverse. For example, Culled true gives ForceReadOnly true with Page1 and Page2
		/// disabled, and false reverses all three.
		/// </summary>
		private void disableOrEnable()
		{
			ForceReadOnly = BirthCertificate.Culled.Value;
			Page1.Enabled = !BirthCertificate.Culled.Value;
			Page2.Enabled = !BirthCertificate.Culled.Value;
			// Without IsUserMode the Culled button is disabled once the certificate is culled, so
			// such a user can cull but not undo it; with IsUserMode the button is left as it was.
			if ( PriteTra.UI.Common.UIHelper.GetComponent<MedicalBirthCertificateClientModule>(this, MedicalBirthCertificateClientModule.Key).IsUserMode == false )
				CulledButton.Enabled = !BirthCertificate.Culled.Value;
		}

		/// <summary>
		/// CheckedChanged is a WinForms event that fires on any change of Checked, including one
		/// made from code. Any refresh that flips this box therefore also copies or clears the
		/// recipient data.
		/// </summary>
		private void IsMotherCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if ( IsMotherCheckBox.Checked )
				isMotherSetData();
			else
				isMotherRemoveData();
		}
		
		/// <summary>
		/// Copies only the three name parts and leaves the recipient document as it is. The boxes
		/// are disabled so that the names can change only through MotherFIO_OnEdited, which keeps
		/// the copy in step.
		/// </summary>
		private void isMotherSetData()
		{
			BirthCertificate.RecipientFatherName.Value = BirthCertificate.MotherFatherName.Value;
			BirthCertificate.RecipientLastName.Value = BirthCertificate.MotherLastName.Value;
			BirthCertificate.RecipientFirstName.Value = BirthCertificate.MotherFirstName.Value;
			RecipientLastNameTextBox.Enabled = false;
			RecipientFirstNameTextBox.Enabled = false;
			RecipientFatherNameTextBox.Enabled = false;
			RecipientLastNameTextBox.RefreshData();
			RecipientFirstNameTextBox.RefreshData();
			RecipientFatherNameTextBox.RefreshData();
		}
		
		/// <summary>
		/// Clears all four recipient values, the document included, so unchecking loses any
		/// recipient text entered before. The name boxes become editable again.
		/// </summary>
		private void isMotherRemoveData()
		{
			BirthCertificate.RecipientDocument.IsNull = true;
			BirthCertificate.RecipientLastName.IsNull = true;
			BirthCertificate.RecipientFirstName.IsNull = true;
			BirthCertificate.RecipientFatherName.IsNull = true;
			RecipientLastNameTextBox.Enabled = true;
			RecipientFirstNameTextBox.Enabled = true;
			RecipientFatherNameTextBox.Enabled = true;
			RecipientDocumentTextBox.RefreshData();
			RecipientLastNameTextBox.RefreshData();
			RecipientFirstNameTextBox.RefreshData();
			RecipientFatherNameTextBox.RefreshData();
		}

		/// <summary>
		/// One handler serves the three mother name boxes. The sender shows which box changed, and
		/// only the matching recipient part is copied and refreshed, and only while IsMother is
		/// checked. For example, editing the mother's last name updates RecipientLastName and
		/// refreshes just that box.
		/// </summary>
		private void MotherFIO_OnEdited(object sender, EventArgs e)
		{
			if ( IsMotherCheckBox.Checked )
			{
				if ( sender == MotherFatherNameDbcTextBox )
				{
					BirthCertificate.RecipientFatherName.Value = BirthCertificate.MotherFatherName.Value;
					RecipientFatherNameTextBox.RefreshData();
				}
				
				if ( sender == MotherLastNameDbcTextBox )
				{
					BirthCertificate.RecipientLastName.Value = BirthCertificate.MotherLastName.Value;
					RecipientLastNameTextBox.RefreshData();
				}
				
				if ( sender == MotherFirstNameDbcTextBox )
				{
					BirthCertificate.RecipientFirstName.Value = BirthCertificate.MotherFirstName.Value;
					RecipientFirstNameTextBox.RefreshData();
				}
			}
		}

		/// <summary>
		/// Toggles Culled in the entity, sets the caption for the new state, applies the lock and
		/// marks the form dirty so the change has to be saved. It then refreshes through
		/// base.RefreshData directly, skipping this class's override.
		/// </summary>
		private void CulledButton_Click(object sender, EventArgs e)
		{
			BirthCertificate.Culled.Value = !BirthCertificate.Culled.Value;
			if ( BirthCertificate.Culled.Value )
				CulledButton.Text = "Отменить отбраковку";
			else
				CulledButton.Text = "Отбраковать";
			
			disableOrEnable();
			SetDirty();
			base.RefreshData();
		}

		/// <summary>
		/// Checking disables the address group and clears the address link and every stored address
		/// part (subject, district, city, street, house, flat, location), so no earlier address
		/// remains. Unchecking only re-enables the group and restores nothing.
		/// </summary>
		private void MotherPlaceCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			MotherPlaceGroupBox.Enabled = !MotherPlaceCheckBox.Checked;
			if ( MotherPlaceCheckBox.Checked )
			{
				BirthCertificate.MotherAddress = null;
				BirthCertificate.MotherAddressSubject.IsNull = true;
				BirthCertificate.MotherAddressDistrict.IsNull = true;
				BirthCertificate.MotherAddressCity.IsNull = true;
				BirthCertificate.MotherAddressStreet.IsNull = true;
				BirthCertificate.MotherHouse.IsNull = true;
				BirthCertificate.MotherFlat.IsNull = true;
				BirthCertificate.MotherLocation.IsNull = true;
				// Only the embedded address form is refreshed, because the cleared text parts are
				// not bound to any control on this form.
				AddressRealForm.RefreshData();
			}
		}

		/// <summary>
		/// Seeds the search with the mother's name and birthday, passing a null date as null. It
		/// runs the finder form as a process and reads the result stored under that process. A
		/// result that is not an AMBULANCE_CARD becomes null through "as", and the certificate is
		/// then left untouched.
		/// </summary>
		private void MotherFindButton_Click(object sender, EventArgs e)
		{
			FindAmbulanceCardForm.SearchInfo info = new FindAmbulanceCardForm.SearchInfo() { LastName = BirthCertificate.MotherLastName.Value, FirstName = BirthCertificate.MotherFirstName.Value, FatherName = BirthCertificate.MotherFatherName.Value, Birthday = BirthCertificate.MotherBirthday.IsNull ? (DateTime?)null : BirthCertificate.MotherBirthday.Value };
			
			Process process = PriteTra.Processes.UI.OpenFormProcess.Create( new FindAmbulanceCardForm("MedCert", info) { SchemaComponent = PriteTra.UI.Common.UIHelper.GetSchemaComponent(this) }, true );
			AMBULANCE_CARD amb = process.Run()[process] as AMBULANCE_CARD;
			if ( amb != null ) {
				// Every path is registered before the single Fetch(false) call. Together they
				// cover each patient value read below: names, birthday, the document parts, and
				// the real address with its city and street links.
				amb.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sichSpecialCase));
				amb.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));
				amb.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName));
				amb.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName));
				amb.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
				amb.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipDocType, VCLib.Entities.ENUMS.siaName));
				amb.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaDocSeries));
				amb.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaDocNumber));
				amb.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaDocIssueOrg));
				amb.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaDocIssueDate));
				
				amb.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.sichLocation));
				amb.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.siaHouse));
				amb.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.siaFlat));
				amb.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.sipCity, BaseObject.SSDisplayName));
				amb.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.sipCity, CITY.sipCountry));
				amb.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.sipCity, CITY.sipRajon));
				amb.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.sipCity, CITY.sipRegion));
				amb.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.sipStreet, STREET.sipCity));
				amb.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.sipStreet, STREET.sipDistrict));
				amb.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.sipStreet, BaseObject.SSDisplayName));
				amb.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.sipDistrict, BaseObject.SSDisplayName));
				amb.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.sipPoliticalDistrict, BaseObject.SSDisplayName));
				amb.Fetch(false);
				
				BirthCertificate.MotherLastName.Value = amb.Patient.LastName.Value;
				BirthCertificate.MotherFirstName.Value = amb.Patient.FirstName.Value;
				BirthCertificate.MotherFatherName.Value = amb.Patient.FatherName.Value;
				BirthCertificate.MotherBirthday.Value = amb.Patient.Birthday.Value;
				// The certificate is linked to the patient's real-address object. When the patient
				// has none, the certificate ends up with no mother address.
				BirthCertificate.MotherAddress = amb.Patient.AddressReal;
				// The entity's IsMother value, not the checkbox, decides whether the recipient
				// takes the mother's identity.
				if ( BirthCertificate.IsMother.Value )
				{
					// Builds five parts joined by semicolons: document type name, series, number,
					// issuing body and issue date as dd.MM.yyyy. A missing type or date leaves
					// that part empty. For example, type name, series 12 34, number 567890, an
					// issuer and no date give "name;12 34;567890;issuer;".
					BirthCertificate.RecipientDocument.Value = (amb.Patient.DocType != null ? amb.Patient.DocType.Name.Value : string.Empty) + ";" + amb.Patient.DocSeries.Value + ";" + amb.Patient.DocNumber.Value + ";" + amb.Patient.DocIssueOrg.Value + ";" + (!amb.Patient.DocIssueDate.IsNull ? amb.Patient.DocIssueDate.Value.ToString("dd.MM.yyyy") : string.Empty);
					RecipientDocumentTextBox.RefreshData();
					// Runs after the mother's names are set above, so the recipient copies the new
					// values and is locked.
					isMotherSetData();
				}
				
				BirthCertificate.KnownOnlyBirthYear.Value = amb.Patient.OnlyBirthYearNotMissing;
				KnownOnlyBirthYearCheckBox.RefreshData();
				MotherBirthdayVCLibDateBox.RefreshData();
				MotherLastNameDbcTextBox.RefreshData();
				MotherFirstNameDbcTextBox.RefreshData();
				MotherFatherNameDbcTextBox.RefreshData();
				AddressRealForm.RefreshData();
				// All values were written to the entity directly, so the form is marked dirty by
				// hand. The refresh calls above update the mother, recipient and address controls.
				SetDirty();
			}
		}

		/// <summary>
		/// Runs the same finder flow for the child, searching by the child's last name and
		/// birthday. Last name and birthday are overwritten only when the patient has them, so
		/// empty patient values keep what is already entered. The birth place fields are filled
		/// from the patient's real address.
		/// </summary>
		private void NewPatientButton_Click(object sender, EventArgs e)
		{
			FindAmbulanceCardForm.SearchInfo info = new FindAmbulanceCardForm.SearchInfo() { LastName = BirthCertificate.ChildLastName.Value, Birthday = BirthCertificate.ChildBirthday.IsNull ? (DateTime?)null : BirthCertificate.ChildBirthday.Value};
			
			Process process = PriteTra.Processes.UI.OpenFormProcess.Create( new FindAmbulanceCardForm("MedCert", info) { SchemaComponent = PriteTra.UI.Common.UIHelper.GetSchemaComponent(this) }, true );
			AMBULANCE_CARD amb = process.Run()[process] as AMBULANCE_CARD;
			if ( amb != null ) {
				amb.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));
				amb.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
				amb.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.sichLocation));
				amb.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.sipCity, CITY.siaName));
				amb.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.sipCity, BaseObject.SSDisplayName));
				amb.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.sipCity, CITY.sipCountry));
				amb.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.sipCity, CITY.sipRajon, RAJON.siaName));
				amb.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.sipCity, CITY.sipRegion, REGION.siaName));
				amb.Fetch(false);
				
				if ( !amb.Patient.LastName.IsEmpty )
					BirthCertificate.ChildLastName.Value = amb.Patient.LastName.Value;
				
				if ( !amb.Patient.Birthday.IsNull )
					BirthCertificate.ChildBirthday.Value = amb.Patient.Birthday.Value;
				
				// With no real address, the birth location is cleared. City, district and subject
				// keep their old values, because the block below writes only when a city exists.
				if ( amb.Patient.AddressReal == null )
					BirthCertificate.ChildBirthLocation.IsNull = true;
				else
					BirthCertificate.ChildBirthLocation.Value = amb.Patient.AddressReal.Location.Value;
				
				// District and subject come from the Name of the city's Rajon and Region and are
				// overwritten only when those links exist. For example, a city with a Region but
				// no Rajon updates city and subject and keeps the old district.
				if ( amb.Patient.AddressReal != null && amb.Patient.AddressReal.City != null ) {
					BirthCertificate.ChildBirthAddressCity.Value = amb.Patient.AddressReal.City.Name.Value;
					
					if ( amb.Patient.AddressReal.City.Rajon != null )
						BirthCertificate.ChildBirthAddressDistrict.Value = amb.Patient.AddressReal.City.Rajon.Name.Value;
					
					if ( amb.Patient.AddressReal.City.Region != null )
						BirthCertificate.ChildBirthAddressSubject.Value = amb.Patient.AddressReal.City.Region.Name.Value;
				}
				ChildBirthdayVCLibDateBox.RefreshData();
				ChildLastNameDbcTextBox.RefreshData();
				LocationComboBox1.RefreshData();
				DistrictTextBox1.RefreshData();
				CityTextBox1.RefreshData();
				SubjectTextBox1.RefreshData();
				SetDirty();
			}
		}

		/// <summary>
		/// Disposes the designer container only on an explicit dispose and only when it exists,
		/// then lets the base class release the rest.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if ( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Builds the fixed 800x688 layout, limits each numeric box to 0 through 100, and hooks the
		/// handlers. OnEdited is hooked on the three mother name boxes and the ChildWasBirth combo,
		/// CheckedChanged on the IsMother and mother-residence checkboxes, and Click on the
		/// buttons, with Page1 and Page2 sharing PrintButton_Click.
		/// </summary>
		private void InitializeComponent()
		{
			this.SeriesLabel = new System.Windows.Forms.Label();
			this.NumberLabel = new System.Windows.Forms.Label();
			this.IssueDateLabel = new System.Windows.Forms.Label();
			this.ChildBirthdayLabel = new System.Windows.Forms.Label();
			this.MotherBirthdayLabel = new System.Windows.Forms.Label();
			this.MotherFirstNameLabel = new System.Windows.Forms.Label();
			this.MotherLastNameLabel = new System.Windows.Forms.Label();
			this.MotherFatherNameLabel = new System.Windows.Forms.Label();
			this.ChildLastNameLabel = new System.Windows.Forms.Label();
			this.FamilyStatusLabel = new System.Windows.Forms.Label();
			this.EducationLabel = new System.Windows.Forms.Label();
			this.EmploymentLabel = new System.Windows.Forms.Label();
			this.FirstAppearanceLabel = new System.Windows.Forms.Label();
			this.ChildNumberLabel = new System.Windows.Forms.Label();
			this.BirthPlaceLabel = new System.Windows.Forms.Label();
			this.SexLabel = new System.Windows.Forms.Label();
			this.ChildWeightLabel = new System.Windows.Forms.Label();
			this.ChildLengthLabel = new System.Windows.Forms.Label();
			this.ChildWasBirthLabel = new System.Windows.Forms.Label();
			this.ChildBirthNumberLabel = new System.Windows.Forms.Label();
			this.BornsNumberLabel = new System.Windows.Forms.Label();
			this.BirthAttendantLabel = new System.Windows.Forms.Label();
			this.SeriesDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.NumberDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.IssueDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.ChildBirthdayVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.MotherBirthdayVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.MotherFirstNameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.MotherLastNameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.MotherFatherNameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.ChildLastNameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.FamilyStatusDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.EducationDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.EmploymentDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.FirstAppearanceBRTHNumBox = new PriteTra.UI.DbcNumBox();
			this.ChildNumberBRTHNumBox = new PriteTra.UI.DbcNumBox();
			this.BirthPlaceDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.SexDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.ChildWeightBRTHNumBox = new PriteTra.UI.DbcNumBox();
			this.ChildLengthBRTHNumBox = new PriteTra.UI.DbcNumBox();
			this.ChildWasBirthDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.ChildBirthNumberBRTHNumBox = new PriteTra.UI.DbcNumBox();
			this.BornsNumberBRTHNumBox = new PriteTra.UI.DbcNumBox();
			this.BirthAttendantDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.MotherFindButton = new System.Windows.Forms.Button();
			this.MotherPlaceCheckBox = new PriteTra.UI.DbcCheckBox();
			this.KnownOnlyBirthYearCheckBox = new PriteTra.UI.DbcCheckBox();
			this.label4 = new System.Windows.Forms.Label();
			this.MotherPlaceGroupBox = new System.Windows.Forms.GroupBox();
			this.AddressRealForm = new AKUZ.Client.PatientAddressForm();
			this.IsMotherCheckBox = new PriteTra.UI.DbcCheckBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.NewPatientButton = new System.Windows.Forms.Button();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.LocationComboBox1 = new PriteTra.UI.DbcComboBoxTbl();
			this.label24 = new System.Windows.Forms.Label();
			this.CityTextBox1 = new PriteTra.UI.DbcTextBox();
			this.DistrictTextBox1 = new PriteTra.UI.DbcTextBox();
			this.label21 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.SubjectTextBox1 = new PriteTra.UI.DbcTextBox();
			this.label23 = new System.Windows.Forms.Label();
			this.ChildBirthTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.Page1 = new System.Windows.Forms.Button();
			this.DirectorFirstNameTextBox = new PriteTra.UI.DbcTextBox();
			this.DirectorLastNameTextBox = new PriteTra.UI.DbcTextBox();
			this.DirectorFatherNameTextBox = new PriteTra.UI.DbcTextBox();
			this.RecipientFatherNameTextBox = new PriteTra.UI.DbcTextBox();
			this.RecipientFirstNameTextBox = new PriteTra.UI.DbcTextBox();
			this.RecipientLastNameTextBox = new PriteTra.UI.DbcTextBox();
			this.RecipientDocumentTextBox = new PriteTra.UI.DbcTextBox();
			this.label25 = new System.Windows.Forms.Label();
			this.LicenceNumberTextBox = new PriteTra.UI.DbcTextBox();
			this.label26 = new System.Windows.Forms.Label();
			this.LicenceDateDateBox = new PriteTra.UI.VCLibDateBox();
			this.ChildRelationTextBox = new PriteTra.UI.DbcTextBox();
			this.label27 = new System.Windows.Forms.Label();
			this.CulledButton = new System.Windows.Forms.Button();
			this.Page2 = new System.Windows.Forms.Button();
			this.RoutePostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label28 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.MotherPlaceGroupBox.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.SuspendLayout();
			// 
			// SeriesLabel
			// 
			this.SeriesLabel.AutoSize = true;
			this.SeriesLabel.Location = new System.Drawing.Point(3, 6);
			this.SeriesLabel.Name = "SeriesLabel";
			this.SeriesLabel.Size = new System.Drawing.Size(38, 13);
			this.SeriesLabel.TabIndex = 0;
			this.SeriesLabel.Text = "Серия";
			// 
			// NumberLabel
			// 
			this.NumberLabel.AutoSize = true;
			this.NumberLabel.Location = new System.Drawing.Point(145, 6);
			this.NumberLabel.Name = "NumberLabel";
			this.NumberLabel.Size = new System.Drawing.Size(41, 13);
			this.NumberLabel.TabIndex = 2;
			this.NumberLabel.Text = "Номер";
			// 
			// IssueDateLabel
			// 
			this.IssueDateLabel.AutoSize = true;
			this.IssueDateLabel.Location = new System.Drawing.Point(345, 6);
			this.IssueDateLabel.Name = "IssueDateLabel";
			this.IssueDateLabel.Size = new System.Drawing.Size(73, 13);
			this.IssueDateLabel.TabIndex = 4;
			this.IssueDateLabel.Text = "Дата выдачи";
			// 
			// ChildBirthdayLabel
			// 
			this.ChildBirthdayLabel.AutoSize = true;
			this.ChildBirthdayLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ChildBirthdayLabel.Location = new System.Drawing.Point(6, 21);
			this.ChildBirthdayLabel.Name = "ChildBirthdayLabel";
			this.ChildBirthdayLabel.Size = new System.Drawing.Size(151, 13);
			this.ChildBirthdayLabel.TabIndex = 0;
			this.ChildBirthdayLabel.Text = "Дата и время рождения";
			// 
			// MotherBirthdayLabel
			// 
			this.MotherBirthdayLabel.AutoSize = true;
			this.MotherBirthdayLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.MotherBirthdayLabel.Location = new System.Drawing.Point(6, 16);
			this.MotherBirthdayLabel.Name = "MotherBirthdayLabel";
			this.MotherBirthdayLabel.Size = new System.Drawing.Size(99, 13);
			this.MotherBirthdayLabel.TabIndex = 1;
			this.MotherBirthdayLabel.Text = "Дата рождения";
			// 
			// MotherFirstNameLabel
			// 
			this.MotherFirstNameLabel.AutoSize = true;
			this.MotherFirstNameLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.MotherFirstNameLabel.Location = new System.Drawing.Point(6, 68);
			this.MotherFirstNameLabel.Name = "MotherFirstNameLabel";
			this.MotherFirstNameLabel.Size = new System.Drawing.Size(32, 13);
			this.MotherFirstNameLabel.TabIndex = 5;
			this.MotherFirstNameLabel.Text = "Имя";
			// 
			// MotherLastNameLabel
			// 
			this.MotherLastNameLabel.AutoSize = true;
			this.MotherLastNameLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.MotherLastNameLabel.Location = new System.Drawing.Point(6, 42);
			this.MotherLastNameLabel.Name = "MotherLastNameLabel";
			this.MotherLastNameLabel.Size = new System.Drawing.Size(63, 13);
			this.MotherLastNameLabel.TabIndex = 3;
			this.MotherLastNameLabel.Text = "Фамилия";
			// 
			// MotherFatherNameLabel
			// 
			this.MotherFatherNameLabel.AutoSize = true;
			this.MotherFatherNameLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.MotherFatherNameLabel.Location = new System.Drawing.Point(6, 94);
			this.MotherFatherNameLabel.Name = "MotherFatherNameLabel";
			this.MotherFatherNameLabel.Size = new System.Drawing.Size(62, 13);
			this.MotherFatherNameLabel.TabIndex = 7;
			this.MotherFatherNameLabel.Text = "Отчество";
			// 
			// ChildLastNameLabel
			// 
			this.ChildLastNameLabel.AutoSize = true;
			this.ChildLastNameLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ChildLastNameLabel.Location = new System.Drawing.Point(6, 48);
			this.ChildLastNameLabel.Name = "ChildLastNameLabel";
			this.ChildLastNameLabel.Size = new System.Drawing.Size(116, 13);
			this.ChildLastNameLabel.TabIndex = 3;
			this.ChildLastNameLabel.Text = "Фамилия ребёнка";
			// 
			// FamilyStatusLabel
			// 
			this.FamilyStatusLabel.AutoSize = true;
			this.FamilyStatusLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.FamilyStatusLabel.Location = new System.Drawing.Point(402, 17);
			this.FamilyStatusLabel.Name = "FamilyStatusLabel";
			this.FamilyStatusLabel.Size = new System.Drawing.Size(135, 13);
			this.FamilyStatusLabel.TabIndex = 9;
			this.FamilyStatusLabel.Text = "Семейное положение";
			// 
			// EducationLabel
			// 
			this.EducationLabel.AutoSize = true;
			this.EducationLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.EducationLabel.Location = new System.Drawing.Point(402, 44);
			this.EducationLabel.Name = "EducationLabel";
			this.EducationLabel.Size = new System.Drawing.Size(86, 13);
			this.EducationLabel.TabIndex = 11;
			this.EducationLabel.Text = "Образование";
			// 
			// EmploymentLabel
			// 
			this.EmploymentLabel.AutoSize = true;
			this.EmploymentLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.EmploymentLabel.Location = new System.Drawing.Point(402, 72);
			this.EmploymentLabel.Name = "EmploymentLabel";
			this.EmploymentLabel.Size = new System.Drawing.Size(69, 13);
			this.EmploymentLabel.TabIndex = 13;
			this.EmploymentLabel.Text = "Занятость";
			// 
			// FirstAppearanceLabel
			// 
			this.FirstAppearanceLabel.AutoSize = true;
			this.FirstAppearanceLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.FirstAppearanceLabel.Location = new System.Drawing.Point(402, 98);
			this.FirstAppearanceLabel.Name = "FirstAppearanceLabel";
			this.FirstAppearanceLabel.Size = new System.Drawing.Size(131, 13);
			this.FirstAppearanceLabel.TabIndex = 15;
			this.FirstAppearanceLabel.Text = "Первая явка к врачу";
			// 
			// ChildNumberLabel
			// 
			this.ChildNumberLabel.AutoSize = true;
			this.ChildNumberLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ChildNumberLabel.Location = new System.Drawing.Point(641, 98);
			this.ChildNumberLabel.Name = "ChildNumberLabel";
			this.ChildNumberLabel.Size = new System.Drawing.Size(105, 13);
			this.ChildNumberLabel.TabIndex = 18;
			this.ChildNumberLabel.Text = "Ребёнок по счёу";
			// 
			// BirthPlaceLabel
			// 
			this.BirthPlaceLabel.AutoSize = true;
			this.BirthPlaceLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.BirthPlaceLabel.Location = new System.Drawing.Point(6, 101);
			this.BirthPlaceLabel.Name = "BirthPlaceLabel";
			this.BirthPlaceLabel.Size = new System.Drawing.Size(100, 13);
			this.BirthPlaceLabel.TabIndex = 7;
			this.BirthPlaceLabel.Text = "Роды призошли";
			// 
			// SexLabel
			// 
			this.SexLabel.AutoSize = true;
			this.SexLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.SexLabel.Location = new System.Drawing.Point(6, 74);
			this.SexLabel.Name = "SexLabel";
			this.SexLabel.Size = new System.Drawing.Size(30, 13);
			this.SexLabel.TabIndex = 5;
			this.SexLabel.Text = "Пол";
			// 
			// ChildWeightLabel
			// 
			this.ChildWeightLabel.AutoSize = true;
			this.ChildWeightLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ChildWeightLabel.Location = new System.Drawing.Point(6, 155);
			this.ChildWeightLabel.Name = "ChildWeightLabel";
			this.ChildWeightLabel.Size = new System.Drawing.Size(76, 13);
			this.ChildWeightLabel.TabIndex = 11;
			this.ChildWeightLabel.Text = "Масса тела";
			// 
			// ChildLengthLabel
			// 
			this.ChildLengthLabel.AutoSize = true;
			this.ChildLengthLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ChildLengthLabel.Location = new System.Drawing.Point(232, 155);
			this.ChildLengthLabel.Name = "ChildLengthLabel";
			this.ChildLengthLabel.Size = new System.Drawing.Size(76, 13);
			this.ChildLengthLabel.TabIndex = 13;
			this.ChildLengthLabel.Text = "Длина тела";
			// 
			// ChildWasBirthLabel
			// 
			this.ChildWasBirthLabel.AutoSize = true;
			this.ChildWasBirthLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ChildWasBirthLabel.Location = new System.Drawing.Point(6, 128);
			this.ChildWasBirthLabel.Name = "ChildWasBirthLabel";
			this.ChildWasBirthLabel.Size = new System.Drawing.Size(110, 13);
			this.ChildWasBirthLabel.TabIndex = 9;
			this.ChildWasBirthLabel.Text = "Ребёнок родился";
			// 
			// ChildBirthNumberLabel
			// 
			this.ChildBirthNumberLabel.AutoSize = true;
			this.ChildBirthNumberLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ChildBirthNumberLabel.Location = new System.Drawing.Point(402, 146);
			this.ChildBirthNumberLabel.Name = "ChildBirthNumberLabel";
			this.ChildBirthNumberLabel.Size = new System.Drawing.Size(59, 13);
			this.ChildBirthNumberLabel.TabIndex = 16;
			this.ChildBirthNumberLabel.Text = "По счёту";
			// 
			// BornsNumberLabel
			// 
			this.BornsNumberLabel.AutoSize = true;
			this.BornsNumberLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.BornsNumberLabel.Location = new System.Drawing.Point(574, 146);
			this.BornsNumberLabel.Name = "BornsNumberLabel";
			this.BornsNumberLabel.Size = new System.Drawing.Size(119, 13);
			this.BornsNumberLabel.TabIndex = 18;
			this.BornsNumberLabel.Text = "Число родившихся";
			// 
			// BirthAttendantLabel
			// 
			this.BirthAttendantLabel.AutoSize = true;
			this.BirthAttendantLabel.Location = new System.Drawing.Point(405, 533);
			this.BirthAttendantLabel.Name = "BirthAttendantLabel";
			this.BirthAttendantLabel.Size = new System.Drawing.Size(138, 13);
			this.BirthAttendantLabel.TabIndex = 22;
			this.BirthAttendantLabel.Text = "Лицо, принимавшее роды";
			// 
			// SeriesDbcTextBox
			// 
			this.SeriesDbcTextBox.Location = new System.Drawing.Point(47, 3);
			this.SeriesDbcTextBox.Name = "SeriesDbcTextBox";
			this.SeriesDbcTextBox.Size = new System.Drawing.Size(86, 20);
			this.SeriesDbcTextBox.TabIndex = 1;
			// 
			// NumberDbcTextBox
			// 
			this.NumberDbcTextBox.Location = new System.Drawing.Point(192, 3);
			this.NumberDbcTextBox.Name = "NumberDbcTextBox";
			this.NumberDbcTextBox.Size = new System.Drawing.Size(96, 20);
			this.NumberDbcTextBox.TabIndex = 3;
			// 
			// IssueDateVCLibDateBox
			// 
			this.IssueDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.IssueDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.IssueDateVCLibDateBox.Location = new System.Drawing.Point(424, 3);
			this.IssueDateVCLibDateBox.Name = "IssueDateVCLibDateBox";
			this.IssueDateVCLibDateBox.Size = new System.Drawing.Size(103, 20);
			this.IssueDateVCLibDateBox.TabIndex = 5;
			// 
			// ChildBirthdayVCLibDateBox
			// 
			this.ChildBirthdayVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ChildBirthdayVCLibDateBox.EditTextInShortDateFromat = true;
			this.ChildBirthdayVCLibDateBox.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ChildBirthdayVCLibDateBox.Location = new System.Drawing.Point(141, 19);
			this.ChildBirthdayVCLibDateBox.Name = "ChildBirthdayVCLibDateBox";
			this.ChildBirthdayVCLibDateBox.Size = new System.Drawing.Size(100, 20);
			this.ChildBirthdayVCLibDateBox.TabIndex = 1;
			// 
			// MotherBirthdayVCLibDateBox
			// 
			this.MotherBirthdayVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.MotherBirthdayVCLibDateBox.EditTextInShortDateFromat = true;
			this.MotherBirthdayVCLibDateBox.ForeColor = System.Drawing.SystemColors.ControlText;
			this.MotherBirthdayVCLibDateBox.Location = new System.Drawing.Point(141, 13);
			this.MotherBirthdayVCLibDateBox.Name = "MotherBirthdayVCLibDateBox";
			this.MotherBirthdayVCLibDateBox.Size = new System.Drawing.Size(144, 20);
			this.MotherBirthdayVCLibDateBox.TabIndex = 2;
			// 
			// MotherFirstNameDbcTextBox
			// 
			this.MotherFirstNameDbcTextBox.Location = new System.Drawing.Point(141, 65);
			this.MotherFirstNameDbcTextBox.Name = "MotherFirstNameDbcTextBox";
			this.MotherFirstNameDbcTextBox.Size = new System.Drawing.Size(247, 20);
			this.MotherFirstNameDbcTextBox.TabIndex = 6;
			this.MotherFirstNameDbcTextBox.OnEdited += new System.EventHandler(this.MotherFIO_OnEdited);
			// 
			// MotherLastNameDbcTextBox
			// 
			this.MotherLastNameDbcTextBox.Location = new System.Drawing.Point(141, 39);
			this.MotherLastNameDbcTextBox.Name = "MotherLastNameDbcTextBox";
			this.MotherLastNameDbcTextBox.Size = new System.Drawing.Size(247, 20);
			this.MotherLastNameDbcTextBox.TabIndex = 4;
			this.MotherLastNameDbcTextBox.OnEdited += new System.EventHandler(this.MotherFIO_OnEdited);
			// 
			// MotherFatherNameDbcTextBox
			// 
			this.MotherFatherNameDbcTextBox.Location = new System.Drawing.Point(141, 91);
			this.MotherFatherNameDbcTextBox.Name = "MotherFatherNameDbcTextBox";
			this.MotherFatherNameDbcTextBox.Size = new System.Drawing.Size(247, 20);
			this.MotherFatherNameDbcTextBox.TabIndex = 8;
			this.MotherFatherNameDbcTextBox.OnEdited += new System.EventHandler(this.MotherFIO_OnEdited);
			// 
			// ChildLastNameDbcTextBox
			// 
			this.ChildLastNameDbcTextBox.Location = new System.Drawing.Point(141, 45);
			this.ChildLastNameDbcTextBox.Name = "ChildLastNameDbcTextBox";
			this.ChildLastNameDbcTextBox.Size = new System.Drawing.Size(247, 20);
			this.ChildLastNameDbcTextBox.TabIndex = 4;
			// 
			// FamilyStatusDbcComboBoxTbl
			// 
			this.FamilyStatusDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.FamilyStatusDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.FamilyStatusDbcComboBoxTbl.FormattingEnabled = true;
			this.FamilyStatusDbcComboBoxTbl.Location = new System.Drawing.Point(530, 14);
			this.FamilyStatusDbcComboBoxTbl.Name = "FamilyStatusDbcComboBoxTbl";
			this.FamilyStatusDbcComboBoxTbl.Size = new System.Drawing.Size(258, 21);
			this.FamilyStatusDbcComboBoxTbl.TabIndex = 10;
			// 
			// EducationDbcComboBoxTbl
			// 
			this.EducationDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.EducationDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.EducationDbcComboBoxTbl.FormattingEnabled = true;
			this.EducationDbcComboBoxTbl.Location = new System.Drawing.Point(530, 41);
			this.EducationDbcComboBoxTbl.Name = "EducationDbcComboBoxTbl";
			this.EducationDbcComboBoxTbl.Size = new System.Drawing.Size(258, 21);
			this.EducationDbcComboBoxTbl.TabIndex = 12;
			// 
			// EmploymentDbcComboBoxTbl
			// 
			this.EmploymentDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.EmploymentDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.EmploymentDbcComboBoxTbl.FormattingEnabled = true;
			this.EmploymentDbcComboBoxTbl.Location = new System.Drawing.Point(530, 68);
			this.EmploymentDbcComboBoxTbl.Name = "EmploymentDbcComboBoxTbl";
			this.EmploymentDbcComboBoxTbl.Size = new System.Drawing.Size(258, 21);
			this.EmploymentDbcComboBoxTbl.TabIndex = 14;
			// 
			// FirstAppearanceBRTHNumBox
			// 
			this.FirstAppearanceBRTHNumBox.Location = new System.Drawing.Point(530, 95);
			this.FirstAppearanceBRTHNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.FirstAppearanceBRTHNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.FirstAppearanceBRTHNumBox.Name = "FirstAppearanceBRTHNumBox";
			this.FirstAppearanceBRTHNumBox.Size = new System.Drawing.Size(51, 20);
			this.FirstAppearanceBRTHNumBox.TabIndex = 16;
			// 
			// ChildNumberBRTHNumBox
			// 
			this.ChildNumberBRTHNumBox.Location = new System.Drawing.Point(737, 95);
			this.ChildNumberBRTHNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.ChildNumberBRTHNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.ChildNumberBRTHNumBox.Name = "ChildNumberBRTHNumBox";
			this.ChildNumberBRTHNumBox.Size = new System.Drawing.Size(51, 20);
			this.ChildNumberBRTHNumBox.TabIndex = 19;
			// 
			// BirthPlaceDbcComboBoxTbl
			// 
			this.BirthPlaceDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.BirthPlaceDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.BirthPlaceDbcComboBoxTbl.FormattingEnabled = true;
			this.BirthPlaceDbcComboBoxTbl.Location = new System.Drawing.Point(141, 98);
			this.BirthPlaceDbcComboBoxTbl.Name = "BirthPlaceDbcComboBoxTbl";
			this.BirthPlaceDbcComboBoxTbl.Size = new System.Drawing.Size(247, 21);
			this.BirthPlaceDbcComboBoxTbl.TabIndex = 8;
			// 
			// SexDbcComboBoxTbl
			// 
			this.SexDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.SexDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.SexDbcComboBoxTbl.FormattingEnabled = true;
			this.SexDbcComboBoxTbl.Location = new System.Drawing.Point(141, 71);
			this.SexDbcComboBoxTbl.Name = "SexDbcComboBoxTbl";
			this.SexDbcComboBoxTbl.Size = new System.Drawing.Size(247, 21);
			this.SexDbcComboBoxTbl.TabIndex = 6;
			// 
			// ChildWeightBRTHNumBox
			// 
			this.ChildWeightBRTHNumBox.Location = new System.Drawing.Point(141, 152);
			this.ChildWeightBRTHNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.ChildWeightBRTHNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.ChildWeightBRTHNumBox.Name = "ChildWeightBRTHNumBox";
			this.ChildWeightBRTHNumBox.Size = new System.Drawing.Size(85, 20);
			this.ChildWeightBRTHNumBox.TabIndex = 12;
			// 
			// ChildLengthBRTHNumBox
			// 
			this.ChildLengthBRTHNumBox.Location = new System.Drawing.Point(303, 152);
			this.ChildLengthBRTHNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.ChildLengthBRTHNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.ChildLengthBRTHNumBox.Name = "ChildLengthBRTHNumBox";
			this.ChildLengthBRTHNumBox.Size = new System.Drawing.Size(85, 20);
			this.ChildLengthBRTHNumBox.TabIndex = 14;
			// 
			// ChildWasBirthDbcComboBoxTbl
			// 
			this.ChildWasBirthDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.ChildWasBirthDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ChildWasBirthDbcComboBoxTbl.FormattingEnabled = true;
			this.ChildWasBirthDbcComboBoxTbl.Location = new System.Drawing.Point(141, 125);
			this.ChildWasBirthDbcComboBoxTbl.Name = "ChildWasBirthDbcComboBoxTbl";
			this.ChildWasBirthDbcComboBoxTbl.Size = new System.Drawing.Size(247, 21);
			this.ChildWasBirthDbcComboBoxTbl.TabIndex = 10;
			this.ChildWasBirthDbcComboBoxTbl.OnEdited += new System.EventHandler(this.ChildWasBirthDbcComboBoxTbl_OnEdited);
			// 
			// ChildBirthNumberBRTHNumBox
			// 
			this.ChildBirthNumberBRTHNumBox.Location = new System.Drawing.Point(466, 143);
			this.ChildBirthNumberBRTHNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.ChildBirthNumberBRTHNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.ChildBirthNumberBRTHNumBox.Name = "ChildBirthNumberBRTHNumBox";
			this.ChildBirthNumberBRTHNumBox.Size = new System.Drawing.Size(102, 20);
			this.ChildBirthNumberBRTHNumBox.TabIndex = 17;
			// 
			// BornsNumberBRTHNumBox
			// 
			this.BornsNumberBRTHNumBox.Location = new System.Drawing.Point(683, 143);
			this.BornsNumberBRTHNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.BornsNumberBRTHNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.BornsNumberBRTHNumBox.Name = "BornsNumberBRTHNumBox";
			this.BornsNumberBRTHNumBox.Size = new System.Drawing.Size(102, 20);
			this.BornsNumberBRTHNumBox.TabIndex = 19;
			// 
			// BirthAttendantDbcComboBoxTbl
			// 
			this.BirthAttendantDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.BirthAttendantDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.BirthAttendantDbcComboBoxTbl.FormattingEnabled = true;
			this.BirthAttendantDbcComboBoxTbl.Location = new System.Drawing.Point(549, 530);
			this.BirthAttendantDbcComboBoxTbl.Name = "BirthAttendantDbcComboBoxTbl";
			this.BirthAttendantDbcComboBoxTbl.Size = new System.Drawing.Size(248, 21);
			this.BirthAttendantDbcComboBoxTbl.TabIndex = 23;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.MotherFindButton);
			this.groupBox1.Controls.Add(this.MotherPlaceCheckBox);
			this.groupBox1.Controls.Add(this.KnownOnlyBirthYearCheckBox);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.MotherPlaceGroupBox);
			this.groupBox1.Controls.Add(this.MotherFirstNameLabel);
			this.groupBox1.Controls.Add(this.MotherLastNameDbcTextBox);
			this.groupBox1.Controls.Add(this.MotherBirthdayLabel);
			this.groupBox1.Controls.Add(this.MotherFirstNameDbcTextBox);
			this.groupBox1.Controls.Add(this.MotherLastNameLabel);
			this.groupBox1.Controls.Add(this.IsMotherCheckBox);
			this.groupBox1.Controls.Add(this.MotherFatherNameLabel);
			this.groupBox1.Controls.Add(this.MotherFatherNameDbcTextBox);
			this.groupBox1.Controls.Add(this.ChildNumberBRTHNumBox);
			this.groupBox1.Controls.Add(this.ChildNumberLabel);
			this.groupBox1.Controls.Add(this.FirstAppearanceBRTHNumBox);
			this.groupBox1.Controls.Add(this.FirstAppearanceLabel);
			this.groupBox1.Controls.Add(this.EducationLabel);
			this.groupBox1.Controls.Add(this.EmploymentLabel);
			this.groupBox1.Controls.Add(this.FamilyStatusLabel);
			this.groupBox1.Controls.Add(this.EducationDbcComboBoxTbl);
			this.groupBox1.Controls.Add(this.FamilyStatusDbcComboBoxTbl);
			this.groupBox1.Controls.Add(this.EmploymentDbcComboBoxTbl);
			this.groupBox1.Controls.Add(this.MotherBirthdayVCLibDateBox);
			this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.groupBox1.ForeColor = System.Drawing.SystemColors.Highlight;
			this.groupBox1.Location = new System.Drawing.Point(3, 55);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(794, 285);
			this.groupBox1.TabIndex = 10;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Сведения о матери";
			// 
			// MotherFindButton
			// 
			this.MotherFindButton.ForeColor = System.Drawing.SystemColors.ControlText;
			this.MotherFindButton.Location = new System.Drawing.Point(291, 13);
			this.MotherFindButton.Name = "MotherFindButton";
			this.MotherFindButton.Size = new System.Drawing.Size(97, 20);
			this.MotherFindButton.TabIndex = 0;
			this.MotherFindButton.Text = "Поиск";
			this.MotherFindButton.UseVisualStyleBackColor = true;
			this.MotherFindButton.Click += new System.EventHandler(this.MotherFindButton_Click);
			// 
			// MotherPlaceCheckBox
			// 
			this.MotherPlaceCheckBox.AutoSize = true;
			this.MotherPlaceCheckBox.ForeColor = System.Drawing.SystemColors.ControlText;
			this.MotherPlaceCheckBox.Location = new System.Drawing.Point(399, 123);
			this.MotherPlaceCheckBox.Name = "MotherPlaceCheckBox";
			this.MotherPlaceCheckBox.Size = new System.Drawing.Size(261, 17);
			this.MotherPlaceCheckBox.TabIndex = 22;
			this.MotherPlaceCheckBox.Text = "Место жительства матери неизвестно.";
			this.MotherPlaceCheckBox.UseVisualStyleBackColor = true;
			this.MotherPlaceCheckBox.CheckedChanged += new System.EventHandler(this.MotherPlaceCheckBox_CheckedChanged);
			// 
			// KnownOnlyBirthYearCheckBox
			// 
			this.KnownOnlyBirthYearCheckBox.AutoSize = true;
			this.KnownOnlyBirthYearCheckBox.ForeColor = System.Drawing.SystemColors.ControlText;
			this.KnownOnlyBirthYearCheckBox.Location = new System.Drawing.Point(141, 123);
			this.KnownOnlyBirthYearCheckBox.Name = "KnownOnlyBirthYearCheckBox";
			this.KnownOnlyBirthYearCheckBox.Size = new System.Drawing.Size(292, 17);
			this.KnownOnlyBirthYearCheckBox.TabIndex = 21;
			this.KnownOnlyBirthYearCheckBox.Text = "Достоверно известен только год рождения.";
			this.KnownOnlyBirthYearCheckBox.UseVisualStyleBackColor = true;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label4.Location = new System.Drawing.Point(587, 98);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(55, 13);
			this.label4.TabIndex = 17;
			this.label4.Text = "Недель.";
			// 
			// MotherPlaceGroupBox
			// 
			this.MotherPlaceGroupBox.Controls.Add(this.AddressRealForm);
			this.MotherPlaceGroupBox.ForeColor = System.Drawing.SystemColors.ControlText;
			this.MotherPlaceGroupBox.Location = new System.Drawing.Point(6, 146);
			this.MotherPlaceGroupBox.Name = "MotherPlaceGroupBox";
			this.MotherPlaceGroupBox.Size = new System.Drawing.Size(782, 132);
			this.MotherPlaceGroupBox.TabIndex = 23;
			this.MotherPlaceGroupBox.TabStop = false;
			this.MotherPlaceGroupBox.Text = "Место жительства";
			// 
			// AddressRealForm
			// 
			this.AddressRealForm.DisplayAttributes = null;
			this.AddressRealForm.DisplayFormat = null;
			this.AddressRealForm.Dock = System.Windows.Forms.DockStyle.Fill;
			this.AddressRealForm.ForeColor = System.Drawing.SystemColors.ControlText;
			this.AddressRealForm.InModalState = false;
			this.AddressRealForm.IsolationLevel = System.Data.IsolationLevel.Unspecified;
			this.AddressRealForm.Location = new System.Drawing.Point(3, 16);
			this.AddressRealForm.MinimumSize = new System.Drawing.Size(631, 113);
			this.AddressRealForm.Name = "AddressRealForm";
			this.AddressRealForm.ShowErrorsForm = true;
			this.AddressRealForm.Size = new System.Drawing.Size(776, 113);
			this.AddressRealForm.TabIndex = 0;
			this.AddressRealForm.UseFrontPercent = false;
			// 
			// IsMotherCheckBox
			// 
			this.IsMotherCheckBox.AutoSize = true;
			this.IsMotherCheckBox.ForeColor = System.Drawing.SystemColors.ControlText;
			this.IsMotherCheckBox.Location = new System.Drawing.Point(6, 123);
			this.IsMotherCheckBox.Name = "IsMotherCheckBox";
			this.IsMotherCheckBox.Size = new System.Drawing.Size(139, 17);
			this.IsMotherCheckBox.TabIndex = 20;
			this.IsMotherCheckBox.Text = "Мать - получатель.";
			this.IsMotherCheckBox.UseVisualStyleBackColor = true;
			this.IsMotherCheckBox.CheckedChanged += new System.EventHandler(this.IsMotherCheckBox_CheckedChanged);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.NewPatientButton);
			this.groupBox2.Controls.Add(this.groupBox4);
			this.groupBox2.Controls.Add(this.ChildBirthTimeVCLibDateBox);
			this.groupBox2.Controls.Add(this.ChildLastNameLabel);
			this.groupBox2.Controls.Add(this.ChildBirthdayLabel);
			this.groupBox2.Controls.Add(this.ChildBirthdayVCLibDateBox);
			this.groupBox2.Controls.Add(this.ChildLastNameDbcTextBox);
			this.groupBox2.Controls.Add(this.SexDbcComboBoxTbl);
			this.groupBox2.Controls.Add(this.BornsNumberBRTHNumBox);
			this.groupBox2.Controls.Add(this.BornsNumberLabel);
			this.groupBox2.Controls.Add(this.ChildBirthNumberBRTHNumBox);
			this.groupBox2.Controls.Add(this.ChildBirthNumberLabel);
			this.groupBox2.Controls.Add(this.ChildWasBirthLabel);
			this.groupBox2.Controls.Add(this.ChildLengthBRTHNumBox);
			this.groupBox2.Controls.Add(this.ChildWasBirthDbcComboBoxTbl);
			this.groupBox2.Controls.Add(this.ChildLengthLabel);
			this.groupBox2.Controls.Add(this.ChildWeightBRTHNumBox);
			this.groupBox2.Controls.Add(this.ChildWeightLabel);
			this.groupBox2.Controls.Add(this.SexLabel);
			this.groupBox2.Controls.Add(this.BirthPlaceDbcComboBoxTbl);
			this.groupBox2.Controls.Add(this.BirthPlaceLabel);
			this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.groupBox2.ForeColor = System.Drawing.SystemColors.Highlight;
			this.groupBox2.Location = new System.Drawing.Point(3, 346);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(794, 178);
			this.groupBox2.TabIndex = 11;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Сведения о ребёнке";
			// 
			// NewPatientButton
			// 
			this.NewPatientButton.ForeColor = System.Drawing.SystemColors.ControlText;
			this.NewPatientButton.Location = new System.Drawing.Point(314, 19);
			this.NewPatientButton.Name = "NewPatientButton";
			this.NewPatientButton.Size = new System.Drawing.Size(74, 20);
			this.NewPatientButton.TabIndex = 0;
			this.NewPatientButton.TabStop = false;
			this.NewPatientButton.Text = "Новый";
			this.NewPatientButton.UseVisualStyleBackColor = true;
			this.NewPatientButton.Click += new System.EventHandler(this.NewPatientButton_Click);
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.LocationComboBox1);
			this.groupBox4.Controls.Add(this.label24);
			this.groupBox4.Controls.Add(this.CityTextBox1);
			this.groupBox4.Controls.Add(this.DistrictTextBox1);
			this.groupBox4.Controls.Add(this.label21);
			this.groupBox4.Controls.Add(this.label22);
			this.groupBox4.Controls.Add(this.SubjectTextBox1);
			this.groupBox4.Controls.Add(this.label23);
			this.groupBox4.ForeColor = System.Drawing.SystemColors.ControlText;
			this.groupBox4.Location = new System.Drawing.Point(396, 13);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(392, 124);
			this.groupBox4.TabIndex = 15;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Место рождения ребёнка";
			// 
			// LocationComboBox1
			// 
			this.LocationComboBox1.ChoiceAttributeMode = true;
			this.LocationComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.LocationComboBox1.FormattingEnabled = true;
			this.LocationComboBox1.Location = new System.Drawing.Point(159, 97);
			this.LocationComboBox1.Name = "LocationComboBox1";
			this.LocationComboBox1.Size = new System.Drawing.Size(229, 21);
			this.LocationComboBox1.TabIndex = 7;
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(6, 100);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(71, 13);
			this.label24.TabIndex = 6;
			this.label24.Text = "Местность";
			// 
			// CityTextBox1
			// 
			this.CityTextBox1.Location = new System.Drawing.Point(159, 71);
			this.CityTextBox1.Name = "CityTextBox1";
			this.CityTextBox1.Size = new System.Drawing.Size(229, 20);
			this.CityTextBox1.TabIndex = 5;
			// 
			// DistrictTextBox1
			// 
			this.DistrictTextBox1.Location = new System.Drawing.Point(159, 45);
			this.DistrictTextBox1.Name = "DistrictTextBox1";
			this.DistrictTextBox1.Size = new System.Drawing.Size(229, 20);
			this.DistrictTextBox1.TabIndex = 3;
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(6, 74);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(42, 13);
			this.label21.TabIndex = 4;
			this.label21.Text = "Город";
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(6, 48);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(43, 13);
			this.label22.TabIndex = 2;
			this.label22.Text = "Район";
			// 
			// SubjectTextBox1
			// 
			this.SubjectTextBox1.Location = new System.Drawing.Point(159, 19);
			this.SubjectTextBox1.Name = "SubjectTextBox1";
			this.SubjectTextBox1.Size = new System.Drawing.Size(229, 20);
			this.SubjectTextBox1.TabIndex = 1;
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(6, 22);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(169, 13);
			this.label23.TabIndex = 0;
			this.label23.Text = "Республика, край, область";
			// 
			// ChildBirthTimeVCLibDateBox
			// 
			this.ChildBirthTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ChildBirthTimeVCLibDateBox.ButtonVisible = false;
			this.ChildBirthTimeVCLibDateBox.DateTimeFormat = "HH:mm";
			this.ChildBirthTimeVCLibDateBox.EditTextInShortDateFromat = true;
			this.ChildBirthTimeVCLibDateBox.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ChildBirthTimeVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
			this.ChildBirthTimeVCLibDateBox.Location = new System.Drawing.Point(247, 19);
			this.ChildBirthTimeVCLibDateBox.Name = "ChildBirthTimeVCLibDateBox";
			this.ChildBirthTimeVCLibDateBox.Size = new System.Drawing.Size(61, 20);
			this.ChildBirthTimeVCLibDateBox.TabIndex = 2;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(405, 590);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(129, 13);
			this.label6.TabIndex = 26;
			this.label6.Text = "Фамилия руководителя";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(405, 615);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(102, 13);
			this.label7.TabIndex = 28;
			this.label7.Text = "Имя руководителя";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(405, 641);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(127, 13);
			this.label8.TabIndex = 30;
			this.label8.Text = "Отчество руководителя";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(9, 642);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(114, 13);
			this.label12.TabIndex = 18;
			this.label12.Text = "Отчество получателя";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(9, 616);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(89, 13);
			this.label13.TabIndex = 16;
			this.label13.Text = "Имя получателя";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(9, 590);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(116, 13);
			this.label14.TabIndex = 14;
			this.label14.Text = "Фамилия получателя";
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(9, 525);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(382, 33);
			this.label15.TabIndex = 12;
			this.label15.Text = "Документ, удостоверяющий личность получателя, серия, номер, кем выдан; документ " +
    "удостоверяющий полномочия получателя";
			this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Page1
			// 
			this.Page1.Location = new System.Drawing.Point(681, 3);
			this.Page1.Name = "Page1";
			this.Page1.Size = new System.Drawing.Size(116, 20);
			this.Page1.TabIndex = 34;
			this.Page1.Text = "Печать, сторона 1";
			this.Page1.UseVisualStyleBackColor = true;
			this.Page1.Click += new System.EventHandler(this.PrintButton_Click);
			// 
			// DirectorFirstNameTextBox
			// 
			this.DirectorFirstNameTextBox.Location = new System.Drawing.Point(549, 613);
			this.DirectorFirstNameTextBox.Name = "DirectorFirstNameTextBox";
			this.DirectorFirstNameTextBox.Size = new System.Drawing.Size(248, 20);
			this.DirectorFirstNameTextBox.TabIndex = 29;
			// 
			// DirectorLastNameTextBox
			// 
			this.DirectorLastNameTextBox.Location = new System.Drawing.Point(549, 587);
			this.DirectorLastNameTextBox.Name = "DirectorLastNameTextBox";
			this.DirectorLastNameTextBox.Size = new System.Drawing.Size(248, 20);
			this.DirectorLastNameTextBox.TabIndex = 27;
			// 
			// DirectorFatherNameTextBox
			// 
			this.DirectorFatherNameTextBox.Location = new System.Drawing.Point(549, 639);
			this.DirectorFatherNameTextBox.Name = "DirectorFatherNameTextBox";
			this.DirectorFatherNameTextBox.Size = new System.Drawing.Size(248, 20);
			this.DirectorFatherNameTextBox.TabIndex = 31;
			// 
			// RecipientFatherNameTextBox
			// 
			this.RecipientFatherNameTextBox.Location = new System.Drawing.Point(155, 639);
			this.RecipientFatherNameTextBox.Name = "RecipientFatherNameTextBox";
			this.RecipientFatherNameTextBox.Size = new System.Drawing.Size(236, 20);
			this.RecipientFatherNameTextBox.TabIndex = 19;
			// 
			// RecipientFirstNameTextBox
			// 
			this.RecipientFirstNameTextBox.Location = new System.Drawing.Point(155, 613);
			this.RecipientFirstNameTextBox.Name = "RecipientFirstNameTextBox";
			this.RecipientFirstNameTextBox.Size = new System.Drawing.Size(236, 20);
			this.RecipientFirstNameTextBox.TabIndex = 17;
			// 
			// RecipientLastNameTextBox
			// 
			this.RecipientLastNameTextBox.Location = new System.Drawing.Point(155, 587);
			this.RecipientLastNameTextBox.Name = "RecipientLastNameTextBox";
			this.RecipientLastNameTextBox.Size = new System.Drawing.Size(236, 20);
			this.RecipientLastNameTextBox.TabIndex = 15;
			// 
			// RecipientDocumentTextBox
			// 
			this.RecipientDocumentTextBox.Location = new System.Drawing.Point(9, 561);
			this.RecipientDocumentTextBox.Name = "RecipientDocumentTextBox";
			this.RecipientDocumentTextBox.Size = new System.Drawing.Size(382, 20);
			this.RecipientDocumentTextBox.TabIndex = 13;
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(3, 32);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(92, 13);
			this.label25.TabIndex = 6;
			this.label25.Text = "Номер лицензии";
			// 
			// LicenceNumberTextBox
			// 
			this.LicenceNumberTextBox.Location = new System.Drawing.Point(145, 29);
			this.LicenceNumberTextBox.Name = "LicenceNumberTextBox";
			this.LicenceNumberTextBox.Size = new System.Drawing.Size(143, 20);
			this.LicenceNumberTextBox.TabIndex = 7;
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point(294, 32);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(124, 13);
			this.label26.TabIndex = 8;
			this.label26.Text = "Дата выдачи лицензии";
			// 
			// LicenceDateDateBox
			// 
			this.LicenceDateDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.LicenceDateDateBox.EditTextInShortDateFromat = true;
			this.LicenceDateDateBox.Location = new System.Drawing.Point(424, 29);
			this.LicenceDateDateBox.Name = "LicenceDateDateBox";
			this.LicenceDateDateBox.Size = new System.Drawing.Size(103, 20);
			this.LicenceDateDateBox.TabIndex = 9;
			// 
			// ChildRelationTextBox
			// 
			this.ChildRelationTextBox.Location = new System.Drawing.Point(155, 665);
			this.ChildRelationTextBox.Name = "ChildRelationTextBox";
			this.ChildRelationTextBox.Size = new System.Drawing.Size(236, 20);
			this.ChildRelationTextBox.TabIndex = 21;
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Location = new System.Drawing.Point(9, 668);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(117, 13);
			this.label27.TabIndex = 20;
			this.label27.Text = "Отношение к ребёнку";
			// 
			// CulledButton
			// 
			this.CulledButton.Location = new System.Drawing.Point(533, 3);
			this.CulledButton.Name = "CulledButton";
			this.CulledButton.Size = new System.Drawing.Size(142, 20);
			this.CulledButton.TabIndex = 32;
			this.CulledButton.Text = "Отбраковать";
			this.CulledButton.UseVisualStyleBackColor = true;
			this.CulledButton.Click += new System.EventHandler(this.CulledButton_Click);
			// 
			// Page2
			// 
			this.Page2.Location = new System.Drawing.Point(681, 29);
			this.Page2.Name = "Page2";
			this.Page2.Size = new System.Drawing.Size(116, 20);
			this.Page2.TabIndex = 35;
			this.Page2.Text = "Печать, сторона 2";
			this.Page2.UseVisualStyleBackColor = true;
			this.Page2.Click += new System.EventHandler(this.PrintButton_Click);
			// 
			// RoutePostVCLibLinkBox
			// 
			this.RoutePostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.RoutePostVCLibLinkBox.EnteredText = "";
			this.RoutePostVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.RoutePostVCLibLinkBox.ForeColor = System.Drawing.SystemColors.ControlText;
			this.RoutePostVCLibLinkBox.Location = new System.Drawing.Point(549, 561);
			this.RoutePostVCLibLinkBox.Name = "RoutePostVCLibLinkBox";
			this.RoutePostVCLibLinkBox.Size = new System.Drawing.Size(248, 20);
			this.RoutePostVCLibLinkBox.TabIndex = 25;
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Location = new System.Drawing.Point(405, 564);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(31, 13);
			this.label28.TabIndex = 24;
			this.label28.Text = "Врач";
			// 
			// BirthCertificateForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.label28);
			this.Controls.Add(this.RoutePostVCLibLinkBox);
			this.Controls.Add(this.Page2);
			this.Controls.Add(this.CulledButton);
			this.Controls.Add(this.label27);
			this.Controls.Add(this.ChildRelationTextBox);
			this.Controls.Add(this.label25);
			this.Controls.Add(this.LicenceNumberTextBox);
			this.Controls.Add(this.label26);
			this.Controls.Add(this.LicenceDateDateBox);
			this.Controls.Add(this.RecipientDocumentTextBox);
			this.Controls.Add(this.RecipientFatherNameTextBox);
			this.Controls.Add(this.RecipientFirstNameTextBox);
			this.Controls.Add(this.RecipientLastNameTextBox);
			this.Controls.Add(this.DirectorFatherNameTextBox);
			this.Controls.Add(this.DirectorFirstNameTextBox);
			this.Controls.Add(this.Page1);
			this.Controls.Add(this.DirectorLastNameTextBox);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.label15);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.label14);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.SeriesLabel);
			this.Controls.Add(this.SeriesDbcTextBox);
			this.Controls.Add(this.NumberLabel);
			this.Controls.Add(this.NumberDbcTextBox);
			this.Controls.Add(this.IssueDateLabel);
			this.Controls.Add(this.IssueDateVCLibDateBox);
			this.Controls.Add(this.BirthAttendantLabel);
			this.Controls.Add(this.BirthAttendantDbcComboBoxTbl);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(800, 688);
			this.MinimumSize = new System.Drawing.Size(800, 688);
			this.Name = "BirthCertificateForm";
			this.Size = new System.Drawing.Size(800, 688);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.MotherPlaceGroupBox.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
