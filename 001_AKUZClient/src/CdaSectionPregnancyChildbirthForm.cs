/*
 * Edits one CDA_SECTION_PREGNANCY_CHILDBIRTH object bound to the form. CustomInitControls ties
 * each control to an attribute path, so the base data form carries values between controls and
 * that object. Setting the representative to value 1 opens a modal ambulance card search and
 * copies the chosen patient's name, birthday, SNILS, OMS number and type-3 phone into the section.
 * The address links edit a clone of the section in a modal form and merge it back only when an
 * address comes back. The representative combo starts disabled and read-only, and RefreshData
 * unlocks it while the representative is empty or "Мать".
 */
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using System;
using System.Windows.Forms;
using ENTITIES = AKUZ.Entities;

namespace AKUZ.Client
{
    public partial class CdaSectionPregnancyChildbirthForm : AKUZDataForm
    {
        #region Properties

        /// <summary>
        /// Gives null when the bound object is missing or of another type; every handler below
        /// dereferences it unchecked, so the form must be bound to this entity type before any
        /// event fires.
        /// </summary>
        private ENTITIES.CDA_SECTION_PREGNANCY_CHILDBIRTH CdaSectionPregnancyChildbirth
        {
            get { return DataObjectAtPath as ENTITIES.CDA_SECTION_PREGNANCY_CHILDBIRTH; }
        }

        #endregion

        #region Constructor & Initializators

        public CdaSectionPregnancyChildbirthForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every control gets its attribute path first and is then registered with Connect, which
        /// lets the base form load and save it. The two address combos also get a SearchColumnPath
        /// on the PATIENT_ADDRESS address attribute, so full-text search matches address text while
        /// the stored value stays the address reference.
        /// </summary>
        protected override void CustomInitControls()
        {
            NameDbcTextBox.SetDataPath(ENTITIES.CDA_SECTION_PREGNANCY_CHILDBIRTH.siaName);
            this.Connect(NameDbcTextBox);

            ChildRepresentativeComboBox.SetDataPath(ENTITIES.CDA_SECTION_PREGNANCY_CHILDBIRTH.sichChildRepresentative);
            this.Connect(ChildRepresentativeComboBox);

            SurnameDbcTextBox.SetDataPath(ENTITIES.CDA_SECTION_PREGNANCY_CHILDBIRTH.siaSurname);
            this.Connect(SurnameDbcTextBox);

            MiddleNameDbcTextBox.SetDataPath(ENTITIES.CDA_SECTION_PREGNANCY_CHILDBIRTH.siaMiddleName);
            this.Connect(MiddleNameDbcTextBox);

            SnilsDbcMaskedTextBox.SetDataPath(ENTITIES.CDA_SECTION_PREGNANCY_CHILDBIRTH.siaSnils);
            this.Connect(SnilsDbcMaskedTextBox);

            OmsNumberDbcMaskedTextBox.SetDataPath(ENTITIES.CDA_SECTION_PREGNANCY_CHILDBIRTH.siaOmsNumber);
            this.Connect(OmsNumberDbcMaskedTextBox);

            EhrRusSlm365VCLibLinkBox.SetDataPath(ENTITIES.CDA_SECTION_PREGNANCY_CHILDBIRTH.sipEhrRusNn5meatu5t);
            this.Connect(EhrRusSlm365VCLibLinkBox);

            SeriesDbcTextBox.SetDataPath(ENTITIES.CDA_SECTION_PREGNANCY_CHILDBIRTH.siaSeries);
            this.Connect(SeriesDbcTextBox);

            NumberDbcTextBox.SetDataPath(ENTITIES.CDA_SECTION_PREGNANCY_CHILDBIRTH.siaNumber);
            this.Connect(NumberDbcTextBox);

            IssueDateDbcDateBox.SetDataPath(ENTITIES.CDA_SECTION_PREGNANCY_CHILDBIRTH.siaIssueDate);
            this.Connect(IssueDateDbcDateBox);

            ActualSignDbcCheckBox.SetDataPath(ENTITIES.CDA_SECTION_PREGNANCY_CHILDBIRTH.siaActualSign);
            this.Connect(ActualSignDbcCheckBox);

            IssueOrgDbcTextBox.SetDataPath(ENTITIES.CDA_SECTION_PREGNANCY_CHILDBIRTH.siaIssueOrg);
            this.Connect(IssueOrgDbcTextBox);
            
            TelephoneTextBox.SetDataPath(ENTITIES.CDA_SECTION_PREGNANCY_CHILDBIRTH.siaTelephone);
            this.Connect(TelephoneTextBox);

            BirthdayDateBox.SetDataPath(ENTITIES.CDA_SECTION_PREGNANCY_CHILDBIRTH.siaBirthday);
            this.Connect(BirthdayDateBox);

            AddressLivingTextSearchComboBox.SetDataPath(ENTITIES.CDA_SECTION_PREGNANCY_CHILDBIRTH.sipAddressLiving);
            AddressLivingTextSearchComboBox.SearchColumnPath = new Path(ENTITIES.PATIENT_ADDRESS.siaAddress);
            this.Connect(AddressLivingTextSearchComboBox);

            AddressRegistryTextSearchComboBox.SetDataPath(ENTITIES.CDA_SECTION_PREGNANCY_CHILDBIRTH.sipAddressRegistry);
            AddressRegistryTextSearchComboBox.SearchColumnPath = new Path(ENTITIES.PATIENT_ADDRESS.siaAddress);
            this.Connect(AddressRegistryTextSearchComboBox);
        }

