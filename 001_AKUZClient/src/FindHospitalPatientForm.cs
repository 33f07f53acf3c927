/*
 * Finds a patient's ambulance card in one of four ways and shows that card's patient data in
 * read-only bound text boxes. The four ways are free text, address, phone number and admission
 * date. SearchCard picks the way from the selected tab and usually builds a query over PATIENT or
 * AMBULANCE_CARD. It stores a single match in AmbulanceCard (the form's DataObject), or lets the
 * user pick from a modal list when there are more. DoRefresh then repaints the bound fields. The
 * free-text way also resolves long card codes through the GetPatientByCode process, and through
 * GetCard it can create a card in the main LPU for a patient who has none. Keys, tab changes and
 * both buttons lead into SearchCard, GetCard or the card and patient forms opened modally.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using AKUZ.Entities;
using VCLib.Common;
using PriteTra.UI.Common;
using PriteTra.Client;
using PriteTra.Common.UI;
using PriteTra.Processes.UI;
using VCLib.WinForms;
using AKUZ.Client.Properties;
using PriteTra;
using PriteTra.UI;
using VCLib;
using VCLib.SDProcessing;
using System.Globalization;
using System.Text.RegularExpressions;

namespace AKUZ.Client
{
    public partial class FindHospitalPatientForm : AKUZDataForm
    {
        static char[] separators = new char[] { ' ', '-' };
        private const string CAPTION = "Поиск амбулаторной карты";

        /// <summary>
        /// Set to false by the first RefreshData, so text passed to the constructor is searched
        /// only once.
        /// </summary>
        private bool firstRefresh = true;
        /// <summary>
        /// Text of the last free-text or phone search; both tabs share it, so an unforced search is
        /// skipped when the box still holds the text last searched on either tab.
        /// </summary>
        private string searchText = string.Empty;
        /// <summary>
        /// Attributes fetched for cards found on the address, phone and date tabs; the same set
        /// that GetRequiredAttributes adds, so the bound text boxes have their values without a
        /// further fetch.
        /// </summary>
        private PathsCollection needPaths;
        /// <summary>
        /// Shows the death date as a warning icon beside FIOTextBox; a forced SearchCard clears it
        /// before each new lookup.
        /// </summary>
        private ErrorProvider deathInfoErrorProvider;

        public FindHospitalPatientForm()
        {
            // Each path starts at AMBULANCE_CARD, matching the card-rooted paths that
            // CustomInitControls binds.
            needPaths = new PathsCollection();
            needPaths.Add(new Path(AMBULANCE_CARD.siaNumber));
            needPaths.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siacFIO));
            needPaths.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
            needPaths.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaDocument));
            needPaths.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS, SNILS.siaSnils));
            needPaths.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS, SNILS.SSDisplayName));
            needPaths.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipJob, PATIENT_JOB.SSDisplayName));
            needPaths.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, OMS_POLICY.SSDisplayName));
            needPaths.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipSocialStatus, SOCIAL_STATUS.SSDisplayName));
            needPaths.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.SSDisplayName));

            InitializeComponent();

            // Separate from the base form's errorProvider, so death-date warnings carry their own
            // icon.
            deathInfoErrorProvider = new ErrorProvider { Icon = Resources.Warn_small_icon };
        }

        /// <summary>
        /// Runs the default constructor first, then applies the caller's context and prefilled
        /// search text.
        /// </summary>
        public FindHospitalPatientForm(string newCardFormContext, string searchTxt)
            : this()
        {
            // The two strings are paired by index to build ruslat: the character at position i of
            // latchars becomes the key for the character at position i of ruschars, so 'Ф' maps to
            // 'A'.
            string ruschars = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789+/=";
            string latchars = "ФИСВУАПРШОЛДЬТЩЗЙКЫЕГМЦЧНЯфисвуапршолдьтщзйкыегмцчня0123456789+.=";
            // An empty or null argument keeps whatever Context the base form already holds.
            if (!string.IsNullOrEmpty(newCardFormContext))
            {
                this.Context = newCardFormContext;
            }
            if (this.Context == null)
            {
                this.NewPatientWinUIButton.Enabled = false;
            }
            // Assigning Text raises SearchTextBox_TextChanged, which sets
            // NewPatientWinUIButton.Enabled from the word count; the first RefreshData later runs
            // a forced search on this text.
            this.SearchTextBox.Text = searchTxt;
            // ruslat is static and is filled only here, once per process; a duplicate key would
            // make SortedList.Add throw.
            if (ruslat == null)
            {
                ruslat = new SortedList<char, char>();
                for (int i = 0; i < latchars.Length; i++)
                {
                    ruslat.Add(latchars[i], ruschars[i]);
                }
            }
            deathInfoErrorProvider = new ErrorProvider { Icon = Resources.Warn_small_icon };
        }

        /// <summary>
        /// Passed as HiddenFilterLexem to every modal choice list this form opens; virtual, so a
        /// derived form can return its own filter.
        /// </summary>
        protected virtual Lexem HiddenFilter
        {
            get
            {
                return null;
            }
        }        

        public override string Caption
        {
            get { return CAPTION; }
        }

        /// <summary>
        /// Binds each read-only text box to a path under the displayed AMBULANCE_CARD and connects
        /// it to the form, so DoRefresh fills it from DataObject.
        /// </summary>
        protected override void CustomInitControls()
        {
            FIOTextBox.SetDataPath(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siacFIO));
            Connect(FIOTextBox);

            BirthdayTextBox.SetDataPath(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
            Connect(BirthdayTextBox);

            AdressTextBox.SetDataPath(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.SSDisplayName));
            Connect(AdressTextBox);

            DocTextBox.SetDataPath(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaDocument));
            Connect(DocTextBox);

            OMCPolisyTextBox.SetDataPath(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, AKUZ.Entities.OMS_POLICY.SSDisplayName));
            Connect(OMCPolisyTextBox);

            // The SNILS box shows the raw siaSnils value rather than the SNILS display name.
            SNILSTextBox.SetDataPath(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS, SNILS.siaSnils));
            Connect(SNILSTextBox);

            SocialStatusTextBox.SetDataPath(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipSocialStatus, AKUZ.Entities.SOCIAL_STATUS.SSDisplayName));
            Connect(SocialStatusTextBox);

            WorkPlaceTextBox.SetDataPath(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipJob, AKUZ.Entities.PATIENT_JOB.SSDisplayName));
            Connect(WorkPlaceTextBox);


            CardNumberTextBox.SetDataPath(new Path(AMBULANCE_CARD.siaNumber));
            Connect(CardNumberTextBox);
            // Puts the address control in patient-address mode; tab two reads its address through
            // GetSickCallAddress.
            SickAddressControl.InitControl(SickAddressControl.AddressMode.PatientAddress);
        }

        /// <summary>
        /// Typed view of DataObject; assigning null clears the shown card, and a non-card
        /// DataObject makes the getter throw an invalid cast.
        /// </summary>
        protected AMBULANCE_CARD AmbulanceCard
        {
            get
            {
                return (AMBULANCE_CARD)DataObject;
            }
            set
            {
                DataObject = value;
            }
        }

        /// <summary>
        /// Adds the same card and patient paths as needPaths, so whatever loads the form's object
        /// also fetches what the bound text boxes show.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection paths = base.GetRequiredAttributes(context);
            paths.Add(new Path(AMBULANCE_CARD.siaNumber));
            paths.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siacFIO));
            paths.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
            paths.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaDocument));
            paths.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS, SNILS.siaSnils));
            paths.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS, SNILS.SSDisplayName));
            paths.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipJob, PATIENT_JOB.SSDisplayName));
            paths.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, OMS_POLICY.SSDisplayName));
            paths.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipSocialStatus, SOCIAL_STATUS.SSDisplayName));
            paths.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.SSDisplayName));
          
            
            return paths;
        }

        /// <summary>
        /// Locks the address control to match ForceReadOnly before the base refresh runs; on the
        /// first refresh only, a non-empty search box triggers a forced search.
        /// </summary>
        public override void RefreshData()
        {
            SickAddressControl.EnableControls(ForceReadOnly);
            base.RefreshData();
            if (firstRefresh)
            {
                firstRefresh = false;                
                if (!string.IsNullOrEmpty(SearchTextBox.Text))
                {
                    SearchCard(true);
                }
            }
        }

        /// <summary>
        /// Always true; the form only looks up and displays cards.
        /// </summary>
        public override bool IsValid()
        {
            return true;
        }

        /// <summary>
        /// Writes nothing; new cards are saved in GetCard through ArmSave, and the buttons save
        /// through the forms they open.
        /// </summary>
        protected override void Save()
        {
        }

        /// <summary>
        /// Returning true consumes the key, so the base handler and the focused control never see
        /// it.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (ActiveControl == this.SickAddressControl)
            {
                // Ctrl+Tab while in the address control jumps back to the free-text tab.
                if (keyData == (Keys.Control | Keys.Tab))
                {
                    tabControl1.SelectTab(0);
                    return true;
                }
                else if (keyData == Keys.Enter)
                {
                    SearchCard(true);
                    return true;
                }
            }
            else if (tabControl1.SelectedTab == tabPage3 && keyData == Keys.Enter)
            {
                // The date picker has no KeyDown handler, so Enter on the date tab is caught here.
                SearchCard(true);
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        public override bool CanClose(bool discardData)
        {
            return base.CanClose(discardData);
        }

        /// <summary>
        /// For the two named workspace contexts, index 3 is tabPage3, the admission-date tab,
        /// because the tabs were added in the order tabPage1, tabPage2, tabPage8, tabPage3.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if(this.Context == "DistrictDoctorPolyclinicWorkspace" || this.Context == "NursePolyclinicWorkspace")
            {
                this.tabControl1.TabPages.RemoveAt(3);
            }
        }

        /// <summary>
        /// Raised with null sender and args after each free-text lookup, including one that found
        /// no card; the other tabs never raise it.
        /// </summary>
        public event EventHandler OnCardFinded;

        private static SortedList<char, char> ruslat;
        /// <summary>
        /// Maps each character through ruslat, so ruslat must already be filled by the two-argument
        /// constructor; a character missing from the table makes the SortedList indexer throw
        /// KeyNotFoundException.
        /// </summary>
        private static string RusToLat(string rus)
        {
            string ret = string.Empty;
            for (int i = 0; i < rus.Length; i++)
            {
                ret += ruslat[rus[i]].ToString();
            }
            return ret;
        }

        /// <summary>
        /// Runs the search for the selected tab; force repeats a search even when the text has not
        /// changed, and is also passed to the address control.
        /// </summary>
        private void SearchCard(bool force)
        {
            if (force)
            {
                // A forced search first clears the death-date warning left by an earlier patient.
                deathInfoErrorProvider.SetError(FIOTextBox, string.Empty);
            }
            if (tabControl1.SelectedTab == tabPage1)
            {
                #region PageOne
                // Unforced calls return early when the text equals the last searched text, so
                // repeated triggers on unchanged text do no query.
                if (!string.IsNullOrEmpty(SearchTextBox.Text) && (force || searchText != SearchTextBox.Text))
                {
                    searchText = SearchTextBox.Text;
                    // Only texts starting with 'Д' or 'L' and at least 300 characters long take
                    // the code path; shorter ones fall through to the ordinary search below.
                    if (searchText[0] == 'Д' || searchText[0] == 'L')
                    {
                        // Это код Карты АУ
                        if (searchText.Length >= 300)
                        {
                            if (searchText[0] == 'Д')
                            {
                                // Codes starting with 'Д' go through U.RusToLat first; codes
                                // starting with 'L' reach the process as typed.
                                searchText = U.RusToLat(searchText, true, false);
                            }
                            // The process receives the code and, as parameter "lexem", the list of
                            // patient and card attributes to return; the "hearing" context also
                            // asks for the SNILS number.
                            Process p = new Process("GetPatientByCode", searchText);
                            PathsCollection ret = new PathsCollection();
                            ret.Add(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.siaNumber));
                            ret.Add(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.sipCardLpu));
                            ret.Add(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.silDeathInfo, DEATH_INFO.siaDeathDate));
                            ret.Add(PATIENT.siaBirthday);
                            ret.Add(PATIENT.siaLastName);
                            ret.Add(PATIENT.siaFirstName);
                            ret.Add(PATIENT.siaFatherName);
                            ret.Add(new Path(PATIENT.sipOmsPolicy, PriteTra.Common.BaseObject.SSDisplayName));
                            ret.Add(new Path(PATIENT.sipAddressReal, PriteTra.Common.BaseObject.SSDisplayName));
                            ret.Add( new Path(PATIENT.sipSocialStatus, AKUZ.Entities.SOCIAL_STATUS.siaName));
                            ret.Add(PATIENT.siaDocument);
                            ret.Add(new Path(PATIENT.sipOmsPolicy, Entities.OMS_POLICY.siaInsuranceCompanyName));
                            if(this.Context == "hearing")
                            {
                                ret.Add(new Path(PATIENT.sipSNILS, Entities.SNILS.siaSnils));
                            }
                            p.SetParameterValue("lexem", ret);
                            ProcessOutput output = p.Run();
                            // Any output that is not a PATIENT leaves the shown card as it was and
                            // falls through to DoRefresh and return.
                            if (output[p] is PATIENT)
                            {
                                PATIENT codePatient = (PATIENT)output[p];
                                // A patient the process has just built gets a new child card whose
                                // number comes from GEN_NUMBERS, using the LPU's name and display
                                // formats, the current date and the card's LPU code; it is then
                                // set as the patient's sipAmbulanceCard.
                                if (codePatient.IsNew)
                                {
                                    AMBULANCE_CARD card = (AMBULANCE_CARD)codePatient.AmbulanceCards.AddNewChild();
                                    card.Number.Value = GEN_NUMBERS.GenerateFormatNumber("AKUZ.AMBULANCE_CARD", LocalConfiguration.LpuSettings.CardNumberNameFormat.Value, LocalConfiguration.LpuSettings.CardNumberDisplayFormat.Value, LocalConfiguration.GetDateTime(), card.CardLpu.Code.Value);
                                    codePatient.SetAttribute(PATIENT.sipAmbulanceCard, card);
                                }
                                else
                                {
                                    AMBULANCE_CARD card = codePatient.GetAttribute(PATIENT.sipAmbulanceCard) as AMBULANCE_CARD;
                                    // An existing patient whose card has death info gets the
                                    // warning icon drawn 20 pixels inside FIOTextBox's right edge.
                                    if (card != null && card.DeathInfo != null)
                                    {
                                        string str = string.Format("Дата смерти: {0:dd.MM.yyyy}", card.DeathInfo.DeathDate.Value);
                                        deathInfoErrorProvider.SetError(FIOTextBox, str);
                                        deathInfoErrorProvider.SetIconAlignment(FIOTextBox, ErrorIconAlignment.MiddleRight);
                                        deathInfoErrorProvider.SetIconPadding(FIOTextBox, -20);
                                    }
                                }

                                // The form shows the patient's sipAmbulanceCard, which for a new
                                // patient holds the card created above.
                                DataObject = codePatient.GetAttribute(PATIENT.sipAmbulanceCard) as AMBULANCE_CARD;
                                if (OnCardFinded != null)
                                {
                                    OnCardFinded(null, null);
                                }
                                // RefreshData follows the event so handlers see the new card; this
                                // path skips the coloured background and timer that the ordinary
                                // search uses.
                                RefreshData();
                            }
                            this.DoRefresh();
                            return;
                        }
                    }
                    // 'ё' and 'Ё' are folded to 'е' before splitting on spaces; empty entries are
                    // dropped, so text of spaces alone yields no parts and ends the search.
                    string[] parts = System.Text.RegularExpressions.Regex.Replace(searchText, "[ёЁ]", "е").Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    if (parts.Length == 0)
                        return;
                    Query query = new Query("AKUZ.PATIENT");
                    // The card LPU and death date are fetched with each patient so GetCard can
                    // choose the main-LPU card and show the death warning without another fetch.
                    query.ReturnAttributes = new PathsCollection(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.sipCardLpu));
                    query.ReturnAttributes.Add(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.silDeathInfo, DEATH_INFO.siaDeathDate));
                    if (this.Context == "hearing")
                    {
                        query.ReturnAttributes.Add(new Path(PATIENT.sipSNILS, Entities.SNILS.siaSnils));
                    }
                    Criteria c = new Criteria();
                        // Digits with dashes and spaces removed; eleven digits means a SNILS, and
                        // the number is rebuilt as "123-456-789 01" from "12345678901". The
                        // inserts run right to left so the earlier offsets stay valid.
                        string snum = searchText.Replace("-", "").Replace(" ", "");
                        if (snum.Length == 11 && Regex.IsMatch(snum, @"^\d+$"))
                            // Поиск по СНИЛС
                            c.Add(new Criterion(PATIENT.sipSNILS, new ConstOperand(snum.Insert(9, " ").Insert(6, "-").Insert(3, "-"))));
                        else if (snum.Length == 12 && parts.Length == 2 && Regex.IsMatch(snum, @"^\d+$"))
                        {
                            // Поиск по номеру и серии справки МСЭ для лгот
                            c.Add(new Criterion(PATIENT.siaMedCertSeries, new ConstOperand(parts[0])));
                            // The twelve-digit case needs exactly two words: the first is the
                            // series, the second the number.
                            c.Add(new Criterion(PATIENT.siaMedCertNumber, new ConstOperand(parts[1])));
                        }
                        else if (parts.Length == 1)
                        {
                            ILexem hiddenFilter = null;
                            // A one-word text that begins with '+' or '-' and has more characters
                            // searches the patient's policies by number, with the sign stripped:
                            // "+123456" looks for policy number "123456".
                            if (parts[0].Length > 1 && (parts[0][0] == '+' || parts[0][0] == '-'))
                            {
                                CriterionChildExists child = new CriterionChildExists("AKUZ.POLICY",
                                    new Path(PATIENT.sicPolicys),
                                    new Criterion(POLICY.siaNumber, new ConstOperand(parts[0].Substring(1))));
                                c.Add(child);
                            }
                            else
                            {
                                DateTime birthday;
                                // A parsable date from 1900 on is taken as an exact birthday;
                                // earlier years fall on to the card-number or name checks.
                                if (DateTime.TryParse(parts[0], out birthday) && birthday.Year >= 1900)
                                {
                                    c.Add(new Criterion(new Path(PATIENT.siaBirthday), new ConstOperand(birthday)));
                                }
                                else if (Regex.IsMatch(searchText, @"[0-9]") && TryGetSearchFilterByNumber(searchText.Trim(), out hiddenFilter))
                                {
                                    Criteria cardCriteria = new Criteria();
                                    cardCriteria.Add(hiddenFilter);
                                    // Card-number matches count only for cards of the main LPU,
                                    // through a child-exists condition on the patient's cards.
                                    cardCriteria.Add(new Criterion(new Path(AMBULANCE_CARD.sipCardLpu), new BaseObjectOperand(LocalConfiguration.LpuMain)));                                    
                                    CriterionChildExists child = new CriterionChildExists();
                                    child.EntityName = "AKUZ.AMBULANCE_CARD";
                                    child.Path = new Path(PATIENT.sicAmbulanceCards);
                                    child.Condition = cardCriteria;
                                    
                                    c.Add(child);
                                }
                                else
                                {
                                    // A plain word matches as a prefix of the full name: "Иванов"
                                    // becomes the pattern "Иванов%".
                                    c.Add(new Criterion(new Path(PATIENT.siaFIO), new ConstOperand(parts[0] + "%"), CriterionOperator.Like));
                                }
                            }
                        }
                        else
                        {
                            // Two or more words whose first starts with '+' or '-' search by
                            // policy series (sign stripped) and number: "+AB 123456" gives series
                            // "AB" and number "123456".
                            if (parts[0][0] == '+' || parts[0][0] == '-')
                            {
                                Criteria polisCriteria = new Criteria();
                                polisCriteria.Add(new Criterion(POLICY.siaSerial, new ConstOperand(parts[0].Substring(1))));
                                polisCriteria.Add(new Criterion(POLICY.siaNumber, new ConstOperand(parts[1])));
                                CriterionChildExists child = new CriterionChildExists("AKUZ.POLICY", new Path(PATIENT.sicPolicys), polisCriteria);
                                c.Add(child);
                            }
                            else if (int.TryParse(parts[1], out int n))
                            {
                                // "Иванов 1985" matches names starting with "Иванов", and
                                // SetBirthdateCriteria turns 1985 into a birth-year range.
                                c.Add(new Criterion(new Path(PATIENT.siaFIO), new ConstOperand(parts[0] + "%"), CriterionOperator.Like));
                                SetBirthdateCriteria(n, parts[1], c);
                            }
                            else
                            {
                                // Word one, word two and an optional third word are matched in
                                // order; a number in third or fourth place becomes a birth year or
                                // date instead.
                                string firstName = parts[0];
                                string middleName = parts.Length > 1 ? parts[1] : string.Empty;
                                string lastName = string.Empty;
                                if (parts.Length > 2)
                                {
                                    if (int.TryParse(parts[2], out n))
                                    {
                                        SetBirthdateCriteria(n, parts[2], c);
                                    }
                                    else
                                    {
                                        lastName = parts[2];
                                        if (parts.Length > 3 && int.TryParse(parts[3], out n))
                                        {
                                            SetBirthdateCriteria(n, parts[3], c);
                                        }
                                    }
                                }
                                string templ = string.Format("{1}%{0}{2}%{0}{3}%", '\u00A0', firstName, middleName, lastName);
                                c.Add(new Criterion(new Path(PATIENT.siaFIO), new ConstOperand(templ), CriterionOperator.Like));
                            }
                        }
                    query.Condition = c;
                    // Two rows are enough to tell none, one or several matches apart; with
                    // several, the modal list reruns the same condition for the user to pick from.
                    query.Top = 2;
                    PATIENT patient = null;
                    // Gray background and wait cursor mark the running query, and DoEvents lets
                    // them paint before the query blocks the UI thread.
                    SearchTextBox.BackColor = Color.Gray;
                    this.Cursor = Cursors.WaitCursor;
                    try
                    {
                        Application.DoEvents();
                        QueryResult result = query.Run();
                        if (result.Count == 1)
                        {
                            patient = (PATIENT)result[0];
                        }
                        else if (result.Count > 1)
                        {
                            StandardListFormParameters parameters = new StandardListFormParameters();
                            parameters.Entity = query.EntityName;
                            // The free-text list uses this form's CAPTION as its context, while
                            // the other tabs pass base.Caption.
                            parameters.Context = FindHospitalPatientForm.CAPTION;
                            parameters.FetchAttributes = query.ReturnAttributes;
                            parameters.HiddenFilterLexem = HiddenFilter;
                            parameters.PreferedFilterLexem = (Lexem)query.Condition;
                            parameters.MultiSelect = false;
                            parameters.SaveListState = false;
                            patient = (PATIENT)OpenListProcess.OpenListModal(parameters);
                        }
                        // GetCard turns the chosen patient into a main-LPU card, may ask to create
                        // one, and returns null when there is no patient or the user declines.
                        AmbulanceCard = GetCard(patient);
                        if (OnCardFinded != null)
                        {
                            OnCardFinded(null, null);
                        }
                    }
                    finally
                    {
                        this.Cursor = Cursors.Default;
                        // Green when a patient was chosen, red otherwise; timer1 turns it back to
                        // white after its 600 ms interval.
                        SearchTextBox.BackColor = patient != null ? Color.LightGreen : Color.Red;
                        timer1.Start();
                    }
                }
                #endregion
            }
            else if (tabControl1.SelectedTab == tabPage2)
            {
                #region PageTwo
                // A read-only form skips the address search completely.
                if (!ForceReadOnly)
                {
                    // A null address from the control ends the search without refreshing.
                    PATIENT_ADDRESS addr = SickAddressControl.GetSickCallAddress(force);
                    if (addr == null)
                    {
                        return;
                    }
                    // When no patient lives at the address nothing changes, and the shown card
                    // stays until the final DoRefresh.
                    PATIENT sick = Utils.FindPatientByAddress(addr, null);
                    if (sick != null)
                    {
                        Query query = new Query("AKUZ.AMBULANCE_CARD");
                        Criteria c = new Criteria();
                        c.Add(new Criterion(new Path(AMBULANCE_CARD.sipCardLpu), new BaseObjectOperand(LocalConfiguration.LpuMain)));
                        c.Add(new Criterion(new Path(AMBULANCE_CARD.sipPatient), new BaseObjectOperand(sick)));
                        query.ReturnAttributes = needPaths;
                        query.Condition = c;
                        // Cleared before the query so the result colour and the shown card reflect
                        // only this search.
                        AmbulanceCard = null;
                        SearchTextBox.BackColor = Color.Gray;
                        this.Cursor = Cursors.WaitCursor;
                        try
                        {
                            Application.DoEvents();
                            QueryResult result = query.Run();
                            if (result.Count == 1)
                            {
                                AmbulanceCard = (AMBULANCE_CARD)result[0];
                            }
                            else if (result.Count > 1)
                            {
                                StandardListFormParameters parameters = new StandardListFormParameters();
                                parameters.Entity = query.EntityName;
                                parameters.Context = base.Caption;
                                parameters.FetchAttributes = query.ReturnAttributes;
                                parameters.HiddenFilterLexem = HiddenFilter;
                                parameters.PreferedFilterLexem = (Lexem)query.Condition;
                                parameters.MultiSelect = false;
                                parameters.SaveListState = false;
                                AmbulanceCard = (AMBULANCE_CARD)OpenListProcess.OpenListModal(parameters);
                            }
                        }
                        finally
                        {
                            this.Cursor = Cursors.Default;
                            // The result colour goes on the address control; timer1 resets it with
                            // the other inputs.
                            this.SickAddressControl.BackColor = AmbulanceCard != null ? Color.LightGreen : Color.Red;
                            timer1.Start();
                        }
                    }
                }
                #endregion
            }
            else if (tabControl1.SelectedTab == tabPage8)
            {
                #region PageThree
                // Shares searchText with the free-text tab, so an unforced call skips a number
                // equal to the last searched text.
                if (!string.IsNullOrEmpty(TeltextBox.Text) && (force || searchText != TeltextBox.Text))
                {
                    searchText = TeltextBox.Text;
                    // The masked text, such as "+7 (912) 345-67-89", is searched in six spellings
                    // ORed together. They are the text as typed, "+7(912)3456789", "+79123456789",
                    // "9123456789", "89123456789" and "8(912)345-67-89", so any one stored form
                    // matches.
                    List<Criterion> list = new List<Criterion>
                        {
                            new Criterion(PHONE_NUMBER.siaNumber, new ConstOperand(searchText))
                        };
                    string strPhone = searchText.Replace("-", "").Replace(" ", "");
                    list.Add(new Criterion(PHONE_NUMBER.siaNumber, new ConstOperand(strPhone)));

                    strPhone = searchText.Replace("-", "").Replace("(", "").Replace(")", "").Replace(" ", "");
                    list.Add(new Criterion(PHONE_NUMBER.siaNumber, new ConstOperand(strPhone)));

                    strPhone = searchText.Replace("-", "").Replace("(", "").Replace(")", "").Replace("+7", "").Replace(" ", "");
                    list.Add(new Criterion(PHONE_NUMBER.siaNumber, new ConstOperand(strPhone)));

                    strPhone = "8" + searchText.Replace("-", "").Replace("(", "").Replace(")", "").Replace("+7", "").Replace(" ", "");
                    list.Add(new Criterion(PHONE_NUMBER.siaNumber, new ConstOperand(strPhone)));

                    strPhone = "8" + searchText.Replace("+7", "").Replace(" ", "");
                    list.Add(new Criterion(PHONE_NUMBER.siaNumber, new ConstOperand(strPhone)));

                    // Cards of the main LPU qualify if any phone number of the card's patient
                    // matches one of the spellings.
                    Query query = new Query("AKUZ.AMBULANCE_CARD");
                    Criteria c = new Criteria();

                    c.Add(new Criterion(new Path(AMBULANCE_CARD.sipCardLpu), new BaseObjectOperand(LocalConfiguration.LpuMain)));
                    CriterionChildExists child = new CriterionChildExists();
                    child.Path = new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicPhoneNumbers);
                    child.EntityName = "AKUZ.PHONE_NUMBER";

                    Criteria cPhone = new Criteria(ConditionType.Or);
                    foreach (Criterion item in list)
                    {
                        cPhone.Add(item);
                    }

                    child.Condition = cPhone;
                    c.Add(child);

                    query.ReturnAttributes = needPaths;
                    query.Condition = c;
                    AmbulanceCard = null;
                    TeltextBox.BackColor = Color.Gray;
                    this.Cursor = Cursors.WaitCursor;
                    try
                    {
                        Application.DoEvents();
                        QueryResult result = query.Run();

                        if (result.Count == 1)
                        {
                            AmbulanceCard = (AMBULANCE_CARD)result[0];
                        }
                        else if (result.Count > 1)
                        {
                            StandardListFormParameters parameters = new StandardListFormParameters();
                            parameters.Entity = query.EntityName;
                            parameters.Context = base.Caption;
                            parameters.FetchAttributes = query.ReturnAttributes;
                            parameters.HiddenFilterLexem = HiddenFilter;
                            parameters.PreferedFilterLexem = (Lexem)query.Condition;
                            parameters.MultiSelect = false;
                            parameters.SaveListState = false;
                            AmbulanceCard = (AMBULANCE_CARD)OpenListProcess.OpenListModal(parameters);
                        }
                    }
                    finally
                    {
                        this.Cursor = Cursors.Default;
                        TeltextBox.BackColor = AmbulanceCard != null ? Color.LightGreen : Color.Red;
                        timer1.Start();
                    }
                }
                #endregion
            }
            else if (tabControl1.SelectedTab == tabPage3)
            {
                // The date tab ignores force and always queries: it finds main-LPU cards that have
                // an EMERGENCY_EVENT whose event date equals the picked date with the time part
                // removed.
                Query query = new Query("AKUZ.AMBULANCE_CARD");
                Criteria c = new Criteria();
                c.Add(new Criterion(new Path(AMBULANCE_CARD.sipCardLpu), new BaseObjectOperand(LocalConfiguration.LpuMain)));
                CriterionChildExists child = new CriterionChildExists();
                child.Path = new Path(AMBULANCE_CARD.sicAmbulanceEvents);
                child.EntityName = "AKUZ.EMERGENCY_EVENT";
                child.Condition = new Criterion(new Path(EVENT_BASE.siaEventDate), new ConstOperand(HospitalizationDatePicker.Value.Date));
                c.Add(child);
                query.ReturnAttributes = needPaths;
                query.Condition = c;
                AmbulanceCard = null;
                TeltextBox.BackColor = Color.Gray;
                this.Cursor = Cursors.WaitCursor;
                try
                {
                    Application.DoEvents();
                    QueryResult result = query.Run();

                    if (result.Count == 1)
                    {
                        AmbulanceCard = (AMBULANCE_CARD)result[0];
                    }
                    else if (result.Count > 1)
                    {
                        StandardListFormParameters parameters = new StandardListFormParameters();
                        parameters.Entity = query.EntityName;
                        parameters.Context = base.Caption;
                        parameters.FetchAttributes = query.ReturnAttributes;
                        parameters.HiddenFilterLexem = HiddenFilter;
                        parameters.PreferedFilterLexem = (Lexem)query.Condition;
                        parameters.MultiSelect = false;
                        parameters.SaveListState = false;
                        AmbulanceCard = (AMBULANCE_CARD)OpenListProcess.OpenListModal(parameters);
                    }
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                    // Result colour goes on the date picker; timer1 later resets it to white.
                    this.HospitalizationDatePicker.BackColor = AmbulanceCard != null ? Color.LightGreen : Color.Red;
                    timer1.Start();
                }
            }
            // Repaints the bound text boxes from whatever AmbulanceCard now holds, including null
            // after a failed search.
            this.DoRefresh();
        }

        /// <summary>
        /// Same year rule as the three-argument overload below, but it filters on the patient path
        /// under AMBULANCE_CARD and has no exact-date fallback.
        /// </summary>
        private static void SetBirthdateCriteria(int number, Criteria c)
        {
            // Accepts 0–99 or 1901 up to the current year; other numbers add no condition.
            if ((number >= 0 && number < 100) || (number > 1900 && number <= DateTime.Today.Year))
            {                
                // With the invariant culture the text reads month-day-year, so "01-01-85" parses
                // to 1 January 1985 and the range ends at 1 January 1986.
                DateTime start = DateTime.Parse("01-01-" + number.ToString(), CultureInfo.InvariantCulture);
                DateTime end = DateTime.Parse("01-01-" + (start.Year + 1).ToString(), CultureInfo.InvariantCulture);
                c.Add(new Criterion(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday), new ConstOperand(start), CriterionOperator.Greater));
                c.Add(new Criterion(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday), new ConstOperand(end), CriterionOperator.Less));
            }            
        }

        /// <summary>
        /// Builds an equality test on the card number and always returns true; when the LPU
        /// displays bare numbers ("{0}"), leading zeros are stripped, so "000123" searches "123".
        /// </summary>
        private bool TryGetSearchFilterByNumber(string searchText, out ILexem lexem)
        {
            if (AKUZ.Entities.LocalConfiguration.LpuSettings.CardNumberDisplayFormat.Value == "{0}")
            {
                searchText = searchText.TrimStart('0');
            }
            lexem = new Criterion(new Path(AMBULANCE_CARD.siaNumber), new ConstOperand(searchText));
            return true;
        }

        /// <summary>
        /// number is the parsed word and snum its text; a year gives a birthday range on PATIENT,
        /// and anything else is tried as an exact date.
        /// </summary>
        private static void SetBirthdateCriteria(int number, string snum, Criteria c)
        {
            if ((number >= 0 && number < 100) || (number > 1900 && number <= DateTime.Today.Year))
            {
                DateTime start = DateTime.Parse("01-01-" + number.ToString(), CultureInfo.InvariantCulture);
                DateTime end = DateTime.Parse("01-01-" + (start.Year + 1).ToString(), CultureInfo.InvariantCulture);
                // Both bounds are strict, Greater and Less, around the start of the year and the
                // start of the next.
                c.Add(new Criterion(new Path(PATIENT.siaBirthday), new ConstOperand(start), CriterionOperator.Greater));
                c.Add(new Criterion(new Path(PATIENT.siaBirthday), new ConstOperand(end), CriterionOperator.Less));
            }
            else
            {
                DateTime date;
                // Numbers outside the year ranges, such as 150385, are tried as ddMMyy or ddMMyyyy
                // with the current culture, so "150385" and "15031985" both become 15 March 1985.
                if (DateTime.TryParseExact(snum, new string[] { "ddMMyy", "ddMMyyyy" }, null, DateTimeStyles.None, out date))
                {
                    c.Add(new Criterion(new Path(PATIENT.siaBirthday), new ConstOperand(date)));
                }
            }
        }

        /// <summary>
        /// Returns the patient's card in the main LPU and flags a death date; otherwise it reuses
        /// an unsaved card already shown for the same patient, or offers to create a new card.
        /// </summary>
        private AMBULANCE_CARD GetCard(PATIENT patient)
        {
            if (patient != null)
            {
                if (patient.AmbulanceCards.Count > 0)
                {
                    // The first card whose LPU equals LpuMain wins; cards of other LPUs are passed
                    // over.
                    foreach (AMBULANCE_CARD card in patient.AmbulanceCards)
                    {
                        if (card.CardLpu.EqualsTo(AKUZ.Entities.LocalConfiguration.LpuMain))
                        {
                            if (card.DeathInfo != null)
                            {
                                string str = string.Format("Дата смерти: {0:dd.MM.yyyy}", card.DeathInfo.DeathDate.Value);
                                deathInfoErrorProvider.SetError(FIOTextBox, str);
                                deathInfoErrorProvider.SetIconAlignment(FIOTextBox, ErrorIconAlignment.MiddleRight);
                                deathInfoErrorProvider.SetIconPadding(FIOTextBox, -20);
                            }

                            return (AMBULANCE_CARD)card;
                        }
                    }
                }
                // A new card on this form for the same patient is returned again rather than
                // creating a second one.
                if (AmbulanceCard != null && AmbulanceCard.IsNew && AmbulanceCard.Patient.EqualsTo(patient))
                {
                    if (AmbulanceCard.DeathInfo != null)
                    {
                        string str = string.Format("Дата смерти: {0:dd.MM.yyyy}", AmbulanceCard.DeathInfo.DeathDate.Value);
                        deathInfoErrorProvider.SetError(FIOTextBox, str);
                        deathInfoErrorProvider.SetIconAlignment(FIOTextBox, ErrorIconAlignment.MiddleRight);
                        deathInfoErrorProvider.SetIconPadding(FIOTextBox, -20);
                    }
                    return AmbulanceCard;
                }
                else
                {
                    // Fetches name, birthday and both addresses only to build the confirmation
                    // text below.
                    patient.FetchAttributes = new PathsCollection(PATIENT.siacFIO);
                    patient.FetchAttributes.Add(PATIENT.siaBirthday);
                    patient.FetchAttributes.Add(new Path(PATIENT.sipAddressReal, PATIENT_ADDRESS.siaAddress));
                    patient.FetchAttributes.Add(new Path(PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaAddress));
                    patient.Fetch(false);
                    // The registration address is added only when it differs from the actual
                    // address; any answer other than Yes falls through to return null.
                    if (MessageBox.Show("ФИО: " + patient.cFIO + "\r\nДата рождения: " + patient.Birthday.Value.ToLongDateString() + "\r\nАдрес:\r\n" +
                        patient.AddressReal.GetAttributeAsString(PATIENT_ADDRESS.siaAddress) + (!BaseObject.Equals(patient.AddressReal, patient.AddressLegal) ?
                            "\r\nАдрес по прописке:\r\n" + patient.GetAttributeAsString(new Path(PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaAddress)) : string.Empty) +
                        "\r\n\r\nУ выбранного пациента нет амбулаторной карты в данной МО.\r\nСоздать амбулаторную карту?",
                        CAPTION, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The card is built by the CreateAmbulanceCardProcess process from the
                        // patient id and the main LPU code, and is read from its "AmbulanceCard"
                        // output.
                        Process p = new Process("CreateAmbulanceCardProcess");
                        p.SetParameterValue("patient_id", patient.PatientID.Value);
                        p.SetParameterValue("lpu_code", LocalConfiguration.LpuMain.Code.Value);
                        AMBULANCE_CARD card = (AMBULANCE_CARD)p.Run()["AmbulanceCard"];
                        patient.AmbulanceCards.Add(card);
                        // The card is added to the patient, replaced by the instance the patient's
                        // Apartment returns for it, and the patient is then saved in Merge mode.
                        card = (AMBULANCE_CARD)((PATIENT)patient).Apartment[card];
                        ArmExtension.ArmSave(patient, ArmExtension.ArmSaveMode.Merge);

                        return card;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Shared Enter handler for the search box, the address control and the phone box; any
        /// exception from the search goes to ExceptionHandler instead of escaping the event.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    SearchCard(true);
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        private void tabControl1_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The free-text tab gets focus with its text selected for retyping; every other tab sends
        /// focus to the address control.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTab == tabPage1)
            {
                SearchTextBox.Focus();
                SearchTextBox.SelectAll();
            }
            else
            {
                SickAddressControl.Focus();
            }
        }

        private void FindAmbulanceCardForm_Load(object sender, EventArgs e)
        {
            SearchTextBox.Select();
        }

        /// <summary>
        /// Ends the green or red result flash: all four inputs go back to white, and the timer
        /// stops so it fires once per search.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            TeltextBox.BackColor = SearchTextBox.BackColor = SickAddressControl.BackColor = HospitalizationDatePicker.BackColor = Color.White;
            timer1.Stop();
        }

        /// <summary>
        /// Each tick flips the red lbAtHospital label, making it blink every 600 ms while timer2
        /// runs.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            this.lbAtHospital.Visible = !this.lbAtHospital.Visible;
        }

        private void SearchTextBox_TextChanged(object sender, EventArgs e)
        {
            // Enables "Новый" only when the trimmed text has a space inside it: "Иванов Иван"
            // enables it, "Иванов" does not.
            NewPatientWinUIButton.Enabled = SearchTextBox.Text.Trim().Split(new char[] { ' ' }).Length > 1;
        }

        /// <summary>
        /// Opens the "paidAmbulanceCard" form on AmbulanceCard.Clone() rather than on the shown
        /// card; when that form returns a card, the view refreshes and the shown full name becomes
        /// the new search text.
        /// </summary>
        private void ChekPersonalDataButton_Click(object sender, EventArgs e)
        {
            if (AmbulanceCard != null)
            {
                AMBULANCE_CARD card = (AMBULANCE_CARD)AmbulanceCard.Clone();
                if (OpenFormProcess.Run(card, true, "paidAmbulanceCard") is AMBULANCE_CARD)
                {
                    this.DoRefresh();
                    this.SearchTextBox.Text = FIOTextBox.Text;
                    SearchTextBox.Refresh();
                }
            }
        }

        /// <summary>
        /// Builds a new card and a patient in the card's apartment and prefills the names from the
        /// search text. It then opens the card form modally and shows the returned card.
        /// </summary>
        private void CreateNewPatient(object sender, EventArgs e)
        {
            try
            {
                AMBULANCE_CARD card = (AMBULANCE_CARD)BaseObject.GetInstance("AKUZ.AMBULANCE_CARD", true);
                PATIENT patient = (PATIENT)card.Apartment.GetInstance("AKUZ.PATIENT", true);
                // Sets the new patient's document type from the form's EnumHolder component,
                // taking entry 2 of "DocType" in the patient's apartment.
                patient.DocType = ((PriteTra.Entities.BaseEnumHolder)UIHelper.GetComponent<EnumHolder>(this, PriteTra.Entities.BaseEnumHolder.Key))["DocType", 2, patient.Apartment];
                // Uses the text typed in the search box, searched or not.
                if (SearchTextBox.Text.Length > 0)
                {
                    // Words are taken as last name, first name and father name; numeric words are
                    // skipped, and a fourth word is appended to the father name. "Иванов Иван 1985
                    // Петрович" fills last and first names and the father name "Петрович".
                    string[] parts = SearchTextBox.Text.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

                    int n;
                    if (!int.TryParse(parts[0], out n))
                    {
                        patient.LastName.Value = FindAmbulanceCardForm.ImproveName(parts[0]);
                    }
                    if (parts.Length > 1 && !int.TryParse(parts[1], out n))
                    {
                        patient.FirstName.Value = FindAmbulanceCardForm.ImproveName(parts[1]);
                    }
                    if (parts.Length > 2 && !int.TryParse(parts[2], out n))
                    {
                        patient.FatherName.Value = FindAmbulanceCardForm.ImproveName(parts[2]);
                    }
                    if (parts.Length > 3 && !int.TryParse(parts[3], out n))
                    {
                        patient.FatherName.Value += " " + parts[3];
                    }

                    string msg;
                    // A failed name check shows its message and stops before the card form opens.
                    if (!FindAmbulanceCardForm2.CheckPatientFIO(patient, out msg))
                    {
                        MessageBox.Show(this, msg, "Создание нового пациента", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                patient.AmbulanceCards.Add(card);
                // Cancelling the card form returns null and leaves the shown card unchanged.
                card = OpenFormProcess.OpenModal(card, this.Context) as AMBULANCE_CARD;
                if (card != null)
                {
                    AmbulanceCard = card;
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }
    }
}
