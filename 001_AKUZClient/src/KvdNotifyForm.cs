/*
 * Edits a KVD_PATIENT and its KVD_NOTIFICATION records in a two-tab form. A search panel finds or
 * creates a patient, patient controls are bound to the patient object, and address and
 * social-group controls follow whichever notification is selected in NotificationsAkuzListView.
 * The search button and the New button both turn the search boxes into a KvdSearchParam through
 * UpdateSearchParam and build query conditions from it. After one result is chosen or a new
 * patient is built, they set DataObject, call NeedMoreData and refresh. RefreshData and
 * RefreshRLCheckBox keep the two "same address" check boxes in step with the data, and IsValid
 * blocks saving until the social group, street and settlement rules hold.
 */
#region

using System;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using AKUZ.Entities.Lists;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.UI;
using PriteTra.Description;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Entities;

#endregion

namespace AKUZ.Client
{
    public partial class KvdNotifyForm : AKUZDataForm
    {
        #region Fields

        /// <summary>
        /// Notification to select once the list has items. Only the two-argument constructor sets
        /// it, and the first RefreshData that sees it clears it.
        /// </summary>
        private KVD_NOTIFICATION SelectNotification;
        /// <summary>
        /// Saved legal address that realAndLegalCheckBox replaced with the real address; unchecking
        /// the box puts it back. It is cleared whenever another patient is loaded, so it never
        /// moves to a different patient.
        /// </summary>
        private PATIENT_ADDRESS addressLegalForDelete;
        /// <summary>
        /// True while code sets a check box, so that box's CheckedChanged handler returns at once
        /// instead of reassigning addresses.
        /// </summary>
        private bool internalUpdate;

        /// <summary>
        /// List context used when several streets match in NewPatientButton_Click and the user must
        /// pick one.
        /// </summary>
        public const string KvdPatientStreetSearchCtx = "KVD_PATIENT_STREET_SEARCH_CTX";

        /// <summary>
        /// Search input rebuilt by UpdateSearchParam. Because it is a struct held in a field, the
        /// assignments there change it in place.
        /// </summary>
        private KvdSearchParam SearchParam;


        #endregion

        #region Constructors

        /// <summary>
        /// Chains to the one-argument constructor first, so the controls exist before the
        /// notification to preselect is stored.
        /// </summary>
        public KvdNotifyForm(string context, KVD_NOTIFICATION SelectNotification)
            : this(context)
        {
            this.SelectNotification = SelectNotification;
        }

        /// <summary>
        /// Lets RefreshData select the last notification only once. It becomes false after that, or
        /// after a preselected notification has been shown.
        /// </summary>
        private bool SelectLastNotify = true;

        /// <summary>
        /// Context is assigned before InitializeComponent, so it is already set while the controls
        /// are built.
        /// </summary>
        public KvdNotifyForm(string context)
        {
            Context = context;
            InitializeComponent();
        }

        #endregion

        #region Events

        #region Overrides

        /// <summary>
        /// Binds each control to its data path. Controls passed to the form's Connect follow the
        /// patient. Controls passed to NotificationsAkuzListView.Connect use KVD_NOTIFICATION
        /// paths, so they show and edit the notification selected in that list.
        /// </summary>
        protected override void CustomInitControls()
        {
            AnonymousCheckBox.SetDataPath(KVD_PATIENT.siaAnonymous);
            Connect(AnonymousCheckBox);

            PatientCodeTextBox.SetDataPath(KVD_PATIENT.siaPatientCode);
            Connect(PatientCodeTextBox);

            // Same patient code as PatientCodeTextBox, shown a second time on the notifications
            // tab.
            PatientCodeDbcTextBox.SetDataPath(KVD_PATIENT.siaPatientCode);
            Connect(PatientCodeDbcTextBox);

            FirstNameTextBox.SetDataPath(KVD_PATIENT.siaFirstName);
            Connect(FirstNameTextBox);

            LastNameTextBox.SetDataPath(KVD_PATIENT.siaLastName);
            Connect(LastNameTextBox);

            FatherNameTextBox.SetDataPath(KVD_PATIENT.siaFatherName);
            Connect(FatherNameTextBox);

            SexComboBox.SetDataPath(KVD_PATIENT.sipSex);
            Connect(SexComboBox);

            BirthDayDateBox.SetDataPath(KVD_PATIENT.siaBirthday);
            Connect(BirthDayDateBox);

            AddressRealTextBox.SetDataPath(new Path(KVD_PATIENT.sipAddressReal, PATIENT_ADDRESS.siaCityAddress));
            Connect(AddressRealTextBox);

            AddressLegalTextBox.SetDataPath(new Path(KVD_PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaCityAddress));
            Connect(AddressLegalTextBox);

            // Lists the patient's notifications. The eight attribute paths fill the eight designer
            // columns in order, so adding a column needs a matching path here.
            NotificationsAkuzListView.SetDataPath(new Path(KVD_PATIENT.sicKvdNotifications));
            NotificationsAkuzListView.Attributes = new PathsList(
                new Path(KVD_NOTIFICATION.siaNumber),
                new Path(KVD_NOTIFICATION.siaDate),
                new Path(KVD_NOTIFICATION.siaDiagDate),
                new Path(KVD_NOTIFICATION.siaMkb),
                new Path(KVD_NOTIFICATION.sipNotifyAddress, PATIENT_ADDRESS.sipPoliticalDistrict, POLITICAL_DISTRICT.siaName),
                new Path(KVD_NOTIFICATION.sipNotifySocialGroup, DICTIONARY_BASE.siaName),
                new Path(KVD_NOTIFICATION.sipNotifyChildInstitution, DICTIONARY_BASE.siaName),
                new Path(KVD_NOTIFICATION.sipKvdDecreedContingent, DICTIONARY_BASE.siaName));

            // The designer's Add and Delete links on the notifications group become the list's add
            // and delete actions.
            NotificationsAkuzListView.SetAddButton(AddNotifyLinkLabel);
            NotificationsAkuzListView.SetDelButton(DelNotifyLinkLabel);
            NotificationsAkuzListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(KVD_NOTIFICATION.siaDate, false));
            // Notifications are filtered by constraints from the LPU and post division modules,
            // each added only when that module is loaded. The filter is applied only when at least
            // one constraint exists and the supervisor module is not loaded; with that module
            // loaded, the list is not filtered.
            var viewCriteria = new Criteria();
            if (KvdLpuDividedClientModule.IsLoaded)
            {
                viewCriteria.Add(KvdLpuDividedClientModule.NotifyLpuConstraint);
            }
            if (KvdPostDividedClientModule.IsLoaded)
            {
                viewCriteria.Add(KvdPostDividedClientModule.NotifyPostConstraint);
            }
            if (viewCriteria.Count > 0 && !SupervisorClientModule.IsLoaded)
            {
                NotificationsAkuzListView.ViewFilter = viewCriteria;
            }

            Connect(NotificationsAkuzListView);
            // Deleting a notification asks for confirmation, and opened notifications use the
            // KVD_NOTIFICATON_OPENED form context.
            NotificationsAkuzListView.DeleteWithoutConfirming = false;
            NotificationsAkuzListView.FormContext = "KVD_NOTIFICATON_OPENED";

            // All the address controls below read into the selected notification's NotifyAddress;
            // country, region and rajon are reached through its city.
            CountryLinkBox.SetDataPath(new Path(KVD_NOTIFICATION.sipNotifyAddress, PATIENT_ADDRESS.sipCity, CITY.sipCountry));
            NotificationsAkuzListView.Connect(CountryLinkBox);

