/*
 * Edits one patient representative record in a fixed-size Windows Forms form, with a search panel
 * that can fill the record from an existing patient. On the first tab, text search reads the shape
 * of the typed query as a SNILS, a medical certificate, a policy, a card number or a name with a
 * birth year, and runs it as a patient query limited to two rows; a long code goes to the
 * GetPatientByCode process instead. The address tab looks a patient up by the address control. A
 * found patient goes to GetInformation, which replaces the edited record with a fresh child of the
 * same patient, copies the patient's names, document, SNILS and jobs into it, and refreshes.
 * RefreshData must run before any search result arrives, because it stores the owning patient in
 * whoseParent. Change handlers keep the document, guardian, SNILS and current-representative
 * fields consistent.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.UI;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Common;
using VCLib.Entities;
using VCLib.Extensions.BaseObject;
using VCLib.SDProcessing;

namespace AKUZ.Client
{
    /// <summary>
    /// Data form bound to a PATIENT_PARENTS object. CustomInitControls binds the controls to its
    /// attributes, and the search panel swaps in a new bound object instead of editing the current
    /// one in place.
    /// </summary>
    public class PatientParentsForm : AKUZDataForm
    {
        #region variables

        /// <summary>
        /// Shows the death date warning icon beside the last name box after a code search. It is
        /// separate from the inherited errorProvider, so SearchCard can clear it alone by setting
        /// an empty message.
        /// </summary>
        private readonly ErrorProvider deathInfoErrorProvider;
        /// <summary>
        /// Patient most recently picked by a search. While it is set, RefreshData copies its real
        /// address into the address control on every refresh.
        /// </summary>
        private PATIENT findPatient;
        /// <summary>
        /// Patient that owns the edited record, captured on the first RefreshData. GetInformation
        /// removes and adds records in this patient's PatientParents, so it must be set before a
        /// search result is applied.
        /// </summary>
        private PATIENT whoseParent;

        /// <summary>
        /// Built on first use by GetPatientPath and then reused, so every search and list fetches
        /// the same patient attributes.
        /// </summary>
        private PathsCollection patientPaths;

        /// <summary>
        /// Последний поисковый запрос в окне "Поиск пациентов"
        /// </summary>
        private string searchText = string.Empty;
        /// <summary>
        /// Container that owns timer1 and SearchAddressComboBox and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private VCLibDateBox DocIssueDateDateBox;
        private Label label30;
        private Label label28;
        private DbcComboBoxTbl FiliationComboBox;
        private Label label27;
        private Label label26;
        private Label label25;
        private DbcTextBox DocIssueOrgTextBox;
        private DbcTextBox DocNumberTextBox;
        private Label label4;
        private DbcTextBox DocSerialTextBox;
        private DbcComboBoxTbl DocTypeComboBox;
        private VCLibDateBox BirthDayDateBox;
        private DbcTextBox FatherNameTextBox;
        private Label label3;
        private DbcTextBox FirstNameTextBox;
        private Label label2;
        private DbcTextBox LastNameTextBox;
        private Label label1;
        private GroupBox groupBox1;
        private GroupBox CommunicationInfoGroupBox;
        private Label label5;
        private AKUZMaskedTextBox MobilePhoneTextBox;
        private DbcTextBox EmailTextBox;
        private Label label6;
        private GroupBox groupBox6;
        private VCLibListView JobListView;
        private ColumnHeader columnHeader20;
        private ColumnHeader columnHeader21;
        private ColumnHeader columnHeader22;
        private ColumnHeader columnHeader9;
        private ColumnHeader columnHeader32;
        private DbcCheckBox CurrentRepresentativeCheckBox;
        public GroupBox groupBox2;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TextBox SearchTextBox;
        private TabPage tabPage2;
        private SickAddressControlStretchable SickAddressControl;
        private SearchComboBox SearchAddressComboBox;
        /// <summary>
        /// Restores the search box background to white on its first tick after a text search.
        /// Interval is not set, so the Windows Forms default of 100 ms applies.
        /// </summary>
        private Timer timer1;
        public GroupBox groupBox3;
        private Label label7;
        private AKUZMaskedTextBox SNILSTextBox;
        private Label label17;
        private Button IdentificationButton;
        private VCLibDateBox GuardianDateVCLibDateBox;
        private Label GuardianDateLabel;
        private DbcCheckBox IsGuardianDbcCheckBox;
        private DbcCheckBox IsTrusteeDbcCheckBox;

        #endregion variables

        /// <summary>
        /// Builds the controls, then creates the death-date warning provider with its own small
        /// warning icon from the project resources.
        /// </summary>
        public PatientParentsForm()
        {
            InitializeComponent();

            deathInfoErrorProvider = new ErrorProvider
            {
                Icon = Properties.Resources.Warn_small_icon,
            };
        }

        /// <summary>
        /// A record that has not been saved yet gets "(новый)" appended to the title.
        /// </summary>
        public override string Caption => PatientParent.IsNew ? "Представитель пациента (новый)" : "Представитель пациента";

        #region Properties

        /// <summary>
        /// Reading goes through DataObjectAtPath, while assigning sets DataObject. GetInformation
        /// uses the setter to put a newly created record in place of the old one.
        /// </summary>
        private PATIENT_PARENTS PatientParent
        {
            get => (PATIENT_PARENTS)DataObjectAtPath;

            set => DataObject = value;
        }

        #endregion Properties

        #region Initialization

        /// <summary>
        /// Binds each editor to one PATIENT_PARENTS attribute and connects it to the form, so the
        /// controls show and write that record. The address control gets no data path here; it
        /// serves only the address search.
        /// </summary>
        protected override void CustomInitControls()
        {
            LastNameTextBox.SetDataPath(PATIENT_PARENTS.siaLastName);
            Connect(LastNameTextBox);

            FirstNameTextBox.SetDataPath(PATIENT_PARENTS.siaFirstName);
            Connect(FirstNameTextBox);

            FatherNameTextBox.SetDataPath(PATIENT_PARENTS.siaFatherName);
            Connect(FatherNameTextBox);

            FiliationComboBox.SetDataPath(PATIENT_PARENTS.sipFiliation);
            Connect(FiliationComboBox);

            BirthDayDateBox.SetDataPath(PATIENT_PARENTS.siaBirthday);
            Connect(BirthDayDateBox);

            SNILSTextBox.SetDataPath(
                new Path(PATIENT_PARENTS.siaSnils));
            Connect(SNILSTextBox);

            DocTypeComboBox.SetDataPath(PATIENT_PARENTS.sipDocType);
            Connect(DocTypeComboBox);

            DocSerialTextBox.SetDataPath(PATIENT_PARENTS.siaDocSeries);
            Connect(DocSerialTextBox);

            DocNumberTextBox.SetDataPath(PATIENT_PARENTS.siaDocNumber);
            Connect(DocNumberTextBox);

            DocIssueDateDateBox.SetDataPath(PATIENT_PARENTS.siaDocIssueDate);
            Connect(DocIssueDateDateBox);

            DocIssueOrgTextBox.SetDataPath(PATIENT_PARENTS.siaDocIssueOrg);
            Connect(DocIssueOrgTextBox);

            MobilePhoneTextBox.SetDataPath(PATIENT_PARENTS.siaMobilePhone);
            Connect(MobilePhoneTextBox);

            EmailTextBox.SetDataPath(PATIENT_PARENTS.siaEmail);
            Connect(EmailTextBox);

            JobListView.SetDataPath(
                new Path(PATIENT_PARENTS.sicJobs));
            // Column order is job type, workplace, occupation, begin date and end date. This
            // matches the five headers added to JobListView.Columns in InitializeComponent,
            // columnHeader20 through columnHeader32.
            var attrs = new PathsList();
            attrs.Add(new Path(PATIENT_JOB.sichJobType));
            attrs.Add(new Path(PATIENT_JOB.siaWorkPlace));
            attrs.Add(new Path(PATIENT_JOB.siaOccupation));
            attrs.Add(new Path(PATIENT_JOB.siaBeginDate));
            attrs.Add(new Path(PATIENT_JOB.siaEndDate));
            JobListView.Attributes = attrs;
            // Rows are sorted through a comparer on the job BeginDate; the false flag is passed to
            // OrderBy unchanged.
            JobListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(new Path(PATIENT_JOB.siaBeginDate), false));
            Connect(JobListView);

            CurrentRepresentativeCheckBox.SetDataPath(PATIENT_PARENTS.siaCurrentRepresentative);
            Connect(CurrentRepresentativeCheckBox);

            // The address control runs in PatientAddress mode. RefreshData decides on each refresh
            // whether it is editable, based on ForceReadOnly.
            SickAddressControl.InitControl(SickAddressControlStretchable.AddressMode.PatientAddress);

            IsGuardianDbcCheckBox.SetDataPath(PATIENT_PARENTS.siaIsGuardian);
            Connect(IsGuardianDbcCheckBox);

            GuardianDateVCLibDateBox.SetDataPath(PATIENT_PARENTS.siaGuardianDate);
            Connect(GuardianDateVCLibDateBox);

            IsTrusteeDbcCheckBox.SetDataPath(PATIENT_PARENTS.siaIsTrustee);
            Connect(IsTrusteeDbcCheckBox);
        }

        /// <summary>
        /// Adds two paths to the base list. The first is the CurrentRepresentative flag of every
        /// record of the same patient, which CurrentRepresentativeCheckBox_OnEdited reads and
        /// writes across sibling records. The second is IsGuardian, which every refresh reads to
        /// decide whether the guardian date box is editable.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            var paths = base.GetRequiredAttributes(context);

            paths.Add(DataPath.Add(true, new Path(PATIENT_PARENTS.sipPatient,
                PATIENT.sicPatientParents, PATIENT_PARENTS.siaCurrentRepresentative)));
            paths.Add(DataPath.Add(true,
                new Path(PATIENT_PARENTS.siaIsGuardian)));

            return paths;
        }

        #endregion

        #region Events

        /// <summary>
        /// Shared Leave handler of the last, first and father name boxes, as wired in
        /// InitializeComponent. It passes the box that lost focus to the base
        /// SetStringDataToNameFormat. Any exception goes to ExceptionHandler instead of escaping
        /// the focus change.
        /// </summary>
        private void LastNameTextBox_Leave(object sender, EventArgs e)
        {
            try
            {
                SetStringDataToNameFormat((IDataControl)sender);
            }
            catch (Exception d)
            {
                ExceptionHandler.Catch(d);
            }
        }

        /// <summary>
        /// Keeps at most one current representative per patient. Checking the box clears the flag
        /// on every other record in the patient's PatientParents; for example, with A flagged and B
        /// shown here, checking B clears A. Unchecking changes no other record, so a patient may
        /// end up with none.
        /// </summary>
        private void CurrentRepresentativeCheckBox_OnEdited(object sender, EventArgs e)
        {
            if (CurrentRepresentativeCheckBox.Checked)
            {
                foreach (PATIENT_PARENTS parent in PatientParent.Patient.PatientParents)
                {
                    if (parent.CurrentRepresentative.Value && !ReferenceEquals(parent, PatientParent))
                    {
                        parent.CurrentRepresentative.Value = false;
                    }
                }
            }
        }

        /// <summary>
        /// Sets control states first: the guardian date box, then the document fields, then the
        /// address control. After that it repaints and lets base.RefreshData reload the values.
        /// After the base refresh, a found patient's real address is pushed into the address
        /// control.
        /// </summary>
        public override void RefreshData()
        {
            IsGuardianDbcCheckBoxRefreshControl();

            // Passing true keeps the stored document values and skips refreshing the four document
            // boxes one by one, since base.RefreshData follows.
            SetDocAttrBehavior(true);
            SickAddressControl.EnableControls(ForceReadOnly);

            Refresh();

            base.RefreshData();

            if (findPatient != null)
            {
                SickAddressControl.SetSickCallAddress(findPatient.AddressReal);
            }
            // Set only once, so refreshes after GetInformation keep the same owner even though
            // PatientParent is then a new child of it.
            whoseParent ??= PatientParent.Patient;
        }

        /// <summary>
        /// When DocType equals the DocType enum entry with code 99, the series, number, issuer and
        /// issue date become read-only and the type shows in red; any other type makes them
        /// editable and black. Only when called from the combo box edit (fromRefreshData false) are
        /// the four values set to null for code 99 and the four boxes refreshed to show it.
        /// Example: switching to code 99 after typing a number clears that number, while a refresh
        /// leaves stored values alone.
        /// </summary>
        private void SetDocAttrBehavior(bool fromRefreshData = false)
        {
            var holder = UIHelper.GetComponent<EnumHolder>(this, BaseEnumHolder.Key);
            var docTypeIsStub = BaseObject.Equals(PatientParent.DocType, holder["DocType", 99]);

            DocSerialTextBox.ForceReadOnly = docTypeIsStub;
            DocNumberTextBox.ForceReadOnly = docTypeIsStub;
            DocIssueOrgTextBox.ForceReadOnly = docTypeIsStub;
            DocIssueDateDateBox.ForceReadOnly = docTypeIsStub;

            if (docTypeIsStub)
            {
                if (!fromRefreshData)
                {
                    PatientParent.DocSeries.IsNull = docTypeIsStub;
                    PatientParent.DocNumber.IsNull = docTypeIsStub;
                    PatientParent.DocIssueOrg.IsNull = docTypeIsStub;
                    PatientParent.DocIssueDate.IsNull = docTypeIsStub;
                }
                DocTypeComboBox.ForeColor = Color.Red;
            }
            else
            {
                DocTypeComboBox.ForeColor = Color.Black;
            }

            if (!fromRefreshData)
            {
                DocSerialTextBox.RefreshData();
                DocNumberTextBox.RefreshData();
                DocIssueOrgTextBox.RefreshData();
                DocIssueDateDateBox.RefreshData();
            }
        }

        /// <summary>
        /// Null here, so the patient list opened by F3 or by a multi-row search has no hidden
        /// filter. Subclasses may override it to restrict that list.
        /// </summary>
        protected virtual Lexem HiddenFilter => null;

        /// <summary>
        /// Builds the card-number condition SearchCard uses for a single word containing a digit,
        /// and here it always returns true. When the configured card number display format is
        /// exactly "{0}", leading zeros are stripped, so "000123" becomes "123"; with any other
        /// format the text is compared as typed. If an override returns false, SearchCard falls
        /// back to a surname search.
        /// </summary>
        protected virtual bool TryGetSearchFilterByNumber(string searchText, out ILexem lexem)
        {
            if (LocalConfiguration.LpuSettings.CardNumberDisplayFormat.Value == "{0}")
            {
                searchText = searchText.TrimStart('0');
            }
            lexem = new Criterion(new Path(AMBULANCE_CARD.siaNumber), new ConstOperand(searchText));
            return true;
        }

        /// <summary>
        /// Two keys are handled only while the address control has focus; every other key, or any
        /// key elsewhere, goes to the base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (ActiveControl == SickAddressControl)
            {
                // LButton|Back|Control has the same bit value as Control+Tab in the Keys enum;
                // here it switches back to the text search tab.
                if (keyData == (Keys.LButton | Keys.Back | Keys.Control))
                {
                    tabControl1.SelectTab(0);
                    return true;
                }

                // Enter runs a forced address search instead of the default Enter handling.
                if (keyData == Keys.Return)
                {
                    SearchCard(true);
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Runs the search for the active tab and hands a found patient to GetInformation. force
        /// clears the death warning and repeats the search even when the text is unchanged; without
        /// force, a repeat of the last text is skipped. When nothing is found, GetInformation
        /// receives null and leaves the record as it was.
        /// </summary>
        private void SearchCard(bool force)
        {
            if (force)
            {
                deathInfoErrorProvider.SetError(LastNameTextBox, String.Empty);
            }

            if (tabControl1.SelectedTab == tabPage1)
            {
                // Empty text does nothing. searchText is stored so a later non-forced call with
                // the same text is skipped, and the checks below can read searchText[0] because
                // the text is not empty.
                if (!string.IsNullOrEmpty(SearchTextBox.Text) && (force || searchText != SearchTextBox.Text))
                {
                    searchText = SearchTextBox.Text;

                    // Text of 300 or more characters that starts with Cyrillic 'Д' or Latin 'L' is
                    // treated as a code for the GetPatientByCode process. The Cyrillic form is
                    // first passed through RusToLat.
                    if ((searchText[0] == 'Д' || searchText[0] == 'L') && searchText.Length >= 300)
                    {
                        if (searchText[0] == 'Д')
                        {
                            searchText = searchText.RusToLat(true);
                        }

                        // The process receives the code and, as its lexem parameter, the attribute
                        // paths to load for the patient.
                        var proc = new Process("GetPatientByCode", searchText);
                        proc.SetParameterValue("lexem", GetPatientPath());
                        var output = proc.Run();

                        if (output[proc] is PATIENT patient)
                        {
                            // Only a stored patient whose ambulance card has death info triggers
                            // the warning. It shows the death date as dd.MM.yyyy next to the last
                            // name, and the padding of -20 places the icon over the box's right
                            // edge.
                            if (!patient.IsNew
                                && patient.GetAttribute(PATIENT.sipAmbulanceCard) is AMBULANCE_CARD card
                                && card.DeathInfo != null)
                            {
                                var deathText = $@"Дата смерти: {card.DeathInfo.DeathDate.Value:dd.MM.yyyy}";
                                deathInfoErrorProvider.SetError(LastNameTextBox, deathText);
                                deathInfoErrorProvider.SetIconAlignment(LastNameTextBox, ErrorIconAlignment.MiddleRight);
                                deathInfoErrorProvider.SetIconPadding(LastNameTextBox, -20);
                            }

                            GetInformation(patient);
                        }
                    }
                    else
                    {
                        // разбить запрос на слова
                        var words = Regex.Replace(searchText, "[ёЁ]", "е").Split(new[] {' '}, StringSplitOptions.RemoveEmptyEntries);
                        // Text made only of spaces yields no words, so the search ends with no
                        // query and no colour change.
                        if (words.Length == 0)
                        {
                            return;
                        }

                        // Patient query returning the common attribute set plus the death date,
                        // for the multi-row list.
                        var q = new Query("AKUZ.PATIENT");
                        q.ReturnAttributes = GetPatientPath();
                        q.ReturnAttributes.Add(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.silDeathInfo,
                            DEATH_INFO.siaDeathDate));
                        var c = new Criteria();

                        // s is the query with hyphens and spaces removed, and it decides the SNILS
                        // and certificate cases. The ё-to-е replacement applies only to words, not
                        // to s.
                        var s = searchText.Replace("-", "").Replace(" ", "");

                        // по снилс
                        if (s.Length == 11 && Regex.IsMatch(s, @"^\d+$"))
                        {
                            // An 11-digit s is put into the stored SNILS layout by inserting from
                            // the right, so earlier positions do not shift: "12345678901" →
                            // "123456789 01" → "123456-789 01" → "123-456-789 01". This is the
                            // layout of the SNILSTextBox mask.
                            c.Add(new Criterion(new Path(PATIENT.sipSNILS), new ConstOperand(s.Insert(9, " ").Insert(6, "-").Insert(3, "-"))));
                        }
                        // по медицинскому свидетельству
                        else if (s.Length == 12 && words.Length == 2 && Regex.IsMatch(s, @"^\d+$"))
                        {
                            // Twelve digits typed as exactly two words are a medical certificate
                            // series and number. For example, "123 456789012" gives series "123"
                            // and number "456789012".
                            c.Add(new Criterion(new Path(PATIENT.siaMedCertSeries), new ConstOperand(words[0])));
                            c.Add(new Criterion(new Path(PATIENT.siaMedCertNumber), new ConstOperand(words[1])));
                        }
                        else if (words.Length == 1)
                        {
                            // One word that starts with '+' or '-' and is longer than the sign
                            // searches for a patient holding a policy whose number is the rest.
                            // For example, "+7700123" matches policy number "7700123".
                            if (words[0].Length > 1
                                && (words[0][0] == '+' || words[0][0] == '-'))
                            {
                                var existsPolicy = new CriterionChildExists("AKUZ.POLICY", new Path(PATIENT.sicPolicys),
                                    new Criterion(new Path(POLICY.siaNumber), new ConstOperand(words[0].Substring(1))));
                                c.Add(existsPolicy);
                            }
                            else
                            {
                                ILexem filter = null;

                                // A single word containing any digit becomes a card number search
                                // among cards of LocalConfiguration.LpuMain, when
                                // TryGetSearchFilterByNumber agrees. Otherwise the word is a
                                // surname prefix, matched as FIO LIKE 'word%'.
                                if (Regex.IsMatch(searchText, @"[0-9]") && TryGetSearchFilterByNumber(searchText.Trim(), out filter))
                                {
                                    var cardFilter = new Criteria();
                                    cardFilter.Add(filter);
                                    cardFilter.Add(new Criterion(new Path(AMBULANCE_CARD.sipCardLpu), new BaseObjectOperand(LocalConfiguration.LpuMain)));
                                    var existsCard = new CriterionChildExists("AKUZ.AMBULANCE_CARD", new Path(PATIENT.sicAmbulanceCards), cardFilter);
                                    c.Add(existsCard);
                                }
                                else
                                {
                                    c.Add(new Criterion(new Path(PATIENT.siaFIO), new ConstOperand(words[0] + "%"), CriterionOperator.Like));
                                }
                            }
                        }
                        else
                        {
                            // Two or more words with a leading '+' or '-' mean a policy series
                            // (the first word without its sign) and a policy number (the second
                            // word). Any further words are ignored.
                            if (words[0].Length > 1 && (words[0][0] == '+' || words[0][0] == '-'))
                            {
                                var policyCriteria = new Criteria();
                                policyCriteria.Add(new Criterion(new Path(POLICY.siaSerial), new ConstOperand(words[0].Substring(1))));
                                policyCriteria.Add(new Criterion(new Path(POLICY.siaNumber), new ConstOperand(words[1])));
                                var existsPolicy = new CriterionChildExists("AKUZ.POLICY", new Path(PATIENT.sicPolicys), policyCriteria);
                                c.Add(existsPolicy);
                            }
                            else if (int.TryParse(words[1], out var birthYear))
                            {
                                c.Add(new Criterion(new Path(PATIENT.siaFIO), new ConstOperand($"{words[0]}%"), CriterionOperator.Like));
                                SetBirthdateCriteria(birthYear, c);
                            }
                            else
                            {
                                // Otherwise the words are surname, first name, then either a year
                                // or a patronymic, followed by an optional year. "Ivanov Ivan
                                // Petrovich 1985" gives "Ivanov%\xA0Ivan%\xA0Petrovich%" plus a
                                // 1985 birth range, while "Ivanov Ivan" gives
                                // "Ivanov%\xA0Ivan%\xA0%". A year in third place leaves the
                                // patronymic empty and ignores any fourth word.
                                var lastName = words[0];
                                var firstName = words[1];
                                var fatherName = string.Empty;
                                if (words.Length > 2)
                                {
                                    if (int.TryParse(words[2], out birthYear))
                                    {
                                        SetBirthdateCriteria(birthYear, c);
                                    }
                                    else
                                    {
                                        fatherName = words[2];
                                        if (words.Length > 3 && int.TryParse(words[3], out birthYear))
                                        {
                                            SetBirthdateCriteria(birthYear, c);
                                        }
                                    }
                                }
                                c.Add(new Criterion(new Path(PATIENT.siaFIO), new ConstOperand(string.Format("{1}%{0}{2}%{0}{3}%", '\xA0', lastName, firstName, fatherName)), CriterionOperator.Like));
                            }
                        }

                        q.Condition = c;
#pragma warning disable 618
                        // Fetches at most two rows, which is enough to tell one match from several
                        // without loading every match.
                        q.Top = 2;
#pragma warning restore 618

                        PATIENT patient = null;

                        // The box turns gray and the cursor waits during the query. DoEvents lets
                        // the gray repaint before the blocking Run.
                        SearchTextBox.BackColor = Color.Gray;
                        Cursor = Cursors.WaitCursor;
                        try
                        {
                            Application.DoEvents();
                            var result = q.Run();

                            // One row is taken directly. Two rows mean several matches, so the
                            // full patient list opens modally with this condition as the preferred
                            // filter for the user to choose from. Zero rows leave patient null.
                            if (result.Count == 1)
                            {
                                patient = (PATIENT)result[0];
                            }
                            else if (result.Count > 1)
                            {
                                var parms = new StandardListFormParameters
                                {
                                    Entity = q.EntityName,
                                    Context = "Поиск",
                                    FetchAttributes = q.ReturnAttributes,
                                    HiddenFilterLexem = HiddenFilter,
                                    PreferedFilterLexem = q.Condition,
                                    MultiSelect = false,
                                    SaveListState = false
                                };

                                patient = (PATIENT)OpenListProcess.OpenListModal(parms);
                            }

                            GetInformation(patient);
                        }
                        finally
                        {
                            Cursor = Cursors.Default;
                            // Green when a patient was picked, red otherwise, including after an
                            // exception. timer1 turns the box white again on its next tick.
                            SearchTextBox.BackColor = patient != null ? Color.LightGreen : Color.Red;
                            timer1.Start();
                        }
                    }
                }
            }
            else
            {
                // Address search does nothing in read-only mode, or when the address control
                // returns no address.
                if (ForceReadOnly)
                {
                    return;
                }

                var address = SickAddressControl.GetSickCallAddress(force);
                if (address == null)
                {
                    return;
                }

                // The patient found at the address is fetched with the common attribute set before
                // its data is copied.
                var p = Utils.FindPatientByAddress(address);
                p.FetchAttributes = GetPatientPath();
                p.Fetch();
                GetInformation(p);
            }
        }

        /// <summary>
        /// Builds the list once and caches it in patientPaths. It holds the patient attributes
        /// GetInformation copies (names, birthday, document, SNILS, jobs) plus card, policy,
        /// address and social status data used by the search list and the death warning.
        /// </summary>
        private PathsCollection GetPatientPath()
        {
            if (patientPaths == null)
            {
                patientPaths = new PathsCollection
                {
                    new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.sipCardLpu),
                    new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.siaNumber),
                    new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.sipCardLpu),
                    new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.silDeathInfo, DEATH_INFO.siaDeathDate),
                    PATIENT.siaBirthday,
                    PATIENT.siaLastName,
                    PATIENT.siaFirstName,
                    PATIENT.siaFatherName,
                    new Path(PATIENT.sipOmsPolicy, BaseObject.SSDisplayName),
                    new Path(PATIENT.sipAddressReal, BaseObject.SSDisplayName),
                    new Path(PATIENT.sipSocialStatus, SOCIAL_STATUS.siaName),
                    PATIENT.siaDocument,
                    new Path(PATIENT.siaDocSeries),
                    new Path(PATIENT.siaDocNumber),
                    new Path(PATIENT.siaDocIssueDate),
                    new Path(PATIENT.siaDocIssueOrg),
                    PATIENT.sipDocType,
                    new Path(PATIENT.sipSNILS, SNILS.siaSnils),
                    new Path(PATIENT.sicPatientJobs, PATIENT_JOB.siaWorkPlace),
                    new Path(PATIENT.sicPatientJobs, PATIENT_JOB.siaOccupation),
                    new Path(PATIENT.sicPatientJobs, PATIENT_JOB.siaBeginDate),
                    new Path(PATIENT.sicPatientJobs, PATIENT_JOB.siaDivision),
                    new Path(PATIENT.sicPatientJobs, PATIENT_JOB.siaAddress),
                    new Path(PATIENT.sicPatientJobs, PATIENT_JOB.siaEndDate),
                    new Path(PATIENT.sicPatientJobs, PATIENT_JOB.siaCollaborationWork),
                    new Path(PATIENT.sicPatientJobs, PATIENT_JOB.sichJobType),
                    new Path(PATIENT.sicPatientJobs, PATIENT_JOB.sichDivisionType),
                    new Path(PATIENT.sicPatientJobs, PATIENT_JOB.sipWorkplaceDict),
                    new Path(PATIENT.sipOmsPolicy, OMS_POLICY.siaInsuranceCompanyName),
                };
            }
            return patientPaths;
        }

        /// <summary>
        /// Does nothing for null. Otherwise it removes the current record from
        /// whoseParent.PatientParents and adds a new empty child in its place, so anything typed
        /// before the search is dropped. It then copies each non-null name, birthday and document
        /// value of the found patient; null values stay unset. The patient is kept in findPatient
        /// so RefreshData fills the address control from it.
        /// </summary>
        private void GetInformation(PATIENT patient)
        {
            if (patient != null)
            {
                findPatient = patient;
                // The new record comes from AddNewChild on the same patient's collection, so it
                // belongs to the same owner as the record it replaces.
                whoseParent.PatientParents.Remove(PatientParent);
                PatientParent = (PATIENT_PARENTS)whoseParent.PatientParents.AddNewChild();
                if (!patient.LastName.IsNull)
                {
                    PatientParent.LastName.Value = patient.LastName.Value;
                }
                if (!patient.FirstName.IsNull)
                {
                    PatientParent.FirstName.Value = patient.FirstName.Value;
                }
                if (!patient.FatherName.IsNull)
                {
                    PatientParent.FatherName.Value = patient.FatherName.Value;
                }
                if (!patient.Birthday.IsNull)
                {
                    PatientParent.Birthday.Value = patient.Birthday.Value;
                }
                if (!patient.DocSeries.IsNull)
                {
                    PatientParent.DocSeries.Value = patient.DocSeries.Value;
                }
                if (!patient.DocNumber.IsNull)
                {
                    PatientParent.DocNumber.Value = patient.DocNumber.Value;
                }
                if (!patient.DocIssueDate.IsNull)
                {
                    PatientParent.DocIssueDate.Value = patient.DocIssueDate.Value;
                }
                if (!patient.DocIssueOrg.IsNull)
                {
                    PatientParent.DocIssueOrg.Value = patient.DocIssueOrg.Value;
                }
                // PatientParent.Email тянуть не нужно. когда нужно будет - это надо обсудить
                PatientParent.DocType = patient.DocType.GetTheSame(PatientParent.Apartment);
                // The patient holds SNILS as a linked object while the record holds a plain value,
                // so only its Snils value is copied.
                if (patient.SNILS != null)
                {
                    PatientParent.Snils.Value = patient.SNILS.Snils.Value;
                }
                // Each job of the patient becomes a new PATIENT_JOB child of the record. Null
                // fields stay unset, and the workplace dictionary link is copied when present.
                foreach (var patientJob in patient.PatientJobs)
                {
                    var newPatientJob = (PATIENT_JOB)PatientParent.Jobs.AddNewChild();
                    if (!patientJob.WorkPlace.IsNull)
                    {
                        newPatientJob.WorkPlace.Value = patientJob.WorkPlace.Value;
                    }
                    if (!patientJob.Occupation.IsNull)
                    {
                        newPatientJob.Occupation.Value = patientJob.Occupation.Value;
                    }
                    if (!patientJob.BeginDate.IsNull)
                    {
                        newPatientJob.BeginDate.Value = patientJob.BeginDate.Value;
                    }
                    if (!patientJob.Division.IsNull)
                    {
                        newPatientJob.Division.Value = patientJob.Division.Value;
                    }
                    if (!patientJob.Address.IsNull)
                    {
                        newPatientJob.Address.Value = patientJob.Address.Value;
                    }
                    if (!patientJob.EndDate.IsNull)
                    {
                        newPatientJob.EndDate.Value = patientJob.EndDate.Value;
                    }
                    if (!patientJob.CollaborationWork.IsNull)
                    {
                        newPatientJob.CollaborationWork.Value = patientJob.CollaborationWork.Value;
                    }
                    if (!patientJob.JobType.IsNull)
                    {
                        newPatientJob.JobType.Value = patientJob.JobType.Value;
                    }
                    if (!patientJob.DivisionType.IsNull)
                    {
                        newPatientJob.DivisionType.Value = patientJob.DivisionType.Value;
                    }
                    if (patientJob.WorkplaceDict != null)
                    {
                        newPatientJob.WorkplaceDict = patientJob.WorkplaceDict;
                    }
                }

                // Refreshes the form so the copied values and the found patient's address appear.
                RefreshData();
            }
        }

        /// <summary>
        /// Adds Birthday &gt;= 1 January of the year and Birthday &lt; 1 January of the next year,
        /// so the whole year matches; for example, 1985 gives [1985-01-01, 1986-01-01). Accepted
        /// numbers are 0 to 99, whose full year comes from the invariant culture's two-digit year
        /// rule on parsing, and 1901 up to the current year. Any other number adds no condition, so
        /// the search runs on the name alone.
        /// </summary>
        private static void SetBirthdateCriteria(int number, Criteria c)
        {
            if ((number >= 0 && number <= 99) || (number > 1900 && number <= DateTime.Today.Year))
            {
                var begin = DateTime.Parse("01-01-" + number, CultureInfo.InvariantCulture);
                // end is built from begin.Year, so a two-digit input still gets the correct
                // four-digit following year.
                var end = DateTime.Parse("01-01-" + (begin.Year + 1), CultureInfo.InvariantCulture);
                c.Add(new Criterion(new Path(PATIENT.siaBirthday), new ConstOperand(begin), CriterionOperator.GreaterOrEqual));
                c.Add(new Criterion(new Path(PATIENT.siaBirthday), new ConstOperand(end), CriterionOperator.Less));
            }
        }

        /// <summary>
        /// Fires once after each text search to reset the result colour, then stops itself until
        /// SearchCard starts it again.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            SearchTextBox.BackColor = Color.White;
            timer1.Stop();
        }

        /// <summary>
        /// Enter forces a new search. F3 opens the full patient list with the hidden filter and the
        /// common attributes, and a chosen patient goes to GetInformation. Errors go to
        /// ExceptionHandler.
        /// </summary>
        private void SearchTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    SearchCard(true);
                    return;
                }
                if (e.KeyCode == Keys.F3)
                {
                    var parms = new StandardListFormParameters
                    {
                        Entity = "AKUZ.PATIENT",
                        Context = "Поиск",
                        SaveListState = false,
                        HiddenFilterLexem = HiddenFilter,
                        FetchAttributes = GetPatientPath()
                    };
                    var patient = (PATIENT)OpenListProcess.OpenListModal(parms);
                    GetInformation(patient);
                }
            }
            catch (Exception d)
            {
                ExceptionHandler.Catch(d);
            }
        }

        #endregion Events

        /// <summary>
        /// Rejects a SNILS that repeats the patient's own SNILS or another record's. It runs only
        /// for a non-empty value for which U.IsSnilsValid returns true, and it fetches the
        /// patient's SNILS first so the comparison sees the stored value. On the first duplicate
        /// found it warns, sets the SNILS to null, refreshes and stops.
        /// </summary>
        private void SNILSTextBox_Leave(object sender, EventArgs e)
        {
            if (!PatientParent.Snils.IsEmpty && U.IsSnilsValid(PatientParent.Snils.Value, out var snilsNormal, false))
            {
                PatientParent.Patient.FetchAttributes.Add(new Path(PATIENT.sipSNILS, SNILS.siaSnils));
                PatientParent.Patient.Fetch();

                if (PatientParent.Patient.SNILS != null &&
                    PatientParent.Patient.SNILS.Snils.Value == PatientParent.Snils.Value)
                {
                    MessageBox.Show(this, @"СНИЛС родственника не может быть одинаковым с СНИЛС пациента. Создание дубликатов запрещено",
                        @"Поиск дубликатов СНИЛС", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    PatientParent.Snils.IsNull = true;
                    RefreshData();
                    return;
                }

                // Walks the patient's records from the end. BaseObject.Equals skips the record
                // being edited so it is not flagged as its own duplicate.
                for (var i = PatientParent.Patient.PatientParents.Count - 1; i >= 0; --i)
                {
                    var thisParent = (PATIENT_PARENTS)PatientParent.Patient.PatientParents[i];
                    if (!BaseObject.Equals(thisParent, PatientParent) && thisParent.Snils.Value == PatientParent.Snils.Value)
                    {
                        MessageBox.Show(this, @"СНИЛС родственника не может быть одинаковым с СНИЛС другого родственника. Создание дубликатов запрещено",
                            @"Поиск дубликатов СНИЛС", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        PatientParent.Snils.IsNull = true;
                        RefreshData();
                        return;
                    }
                }

            }
        }

        /// <summary>
        /// Applies the document-type rules after the user picks a type, which clears the document
        /// fields for code 99. Exceptions go to ExceptionHandler.
        /// </summary>
        private void DocTypeComboBox_OnEdited(object sender, EventArgs e)
        {
            try
            {
                SetDocAttrBehavior();
            }
            catch (Exception d)
            {
                ExceptionHandler.Catch(d);
            }
        }

        /// <summary>
        /// Normalises the series when the box loses focus, in three steps, each writing the value
        /// back and refreshing the box. For DocType codes 3 and 10, the first part is replaced by
        /// Utils.ConvertToRoman of it, and later parts are trimmed and upper-cased; for example,
        /// "4-ab" becomes ConvertToRoman(4) + "-AB". Then the whole series is upper-cased.
        /// </summary>
        private void DocSerialTextBox_Leave(object sender, EventArgs e)
        {
            var holder = UIHelper.GetComponent<EnumHolder>(this, BaseEnumHolder.Key);

            // число в начале серии переводится в римские цифры
            if (PatientParent != null && !PatientParent.DocSeries.IsEmpty)
            {
                if (BaseObject.Equals(PatientParent.DocType, holder["DocType", 3])
                    || BaseObject.Equals(PatientParent.DocType, holder["DocType", 10])
                    )
                {
                    string[] targetStr = PatientParent.DocSeries.Value.Split('-');
                    string city = targetStr[0].Trim();
                    // A first part that is not a number, or is zero or negative, leaves the series
                    // as typed apart from the upper-casing below.
                    if (city.Length > 0 && int.TryParse(city, out var x) && x > 0)
                    {
                        string targetEdited = Utils.ConvertToRoman(x);
                        for (int i = 1; i < targetStr.Length; i++)
                        {
                            targetEdited += '-';
                            targetEdited += (targetStr[i].Trim()).ToUpper();
                        }
                        PatientParent.DocSeries.Value = targetEdited;
                        DocSerialTextBox.RefreshData();
                    }
                }
            }

            // серия документа хранится в верхнем регистре
            if (PatientParent != null && !PatientParent.DocSeries.IsEmpty)
            {
                string temp = PatientParent.DocSeries.Value.ToUpper();
                PatientParent.DocSeries.Value = temp;
                DocSerialTextBox.RefreshData();
            }

            // For DocType code 2, a four-character series gets a space after the second character,
            // so "1234" becomes "12 34". It runs after upper-casing, and a series that already has
            // the space has length 5, so a repeat leave does not add a second one.
            if (PatientParent != null && PatientParent.DocSeries.Length == 4
                && !PatientParent.DocSeries.IsEmpty
                && BaseObject.Equals(PatientParent.DocType, holder["DocType", 2])
                )
            {
                PatientParent.DocSeries.Value = PatientParent.DocSeries.Value.Insert(2, " ");
                DocSerialTextBox.RefreshData();
            }
        }

        /// <summary>
        /// Identification needs a stored record, so a new record is saved first and the action
        /// stops if DoSave fails. The identification form works on a clone, and the clone is merged
        /// back only when the form returns non-null. A null result leaves the record unchanged.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (PatientParent.IsNew && !DoSave())
            {
                return;
            }

            var identify = PatientParent.Clone() as PATIENT_PARENTS;
            if (OpenFormProcess.Run(identify, true, "PatientParentsIdentify", this) != null)
            {
                PatientParent.MergeFrom(identify);                
            }
        }

        /// <summary>
        /// Unchecking guardian clears the guardian date; the date box is then made read-only and
        /// refreshed to show the cleared value.
        /// </summary>
        private void IsGuardianDbcCheckBox_OnEdited(object sender, EventArgs e)
        {
            if (!PatientParent.IsGuardian.Value)
            {
                PatientParent.GuardianDate.IsNull = true;
            }

            IsGuardianDbcCheckBoxRefreshControl();
            GuardianDateVCLibDateBox.RefreshData();
        }

        /// <summary>
        /// The guardian date is editable only while IsGuardian is true. This runs on every
        /// RefreshData and after each guardian edit.
        /// </summary>
        private void IsGuardianDbcCheckBoxRefreshControl()
        {
            if (!PatientParent.IsGuardian.Value)
            {
                GuardianDateVCLibDateBox.ForceReadOnly = true;
                return;
            }
            GuardianDateVCLibDateBox.ForceReadOnly = false;
        }

        #region autocreated

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the container that owns timer1 and SearchAddressComboBox before the base
            // cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the controls and fixes the form at 532 by 595 by setting the minimum and
        /// maximum sizes equal. It wires the Leave, KeyDown, OnEdited, Click and Tick handlers
        /// defined above, including LastNameTextBox_Leave for all three name boxes and
        /// button1_Click for IdentificationButton. SearchTextBox has no data path and only feeds
        /// SearchCard.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.DocIssueDateDateBox = new PriteTra.UI.VCLibDateBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.FiliationComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.DocIssueOrgTextBox = new PriteTra.UI.DbcTextBox();
            this.DocNumberTextBox = new PriteTra.UI.DbcTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.DocSerialTextBox = new PriteTra.UI.DbcTextBox();
            this.DocTypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.BirthDayDateBox = new PriteTra.UI.VCLibDateBox();
            this.FatherNameTextBox = new PriteTra.UI.DbcTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.FirstNameTextBox = new PriteTra.UI.DbcTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.LastNameTextBox = new PriteTra.UI.DbcTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.CommunicationInfoGroupBox = new System.Windows.Forms.GroupBox();
            this.EmailTextBox = new PriteTra.UI.DbcTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.MobilePhoneTextBox = new PriteTra.UI.AKUZMaskedTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.JobListView = new PriteTra.UI.VCLibListView();
            this.columnHeader20 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader21 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader22 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader32 = new System.Windows.Forms.ColumnHeader();
            this.CurrentRepresentativeCheckBox = new PriteTra.UI.DbcCheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label7 = new System.Windows.Forms.Label();
            this.SearchTextBox = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.SickAddressControl = new AKUZ.Client.SickAddressControlStretchable();
            this.SearchAddressComboBox = new PriteTra.UI.SearchComboBox(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.IsTrusteeDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.IdentificationButton = new System.Windows.Forms.Button();
            this.GuardianDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.SNILSTextBox = new PriteTra.UI.AKUZMaskedTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.GuardianDateLabel = new System.Windows.Forms.Label();
            this.IsGuardianDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.CommunicationInfoGroupBox.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SickAddressControl.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // DocIssueDateDateBox
            // 
            this.DocIssueDateDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DocIssueDateDateBox.EditTextInShortDateFromat = true;
            this.DocIssueDateDateBox.Location = new System.Drawing.Point(90, 66);
            this.DocIssueDateDateBox.Name = "DocIssueDateDateBox";
            this.DocIssueDateDateBox.Size = new System.Drawing.Size(105, 20);
            this.DocIssueDateDateBox.TabIndex = 4;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(14, 96);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(70, 13);
            this.label30.TabIndex = 6;
            this.label30.Text = "Вид родства";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(6, 69);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(40, 13);
            this.label28.TabIndex = 3;
            this.label28.Text = "Выдан";
            // 
            // FiliationComboBox
            // 
            this.FiliationComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FiliationComboBox.EnumAutoFillMode = true;
            this.FiliationComboBox.FormattingEnabled = true;
            this.FiliationComboBox.Location = new System.Drawing.Point(98, 93);
            this.FiliationComboBox.Name = "FiliationComboBox";
            this.FiliationComboBox.Size = new System.Drawing.Size(196, 21);
            this.FiliationComboBox.TabIndex = 4;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(314, 46);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(41, 13);
            this.label27.TabIndex = 4;
            this.label27.Text = "Номер";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(317, 23);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(38, 13);
            this.label26.TabIndex = 2;
            this.label26.Text = "Серия";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(6, 23);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(58, 13);
            this.label25.TabIndex = 0;
            this.label25.Text = "Документ";
            // 
            // DocIssueOrgTextBox
            // 
            this.DocIssueOrgTextBox.Location = new System.Drawing.Point(206, 66);
            this.DocIssueOrgTextBox.Name = "DocIssueOrgTextBox";
            this.DocIssueOrgTextBox.Size = new System.Drawing.Size(285, 20);
            this.DocIssueOrgTextBox.TabIndex = 5;
            // 
            // DocNumberTextBox
            // 
            this.DocNumberTextBox.Location = new System.Drawing.Point(361, 43);
            this.DocNumberTextBox.Name = "DocNumberTextBox";
            this.DocNumberTextBox.Size = new System.Drawing.Size(130, 20);
            this.DocNumberTextBox.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(298, 96);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(86, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Дата рождения";
            // 
            // DocSerialTextBox
            // 
            this.DocSerialTextBox.Location = new System.Drawing.Point(361, 20);
            this.DocSerialTextBox.Name = "DocSerialTextBox";
            this.DocSerialTextBox.Size = new System.Drawing.Size(130, 20);
            this.DocSerialTextBox.TabIndex = 1;
            this.DocSerialTextBox.Leave += new System.EventHandler(this.DocSerialTextBox_Leave);
            // 
            // DocTypeComboBox
            // 
            this.DocTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DocTypeComboBox.EnumAutoFillMode = true;
            this.DocTypeComboBox.FormattingEnabled = true;
            this.DocTypeComboBox.Location = new System.Drawing.Point(90, 20);
            this.DocTypeComboBox.Name = "DocTypeComboBox";
            this.DocTypeComboBox.Size = new System.Drawing.Size(172, 21);
            this.DocTypeComboBox.TabIndex = 0;
            this.DocTypeComboBox.OnEdited += new System.EventHandler(this.DocTypeComboBox_OnEdited);
            // 
            // BirthDayDateBox
            // 
            this.BirthDayDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BirthDayDateBox.EditTextInShortDateFromat = true;
            this.BirthDayDateBox.Location = new System.Drawing.Point(387, 94);
            this.BirthDayDateBox.Name = "BirthDayDateBox";
            this.BirthDayDateBox.Size = new System.Drawing.Size(113, 20);
            this.BirthDayDateBox.TabIndex = 5;
            // 
            // FatherNameTextBox
            // 
            this.FatherNameTextBox.Location = new System.Drawing.Point(98, 67);
            this.FatherNameTextBox.Name = "FatherNameTextBox";
            this.FatherNameTextBox.Size = new System.Drawing.Size(196, 20);
            this.FatherNameTextBox.TabIndex = 2;
            this.FatherNameTextBox.Leave += new System.EventHandler(this.LastNameTextBox_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(14, 70);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(54, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Отчество";
            // 
            // FirstNameTextBox
            // 
            this.FirstNameTextBox.Location = new System.Drawing.Point(98, 41);
            this.FirstNameTextBox.Name = "FirstNameTextBox";
            this.FirstNameTextBox.Size = new System.Drawing.Size(401, 20);
            this.FirstNameTextBox.TabIndex = 1;
            this.FirstNameTextBox.Leave += new System.EventHandler(this.LastNameTextBox_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Имя";
            // 
            // LastNameTextBox
            // 
            this.LastNameTextBox.Location = new System.Drawing.Point(98, 15);
            this.LastNameTextBox.Name = "LastNameTextBox";
            this.LastNameTextBox.Size = new System.Drawing.Size(401, 20);
            this.LastNameTextBox.TabIndex = 0;
            this.LastNameTextBox.Leave += new System.EventHandler(this.LastNameTextBox_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Фамилия";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.DocIssueDateDateBox);
            this.groupBox1.Controls.Add(this.DocTypeComboBox);
            this.groupBox1.Controls.Add(this.DocIssueOrgTextBox);
            this.groupBox1.Controls.Add(this.label28);
            this.groupBox1.Controls.Add(this.DocNumberTextBox);
            this.groupBox1.Controls.Add(this.DocSerialTextBox);
            this.groupBox1.Controls.Add(this.label26);
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Location = new System.Drawing.Point(8, 120);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(500, 99);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Удостоверение личности";
            // 
            // CommunicationInfoGroupBox
            // 
            this.CommunicationInfoGroupBox.Controls.Add(this.EmailTextBox);
            this.CommunicationInfoGroupBox.Controls.Add(this.label6);
            this.CommunicationInfoGroupBox.Controls.Add(this.MobilePhoneTextBox);
            this.CommunicationInfoGroupBox.Controls.Add(this.label5);
            this.CommunicationInfoGroupBox.Location = new System.Drawing.Point(8, 349);
            this.CommunicationInfoGroupBox.Name = "CommunicationInfoGroupBox";
            this.CommunicationInfoGroupBox.Size = new System.Drawing.Size(500, 56);
            this.CommunicationInfoGroupBox.TabIndex = 11;
            this.CommunicationInfoGroupBox.TabStop = false;
            this.CommunicationInfoGroupBox.Text = "Информация для связи";
            // 
            // EmailTextBox
            // 
            this.EmailTextBox.Location = new System.Drawing.Point(257, 25);
            this.EmailTextBox.Name = "EmailTextBox";
            this.EmailTextBox.Size = new System.Drawing.Size(234, 20);
            this.EmailTextBox.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(216, 28);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "E-mail";
            // 
            // MobilePhoneTextBox
            // 
            this.MobilePhoneTextBox.Editing = false;
            this.MobilePhoneTextBox.Location = new System.Drawing.Point(90, 25);
            this.MobilePhoneTextBox.Mask = "+7 (000) 000-00-00";
            this.MobilePhoneTextBox.Name = "MobilePhoneTextBox";
            this.MobilePhoneTextBox.SelectOnFocus = true;
            this.MobilePhoneTextBox.Size = new System.Drawing.Size(115, 20);
            this.MobilePhoneTextBox.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(9, 19);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(71, 27);
            this.label5.TabIndex = 0;
            this.label5.Text = "Мобильный телефон";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.JobListView);
            this.groupBox6.Location = new System.Drawing.Point(8, 222);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(501, 123);
            this.groupBox6.TabIndex = 5;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Место работы";
            // 
            // JobListView
            // 
            this.JobListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader20,
            this.columnHeader21,
            this.columnHeader22,
            this.columnHeader9,
            this.columnHeader32});
            this.JobListView.FullRowSelect = true;
            this.JobListView.GridLines = true;
            this.JobListView.HideSelection = false;
            this.JobListView.Location = new System.Drawing.Point(3, 16);
            this.JobListView.MultiSelect = false;
            this.JobListView.Name = "JobListView";
            this.JobListView.SelectedObject = null;
            this.JobListView.ShowItemToolTips = true;
            this.JobListView.Size = new System.Drawing.Size(492, 104);
            this.JobListView.StyleType = null;
            this.JobListView.TabIndex = 0;
            this.JobListView.UseCompatibleStateImageBehavior = false;
            this.JobListView.View = System.Windows.Forms.View.Details;
            this.JobListView.ViewFilter = null;
            // 
            // columnHeader20
            // 
            this.columnHeader20.Text = "Место";
            this.columnHeader20.Width = 76;
            // 
            // columnHeader21
            // 
            this.columnHeader21.Text = "Организация";
            this.columnHeader21.Width = 146;
            // 
            // columnHeader22
            // 
            this.columnHeader22.Text = "Должность";
            this.columnHeader22.Width = 117;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Дата начала";
            this.columnHeader9.Width = 94;
            // 
            // columnHeader32
            // 
            this.columnHeader32.Text = "Дата окончания";
            this.columnHeader32.Width = 88;
            // 
            // CurrentRepresentativeCheckBox
            // 
            this.CurrentRepresentativeCheckBox.AutoSize = true;
            this.CurrentRepresentativeCheckBox.Location = new System.Drawing.Point(9, 410);
            this.CurrentRepresentativeCheckBox.Name = "CurrentRepresentativeCheckBox";
            this.CurrentRepresentativeCheckBox.Size = new System.Drawing.Size(150, 17);
            this.CurrentRepresentativeCheckBox.TabIndex = 6;
            this.CurrentRepresentativeCheckBox.Text = "Текущий представитель";
            this.CurrentRepresentativeCheckBox.UseVisualStyleBackColor = true;
            this.CurrentRepresentativeCheckBox.OnEdited += new System.EventHandler(this.CurrentRepresentativeCheckBox_OnEdited);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tabControl1);
            this.groupBox2.Location = new System.Drawing.Point(8, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(515, 108);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Поиск";
            // 
            // tabControl1
            // 
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(3, 16);
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(509, 89);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.TabStop = false;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.SearchTextBox);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(501, 60);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "По № карты, ФИО, году рождения, № полиса, СНИЛС";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Enabled = false;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(7, 37);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(244, 15);
            this.label7.TabIndex = 1;
            this.label7.Text = "Enter - новый поиск, F3 - список пациентов";
            // 
            // SearchTextBox
            // 
            this.SearchTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SearchTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SearchTextBox.Font = new System.Drawing.Font("Segoe UI", 10.125F);
            this.SearchTextBox.Location = new System.Drawing.Point(6, 6);
            this.SearchTextBox.Name = "SearchTextBox";
            this.SearchTextBox.Size = new System.Drawing.Size(489, 25);
            this.SearchTextBox.TabIndex = 0;
            this.SearchTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SearchTextBox_KeyDown);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.SickAddressControl);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(501, 60);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "По адресу";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // SickAddressControl
            // 
            this.SickAddressControl.AutoSize = true;
            this.SickAddressControl.Controls.Add(this.SearchAddressComboBox);
            this.SickAddressControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SickAddressControl.Location = new System.Drawing.Point(3, 3);
            this.SickAddressControl.Margin = new System.Windows.Forms.Padding(4);
            this.SickAddressControl.MinimumSize = new System.Drawing.Size(324, 52);
            this.SickAddressControl.Name = "SickAddressControl";
            this.SickAddressControl.Size = new System.Drawing.Size(495, 54);
            this.SickAddressControl.TabIndex = 0;
            // 
            // SearchAddressComboBox
            // 
            this.SearchAddressComboBox.AllowResizeDropDown = true;
            this.SearchAddressComboBox.ControlSize = new System.Drawing.Size(150, 146);
            this.SearchAddressComboBox.DropSize = new System.Drawing.Size(121, 120);
            this.SearchAddressComboBox.FormattingEnabled = true;
            this.SearchAddressComboBox.Location = new System.Drawing.Point(81, 3);
            this.SearchAddressComboBox.Name = "SearchAddressComboBox";
            this.SearchAddressComboBox.Placeholder = null;
            this.SearchAddressComboBox.Size = new System.Drawing.Size(227, 21);
            this.SearchAddressComboBox.TabIndex = 0;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.IsTrusteeDbcCheckBox);
            this.groupBox3.Controls.Add(this.IdentificationButton);
            this.groupBox3.Controls.Add(this.GuardianDateVCLibDateBox);
            this.groupBox3.Controls.Add(this.SNILSTextBox);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.GuardianDateLabel);
            this.groupBox3.Controls.Add(this.FiliationComboBox);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.IsGuardianDbcCheckBox);
            this.groupBox3.Controls.Add(this.CurrentRepresentativeCheckBox);
            this.groupBox3.Controls.Add(this.LastNameTextBox);
            this.groupBox3.Controls.Add(this.groupBox6);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.CommunicationInfoGroupBox);
            this.groupBox3.Controls.Add(this.FirstNameTextBox);
            this.groupBox3.Controls.Add(this.groupBox1);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.label30);
            this.groupBox3.Controls.Add(this.FatherNameTextBox);
            this.groupBox3.Controls.Add(this.BirthDayDateBox);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Location = new System.Drawing.Point(8, 111);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(515, 477);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            // 
            // IsTrusteeDbcCheckBox
            // 
            this.IsTrusteeDbcCheckBox.AutoSize = true;
            this.IsTrusteeDbcCheckBox.Location = new System.Drawing.Point(9, 455);
            this.IsTrusteeDbcCheckBox.Name = "IsTrusteeDbcCheckBox";
            this.IsTrusteeDbcCheckBox.Size = new System.Drawing.Size(86, 17);
            this.IsTrusteeDbcCheckBox.TabIndex = 18;
            this.IsTrusteeDbcCheckBox.Text = "Попечитель";
            this.IsTrusteeDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // IdentificationButton
            // 
            this.IdentificationButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.IdentificationButton.Location = new System.Drawing.Point(387, 429);
            this.IdentificationButton.Name = "IdentificationButton";
            this.IdentificationButton.Size = new System.Drawing.Size(112, 23);
            this.IdentificationButton.TabIndex = 17;
            this.IdentificationButton.Text = "Идентификация";
            this.IdentificationButton.UseVisualStyleBackColor = false;
            this.IdentificationButton.Click += new System.EventHandler(this.button1_Click);
            // 
            // GuardianDateVCLibDateBox
            // 
            this.GuardianDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.GuardianDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.GuardianDateVCLibDateBox.Location = new System.Drawing.Point(256, 432);
            this.GuardianDateVCLibDateBox.Name = "GuardianDateVCLibDateBox";
            this.GuardianDateVCLibDateBox.Size = new System.Drawing.Size(105, 20);
            this.GuardianDateVCLibDateBox.TabIndex = 4;
            // 
            // SNILSTextBox
            // 
            this.SNILSTextBox.Editing = false;
            this.SNILSTextBox.Location = new System.Drawing.Point(387, 66);
            this.SNILSTextBox.Mask = "999-999-999 99";
            this.SNILSTextBox.Name = "SNILSTextBox";
            this.SNILSTextBox.Size = new System.Drawing.Size(112, 20);
            this.SNILSTextBox.TabIndex = 3;
            this.SNILSTextBox.Leave += new System.EventHandler(this.SNILSTextBox_Leave);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(298, 70);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(45, 13);
            this.label17.TabIndex = 16;
            this.label17.Text = "СНИЛС";
            // 
            // GuardianDateLabel
            // 
            this.GuardianDateLabel.AutoSize = true;
            this.GuardianDateLabel.Location = new System.Drawing.Point(83, 435);
            this.GuardianDateLabel.Name = "GuardianDateLabel";
            this.GuardianDateLabel.Size = new System.Drawing.Size(167, 13);
            this.GuardianDateLabel.TabIndex = 3;
            this.GuardianDateLabel.Text = "Дата установления опекунства";
            // 
            // IsGuardianDbcCheckBox
            // 
            this.IsGuardianDbcCheckBox.AutoSize = true;
            this.IsGuardianDbcCheckBox.Location = new System.Drawing.Point(9, 433);
            this.IsGuardianDbcCheckBox.Name = "IsGuardianDbcCheckBox";
            this.IsGuardianDbcCheckBox.Size = new System.Drawing.Size(63, 17);
            this.IsGuardianDbcCheckBox.TabIndex = 6;
            this.IsGuardianDbcCheckBox.Text = "Опекун";
            this.IsGuardianDbcCheckBox.UseVisualStyleBackColor = true;
            this.IsGuardianDbcCheckBox.OnEdited += new System.EventHandler(this.IsGuardianDbcCheckBox_OnEdited);
            // 
            // PatientParentsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(532, 595);
            this.MinimumSize = new System.Drawing.Size(532, 595);
            this.Name = "PatientParentsForm";
            this.Size = new System.Drawing.Size(532, 595);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.CommunicationInfoGroupBox.ResumeLayout(false);
            this.CommunicationInfoGroupBox.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.SickAddressControl.ResumeLayout(false);
            this.SickAddressControl.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
