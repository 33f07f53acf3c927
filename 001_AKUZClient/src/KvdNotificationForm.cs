/*
 * Binds a notification entity to the controls of a two-tab form and keeps a few derived displays
 * and the notification address in step with user edits. CustomInitControls gives each control its
 * data path, search paths and list contexts and then calls Connect. RefreshData adjusts the
 * layout, fills defaults on new records, runs the base refresh and then sets the address checkbox
 * to match whether the notification address equals the patient's real address. Event handlers
 * write edits back into the entity and refresh the controls that depend on them. The
 * internalUpdate flag is shared by RefreshData and the checkbox handler, so a checkbox change made
 * by code does not rewrite the address.
 */
using System;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Extensions.BaseObject;
using VCLib.SDProcessing;

namespace AKUZ.Client
{
    public partial class KvdNotificationForm : AKUZDataForm
    {

        /// <summary>
        /// Set only while RefreshData changes realAndLegalCheckBox.Checked.
        /// realAndLegalCheckBox_CheckedChanged returns at once while it is true, so matching the
        /// checkbox to stored data never replaces NotifyAddress or calls SetDirty.
        /// </summary>
        private bool internalUpdate;
        /// <summary>
        /// Lets the web-notice block in RefreshData run at most once per form instance. Without it,
        /// every refresh would attach another Click handler to WebNoticeLinkLabel and repeat the
        /// layout changes.
        /// </summary>
        private bool initialized;

        public KvdNotificationForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every handler reads the bound object through this cast, so it always sees the object
        /// currently at the form's data path. The result is null when DataObjectAtPath is null.
        /// </summary>
        private KVD_NOTIFICATION KvdNotification
        {
            get
            {
                return (KVD_NOTIFICATION)DataObjectAtPath;
            }
        }

