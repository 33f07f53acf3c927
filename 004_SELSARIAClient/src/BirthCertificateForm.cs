/*
 * Edits a BIRTH_CERTIFICATE record through data-bound controls and prints it. CustomInitControls
 * binds each control to an attribute path. The event handlers write straight into the
 * BirthCertificate attributes and then call RefreshData on the affected controls so the screen
 * matches the object. RefreshData does one-time setup on its first call: it sets the birth-count
 * fields, the culled lock and the mother residence group. It then applies restrictions taken from
 * the client module and finishes with the base refresh. The Culled attribute is added to the
 * required paths because RefreshData, disableOrEnable and CulledButton_Click all read
 * Culled.Value.
 */
using System;
using PriteTra;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using System.ComponentModel;
using VCLib.Client;
using SELSARIA.Entities;
using PriteTra.Common.Fields;
using VCLib.Common;

namespace SELSARIA.Client
{
    /// <summary>
    /// Derives from SELSARIADataForm, which supplies Connect, IsDirty, IsValid, SetDirty,
    /// ForceReadOnly, DataObjectAtPath and the base RefreshData used throughout.
    /// </summary>
    public class BirthCertificateForm : SELSARIADataForm
	{
        /// <summary>
        /// Disposed in Dispose only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        public BirthCertificateForm()
        {
            // Creates, lays out and wires the controls and their event handlers; the attribute
            // bindings are made separately in CustomInitControls.
            InitializeComponent();
        }

        #region InitControls
        
        /// <summary>
        /// Every control follows the same two steps: SetDataPath names the BIRTH_CERTIFICATE
        /// attribute, then Connect registers the control with the form. A new field needs both
        /// calls.
        /// </summary>
        protected override void CustomInitControls()
        {
            SeriesDbcTextBox.SetDataPath(BIRTH_CERTIFICATE.siaSeries);
            Connect( SeriesDbcTextBox );

            NumberDbcTextBox.SetDataPath(BIRTH_CERTIFICATE.siaNumber);
            Connect( NumberDbcTextBox );

            IssueDateVCLibDateBox.SetDataPath(BIRTH_CERTIFICATE.siaIssueDate);
            Connect( IssueDateVCLibDateBox );

            ChildBirthdayVCLibDateBox.SetDataPath(BIRTH_CERTIFICATE.siaChildBirthday);
            Connect( ChildBirthdayVCLibDateBox );

            MotherBirthdayVCLibDateBox.SetDataPath(BIRTH_CERTIFICATE.siaMotherBirthday);
            Connect( MotherBirthdayVCLibDateBox );

            MotherFirstNameDbcTextBox.SetDataPath(BIRTH_CERTIFICATE.siaMotherFirstName);
            Connect( MotherFirstNameDbcTextBox );

            MotherLastNameDbcTextBox.SetDataPath(BIRTH_CERTIFICATE.siaMotherLastName);
            Connect( MotherLastNameDbcTextBox );

            MotherFatherNameDbcTextBox.SetDataPath(BIRTH_CERTIFICATE.siaMotherFatherName);
            Connect( MotherFatherNameDbcTextBox );

            DoctorFirstNameTextBox.SetDataPath(BIRTH_CERTIFICATE.siaDoctorFirstName);
            Connect(DoctorFirstNameTextBox);

            DoctorLastNameTextBox.SetDataPath(BIRTH_CERTIFICATE.siaDoctorLastName);
            Connect( DoctorLastNameTextBox );

            DoctorFatherNameTextBox.SetDataPath(BIRTH_CERTIFICATE.siaDoctorFatherName);
            Connect( DoctorFatherNameTextBox );

            RecipientFirstNameTextBox.SetDataPath(BIRTH_CERTIFICATE.siaRecipientFirstName);
            Connect( RecipientFirstNameTextBox );

            RecipientLastNameTextBox.SetDataPath(BIRTH_CERTIFICATE.siaRecipientLastName);
            Connect( RecipientLastNameTextBox );

            RecipientFatherNameTextBox.SetDataPath(BIRTH_CERTIFICATE.siaRecipientFatherName);
            Connect( RecipientFatherNameTextBox );
            
            DirectorFirstNameTextBox.SetDataPath(BIRTH_CERTIFICATE.siaDirectorFirstName);
            Connect( DirectorFirstNameTextBox );

            DirectorLastNameTextBox.SetDataPath(BIRTH_CERTIFICATE.siaDirectorLastName);
            Connect( DirectorLastNameTextBox );

            DirectorFatherNameTextBox.SetDataPath(BIRTH_CERTIFICATE.siaDirectorFatherName);
            Connect( DirectorFatherNameTextBox );
            
            RecipientDocumentTextBox.SetDataPath(BIRTH_CERTIFICATE.siaRecipientDocument);
            Connect( RecipientDocumentTextBox );
            
            DoctorSpecialityTextBox.SetDataPath(BIRTH_CERTIFICATE.siaDoctorSpeciality);
            Connect( DoctorSpecialityTextBox );
            
            ChildLastNameDbcTextBox.SetDataPath( BIRTH_CERTIFICATE.siaChildLastName );
            Connect( ChildLastNameDbcTextBox );
            
            // The combo boxes bind to the sich-prefixed paths and are set to ChoiceAttributeMode
            // with a DropDownList style in InitializeComponent.
            FamilyStatusDbcComboBoxTbl.SetDataPath( BIRTH_CERTIFICATE.sichFamilyStatus );
            Connect( FamilyStatusDbcComboBoxTbl );

            EducationDbcComboBoxTbl.SetDataPath( BIRTH_CERTIFICATE.sichEducation );
            Connect( EducationDbcComboBoxTbl );

            EmploymentDbcComboBoxTbl.SetDataPath( BIRTH_CERTIFICATE.sichEmployment );
            Connect( EmploymentDbcComboBoxTbl );

            FirstAppearanceBRTHNumBox.SetDataPath( BIRTH_CERTIFICATE.siaFirstAppearance );
            Connect( FirstAppearanceBRTHNumBox );

            ChildNumberBRTHNumBox.SetDataPath( BIRTH_CERTIFICATE.siaChildNumber );
            Connect( ChildNumberBRTHNumBox );

            BirthPlaceDbcComboBoxTbl.SetDataPath( BIRTH_CERTIFICATE.sichBirthPlace );
            Connect( BirthPlaceDbcComboBoxTbl );

            SexDbcComboBoxTbl.SetDataPath( BIRTH_CERTIFICATE.sichSex );
            Connect( SexDbcComboBoxTbl );

            ChildWeightBRTHNumBox.SetDataPath( BIRTH_CERTIFICATE.siaChildWeight );
            Connect( ChildWeightBRTHNumBox );

            ChildLengthBRTHNumBox.SetDataPath( BIRTH_CERTIFICATE.siaChildLength );
            Connect( ChildLengthBRTHNumBox );

            // Besides the binding, this combo has an OnEdited handler that runs setBirthsNumber,
            // which can clear and disable the next two number boxes.
            ChildWasBirthDbcComboBoxTbl.SetDataPath( BIRTH_CERTIFICATE.sichChildWasBirth );
            Connect( ChildWasBirthDbcComboBoxTbl );

            ChildBirthNumberBRTHNumBox.SetDataPath( BIRTH_CERTIFICATE.siaChildBirthNumber );
            Connect( ChildBirthNumberBRTHNumBox );

            BornsNumberBRTHNumBox.SetDataPath( BIRTH_CERTIFICATE.siaBornsNumber );
            Connect( BornsNumberBRTHNumBox );

            BirthAttendantDbcComboBoxTbl.SetDataPath( BIRTH_CERTIFICATE.sichBirthAttendant );
            Connect( BirthAttendantDbcComboBoxTbl );

            // The time box is set up in InitializeComponent with the HH:mm format and Time input.
            // The short-date edit flag set there to true is switched off on the next line, which
            // runs afterwards.
            ChildBirthTimeVCLibDateBox.SetDataPath( BIRTH_CERTIFICATE.siaChildBirthTime );
            ChildBirthTimeVCLibDateBox.EditTextInShortDateFromat = false;
            Connect( ChildBirthTimeVCLibDateBox );
            
            // The unsuffixed address controls bind to the mother's residence attributes, which
            // MotherPlaceCheckBox_CheckedChanged clears as a group.
            SubjectTextBox.SetDataPath( BIRTH_CERTIFICATE.siaMotherAddressSubject );
            Connect( SubjectTextBox );
            
            ChildRelationTextBox.SetDataPath( BIRTH_CERTIFICATE.siaChildRelation );
            Connect( ChildRelationTextBox );
            
            DistrictTextBox.SetDataPath( BIRTH_CERTIFICATE.siaMotherAddressDistrict );
            Connect( DistrictTextBox );
            
            CityTextBox.SetDataPath( BIRTH_CERTIFICATE.siaMotherAddressCity );
            Connect( CityTextBox );
            
            StreetTextBox.SetDataPath( BIRTH_CERTIFICATE.siaMotherAddressStreet );
            Connect( StreetTextBox );
            
            HouseTextBox.SetDataPath( BIRTH_CERTIFICATE.siaMotherHouse );
            Connect( HouseTextBox );
            
            FlatNumBox.SetDataPath( BIRTH_CERTIFICATE.siaMotherFlat );
            Connect( FlatNumBox );

            // Controls with the 1 suffix bind to the child's birth-place address instead of the
            // mother's residence.
            SubjectTextBox1.SetDataPath( BIRTH_CERTIFICATE.siaChildBirthAddressSubject );
            Connect( SubjectTextBox1 );
            
            DistrictTextBox1.SetDataPath( BIRTH_CERTIFICATE.siaChildBirthAddressDistrict );
            Connect( DistrictTextBox1 );
            
            CityTextBox1.SetDataPath( BIRTH_CERTIFICATE.siaChildBirthAddressCity );
            Connect( CityTextBox1 );
            
            LocationComboBox.SetDataPath( BIRTH_CERTIFICATE.sichMotherLocation );
            Connect( LocationComboBox );
            
            LocationComboBox1.SetDataPath( BIRTH_CERTIFICATE.sichChildBirthLocation );
            Connect( LocationComboBox1 );
            
            KnownOnlyBirthYearCheckBox.SetDataPath( BIRTH_CERTIFICATE.siaKnownOnlyBirthYear );
            Connect( KnownOnlyBirthYearCheckBox );
            
            // This checkbox and MotherPlaceCheckBox have CheckedChanged handlers that rewrite
            // other attributes as well as their own.
            IsMotherCheckBox.SetDataPath( BIRTH_CERTIFICATE.siaIsMother );
            Connect( IsMotherCheckBox );
            
            LicenceNumberTextBox.SetDataPath( BIRTH_CERTIFICATE.siaLicenceNumber );
            Connect( LicenceNumberTextBox );
            
            LicenceDateDateBox.SetDataPath( BIRTH_CERTIFICATE.siaLicenceDate );
            Connect( LicenceDateDateBox );

            MotherPlaceCheckBox.SetDataPath( BIRTH_CERTIFICATE.siaMotherPlace );
            Connect( MotherPlaceCheckBox );
        }
        #endregion
        #region Methods