        #endregion

        #region Event Handlers

        private void ChildRepresentativeComboBox_OnEdited(object sender, EventArgs e)
        {
            // The null-conditional makes an empty representative compare as false, so nothing
            // happens at all. For example, a value of 2 skips both the search and the refresh
            // below.
            if (CdaSectionPregnancyChildbirth.ChildRepresentative?.Value == 1)
            {
                FindAmbulanceCardForm.SearchInfo filterInfo = new FindAmbulanceCardForm.SearchInfoForAttachment();
                // Modal search. A null result means nothing was chosen; the refresh below still
                // runs, but the combo is locked only when a card was picked.
                object findedObject = OpenFormProcess.Run(new FindAmbulanceCardForm2("registry", filterInfo) { SchemaComponent = UIHelper.GetSchemaComponent(this) }, true, Context, this);
                if (findedObject != null)
                {
                    // A result of another type fails this cast, so nothing is copied, and the
                    // combo is not locked after the refresh.
                    ENTITIES.AMBULANCE_CARD ambulanceCard = findedObject as ENTITIES.AMBULANCE_CARD;
                    if (ambulanceCard != null)
                    {
                        // есть выбрали, подгрузим существующего пациента
                        PathsCollection fetchAttributes = new PathsCollection();
                        fetchAttributes.Add(new Path(ENTITIES.AMBULANCE_CARD.sipPatient, ENTITIES.PATIENT.siaFirstName));
                        fetchAttributes.Add(new Path(ENTITIES.AMBULANCE_CARD.sipPatient, ENTITIES.PATIENT.siaLastName));
                        fetchAttributes.Add(new Path(ENTITIES.AMBULANCE_CARD.sipPatient, ENTITIES.PATIENT.siaFatherName));
                        fetchAttributes.Add(new Path(ENTITIES.AMBULANCE_CARD.sipPatient, ENTITIES.PATIENT.siaBirthday));
                        fetchAttributes.Add(new Path(ENTITIES.AMBULANCE_CARD.sipPatient, ENTITIES.PATIENT.sipOmsPolicy, ENTITIES.POLICY.siaNumber));
                        fetchAttributes.Add(new Path(ENTITIES.AMBULANCE_CARD.sipPatient, ENTITIES.PATIENT.sipOmsPolicy, ENTITIES.POLICY.siaSerial));
                        fetchAttributes.Add(new Path(ENTITIES.AMBULANCE_CARD.sipPatient, ENTITIES.PATIENT.sipSNILS, ENTITIES.SNILS.siaSnils));
                        fetchAttributes.Add(new Path(ENTITIES.AMBULANCE_CARD.siaNumber));
                        fetchAttributes.Add(new Path(ENTITIES.AMBULANCE_CARD.sipPatient, ENTITIES.PATIENT.sipDocType, VCLib.Entities.ENUMS.siaCode));
                        fetchAttributes.Add(new Path(ENTITIES.AMBULANCE_CARD.sipPatient, ENTITIES.PATIENT.sicPhoneNumbers, ENTITIES.PHONE_NUMBER.siaNumber));
                        fetchAttributes.Add(new Path(ENTITIES.AMBULANCE_CARD.sipPatient, ENTITIES.PATIENT.sicPhoneNumbers, ENTITIES.PHONE_NUMBER.sichPhoneType));
                        fetchAttributes.Add(new Path(ENTITIES.AMBULANCE_CARD.sipPatient, ENTITIES.PATIENT.sicPhoneNumbers, ENTITIES.PHONE_NUMBER.sipPatient));
                        ambulanceCard.FetchAttributes = fetchAttributes;
                        ambulanceCard.Fetch(false);
                        // Maps FirstName to Name, LastName to Surname and FatherName to
                        // MiddleName; Patient itself is not checked for null.
                        CdaSectionPregnancyChildbirth.Name.Value = ambulanceCard.Patient.FirstName.Value;
                        CdaSectionPregnancyChildbirth.Surname.Value = ambulanceCard.Patient.LastName.Value;
                        CdaSectionPregnancyChildbirth.MiddleName.Value = ambulanceCard.Patient.FatherName.Value;
                        CdaSectionPregnancyChildbirth.Birthday.Value = ambulanceCard.Patient.Birthday.Value;
                        // SNILS and OMS number are copied only when the patient has those objects;
                        // otherwise the section keeps the values it had before.
                        if (ambulanceCard.Patient.SNILS != null)
                            CdaSectionPregnancyChildbirth.Snils.Value = ambulanceCard.Patient.SNILS.Snils.Value;
                        if (ambulanceCard.Patient.OmsPolicy != null)
                            CdaSectionPregnancyChildbirth.OmsNumber.Value = ambulanceCard.Patient.OmsPolicy.Number.Value;
                        // Every phone of type 3 overwrites Telephone, so the last one in the
                        // collection wins. For example, with type-3 numbers A then B, the result
                        // is B; with none, Telephone is unchanged.
                        foreach (ENTITIES.PHONE_NUMBER phoneNumber in ambulanceCard.Patient.PhoneNumbers)
                        {
                            if (phoneNumber.PhoneType.Value == 3)
                            {
                                CdaSectionPregnancyChildbirth.Telephone.Value = phoneNumber.Number.Value;
                            }
                        }
                    }
                }
                // Pushes the copied values into the controls. The lock comes after this call
                // because RefreshData unlocks the combo while the representative is empty or
                // "Мать", and it would undo a lock set earlier.
                RefreshData();
                if (findedObject is ENTITIES.AMBULANCE_CARD)
                {
                    ChildRepresentativeComboBox.Enabled = false;
                    ChildRepresentativeComboBox.ForceReadOnly = true;
                }
            }
        }