        /// <summary>
        /// Most controls follow the same steps: SetDataPath names the entity attribute, optional
        /// SetSearchPath and ListContext set up lookups, and Connect registers the control with the
        /// form. ChoiceIndex values and ItemsList are set up here, before the controls are
        /// connected.
        /// </summary>
        protected override void CustomInitControls()
        {
            NumberTextBox.SetDataPath(KVD_NOTIFICATION.siaNumber);
            Connect(NumberTextBox);
            CrtDateBox.SetDataPath(KVD_NOTIFICATION.siaCreationDate);
            Connect(CrtDateBox);
            DateDateBox.SetDataPath(KVD_NOTIFICATION.siaDate);
            DateDateBox.ButtonVisible = true;
            Connect(DateDateBox);
            GuideWireLinkBox.SetDataPath(KVD_NOTIFICATION.sipGuideWire);
            Connect(GuideWireLinkBox);
            // Text typed into this box is matched against the dictionary code, the name, and the
            // name of the LPU category.
            GuideWireLinkBox.SetSearchPath(new Path(DICTIONARY_BASE.siaCode),
                                            new Path(DICTIONARY_BASE.siaName),
                                            new Path(KVD_LPU.sipLpuCategory, DICTIONARY_BASE.siaName));
            GuideWireLinkBox.ListContext = "LAB_MODULE_KVD_LPU_LIST_CTX";
            ObservedLinkBox.SetDataPath(KVD_NOTIFICATION.sipObserved);
            ObservedLinkBox.OnCustomSearch += new CustomSearchEventHandler(ObservedLinkBox_OnCustomSearch);
            Connect(ObservedLinkBox);
            ObservedLinkBox.ListContext = "LAB_MODULE_KVD_LPU_LIST_CTX";
            MkbmkbCodeLinkBox.SetDataPath(KVD_NOTIFICATION.siaMkb);
            MkbmkbCodeLinkBox.FetchAttributes = new PathsCollection(AKUZ.Entities.MKB.siaName);
            Connect(MkbmkbCodeLinkBox);
            ReinfectionCheckBox.SetDataPath(KVD_NOTIFICATION.siaReinfection);
            Connect(ReinfectionCheckBox);
            DiagnosisTextBox.SetDataPath(KVD_NOTIFICATION.siaDiagnosis);
            Connect(DiagnosisTextBox);
            TransmissionWayComboBox.SetDataPath(KVD_NOTIFICATION.sichTransmissionWay);
            Connect(TransmissionWayComboBox);
            // The checked list edits the notification's link collection. ParentLink is set to
            // sipKvdLabConfirmation, the attribute each link uses to point at a chosen
            // confirmation entry.
            LabConfirmationAkuzLinkBox.SetDataPath(KVD_NOTIFICATION.sicNotifyLabConfirmationLinks);
            LabConfirmationAkuzLinkBox.ParentLink =
                new Path(NOTIFY_LAB_CONFIRMATION_LINK.sipKvdLabConfirmation);
            // The selectable entries are loaded once here by querying AKUZ.KVD_LAB_CONFIRMATION
            // for display names. Entries added later show up only when the form is initialised
            // again.
            Query q = new Query("AKUZ.KVD_LAB_CONFIRMATION");
            q.ReturnAttributes.Add(BaseObject.SSDisplayName);
            LabConfirmationAkuzLinkBox.ItemsList = q.Run();
            Connect(LabConfirmationAkuzLinkBox);

            DiagDateDateBox.SetDataPath(KVD_NOTIFICATION.siaDiagDate);
            DiagDateDateBox.ButtonVisible = true;
            Connect(DiagDateDateBox);
            DiagnosisDoctorLinkBox.SetDataPath(KVD_NOTIFICATION.sipDiagnosisDoctor);
            Connect(DiagnosisDoctorLinkBox);
            DiagnosisDoctorLinkBox.SetSearchPath(new Path(DICTIONARY_BASE.siaCode), new Path(DICTIONARY_BASE.siaName));
            DetectionLpuAkuzLinkBox.SetDataPath(KVD_NOTIFICATION.sipDetectionLpu);
            Connect(DetectionLpuAkuzLinkBox);
            DetectionLpuAkuzLinkBox.SetSearchPath(new Path(DICTIONARY_BASE.siaCode), new Path(DICTIONARY_BASE.siaName),
                                              new Path(KVD_LPU.sipLpuCategory, DICTIONARY_BASE.siaName));
            DetectionLpuAkuzLinkBox.ListContext = "LAB_MODULE_KVD_LPU_LIST_CTX";
            // When the region setting equals 3, the specialist box binds to sipKvdDetectionSpec
            // and searches KVD_DETECTION_SPEC. In all other cases it binds to sipDetectionSpec and
            // searches SPECIALITY. Connect follows either branch.
            if (LocalConfiguration.LpuSettings.Region == 3)
            {
                DetectionSpecAkuzLinkBox.SetDataPath(KVD_NOTIFICATION.sipKvdDetectionSpec);
                DetectionSpecAkuzLinkBox.SetSearchPath(new Path(KVD_DETECTION_SPEC.siaCode), new Path(KVD_DETECTION_SPEC.siaName));
            }
            else
            {
                DetectionSpecAkuzLinkBox.SetDataPath(KVD_NOTIFICATION.sipDetectionSpec);
                DetectionSpecAkuzLinkBox.SetSearchPath(new Path(SPECIALITY.siaCode), new Path(SPECIALITY.siaName));
            }
            Connect(DetectionSpecAkuzLinkBox);
            DetectionCaseAkuzLinkBox.SetDataPath(KVD_NOTIFICATION.sipKvdDetectionCase);
            Connect(DetectionCaseAkuzLinkBox);
            DetectionCaseAkuzLinkBox.SetSearchPath(new Path(DICTIONARY_BASE.siaCode), new Path(DICTIONARY_BASE.siaName));
            PregnancyComboBox.SetDataPath(KVD_NOTIFICATION.sichPregnancy);
            Connect(PregnancyComboBox);
            NoteTextBox.SetDataPath(KVD_NOTIFICATION.siaNote);
            Connect(NoteTextBox);
            // A two-step path shows the city-address string of the notification's address object.
            // The box is read-only; the address changes only through the edit link or the checkbox
            // handler.
            AddressLegalTextBox.SetDataPath(new Path(KVD_NOTIFICATION.sipNotifyAddress, AKUZ.Entities.PATIENT_ADDRESS.siaCityAddress));
            Connect(AddressLegalTextBox);

            NotifySoсGroupLinkBox.SetDataPath(KVD_NOTIFICATION.sipNotifySocialGroup);
            Connect(NotifySoсGroupLinkBox);
            NotifySoсGroupLinkBox.SetSearchPath(new Path(DICTIONARY_BASE.siaName),
                new Path(DICTIONARY_BASE.siaCode),
                new Path(AKUZ.Entities.KVD_SOCIAL_GROUP.sipKvdSocialType, DICTIONARY_BASE.siaName));
            NotifySoсGroupLinkBox.ListContext = "NOTIFY_MODULE_KVD_SOCIAL_GROUP_LIST_CTX";

            NotifyChildInstitutionLinkBox.SetDataPath(KVD_NOTIFICATION.sipNotifyChildInstitution);
            Connect(NotifyChildInstitutionLinkBox);
            NotifyChildInstitutionLinkBox.ListContext = "NOTUFY_MODULE_KVD_CHILD_INSTITUTION_CTX";
            NotifyChildInstitutionLinkBox.FormContext = "NOTUFY_MODULE_KVD_CHILD_INSTITUTION_CTX";
            NotifyChildInstitutionLinkBox.SetSearchPath(new Path(DICTIONARY_BASE.siaName),
                                                new Path(AKUZ.Entities.KVD_CHILD_INSTITUTION.sipKvdChildInstitutionType,
                                                DICTIONARY_BASE.siaName));

            DecreedContingentLinkBox.SetDataPath(KVD_NOTIFICATION.sipKvdDecreedContingent);
            Connect(DecreedContingentLinkBox);
            DecreedContingentLinkBox.ListContext = "NOTUFY_MODULE_KVD_CHILD_INSTITUTION_CTX";
            DecreedContingentLinkBox.FormContext = "NOTUFY_MODULE_KVD_CHILD_INSTITUTION_CTX";
            DecreedContingentLinkBox.SetSearchPath(new Path(DICTIONARY_BASE.siaName), new Path(DICTIONARY_BASE.siaCode), new Path(AKUZ.Entities.KVD_DECREED_CONTINGENT.sipKvdDecreedContingentType, DICTIONARY_BASE.siaName));

            // The age span runs from the patient's birthday to the diagnosis date for a saved
            // notification, and to today's date for a new one. Either way KvdPatient must already
            // be set.
            DateTimeSpan spn;
            if (!KvdNotification.IsNew)
            {
                spn = U.GetDateTimeSpan(KvdNotification.DiagDate.Date, KvdNotification.KvdPatient.Birthday.Date);
            }
            else
            {
                spn = U.GetDateTimeSpan(DateTime.Now.Date, KvdNotification.KvdPatient.Birthday.Date);
            }
            // A span of zero years, months and days, such as a birthday equal to the end date,
            // shows "0 дней" instead of spn.ToString(). DiagDateDateBox_OnEdited applies the same
            // rule.
            if (spn.Years == 0 && spn.Months == 0 && spn.Days == 0)
            {
                AgeTextBox.Text = "0 дней";
            }
            else
            {
                AgeTextBox.Text = spn.ToString();
            }
            // This applies to a saved notification when the administration module is not loaded.
            // Because (A && B) || B is just B, only KvdLabModule.IsLoaded decides whether the
            // notification group is disabled. RefreshData repeats this check and also disables the
            // patient group.
            if (KvdNotification != null && !KvdNotification.IsNew && !AdministrationClientModule.IsLoaded())
            {
                if ((KvdNotifyModule.IsLoaded && KvdLabModule.IsLoaded) || KvdLabModule.IsLoaded)
                {
                    NotifyAddressGroupBox.Enabled = false;
                }
            }

            // These second-tab controls bind to the same sichPregnancy and siaNote attributes as
            // PregnancyComboBox and NoteTextBox on the first tab. RefreshData shows only one of
            // the two copies, depending on the region setting.
            PregnancyComboBox1.SetDataPath(KVD_NOTIFICATION.sichPregnancy);
            Connect(PregnancyComboBox1);
            NoteTextBox1.SetDataPath(KVD_NOTIFICATION.siaNote);
            Connect(NoteTextBox1);
            // The designer sets every ChoiceIndex to 0, so these lines give each button its own
            // value: 0 means no child, 1 alive, 2 stillborn. They must run before Connect so that
            // the stored values line up with the right buttons.
            ChildInfoPanel.SetDataPath(KVD_NOTIFICATION.sichChildInfo);
            NoChildRadioButton.ChoiceIndex = 0;
            ChildAliveRadioButton.ChoiceIndex = 1;
            ChildDeadRadioButton.ChoiceIndex = 2;
            Connect(ChildInfoPanel);
            // Heal-type values: 0 is NoHealRadioButton, 1 is SpetialRadioButton, 2 is
            // ProfRadioButton.
            ChildHealedPanel.SetDataPath(KVD_NOTIFICATION.sichChildHealType);
            NoHealRadioButton.ChoiceIndex = 0;
            SpetialRadioButton.ChoiceIndex = 1;
            ProfRadioButton.ChoiceIndex = 2;
            Connect(ChildHealedPanel);
            NotifyTypeVcLibLinkBox.SetDataPath(KVD_NOTIFICATION.sipKvdNotificationType);
            Connect(NotifyTypeVcLibLinkBox);
            ConvictionDbcCheckBox.SetDataPath(KVD_NOTIFICATION.siaConviction);
            Connect(ConvictionDbcCheckBox);
            RoomDbcTextBox.SetDataPath(KVD_NOTIFICATION.siaRoom);
            Connect(RoomDbcTextBox);
            VichInfectedDbcCheckBox.SetDataPath(KVD_NOTIFICATION.siaVichInfection);
            Connect(VichInfectedDbcCheckBox);
            RegStopDateVcLibDateBox.SetDataPath(KVD_NOTIFICATION.siaStopRegistrationDate);
            Connect(RegStopDateVcLibDateBox);
            RegStopCauseVcLibLinkBox.SetDataPath(KVD_NOTIFICATION.sipKvdRegStopCause);
            Connect(RegStopCauseVcLibLinkBox);
            WomanHealedDbcCheckBox.SetDataPath(KVD_NOTIFICATION.siaWomanHealed);
            Connect(WomanHealedDbcCheckBox);
            PregnantStopCauseVcLibLinkBox.SetDataPath(KVD_NOTIFICATION.sipKvdPregnantStopCause);
            Connect(PregnantStopCauseVcLibLinkBox);
            ChildMkbMkbCodeLinkBox.SetDataPath(KVD_NOTIFICATION.siaChildMkb);
            Connect(ChildMkbMkbCodeLinkBox);
            ChildMkbConfirmedDbcCheckBox.SetDataPath(KVD_NOTIFICATION.siaChildMkbConfitmation);
            Connect(ChildMkbConfirmedDbcCheckBox);
            ChildDeadMkbDbcCheckBox.SetDataPath(KVD_NOTIFICATION.siaChildMkbDeath);
            Connect(ChildDeadMkbDbcCheckBox);
            PregnantStopYearTextBox.SetDataPath(KVD_NOTIFICATION.siaPregnantEndYear);
            Connect(PregnantStopYearTextBox);
            // The PK and BK total boxes are read-only in the designer. The other six boxes raise
            // PKhDbcTextBox_OnEdited, which refreshes the two totals so they show whatever the
            // entity now holds.
            PKDbcTextBox.SetDataPath(new Path(KVD_NOTIFICATION.siaSexualContactsCount));
            Connect(PKDbcTextBox);
            PKhDbcTextBox.SetDataPath(new Path(KVD_NOTIFICATION.siaHealthySexualContacts));
            Connect(PKhDbcTextBox);
            PKiDbcTextBox.SetDataPath(new Path(KVD_NOTIFICATION.siaInfectedSexualContacts));
            Connect(PKiDbcTextBox);
            PKnDbcTextBox.SetDataPath(new Path(KVD_NOTIFICATION.siaSexualContacts));
            Connect(PKnDbcTextBox);
            BKDbcTextBox.SetDataPath(new Path(KVD_NOTIFICATION.siaDomesticContactsCount));
            Connect(BKDbcTextBox);
            BKhDbcTextBox.SetDataPath(new Path(KVD_NOTIFICATION.siaHealthyDomesticContacts));
            Connect(BKhDbcTextBox);
            BKiDbcTextBox.SetDataPath(new Path(KVD_NOTIFICATION.siaInfectedDomesticContacts));
            Connect(BKiDbcTextBox);
            BKnDbcTextBox.SetDataPath(new Path(KVD_NOTIFICATION.siaDomesticContacts));
            Connect(BKnDbcTextBox);
            DetectionPlaceDbcComboBoxTbl1.SetDataPath(KVD_NOTIFICATION.sichDetectionPlace);
            Connect(DetectionPlaceDbcComboBoxTbl1);
            // The list shows the patient's contact collection through a two-step path. Attributes
            // gives six columns in the same order as the designer headers: last name, first name,
            // father name, contact type, infected, MKB. The two link labels become the list's add
            // and delete buttons.
            ContactsDbcListView.SetDataPath(new Path(KVD_NOTIFICATION.sipKvdPatient, KVD_PATIENT.sicKvdPatientMkbContacts));
            ContactsDbcListView.Attributes =
                new PathsList(new Path(KVD_PATIENT_MKB_CONTACT.siaLastName),
                              new Path(KVD_PATIENT_MKB_CONTACT.siaFirstName),
                              new Path(KVD_PATIENT_MKB_CONTACT.siaFatherName),
                              new Path(KVD_PATIENT_MKB_CONTACT.sichContactType),
                              new Path(KVD_PATIENT_MKB_CONTACT.sichInfected),
                              new Path(KVD_PATIENT_MKB_CONTACT.siaMkb));
            ContactsDbcListView.SetAddButton(AddContactLinkLabel);
            ContactsDbcListView.SetDelButton(DelContactLinkLabel);
            Connect(ContactsDbcListView);
        }