            RegionLinkBox.SetDataPath(new Path(KVD_NOTIFICATION.sipNotifyAddress, PATIENT_ADDRESS.sipCity, CITY.sipRegion));
            NotificationsAkuzListView.Connect(RegionLinkBox);

            RajonLinkBox.SetDataPath(new Path(KVD_NOTIFICATION.sipNotifyAddress, PATIENT_ADDRESS.sipCity, CITY.sipRajon));
            NotificationsAkuzListView.Connect(RajonLinkBox);

            CityLinkBox.SetDataPath(new Path(KVD_NOTIFICATION.sipNotifyAddress, PATIENT_ADDRESS.sipCity));
            NotificationsAkuzListView.Connect(CityLinkBox);

            LocationComboBox.SetDataPath(new Path(KVD_NOTIFICATION.sipNotifyAddress, PATIENT_ADDRESS.sichLocation));
            NotificationsAkuzListView.Connect(LocationComboBox);

            StreetLinkBox.SetDataPath(new Path(KVD_NOTIFICATION.sipNotifyAddress, PATIENT_ADDRESS.sipStreet));
            NotificationsAkuzListView.Connect(StreetLinkBox);

            HouseTextBox.SetDataPath(new Path(KVD_NOTIFICATION.sipNotifyAddress, PATIENT_ADDRESS.siaHouse));
            NotificationsAkuzListView.Connect(HouseTextBox);

            BlockTextBox.SetDataPath(new Path(KVD_NOTIFICATION.sipNotifyAddress, PATIENT_ADDRESS.siaBlock));
            NotificationsAkuzListView.Connect(BlockTextBox);

            FlatTextBox.SetDataPath(new Path(KVD_NOTIFICATION.sipNotifyAddress, PATIENT_ADDRESS.siaFlat));
            NotificationsAkuzListView.Connect(FlatTextBox);

            PoliticalDistrictLinkBox.SetDataPath(new Path(KVD_NOTIFICATION.sipNotifyAddress, PATIENT_ADDRESS.sipPoliticalDistrict));
            NotificationsAkuzListView.Connect(PoliticalDistrictLinkBox);

            FreeAddressTextBox.SetDataPath(new Path(KVD_NOTIFICATION.sipNotifyAddress, PATIENT_ADDRESS.siaFreeAddressString));
            NotificationsAkuzListView.Connect(FreeAddressTextBox);

            // Patient-level child institution, searchable by its name or by the name of its
            // institution type.
            ChildInstitutionLinkBox.SetDataPath(KVD_PATIENT.sipKvdChildInstitution);
            Connect(ChildInstitutionLinkBox);
            ChildInstitutionLinkBox.ListContext = "NOTUFY_MODULE_KVD_CHILD_INSTITUTION_CTX";
            ChildInstitutionLinkBox.FormContext = "NOTUFY_MODULE_KVD_CHILD_INSTITUTION_CTX";
            ChildInstitutionLinkBox.SetSearchPath(DICTIONARY_BASE.siaName, new Path(KVD_CHILD_INSTITUTION.sipKvdChildInstitutionType, DICTIONARY_BASE.siaName));

            SocialGroupLinkBox.SetDataPath(KVD_PATIENT.sipKvdSocialGroup);
            Connect(SocialGroupLinkBox);
            SocialGroupLinkBox.SetSearchPath(DICTIONARY_BASE.siaName, DICTIONARY_BASE.siaCode, new Path(KVD_SOCIAL_GROUP.sipKvdSocialType, DICTIONARY_BASE.siaName));

            // Notification-level social group. It uses the same search paths as the patient's, and
            // IsValid requires it whenever a notification is selected.
            NotifySocialGroupLinkBox.SetDataPath(new Path(KVD_NOTIFICATION.sipNotifySocialGroup));
            NotificationsAkuzListView.Connect(NotifySocialGroupLinkBox);
            NotifySocialGroupLinkBox.SetSearchPath(DICTIONARY_BASE.siaName, DICTIONARY_BASE.siaCode, new Path(KVD_SOCIAL_GROUP.sipKvdSocialType, DICTIONARY_BASE.siaName));

            ProfessionLinkBox.SetDataPath(KVD_PATIENT.sipKvdProfession);
            Connect(ProfessionLinkBox);
            ProfessionLinkBox.ListContext = "NOTIFY_MODULE_KVD_PROFESSION";
            ProfessionLinkBox.FormContext = "NOTIFY_MODULE_KVD_PROFESSION";
            ProfessionLinkBox.SetSearchPath(DICTIONARY_BASE.siaName, DICTIONARY_BASE.siaCode);

            WorkPlaceTextBox.SetDataPath(KVD_PATIENT.siaWorkPlace);
            Connect(WorkPlaceTextBox);

            // FetchAttributes makes the institution type load together with each chosen
            // institution.
            NotifyChildInstitutionLinkBox.SetDataPath(new Path(KVD_NOTIFICATION.sipNotifyChildInstitution));
            NotificationsAkuzListView.Connect(NotifyChildInstitutionLinkBox);
            NotifyChildInstitutionLinkBox.ListContext = "NOTUFY_MODULE_KVD_CHILD_INSTITUTION_CTX";
            NotifyChildInstitutionLinkBox.FormContext = "NOTUFY_MODULE_KVD_CHILD_INSTITUTION_CTX";
            NotifyChildInstitutionLinkBox.SetSearchPath(DICTIONARY_BASE.siaName, new Path(KVD_CHILD_INSTITUTION.sipKvdChildInstitutionType, DICTIONARY_BASE.siaName));
            NotifyChildInstitutionLinkBox.FetchAttributes = new PathsCollection();
            NotifyChildInstitutionLinkBox.FetchAttributes.Add(KVD_CHILD_INSTITUTION.sipKvdChildInstitutionType);

            SocStatusLinkBox.SetDataPath(KVD_PATIENT.sipSocialStatus);
            Connect(SocStatusLinkBox);
            SocStatusLinkBox.SetSearchPath(SOCIAL_STATUS.siaName, SOCIAL_STATUS.siaCode);

            SickCategoryComboBox.SetDataPath(KVD_PATIENT.sichSickCategory);
            Connect(SickCategoryComboBox);

            NoteTextBox.SetDataPath(KVD_PATIENT.siaNote);
            Connect(NoteTextBox);

            // Read-only history of address changes, showing the change date and the address
            // display name.
            AddressHistoryAkuzListView.SetDataPath(new Path(KVD_PATIENT.sicAddressHistorys));
            AddressHistoryAkuzListView.Attributes = new PathsList(
                new Path(ADDRESS_HISTORY.siaChangeDate),
                new Path(ADDRESS_HISTORY.sipPatientAddress, BaseObject.SSDisplayName));
            Connect(AddressHistoryAkuzListView);

            PhoneTextBox.SetDataPath(KVD_PATIENT.siaPhone);
            Connect(PhoneTextBox);
        }