        public override void RefreshData()
        {
            // When neither condition holds, the combo keeps whatever Enabled and ForceReadOnly
            // state it already had; at first that is the disabled, read-only state from the
            // designer.
            if (CdaSectionPregnancyChildbirth.ChildRepresentative.IsNull || CdaSectionPregnancyChildbirth.GetAttributeAsString(ENTITIES.CDA_SECTION_PREGNANCY_CHILDBIRTH.sichChildRepresentative) == "Мать")
            {
                ChildRepresentativeComboBox.Enabled = true;
                ChildRepresentativeComboBox.ForceReadOnly = false;
            }
            base.RefreshData();
            // Control.Refresh also redraws each child, so the controls inside the group boxes are
            // repainted through their parent.
            foreach (Control item in Controls)
            {
                item.Refresh();
            }
        }

        private void UpdateAddressLivingAddrLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The modal edit works on a clone, so cancelling leaves the bound section untouched.
            // When there is no living address yet, a new PATIENT_ADDRESS is made in the clone's
            // apartment for the form to fill.
            ENTITIES.CDA_SECTION_PREGNANCY_CHILDBIRTH tempCdaSectionPregnancyChildbirth = (ENTITIES.CDA_SECTION_PREGNANCY_CHILDBIRTH)CdaSectionPregnancyChildbirth.Clone();
            if (tempCdaSectionPregnancyChildbirth.AddressLiving == null)
            {
                tempCdaSectionPregnancyChildbirth.AddressLiving = (ENTITIES.PATIENT_ADDRESS)tempCdaSectionPregnancyChildbirth.Apartment.GetInstance("AKUZ.PATIENT_ADDRESS", true);
            }