        /// <summary>
        /// The order of steps matters. Layout and visibility are set first, then defaults for a new
        /// record are written into the entity, then base.RefreshData loads values into the
        /// controls, and last the address checkbox is matched to the stored address.
        /// </summary>
        public override void RefreshData()
        {
            // With region 3, the first-tab note group is hidden and tabPage2 stays. With any other
            // region, the note group shows and tabPage2 is removed, so each attribute is edited in
            // only one visible place.
            NoteGroupBox.Visible = !(LocalConfiguration.LpuSettings.Region == 3);
            if (LocalConfiguration.LpuSettings.Region != 3)
            {
                tabControl1.TabPages.Remove(tabPage2);
            }
            // For a notification made from a web notice, this block moves the group boxes and
            // shows the two web-notice labels with the notice's display name. It also locks the
            // form at 601×640 by setting the minimum and maximum sizes to the same value. The
            // Click handler is attached only when the notification is already saved.
            if (KvdNotification.KvdWebNotice != null && !initialized)
            {
                DiagnosisGroupBox.Location = new System.Drawing.Point(4, 294);
                NoteGroupBox.Location = new System.Drawing.Point(4, 541);
                CommonGroupBox.Location = new System.Drawing.Point(4, 446);
                NotifyAddressGroupBox.Size = new System.Drawing.Size(593, 183);
                PatientGroupBox.Location = new System.Drawing.Point(4, 192);
                WebNoticeLabel.Visible = true;
                WebNoticeLinkLabel.Visible = true;
                WebNoticeLinkLabel.Text = KvdNotification.KvdWebNotice.DisplayName;
                if (!KvdNotification.IsNew)
                {
                    WebNoticeLinkLabel.Click += new EventHandler(WebNoticeLinkLabel_Click);
                }
                this.MaximumSize = new System.Drawing.Size(601, 640);
                this.MinimumSize = new System.Drawing.Size(601, 640);
                this.Size = new System.Drawing.Size(601, 640);
                initialized = true;
            }
            // Checking the box raises CheckedChanged while internalUpdate is false. The handler
            // therefore copies the patient's real address into NotifyAddress and calls SetDirty.
            // On later refreshes the box is already checked, so no event fires.
            if (KvdNotification.IsNew)
            {
                realAndLegalCheckBox.Checked = true;
            }

            if (KvdNotification != null && !KvdNotification.IsNew && !AdministrationClientModule.IsLoaded())
            {
                if ((KvdNotifyModule.IsLoaded && KvdLabModule.IsLoaded) || KvdLabModule.IsLoaded)
                {
                    NotifyAddressGroupBox.Enabled = false;
                    PatientGroupBox.Enabled = false;
                }
            }
            // Empty social-group and child-institution fields of a new notification are filled
            // from the patient. Values that are already set are kept. This runs before
            // base.RefreshData so the link boxes show the filled values.
            if (KvdNotification.IsNew)
            {
                if (KvdNotification.NotifySocialGroup == null)
                {
                    KvdNotification.NotifySocialGroup = KvdNotification.KvdPatient.KvdSocialGroup;
                }
                if (KvdNotification.NotifyChildInstitution == null)
                {
                    KvdNotification.NotifyChildInstitution = KvdNotification.KvdPatient.KvdChildInstitution;
                }
            }
            base.RefreshData();
            // The checkbox works only when an object is bound. The edit link is enabled only while
            // the box is unchecked, because a checked box means the patient's own address is used.
            realAndLegalCheckBox.Enabled = KvdNotification != null;
            AddressLegalEditLinkLabel.Enabled = !realAndLegalCheckBox.Checked;
            if (DataObjectAtPath != null)
            {
                // The checkbox shows whether NotifyAddress equals the patient's AddressReal
                // according to BaseObject.Equals. If the two disagree, the box is flipped under
                // internalUpdate so the handler does not replace the address. The finally block
                // clears the flag even if an exception is thrown.
                bool flag = BaseObject.Equals(KvdNotification.NotifyAddress, KvdNotification.KvdPatient.AddressReal);
                if (flag != this.realAndLegalCheckBox.Checked)
                {
                    try
                    {
                        internalUpdate = true;
                        this.realAndLegalCheckBox.Checked = flag;
                        this.AddressLegalEditLinkLabel.Enabled = !realAndLegalCheckBox.Checked;
                    }
                    finally
                    {
                        internalUpdate = false;
                    }
                }
            }

        }