        /// <summary>
        /// Casts DataObjectAtPath again on each access, so every handler works on whatever object
        /// the form currently holds. A different type there throws InvalidCastException.
        /// </summary>
        private BIRTH_CERTIFICATE BirthCertificate
        {
        	get { return ( BIRTH_CERTIFICATE ) DataObjectAtPath; }
        }

        #endregion
        #region Events
        
        /// <summary>
        /// Shared by the Page1 and Page2 buttons. The report name is the module's ReportPrefix
        /// followed by the clicked control's Name, for example prefix + "Page2". Renaming either
        /// button therefore changes which report is requested.
        /// </summary>
        void PrintButton_Click(object sender, EventArgs e)
        {
            // Unsaved changes block printing. CulledButton_Click calls SetDirty, so toggling the
            // culled state also blocks printing until the record is saved.
            if (!IsDirty)
            {
                // When validation fails, nothing is printed and no message is shown here.
                if (IsValid())
                {
                    // печать
                    Utils.Print(BirthCertificate, UIHelper.GetComponent<MedicalBirthCertificateClientModule>(this, MedicalBirthCertificateClientModule.ComponentName).ReportPrefix + ((Control) sender).Name, false, true);
                }
            }
            else
            {
                MessageBox.Show(
                	"Печать медицинского свидетельства о рождении невозможна без сохранения изменений. Сохраните внесенную информацию и вернитесь для печати."
                    , "Печать медицинского свидетельства о рождении."
                	, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion
        
        #region OVERRIDE
        
        /// <summary>
        /// One-shot flag; the block it guards runs on the first RefreshData call only and then
        /// clears the flag.
        /// </summary>
        private bool firstRefresh = true;
        
        /// <summary>
        /// Later calls, including the one from CulledButton_Click, skip the first-time block. On
        /// those calls only the licence lock and the base refresh run.
        /// </summary>
        public override void RefreshData()
        {
	        if(firstRefresh)
	        {
		        setBirthsNumber(); 
		        // On load, a culled record gets the "Разблокировать" caption and the lock. A
		        // record that is not culled keeps the designer caption.
		        if (BirthCertificate.Culled.Value)
		        {
		        	CulledButton.Text = "Разблокировать";
		        	disableOrEnable();
		        }
		        
		        // The residence group is enabled exactly when MotherPlaceCheckBox is unchecked,
		        // the same rule the checkbox's handler applies.
		        MotherPlaceGroupBox.Enabled = !MotherPlaceCheckBox.Checked;
		        firstRefresh = false;
	        }
	        // The licence fields are locked only when the module has a non-empty FetchMode and a
	        // UserID value. Nothing in this form enables them again.
	        if (!string.IsNullOrEmpty(UIHelper.GetComponent<MedicalBirthCertificateClientModule>(this, MedicalBirthCertificateClientModule.ComponentName).FetchMode))
	        {
		        if (UIHelper.GetComponent<MedicalBirthCertificateClientModule>(this, MedicalBirthCertificateClientModule.ComponentName).UserID.HasValue)
		        {
			       LicenceDateDateBox.Enabled = false;
			       LicenceNumberTextBox.Enabled = false;
		        }	        	
	        }
            // Runs last, after the enable and disable logic above.
            base.RefreshData();
        }
        
        /// <summary>
        /// Takes the base set of required paths and adds the Culled attribute to it.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection paths = base.GetRequiredAttributes(context);
            paths.Add( new Path( BIRTH_CERTIFICATE.siaCulled ) );

            return paths;
        }
        
        /// <summary>
        /// Runs after the user edits the choice, so the number boxes react at once, not only on the
        /// next load.
        /// </summary>
        private void ChildWasBirthDbcComboBoxTbl_OnEdited(object sender, EventArgs e)
        {
        	setBirthsNumber();
        }
        
        /// <summary>
        /// A null ChildWasBirth changes nothing. A value of 0 disables both count boxes and nulls
        /// ChildBirthNumber and BornsNumber. Any other value re-enables the boxes. Example: picking
        /// 0 clears a stored BornsNumber of 2; switching back to another value enables the box
        /// again but leaves it empty.
        /// </summary>
        private void setBirthsNumber()
        {
	        if ( !BirthCertificate.ChildWasBirth.IsNull)
	        {
	        	if (BirthCertificate.ChildWasBirth.Value == 0)
		        {
		        	ChildBirthNumberBRTHNumBox.Enabled = false;
		        	// The attributes are nulled before the RefreshData calls below, so the boxes
		        	// redraw as empty.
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
        }
        
        /// <summary>
        /// With Culled true, the form is forced read-only and both print buttons are disabled.
        /// Outside user mode, CulledButton is also disabled, so it cannot un-cull the record from
        /// this form. In user mode the button's Enabled state is left unchanged.
        /// </summary>
        private void disableOrEnable()
        {
        	ForceReadOnly = BirthCertificate.Culled.Value;
        	
        	Page1.Enabled = !BirthCertificate.Culled.Value; 
        	Page2.Enabled = !BirthCertificate.Culled.Value; 
        	
        	if(!UIHelper.GetComponent<MedicalBirthCertificateClientModule>(this, MedicalBirthCertificateClientModule.ComponentName).IsUserMode)
        	{
        		CulledButton.Enabled = !BirthCertificate.Culled.Value;
        	}

        }
        
        /// <summary>
        /// When checked, the mother's three name parts are copied into the recipient fields and the
        /// recipient boxes are locked. When unchecked, the recipient names are nulled and the boxes
        /// unlocked. In both cases the three recipient boxes are refreshed afterwards.
        /// </summary>
        private void IsMotherCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (IsMotherCheckBox.Checked)
			{
				BirthCertificate.RecipientFatherName.Value = BirthCertificate.MotherFatherName.Value;
				BirthCertificate.RecipientLastName.Value = BirthCertificate.MotherLastName.Value;
				BirthCertificate.RecipientFirstName.Value = BirthCertificate.MotherFirstName.Value;
				
				RecipientLastNameTextBox.Enabled = false;
				RecipientFirstNameTextBox.Enabled = false;
				RecipientFatherNameTextBox.Enabled = false;
			}
			else
			{
			    // Unchecking discards the recipient names outright; the values held before
			    // checking are not restored.
			    BirthCertificate.RecipientFatherName.IsNull = true;
			    BirthCertificate.RecipientLastName.IsNull = true;
			    BirthCertificate.RecipientFirstName.IsNull = true;
				
			    RecipientLastNameTextBox.Enabled = true;
				RecipientFirstNameTextBox.Enabled = true;
				RecipientFatherNameTextBox.Enabled = true;
			}
			RecipientLastNameTextBox.RefreshData();
			RecipientFirstNameTextBox.RefreshData();
			RecipientFatherNameTextBox.RefreshData();
        }
        
        /// <summary>
        /// Shared by the three mother name boxes and active only while IsMotherCheckBox is checked.
        /// The sender decides which single part is copied. Example: editing MotherLastName copies
        /// it into RecipientLastName and refreshes only that box.
        /// </summary>
        private void MotherFIO_OnEdited(object sender, EventArgs e)
        {
	        if (IsMotherCheckBox.Checked)
	        {
		        if(sender == MotherFatherNameDbcTextBox)
		        {
		        	BirthCertificate.RecipientFatherName.Value = BirthCertificate.MotherFatherName.Value;
		        	RecipientFatherNameTextBox.RefreshData();
		        }
		        if(sender == MotherLastNameDbcTextBox)
		        {
		        	BirthCertificate.RecipientLastName.Value = BirthCertificate.MotherLastName.Value;
		        	RecipientLastNameTextBox.RefreshData();
		        }
		        if(sender == MotherFirstNameDbcTextBox)
		        {
		        	BirthCertificate.RecipientFirstName.Value = BirthCertificate.MotherFirstName.Value;
		        	RecipientFirstNameTextBox.RefreshData();
		        }
	        }
        }
        
        /// <summary>
        /// Flips Culled, sets the caption that matches the new state, applies the lock, marks the
        /// form dirty and refreshes. The lock is applied here directly because RefreshData's
        /// first-time block no longer runs.
        /// </summary>
        void CulledButton_Click(object sender, EventArgs e)
        {
	        BirthCertificate.Culled.Value = !BirthCertificate.Culled.Value;
	        if(BirthCertificate.Culled.Value)
	        {
	        	CulledButton.Text = "Отменить отбраковку";
	        }
	        else
	        {
	        	CulledButton.Text = "Отбраковать";
	        }
	        disableOrEnable();
	        // Marks the change as unsaved; PrintButton_Click refuses to print while IsDirty is
	        // set.
	        SetDirty();
	        RefreshData();
        }
        
        /// <summary>
        /// The group's enabled state always follows the checkbox. Checking it nulls all seven
        /// residence attributes and refreshes their controls. Unchecking only re-enables the group,
        /// and the cleared values stay null.
        /// </summary>
        private void MotherPlaceCheckBox_CheckedChanged(object sender, EventArgs e)
        {
        	MotherPlaceGroupBox.Enabled = !MotherPlaceCheckBox.Checked;
        	if(MotherPlaceCheckBox.Checked)
        	{
	        	BirthCertificate.MotherAddressSubject.IsNull = true;
		        BirthCertificate.MotherAddressDistrict.IsNull = true;
		        BirthCertificate.MotherAddressCity.IsNull = true;
		        BirthCertificate.MotherAddressStreet.IsNull = true;
		        BirthCertificate.MotherHouse.IsNull = true;
		        BirthCertificate.MotherFlat.IsNull = true;
		        BirthCertificate.MotherLocation.IsNull = true;
		        
		        SubjectTextBox.RefreshData();
		        DistrictTextBox.RefreshData();
		        CityTextBox.RefreshData();
		        StreetTextBox.RefreshData();
		        HouseTextBox.RefreshData();
		        FlatNumBox.RefreshData();
		        LocationComboBox.RefreshData();
        	}
        }
        #endregion OVERRIDE

        #region Windows Forms Designer generated code

        /// <summary>
        /// Disposes the designer container when it exists, then lets the base class release the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		/// <summary>
		/// Builds the fixed 800x647 layout; the minimum and maximum sizes equal the size. It wires
		/// the handlers: the three mother name boxes to MotherFIO_OnEdited, both print buttons to
		/// PrintButton_Click, and the ChildWasBirth combo, the two checkboxes and CulledButton to
		/// their own handlers. Every number box is limited to 0 through 100.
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
			this.MotherPlaceCheckBox = new PriteTra.UI.DbcCheckBox();
			this.KnownOnlyBirthYearCheckBox = new PriteTra.UI.DbcCheckBox();
			this.MotherPlaceGroupBox = new System.Windows.Forms.GroupBox();
			this.HouseTextBox = new PriteTra.UI.DbcTextBox();
			this.LocationComboBox = new PriteTra.UI.DbcComboBoxTbl();
			this.label20 = new System.Windows.Forms.Label();
			this.FlatNumBox = new PriteTra.UI.DbcTextBox();
			this.label19 = new System.Windows.Forms.Label();
			this.StreetTextBox = new PriteTra.UI.DbcTextBox();
			this.CityTextBox = new PriteTra.UI.DbcTextBox();
			this.DistrictTextBox = new PriteTra.UI.DbcTextBox();
			this.label18 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.SubjectTextBox = new PriteTra.UI.DbcTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.IsMotherCheckBox = new PriteTra.UI.DbcCheckBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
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
			this.label1 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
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
			this.DoctorFatherNameTextBox = new PriteTra.UI.DbcTextBox();
			this.DoctorFirstNameTextBox = new PriteTra.UI.DbcTextBox();
			this.DoctorLastNameTextBox = new PriteTra.UI.DbcTextBox();
			this.DoctorSpecialityTextBox = new PriteTra.UI.DbcTextBox();
			this.RecipientDocumentTextBox = new PriteTra.UI.DbcTextBox();
			this.label25 = new System.Windows.Forms.Label();
			this.LicenceNumberTextBox = new PriteTra.UI.DbcTextBox();
			this.label26 = new System.Windows.Forms.Label();
			this.LicenceDateDateBox = new PriteTra.UI.VCLibDateBox();
			this.ChildRelationTextBox = new PriteTra.UI.DbcTextBox();
			this.label27 = new System.Windows.Forms.Label();
			this.CulledButton = new System.Windows.Forms.Button();
			this.Page2 = new System.Windows.Forms.Button();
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
			this.SeriesLabel.Size = new System.Drawing.Size(41, 13);
			this.SeriesLabel.TabIndex = 0;
			this.SeriesLabel.Text = "Серия:";
			// 
			// NumberLabel
			// 
			this.NumberLabel.AutoSize = true;
			this.NumberLabel.Location = new System.Drawing.Point(152, 6);
			this.NumberLabel.Name = "NumberLabel";
			this.NumberLabel.Size = new System.Drawing.Size(44, 13);
			this.NumberLabel.TabIndex = 2;
			this.NumberLabel.Text = "Номер:";
			// 
			// IssueDateLabel
			// 
			this.IssueDateLabel.AutoSize = true;
			this.IssueDateLabel.Location = new System.Drawing.Point(304, 6);
			this.IssueDateLabel.Name = "IssueDateLabel";
			this.IssueDateLabel.Size = new System.Drawing.Size(76, 13);
			this.IssueDateLabel.TabIndex = 4;
			this.IssueDateLabel.Text = "Дата выдачи:";
			// 
			// ChildBirthdayLabel
			// 
			this.ChildBirthdayLabel.AutoSize = true;
			this.ChildBirthdayLabel.Location = new System.Drawing.Point(6, 16);
			this.ChildBirthdayLabel.Name = "ChildBirthdayLabel";
			this.ChildBirthdayLabel.Size = new System.Drawing.Size(89, 13);
			this.ChildBirthdayLabel.TabIndex = 0;
			this.ChildBirthdayLabel.Text = "Дата рождения:";
			// 
			// MotherBirthdayLabel
			// 
			this.MotherBirthdayLabel.AutoSize = true;
			this.MotherBirthdayLabel.Location = new System.Drawing.Point(6, 94);
			this.MotherBirthdayLabel.Name = "MotherBirthdayLabel";
			this.MotherBirthdayLabel.Size = new System.Drawing.Size(129, 13);
			this.MotherBirthdayLabel.TabIndex = 6;
			this.MotherBirthdayLabel.Text = "Дата рождения матери:";
			// 
			// MotherFirstNameLabel
			// 
			this.MotherFirstNameLabel.AutoSize = true;
			this.MotherFirstNameLabel.Location = new System.Drawing.Point(6, 42);
			this.MotherFirstNameLabel.Name = "MotherFirstNameLabel";
			this.MotherFirstNameLabel.Size = new System.Drawing.Size(72, 13);
			this.MotherFirstNameLabel.TabIndex = 2;
			this.MotherFirstNameLabel.Text = "Имя матери:";
			// 
			// MotherLastNameLabel
			// 
			this.MotherLastNameLabel.AutoSize = true;
			this.MotherLastNameLabel.Location = new System.Drawing.Point(6, 16);
			this.MotherLastNameLabel.Name = "MotherLastNameLabel";
			this.MotherLastNameLabel.Size = new System.Drawing.Size(99, 13);
			this.MotherLastNameLabel.TabIndex = 0;
			this.MotherLastNameLabel.Text = "Фамилия матери:";
			// 
			// MotherFatherNameLabel
			// 
			this.MotherFatherNameLabel.AutoSize = true;
			this.MotherFatherNameLabel.Location = new System.Drawing.Point(6, 68);
			this.MotherFatherNameLabel.Name = "MotherFatherNameLabel";
			this.MotherFatherNameLabel.Size = new System.Drawing.Size(97, 13);
			this.MotherFatherNameLabel.TabIndex = 4;
			this.MotherFatherNameLabel.Text = "Отчество матери:";
			// 
			// ChildLastNameLabel
			// 
			this.ChildLastNameLabel.AutoSize = true;
			this.ChildLastNameLabel.Location = new System.Drawing.Point(6, 68);
			this.ChildLastNameLabel.Name = "ChildLastNameLabel";
			this.ChildLastNameLabel.Size = new System.Drawing.Size(104, 13);
			this.ChildLastNameLabel.TabIndex = 4;
			this.ChildLastNameLabel.Text = "Фамилия ребёнка:";
			// 
			// FamilyStatusLabel
			// 
			this.FamilyStatusLabel.AutoSize = true;
			this.FamilyStatusLabel.Location = new System.Drawing.Point(6, 325);
			this.FamilyStatusLabel.Name = "FamilyStatusLabel";
			this.FamilyStatusLabel.Size = new System.Drawing.Size(120, 13);
			this.FamilyStatusLabel.TabIndex = 12;
			this.FamilyStatusLabel.Text = "Семейное положение:";
			// 
			// EducationLabel
			// 
			this.EducationLabel.AutoSize = true;
			this.EducationLabel.Location = new System.Drawing.Point(6, 352);
			this.EducationLabel.Name = "EducationLabel";
			this.EducationLabel.Size = new System.Drawing.Size(78, 13);
			this.EducationLabel.TabIndex = 14;
			this.EducationLabel.Text = "Образование:";
			// 
			// EmploymentLabel
			// 
			this.EmploymentLabel.AutoSize = true;
			this.EmploymentLabel.Location = new System.Drawing.Point(6, 378);
			this.EmploymentLabel.Name = "EmploymentLabel";
			this.EmploymentLabel.Size = new System.Drawing.Size(63, 13);
			this.EmploymentLabel.TabIndex = 16;
			this.EmploymentLabel.Text = "Занятость:";
			// 
			// FirstAppearanceLabel
			// 
			this.FirstAppearanceLabel.AutoSize = true;
			this.FirstAppearanceLabel.Location = new System.Drawing.Point(6, 404);
			this.FirstAppearanceLabel.Name = "FirstAppearanceLabel";
			this.FirstAppearanceLabel.Size = new System.Drawing.Size(115, 13);
			this.FirstAppearanceLabel.TabIndex = 18;
			this.FirstAppearanceLabel.Text = "Первая явка к врачу:";
			// 
			// ChildNumberLabel
			// 
			this.ChildNumberLabel.AutoSize = true;
			this.ChildNumberLabel.Location = new System.Drawing.Point(238, 404);
			this.ChildNumberLabel.Name = "ChildNumberLabel";
			this.ChildNumberLabel.Size = new System.Drawing.Size(93, 13);
			this.ChildNumberLabel.TabIndex = 21;
			this.ChildNumberLabel.Text = "Ребёнок по счёу:";
			// 
			// BirthPlaceLabel
			// 
			this.BirthPlaceLabel.AutoSize = true;
			this.BirthPlaceLabel.Location = new System.Drawing.Point(6, 251);
			this.BirthPlaceLabel.Name = "BirthPlaceLabel";
			this.BirthPlaceLabel.Size = new System.Drawing.Size(90, 13);
			this.BirthPlaceLabel.TabIndex = 9;
			this.BirthPlaceLabel.Text = "Роды призошли:";
			// 
			// SexLabel
			// 
			this.SexLabel.AutoSize = true;
			this.SexLabel.Location = new System.Drawing.Point(6, 94);
			this.SexLabel.Name = "SexLabel";
			this.SexLabel.Size = new System.Drawing.Size(30, 13);
			this.SexLabel.TabIndex = 6;
			this.SexLabel.Text = "Пол:";
			// 
			// ChildWeightLabel
			// 
			this.ChildWeightLabel.AutoSize = true;
			this.ChildWeightLabel.Location = new System.Drawing.Point(6, 277);
			this.ChildWeightLabel.Name = "ChildWeightLabel";
			this.ChildWeightLabel.Size = new System.Drawing.Size(69, 13);
			this.ChildWeightLabel.TabIndex = 11;
			this.ChildWeightLabel.Text = "Масса тела:";
			// 
			// ChildLengthLabel
			// 
			this.ChildLengthLabel.AutoSize = true;
			this.ChildLengthLabel.Location = new System.Drawing.Point(197, 277);
			this.ChildLengthLabel.Name = "ChildLengthLabel";
			this.ChildLengthLabel.Size = new System.Drawing.Size(69, 13);
			this.ChildLengthLabel.TabIndex = 13;
			this.ChildLengthLabel.Text = "Длина тела:";
			// 
			// ChildWasBirthLabel
			// 
			this.ChildWasBirthLabel.AutoSize = true;
			this.ChildWasBirthLabel.Location = new System.Drawing.Point(6, 304);
			this.ChildWasBirthLabel.Name = "ChildWasBirthLabel";
			this.ChildWasBirthLabel.Size = new System.Drawing.Size(98, 13);
			this.ChildWasBirthLabel.TabIndex = 15;
			this.ChildWasBirthLabel.Text = "Ребёнок родился:";
			// 
			// ChildBirthNumberLabel
			// 
			this.ChildBirthNumberLabel.AutoSize = true;
			this.ChildBirthNumberLabel.Location = new System.Drawing.Point(6, 331);
			this.ChildBirthNumberLabel.Name = "ChildBirthNumberLabel";
			this.ChildBirthNumberLabel.Size = new System.Drawing.Size(54, 13);
			this.ChildBirthNumberLabel.TabIndex = 17;
			this.ChildBirthNumberLabel.Text = "По счёту:";
			// 
			// BornsNumberLabel
			// 
			this.BornsNumberLabel.AutoSize = true;
			this.BornsNumberLabel.Location = new System.Drawing.Point(174, 331);
			this.BornsNumberLabel.Name = "BornsNumberLabel";
			this.BornsNumberLabel.Size = new System.Drawing.Size(106, 13);
			this.BornsNumberLabel.TabIndex = 19;
			this.BornsNumberLabel.Text = "Число родившихся:";
			// 
			// BirthAttendantLabel
			// 
			this.BirthAttendantLabel.AutoSize = true;
			this.BirthAttendantLabel.Location = new System.Drawing.Point(403, 418);
			this.BirthAttendantLabel.Name = "BirthAttendantLabel";
			this.BirthAttendantLabel.Size = new System.Drawing.Size(141, 13);
			this.BirthAttendantLabel.TabIndex = 26;
			this.BirthAttendantLabel.Text = "Лицо, принимавшее роды:";
			// 
			// SeriesDbcTextBox
			// 
			this.SeriesDbcTextBox.Location = new System.Drawing.Point(50, 3);
			this.SeriesDbcTextBox.Name = "SeriesDbcTextBox";
			this.SeriesDbcTextBox.Size = new System.Drawing.Size(96, 20);
			this.SeriesDbcTextBox.TabIndex = 1;
			// 
			// NumberDbcTextBox
			// 
			this.NumberDbcTextBox.Location = new System.Drawing.Point(202, 3);
			this.NumberDbcTextBox.Name = "NumberDbcTextBox";
			this.NumberDbcTextBox.Size = new System.Drawing.Size(96, 20);
			this.NumberDbcTextBox.TabIndex = 3;
			// 
			// IssueDateVCLibDateBox
			// 
			this.IssueDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.IssueDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.IssueDateVCLibDateBox.Location = new System.Drawing.Point(386, 3);
			this.IssueDateVCLibDateBox.Name = "IssueDateVCLibDateBox";
			this.IssueDateVCLibDateBox.Size = new System.Drawing.Size(103, 20);
			this.IssueDateVCLibDateBox.TabIndex = 5;
			// 
			// ChildBirthdayVCLibDateBox
			// 
			this.ChildBirthdayVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ChildBirthdayVCLibDateBox.EditTextInShortDateFromat = true;
			this.ChildBirthdayVCLibDateBox.Location = new System.Drawing.Point(141, 13);
			this.ChildBirthdayVCLibDateBox.Name = "ChildBirthdayVCLibDateBox";
			this.ChildBirthdayVCLibDateBox.Size = new System.Drawing.Size(247, 20);
			this.ChildBirthdayVCLibDateBox.TabIndex = 1;
			// 
			// MotherBirthdayVCLibDateBox
			// 
			this.MotherBirthdayVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.MotherBirthdayVCLibDateBox.EditTextInShortDateFromat = true;
			this.MotherBirthdayVCLibDateBox.Location = new System.Drawing.Point(141, 91);
			this.MotherBirthdayVCLibDateBox.Name = "MotherBirthdayVCLibDateBox";
			this.MotherBirthdayVCLibDateBox.Size = new System.Drawing.Size(247, 20);
			this.MotherBirthdayVCLibDateBox.TabIndex = 7;
			// 
			// MotherFirstNameDbcTextBox
			// 
			this.MotherFirstNameDbcTextBox.Location = new System.Drawing.Point(141, 39);
			this.MotherFirstNameDbcTextBox.Name = "MotherFirstNameDbcTextBox";
			this.MotherFirstNameDbcTextBox.Size = new System.Drawing.Size(247, 20);
			this.MotherFirstNameDbcTextBox.TabIndex = 3;
			this.MotherFirstNameDbcTextBox.OnEdited += new System.EventHandler(this.MotherFIO_OnEdited);
			// 
			// MotherLastNameDbcTextBox
			// 
			this.MotherLastNameDbcTextBox.Location = new System.Drawing.Point(141, 13);
			this.MotherLastNameDbcTextBox.Name = "MotherLastNameDbcTextBox";
			this.MotherLastNameDbcTextBox.Size = new System.Drawing.Size(247, 20);
			this.MotherLastNameDbcTextBox.TabIndex = 1;
			this.MotherLastNameDbcTextBox.OnEdited += new System.EventHandler(this.MotherFIO_OnEdited);
			// 
			// MotherFatherNameDbcTextBox
			// 
			this.MotherFatherNameDbcTextBox.Location = new System.Drawing.Point(141, 65);
			this.MotherFatherNameDbcTextBox.Name = "MotherFatherNameDbcTextBox";
			this.MotherFatherNameDbcTextBox.Size = new System.Drawing.Size(247, 20);
			this.MotherFatherNameDbcTextBox.TabIndex = 5;
			this.MotherFatherNameDbcTextBox.OnEdited += new System.EventHandler(this.MotherFIO_OnEdited);
			// 
			// ChildLastNameDbcTextBox
			// 
			this.ChildLastNameDbcTextBox.Location = new System.Drawing.Point(141, 65);
			this.ChildLastNameDbcTextBox.Name = "ChildLastNameDbcTextBox";
			this.ChildLastNameDbcTextBox.Size = new System.Drawing.Size(247, 20);
			this.ChildLastNameDbcTextBox.TabIndex = 5;
			// 
			// FamilyStatusDbcComboBoxTbl
			// 
			this.FamilyStatusDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.FamilyStatusDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.FamilyStatusDbcComboBoxTbl.FormattingEnabled = true;
			this.FamilyStatusDbcComboBoxTbl.Location = new System.Drawing.Point(141, 322);
			this.FamilyStatusDbcComboBoxTbl.Name = "FamilyStatusDbcComboBoxTbl";
			this.FamilyStatusDbcComboBoxTbl.Size = new System.Drawing.Size(247, 21);
			this.FamilyStatusDbcComboBoxTbl.TabIndex = 13;
			// 
			// EducationDbcComboBoxTbl
			// 
			this.EducationDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.EducationDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.EducationDbcComboBoxTbl.FormattingEnabled = true;
			this.EducationDbcComboBoxTbl.Location = new System.Drawing.Point(141, 349);
			this.EducationDbcComboBoxTbl.Name = "EducationDbcComboBoxTbl";
			this.EducationDbcComboBoxTbl.Size = new System.Drawing.Size(247, 21);
			this.EducationDbcComboBoxTbl.TabIndex = 15;
			// 
			// EmploymentDbcComboBoxTbl
			// 
			this.EmploymentDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.EmploymentDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.EmploymentDbcComboBoxTbl.FormattingEnabled = true;
			this.EmploymentDbcComboBoxTbl.Location = new System.Drawing.Point(141, 374);
			this.EmploymentDbcComboBoxTbl.Name = "EmploymentDbcComboBoxTbl";
			this.EmploymentDbcComboBoxTbl.Size = new System.Drawing.Size(247, 21);
			this.EmploymentDbcComboBoxTbl.TabIndex = 17;
			// 
			// FirstAppearanceBRTHNumBox
			// 
			this.FirstAppearanceBRTHNumBox.Location = new System.Drawing.Point(127, 401);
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
			this.FirstAppearanceBRTHNumBox.TabIndex = 19;
			// 
			// ChildNumberBRTHNumBox
			// 
			this.ChildNumberBRTHNumBox.Location = new System.Drawing.Point(337, 401);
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
			this.ChildNumberBRTHNumBox.TabIndex = 22;
			// 
			// BirthPlaceDbcComboBoxTbl
			// 
			this.BirthPlaceDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.BirthPlaceDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.BirthPlaceDbcComboBoxTbl.FormattingEnabled = true;
			this.BirthPlaceDbcComboBoxTbl.Location = new System.Drawing.Point(141, 248);
			this.BirthPlaceDbcComboBoxTbl.Name = "BirthPlaceDbcComboBoxTbl";
			this.BirthPlaceDbcComboBoxTbl.Size = new System.Drawing.Size(247, 21);
			this.BirthPlaceDbcComboBoxTbl.TabIndex = 10;
			// 
			// SexDbcComboBoxTbl
			// 
			this.SexDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.SexDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.SexDbcComboBoxTbl.FormattingEnabled = true;
			this.SexDbcComboBoxTbl.Location = new System.Drawing.Point(141, 91);
			this.SexDbcComboBoxTbl.Name = "SexDbcComboBoxTbl";
			this.SexDbcComboBoxTbl.Size = new System.Drawing.Size(247, 21);
			this.SexDbcComboBoxTbl.TabIndex = 7;
			// 
			// ChildWeightBRTHNumBox
			// 
			this.ChildWeightBRTHNumBox.Location = new System.Drawing.Point(81, 274);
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
			this.ChildWeightBRTHNumBox.Size = new System.Drawing.Size(110, 20);
			this.ChildWeightBRTHNumBox.TabIndex = 12;
			// 
			// ChildLengthBRTHNumBox
			// 
			this.ChildLengthBRTHNumBox.Location = new System.Drawing.Point(278, 274);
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
			this.ChildLengthBRTHNumBox.Size = new System.Drawing.Size(110, 20);
			this.ChildLengthBRTHNumBox.TabIndex = 14;
			// 
			// ChildWasBirthDbcComboBoxTbl
			// 
			this.ChildWasBirthDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.ChildWasBirthDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ChildWasBirthDbcComboBoxTbl.FormattingEnabled = true;
			this.ChildWasBirthDbcComboBoxTbl.Location = new System.Drawing.Point(141, 301);
			this.ChildWasBirthDbcComboBoxTbl.Name = "ChildWasBirthDbcComboBoxTbl";
			this.ChildWasBirthDbcComboBoxTbl.Size = new System.Drawing.Size(247, 21);
			this.ChildWasBirthDbcComboBoxTbl.TabIndex = 16;
			this.ChildWasBirthDbcComboBoxTbl.OnEdited += new System.EventHandler(this.ChildWasBirthDbcComboBoxTbl_OnEdited);
			// 
			// ChildBirthNumberBRTHNumBox
			// 
			this.ChildBirthNumberBRTHNumBox.Location = new System.Drawing.Point(66, 328);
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
			this.ChildBirthNumberBRTHNumBox.TabIndex = 18;
			// 
			// BornsNumberBRTHNumBox
			// 
			this.BornsNumberBRTHNumBox.Location = new System.Drawing.Point(286, 328);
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
			this.BornsNumberBRTHNumBox.TabIndex = 20;
			// 
			// BirthAttendantDbcComboBoxTbl
			// 
			this.BirthAttendantDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.BirthAttendantDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.BirthAttendantDbcComboBoxTbl.FormattingEnabled = true;
			this.BirthAttendantDbcComboBoxTbl.Location = new System.Drawing.Point(550, 415);
			this.BirthAttendantDbcComboBoxTbl.Name = "BirthAttendantDbcComboBoxTbl";
			this.BirthAttendantDbcComboBoxTbl.Size = new System.Drawing.Size(247, 21);
			this.BirthAttendantDbcComboBoxTbl.TabIndex = 27;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.MotherPlaceCheckBox);
			this.groupBox1.Controls.Add(this.KnownOnlyBirthYearCheckBox);
			this.groupBox1.Controls.Add(this.MotherPlaceGroupBox);
			this.groupBox1.Controls.Add(this.label4);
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
			this.groupBox1.Location = new System.Drawing.Point(3, 55);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(394, 427);
			this.groupBox1.TabIndex = 14;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Мать";
			// 
			// MotherPlaceCheckBox
			// 
			this.MotherPlaceCheckBox.AutoSize = true;
			this.MotherPlaceCheckBox.Location = new System.Drawing.Point(6, 296);
			this.MotherPlaceCheckBox.Name = "MotherPlaceCheckBox";
			this.MotherPlaceCheckBox.Size = new System.Drawing.Size(226, 17);
			this.MotherPlaceCheckBox.TabIndex = 11;
			this.MotherPlaceCheckBox.Text = "Место жительства матери неизвестно.";
			this.MotherPlaceCheckBox.UseVisualStyleBackColor = true;
			this.MotherPlaceCheckBox.CheckedChanged += new System.EventHandler(this.MotherPlaceCheckBox_CheckedChanged);
			// 
			// KnownOnlyBirthYearCheckBox
			// 
			this.KnownOnlyBirthYearCheckBox.AutoSize = true;
			this.KnownOnlyBirthYearCheckBox.Location = new System.Drawing.Point(141, 117);
			this.KnownOnlyBirthYearCheckBox.Name = "KnownOnlyBirthYearCheckBox";
			this.KnownOnlyBirthYearCheckBox.Size = new System.Drawing.Size(252, 17);
			this.KnownOnlyBirthYearCheckBox.TabIndex = 9;
			this.KnownOnlyBirthYearCheckBox.Text = "Достоверно известен только год рождения.";
			this.KnownOnlyBirthYearCheckBox.UseVisualStyleBackColor = true;
			// 
			// MotherPlaceGroupBox
			// 
			this.MotherPlaceGroupBox.Controls.Add(this.HouseTextBox);
			this.MotherPlaceGroupBox.Controls.Add(this.LocationComboBox);
			this.MotherPlaceGroupBox.Controls.Add(this.label20);
			this.MotherPlaceGroupBox.Controls.Add(this.FlatNumBox);
			this.MotherPlaceGroupBox.Controls.Add(this.label19);
			this.MotherPlaceGroupBox.Controls.Add(this.StreetTextBox);
			this.MotherPlaceGroupBox.Controls.Add(this.CityTextBox);
			this.MotherPlaceGroupBox.Controls.Add(this.DistrictTextBox);
			this.MotherPlaceGroupBox.Controls.Add(this.label18);
			this.MotherPlaceGroupBox.Controls.Add(this.label17);
			this.MotherPlaceGroupBox.Controls.Add(this.label16);
			this.MotherPlaceGroupBox.Controls.Add(this.label3);
			this.MotherPlaceGroupBox.Controls.Add(this.SubjectTextBox);
			this.MotherPlaceGroupBox.Controls.Add(this.label2);
			this.MotherPlaceGroupBox.Location = new System.Drawing.Point(6, 140);
			this.MotherPlaceGroupBox.Name = "MotherPlaceGroupBox";
			this.MotherPlaceGroupBox.Size = new System.Drawing.Size(382, 150);
			this.MotherPlaceGroupBox.TabIndex = 10;
			this.MotherPlaceGroupBox.TabStop = false;
			this.MotherPlaceGroupBox.Text = "Место жительства матери:";
			// 
			// HouseTextBox
			// 
			this.HouseTextBox.Location = new System.Drawing.Point(45, 123);
			this.HouseTextBox.Name = "HouseTextBox";
			this.HouseTextBox.Size = new System.Drawing.Size(50, 20);
			this.HouseTextBox.TabIndex = 9;
			// 
			// LocationComboBox
			// 
			this.LocationComboBox.ChoiceAttributeMode = true;
			this.LocationComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.LocationComboBox.FormattingEnabled = true;
			this.LocationComboBox.Location = new System.Drawing.Point(292, 123);
			this.LocationComboBox.Name = "LocationComboBox";
			this.LocationComboBox.Size = new System.Drawing.Size(84, 21);
			this.LocationComboBox.TabIndex = 13;
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(221, 126);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(65, 13);
			this.label20.TabIndex = 12;
			this.label20.Text = "Местность:";
			// 
			// FlatNumBox
			// 
			this.FlatNumBox.Location = new System.Drawing.Point(165, 123);
			this.FlatNumBox.Name = "FlatNumBox";
			this.FlatNumBox.Size = new System.Drawing.Size(50, 20);
			this.FlatNumBox.TabIndex = 11;
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(101, 126);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(58, 13);
			this.label19.TabIndex = 10;
			this.label19.Text = "Квартира:";
			// 
			// StreetTextBox
			// 
			this.StreetTextBox.Location = new System.Drawing.Point(159, 97);
			this.StreetTextBox.Name = "StreetTextBox";
			this.StreetTextBox.Size = new System.Drawing.Size(217, 20);
			this.StreetTextBox.TabIndex = 7;
			// 
			// CityTextBox
			// 
			this.CityTextBox.Location = new System.Drawing.Point(159, 71);
			this.CityTextBox.Name = "CityTextBox";
			this.CityTextBox.Size = new System.Drawing.Size(217, 20);
			this.CityTextBox.TabIndex = 5;
			// 
			// DistrictTextBox
			// 
			this.DistrictTextBox.Location = new System.Drawing.Point(159, 45);
			this.DistrictTextBox.Name = "DistrictTextBox";
			this.DistrictTextBox.Size = new System.Drawing.Size(217, 20);
			this.DistrictTextBox.TabIndex = 3;
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(6, 100);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(42, 13);
			this.label18.TabIndex = 6;
			this.label18.Text = "Улица:";
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(6, 126);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(33, 13);
			this.label17.TabIndex = 8;
			this.label17.Text = "Дом:";
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(6, 74);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(40, 13);
			this.label16.TabIndex = 4;
			this.label16.Text = "Город:";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(6, 48);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(41, 13);
			this.label3.TabIndex = 2;
			this.label3.Text = "Район:";
			// 
			// SubjectTextBox
			// 
			this.SubjectTextBox.Location = new System.Drawing.Point(159, 19);
			this.SubjectTextBox.Name = "SubjectTextBox";
			this.SubjectTextBox.Size = new System.Drawing.Size(217, 20);
			this.SubjectTextBox.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(6, 22);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(147, 13);
			this.label2.TabIndex = 0;
			this.label2.Text = "Республика, край, область:";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(184, 404);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(48, 13);
			this.label4.TabIndex = 20;
			this.label4.Text = "Недель.";
			// 
			// IsMotherCheckBox
			// 
			this.IsMotherCheckBox.AutoSize = true;
			this.IsMotherCheckBox.Location = new System.Drawing.Point(9, 117);
			this.IsMotherCheckBox.Name = "IsMotherCheckBox";
			this.IsMotherCheckBox.Size = new System.Drawing.Size(121, 17);
			this.IsMotherCheckBox.TabIndex = 8;
			this.IsMotherCheckBox.Text = "Мать - получатель.";
			this.IsMotherCheckBox.UseVisualStyleBackColor = true;
			this.IsMotherCheckBox.CheckedChanged += new System.EventHandler(this.IsMotherCheckBox_CheckedChanged);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.groupBox4);
			this.groupBox2.Controls.Add(this.ChildBirthTimeVCLibDateBox);
			this.groupBox2.Controls.Add(this.label1);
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
			this.groupBox2.Location = new System.Drawing.Point(403, 55);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(394, 354);
			this.groupBox2.TabIndex = 25;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Ребёнок";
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
			this.groupBox4.Location = new System.Drawing.Point(6, 118);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(382, 124);
			this.groupBox4.TabIndex = 8;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Место рождения ребёнка:";
			// 
			// LocationComboBox1
			// 
			this.LocationComboBox1.ChoiceAttributeMode = true;
			this.LocationComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.LocationComboBox1.FormattingEnabled = true;
			this.LocationComboBox1.Location = new System.Drawing.Point(159, 97);
			this.LocationComboBox1.Name = "LocationComboBox1";
			this.LocationComboBox1.Size = new System.Drawing.Size(217, 21);
			this.LocationComboBox1.TabIndex = 7;
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(6, 100);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(65, 13);
			this.label24.TabIndex = 6;
			this.label24.Text = "Местность:";
			// 
			// CityTextBox1
			// 
			this.CityTextBox1.Location = new System.Drawing.Point(159, 71);
			this.CityTextBox1.Name = "CityTextBox1";
			this.CityTextBox1.Size = new System.Drawing.Size(217, 20);
			this.CityTextBox1.TabIndex = 5;
			// 
			// DistrictTextBox1
			// 
			this.DistrictTextBox1.Location = new System.Drawing.Point(159, 45);
			this.DistrictTextBox1.Name = "DistrictTextBox1";
			this.DistrictTextBox1.Size = new System.Drawing.Size(217, 20);
			this.DistrictTextBox1.TabIndex = 3;
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(6, 74);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(40, 13);
			this.label21.TabIndex = 4;
			this.label21.Text = "Город:";
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(6, 48);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(41, 13);
			this.label22.TabIndex = 2;
			this.label22.Text = "Район:";
			// 
			// SubjectTextBox1
			// 
			this.SubjectTextBox1.Location = new System.Drawing.Point(159, 19);
			this.SubjectTextBox1.Name = "SubjectTextBox1";
			this.SubjectTextBox1.Size = new System.Drawing.Size(217, 20);
			this.SubjectTextBox1.TabIndex = 1;
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(6, 22);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(147, 13);
			this.label23.TabIndex = 0;
			this.label23.Text = "Республика, край, область:";
			// 
			// ChildBirthTimeVCLibDateBox
			// 
			this.ChildBirthTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ChildBirthTimeVCLibDateBox.ButtonVisible = false;
			this.ChildBirthTimeVCLibDateBox.DateTimeFormat = "HH:mm";
			this.ChildBirthTimeVCLibDateBox.EditTextInShortDateFromat = true;
			this.ChildBirthTimeVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
			this.ChildBirthTimeVCLibDateBox.Location = new System.Drawing.Point(141, 39);
			this.ChildBirthTimeVCLibDateBox.Name = "ChildBirthTimeVCLibDateBox";
			this.ChildBirthTimeVCLibDateBox.Size = new System.Drawing.Size(247, 20);
			this.ChildBirthTimeVCLibDateBox.TabIndex = 3;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(6, 42);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(96, 13);
			this.label1.TabIndex = 2;
			this.label1.Text = "Время рождения:";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(405, 445);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(100, 13);
			this.label5.TabIndex = 28;
			this.label5.Text = "Должность врача:";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(405, 550);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(132, 13);
			this.label6.TabIndex = 36;
			this.label6.Text = "Фамилия руководителя:";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(405, 575);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(105, 13);
			this.label7.TabIndex = 38;
			this.label7.Text = "Имя руководителя:";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(405, 601);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(130, 13);
			this.label8.TabIndex = 40;
			this.label8.Text = "Отчество руководителя:";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(405, 524);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(89, 13);
			this.label9.TabIndex = 34;
			this.label9.Text = "Отчество врача:";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(405, 498);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(64, 13);
			this.label10.TabIndex = 32;
			this.label10.Text = "Имя врача:";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(405, 472);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(91, 13);
			this.label11.TabIndex = 30;
			this.label11.Text = "Фамилия врача:";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(3, 601);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(117, 13);
			this.label12.TabIndex = 21;
			this.label12.Text = "Отчество получателя:";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(3, 576);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(92, 13);
			this.label13.TabIndex = 19;
			this.label13.Text = "Имя получателя:";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(3, 550);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(119, 13);
			this.label14.TabIndex = 17;
			this.label14.Text = "Фамилия получателя:";
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(3, 485);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(394, 33);
			this.label15.TabIndex = 15;
			this.label15.Text = "Документ, удостоверяющий личность получателя, серия, номер, кем выдан; документ " +
			"удостоверяющий полномочия получателя:";
			this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Page1
			// 
			this.Page1.Location = new System.Drawing.Point(681, 3);
			this.Page1.Name = "Page1";
			this.Page1.Size = new System.Drawing.Size(116, 23);
			this.Page1.TabIndex = 11;
			this.Page1.Text = "Печать, сторона 1";
			this.Page1.UseVisualStyleBackColor = true;
			this.Page1.Click += new System.EventHandler(this.PrintButton_Click);
			// 
			// DirectorFirstNameTextBox
			// 
			this.DirectorFirstNameTextBox.Location = new System.Drawing.Point(544, 572);
			this.DirectorFirstNameTextBox.Name = "DirectorFirstNameTextBox";
			this.DirectorFirstNameTextBox.Size = new System.Drawing.Size(253, 20);
			this.DirectorFirstNameTextBox.TabIndex = 39;
			// 
			// DirectorLastNameTextBox
			// 
			this.DirectorLastNameTextBox.Location = new System.Drawing.Point(544, 546);
			this.DirectorLastNameTextBox.Name = "DirectorLastNameTextBox";
			this.DirectorLastNameTextBox.Size = new System.Drawing.Size(253, 20);
			this.DirectorLastNameTextBox.TabIndex = 37;
			// 
			// DirectorFatherNameTextBox
			// 
			this.DirectorFatherNameTextBox.Location = new System.Drawing.Point(544, 598);
			this.DirectorFatherNameTextBox.Name = "DirectorFatherNameTextBox";
			this.DirectorFatherNameTextBox.Size = new System.Drawing.Size(253, 20);
			this.DirectorFatherNameTextBox.TabIndex = 41;
			// 
			// RecipientFatherNameTextBox
			// 
			this.RecipientFatherNameTextBox.Location = new System.Drawing.Point(149, 598);
			this.RecipientFatherNameTextBox.Name = "RecipientFatherNameTextBox";
			this.RecipientFatherNameTextBox.Size = new System.Drawing.Size(248, 20);
			this.RecipientFatherNameTextBox.TabIndex = 22;
			// 
			// RecipientFirstNameTextBox
			// 
			this.RecipientFirstNameTextBox.Location = new System.Drawing.Point(149, 573);
			this.RecipientFirstNameTextBox.Name = "RecipientFirstNameTextBox";
			this.RecipientFirstNameTextBox.Size = new System.Drawing.Size(248, 20);
			this.RecipientFirstNameTextBox.TabIndex = 20;
			// 
			// RecipientLastNameTextBox
			// 
			this.RecipientLastNameTextBox.Location = new System.Drawing.Point(149, 547);
			this.RecipientLastNameTextBox.Name = "RecipientLastNameTextBox";
			this.RecipientLastNameTextBox.Size = new System.Drawing.Size(248, 20);
			this.RecipientLastNameTextBox.TabIndex = 18;
			// 
			// DoctorFatherNameTextBox
			// 
			this.DoctorFatherNameTextBox.Location = new System.Drawing.Point(544, 521);
			this.DoctorFatherNameTextBox.Name = "DoctorFatherNameTextBox";
			this.DoctorFatherNameTextBox.Size = new System.Drawing.Size(253, 20);
			this.DoctorFatherNameTextBox.TabIndex = 35;
			// 
			// DoctorFirstNameTextBox
			// 
			this.DoctorFirstNameTextBox.Location = new System.Drawing.Point(544, 495);
			this.DoctorFirstNameTextBox.Name = "DoctorFirstNameTextBox";
			this.DoctorFirstNameTextBox.Size = new System.Drawing.Size(253, 20);
			this.DoctorFirstNameTextBox.TabIndex = 33;
			// 
			// DoctorLastNameTextBox
			// 
			this.DoctorLastNameTextBox.Location = new System.Drawing.Point(544, 469);
			this.DoctorLastNameTextBox.Name = "DoctorLastNameTextBox";
			this.DoctorLastNameTextBox.Size = new System.Drawing.Size(253, 20);
			this.DoctorLastNameTextBox.TabIndex = 31;
			// 
			// DoctorSpecialityTextBox
			// 
			this.DoctorSpecialityTextBox.Location = new System.Drawing.Point(544, 442);
			this.DoctorSpecialityTextBox.Name = "DoctorSpecialityTextBox";
			this.DoctorSpecialityTextBox.Size = new System.Drawing.Size(253, 20);
			this.DoctorSpecialityTextBox.TabIndex = 29;
			// 
			// RecipientDocumentTextBox
			// 
			this.RecipientDocumentTextBox.Location = new System.Drawing.Point(3, 521);
			this.RecipientDocumentTextBox.Name = "RecipientDocumentTextBox";
			this.RecipientDocumentTextBox.Size = new System.Drawing.Size(394, 20);
			this.RecipientDocumentTextBox.TabIndex = 16;
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(3, 32);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(95, 13);
			this.label25.TabIndex = 6;
			this.label25.Text = "Номер лицензии:";
			// 
			// LicenceNumberTextBox
			// 
			this.LicenceNumberTextBox.Location = new System.Drawing.Point(104, 29);
			this.LicenceNumberTextBox.Name = "LicenceNumberTextBox";
			this.LicenceNumberTextBox.Size = new System.Drawing.Size(143, 20);
			this.LicenceNumberTextBox.TabIndex = 7;
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point(253, 32);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(127, 13);
			this.label26.TabIndex = 8;
			this.label26.Text = "Дата выдачи лицензии:";
			// 
			// LicenceDateDateBox
			// 
			this.LicenceDateDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.LicenceDateDateBox.EditTextInShortDateFromat = true;
			this.LicenceDateDateBox.Location = new System.Drawing.Point(386, 29);
			this.LicenceDateDateBox.Name = "LicenceDateDateBox";
			this.LicenceDateDateBox.Size = new System.Drawing.Size(103, 20);
			this.LicenceDateDateBox.TabIndex = 9;
			// 
			// ChildRelationTextBox
			// 
			this.ChildRelationTextBox.Location = new System.Drawing.Point(149, 624);
			this.ChildRelationTextBox.Name = "ChildRelationTextBox";
			this.ChildRelationTextBox.Size = new System.Drawing.Size(248, 20);
			this.ChildRelationTextBox.TabIndex = 24;
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Location = new System.Drawing.Point(3, 627);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(120, 13);
			this.label27.TabIndex = 23;
			this.label27.Text = "Отношение к ребёнку:";
			// 
			// CulledButton
			// 
			this.CulledButton.Location = new System.Drawing.Point(535, 3);
			this.CulledButton.Name = "CulledButton";
			this.CulledButton.Size = new System.Drawing.Size(140, 23);
			this.CulledButton.TabIndex = 10;
			this.CulledButton.Text = "Отбраковать";
			this.CulledButton.UseVisualStyleBackColor = true;
			this.CulledButton.Click += new System.EventHandler(this.CulledButton_Click);
			// 
			// Page2
			// 
			this.Page2.Location = new System.Drawing.Point(681, 32);
			this.Page2.Name = "Page2";
			this.Page2.Size = new System.Drawing.Size(116, 23);
			this.Page2.TabIndex = 13;
			this.Page2.Text = "Печать, сторона 2";
			this.Page2.UseVisualStyleBackColor = true;
			this.Page2.Click += new System.EventHandler(this.PrintButton_Click);
			// 
			// BirthCertificateForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.Page2);
			this.Controls.Add(this.CulledButton);
			this.Controls.Add(this.label27);
			this.Controls.Add(this.ChildRelationTextBox);
			this.Controls.Add(this.label25);
			this.Controls.Add(this.LicenceNumberTextBox);
			this.Controls.Add(this.label26);
			this.Controls.Add(this.LicenceDateDateBox);
			this.Controls.Add(this.RecipientDocumentTextBox);
			this.Controls.Add(this.DoctorFatherNameTextBox);
			this.Controls.Add(this.DoctorFirstNameTextBox);
			this.Controls.Add(this.DoctorLastNameTextBox);
			this.Controls.Add(this.DoctorSpecialityTextBox);
			this.Controls.Add(this.RecipientFatherNameTextBox);
			this.Controls.Add(this.RecipientFirstNameTextBox);
			this.Controls.Add(this.RecipientLastNameTextBox);
			this.Controls.Add(this.DirectorFatherNameTextBox);
			this.Controls.Add(this.DirectorFirstNameTextBox);
			this.Controls.Add(this.Page1);
			this.Controls.Add(this.DirectorLastNameTextBox);
			this.Controls.Add(this.label15);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.label14);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.SeriesLabel);
			this.Controls.Add(this.SeriesDbcTextBox);
			this.Controls.Add(this.NumberLabel);
			this.Controls.Add(this.NumberDbcTextBox);
			this.Controls.Add(this.IssueDateLabel);
			this.Controls.Add(this.IssueDateVCLibDateBox);
			this.Controls.Add(this.BirthAttendantLabel);
			this.Controls.Add(this.BirthAttendantDbcComboBoxTbl);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.MaximumSize = new System.Drawing.Size(800, 647);
			this.MinimumSize = new System.Drawing.Size(800, 647);
			this.Name = "BirthCertificateForm";
			this.Size = new System.Drawing.Size(800, 647);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.MotherPlaceGroupBox.ResumeLayout(false);
			this.MotherPlaceGroupBox.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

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
		/// <summary>
		/// Like the other number boxes, limited to 0 through 100 in InitializeComponent.
		/// </summary>
		private PriteTra.UI.DbcNumBox FirstAppearanceBRTHNumBox;
		private PriteTra.UI.DbcNumBox ChildNumberBRTHNumBox;
		private PriteTra.UI.DbcComboBoxTbl BirthPlaceDbcComboBoxTbl;
		private PriteTra.UI.DbcComboBoxTbl SexDbcComboBoxTbl;
		private PriteTra.UI.DbcNumBox ChildWeightBRTHNumBox;
		private PriteTra.UI.DbcNumBox ChildLengthBRTHNumBox;
		private PriteTra.UI.DbcComboBoxTbl ChildWasBirthDbcComboBoxTbl;
		/// <summary>
		/// Disabled and nulled by setBirthsNumber when ChildWasBirth is 0.
		/// </summary>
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
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label15;
		/// <summary>
		/// Its Name is appended to the report prefix when printing, and its Enabled state is
		/// switched off while the record is culled.
		/// </summary>
		private System.Windows.Forms.Button Page1;
		private PriteTra.UI.DbcTextBox DirectorFirstNameTextBox;
		private PriteTra.UI.DbcTextBox DirectorLastNameTextBox;
		private PriteTra.UI.DbcTextBox DirectorFatherNameTextBox;
		private PriteTra.UI.DbcTextBox RecipientFatherNameTextBox;
		private PriteTra.UI.DbcTextBox RecipientFirstNameTextBox;
		private PriteTra.UI.DbcTextBox RecipientLastNameTextBox;
		private PriteTra.UI.DbcTextBox DoctorFatherNameTextBox;
		private PriteTra.UI.DbcTextBox DoctorFirstNameTextBox;
		private PriteTra.UI.DbcTextBox DoctorLastNameTextBox;
		private PriteTra.UI.DbcTextBox DoctorSpecialityTextBox;
		private PriteTra.UI.DbcTextBox RecipientDocumentTextBox;
		private System.Windows.Forms.GroupBox MotherPlaceGroupBox;
		private System.Windows.Forms.GroupBox groupBox4;
		private PriteTra.UI.DbcTextBox StreetTextBox;
		private PriteTra.UI.DbcTextBox CityTextBox;
		private PriteTra.UI.DbcTextBox DistrictTextBox;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label3;
		private PriteTra.UI.DbcTextBox SubjectTextBox;
		private System.Windows.Forms.Label label2;
		private PriteTra.UI.DbcComboBoxTbl LocationComboBox;
		private System.Windows.Forms.Label label20;
		/// <summary>
		/// Declared as a DbcTextBox and bound to siaMotherFlat; it is cleared with the other
		/// residence fields.
		/// </summary>
		private PriteTra.UI.DbcTextBox FlatNumBox;
		private System.Windows.Forms.Label label19;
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
		/// Its caption is replaced at runtime by RefreshData and CulledButton_Click according to
		/// the Culled value.
		/// </summary>
		private System.Windows.Forms.Button CulledButton;
		private System.Windows.Forms.Button Page2;
		private PriteTra.UI.DbcCheckBox MotherPlaceCheckBox;
		private PriteTra.UI.DbcTextBox HouseTextBox;
		#endregion

	}
}