        /// <summary>
        /// Refreshes the bound controls first, then the notify-address box state. It then enables
        /// controls that need a patient, fills the patient caption labels and settles which
        /// notification is selected. Last, it syncs the legal-address check box.
        /// </summary>
        public override void RefreshData()
        {
            base.RefreshData();
            RefreshRLCheckBox();
            // The notification address group is locked only when the lab module is loaded and the
            // administration module is not.
            NotifyAddressGroupBox.Enabled = !KvdLabModule.IsLoaded || AdministrationClientModule.IsLoaded();
            realAndLegalCheckBox.Enabled = KvdPatient != null;
            AddressLegalEditLinkLabel.Enabled = KvdPatient != null;
            SaveMenuItem.Enabled = DataObjectAtPath != null;
            if (DataObjectAtPath != null)
            {
                var tmp = GetPatientInfo();
                PatientInfoLabel.Text = tmp;
                PatientLabelNotify.Text = tmp;
            }
            else
            {
                PatientInfoLabel.Text = "<не выбран>";
            }
            // A preselected notification is tried only once, because the finally clears it even
            // when the list is empty. In that case SelectLastNotify is still true, so a later
            // refresh selects the last item instead.
            if (SelectNotification != null)
            {
                try
                {
                    if (NotificationsAkuzListView.Items.Count > 0)
                    {
                        NotificationsAkuzListView.SelectedObject = SelectNotification;
                        SelectLastNotify = false;
                    }
                }
                finally
                {
                    SelectNotification = null;
                }
            }
            else if (DataObjectAtPath != null && SelectLastNotify && NotificationsAkuzListView.Items.Count > 0)
            {
                // With no preselection, the last list item (index Count - 1 of the sorted list) is
                // selected the first time a patient with notifications is shown; e.g. three items
                // select index 2.
                SelectLastNotify = false;
                NotificationsAkuzListView.SelectedIndices.Clear();
                NotificationsAkuzListView.SelectedIndices.Add(NotificationsAkuzListView.Items.Count - 1);
            }
            // Sets realAndLegalCheckBox to match whether both addresses are equal by
            // BaseObject.Equals. internalUpdate keeps its handler from swapping addresses, and the
            // edit link is disabled while they match.
            if (DataObjectAtPath != null)
            {
                var isSame = BaseObject.Equals(KvdPatient.AddressReal, KvdPatient.AddressLegal);
                if (isSame != realAndLegalCheckBox.Checked)
                {
                    try
                    {
                        internalUpdate = true;
                        realAndLegalCheckBox.Checked = isSame;
                        AddressLegalEditLinkLabel.Enabled = !realAndLegalCheckBox.Checked;
                    }
                    finally
                    {
                        internalUpdate = false;
                    }
                }
            }
        }

