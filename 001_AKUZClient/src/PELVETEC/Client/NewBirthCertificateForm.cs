/*
 * Binds the controls of a birth certificate data form to attributes of the BIRTH_CERTIFICATE
 * entity and keeps dependent fields consistent while the user edits. CustomInitControls gives each
 * control a data path and connects it to the form. The event handlers then write straight into the
 * entity returned by BirthCertificate and call RefreshData on each affected control so it shows
 * the new value. The same pattern clears the births-count fields when ChildWasBirth is 0, mirrors
 * the mother's names into the recipient fields while IsMotherCheckBox is checked, and clears the
 * mother's address when MotherPlaceCheckBox is checked. A Culled flag, toggled by CulledButton,
 * puts the form into read-only mode and disables both print buttons.
 */
using System;
using System.Windows.Forms;
using VCLib.Client;
using PriteTra.UI.Common;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.UI.Client.Common;
using PriteTra.Common.Data;
using PriteTra.Expression;
namespace AKUZ.Client
{
    public partial class NewBirthCertificateForm : PELVETECDataForm 
    {

        /// <summary>
        /// Guards the one-time setup in RefreshData. It is cleared after the first call, so later
        /// refreshes skip that setup, including the one CulledButton_Click triggers.
        /// </summary>
        private bool firstRefresh = true;