        /// <summary>
        /// Adds paths to those the base class requests: the location of the patient's real address,
        /// the child institution's type, and the web notice's display name, which RefreshData
        /// shows. It also adds the diagnosis date and MKB of every notification the patient has.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection collection = base.GetRequiredAttributes(context);
            collection.Add(new Path(KVD_NOTIFICATION.sipKvdPatient,
                                    KVD_PATIENT.sipAddressReal,
                                    PATIENT_ADDRESS.sichLocation));
            collection.Add(new Path(KVD_NOTIFICATION.sipNotifyChildInstitution,
                                    KVD_CHILD_INSTITUTION.sipKvdChildInstitutionType));
            collection.Add(new Path(KVD_NOTIFICATION.silKvdWebNotice, BaseObject.SSDisplayName));
            collection.Add(new Path(KVD_NOTIFICATION.sipKvdPatient,
                                    KVD_PATIENT.sicKvdNotifications,
                                    KVD_NOTIFICATION.siaDiagDate));

            collection.Add(new Path(KVD_NOTIFICATION.sipKvdPatient,
                                    KVD_PATIENT.sicKvdNotifications,
                                    KVD_NOTIFICATION.siaMkb));
            return collection;
        }

        /// <summary>
        /// Falls back to a fixed placeholder text when no notification is bound.
        /// </summary>
        public override string Caption
        {
            get
            {
                if (this.KvdNotification == null)
                {
                    return "<Пациент не указан>";
                }
                return KvdNotification.DisplayName;
            }
        }
        /// <summary>
        /// Enter inside NoteTextBox closes the form. Anywhere else, Enter moves to the next
        /// tab-stop control, searching forward, into nested controls and wrapping around. Returning
        /// true consumes the key, so Enter never reaches the focused control itself, including
        /// multiline boxes.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Return)
            {
                if (ActiveControl == NoteTextBox)
                {
                    PriteTra.Processes.UI.CloseFormProcess.Run(this);
                    return true;
                }
                SelectNextControl(ActiveControl, true, true, true, true);
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Builds the lookup condition from the trimmed text. Empty text returns without setting
        /// e.Condition. Text that parses as an int, with both modules loaded, gets an exact match
        /// on the dictionary code. Any other text gets an OR of prefix LIKE tests. For example,
        /// "12a" matches LPU code, name and category name against "12a%", while "-5" passes
        /// TryParse but does not start with a digit, so only name and category are tested.
        /// </summary>
        private void ObservedLinkBox_OnCustomSearch(object sender, CustomSearchEventArgs e)
        {
            string str = ((VCLibLinkBox)sender).EnteredText.Trim();
            if (str.Length == 0)
            {
                return;
            }
            int num;
            Criteria criteria = new Criteria();
            if (int.TryParse(str, out num) && KvdLabModule.IsLoaded && KvdNotifyModule.IsLoaded)
            {
                criteria.Add(new Criterion(new Path(DICTIONARY_BASE.siaCode), new ConstOperand(str)));
            }
            else
            {
                Criteria right = new Criteria(ConditionType.Or);
                criteria.Add(right);
                if (char.IsDigit(str, 0))
                {
                    right.Add(new Criterion(new Path(KVD_LPU.siaLpuCode), new ConstOperand(str + '%'), CriterionOperator.Like));
                }
                right.Add(new Criterion(new Path(DICTIONARY_BASE.siaName), new ConstOperand(str + '%'), CriterionOperator.Like));
                right.Add(new Criterion(new Path(KVD_LPU.sipLpuCategory, DICTIONARY_BASE.siaName), new ConstOperand(str + '%'), CriterionOperator.Like));
            }
            e.Condition = criteria;
        }

        /// <summary>
        /// When a diagnosis code is chosen, its name is copied into Diagnosis and the text box is
        /// refreshed. FetchAttributes set in CustomInitControls requests that name. If the box
        /// holds no MKB object, the diagnosis text is left unchanged.
        /// </summary>
        private void MkbmkbCodeLinkBox_OnEdited(object sender, EventArgs e)
        {
            AKUZ.Entities.MKB mkb = MkbmkbCodeLinkBox.DataObject as AKUZ.Entities.MKB;
            if (mkb != null)
            {
                KvdNotification.Diagnosis.Value = mkb.Name.Value;
                DiagnosisTextBox.RefreshData();
            }
        }

        /// <summary>
        /// With no notification address, editing starts from the patient's real address. The edit
        /// form receives a Clone of the address. The form's result is copied field by field into a
        /// new PATIENT_ADDRESS taken from the notification's Apartment, so NotifyAddress never
        /// refers to the object the form returned. Exceptions go to ExceptionHandler.Catch and do
        /// not leave the UI event.
        /// </summary>
        private void AddressLegalEditLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (KvdNotification.NotifyAddress == null)
                {
                    KvdNotification.NotifyAddress = KvdNotification.KvdPatient.AddressReal;
                }
                AKUZ.Entities.PATIENT_ADDRESS DataObject =
                    PriteTra.Processes.UI.OpenFormProcess.Run(KvdNotification.NotifyAddress.Clone(), true,
                                                          "KvdNotifyAddressEditContext", this,
                                                          new Path(KVD_NOTIFICATION.sipNotifyAddress)) as
                    AKUZ.Entities.PATIENT_ADDRESS;
                
                if (DataObject != null)
                {
                    PATIENT_ADDRESS add = (PATIENT_ADDRESS)KvdNotification.Apartment.GetInstance("AKUZ.PATIENT_ADDRESS", true);
                    add.City = DataObject.City;
                    add.Block.Value = DataObject.Block.Value;
                    add.District = DataObject.District;
                    add.Flat.Value = DataObject.Flat.Value;
                    add.FreeAddressString.Value = DataObject.FreeAddressString.Value;
                    add.House.Value = DataObject.House.Value;
                    add.Location.Value = DataObject.Location.Value;
                    add.PoliticalDistrict = DataObject.PoliticalDistrict;
                    add.Street = DataObject.Street;
                    add.ZIPCode.Value = DataObject.ZIPCode.Value;
                    KvdNotification.NotifyAddress = add;
                    SetDirty();
                    AddressLegalTextBox.RefreshData();
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        /// <summary>
        /// When the box is checked, NotifyAddress points to the patient's AddressReal object
        /// itself. When it is unchecked, a new PATIENT_ADDRESS gets the current address's stored,
        /// DB-mapped, non-key attribute values, so the notification has its own address with the
        /// same values, which the edit link can then change. Both loops use the same filter, so
        /// every attribute fetched is also copied, and key attributes are skipped so the new
        /// instance keeps its own identity.
        /// </summary>
        private void realAndLegalCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if(internalUpdate)
                {
                    return;
                }
                AddressLegalEditLinkLabel.Enabled = !realAndLegalCheckBox.Checked;
                if (realAndLegalCheckBox.Checked)
                {
                    KvdNotification.NotifyAddress = KvdNotification.KvdPatient.AddressReal;
                }
                else
                {
                    PATIENT_ADDRESS add = (PATIENT_ADDRESS)BaseObject.GetInstance("AKUZ.PATIENT_ADDRESS", true);
                    // The collection is reset before the loop so that only the filtered attributes
                    // are requested. Fetch(false) then loads them.
                    KvdNotification.NotifyAddress.FetchAttributes = new PathsCollection();

                    foreach (IAttributeDescription description in add.Description.Attributes.Values)
                    {
                        if (description.IsPrimaryKey || !description.IsMappedToDB || !description.MappingInfo.IsStored)
                        {
                            continue;
                        }
                        KvdNotification.NotifyAddress.FetchAttributes.Add(new StepString(description.Name));
                    }
                    KvdNotification.NotifyAddress.Fetch(false);

                    foreach (IAttributeDescription description in add.Description.Attributes.Values)
                    {
                        if (description.IsPrimaryKey || !description.IsMappedToDB || !description.MappingInfo.IsStored)
                        {
                            continue;
                        }
                        StepString step = new StepString(description.Name);
                        add.SetAttribute(step, KvdNotification.NotifyAddress.GetAttribute(step));
                    }
                    KvdNotification.NotifyAddress = add;
                }
                SetDirty();
                AddressLegalTextBox.RefreshData();
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        /// <summary>
        /// Recomputes the age when the diagnosis date is edited. A cleared date leaves the previous
        /// text, because the span is computed only for a non-null date.
        /// </summary>
        private void DiagDateDateBox_OnEdited(object sender, EventArgs e)
        {
            if (!KvdNotification.DiagDate.IsNull)
            {
                DateTimeSpan spn = U.GetDateTimeSpan(KvdNotification.DiagDate.Date, KvdNotification.KvdPatient.Birthday.Date);
                if (spn.Years == 0 && spn.Months == 0 && spn.Days == 0)
                {
                    AgeTextBox.Text = "0 дней";
                }
                else
                {
                    AgeTextBox.Text = spn.ToString();
                }
            }
        }

        /// <summary>
        /// After OpenFormProcess.Run returns, the web notice is fetched again together with its
        /// notification link. If that link is now null, this notification is removed from the
        /// patient's collection, the KvdPatient field is marked edited, a message is shown, and the
        /// form closes with false.
        /// </summary>
        private void WebNoticeLinkLabel_Click(object sender, EventArgs e)
        {
            PriteTra.Processes.UI.OpenFormProcess.Run(KvdNotification.KvdWebNotice.Clone(), true, null, this, new Path(KVD_NOTIFICATION.silKvdWebNotice));
            AKUZ.Entities.KVD_WEB_NOTICE webNotice = KvdNotification.KvdWebNotice.GetTheSame<AKUZ.Entities.KVD_WEB_NOTICE>(null);
            webNotice.FetchAttributes.Add(new Path(AKUZ.Entities.KVD_WEB_NOTICE.sipKvdNotification));
            webNotice.Fetch(true);
            if (webNotice.KvdNotification == null)
            {
                KvdNotification.KvdPatient.KvdNotifications.Remove(KvdNotification);
                KvdNotification.Fields["KvdPatient"].WasEdited = true;
                MessageBox.Show(this, "Данное извещение было удалено в результате отбраковки. Форма будет закрыта.", "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Information);
                PriteTra.Processes.UI.CloseFormProcess.Run(this, false);
            }
        }

        /// <summary>
        /// Wired to the six editable contact-count boxes and to the contact list's OnOpened event.
        /// It assigns KvdPatient its own value, then refreshes the two read-only totals so they
        /// show the entity's current siaSexualContactsCount and siaDomesticContactsCount.
        /// </summary>
        private void PKhDbcTextBox_OnEdited(object sender, EventArgs e)
        {
            KvdNotification.KvdPatient = this.KvdNotification.KvdPatient;
            PKDbcTextBox.RefreshData();
            BKDbcTextBox.RefreshData();
        }

        /// <summary>
        /// The designer wires both OnAdd and OnDel of ContactsDbcListView to this handler. It
        /// leaves e.Handled false and reassigns KvdPatient to itself, in the same way as
        /// PKhDbcTextBox_OnEdited.
        /// </summary>
        private void ContactsDbcListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            e.Handled = false;
            this.KvdNotification.KvdPatient = this.KvdNotification.KvdPatient;
        }
    }
}
