/*
 * Lets a user find a single patient from free text typed in the search box and shows the match in
 * read-only bound fields. SearchCard turns the text into a lookup by code, SNILS, birth
 * certificate, policy, card number or name and birth year, then runs a query limited to two rows.
 * A single row is taken directly, and several rows open a modal list to pick from. The Patient
 * setter stores the result as DataObject, refreshes the form and raises ChangeOk. RefreshData
 * colours labels and registration fields, and RefreshNoDbcControl switches the buttons and the
 * not-found label. The searchText field holds the last searched text, which also prefills names
 * when a new patient is created.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.UI;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Processes.UI;
using System.Text;
using PriteTra.Client;
using VCLib.SDProcessing;
using AKUZ.Client.Properties;

namespace AKUZ.Client
{
    /// <summary>
    /// Search form bound to a PATIENT data object; the found patient is exposed through Patient and
    /// announced through ChangeOk.
    /// </summary>
    public class FindWorkerInBaseForm : AKUZDataForm
    {
        /// <summary>
        /// Shown as the caption and also passed as the context of every patient list opened from
        /// this form.
        /// </summary>
        private const string CAPTION = "Поиск пациента";

        /// <summary>
        /// Context handed to OpenFormProcess when a new patient form is opened; a null value
        /// disables the new-patient button at construction.
        /// </summary>
        protected string newCardFormContext;

        public FindWorkerInBaseForm()
        {
            InitializeComponent();
            // Created after InitializeComponent because it needs the components container, which
            // also disposes it together with timer1 in Dispose.
            deathInfoErrorProvider = new ErrorProvider(components) { Icon = Resources.Warn_small_icon };
        }

        public FindWorkerInBaseForm(string newCardFormContext)
            : this()
        {
            this.newCardFormContext = newCardFormContext;

            // This only sets the starting state: SearchTextBox_TextChanged and RefreshNoDbcControl
            // set NewPatientButton.Enabled again later, whatever the context is.
            if (this.newCardFormContext == null)
            {
                NewPatientButton.Enabled = false;
            }
        }

        /// <summary>
        /// The Patient setter runs DoRefresh and raises ChangeOk, but at this point no handler can
        /// have subscribed yet.
        /// </summary>
        public FindWorkerInBaseForm(PATIENT patient)
            : this()
        {
            Patient = patient;
        }

        public FindWorkerInBaseForm(string newCardFormContext, string KnownInformation)
            : this()
        {
            this.newCardFormContext = newCardFormContext;
            if (this.newCardFormContext == null)
            {
                NewPatientButton.Enabled = false;
            }
            // Setting the text fires SearchTextBox_TextChanged, and OnLoad later runs a forced
            // search on this prefilled text.
            SearchTextBox.Text = KnownInformation;
        }

        /// <summary>
        /// The setter runs in a fixed order: store the DataObject, refresh the bound controls, then
        /// raise ChangeOk, so subscribers see an already refreshed form. Assigning null is allowed
        /// and clears the display.
        /// </summary>
        protected PATIENT Patient
        {
            get { return (PATIENT)DataObject; }
            set
            {
                DataObject = value;
                DoRefresh();

                if (ChangeOk != null)
                {
                    ChangeOk();
                }
            }
        }

        /// <summary>
        /// Null here means no restriction; a derived form can return a lexem that is passed as the
        /// hidden filter of both patient lists (after a search with several hits, and on F3).
        /// </summary>
        protected virtual Lexem HiddenFilter
        {
            get { return null; }
        }

        /// <summary>
        /// The default always returns true, so any single search token that contains a digit is
        /// treated as a card number. When the configured display format is exactly "{0}", leading
        /// zeros are trimmed, e.g. "000123" searches for card "123".
        /// </summary>
        protected virtual bool TryGetSearchFilterByNumber(string searchText, out ILexem lexem)
        {
            if (LocalConfiguration.LpuSettings.CardNumberDisplayFormat.Value == "{0}")
                searchText = searchText.TrimStart('0');

            lexem = new Criterion(
                new Path(AMBULANCE_CARD.siaNumber),
                new ConstOperand(searchText));

            return true;
        }

        public override string Caption
        {
            get { return CAPTION; }
        }

        protected override void CustomInitControls()
        {
            // Each read-only box is bound to a path under the patient, and Connect is called right
            // after the path is set.
            CardNumberTextBox.SetDataPath(PATIENT.sipAmbulanceCard, AMBULANCE_CARD.siaNumber);
            Connect(CardNumberTextBox);

            RegistrationTextBox.SetDataPath(
                new Path(PATIENT.sipcRegistration, REGISTRATION.sipLpuMain, LPU_MAIN.siaCode));
            Connect(RegistrationTextBox);

            StateNumberTextBox.SetDataPath(
                new Path(PATIENT.sipcRegistration, REGISTRATION.sipState, STATE.siaStateNumber));
            Connect(StateNumberTextBox);

            RegStatusTextBox.SetDataPath(new Path(PATIENT.sipcRegistration, REGISTRATION.sichStatus));
            Connect(RegStatusTextBox);

            FIOTextBox.SetDataPath(new Path(PATIENT.siacFIO));
            Connect(FIOTextBox);

            BirthdayTextBox.SetDataPath(new Path(PATIENT.siaBirthday));
            Connect(BirthdayTextBox);

            AdressTextBox.SetDataPath(new Path(PATIENT.sipAddressReal, AMBULANCE_CARD.SSDisplayName));
            Connect(AdressTextBox);

            DocTextBox.SetDataPath(new Path(PATIENT.siaDocument));
            Connect(DocTextBox);

            OMCPolisyTextBox.SetDataPath(new Path(PATIENT.sipOmsPolicy, AMBULANCE_CARD.SSDisplayName));
            Connect(OMCPolisyTextBox);

            SNILSTextBox.SetDataPath(new Path(PATIENT.sipSNILS, SNILS.siaSnils));
            Connect(SNILSTextBox);

            SocialStatusTextBox.SetDataPath(new Path(PATIENT.sipSocialStatus, AMBULANCE_CARD.SSDisplayName));
            Connect(SocialStatusTextBox);

            WorkPlaceTextBox.SetDataPath(new Path(PATIENT.sipJob, AMBULANCE_CARD.SSDisplayName));
            Connect(WorkPlaceTextBox);

            // Sets the starting button and label state, which depends on whether a patient is
            // already assigned.
            RefreshNoDbcControl();
        }

        /// <summary>
        /// Adds the card, policy, name, birthday, document type, address and death-date paths that
        /// RefreshData and the colour checks read from the patient.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection paths = base.GetRequiredAttributes(context);
            paths.Add(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.sipCardLpu));
            paths.Add(new Path(PATIENT.sipOmsPolicy, POLICY.siaNumber));
            paths.Add(new Path(PATIENT.sipOmsPolicy, POLICY.siaLastName));
            paths.Add(new Path(PATIENT.siaLastName));
            paths.Add(new Path(PATIENT.siaBirthday));
            paths.Add(new Path(PATIENT.sipDocType));
            paths.Add(new Path(PATIENT.sipAddressReal, Step.All));
            paths.Add(new Path(PATIENT.sipAmbulanceCard, AMBULANCE_CARD.silDeathInfo, DEATH_INFO.siaDeathDate));
            return paths;
        }

        /// <summary>
        /// Switches the form between found and not found: with a patient, the search text is
        /// cleared and only viewing is offered; without one, creating is offered and the not-found
        /// label is shown.
        /// </summary>
        private void RefreshNoDbcControl()
        {
            if (Patient != null)
            {
                // Clearing the text also fires SearchTextBox_TextChanged, which disables the
                // new-patient button before the next line does the same; the searchText field
                // keeps the old value.
                SearchTextBox.Text = String.Empty;
                NewPatientButton.Enabled = false;
                this.label5.Enabled = false;
                this.ViewPatientbutton.Enabled = true;
                PatientNotFoundlabel.Visible = false;
            }
            else
            {
                NewPatientButton.Enabled = true;
                this.label5.Enabled = true;
                this.PatientNotFoundlabel.Visible = true;
                this.ViewPatientbutton.Enabled = false;
            }
        }

        public override void RefreshData()
        {
            base.RefreshData();

            // Colouring only applies to stored patients; for a null or new patient only label3 is
            // reset, and label4 and the registration boxes keep their last colours.
            if ((Patient != null) && (!Patient.IsNew))
            {
                // Looks up the "DocType" enum entry with key 99 from the form's EnumHolder
                // component; when the patient's document type equals that entry the document label
                // turns red.
                if (BaseObject.Equals(Patient.DocType, UIHelper.GetComponent<EnumHolder>(this, BaseEnumHolder.Key)["DocType", 99, null]))
                {
                    label3.ForeColor = Color.Red;
                }
                else
                {
                    label3.ForeColor = Color.Black;
                }

                // A missing OMS policy turns the policy label red.
                if (Patient.OmsPolicy == null)
                {
                    label4.ForeColor = Color.Red;
                }
                else
                {
                    label4.ForeColor = Color.Black;
                }

                REGISTRATION registration = (REGISTRATION)Patient.GetAttribute(PATIENT.sipcRegistration);


                // Without a registration record the three registration boxes fall back to the
                // system control colour.
                if (registration == null)
                {
                    RegStatusTextBox.BackColor = SystemColors.Control;
                    RegistrationTextBox.BackColor = SystemColors.Control;
                    StateNumberTextBox.BackColor = SystemColors.Control;
                }
                else
                {
                    // Green when the registration points to this installation's own LpuMain, red
                    // when it points to any other.
                    if (BaseObject.Equals(registration.LpuMain, LocalConfiguration.LpuMain))
                    {
                        RegistrationTextBox.BackColor = Color.LightGreen;
                        StateNumberTextBox.BackColor = Color.LightGreen;
                    }
                    else
                    {
                        RegistrationTextBox.BackColor = Color.Red;
                        StateNumberTextBox.BackColor = Color.Red;
                    }

                    // Only a status value of 1 is shown green; every other value is red.
                    if (registration.Status.Value == 1)
                    {
                        RegStatusTextBox.BackColor = Color.LightGreen;
                    }
                    else
                    {
                        RegStatusTextBox.BackColor = Color.Red;
                    }
                }
            }
            else
            {
                label3.ForeColor = Color.Black;
            }
        }

        protected override void DoValidate()
        {
            // Validation always yields an empty error collection, so the form never blocks on its
            // own checks.
            validationResult = new ValidateErrorsCollection();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // The flag makes the automatic forced search run only on the first load, e.g. for text
            // prefilled by the KnownInformation constructor.
            if (firstRefresh)
            {
                firstRefresh = false;
                SearchCard(true);
            }
        }

        public override bool IsValid()
        {
            return true;
        }

        protected override void Save()
        {
            // Only a patient that has not been stored yet goes through the base save; an existing
            // patient found by the search is not saved from here.
            if (Patient != null)
            {
                if (Patient.IsNew)
                {
                    base.Save();
                }
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Raised by the Patient setter after every assignment, including assignments of null when
        /// nothing was found or the list was cancelled.
        /// </summary>
        public event PatientFound ChangeOk;

        public delegate void PatientFound();

        /// <summary>
        /// Last text a search was run for; it is compared with the box to skip repeated non-forced
        /// searches and is reused by NewPatientButton_Click. On the code path it can hold the
        /// converted text.
        /// </summary>
        private string searchText = string.Empty;
        private bool firstRefresh = true;
        /// <summary>
        /// Shows the death date as a warning icon beside the FIO box; cleared at the start of every
        /// forced search.
        /// </summary>
        private ErrorProvider deathInfoErrorProvider;

        /// <summary>
        /// Builds and runs a patient lookup from the search box. With force false, the search runs
        /// only when the text differs from searchText; empty text never searches.
        /// </summary>
        private void SearchCard(bool force)
        {
            if (force)
                deathInfoErrorProvider.SetError(FIOTextBox, String.Empty);

            if (!String.IsNullOrEmpty(SearchTextBox.Text) && (force || (searchText != SearchTextBox.Text)))
            {
                searchText = SearchTextBox.Text;

                // Text that starts with 'Д' or 'L' and is at least 300 characters long is sent to
                // a server process instead of the text query; shorter text of that kind falls
                // through to the ordinary parsing below.
                if (searchText[0] == 'Д' || searchText[0] == 'L')
                {
                    if (searchText.Length >= 300)
                    {
                        // Only text that starts with 'Д' goes through RusToLat, with
                        // changeLetterRegistry set to true, before it is sent.
                        if (searchText[0] == 'Д')
                            searchText = searchText.RusToLat(changeLetterRegistry: true);

                        // Runs the "GetPatientByCode" process with the text as its argument and
                        // the path collection as its "lexem" parameter, which lists the patient,
                        // card, policy, address and social-status attributes to fetch.
                        var process = new VCLib.Common.Process("GetPatientByCode", searchText);

                        var expr = new PathsCollection();
                        expr.Add(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.siaNumber));
                        expr.Add(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.sipCardLpu));
                        expr.Add(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.silDeathInfo, DEATH_INFO.siaDeathDate));
                        expr.Add(PATIENT.siaBirthday);
                        expr.Add(PATIENT.siaLastName);
                        expr.Add(PATIENT.siaFirstName);
                        expr.Add(PATIENT.siaFatherName);
                        expr.Add(new Path(PATIENT.sipOmsPolicy, AMBULANCE_CARD.SSDisplayName));
                        expr.Add(new Path(PATIENT.sipAddressReal, AMBULANCE_CARD.SSDisplayName));
                        expr.Add(new Path(PATIENT.sipSocialStatus, SOCIAL_STATUS.siaName));
                        expr.Add(PATIENT.siaDocument);
                        expr.Add(new Path(PATIENT.sipOmsPolicy, OMS_POLICY.siaInsuranceCompanyName));

                        process.SetParameterValue("lexem", expr);

                        var output = process.Run();
                        // When the output is not a PATIENT, the method returns without running the
                        // text search, so the not-found state and search-box colours are left
                        // unchanged.
                        if (output[process] is PATIENT patient)
                        {
                            if (!patient.IsNew)
                            {
                                var attr = patient.GetAttribute(PATIENT.sipAmbulanceCard) as AMBULANCE_CARD;
                                if (attr != null && attr.DeathInfo != null)
                                {
                                    // For a stored patient with death info on the card, the date
                                    // is shown as dd.MM.yyyy in the warning icon; the negative
                                    // padding places the icon over the right edge of the FIO box.
                                    var text = $"Дата смерти: {attr.DeathInfo.DeathDate.Value:dd.MM.yyyy}";
                                    deathInfoErrorProvider.SetError(FIOTextBox, text);
                                    deathInfoErrorProvider.SetIconAlignment(FIOTextBox, ErrorIconAlignment.MiddleRight);
                                    deathInfoErrorProvider.SetIconPadding(FIOTextBox, -20);
                                }
                            }

                            // Assigns DataObject directly instead of going through Patient, so
                            // ChangeOk is not raised and RefreshNoDbcControl is not run on this
                            // path.
                            DataObject = patient;
                            RefreshData();
                            return;
                        }

                        return;
                    }
                }

                char[] separators = new char[] { ' ' };
                // Both 'ё' and 'Ё' become lowercase 'е' before the text is split into tokens;
                // cleanString below is built from the unreplaced text.
                var f = Regex.Replace(searchText, "[ёЁ]", "е");
                var array = f.Split(separators, StringSplitOptions.RemoveEmptyEntries);
                // Text made only of spaces produces no tokens and ends the search without touching
                // the form.
                if (array.Length == 0)
                {
                    return;
                }

                int number;
                Query query = new Query(PATIENT._Entity);
                // Each query loads the card LPU and death date of every card alongside the
                // patient.
                query.ReturnAttributes = new PathsCollection(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.sipCardLpu));
                query.ReturnAttributes.Add(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.silDeathInfo, DEATH_INFO.siaDeathDate));


                Criteria criteria = new Criteria();
                // Dashes and spaces are removed so SNILS can be typed in any grouping; e.g.
                // "123-456-789 01" and "12345678901" both give eleven digits. The value is then
                // rebuilt from right to left so the earlier indexes stay valid: Insert(9," ")
                // gives "123456789 01", Insert(6,"-") gives "123456-789 01", Insert(3,"-") gives
                // "123-456-789 01".
                string cleanString = searchText.Replace("-", "").Replace(" ", "");
                if ((cleanString.Length == 11) && Regex.IsMatch(cleanString, @"^\d+$"))
                {
                    // по снилсу
                    criteria.Add(new Criterion(
                       PATIENT.sipSNILS,
                       new ConstOperand(cleanString.Insert(9, " ").Insert(6, "-").Insert(3, "-"))));
                }
                else
                    if ((cleanString.Length == 12) && (array.Length == 2) && Regex.IsMatch(cleanString, @"^\d+$"))
                {
                    //по мед свидетельству о рождении
                    criteria.Add(new Criterion(
                        PATIENT.siaMedCertSeries,
                        new ConstOperand(array[0])));
                    // Twelve digits in exactly two tokens, e.g. "1234 12345678", are read as
                    // birth-certificate series and number; eleven digits win first as SNILS.
                    criteria.Add(new Criterion(
                        PATIENT.siaMedCertNumber,
                        new ConstOperand(array[1])));
                }
                else
                    if (array.Length == 1)
                {
                    ILexem lexem = null;
                    // A single token starting with '+' or '-' followed by at least one character
                    // searches for any policy of the patient whose number is the rest, e.g.
                    // "+7701" matches policy number "7701".
                    if (array[0].Length > 1 && (array[0][0] == '+' || array[0][0] == '-'))
                    {
                        CriterionChildExists criterionCildExists = new CriterionChildExists(
                            POLICY._Entity,
                            new Path(PATIENT.sicPolicys),
                            new Criterion(
                                POLICY.siaNumber,
                                new ConstOperand(array[0].Substring(1))));
                        criteria.Add(criterionCildExists);
                    }
                    else if (Regex.IsMatch(searchText, "[0-9]") && TryGetSearchFilterByNumber(searchText.Trim(), out lexem))
                    {
                        // The card must have the searched number and belong to the local LpuMain,
                        // and the patient matches when any of their cards meets both conditions.
                        Criteria cr = new Criteria();
                        cr.Add(lexem);
                        cr.Add(new Criterion(new Path(AMBULANCE_CARD.sipCardLpu), new BaseObjectOperand(LocalConfiguration.LpuMain)));
                        CriterionChildExists criterionCildExists =
                            new CriterionChildExists(AMBULANCE_CARD._Entity, new Path(PATIENT.sicAmbulanceCards), cr);
                        criteria.Add(criterionCildExists);
                    }
                    else
                    {
                        // Any other single token is a surname prefix: "Иванов" becomes the LIKE
                        // pattern "Иванов%".
                        criteria.Add(
                            new Criterion(
                                new Path(PATIENT.siaFIO),
                                new ConstOperand(array[0] + "%"),
                                CriterionOperator.Like));
                    }
                }
                else
                {
                    LocalConfiguration.GetDateTime();

                    // Two or more tokens with a '+' or '-' prefix on the first are a policy series
                    // and number, e.g. "+ab 123" matches serial "ab" with number "123" on any of
                    // the patient's policies.
                    if (array[0].Length > 1 && (array[0][0] == '+' || array[0][0] == '-'))
                    {
                        Criteria pol = new Criteria();
                        pol.Add(new Criterion(
                            POLICY.siaSerial,
                            new ConstOperand(array[0].Substring(1))));
                        pol.Add(new Criterion(
                            POLICY.siaNumber,
                            new ConstOperand(array[1])));
                        CriterionChildExists criterionCildExists = new CriterionChildExists(
                            POLICY._Entity,
                            new Path(PATIENT.sicPolicys),
                            pol);
                        criteria.Add(criterionCildExists);
                    }
                    else if (int.TryParse(array[1], out number))
                    {
                        // A numeric second token is a birth year, e.g. "Иванов 1985" gives a
                        // surname prefix "Иванов%" plus the 1985 birthday range; an out-of-range
                        // number adds no birthday criterion.
                        criteria.Add(
                            new Criterion(
                                new Path(PATIENT.siaFIO),
                                new ConstOperand(array[0] + "%"),
                                CriterionOperator.Like));

                        SetBirthdateCriteria(number, criteria);
                    }
                    else
                    {
                        // Otherwise the tokens are surname, first name and an optional patronymic;
                        // a numeric third token, or a numeric fourth after a patronymic, is taken
                        // as the birth year.
                        string lastName = array[0];
                        string firstName = array[1];
                        string fatherName = string.Empty;
                        if (array.Length > 2)
                        {
                            if (int.TryParse(array[2], out number))
                            {
                                SetBirthdateCriteria(number, criteria);
                            }
                            else
                            {
                                fatherName = array[2];
                                if (array.Length > 3)
                                {
                                    if (int.TryParse(array[3], out number))
                                    {
                                        SetBirthdateCriteria(number, criteria);
                                    }
                                }
                            }
                        }
                        // Parts are joined with '%' followed by a non-breaking space, e.g. "Иванов
                        // Иван" gives "Иванов%<NBSP>Иван%<NBSP>%" with an empty patronymic slot at
                        // the end.
                        criteria.Add(
                            new Criterion(
                                new Path(PATIENT.siaFIO),
                                new ConstOperand(String.Format("{1}%{0}{2}%{0}{3}%", '\u00A0', lastName, firstName, fatherName)),
                                CriterionOperator.Like));
                    }
                }

                query.Condition = criteria;
                // Two rows are enough to tell none, one and several apart; the full set is loaded
                // only by the list form opened below.
                query.Top = 2;
                PATIENT pat = null;

                SearchTextBox.BackColor = Color.Gray;
                Cursor = Cursors.WaitCursor;
                try
                {
                    // Lets the grey box and wait cursor paint before the blocking query runs.
                    Application.DoEvents();
                    QueryResult result = query.Run();

                    if (result.Count == 1)
                    {
                        pat = (PATIENT)result[0];
                    }
                    else if (result.Count > 1)
                    {
                        // With several matches the same condition opens as the preferred filter of
                        // a single-select modal list, and the chosen patient, or null, becomes the
                        // result.
                        StandardListFormParameters formParameters = new StandardListFormParameters();
                        formParameters.Entity = query.EntityName;
                        formParameters.Context = CAPTION;
                        formParameters.FetchAttributes = query.ReturnAttributes;
                        formParameters.HiddenFilterLexem = HiddenFilter;
                        formParameters.PreferedFilterLexem = query.Condition;
                        formParameters.MultiSelect = false;
                        formParameters.SaveListState = false;
                        pat = (PATIENT)OpenListProcess.OpenListModal(formParameters);
                    }
                    // Runs even when nothing was found, so a null result clears the previous
                    // patient and still raises ChangeOk.
                    Patient = pat;
                    RefreshNoDbcControl();
                }
                finally
                {
                    Cursor = Cursors.Default;
                    // Green when a patient was chosen, red otherwise; the colour is set even when
                    // the query throws, and timer1 later resets it to white.
                    SearchTextBox.BackColor = (pat != null) ? Color.LightGreen : Color.Red;
                    timer1.Start();
                }
            }
        }

        /// <summary>
        /// Adds a birthday range for one year. A value from 0 to 99 or from 1901 to the current
        /// year passes; any other value adds no criterion. E.g. 1985 gives 01-01-1985 up to but
        /// not including 01-01-1986.
        /// </summary>
        private static void SetBirthdateCriteria(int number, Criteria c)
        {
            // E.g. 150 is above 99 and not above 1900, so it returns; 2010 is accepted unless it
            // lies in the future.
            if (((number < 0) || (number > 99)) && ((number <= 1900) || ((number) > DateTime.Today.Year)))
                return;

            DateTime startDate = DateTime.Parse("01-01-" + number.ToString(), System.Globalization.CultureInfo.InvariantCulture);
            // The end date is built from the parsed startDate.Year, so a two-digit input follows
            // whatever century the parser chose for the start.
            DateTime endDate = DateTime.Parse("01-01-" + (startDate.Year + 1).ToString(), System.Globalization.CultureInfo.InvariantCulture);
            c.Add(
                new Criterion(
                    new Path(PATIENT.siaBirthday), new ConstOperand(startDate),
                    CriterionOperator.GreaterOrEqual));
            c.Add(
                new Criterion(
                    new Path(PATIENT.siaBirthday), new ConstOperand(endDate),
                    CriterionOperator.Less));
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {

            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Enter always forces a search, even when the text is unchanged.
                    SearchCard(true);
                }
                else if (e.KeyCode == Keys.F3)
                {
                    // F3 opens the full patient list with only the hidden filter; the selection,
                    // or null on cancel, replaces the current patient.
                    StandardListFormParameters formParameters = new StandardListFormParameters();
                    formParameters.Entity = PATIENT._Entity;
                    formParameters.Context = CAPTION;
                    formParameters.SaveListState = false;
                    formParameters.HiddenFilterLexem = HiddenFilter;
                    formParameters.FetchAttributes = new PathsCollection(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.sipCardLpu));
                    formParameters.FetchAttributes.Add(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.silDeathInfo, DEATH_INFO.siaDeathDate));

                    PATIENT p = (PATIENT)OpenListProcess.OpenListModal(formParameters);
                    Patient = p;
                }
            }
            catch (Exception ex)
            {
                // Failures from the search or the list are passed to the shared handler instead of
                // escaping the key event.
                ExceptionHandler.Catch(ex);
            }
        }

        private void NewPatientButton_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Prefills the new patient from the last searched text: tokens one to three fill
                // surname, first name and patronymic through ImproveName, and numeric tokens such
                // as a birth year are skipped.
                PATIENT patient = (PATIENT)PATIENT.GetInstance(PATIENT._Entity, true);
                if (searchText.Length > 0)
                {
                    var parts = searchText.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    {
                        int number;
                        if (!int.TryParse(parts[0], out number))
                        {
                            patient.LastName.Value = ImproveName(parts[0]);
                        }

                        if (parts.Length > 1)
                        {
                            if (!int.TryParse(parts[1], out number))
                            {
                                patient.FirstName.Value = ImproveName(parts[1]);
                            }
                        }

                        if (parts.Length > 2)
                        {
                            if (!int.TryParse(parts[2], out number))
                            {
                                patient.FatherName.Value = ImproveName(parts[2]);
                            }
                        }

                        if (parts.Length > 3)
                        {
                            if (!int.TryParse(parts[3], out number))
                            {
                                // A fourth non-numeric token is added to the patronymic after a
                                // space, unchanged, without ImproveName.
                                patient.FatherName.Value += " " + parts[3];
                            }
                        }
                    }

                    string error;
                    // When the name check fails, its message is shown and no creation form opens.
                    if (!FindAmbulanceCardForm2.CheckPatientFIO(patient, out error))
                    {
                        MessageBox.Show(this, error, "Создание нового пациента", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                // The new patient is taken from the process's default result; a null result leaves
                // the current patient as it was.
                patient = OpenFormProcess.Create(patient, true, newCardFormContext)
                    .Run()["UIProcessParameters.DefaultResult"] as PATIENT;
                if (patient != null)
                {
                    Patient = patient;
                    PatientNotFoundlabel.Visible = false;
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        /// <summary>
        /// Trim and word separators for ImproveName; SearchCard uses its own local array, which
        /// holds only a space.
        /// </summary>
        private static readonly char[] separators = new char[] { ' ', '-' };

        /// <summary>
        /// Capitalises the first word part and leaves the rest after the first inner separator
        /// unchanged: "иВАНОВ-пЕТРОВ" gives 'И' + "ванов" + "-пЕТРОВ" = "Иванов-пЕТРОВ". Input that
        /// is blank after trimming returns null, and a single character is uppercased.
        /// </summary>
        private string ImproveName(string name)
        {
            if (name != null)
            {
                name = name.Trim(separators);

                if (name.Length == 0)
                    return null;
                else if (name.Length == 1)
                    name = name.ToUpperInvariant();
                else
                {
                    int i = name.IndexOfAny(separators);
                    if (i > 0)
                        name = char.ToUpperInvariant(name[0]) + name.Substring(1, i - 1).ToLowerInvariant() + name.Substring(i);
                    else
                        name = char.ToUpperInvariant(name[0]) + name.Substring(1).ToLowerInvariant();
                }
            }
            return name;
        }

        /// <summary>
        /// Checks each non-empty name part for letters of one language, and checks the combined FIO
        /// only when every part passes. Returns false with a header line followed by one line per
        /// problem, or true with a null error.
        /// </summary>
        public static bool CheckPatientFIO(PATIENT patient, out string error)
        {
            StringBuilder sb = new StringBuilder();
            if (!patient.LastName.IsEmpty && !PATIENT.StringRusOrEngOnly(patient.LastName.Value))
            {
                sb.AppendLine("- фамилия должна содержать только буквы одного языка;");
            }
            if (!patient.FirstName.IsEmpty && !PATIENT.StringRusOrEngOnly(patient.FirstName.Value))
            {
                sb.AppendLine("- имя должно содержать только буквы одного языка;");
            }
            if (!patient.FatherName.IsEmpty && !PATIENT.StringRusOrEngOnly(patient.FatherName.Value))
            {
                sb.AppendLine("- отчество должно содержать только буквы одного языка;");
            }
            if (sb.Length == 0)
            {
                var fio = patient.GetAttributeAsString(PATIENT.siacFIO);
                if (!String.IsNullOrEmpty(fio))
                {
                    if (!PATIENT.CheckFIO(fio))
                    {
                        sb.AppendLine("- Фамилия, Имя и Отчество должны содержать только буквы одного языка;");
                    }
                }
            }

            if (sb.Length > 0)
            {
                sb.Insert(0, "Выявлены следующие ошибки:\n");
                error = sb.ToString();
                return false;
            }

            error = null;
            return true;
        }

        private void tabControl1_Leave(object sender, EventArgs e)
        {
            // Forces a search only when the text differs from the last searched text; when they
            // are equal the search is skipped.
            SearchCard(SearchTextBox.Text != searchText);
        }

        private void FindPatientForm_Load(object sender, EventArgs e)
        {
            SearchTextBox.Select();
        }

        private void SearchTextBox_TextChanged(object sender, EventArgs e)
        {
            // Enabled only when the trimmed text has an inner space, e.g. "Иванов Иван"; Split
            // keeps empty entries, so a double space also counts.
            NewPatientButton.Enabled = SearchTextBox.Text.Trim().Split(' ').Length > 1;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // One-shot reset of the search-box colour, stopped at its own first tick; Interval is
            // 600 ms.
            SearchTextBox.BackColor = Color.White;
            timer1.Stop();
        }

        private void ViewPatientbutton_Click(object sender, EventArgs e)
        {
            // Opens the found patient with the "ExamComissionDoctorModule" context, then reloads
            // the form so edits made there show up; the button is enabled only while a patient is
            // assigned.
            OpenFormProcess.Create(Patient, true, "ExamComissionDoctorModule").Run();
            RefreshData();
        }

        private void SearchTextBox_Leave(object sender, EventArgs e)
        {
            // Leaving the box forces a search unless the text is empty or only spaces.
            if(SearchTextBox.Text.TrimStart(' ').Length > 0)
                SearchCard(true);
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox SearchTextBox;
        private System.Windows.Forms.GroupBox PatientGroupBox;
        private PriteTra.UI.DbcTextBox FIOTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.DbcTextBox AdressTextBox;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.DbcTextBox DocTextBox;
        private PriteTra.UI.DbcTextBox SocialStatusTextBox;
        private PriteTra.UI.DbcTextBox OMCPolisyTextBox;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button NewPatientButton;
        private System.Windows.Forms.Label label6;
        private PriteTra.UI.DbcTextBox BirthdayTextBox;
        private PriteTra.UI.DbcTextBox SNILSTextBox;
        private PriteTra.UI.DbcTextBox StateNumberTextBox;
        private PriteTra.UI.DbcTextBox RegistrationTextBox;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label5;
        private PriteTra.UI.DbcTextBox WorkPlaceTextBox;
        private System.Windows.Forms.Label label7;
        private PriteTra.UI.DbcTextBox RegStatusTextBox;
        private System.Windows.Forms.Timer timer1;
        private PriteTra.UI.DbcTextBox CardNumberTextBox;
        private System.Windows.Forms.Label PatientNotFoundlabel;
        private System.Windows.Forms.Button ViewPatientbutton;

        protected override void Dispose(bool disposing)
        {
            // The components container holds timer1 and deathInfoErrorProvider, so both are
            // disposed here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed 640×280 layout with read-only bound boxes, and wires the search box's
        /// TextChanged, KeyDown and Leave events, the two button clicks, the timer tick and the
        /// Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SearchTextBox = new System.Windows.Forms.TextBox();
            this.PatientGroupBox = new System.Windows.Forms.GroupBox();
            this.BirthdayTextBox = new PriteTra.UI.DbcTextBox();
            this.RegStatusTextBox = new PriteTra.UI.DbcTextBox();
            this.StateNumberTextBox = new PriteTra.UI.DbcTextBox();
            this.FIOTextBox = new PriteTra.UI.DbcTextBox();
            this.RegistrationTextBox = new PriteTra.UI.DbcTextBox();
            this.CardNumberTextBox = new PriteTra.UI.DbcTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.AdressTextBox = new PriteTra.UI.DbcTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.DocTextBox = new PriteTra.UI.DbcTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.WorkPlaceTextBox = new PriteTra.UI.DbcTextBox();
            this.SocialStatusTextBox = new PriteTra.UI.DbcTextBox();
            this.SNILSTextBox = new PriteTra.UI.DbcTextBox();
            this.OMCPolisyTextBox = new PriteTra.UI.DbcTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.NewPatientButton = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.PatientNotFoundlabel = new System.Windows.Forms.Label();
            this.ViewPatientbutton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.PatientGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // SearchTextBox
            // 
            this.SearchTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.SearchTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.SearchTextBox.Location = new System.Drawing.Point(62, 8);
            this.SearchTextBox.Name = "SearchTextBox";
            this.SearchTextBox.Size = new System.Drawing.Size(569, 22);
            this.SearchTextBox.TabIndex = 1;
            this.SearchTextBox.TextChanged += new System.EventHandler(this.SearchTextBox_TextChanged);
            this.SearchTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            this.SearchTextBox.Leave += new System.EventHandler(this.SearchTextBox_Leave);
            // 
            // PatientGroupBox
            // 
            this.PatientGroupBox.BackColor = System.Drawing.Color.Transparent;
            this.PatientGroupBox.Controls.Add(this.BirthdayTextBox);
            this.PatientGroupBox.Controls.Add(this.RegStatusTextBox);
            this.PatientGroupBox.Controls.Add(this.StateNumberTextBox);
            this.PatientGroupBox.Controls.Add(this.FIOTextBox);
            this.PatientGroupBox.Controls.Add(this.RegistrationTextBox);
            this.PatientGroupBox.Controls.Add(this.CardNumberTextBox);
            this.PatientGroupBox.Controls.Add(this.label1);
            this.PatientGroupBox.Controls.Add(this.label2);
            this.PatientGroupBox.Controls.Add(this.AdressTextBox);
            this.PatientGroupBox.Controls.Add(this.label3);
            this.PatientGroupBox.Controls.Add(this.DocTextBox);
            this.PatientGroupBox.Controls.Add(this.label10);
            this.PatientGroupBox.Controls.Add(this.label9);
            this.PatientGroupBox.Controls.Add(this.label6);
            this.PatientGroupBox.Controls.Add(this.WorkPlaceTextBox);
            this.PatientGroupBox.Controls.Add(this.SocialStatusTextBox);
            this.PatientGroupBox.Controls.Add(this.SNILSTextBox);
            this.PatientGroupBox.Controls.Add(this.OMCPolisyTextBox);
            this.PatientGroupBox.Controls.Add(this.label7);
            this.PatientGroupBox.Controls.Add(this.label8);
            this.PatientGroupBox.Controls.Add(this.label4);
            this.PatientGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PatientGroupBox.Location = new System.Drawing.Point(12, 70);
            this.PatientGroupBox.Name = "PatientGroupBox";
            this.PatientGroupBox.Size = new System.Drawing.Size(619, 204);
            this.PatientGroupBox.TabIndex = 2;
            this.PatientGroupBox.TabStop = false;
            this.PatientGroupBox.Text = "Пациент";
            // 
            // BirthdayTextBox
            // 
            this.BirthdayTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.BirthdayTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.BirthdayTextBox.ForceReadOnly = true;
            this.BirthdayTextBox.Location = new System.Drawing.Point(515, 19);
            this.BirthdayTextBox.Name = "BirthdayTextBox";
            this.BirthdayTextBox.ReadOnly = true;
            this.BirthdayTextBox.Size = new System.Drawing.Size(94, 22);
            this.BirthdayTextBox.TabIndex = 1;
            // 
            // RegStatusTextBox
            // 
            this.RegStatusTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.RegStatusTextBox.ForceReadOnly = true;
            this.RegStatusTextBox.Location = new System.Drawing.Point(513, 177);
            this.RegStatusTextBox.Name = "RegStatusTextBox";
            this.RegStatusTextBox.ReadOnly = true;
            this.RegStatusTextBox.Size = new System.Drawing.Size(96, 22);
            this.RegStatusTextBox.TabIndex = 2;
            // 
            // StateNumberTextBox
            // 
            this.StateNumberTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.StateNumberTextBox.ForceReadOnly = true;
            this.StateNumberTextBox.Location = new System.Drawing.Point(450, 177);
            this.StateNumberTextBox.Name = "StateNumberTextBox";
            this.StateNumberTextBox.ReadOnly = true;
            this.StateNumberTextBox.Size = new System.Drawing.Size(57, 22);
            this.StateNumberTextBox.TabIndex = 2;
            // 
            // FIOTextBox
            // 
            this.FIOTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.FIOTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FIOTextBox.ForceReadOnly = true;
            this.FIOTextBox.Location = new System.Drawing.Point(105, 19);
            this.FIOTextBox.Name = "FIOTextBox";
            this.FIOTextBox.ReadOnly = true;
            this.FIOTextBox.Size = new System.Drawing.Size(404, 22);
            this.FIOTextBox.TabIndex = 1;
            // 
            // RegistrationTextBox
            // 
            this.RegistrationTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.RegistrationTextBox.ForceReadOnly = true;
            this.RegistrationTextBox.Location = new System.Drawing.Point(312, 177);
            this.RegistrationTextBox.Name = "RegistrationTextBox";
            this.RegistrationTextBox.ReadOnly = true;
            this.RegistrationTextBox.Size = new System.Drawing.Size(64, 22);
            this.RegistrationTextBox.TabIndex = 2;
            // 
            // CardNumberTextBox
            // 
            this.CardNumberTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.CardNumberTextBox.ForceReadOnly = true;
            this.CardNumberTextBox.Location = new System.Drawing.Point(105, 177);
            this.CardNumberTextBox.Name = "CardNumberTextBox";
            this.CardNumberTextBox.ReadOnly = true;
            this.CardNumberTextBox.Size = new System.Drawing.Size(90, 22);
            this.CardNumberTextBox.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(7, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 16);
            this.label1.TabIndex = 10;
            this.label1.Text = "ФИО";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label2.Location = new System.Drawing.Point(7, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 16);
            this.label2.TabIndex = 12;
            this.label2.Text = "Адрес";
            // 
            // AdressTextBox
            // 
            this.AdressTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.AdressTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.AdressTextBox.ForceReadOnly = true;
            this.AdressTextBox.Location = new System.Drawing.Point(105, 45);
            this.AdressTextBox.Name = "AdressTextBox";
            this.AdressTextBox.ReadOnly = true;
            this.AdressTextBox.Size = new System.Drawing.Size(504, 22);
            this.AdressTextBox.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label3.Location = new System.Drawing.Point(7, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 16);
            this.label3.TabIndex = 14;
            this.label3.Text = "Документ";
            // 
            // DocTextBox
            // 
            this.DocTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.DocTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DocTextBox.ForceReadOnly = true;
            this.DocTextBox.Location = new System.Drawing.Point(105, 71);
            this.DocTextBox.Name = "DocTextBox";
            this.DocTextBox.ReadOnly = true;
            this.DocTextBox.Size = new System.Drawing.Size(504, 22);
            this.DocTextBox.TabIndex = 3;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label10.Location = new System.Drawing.Point(382, 180);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(62, 16);
            this.label10.TabIndex = 8;
            this.label10.Text = "Участок";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label9.Location = new System.Drawing.Point(201, 180);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(105, 16);
            this.label9.TabIndex = 8;
            this.label9.Text = "Прикрепление";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label6.Location = new System.Drawing.Point(7, 180);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(93, 16);
            this.label6.TabIndex = 8;
            this.label6.Text = "Номер карты";
            // 
            // WorkPlaceTextBox
            // 
            this.WorkPlaceTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.WorkPlaceTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.WorkPlaceTextBox.ForceReadOnly = true;
            this.WorkPlaceTextBox.Location = new System.Drawing.Point(105, 149);
            this.WorkPlaceTextBox.Name = "WorkPlaceTextBox";
            this.WorkPlaceTextBox.ReadOnly = true;
            this.WorkPlaceTextBox.Size = new System.Drawing.Size(504, 22);
            this.WorkPlaceTextBox.TabIndex = 5;
            // 
            // SocialStatusTextBox
            // 
            this.SocialStatusTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.SocialStatusTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SocialStatusTextBox.ForceReadOnly = true;
            this.SocialStatusTextBox.Location = new System.Drawing.Point(105, 123);
            this.SocialStatusTextBox.Name = "SocialStatusTextBox";
            this.SocialStatusTextBox.ReadOnly = true;
            this.SocialStatusTextBox.Size = new System.Drawing.Size(504, 22);
            this.SocialStatusTextBox.TabIndex = 5;
            // 
            // SNILSTextBox
            // 
            this.SNILSTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.SNILSTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SNILSTextBox.ForceReadOnly = true;
            this.SNILSTextBox.Location = new System.Drawing.Point(453, 97);
            this.SNILSTextBox.Name = "SNILSTextBox";
            this.SNILSTextBox.ReadOnly = true;
            this.SNILSTextBox.Size = new System.Drawing.Size(156, 22);
            this.SNILSTextBox.TabIndex = 4;
            // 
            // OMCPolisyTextBox
            // 
            this.OMCPolisyTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.OMCPolisyTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.OMCPolisyTextBox.ForceReadOnly = true;
            this.OMCPolisyTextBox.Location = new System.Drawing.Point(105, 97);
            this.OMCPolisyTextBox.Name = "OMCPolisyTextBox";
            this.OMCPolisyTextBox.ReadOnly = true;
            this.OMCPolisyTextBox.Size = new System.Drawing.Size(342, 22);
            this.OMCPolisyTextBox.TabIndex = 4;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label7.Location = new System.Drawing.Point(6, 152);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(96, 16);
            this.label7.TabIndex = 16;
            this.label7.Text = "Место уч/раб";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label8.Location = new System.Drawing.Point(7, 126);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(83, 16);
            this.label8.TabIndex = 16;
            this.label8.Text = "Соц. статус";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label4.Location = new System.Drawing.Point(7, 100);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(82, 16);
            this.label4.TabIndex = 16;
            this.label4.Text = "Полис ОМС";
            // 
            // NewPatientButton
            // 
            this.NewPatientButton.Enabled = false;
            this.NewPatientButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.NewPatientButton.Location = new System.Drawing.Point(342, 41);
            this.NewPatientButton.Name = "NewPatientButton";
            this.NewPatientButton.Size = new System.Drawing.Size(137, 27);
            this.NewPatientButton.TabIndex = 1;
            this.NewPatientButton.Text = "Новый пациент";
            this.NewPatientButton.UseVisualStyleBackColor = true;
            this.NewPatientButton.Click += new System.EventHandler(this.NewPatientButton_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label5.Location = new System.Drawing.Point(8, 11);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(48, 16);
            this.label5.TabIndex = 0;
            this.label5.Text = "Поиск";
            // 
            // timer1
            // 
            this.timer1.Interval = 600;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // PatientNotFoundlabel
            // 
            this.PatientNotFoundlabel.AutoSize = true;
            this.PatientNotFoundlabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PatientNotFoundlabel.Location = new System.Drawing.Point(59, 48);
            this.PatientNotFoundlabel.Name = "PatientNotFoundlabel";
            this.PatientNotFoundlabel.Size = new System.Drawing.Size(245, 13);
            this.PatientNotFoundlabel.TabIndex = 3;
            this.PatientNotFoundlabel.Text = "Посетитель не зарегистрирован в базе";
            this.PatientNotFoundlabel.Visible = false;
            // 
            // ViewPatientbutton
            // 
            this.ViewPatientbutton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ViewPatientbutton.Location = new System.Drawing.Point(494, 41);
            this.ViewPatientbutton.Name = "ViewPatientbutton";
            this.ViewPatientbutton.Size = new System.Drawing.Size(137, 27);
            this.ViewPatientbutton.TabIndex = 4;
            this.ViewPatientbutton.Text = "Добавить данные";
            this.ViewPatientbutton.UseVisualStyleBackColor = true;
            this.ViewPatientbutton.Click += new System.EventHandler(this.ViewPatientbutton_Click);
            // 
            // FindWorkerInBaseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ViewPatientbutton);
            this.Controls.Add(this.PatientNotFoundlabel);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.SearchTextBox);
            this.Controls.Add(this.NewPatientButton);
            this.Controls.Add(this.PatientGroupBox);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.FormSaveBehaviour = default(PriteTra.UI.SaveBehaviour);
            this.MaximumSize = new System.Drawing.Size(640, 280);
            this.MinimumSize = new System.Drawing.Size(640, 280);
            this.Name = "FindWorkerInBaseForm";
            this.Size = new System.Drawing.Size(640, 280);
            this.Load += new System.EventHandler(this.FindPatientForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.PatientGroupBox.ResumeLayout(false);
            this.PatientGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