        /// <summary>
        /// Casts DataObjectAtPath on every access and caches nothing, so each handler sees whatever
        /// object the form currently holds.
        /// </summary>
        private AKUZ.Entities.BIRTH_CERTIFICATE BirthCertificate
        {
            get
            {
                return (AKUZ.Entities.BIRTH_CERTIFICATE)DataObjectAtPath;
            }
        }
        public NewBirthCertificateForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Each control receives its attribute path through SetDataPath before it is passed to
        /// Connect. The attribute constants come from SELSARIA.Entities.BIRTH_CERTIFICATE, while
        /// the BirthCertificate property casts to AKUZ.Entities.BIRTH_CERTIFICATE.
        /// </summary>
        protected override void CustomInitControls()
        {
            SeriesDbcTextBox.SetDataPath(SELSARIA.Entities.BIRTH_CERTIFICATE.siaSeries);
            this.Connect(SeriesDbcTextBox);

            NumberDbcTextBox.SetDataPath(SELSARIA.Entities.BIRTH_CERTIFICATE.siaNumber);
            this.Connect(NumberDbcTextBox);

            IssueDateVCLibDateBox.SetDataPath(SELSARIA.Entities.BIRTH_CERTIFICATE.siaIssueDate);
            this.Connect(IssueDateVCLibDateBox);

            ChildBirthdayVCLibDateBox.SetDataPath(SELSARIA.Entities.BIRTH_CERTIFICATE.siaChildBirthday);
            this.Connect(ChildBirthdayVCLibDateBox);

            MotherBirthdayVCLibDateBox.SetDataPath(SELSARIA.Entities.BIRTH_CERTIFICATE.siaMotherBirthday);
            this.Connect(MotherBirthdayVCLibDateBox);

            MotherFirstNameDbcTextBox.SetDataPath(SELSARIA.Entities.BIRTH_CERTIFICATE.siaMotherFirstName);
            this.Connect(MotherFirstNameDbcTextBox);

            MotherLastNameDbcTextBox.SetDataPath(SELSARIA.Entities.BIRTH_CERTIFICATE.siaMotherLastName);
            this.Connect(MotherLastNameDbcTextBox);

            MotherFatherNameDbcTextBox.SetDataPath(SELSARIA.Entities.BIRTH_CERTIFICATE.siaMotherFatherName);
            this.Connect(MotherFatherNameDbcTextBox);

            DoctorFirstNameTextBox.SetDataPath(SELSARIA.Entities.BIRTH_CERTIFICATE.siaDoctorFirstName);
            this.Connect(DoctorFirstNameTextBox);

            DoctorLastNameTextBox.SetDataPath(SELSARIA.Entities.BIRTH_CERTIFICATE.siaDoctorLastName);
            this.Connect(DoctorLastNameTextBox);

            DoctorFatherNameTextBox.SetDataPath(SELSARIA.Entities.BIRTH_CERTIFICATE.siaDoctorFatherName);
            this.Connect(DoctorFatherNameTextBox);

            RecipientFirstNameTextBox.SetDataPath(SELSARIA.Entities.BIRTH_CERTIFICATE.siaRecipientFirstName);
            this.Connect(RecipientFirstNameTextBox);

            RecipientLastNameTextBox.SetDataPath(SELSARIA.Entities.BIRTH_CERTIFICATE.siaRecipientLastName);
            this.Connect(RecipientLastNameTextBox);

            RecipientFatherNameTextBox.SetDataPath(SELSARIA.Entities.BIRTH_CERTIFICATE.siaRecipientFatherName);
            this.Connect(RecipientFatherNameTextBox);

            DirectorFirstNameTextBox.SetDataPath(SELSARIA.Entities.BIRTH_CERTIFICATE.siaDirectorFirstName);
            this.Connect(DirectorFirstNameTextBox);

            DirectorLastNameTextBox.SetDataPath(SELSARIA.Entities.BIRTH_CERTIFICATE.siaDirectorLastName);
            this.Connect(DirectorLastNameTextBox);

            DirectorFatherNameTextBox.SetDataPath(SELSARIA.Entities.BIRTH_CERTIFICATE.siaDirectorFatherName);
            this.Connect(DirectorFatherNameTextBox);


            RecipientDocumentTextBox.SetDataPath(SELSARIA.Entities.BIRTH_CERTIFICATE.siaRecipientDocument);
            this.Connect(RecipientDocumentTextBox);

            DoctorSpecialityTextBox.SetDataPath(SELSARIA.Entities.BIRTH_CERTIFICATE.siaDoctorSpeciality);
            this.Connect(DoctorSpecialityTextBox);

            ChildLastNameDbcTextBox.SetDataPath(SELSARIA.Entities.BIRTH_CERTIFICATE.siaChildLastName);
            this.Connect(ChildLastNameDbcTextBox);

            FamilyStatusDbcComboBoxTbl.SetDataPath(SELSARIA.Entities.BIRTH_CERTIFICATE.sichFamilyStatus);
            this.Connect(FamilyStatusDbcComboBoxTbl);

            EducationDbcComboBoxTbl.SetDataPath(SELSARIA.Entities.BIRTH_CERTIFICATE.sichEducation);
            this.Connect(EducationDbcComboBoxTbl);

            EmploymentDbcComboBoxTbl.SetDataPath(SELSARIA.Entities.BIRTH_CERTIFICATE.sichEmployment);
            this.Connect(EmploymentDbcComboBoxTbl);

            FirstAppearanceBRTHNumBox.SetDataPath(SELSARIA.Entities.BIRTH_CERTIFICATE.siaFirstAppearance);
            this.Connect(FirstAppearanceBRTHNumBox);

            ChildNumberBRTHNumBox.SetDataPath(SELSARIA.Entities.BIRTH_CERTIFICATE.siaChildNumber);
            this.Connect(ChildNumberBRTHNumBox);

            BirthPlaceDbcComboBoxTbl.SetDataPath(SELSARIA.Entities.BIRTH_CERTIFICATE.sichBirthPlace);
            this.Connect(BirthPlaceDbcComboBoxTbl);

            SexDbcComboBoxTbl.SetDataPath(SELSARIA.Entities.BIRTH_CERTIFICATE.sichSex);
            this.Connect(SexDbcComboBoxTbl);

            ChildWeightBRTHNumBox.SetDataPath(SELSARIA.Entities.BIRTH_CERTIFICATE.siaChildWeight);
            this.Connect(ChildWeightBRTHNumBox);

            ChildLengthBRTHNumBox.SetDataPath(SELSARIA.Entities.BIRTH_CERTIFICATE.siaChildLength);
            this.Connect(ChildLengthBRTHNumBox);

            ChildWasBirthDbcComboBoxTbl.SetDataPath(SELSARIA.Entities.BIRTH_CERTIFICATE.sichChildWasBirth);
            this.Connect(ChildWasBirthDbcComboBoxTbl);

            ChildBirthNumberBRTHNumBox.SetDataPath(SELSARIA.Entities.BIRTH_CERTIFICATE.siaChildBirthNumber);
            this.Connect(ChildBirthNumberBRTHNumBox);
            
            BornsNumberBRTHNumBox.SetDataPath(SELSARIA.Entities.BIRTH_CERTIFICATE.siaBornsNumber);
            this.Connect(BornsNumberBRTHNumBox);

            BirthAttendantDbcComboBoxTbl.SetDataPath(SELSARIA.Entities.BIRTH_CERTIFICATE.sichBirthAttendant);
            this.Connect(BirthAttendantDbcComboBoxTbl);

            ChildBirthTimeVCLibDateBox.SetDataPath(SELSARIA.Entities.BIRTH_CERTIFICATE.siaChildBirthTime);
            // Replaces the designer setting EditTextInShortDateFromat = true before connecting.
            // The designer gives this box the display format "HH:mm".
            ChildBirthTimeVCLibDateBox.EditTextInShortDateFromat = false;
            this.Connect(ChildBirthTimeVCLibDateBox);

            SubjectTextBox.SetDataPath(SELSARIA.Entities.BIRTH_CERTIFICATE.siaMotherAddressSubject);
            this.Connect(SubjectTextBox);

            ChildRelationTextBox.SetDataPath(SELSARIA.Entities.BIRTH_CERTIFICATE.siaChildRelation);
            this.Connect(ChildRelationTextBox);

            DistrictTextBox.SetDataPath(SELSARIA.Entities.BIRTH_CERTIFICATE.siaMotherAddressDistrict);
            this.Connect(DistrictTextBox);

            CityTextBox.SetDataPath(SELSARIA.Entities.BIRTH_CERTIFICATE.siaMotherAddressCity);
            this.Connect(CityTextBox);

            StreetTextBox.SetDataPath(SELSARIA.Entities.BIRTH_CERTIFICATE.siaMotherAddressStreet);
            this.Connect(StreetTextBox);

            HouseTextBox.SetDataPath(SELSARIA.Entities.BIRTH_CERTIFICATE.siaMotherHouse);
            this.Connect(HouseTextBox);

            FlatNumBox.SetDataPath(SELSARIA.Entities.BIRTH_CERTIFICATE.siaMotherFlat);
            this.Connect(FlatNumBox);

            SubjectTextBox1.SetDataPath(SELSARIA.Entities.BIRTH_CERTIFICATE.siaChildBirthAddressSubject);
            this.Connect(SubjectTextBox1);

            DistrictTextBox1.SetDataPath(SELSARIA.Entities.BIRTH_CERTIFICATE.siaChildBirthAddressDistrict);
            this.Connect(DistrictTextBox1);

            CityTextBox1.SetDataPath(SELSARIA.Entities.BIRTH_CERTIFICATE.siaChildBirthAddressCity);
            this.Connect(CityTextBox1);

            LocationComboBox.SetDataPath(SELSARIA.Entities.BIRTH_CERTIFICATE.sichMotherLocation);
            this.Connect(LocationComboBox);

            LocationComboBox1.SetDataPath(SELSARIA.Entities.BIRTH_CERTIFICATE.sichChildBirthLocation);
            this.Connect(LocationComboBox1);

            
            // Only bound here; no handler in this form reacts to this checkbox.
            KnownOnlyBirthYearCheckBox.SetDataPath(SELSARIA.Entities.BIRTH_CERTIFICATE.siaKnownOnlyBirthYear);
            this.Connect(KnownOnlyBirthYearCheckBox);
         

            // Bound like the other fields, but its CheckedChanged handler also rewrites the three
            // recipient name attributes.
            IsMotherCheckBox.SetDataPath(SELSARIA.Entities.BIRTH_CERTIFICATE.siaIsMother);
            this.Connect(IsMotherCheckBox);

            LicenceNumberTextBox.SetDataPath(SELSARIA.Entities.BIRTH_CERTIFICATE.siaLicenceNumber);
            this.Connect(LicenceNumberTextBox);

            LicenceDateDateBox.SetDataPath(SELSARIA.Entities.BIRTH_CERTIFICATE.siaLicenceDate);
            this.Connect(LicenceDateDateBox);

            // Its CheckedChanged handler clears the mother's address. RefreshData syncs the
            // enabled state of the address group box with this checkbox once, on the first
            // refresh.
            MotherPlaceCheckBox.SetDataPath(SELSARIA.Entities.BIRTH_CERTIFICATE.siaMotherPlace);
            this.Connect(MotherPlaceCheckBox);
        }