        /// <summary>
        /// Adds the real address location and the child institution type to the attributes the base
        /// form requires, so these nested values are loaded with the patient.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            var result = base.GetRequiredAttributes(context);
            result.Add(new Path(KVD_PATIENT.sipAddressReal, PATIENT_ADDRESS.sichLocation));
            result.Add(new Path(KVD_PATIENT.sipKvdChildInstitution, KVD_CHILD_INSTITUTION.sipKvdChildInstitutionType));                        
            return result;
        }

        /// <summary>
        /// The checks run in order. The first failure shows a message and returns false without
        /// calling base.IsValid.
        /// </summary>
        public override bool IsValid()
        {
            // The selected notification, or null when none is selected.
            var notify = (KVD_NOTIFICATION)NotificationsAkuzListView.SelectedObject;
            // Social group is required on the selected notification, or on the patient when no
            // notification is selected. Both checks are skipped when the lab module is loaded.
            if (DataObjectAtPath != null && !KvdLabModule.IsLoaded && notify != null && notify.NotifySocialGroup == null)
            {
                MessageBox.Show(this, "Укажите Социальную группу", "Ошибка!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (DataObjectAtPath != null && !KvdLabModule.IsLoaded && notify == null && KvdPatient.KvdSocialGroup == null)
            {
                MessageBox.Show(this, "Укажите Социальную группу", "Ошибка!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // Street is required unless one of these holds: the lab module is loaded, the patient
            // is anonymous, or the free address text has at least two characters. For example, a
            // free address of "x" still fails.
            if (DataObjectAtPath != null &&
                !KvdLabModule.IsLoaded &&
                notify != null &&
                notify.NotifyAddress.Street == null &&
                !KvdPatient.Anonymous.Value &&
                notify.NotifyAddress.FreeAddressString.Value.Length <= 1)
            {
                MessageBox.Show(this, "Поле Улица - обязательное поле", "Ошибка!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // Settlement is required whenever a notification is selected, whether or not the lab
            // module is loaded, unless the free address has two or more characters.
            if (DataObjectAtPath != null && notify != null && notify.NotifyAddress.City == null && notify.NotifyAddress.FreeAddressString.Value.Length <= 1)
            {
                MessageBox.Show(this, "Поле Населенный пункт - обязательное поле", "Ошибка!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }
            return base.IsValid();
        }

        /// <summary>
        /// Returns a placeholder caption when there is no patient or it is unsaved; otherwise it
        /// returns the name and birth date text from GetPatientInfo.
        /// </summary>
        public override string Caption
        {
            get
            {
                if (KvdPatient == null || KvdPatient.IsNew)
                {
                    return "<Новый пациент>";
                }
                return GetPatientInfo();
            }
        }

        /// <summary>
        /// Without the lab module, Enter acts as a tab key: it moves to the next tab stop, wrapping
        /// round. In NoteTextBox it runs the close-form process instead. Returning true consumes
        /// the key, so no control receives it.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Return && !KvdLabModule.IsLoaded)
            {
                if (ActiveControl == NoteTextBox)
                {
                    CloseFormProcess.Run(this);
                }
                else
                {
                    SelectNextControl(ActiveControl, true, true, true, true);
                }
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion

        #endregion

        #region Methods

        /// <summary>
        /// The form's data object cast to a patient. It is null when nothing is loaded, which the
        /// handlers check through DataObjectAtPath.
        /// </summary>
        private KVD_PATIENT KvdPatient
        {
            get { return (KVD_PATIENT)DataObjectAtPath; }
        }

        

        /// <summary>
        /// Joins last name, first name, father name and short birth date with spaces, skipping
        /// empty parts. Trim removes the leading space when the last name is empty, so a first name
        /// "Ann" alone gives "Ann". With no patient it returns an empty string.
        /// </summary>
        private string GetPatientInfo()
        {
            var result = string.Empty;
            if (KvdPatient != null)
            {
                if (!KvdPatient.LastName.IsEmpty)
                {
                    result += KvdPatient.LastName.Value;
                }
                if (!KvdPatient.FirstName.IsEmpty)
                {
                    result += " " + KvdPatient.FirstName.Value;
                }
                if (!KvdPatient.FatherName.IsEmpty)
                {
                    result += " " + KvdPatient.FatherName.Value;
                }
                if (!KvdPatient.Birthday.IsNull)
                {
                    result += " " + KvdPatient.Birthday.Value.ToShortDateString();
                }
            }
            return result.Trim();
        }

        /// <summary>
        /// Shared Leave handler of the three name boxes on the patient tab; it passes the box to
        /// the base form's SetStringDataToNameFormat.
        /// </summary>
        private void TextBox_Leave(object sender, EventArgs e)
        {
            SetStringDataToNameFormat((IDataControl)sender);
        }

        #endregion

        #region Events

        /// <summary>
        /// Opens an existing patient that exactly matches the search fields, or builds a new
        /// patient from them. An invalid birth date shows a tooltip for five seconds and stops.
        /// </summary>
        private void NewPatientButton_Click(object sender, EventArgs e)
        {
            UpdateSearchParam();
            DateTime birthday;
            // Only a non-empty date is checked; an empty one is accepted and simply not used.
            if (!string.IsNullOrEmpty(SearchParam.BirthNum) && !SearchParam.TryParseBirthday(out birthday))
            {
                var tip = new ToolTip(components);
                tip.Show("Дата введена некорректно.", BirthDateSearchTextBox, 70, -10, 5000);
                return;
            }
            KVD_PATIENT result = null;
            // The lookup uses GetPatientCondition(true), so names must match without a trailing
            // wildcard. Top = 2 is enough to tell one match from several.
            if (!SearchParam.IsPatientEmpty)
            {
                var query = new Query("AKUZ.KVD_PATIENT", GetPatientCondition(true));
                query.ReturnAttributes.Add(KVD_PATIENT.siaLastName);
                query.ReturnAttributes.Add(KVD_PATIENT.siaFirstName);
                query.ReturnAttributes.Add(KVD_PATIENT.siaFatherName);
                query.ReturnAttributes.Add(KVD_PATIENT.siaBirthday);
                query.ReturnAttributes.Add(new Path(KVD_PATIENT.sipAddressReal, BaseObject.SSDisplayName));
                query.ReturnAttributes.Add(new Path(KVD_PATIENT.sicKvdNotifications, KVD_NOTIFICATION.sipNotifyAddress, BaseObject.SSDisplayName));
                query.Top = 2;
                var queryResult = query.Run();
                // One match is opened only if the user agrees. Answering No falls through to
                // creating a new patient.
                if (queryResult.Count == 1)
                {
                    if (DialogResult.Yes == MessageBox.Show(this,
                        "Найден пациент с указанными реквизитами. Хотите открыть форму редактирования этого пациента?",
                        "Внимание", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                    {
                        result = (KVD_PATIENT)queryResult[0];
                    }
                }
                else if (queryResult.Count == 2)
                {
                    // Two rows mean at least two matches, so the user picks from a list filtered
                    // by the same condition. Cancelling leaves result null, and a new patient is
                    // built.
                    var formParm = new StandardListFormParameters();
                    formParm.Entity = "AKUZ.KVD_PATIENT";
                    formParm.Context = "KVD_NOTIFY_MODULE_PATIENT_CTX";
                    formParm.FetchAttributes = query.ReturnAttributes;
                    formParm.PreferedFilterLexem = query.Condition;
                    formParm.MultiSelect = false;
                    formParm.SaveListState = false;
                    result = OpenListProcess.OpenListModal(formParm) as KVD_PATIENT;
                }
            }
            // When nothing was found, declined or cancelled, a new patient is made from the search
            // input, with names normalised by ImproveName.
            if (result == null)
            {
                result = (KVD_PATIENT)BaseObject.GetInstance("AKUZ.KVD_PATIENT", true);
                result.LastName.Value = ImproveName(SearchParam.LastName);
                result.FirstName.Value = ImproveName(SearchParam.FirstName);
                result.FatherName.Value = ImproveName(SearchParam.FatherName);
                if (SearchParam.TryParseBirthday(out birthday))
                {
                    result.Birthday.Value = birthday;
                }
                // Sex was guessed in UpdateSearchParam from the father name; the matching entry of
                // the Sex enum is cloned into the patient.
                if (SearchParam.Sex != null)
                {
                    result.Sex = (ENUMS)((BaseObject)((EnumHolder)UIHelper.GetComponent<EnumHolder>(this, BaseEnumHolder.Key))["Sex", SearchParam.Sex.Value, null]).Clone();
                }
                // A patient without a real address gets the default address. With RKvdNotifyModule
                // loaded and KvdNotifyModule not, the city is removed from that default address or
                // from an existing unsaved one, so no city is prefilled.
                if (result.AddressReal == null)
                {
                    result.AddressReal = KVD_PATIENT.GetDefaultAddress();
                    if (RKvdNotifyModule.IsLoaded && !KvdNotifyModule.IsLoaded)
                    {
                        result.AddressReal.City = null;
                    }
                }
                else if (result.AddressReal.IsNew && RKvdNotifyModule.IsLoaded && !KvdNotifyModule.IsLoaded)
                {
                    result.AddressReal.City = null;
                }
                // The typed street name is looked up exactly, within the address city, or among
                // streets with no city when the city is null. One row is taken directly, two rows
                // open a pick list, and no rows leave the street empty.
                if (SearchParam.Street != null)
                {
                    var criteria = new Criteria();
                    criteria.Add(new Criterion(new Path(STREET.siaName), new ConstOperand(SearchParam.Street)));
                    criteria.Add(new Criterion(new Path(STREET.sipCity),
                        result.AddressReal.City == null
                            ? (ILexem)new ConstOperand((ConstOperand)null)
                            : new BaseObjectOperand(result.AddressReal.City, null)));
                    var query = new Query("AKUZ.STREET", criteria);
                    query.ReturnAttributes.Add(BaseObject.SSDisplayName);
                    query.ReturnAttributes.Add(new Path(STREET.sipDistrict, BaseObject.SSDisplayName));
                    query.ReturnAttributes.Add(new Path(STREET.sipCity, BaseObject.SSDisplayName));
                    query.ReturnAttributes.Add(new Path(STREET.sipCity, CITY.sipRegion, BaseObject.SSDisplayName));
                    query.ReturnAttributes.Add(new Path(STREET.sipCity, CITY.sipCountry, BaseObject.SSDisplayName));
                    query.ReturnAttributes.Add(new Path(STREET.sipCity, CITY.sipRajon, BaseObject.SSDisplayName));
                    query.Top = 2;
                    var queryResult = query.Run();
                    STREET street = null;
                    if (queryResult.Count == 2)
                    {
                        var formParm = new StandardListFormParameters();
                        formParm.Entity = "AKUZ.STREET";
                        formParm.Context = KvdPatientStreetSearchCtx;
                        formParm.FetchAttributes = query.ReturnAttributes;
                        formParm.PreferedFilterLexem = query.Condition;
                        formParm.MultiSelect = false;
                        formParm.SaveListState = false;
                        street = OpenListProcess.OpenListModal(formParm) as STREET;
                    }
                    else if (queryResult.Count == 1)
                    {
                        street = (STREET)queryResult[0];
                    }
                    // A chosen street also sets its district and city, replacing the defaults when
                    // the street has them.
                    if (street != null)
                    {
                        result.AddressReal.Street = street;
                        if (result.AddressReal.Street.District != null)
                        {
                            result.AddressReal.District = result.AddressReal.Street.District;
                        }
                        if (result.AddressReal.Street.City != null)
                        {
                            result.AddressReal.City = result.AddressReal.Street.City;
                        }
                    }
                }
                // House, block and flat are copied even when no street was found; parts that were
                // not given become null.
                result.AddressReal.House.Value = SearchParam.House;
                result.AddressReal.Block.Value = SearchParam.Block;
                result.AddressReal.Flat.Value = SearchParam.Flat;
            }
            // Switches to the patient tab and drops any remembered legal address. It then loads
            // the patient, fetches its data and refreshes.
            PatientTabControl.SelectedTab = PatientTabPage;
            addressLegalForDelete = null;
            DataObject = result;
            NeedMoreData();
            RefreshData();
        }

        /// <summary>
        /// Handles the search button's Click. It combines the patient and address conditions from
        /// the non-empty parts of the search with AND, queries for at most two patients and loads
        /// the result. An all-empty search does nothing.
        /// </summary>
        private void AddressTextBox_Leave(object sender, EventArgs e)
        {
            UpdateSearchParam();
            if (SearchParam.IsEmpty)
            {
                return;
            }
            var criteria = new Criteria(ConditionType.And);
            if (!SearchParam.IsPatientEmpty)
            {
                criteria.Add(GetPatientCondition());
            }
            if (!SearchParam.IsAddressEmpty)
            {
                criteria.Add(GetAddressCondition());
            }
            var query = new Query("AKUZ.KVD_PATIENT", criteria);
            query.ReturnAttributes.Add(KVD_PATIENT.siaLastName);
            query.ReturnAttributes.Add(KVD_PATIENT.siaFirstName);
            query.ReturnAttributes.Add(KVD_PATIENT.siaFatherName);
            query.ReturnAttributes.Add(KVD_PATIENT.siaBirthday);
            query.ReturnAttributes.Add(new Path(KVD_PATIENT.sipAddressReal, BaseObject.SSDisplayName));
            query.ReturnAttributes.Add(new Path(KVD_PATIENT.sicKvdNotifications, KVD_NOTIFICATION.sipNotifyAddress, BaseObject.SSDisplayName));
            query.Top = 2;
            // The search fields turn gray while the query runs; Application.DoEvents lets them
            // repaint before the query call.
            FirstNameSearchTextBox.BackColor = Color.Gray;
            LastNameSearchTextBox.BackColor = Color.Gray;
            FatherNameSearchTextBox.BackColor = Color.Gray;
            BirthDateSearchTextBox.BackColor = Color.Gray;
            AddressTextBox.BackColor = Color.Gray;
            Application.DoEvents();
            var queryResult = query.Run();
            KVD_PATIENT res = null;
            // A count of 1 loads that patient. A count of 0 leaves res null, which clears the
            // loaded patient.
            if (queryResult.Count == 1)
            {
                res = (KVD_PATIENT)queryResult[0];
            }
            else if (queryResult.Count == 2)
            {
                var formParm = new StandardListFormParameters();
                formParm.Entity = "AKUZ.KVD_PATIENT";
                formParm.Context = "KVD_NOTIFY_MODULE_PATIENT_CTX";
                formParm.FetchAttributes = query.ReturnAttributes;
                formParm.PreferedFilterLexem = query.Condition;
                // Several patients may be picked only when both the lab and notify modules are
                // loaded; the result is still read as a single patient.
                formParm.MultiSelect = KvdLabModule.IsLoaded && KvdNotifyModule.IsLoaded;
                formParm.SaveListState = false;
                res = OpenListProcess.OpenListModal(formParm) as KVD_PATIENT;
                // If the list closes without a choice, the current patient is kept and the fields
                // turn white again when timer1 fires.
                if (res == null)
                {
                    timer1.Start();
                    return;
                }
            }
            // Loading another patient, or none, also forgets any remembered legal address.
            addressLegalForDelete = null;
            DataObject = res;
            NeedMoreData();
            DoRefresh();
            // Green marks a hit and red a miss. In both cases timer1 restores white after its 600
            // ms interval.
            if (queryResult.Count >= 1)
            {
                FirstNameSearchTextBox.BackColor = Color.LightGreen;
                LastNameSearchTextBox.BackColor = Color.LightGreen;
                FatherNameSearchTextBox.BackColor = Color.LightGreen;
                BirthDateSearchTextBox.BackColor = Color.LightGreen;
                AddressTextBox.BackColor = Color.LightGreen;
                timer1.Start();
            }
            else
            {
                FirstNameSearchTextBox.BackColor = Color.Red;
                LastNameSearchTextBox.BackColor = Color.Red;
                FatherNameSearchTextBox.BackColor = Color.Red;
                BirthDateSearchTextBox.BackColor = Color.Red;
                AddressTextBox.BackColor = Color.Red;
                timer1.Start();
            }
        }
        /// <summary>
        /// Trims the name and fixes its case. Empty or blank text becomes null, a single letter is
        /// upper-cased, and a longer name gets a capital first letter with the rest lower case,
        /// e.g. "  sMITH " becomes "Smith". Null stays null.
        /// </summary>
        private string ImproveName(string name)
        {
            if (name != null)
            {
                name = name.Trim();
                if (name.Length == 0)
                {
                    return null;
                }
                if (name.Length == 1)
                {
                    name = name.ToUpperInvariant();
                }
                else
                {
                    name = name.ToLowerInvariant();
                    name = char.ToUpperInvariant(name[0]) + name.Substring(1);
                }
            }
            return name;
        }

        /// <summary>
        /// Default search form, in which names match as prefixes.
        /// </summary>
        private ILexem GetPatientCondition()
        {
            return GetPatientCondition(false);
        }

        /// <summary>
        /// With matchCase true, names must equal the typed text. With false, a % is appended so
        /// they match as prefixes, e.g. "Iv" matches "Ivanov". Only non-null parts become criteria.
        /// </summary>
        private ILexem GetPatientCondition(bool matchCase)
        {
            var criteria = new Criteria();
            var anyTail = matchCase ? string.Empty : "%";
            // The last-name box also serves as a code box. If its text parses as a non-zero
            // integer, the patient code is matched exactly and the last name is skipped. Otherwise
            // ignore stays 0 and the text is matched as a last name; e.g. "1234" searches code
            // 1234, while "0" or "Smith" search last names.
            int ignore;
            int.TryParse(SearchParam.PatientCode,out ignore);
            if (SearchParam.PatientCode != null && ignore!=0)
            {
                criteria.Add(new Criterion(KVD_PATIENT.siaPatientCode, new ConstOperand(SearchParam.PatientCode)));
            }
            
            if (SearchParam.LastName != null && ignore==0)
            {
                criteria.Add(new Criterion(KVD_PATIENT.siaLastName, new ConstOperand(SearchParam.LastName + anyTail), CriterionOperator.Like));
            }
            if (SearchParam.FirstName != null)
            {
                criteria.Add(new Criterion(KVD_PATIENT.siaFirstName, new ConstOperand(SearchParam.FirstName + anyTail), CriterionOperator.Like));
            }
            if (SearchParam.FatherName != null)
            {
                criteria.Add(new Criterion(KVD_PATIENT.siaFatherName, new ConstOperand(SearchParam.FatherName + anyTail), CriterionOperator.Like));
            }
            // Only the birth year is compared: "15.03.1985" gives the range from 1 January 1985
            // inclusive to 1 January 1986 exclusive.
            DateTime birthday;
            if (SearchParam.TryParseBirthday(out birthday))
            {
                criteria.Add(new Criterion(KVD_PATIENT.siaBirthday, new ConstOperand(new DateTime(birthday.Year, 1, 1)), CriterionOperator.GreaterOrEqual));
                criteria.Add(new Criterion(KVD_PATIENT.siaBirthday, new ConstOperand(new DateTime(birthday.Year + 1, 1, 1)), CriterionOperator.Less));
            }
            return criteria;
        }

        /// <summary>
        /// Builds a condition on patients whose address matches the given street, house, block and
        /// flat. It returns an empty criteria object when none of these are given.
        /// </summary>
        private ILexem GetAddressCondition()
        {
            var addrCriteria = new Criteria();
            if (SearchParam.Street != null)
            {
                // The street matches anywhere in its name; house, block and flat must match
                // exactly.
                addrCriteria.Add(new Criterion(new Path(PATIENT_ADDRESS.sipStreet, STREET.siaName), new ConstOperand("%" + SearchParam.Street + "%"), CriterionOperator.Like));
            }
            if (SearchParam.House != null)
            {
                addrCriteria.Add(new Criterion(new Path(PATIENT_ADDRESS.siaHouse), new ConstOperand(SearchParam.House)));
            }
            if (SearchParam.Block != null)
            {
                addrCriteria.Add(new Criterion(new Path(PATIENT_ADDRESS.siaBlock), new ConstOperand(SearchParam.Block)));
            }
            if (SearchParam.Flat != null)
            {
                addrCriteria.Add(new Criterion(new Path(PATIENT_ADDRESS.siaFlat), new ConstOperand(SearchParam.Flat)));
            }
            if (addrCriteria.Count == 0)
            {
                return addrCriteria;
            }

            // Subquery returning the IDs of matching PATIENT_ADDRESS rows; each criterion below
            // receives its own Clone of it.
            var subAddr = new QueryValue();
            subAddr.EntityName = "AKUZ.PATIENT_ADDRESS";
            subAddr.Value = new Path(PATIENT_ADDRESS.siaAddressID);
            subAddr.Condition = addrCriteria;

            // A patient matches when its real address, its legal address, or the notify address of
            // any of its notifications is in that subquery. The notification case goes through a
            // KVD_NOTIFICATION subquery that returns patient references.
            var raddrCriteria = new Criteria(ConditionType.Or);
            raddrCriteria.Add(new Criterion(new Path(KVD_PATIENT.sipAddressReal), (Lexem)subAddr.Clone(), CriterionOperator.In));
            raddrCriteria.Add(new Criterion(new Path(KVD_PATIENT.sipAddressLegal), (Lexem)subAddr.Clone(), CriterionOperator.In));

            var subAddrr = new QueryValue();
            subAddrr.EntityName = "AKUZ.KVD_NOTIFICATION";
            subAddrr.Value = new Path(KVD_NOTIFICATION.sipKvdPatient);
            subAddrr.Condition = new Criterion(new Path(KVD_NOTIFICATION.sipNotifyAddress), (Lexem)subAddr.Clone(), CriterionOperator.In);
            raddrCriteria.Add(new Criterion(new Path(KVD_PATIENT.siaKvdPatientID), subAddrr, CriterionOperator.In));
            return raddrCriteria;
        }

        /// <summary>
        /// Rebuilds SearchParam from the search boxes. Every field is reset first, so a part
        /// cleared or disabled since the last search is not reused.
        /// </summary>
        private void UpdateSearchParam()
        {
            SearchParam.PatientCode = null;
            SearchParam.LastName = null;
            SearchParam.FirstName = null;
            SearchParam.FatherName = null;
            SearchParam.BirthNum = null;
            SearchParam.Street = null;
            SearchParam.House = null;
            SearchParam.Block = null;
            SearchParam.Flat = null;
            SearchParam.Sex = null;
            // An unchecked Patient box leaves all patient parts null. The last-name text fills
            // both LastName and PatientCode, and GetPatientCondition decides which one is used.
            if (PatientCheckBox.Checked)
            {
                SearchParam.LastName = LastNameSearchTextBox.Text.Trim().Length > 0 ? LastNameSearchTextBox.Text.Trim() : null;
                SearchParam.PatientCode = LastNameSearchTextBox.Text.Trim().Length > 0 ? LastNameSearchTextBox.Text.Trim() : null;
                SearchParam.FirstName = FirstNameSearchTextBox.Text.Trim().Length > 0 ? FirstNameSearchTextBox.Text.Trim() : null;
                SearchParam.FatherName = FatherNameSearchTextBox.Text.Trim().Length > 0 ? FatherNameSearchTextBox.Text.Trim() : null;
                SearchParam.BirthNum = BirthDateSearchTextBox.Text.Trim().Length > 0 ? BirthDateSearchTextBox.Text.Trim() : null;
            }
            // Sex is 2 when the father name ends in "а" and 1 otherwise; with no father name it
            // stays null.
            if (!string.IsNullOrEmpty(SearchParam.FatherName))
            {
                SearchParam.Sex = SearchParam.FatherName.EndsWith("а") ? 2 : 1;
            }
            var addr = string.Empty;
            if (AddressCheckBox.Checked)
            {
                addr = AddressTextBox.Text.Trim();
            }
            // The address is split on spaces into street, house, block and flat. "Main 5 2 17"
            // gives street Main, house 5, block 2 and flat 17, while "Main 5 17" gives flat 17 and
            // no block. The second word is always read as the house, and words after the fourth
            // are ignored.
            if (addr.Length > 0)
            {
                var words = addr.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                var tmp = words[0].Trim();
                if (tmp.Length > 0)
                {
                    SearchParam.Street = tmp;
                }
                if (words.Length > 1)
                {
                    tmp = words[1].Trim();
                    if (tmp.Length > 0)
                    {
                        SearchParam.House = tmp;
                    }
                    if (words.Length > 2)
                    {
                        tmp = words[2].Trim();
                        if (tmp.Length > 0)
                        {
                            if (words.Length > 3)
                            {
                                SearchParam.Block = tmp;
                            }
                            else
                            {
                                SearchParam.Flat = tmp;
                            }
                        }
                        if (words.Length > 3)
                        {
                            tmp = words[3].Trim();
                            if (tmp.Length > 0)
                            {
                                SearchParam.Flat = tmp;
                            }
                        }
                    }
                }
                // If a block was found but no flat, the value is moved to Flat.
                if (SearchParam.Block != null && SearchParam.Flat == null)
                {
                    SearchParam.Flat = SearchParam.Block;
                    SearchParam.Block = null;
                }
            }
        }

        /// <summary>
        /// Saves through DoSave and, when it reports success, runs the refresh command. Exceptions
        /// go to ExceptionHandler instead of escaping the click. The designer binds this item to
        /// Ctrl+S.
        /// </summary>
        private void SaveMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (DoSave())
                {
                    ExecCommand(refreshCommand);
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        /// <summary>
        /// Changing the selected notification resyncs the notify-address check box with that
        /// notification.
        /// </summary>
        private void NotificationsAkuzListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (DataObjectAtPath != null && KvdPatient.KvdNotifications.Count > 0)
            {
                RefreshRLCheckBox();
            }
        }

        /// <summary>
        /// Edits a clone of the legal address in the address edit form, passing "skip_street" when
        /// the patient is anonymous. The result is copied field by field into a new PATIENT_ADDRESS
        /// in the patient's apartment, which becomes the legal address. The old address object is
        /// not altered, which matters when it is the same object as the real address. Only the ten
        /// listed fields are copied.
        /// </summary>
        private void AddressLegalEditLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                var prsDop = OpenFormProcess.Create(KvdPatient.AddressLegal.Clone(), true,
                                                "KvdNotifyAddressEditContext",
                                                this, new Path(KVD_PATIENT.sipAddressLegal));
                var socDop1 = KvdPatient.Anonymous.Value ? "skip_street" : null;
                prsDop.SetParameterValue("skip_street", socDop1);
                var result = prsDop.Run()[prsDop] as PATIENT_ADDRESS;
                if (result != null)
                {
                    var address = (PATIENT_ADDRESS)KvdPatient.Apartment.GetInstance("AKUZ.PATIENT_ADDRESS", true);
                    address.City = result.City;
                    address.Block.Value = result.Block.Value;
                    address.District = result.District;
                    address.Flat.Value = result.Flat.Value;
                    address.FreeAddressString.Value = result.FreeAddressString.Value;
                    address.House.Value = result.House.Value;
                    address.Location.Value = result.Location.Value;
                    address.PoliticalDistrict = result.PoliticalDistrict;
                    address.Street = result.Street;
                    address.ZIPCode.Value = result.ZIPCode.Value;
                    KvdPatient.AddressLegal = address;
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
        /// Wired to the list's OnOpened event; after a notification has been opened, the whole form
        /// refreshes.
        /// </summary>
        private void NotificationsAkuzListView_OnEdited(object sender, EventArgs e)
        {
            RefreshData();
        }

        /// <summary>
        /// When checked, the selected notification shares the patient's real address object and its
        /// address fields become read-only. When unchecked, it gets a new address holding a copy of
        /// every stored, mapped, non-key attribute of its current one, so later edits change only
        /// the notification. The handler returns at once when the change came from code.
        /// </summary>
        private void NotifyAndRealCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if(internalUpdate)
                    return;
                CountryLinkBox.ForceReadOnly = NotifyAndRealCheckBox.Checked;
                RegionLinkBox.ForceReadOnly = NotifyAndRealCheckBox.Checked;
                RajonLinkBox.ForceReadOnly = NotifyAndRealCheckBox.Checked;
                CityLinkBox.ForceReadOnly = NotifyAndRealCheckBox.Checked;
                LocationComboBox.ForceReadOnly = NotifyAndRealCheckBox.Checked;
                StreetLinkBox.ForceReadOnly = NotifyAndRealCheckBox.Checked;
                HouseTextBox.ForceReadOnly = NotifyAndRealCheckBox.Checked;
                BlockTextBox.ForceReadOnly = NotifyAndRealCheckBox.Checked;
                FlatTextBox.ForceReadOnly = NotifyAndRealCheckBox.Checked;
                FreeAddressTextBox.ForceReadOnly = NotifyAndRealCheckBox.Checked;
                PoliticalDistrictLinkBox.ForceReadOnly = NotifyAndRealCheckBox.Checked;
                if (NotifyAndRealCheckBox.Checked)
                {
                    ((KVD_NOTIFICATION)NotificationsAkuzListView.SelectedObject).NotifyAddress = KvdPatient.AddressReal;
                }
                else
                {
                    var newAddress = (PATIENT_ADDRESS)BaseObject.GetInstance("AKUZ.PATIENT_ADDRESS", true);
                    var notify = ((KVD_NOTIFICATION)NotificationsAkuzListView.SelectedObject);
                    foreach (IAttributeDescription desc in newAddress.Description.Attributes.Values)
                    {
                        if (!desc.IsPrimaryKey && desc.IsMappedToDB && desc.MappingInfo.IsStored)
                        {
                            var tmp = new StepString(desc.Name);
                            newAddress.SetAttribute(tmp, notify.NotifyAddress.GetAttribute(tmp));
                        }
                    }
                    notify.NotifyAddress = newAddress;
                }
                // Marks the form as changed and reloads the eleven address controls so they show
                // the new object.
                SetDirty();
                CountryLinkBox.RefreshData();
                RegionLinkBox.RefreshData();
                RajonLinkBox.RefreshData();
                CityLinkBox.RefreshData();
                LocationComboBox.RefreshData();
                StreetLinkBox.RefreshData();
                HouseTextBox.RefreshData();
                BlockTextBox.RefreshData();
                FlatTextBox.RefreshData();
                FreeAddressTextBox.RefreshData();
                PoliticalDistrictLinkBox.RefreshData();
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        /// <summary>
        /// Makes the notify-address box usable only for a patient with notifications, and applies
        /// the box's state to the eleven address controls. If a notification is selected and the
        /// box disagrees with whether its address equals the real address, the box is set under
        /// internalUpdate. The handler then returns early, so the read-only and refresh steps are
        /// done here and no address is reassigned.
        /// </summary>
        private void RefreshRLCheckBox()
        {
            NotifyAndRealCheckBox.Enabled = KvdPatient != null && KvdPatient.KvdNotifications.Count > 0;

            CountryLinkBox.ForceReadOnly = NotifyAndRealCheckBox.Checked;
            RegionLinkBox.ForceReadOnly = NotifyAndRealCheckBox.Checked;
            RajonLinkBox.ForceReadOnly = NotifyAndRealCheckBox.Checked;
            CityLinkBox.ForceReadOnly = NotifyAndRealCheckBox.Checked;
            LocationComboBox.ForceReadOnly = NotifyAndRealCheckBox.Checked;
            StreetLinkBox.ForceReadOnly = NotifyAndRealCheckBox.Checked;
            HouseTextBox.ForceReadOnly = NotifyAndRealCheckBox.Checked;
            BlockTextBox.ForceReadOnly = NotifyAndRealCheckBox.Checked;
            FlatTextBox.ForceReadOnly = NotifyAndRealCheckBox.Checked;
            FreeAddressTextBox.ForceReadOnly = NotifyAndRealCheckBox.Checked;
            PoliticalDistrictLinkBox.ForceReadOnly = NotifyAndRealCheckBox.Checked;

            if (DataObjectAtPath != null)
            {
                if (NotificationsAkuzListView.SelectedObject != null)
                {
                    var isSame = BaseObject.Equals(((KVD_NOTIFICATION)NotificationsAkuzListView.SelectedObject).NotifyAddress, KvdPatient.AddressReal);
                    if (isSame != NotifyAndRealCheckBox.Checked)
                    {
                        try
                        {
                            internalUpdate = true;
                            NotifyAndRealCheckBox.Checked = isSame;
                            CountryLinkBox.ForceReadOnly = NotifyAndRealCheckBox.Checked;
                            RegionLinkBox.ForceReadOnly = NotifyAndRealCheckBox.Checked;
                            RajonLinkBox.ForceReadOnly = NotifyAndRealCheckBox.Checked;
                            CityLinkBox.ForceReadOnly = NotifyAndRealCheckBox.Checked;
                            LocationComboBox.ForceReadOnly = NotifyAndRealCheckBox.Checked;
                            StreetLinkBox.ForceReadOnly = NotifyAndRealCheckBox.Checked;
                            HouseTextBox.ForceReadOnly = NotifyAndRealCheckBox.Checked;
                            BlockTextBox.ForceReadOnly = NotifyAndRealCheckBox.Checked;
                            FlatTextBox.ForceReadOnly = NotifyAndRealCheckBox.Checked;
                            FreeAddressTextBox.ForceReadOnly = NotifyAndRealCheckBox.Checked;
                            PoliticalDistrictLinkBox.ForceReadOnly = NotifyAndRealCheckBox.Checked;
                            CountryLinkBox.RefreshData();
                            RegionLinkBox.RefreshData();
                            RajonLinkBox.RefreshData();
                            CityLinkBox.RefreshData();
                            LocationComboBox.RefreshData();
                            StreetLinkBox.RefreshData();
                            HouseTextBox.RefreshData();
                            BlockTextBox.RefreshData();
                            FlatTextBox.RefreshData();
                            FreeAddressTextBox.RefreshData();
                            PoliticalDistrictLinkBox.RefreshData();
                        }
                        finally
                        {
                            internalUpdate = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// When checked, a saved legal address is remembered in addressLegalForDelete and the legal
        /// address becomes the real address object. When unchecked, the remembered address is
        /// restored if there is one; otherwise the legal address becomes a copy of the real one. An
        /// unsaved legal address is not remembered, so unchecking afterwards gives a copy.
        /// </summary>
        private void realAndLegalCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (internalUpdate)
                    return;
                AddressLegalEditLinkLabel.Enabled = !realAndLegalCheckBox.Checked;
                if (realAndLegalCheckBox.Checked)
                {
                    if (!KvdPatient.AddressLegal.IsNew)
                    {
                        addressLegalForDelete = KvdPatient.AddressLegal;
                    }
                    KvdPatient.AddressLegal = KvdPatient.AddressReal;
                }
                else
                {
                    if (addressLegalForDelete != null)
                    {
                        KvdPatient.AddressLegal = addressLegalForDelete;
                        addressLegalForDelete = null;
                    }
                    else
                    {
                        var newAddress = (PATIENT_ADDRESS)BaseObject.GetInstance("AKUZ.PATIENT_ADDRESS", true);
                        // The stored, mapped, non-key attributes become the real address's fetch
                        // list, and Fetch(false) loads them so the copy below reads loaded values.
                        KvdPatient.AddressReal.FetchAttributes = new PathsCollection();
                        foreach (IAttributeDescription desc in newAddress.Description.Attributes.Values)
                        {
                            if (!desc.IsPrimaryKey && desc.IsMappedToDB && desc.MappingInfo.IsStored)
                            {
                                KvdPatient.AddressReal.FetchAttributes.Add(new StepString(desc.Name));
                            }
                        }
                        KvdPatient.AddressReal.Fetch(false);
                        foreach (IAttributeDescription desc in newAddress.Description.Attributes.Values)
                        {
                            if (!desc.IsPrimaryKey && desc.IsMappedToDB && desc.MappingInfo.IsStored)
                            {
                                var tmp = new StepString(desc.Name);
                                newAddress.SetAttribute(tmp, KvdPatient.AddressReal.GetAttribute(tmp));
                            }
                        }
                        KvdPatient.AddressLegal = newAddress;
                    }
                }
                SetDirty();
                AddressRealTextBox.RefreshData();
                AddressLegalTextBox.RefreshData();
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        /// <summary>
        /// Works like the legal-address edit, but for the real address. Afterwards
        /// RefreshRLCheckBox runs, because the new object no longer equals a notification address
        /// that shared the old one.
        /// </summary>
        private void AddressRealEditLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                var prsDop = OpenFormProcess.Create(KvdPatient.AddressReal.Clone(), true,
                                                "KvdNotifyAddressEditContext",
                                                this, new Path(KVD_PATIENT.sipAddressReal));
                var socDop1 = KvdPatient.Anonymous.Value ? "skip_street" : null;
                prsDop.SetParameterValue("skip_street", socDop1);
                var result = prsDop.Run()[prsDop] as PATIENT_ADDRESS;
                if (result != null)
                {
                    var address = (PATIENT_ADDRESS)KvdPatient.Apartment.GetInstance("AKUZ.PATIENT_ADDRESS", true);
                    address.City = result.City;
                    address.Block.Value = result.Block.Value;
                    address.District = result.District;
                    address.Flat.Value = result.Flat.Value;
                    address.FreeAddressString.Value = result.FreeAddressString.Value;
                    address.House.Value = result.House.Value;
                    address.Location.Value = result.Location.Value;
                    address.PoliticalDistrict = result.PoliticalDistrict;
                    address.Street = result.Street;
                    address.ZIPCode.Value = result.ZIPCode.Value;
                    KvdPatient.AddressReal = address;
                    SetDirty();
                    AddressRealTextBox.RefreshData();
                    RefreshRLCheckBox();
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        /// <summary>
        /// Enables the patient search boxes to match the check box; UpdateSearchParam also ignores
        /// them while it is unchecked.
        /// </summary>
        private void PatientCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            LastNameSearchTextBox.Enabled = PatientCheckBox.Checked;
            FirstNameSearchTextBox.Enabled = PatientCheckBox.Checked;
            FatherNameSearchTextBox.Enabled = PatientCheckBox.Checked;
            BirthDateSearchTextBox.Enabled = PatientCheckBox.Checked;
        }

        /// <summary>
        /// Enables the address search box to match the check box; UpdateSearchParam also ignores it
        /// while unchecked.
        /// </summary>
        private void AddressCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            AddressTextBox.Enabled = AddressCheckBox.Checked;
        }

        /// <summary>
        /// When typed text of two or more characters differs from the selected profession's display
        /// name, asks whether to add it. On OK, a new KVD_PROFESSION with that name and the fixed
        /// code "500" is set on the patient. The form is marked changed and the box refreshed
        /// whichever answer is given.
        /// </summary>
        private void ProfessionLinkBox_Leave(object sender, EventArgs e)
        {
            if (ProfessionLinkBox.EnteredText.Length > 1)
            {
                if (ProfessionLinkBox.SelectedObject == null ||
                    ProfessionLinkBox.SelectedObject.DisplayName != ProfessionLinkBox.EnteredText)
                {
                    var professionName = ProfessionLinkBox.EnteredText;

                    if (MessageBox.Show("Профессии '" + professionName + "' не существует, вы действительно хотите ее добавить?", "Подтверждение операции",
                                      MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        var newProfession = (KVD_PROFESSION)BaseObject.GetInstance("AKUZ.KVD_PROFESSION", true);
                        newProfession.Name.Value = professionName;
                        newProfession.Code.Value = "500";
                        KvdPatient.KvdProfession = newProfession;
                    }
                    SetDirty();
                    ProfessionLinkBox.RefreshData();
                }
            }
        }

        /// <summary>
        /// Resets the search boxes to white and stops the timer, so each Start gives exactly one
        /// reset.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            FirstNameSearchTextBox.BackColor = Color.White;
            LastNameSearchTextBox.BackColor = Color.White;
            FatherNameSearchTextBox.BackColor = Color.White;
            BirthDateSearchTextBox.BackColor = Color.White;
            AddressTextBox.BackColor = Color.White;
            timer1.Stop();
        }

        #endregion

        #region SearchParam

        /// <summary>
        /// Search input, in which a null field means that part was not given.
        /// </summary>
        private struct KvdSearchParam
        {
            public string PatientCode;
            public string LastName;
            public string FirstName;
            public string FatherName;
            public string BirthNum;
            public string Street;
            public string House;
            public string Block;
            public string Flat;
            public int? Sex;

            /// <summary>
            /// PatientCode and LastName come from the same box, so they are either both null or
            /// both set.
            /// </summary>
            public bool IsPatientEmpty
            {
                get { return PatientCode == null && LastName == null && FirstName == null && FatherName == null && BirthNum == null; }
            }

            public bool IsAddressEmpty
            {
                get
                {
                    return Street == null
                        && House == null
                        && Block == null
                        && Flat == null;
                }
            }

            /// <summary>
            /// True when neither patient nor address parts were given; the search button then does
            /// nothing.
            /// </summary>
            public bool IsEmpty
            {
                get { return IsPatientEmpty && IsAddressEmpty; }
            }

            internal bool TryParseBirthday(out DateTime dt)
            {
                return TryParseDate(BirthNum, out dt);
            }

            /// <summary>
            /// Accepts short forms by adding dots before calling DateTime.TryParse with the current
            /// culture. Two or four characters are read as a year, so "1985" becomes "01.01.1985".
            /// Six or eight are read as day, month and year, so "15031985" becomes "15.03.1985".
            /// Other lengths are parsed as typed, and empty or null input returns false with
            /// MinValue.
            /// </summary>
            public static bool TryParseDate(string date, out DateTime dt)
            {
                var res = false;
                if (!string.IsNullOrEmpty(date))
                {
                    date = date.Trim();
                    switch (date.Length)
                    {
                        case 2:
                        case 4:
                            date = "01.01." + date;
                            break;
                        case 6:
                        case 8:
                            // Inserting at index 4 first keeps index 2 valid: "150385" becomes
                            // "1503.85" and then "15.03.85".
                            date = date.Insert(4, ".").Insert(2, ".");
                            break;
                    }
                    res = DateTime.TryParse(date, out dt);
                }
                else
                {
                    dt = DateTime.MinValue;
                }
                return res;
            }
        }

        #endregion
    }
}