            // A non-null result means the edit was accepted. The clone is then merged into the
            // bound section, the form is marked dirty so the change is saved, and the combo
            // reloads and shows the address display name.
            ENTITIES.PATIENT_ADDRESS patientAddress_Result = OpenFormProcess.Run(tempCdaSectionPregnancyChildbirth.AddressLiving, true, null, this) as ENTITIES.PATIENT_ADDRESS;
            if (patientAddress_Result != null)
            {
                CdaSectionPregnancyChildbirth.MergeFrom(tempCdaSectionPregnancyChildbirth);
                SetDirty();
                AddressLivingTextSearchComboBox.RefreshData();
                AddressLivingTextSearchComboBox.Text = patientAddress_Result.DisplayName;
            }
        }

        private void AddressLivingTextSearchComboBox_TextChanged(object sender, EventArgs e)
        {
            // The caption follows the bound object's address reference, not the typed text:
            // "Изменить" once an address is attached, "Создать" while it is null.
            UpdateAddressLivingAddrLinkLabel.Text = (CdaSectionPregnancyChildbirth.AddressLiving != null ? "Изменить" : "Создать");
        }

        private void UpdateAddressRegistryAddrLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Same flow as for the living address, applied to the registry address: edit a clone,
            // and merge only on a returned address.
            ENTITIES.CDA_SECTION_PREGNANCY_CHILDBIRTH tempCdaSectionPregnancyChildbirth = (ENTITIES.CDA_SECTION_PREGNANCY_CHILDBIRTH)CdaSectionPregnancyChildbirth.Clone();
            if (tempCdaSectionPregnancyChildbirth.AddressRegistry == null)
            {
                tempCdaSectionPregnancyChildbirth.AddressRegistry = (ENTITIES.PATIENT_ADDRESS)tempCdaSectionPregnancyChildbirth.Apartment.GetInstance("AKUZ.PATIENT_ADDRESS", true);
            }

            ENTITIES.PATIENT_ADDRESS patientAddress_Result = OpenFormProcess.Run(tempCdaSectionPregnancyChildbirth.AddressRegistry, true, null, this) as ENTITIES.PATIENT_ADDRESS;
            if (patientAddress_Result != null)
            {
                CdaSectionPregnancyChildbirth.MergeFrom(tempCdaSectionPregnancyChildbirth);
                SetDirty();
                AddressRegistryTextSearchComboBox.RefreshData();
                AddressRegistryTextSearchComboBox.Text = patientAddress_Result.DisplayName;
            }
        }

        private void AddressRegistryTextSearchComboBox_TextChanged(object sender, EventArgs e)
        {
            // Follows the registry address reference in the same way as the living-address
            // caption.
            UpdateAddressRegistryAddrLinkLabel.Text = (CdaSectionPregnancyChildbirth.AddressRegistry != null ? "Изменить" : "Создать");
        }

        #endregion
    }
}