        private void PrintButton_Click(object sender, EventArgs e)
        {
            // Both print buttons use this handler. If there are unsaved changes, only a warning is
            // shown and nothing is printed. If the data is saved but IsValid returns false,
            // nothing happens and no message is shown here.
            if (this.IsDirty == false)
            {
                if (this.IsValid())
                {
                    // Both print buttons share this handler, and the print form key is the
                    // module's ReportPrefix with the clicked control's Name ("Page1" or "Page2")
                    // appended. Renaming either button changes which print form is requested.
                    Utils.Print(this.BirthCertificate, UIHelper.GetComponent<MedicalBirthCertificateClientModule>(this,MedicalBirthCertificateClientModule.Key).ReportPrefix + ((Control)(sender)).Name, false,true);
                }
            }
            else
            {
                MessageBox.Show("Печать медицинского свидетельства о рождении невозможна без сохранения изменений. Сохраните внесенную информацию и вернитесь для печати.", "Печать медицинского свидетельства о рождении.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Runs its setup block only on the first call and before base.RefreshData. That block
        /// applies states derived from the loaded record: whether the births-count boxes are
        /// enabled, the culled lock, and whether the mother's address group is enabled.
        /// </summary>
        public override void RefreshData()
        {
            if (firstRefresh)
            {
                this.setBirthsNumber();

                // No control is bound to Culled. It is available here because
                // GetRequiredAttributes adds the siaCulled path to the requested attributes.
                if (BirthCertificate.Culled.Value)
                {
                    // Sets the button caption used when a record is loaded already culled, then
                    // applies the read-only lock.
                    CulledButton.Text = "Разблокировать";
                    disableOrEnable();
                }
                // Reads the checkbox before base.RefreshData runs, so the group box follows
                // whatever Checked holds at this moment.
                MotherPlaceGroupBox.Enabled = !MotherPlaceCheckBox.Checked;

                firstRefresh = false;
            }
            base.RefreshData();
        }

        /// <summary>
        /// Returns the base path set with siaCulled appended, so the Culled flag is requested even
        /// though no control is bound to it.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PathsCollection retVal = base.GetRequiredAttributes(context);
            retVal.Add(new Path(SELSARIA.Entities.BIRTH_CERTIFICATE.siaCulled));
            return retVal;
        }

        /// <summary>
        /// Re-evaluates the births-count boxes each time the user edits the "child was born"
        /// choice.
        /// </summary>
        private void ChildWasBirthDbcComboBoxTbl_OnEdited(object sender, EventArgs e)
        {
            setBirthsNumber();
        }


        /// <summary>
        /// Does nothing when ChildWasBirth is null, so both boxes keep their current Enabled state.
        /// A value of 0 disables both boxes, sets their attributes to null and refreshes them so
        /// the cleared values show. Any other value re-enables the boxes but does not restore
        /// cleared values. For example, choosing 0 and then 1 leaves both boxes enabled but empty.
        /// </summary>
        private void setBirthsNumber()
        {
            if (!this.BirthCertificate.ChildWasBirth.IsNull)
            {
                if (this.BirthCertificate.ChildWasBirth.Value == 0)
                {
                    ChildBirthNumberBRTHNumBox.Enabled = false;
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
        /// ForceReadOnly follows Culled, and both print buttons are disabled while the record is
        /// culled. When the module's CanCulling is false, CulledButton is enabled only for a record
        /// that is not culled, so such a user can cull a record but cannot undo it. When CanCulling
        /// is true, the button's Enabled state is left as it is.
        /// </summary>
        private void disableOrEnable()
        {
            this.ForceReadOnly = BirthCertificate.Culled.Value;
            this.Page1.Enabled = !BirthCertificate.Culled.Value;
            this.Page2.Enabled = !BirthCertificate.Culled.Value;
            if (!UIHelper.GetComponent<MedicalBirthCertificateClientModule>(this, MedicalBirthCertificateClientModule.Key).CanCulling)
            {
                this.CulledButton.Enabled = !BirthCertificate.Culled.Value;
            }
        }


        /// <summary>
        /// Because this handles CheckedChanged, it runs whenever Checked changes, not only on a
        /// click. Checking copies the mother's three names into the recipient attributes and locks
        /// the recipient boxes. Unchecking sets all three recipient names to null, discarding
        /// anything copied or typed, and unlocks the boxes. The three refreshes run after either
        /// branch so the boxes show the new values.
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
        /// It compares the sender against each box and copies just the name that was edited,
        /// keeping the recipient mirror in step after the initial copy.
        /// </summary>
        private void MotherFIO_OnEdited(object sender, EventArgs e)
        {
            if (IsMotherCheckBox.Checked)
            {
                if (sender == MotherFatherNameDbcTextBox)
                {
                    BirthCertificate.RecipientFatherName.Value = BirthCertificate.MotherFatherName.Value;
                    RecipientFatherNameTextBox.RefreshData();
                }
                if (sender == MotherLastNameDbcTextBox)
                {
                    BirthCertificate.RecipientLastName.Value = BirthCertificate.MotherLastName.Value;
                    RecipientLastNameTextBox.RefreshData();
                }
                if (sender == MotherFirstNameDbcTextBox)
                {
                    BirthCertificate.RecipientFirstName.Value = BirthCertificate.MotherFirstName.Value;
                    RecipientFirstNameTextBox.RefreshData();
                }
            }
        }

        /// <summary>
        /// Flips Culled, updates the caption, and applies or lifts the lock through
        /// disableOrEnable.
        /// </summary>
        private void CulledButton_Click(object sender, EventArgs e)
        {
            BirthCertificate.Culled.Value = !BirthCertificate.Culled.Value;

            if (BirthCertificate.Culled.Value)
            {
                CulledButton.Text = "Отменить отбраковку";
            }
            else
            {
                CulledButton.Text = "Отбраковать";
            }

            disableOrEnable();
            // Marking the form dirty means PrintButton_Click refuses to print until the toggled
            // flag is saved.
            this.SetDirty();
            // firstRefresh is already false at this point, so this call only runs
            // base.RefreshData.
            this.RefreshData();
        }

        /// <summary>
        /// The address group is enabled exactly when the checkbox is clear. Checking it sets all
        /// seven mother-address attributes to null and refreshes their controls. Unchecking
        /// re-enables the group but leaves the cleared values empty.
        /// </summary>
        private void MotherPlaceCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            MotherPlaceGroupBox.Enabled = !MotherPlaceCheckBox.Checked;
            if (MotherPlaceCheckBox.Checked)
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
       
    }
}
