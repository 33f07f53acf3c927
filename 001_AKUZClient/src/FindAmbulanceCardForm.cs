/*
 * Looks up a patient's outpatient card from free text typed into one search box, from a long
 * string received from a barcode scanner, or from a full patient list opened with F3. It then
 * shows the card's patient details and open events. SearchCard turns the typed words into query
 * criteria, runs the query and hands the chosen patient to GetCard. GetCard returns the patient's
 * card in the main LPU, or offers to create one. CustomInitControls binds the read-only fields to
 * paths under AMBULANCE_CARD and starts the scanner reader. CanClose stops the reader again. The
 * searchText field holds the last processed query. SearchCard uses it to skip repeated searches,
 * and CreateNewPatient uses it to pre-fill a new patient's name.
 */
using System;
using System.Text;
using System.Globalization;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Client;
using AKUZ.Entities;
using EHR.Entities;
using VCLib.Interop;
using AKUZ.Client.ClientModule;
using VCLib.Extensions;
using VCLib.Util;
using VCLib.Common;
using VCLib.Entities;
using VCLib.SDProcessing;

namespace AKUZ.Client
{
    public partial class FindAmbulanceCardForm : FindAmbulanceCardFormBase
    {
        #region Fields
        /// <summary>
        /// Used in three places: as the form caption, as the context of the patient list forms, and
        /// as the title of the card-creation question in GetCard.
        /// </summary>
        private const string CAPTION = "Поиск амбулаторной карты";

        /// <summary>
        /// Separate from the designer's errorProvider and set up with a warning icon. Its only use
        /// is the death-date warning next to FIOTextBox, which SearchCard clears when a search is
        /// forced.
        /// </summary>
        private ErrorProvider deathInfoErrorProvider;

        /// <summary>
        /// Set only by the SearchInfo constructor. When present, CreateNewPatient fills the new
        /// patient from these fields instead of parsing the last search text.
        /// </summary>
        private SearchInfo searchInfo = null;

        #endregion

        #region Constructor

        /// <summary>
        /// Every other constructor chains down to this one, so the controls and the death-date
        /// provider exist before any of them touches SearchTextBox.
        /// </summary>
        public FindAmbulanceCardForm()
        {
            InitializeComponent();

            deathInfoErrorProvider = new ErrorProvider() { Icon = Properties.Resources.Warn_small_icon };
        }

        /// <summary>
        /// Only pre-fills the box. No search runs until the user presses Enter or leaves the box.
        /// </summary>
        public FindAmbulanceCardForm(string newCardFormContext, string searchTxt)
            : this(newCardFormContext)
        {
            this.SearchTextBox.Text = searchTxt;
        }

        public FindAmbulanceCardForm(string newCardFormContext, SearchInfo searchInfo)
            : this(newCardFormContext)
        {
            this.searchInfo = searchInfo;
            // For example, last name "Surname", first name "Name" and a birthday in 1980 give
            // "Surname Name 1980". SearchCard reads that as a surname with a birth year.
            this.SearchTextBox.Text = GetSearchText(searchInfo);
        }

        public FindAmbulanceCardForm(string newCardFormContext)
            : this()
        {
            // The context is passed to OpenFormProcess.OpenModal when CreateNewPatient opens the
            // new card.
            this.newCardFormContext = newCardFormContext;

            // A null context disables the "New" button, because there would be no card form to
            // open.
            if (this.newCardFormContext == null)
                NewPatientButton.Enabled = false;
        }

        public FindAmbulanceCardForm(string newCardFormContext, bool isStac): this (newCardFormContext)
        {
            // stac starts out as true. Only this constructor can turn it off, and that switches
            // how a bare number is searched in SearchCard.
            stac = isStac;
        }
        #endregion
        /// <summary>
        /// Выражение на скрытый фильтр, который будет добавлен в условие при
        /// поиске пацциентов. 
        /// </summary>
        protected virtual PriteTra.Expression.Lexem HiddenFilter
        {
            // This value goes to the list forms as HiddenFilterLexem, both for the list shown
            // after several matches and for the F3 list. A derived form can override it to narrow
            // both lists. Null here means no extra filter.
            get
            {
                return null;
            }
        }
        /// <summary>
        /// Строит выражение для поиска пациента по их номеру карты из ввода пользователя
        /// </summary>
        /// <param name="searchText">введенная строка для поиска</param>
        /// <param name="lexem">выражение, которое надо будет добавить в условие</param>
        /// <returns>true, если введенная строка подходит</returns>
        protected virtual bool TryGetSearchFilterByNumber(string searchText, out PriteTra.Expression.ILexem lexem)
        {
            // When the card number is shown with the plain "{0}" format, leading zeros are dropped
            // so the input matches the stored number. For example, "00452" is searched as "452".
            // Any other format keeps the text as typed.
            if (LocalConfiguration.LpuSettings.CardNumberDisplayFormat.Value == "{0}")
                searchText = searchText.TrimStart('0');

            // In this class the match is always an exact card-number criterion and the method
            // always returns true. SearchCard calls it only when stac is false.
            lexem = new Criterion(AMBULANCE_CARD.siaNumber, new ConstOperand(searchText));
            return true;
        }

        #region StandardControl Overrides
        public override string Caption
        {
            // Returns the constant rather than a stored value, so the caption cannot change at run
            // time.
            get { return CAPTION; }
        }

        protected override void CustomInitControls()
        {
            // Each box shows one attribute reached from the bound AMBULANCE_CARD. Connect attaches
            // the box so base.RefreshData fills it.
            CardNumberTextBox.SetDataPath(AMBULANCE_CARD.siaNumber);
            Connect(CardNumberTextBox);

            // Reaches the state number through patient, registration and state.
            StateNumberTextBox.SetDataPath(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipRegistration, REGISTRATION.sipState, STATE.siaStateNumber));
            Connect(StateNumberTextBox);

            FIOTextBox.SetDataPath(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siacFIO));
            Connect(FIOTextBox);

            BirthdayTextBox.SetDataPath(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
            Connect(BirthdayTextBox);

            // Address, OMS policy, social status and workplace show the display name of the linked
            // object, not one field of it.
            AdressTextBox.SetDataPath(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, BaseObject.SSDisplayName));
            Connect(AdressTextBox);

            DocTextBox.SetDataPath(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaDocument));
            Connect(DocTextBox);

            OMCPolisyTextBox.SetDataPath(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, BaseObject.SSDisplayName));
            Connect(OMCPolisyTextBox);

            SNILSTextBox.SetDataPath(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS, SNILS.siaSnils));
            Connect(SNILSTextBox);

            SocialStatusTextBox.SetDataPath(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipSocialStatus, BaseObject.SSDisplayName));
            Connect(SocialStatusTextBox);

            WorkPlaceTextBox.SetDataPath(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipJob, BaseObject.SSDisplayName));
            Connect(WorkPlaceTextBox);

            // Считывание ID-COM порта и создание объекта класса BarcodeReader
            string scanerComPort = GetScannerCOMport();
            // The setting has the form "port|option". An empty setting means no reader is created
            // and the activity label stays hidden.
            if (!String.IsNullOrEmpty(scanerComPort))
            {
                // For "COM3" alone the array has one element, so null is passed as the reader's
                // last argument.
                string[] portParameters = scanerComPort.Split('|');
                string port = portParameters[0];

                // An empty port, or "auto" in any letter case, asks BarcodeReader to find the port
                // itself. If none is found, no reader is created.
                if(String.IsNullOrEmpty(port) || port.ToLower() == "auto")
                    port = AKUZ.Client.Barcode.BarcodeReader.FindReaderPort();

                if (!String.IsNullOrEmpty(port))
                {
                    // The reader stays in the reader field until CanClose stops it. Each scan
                    // arrives through reader_EvBarcodeReceived.
                    reader = new AKUZ.Client.Barcode.BarcodeReader(port, 9600, 5000,portParameters.Length > 1 ? portParameters[1] : null);
                    reader.EvBarcodeReceived += new EventHandler<AKUZ.Client.Barcode.BarcodeReceivedEventArgs>(reader_EvBarcodeReceived);
                    // A failure to start is swallowed, and only the hidden "scanner active" label
                    // tells the user. The reader object stays assigned even so.
                    try
                    {
                        reader.Start();
                        ScanerActivityLabel.Visible = true;
                    }
                    catch
                    {
                        ScanerActivityLabel.Visible = false;
                    }
                }
            }



            // The risk panel is used only if the patient module is loaded and has the panel
            // enabled. It is bound to the current object with an initial height of 33. Otherwise
            // its height is set to 0, so the designer's zero-height top strip takes no space.
            if (PatientClientModule.IsLoaded() && PatientClientModule.EnableRiskIndicatorPanel)
            {
                PatientRiskPanel.SetDataPath(Step.CurrentObject);
                Connect(PatientRiskPanel);

                PatientRiskPanel.InitializeHeight = 33;
                // The division comes from the selected ARM's "CurrentDivision" attribute. If there
                // is no ARM it comes from the current post's division, and if there is no post
                // either it is null.
                ARMMainForm mainForm = ArmExtension.GetSelectedArm();
                if (mainForm != null)
                    PatientRiskPanel.CurrentDivision = (DIVISION)mainForm.GetArmAttribute("CurrentDivision");
                else
                    if (LocalConfiguration.CurrentPost != null)
                        PatientRiskPanel.CurrentDivision = LocalConfiguration.CurrentPost.Division;
                    else
                        PatientRiskPanel.CurrentDivision = null;
            }
            else
                PatientRiskPanel.Height = 0;
        }




        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Adds the death date and the OMS policy last name to the base set, so they are
            // fetched with the card. The death-date warning and the policy check in RefreshData
            // read from them.
            PathsCollection result = base.GetRequiredAttributes(context);

            result.Add(new Path(AMBULANCE_CARD.silDeathInfo, DEATH_INFO.siaDeathDate));
            result.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, POLICY.siaLastName));
            return result;
        }


        public override void RefreshData()
        {
            // The label is cleared first, so a null or new card never shows the previous card's
            // events.
            CurrentAmbulanceEventLabel.Text = string.Empty;

            if (Card != null)
            {
                // Events are queried only for a saved card. A new card cannot yet be the target of
                // an event.
                if (!Card.IsNew)
                {
                    Query query = new Query(AMBULANCE_EVENT._Entity);
                    query.ReturnAttributes = new PathsCollection(EVENT_BASE.siaEventDate);

                    Criteria criteria = new Criteria();
                    criteria.Add(new Criterion(EVENT_BASE.sipAmbulanceCard, new BaseObjectOperand(Card, null)));
                    //Добавляем дату закрытия для проверки открыт ли случай
                    criteria.Add(new Criterion(EVENT_BASE.siaCloseDate, new ConstOperand(null)));
                    // Keeps only open events of these four object types, each resolved by its
                    // description index. Other event types do not show even when they are open.
                    criteria.Add(new Criterion(BaseObject.SSObjectTypeID, new ConstOperand(new int[]{BaseObject.GetObjectDescription(EMERGENCY_EVENT._Entity).Index,
                                                                                                      BaseObject.GetObjectDescription("AKUZ.CLINICAL_AMBULANCE_EVENT").Index,
                                                                                                      BaseObject.GetObjectDescription(PRG_EVENT._Entity).Index,
                                                                                                      BaseObject.GetObjectDescription(MMG_EVENT._Entity).Index }),
                                 CriterionOperator.In, true));
                    query.Condition = criteria;

                    // The query returns only the event date, which is then used for both sorting
                    // and display.
                    QueryResult result = query.Run();
                    //Сортировка по дате события
                    result.Sort(new LexemList(EVENT_BASE.siaEventDate), new bool[] { false });



                    // One line per open event in sorted order, joined by "\n\r". With two open
                    // events the label shows two "Обращение от … (амб.)" lines.
                    if (result.Count > 0)
                    {
                        StringBuilder builder = null;
                        foreach (AMBULANCE_EVENT ev in result)
                        {
                            if (builder == null)
                                builder = new StringBuilder(string.Format("Обращение от {0:dd.MM.yyyy} (амб.)", ev.EventDate.Value));
                            else
                                builder.Append("\n\r").Append(string.Format("Обращение от {0:dd.MM.yyyy} (амб.)", ev.EventDate.Value));
                        }
                        CurrentAmbulanceEventLabel.Text = builder.ToString();
                            
                    }
                    else
                        CurrentAmbulanceEventLabel.Text = "Нет открытого случая обращения";

                    // DocTextBox's label turns red when the patient's document type equals entry
                    // 99 of the DocType enum in the form's EnumHolder.
                    EnumHolder holder = UIHelper.GetComponent<EnumHolder>(this, BaseEnumHolder.Key);
                    if (BaseObject.Equals(Card.Patient.DocType, holder["DocType", 99, null]))
                        label3.ForeColor = System.Drawing.Color.Red;
                    else
                        label3.ForeColor = System.Drawing.Color.Black;

                    // The OMS policy label turns red when the patient has no OMS policy at all.
                    if(Card.Patient.OmsPolicy == null)
                        label4.ForeColor = System.Drawing.Color.Red;
                    else
                        label4.ForeColor = System.Drawing.Color.Black;
                }
                else
                    label3.ForeColor = System.Drawing.Color.Black;
            }
            else
                label3.ForeColor = System.Drawing.Color.Black;

            // Runs last, so the bound text boxes refresh after the label colours and the event
            // text are set.
            base.RefreshData();
        }

        protected override void DoValidate()
        {
            // Validation always yields an empty error list, and IsValid always returns true. So
            // the base form is never blocked by this form's checks.
            validationResult = new ValidateErrorsCollection();
        }

        public override bool IsValid()
        {
            return true;
        }

        /// <summary>
        /// Only a card that has not yet been saved goes to base.Save. An existing card found by the
        /// search is never saved from here.
        /// </summary>
        protected override void Save()
        {
            // сохраняется только новая карта
            if (Card != null && Card.IsNew)
                base.Save();
        }

        public override bool CanClose(bool discardData)
        {
            // The reader is stopped and detached only when the base agrees to close. A refused
            // close keeps the scanner running.
            bool result = base.CanClose(discardData);
            if (result && reader != null)
            {
                reader.Stop();
                // A new delegate for the same method and target compares equal, so this removes
                // the handler added in CustomInitControls.
                reader.EvBarcodeReceived -= new EventHandler<AKUZ.Client.Barcode.BarcodeReceivedEventArgs>(reader_EvBarcodeReceived);
                reader = null;
            }
            return result;
        }

        protected override void SetDeathInfoErrorProvider(string warning)
        {
            // The negative padding pulls the warning icon inside the right edge of the FIO box.
            // GetCard and SearchCard set the same three values inline.
            deathInfoErrorProvider.SetError(FIOTextBox, warning);
            deathInfoErrorProvider.SetIconAlignment(FIOTextBox, ErrorIconAlignment.MiddleRight);
            deathInfoErrorProvider.SetIconPadding(FIOTextBox, -20);
        }

        protected override Control GetSearchControl()
        {
            // Gives the base form the control that acts as the search entry point.
            return SearchTextBox;
        }
        #endregion

        #region Search methods

        /// <summary>
        /// Compared with the box text in SearchCard and textBox1_Leave, so leaving an unchanged box
        /// does not search again. CreateNewPatient also parses it for the new patient's name.
        /// </summary>
        string searchText = String.Empty;	// последняя строка поиска, если она еще не обработалась

        /// <summary>
        /// True unless the isStac constructor turns it off. When true, a bare number is a
        /// medical-card registration number for the current year; when false, it is matched through
        /// TryGetSearchFilterByNumber.
        /// </summary>
        bool stac = true;
        /// <summary>
        /// Builds a Criteria from the search text and runs a PATIENT query, or takes a separate
        /// path for long scanned strings. With force false it does nothing unless the text changed
        /// since the last run.
        /// </summary>
        internal void SearchCard(bool force)
        {
            // The current year from LocalConfiguration bounds the single-word "ИБ" and stac number
            // searches to registrations made this calendar year.
            int cyear = LocalConfiguration.GetDateTime().Year;

            if (force) // Сброс предупреждения о смерти пациента
            {
                deathInfoErrorProvider.SetError(FIOTextBox, String.Empty);
            }
            // An empty box leaves searchText and the current card unchanged.
            if (String.IsNullOrEmpty(SearchTextBox.Text)) return;

            // searchText is updated before the query runs. A query that throws therefore still
            // counts as done, and the same text will not rerun on Leave.
            if (force || searchText != SearchTextBox.Text)
            {
                searchText = SearchTextBox.Text;
                // Text starting with Cyrillic Д or Latin L and at least 300 characters long is
                // treated as a scanned code. Shorter text with those first letters goes through
                // the normal word search.
                if (searchText[0] == '\u0414' || searchText[0] == 'L')
                {
                    if (searchText.Length >= 300)
                    {
                        // Text that starts with Cyrillic Д is first passed through U.RusToLat, and
                        // the converted string is what GetPatientByCode receives.
                        if (searchText[0] == '\u0414') //Д
                            searchText = U.RusToLat(searchText, true, false);

                        #region Чтение полиса
                        // The attribute list is passed as the "lexem" parameter. It decides which
                        // card, name, policy, address and document data come back with the
                        // patient.
                        Process proc = new Process("GetPatientByCode", searchText);
                        PathsCollection attrs = new PathsCollection();
                        attrs.Add(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.siaNumber));
                        attrs.Add(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.sipCardLpu));
                        attrs.Add(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.silDeathInfo, DEATH_INFO.siaDeathDate));
                        attrs.Add(PATIENT.siaBirthday);
                        attrs.Add(PATIENT.siaLastName);
                        attrs.Add(PATIENT.siaFirstName);
                        attrs.Add(PATIENT.siaFatherName);
                        attrs.Add(PATIENT.siaFIO);
                        attrs.Add(new Path(PATIENT.sipOmsPolicy, BaseObject.SSDisplayName));
                        attrs.Add(new Path(PATIENT.sipAddressReal, BaseObject.SSDisplayName));
                        attrs.Add(new Path(PATIENT.sipSocialStatus, SOCIAL_STATUS.siaName));
                        attrs.Add(PATIENT.siaDocument);
                        attrs.Add(new Path(PATIENT.sipOmsPolicy, OMS_POLICY.siaInsuranceCompanyName));

                        proc.SetParameterValue("lexem", attrs);

                        // Nothing changes on screen unless the process returns a PATIENT. Even
                        // with no patient the method returns, so long text never falls through to
                        // the word search.
                        ProcessOutput result = proc.Run();

                        if (result[proc] is PATIENT)
                        {
                            PATIENT pat = (PATIENT)result[proc];
                            // A patient that is not in the database yet gets a new child card. Its
                            // number comes from GEN_NUMBERS using the LPU's name and display
                            // formats, the current time and the card's LPU code. The card is then
                            // set as the patient's AmbulanceCard, so the line after this branch
                            // finds it.
                            if (pat.IsNew)
                            {
                                AMBULANCE_CARD card = (AMBULANCE_CARD)pat.AmbulanceCards.AddNewChild();
                                card.Number.Value = GEN_NUMBERS.GenerateFormatNumber(
                                       AMBULANCE_CARD._Entity,
                                       LocalConfiguration.LpuSettings.CardNumberNameFormat.Value,
                                       LocalConfiguration.LpuSettings.CardNumberDisplayFormat.Value,
                                       LocalConfiguration.GetDateTime(),
                                       card.CardLpu.Code.Value);
                                pat.SetAttribute(PATIENT.sipAmbulanceCard, card);
                            }
                            else
                            {
                                // For a known patient, the card comes from the AmbulanceCard
                                // attribute returned by the process, and a recorded death shows
                                // its date beside the FIO box.
                                AMBULANCE_CARD ambCard = pat.GetAttribute(PATIENT.sipAmbulanceCard) as AMBULANCE_CARD;
                                if (ambCard != null && ambCard.DeathInfo != null)
                                {
                                    String warning = String.Format("Дата смерти: {0:dd.MM.yyyy}",                                     
                                    ambCard.DeathInfo.DeathDate.Value);

                                    deathInfoErrorProvider.SetError(FIOTextBox, warning);
                                    deathInfoErrorProvider.SetIconAlignment(FIOTextBox, ErrorIconAlignment.MiddleRight);
                                    deathInfoErrorProvider.SetIconPadding(FIOTextBox, -20);
                                }
                            }

                            // The card is set straight through DataObject, not through GetCard, so
                            // no creation question is asked on this path.
                            DataObject = pat.GetAttribute(PATIENT.sipAmbulanceCard) as AMBULANCE_CARD;
                            RefreshData();
                        }

                        return;
                        #endregion
                    }
                }

                // Ё and ё become е before splitting on spaces, and empty entries are removed. For
                // example, "Пётр  Сергеев" becomes two words, "Петр" and "Сергеев".
                string[] searchWords = System.Text.RegularExpressions.Regex.Replace(searchText, "[ёЁ]", "е").Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                // The numbers below are read without the spaces typed around them.
                string trimmedText = searchText.Trim();

                // Text made only of spaces yields no words and no query.
                if (searchWords.Length == 0)
                {
                    return;
                }

                // Each match returns its card LPUs, death dates and FIO. The list form shows these
                // attributes, and GetCard uses them to find the main-LPU card.
                Query qr = new Query(PATIENT._Entity);
                qr.ReturnAttributes = new PathsCollection(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.sipCardLpu));
                qr.ReturnAttributes.Add(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.silDeathInfo, DEATH_INFO.siaDeathDate));
                qr.ReturnAttributes.Add(new Path(PATIENT.siaFIO));
                Criteria c = new Criteria();

                // Hyphens and spaces are removed to test for SNILS and certificate numbers.
                // searchText itself keeps them.
                string prettySNILS = searchText.Replace("-", "").Replace(" ", "");   // Оформленный вид СНИЛС-номера
                int id;
                // Eleven digits are treated as a SNILS and reformatted right to left, so earlier
                // insert positions stay valid. For example, "123-456 789 01" becomes
                // "12345678901", then "123456789 01", "123456-789 01", and finally "123-456-789
                // 01". Twelve digits typed as exactly two words are instead read as a medical
                // certificate's series and number.
                if ((prettySNILS.Length == 11) && (System.Text.RegularExpressions.Regex.IsMatch(prettySNILS, @"^\d+$")))
                {
                    // Если введен только СНИЛС-номер
                    prettySNILS = prettySNILS.Insert(9, " ").Insert(6, "-").Insert(3, "-");
                    c.Add(new Criterion(PATIENT.sipSNILS, new ConstOperand(prettySNILS)));
                }
                else
                    if ((prettySNILS.Length == 12) && (System.Text.RegularExpressions.Regex.IsMatch(prettySNILS, @"^\d+$")) && (searchWords.Length == 2))
                {
                    // Если введен серия и номер Временного свидетельства
                    c.Add(new Criterion(PATIENT.siaMedCertSeries, new ConstOperand(searchWords[0])));
                    c.Add(new Criterion(PATIENT.siaMedCertNumber, new ConstOperand(searchWords[1])));
                }
                else
                    if (searchWords.Length == 1)
                    {
                        // Single-word input is checked in this order: policy number, birthday,
                        // "АК" card number, "ИБ" registration number, bare number, and finally a
                        // surname prefix. The first match wins.
                        ILexem lexfilter = null;
                        DateTime birthday;
                        // Если введено одно слово
                        if (searchWords[0].Length > 1 && (searchWords[0][0] == '+' || searchWords[0][0] == '-')) //Если введен номер полиса
                        {
                            // A leading + or - marks a policy number. For example, "+123456"
                            // requires a linked policy with number "123456".
                            CriterionChildExists childPolEx = new CriterionChildExists(POLICY._Entity, new Path(PATIENT.sicPolicys), new Criterion(POLICY.siaNumber, new ConstOperand(searchWords[0].Substring(1))));
                            c.Add(childPolEx);
                        }
                        else if (DateTime.TryParse(searchWords[0], out birthday) && birthday.Year >= 1900)
                        {
                            // The word is parsed as a date in the current culture. Dates before
                            // 1900 are not treated as birthdays and fall through to later checks.
                            c.Add(new Criterion(new Path(PATIENT.siaBirthday), new ConstOperand(birthday)));
                        }
                        else if (searchWords[0].Length > 1 &&
                            (searchWords[0][0] == '\u0410' || searchWords[0][0] == 'A' || searchWords[0][0] == '\u0430' ||
                             searchWords[0][0] == 'a' || searchWords[0][0] == 'f' || searchWords[0][0] == 'F') &&
                            (searchWords[0][1] == '\u041A' || searchWords[0][1] == 'K' || searchWords[0][1] == '\u043A' ||
                             searchWords[0][1] == 'k' || searchWords[0][1] == 'r' || searchWords[0][1] == 'R') &&
                            System.Text.RegularExpressions.Regex.IsMatch(trimmedText.Substring(2), @"[0-9]"))
                        {
                            Criteria s = new Criteria();
                            // The first two characters may be А/а, A/a or f/F, then К/к, K/k or
                            // r/R, and the rest must contain a digit. For example, "ак123"
                            // requires a card numbered "123" in the main LPU.
                            s.Add(new Criterion(AMBULANCE_CARD.siaNumber, new ConstOperand(trimmedText.Substring(2))));
                            s.Add(new Criterion(new Path(AMBULANCE_CARD.sipCardLpu), new BaseObjectOperand(LocalConfiguration.LpuMain, null)));

                            CriterionChildExists childAmbEx = new CriterionChildExists(AMBULANCE_CARD._Entity, new Path(PATIENT.sicAmbulanceCards), s);

                            c.Add(childAmbEx);
                        }
                        else if (searchWords[0].Length > 1 &&
                            (searchWords[0][0] == '\u0418' || searchWords[0][0] == 'B' || searchWords[0][0] == '\u0438' ||
                             searchWords[0][0] == 'b' || searchWords[0][0] == 'i' || searchWords[0][0] == 'I') &&
                            (searchWords[0][1] == '\u0411' || searchWords[0][1] == '<' || searchWords[0][1] == '\u0431' ||
                             searchWords[0][1] == ',' || searchWords[0][1] == 'b' || searchWords[0][1] == 'B') &&
                            System.Text.RegularExpressions.Regex.IsMatch(trimmedText.Substring(2), @"^([0-9]+)$") && int.TryParse(trimmedText.Substring(2), out id))
                        {
                            // The "ИБ" prefix accepts И/и, B/b or i/I, then Б/б, <, comma or b/B,
                            // and the rest must be all digits. For example, "иб45" finds a card
                            // with an emergency registration numbered 45 this year.
                            Criteria s = new Criteria();
                            CriterionChildExists childEmegEx = new CriterionChildExists();
                            childEmegEx.EntityName = AMBULANCE_EVENT._Entity;
                            childEmegEx.Path = AMBULANCE_CARD.sicAmbulanceEvents;

                            Criteria temp1 = new Criteria();

                            // The year range is half-open, from 1 January of cyear up to but not
                            // including 1 January of the next year. Events on the last day of the
                            // year are still included.
                            DateTime startDate = new DateTime(cyear, 1, 1);
                            DateTime endDate = new DateTime(cyear + 1, 1, 1);

                            temp1.Add(new Criterion(new Path(new StepAs(EMERGENCY_EVENT._Entity), EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.siaMovementDate), new ConstOperand(startDate), CriterionOperator.GreaterOrEqual));
                            temp1.Add(new Criterion(new Path(new StepAs(EMERGENCY_EVENT._Entity), EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.siaMovementDate), new ConstOperand(endDate), CriterionOperator.Less));
                            temp1.Add(new Criterion(new Path(new StepAs(EMERGENCY_EVENT._Entity), EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.siaMedCardNumber), new ConstOperand(id)));

                            childEmegEx.Condition = temp1;
                            s.Add(childEmegEx);

                            s.Add(new Criterion(new Path(AMBULANCE_CARD.sipCardLpu), new BaseObjectOperand(LocalConfiguration.LpuMain, null)));
                            CriterionChildExists childAmbEx = new CriterionChildExists(AMBULANCE_CARD._Entity, new Path(PATIENT.sicAmbulanceCards), s);

                            c.Add(childAmbEx);
                        }
                        else if (stac && int.TryParse(trimmedText, out id) ||
                            !stac && System.Text.RegularExpressions.Regex.IsMatch(searchText, "[0-9]") && TryGetSearchFilterByNumber(trimmedText, out lexfilter))
                        {
                            // The card-level conditions are collected in s and then wrapped, so
                            // the patient matches only if one of their cards meets all of them
                            // together.
                            Criteria s = new Criteria();
                            // With stac set, the number is a registration medical-card number for
                            // the current year. Only a word that reads as a whole number gets
                            // here; other words fall through to the surname search.
                            if (stac)
                            {
                                CriterionChildExists childAmbEventEx = new CriterionChildExists();
                                childAmbEventEx.EntityName = AMBULANCE_EVENT._Entity;
                                childAmbEventEx.Path = AMBULANCE_CARD.sicAmbulanceEvents;

                                Criteria temp1 = new Criteria();

                                DateTime startDate = new DateTime(cyear, 1, 1);
                                DateTime endDate = new DateTime(cyear + 1, 1, 1);

                                temp1.Add(new Criterion(new Path(new StepAs(EMERGENCY_EVENT._Entity), EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.siaMovementDate), new ConstOperand(startDate), CriterionOperator.GreaterOrEqual));
                                temp1.Add(new Criterion(new Path(new StepAs(EMERGENCY_EVENT._Entity), EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.siaMovementDate), new ConstOperand(endDate), CriterionOperator.Less));
                                temp1.Add(new Criterion(new Path(new StepAs(EMERGENCY_EVENT._Entity), EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.siaMedCardNumber), new ConstOperand(int.Parse(searchText))));

                                childAmbEventEx.Condition = temp1;
                                s.Add(childAmbEventEx);
                                s.Add(new Criterion(new Path(AMBULANCE_CARD.sipCardLpu), new BaseObjectOperand(LocalConfiguration.LpuMain, null)));
                            }
                            else
                            {
                                // lexfilter was set by TryGetSearchFilterByNumber. It is evaluated
                                // only when stac is false, because the || short-circuits.
                                s.Add(lexfilter);
                                s.Add(new Criterion(new Path(AMBULANCE_CARD.sipCardLpu), new BaseObjectOperand(LocalConfiguration.LpuMain, null)));
                            }
                            CriterionChildExists childAmbEx = new CriterionChildExists(AMBULANCE_CARD._Entity, new Path(PATIENT.sicAmbulanceCards), s);

                            c.Add(childAmbEx);
                        }
                        else
                        {
                            // Any other single word is a surname prefix. For example, "Иван"
                            // matches every FIO beginning with "Иван".
                            c.Add(new Criterion(new Path(PATIENT.siaFIO), new ConstOperand(searchWords[0] + "%"), CriterionOperator.Like));
                        }
                    }
                    else
                    {
                        // With two or more words, a +/- prefix makes the first word the policy
                        // series and the second the policy number. For example, "+1234 567890"
                        // gives series "1234" and number "567890".
                        if (searchWords[0].Length > 1 && (searchWords[0][0] == '+' || searchWords[0][0] == '-'))
                        {
                            Criteria s = new Criteria();
                            s.Add(new Criterion(POLICY.siaSerial, new ConstOperand(searchWords[0].Substring(1))));
                            s.Add(new Criterion(POLICY.siaNumber, new ConstOperand(searchWords[1])));

                            CriterionChildExists childPolEx = new CriterionChildExists(POLICY._Entity, new Path(PATIENT.sicPolicys), s);

                            c.Add(childPolEx);
                        }
                        else if (searchWords.Length == 2 && searchWords[0].Length > 1 &&
                            (searchWords[0][0] == '\u0418' || searchWords[0][0] == 'B' || searchWords[0][0] == '\u0438' ||
                             searchWords[0][0] == 'b' || searchWords[0][0] == 'i' || searchWords[0][0] == 'I') &&
                            (searchWords[0][1] == '\u0411' || searchWords[0][1] == '<' || searchWords[0][1] == '\u0431' ||
                             searchWords[0][1] == ',' || searchWords[0][1] == 'b' || searchWords[0][1] == 'B') &&
                            System.Text.RegularExpressions.Regex.IsMatch(searchWords[0].Substring(2), @"^([0-9]+)$") && System.Text.RegularExpressions.Regex.IsMatch(searchWords[1], @"^([0-9]+)$"))
                        {
                            // Two words like "иб45 23" search registration number "45", compared
                            // as text, within the year given by the second word.
                            Criteria s = new Criteria();
                            CriterionChildExists childEmegEx = new CriterionChildExists();
                            childEmegEx.EntityName = AMBULANCE_EVENT._Entity;
                            childEmegEx.Path = AMBULANCE_CARD.sicAmbulanceEvents;

                            Criteria temp1 = new Criteria();

                            int temp; DateTime startDate; DateTime endDate;

                            if (int.TryParse(searchWords[1], out temp))
                            {
                                // Only 0–99 or 1901 up to the current year give a year range.
                                // Two-digit values are expanded by the invariant culture's
                                // two-digit-year rule, so 23 becomes 2023. Any other value
                                // searches the number across all years.
                                if ((temp >= 0 && temp <= 99) || (temp > 1900 && temp <= DateTime.Today.Year))
                                {
                                    startDate = DateTime.Parse("01-01-" + temp.ToString(), CultureInfo.InvariantCulture);
                                    endDate = DateTime.Parse("01-01-" + (startDate.Year + 1).ToString(), CultureInfo.InvariantCulture);

                                    temp1.Add(new Criterion(new Path(new StepAs(EMERGENCY_EVENT._Entity), EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.siaMovementDate), new ConstOperand(startDate), CriterionOperator.GreaterOrEqual));
                                    temp1.Add(new Criterion(new Path(new StepAs(EMERGENCY_EVENT._Entity), EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.siaMovementDate), new ConstOperand(endDate), CriterionOperator.Less));
                                }
                            }
                            // Unlike the single-word "ИБ" case, the number here is compared as a
                            // string, and the year is not limited to the current one.
                            temp1.Add(new Criterion(new Path(new StepAs(EMERGENCY_EVENT._Entity), EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.siaMedCardNumber), new ConstOperand(searchWords[0].Substring(2))));

                            childEmegEx.Condition = temp1;
                            s.Add(childEmegEx);

                            s.Add(new Criterion(new Path(AMBULANCE_CARD.sipCardLpu), new BaseObjectOperand(LocalConfiguration.LpuMain, null)));
                            CriterionChildExists childAmbEx = new CriterionChildExists(AMBULANCE_CARD._Entity, new Path(PATIENT.sicAmbulanceCards), s);

                            c.Add(childAmbEx);
                        }
                        else
                        // Если лексемы - цифры
                        if (searchWords.Length == 2 && System.Text.RegularExpressions.Regex.IsMatch(searchWords[0], @"^[0-9]") && System.Text.RegularExpressions.Regex.IsMatch(searchWords[1], @"^[0-9]"))
                        {
                            // Two words that both start with a digit, such as "45 2023", mean
                            // registration number "45" within that year. Only the first character
                            // of each word is checked for digits.
                            Criteria s = new Criteria();
                            CriterionChildExists childEmegEx = new CriterionChildExists();
                            childEmegEx.EntityName = AMBULANCE_EVENT._Entity;
                            childEmegEx.Path = AMBULANCE_CARD.sicAmbulanceEvents;

                            Criteria temp1 = new Criteria();

                            int temp; DateTime startDate; DateTime endDate;

                            if (int.TryParse(searchWords[1], out temp))
                            {
                                if ((temp >= 0 && temp <= 99) || (temp > 1900 && temp <= DateTime.Today.Year))
                                {
                                    startDate = DateTime.Parse("01-01-" + temp.ToString(), CultureInfo.InvariantCulture);
                                    endDate = DateTime.Parse("01-01-" + (startDate.Year + 1).ToString(), CultureInfo.InvariantCulture);

                                    temp1.Add(new Criterion(new Path(new StepAs(EMERGENCY_EVENT._Entity), EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.siaMovementDate), new ConstOperand(startDate), CriterionOperator.GreaterOrEqual));
                                    temp1.Add(new Criterion(new Path(new StepAs(EMERGENCY_EVENT._Entity), EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.siaMovementDate), new ConstOperand(endDate), CriterionOperator.Less));
                                }
                            }
                            temp1.Add(new Criterion(new Path(new StepAs(EMERGENCY_EVENT._Entity), EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.siaMedCardNumber), new ConstOperand(searchWords[0])));

                            childEmegEx.Condition = temp1;
                            s.Add(childEmegEx);

                            s.Add(new Criterion(new Path(AMBULANCE_CARD.sipCardLpu), new BaseObjectOperand(LocalConfiguration.LpuMain, null)));

                            CriterionChildExists childAmbEx = new CriterionChildExists(AMBULANCE_CARD._Entity, new Path(PATIENT.sicAmbulanceCards), s);

                            c.Add(childAmbEx);
                        }
                        else if ((searchWords[1].Length == 2 || searchWords[1].Length == 4) && int.TryParse(searchWords[1], out id))
                        {
                            // A surname followed by a 2- or 4-digit number, for example "Surname
                            // 1980", gives a surname-prefix match plus a birth-year range.
                            c.Add(new Criterion(new Path(PATIENT.siaFIO), new ConstOperand(searchWords[0] + "%"), CriterionOperator.Like));

                            SetBirthdateCriteria(id, c);
                        }
                        else
                        {
                           // From here the words are read as last name, first name and father
                           // name, with an optional trailing birth year.
                           string lastNameTemp = searchWords[0];
                           string firstNameTemp = searchWords[1];
                           string fatherNameTemp = String.Empty;

                            if (searchWords.Length > 2)
                            {
                                // A second word of length 2 or 4 reaches here only if it is not a
                                // number. In that case the third word may itself be the year.
                                if (searchWords[1].Length == 2 || searchWords[1].Length == 4)
                                {
                                    if (int.TryParse(searchWords[2], out id))
                                    {
                                        SetBirthdateCriteria(id, c);
                                    }
                                    else
                                    {
                                        fatherNameTemp = searchWords[2];
                                        if (searchWords.Length > 3 && int.TryParse(searchWords[3], out id))
                                        {
                                            SetBirthdateCriteria(id, c);
                                        }
                                    }
                                }
                                else
                                {
                                    fatherNameTemp = searchWords[2];
                                    if (searchWords.Length > 3 && int.TryParse(searchWords[3], out id))
                                    {
                                        SetBirthdateCriteria(id, c);
                                    }
                                }
                            }

                            c.Add(new Criterion(new Path(PATIENT.siaFIO), new ConstOperand(String.Format("{1}%{0}{2}%{0}{3}%", '\u00A0', lastNameTemp, firstNameTemp, fatherNameTemp)), CriterionOperator.Like));
                        }
                    }

                qr.Condition = c;
                qr.Top = 2; // специально, чтобы было больше одного в ответе, и  PatientList отобразился

                PATIENT resultPatient = null;
                // The grey box and wait cursor mark a running query. DoEvents lets them repaint
                // before the blocking Run call.
                SearchTextBox.BackColor = Color.Gray;
                Cursor = Cursors.WaitCursor;
                try
                {
                    Application.DoEvents();
                    QueryResult list = qr.Run();
                    // One match is taken directly. No matches leave resultPatient null, so GetCard
                    // returns null and the current card is cleared.
                    if (list.Count == 1)
                    {
                        resultPatient = (PATIENT)list[0];
                    }
                    else
                        if (list.Count > 1)
                        {
                            // With several matches, a modal single-select list opens. It is
                            // pre-filtered by the same condition and also gets the form's hidden
                            // filter.
                            StandardListFormParameters fparms = new StandardListFormParameters();
                            fparms.Entity = qr.EntityName;
                            fparms.Context = CAPTION;
                            fparms.FetchAttributes = qr.ReturnAttributes;
                            fparms.HiddenFilterLexem = HiddenFilter;
                            fparms.PreferedFilterLexem = (Lexem)qr.Condition;
                            fparms.MultiSelect = false;
                            fparms.SaveListState = false;

                            resultPatient = (PATIENT)OpenListProcess.OpenListModal(fparms);
                        }

                    Card = GetCard(resultPatient);
                }
                finally
                {
                    Cursor = Cursors.Default;
                    // The box turns green for a found patient and red otherwise. timer1 then
                    // resets it to white after its 600 ms interval, even when the query throws.
                    SearchTextBox.BackColor = (resultPatient != null) ? Color.LightGreen : Color.Red;
                    timer1.Start();
                }
            }
        }

        #endregion

        #region Работа с карточками

        /// <summary>
        /// Возвращает амб. карту для пациента. Если амб. карта не найдена, то задает вопрос о 
        /// создании карты и если пользователь разрешает, то создает карту и возвращает ее.
        /// </summary>
        /// <param name="patient"></param>
        /// <returns></returns>
        private AMBULANCE_CARD GetCard(PATIENT patient)
        {
            #region Работа с картами
            // Returns the first of the patient's cards whose LPU is the main one, showing the
            // death warning if needed. If there is none, it reuses an unsaved current card of the
            // same patient. Otherwise it asks to create a card and returns null if the answer is
            // No.
            if (patient != null)
            {
                if (patient.AmbulanceCards.Count > 0)
                {

                    foreach (AMBULANCE_CARD card in patient.AmbulanceCards)
                    {
                        // Only a card of the main LPU counts. Cards of other organisations are
                        // skipped, which leads to the creation question below.
                        if (card.CardLpu.EqualsTo(LocalConfiguration.LpuMain))
                        {
                            if (card.DeathInfo != null)
                            {
                                String warning = String.Format("Дата смерти: {0:dd.MM.yyyy}",
                                    card.DeathInfo.DeathDate.Value);

                                deathInfoErrorProvider.SetError(FIOTextBox, warning);
                                deathInfoErrorProvider.SetIconAlignment(FIOTextBox, ErrorIconAlignment.MiddleRight);
                                deathInfoErrorProvider.SetIconPadding(FIOTextBox, -20);
                            }
                            return card;
                        }
                    }
                }
                // Reusing the current card keeps a card made by CreateNewPatient and not yet
                // saved, so no second card is created for that patient.
                if (Card != null && Card.IsNew && Card.Patient.EqualsTo(patient))
                {
                    if (Card.DeathInfo != null)
                    {
                        String warning = String.Format("Дата смерти: {0:dd.MM.yyyy}",
                            Card.DeathInfo.DeathDate.Value);

                        deathInfoErrorProvider.SetError(FIOTextBox, warning);
                        deathInfoErrorProvider.SetIconAlignment(FIOTextBox, ErrorIconAlignment.MiddleRight);
                        deathInfoErrorProvider.SetIconPadding(FIOTextBox, -20);
                    }
                    return Card;
                }

                // Name, birthday and both addresses are fetched before the question, because the
                // message box shows them.
                patient.FetchAttributes = new PathsCollection(PATIENT.siacFIO);
                patient.FetchAttributes.Add(PATIENT.siaBirthday);
                patient.FetchAttributes.Add(new Path(PATIENT.sipAddressReal, PATIENT_ADDRESS.siaAddress));
                patient.FetchAttributes.Add(new Path(PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaAddress));
                patient.Fetch(false);

                // The registration address is added only when it is a different object from the
                // actual address.
                if (MessageBox.Show("ФИО: " + patient.cFIO + "\r\n" +
                    "Дата рождения: " + patient.Birthday.Value.ToLongDateString() + "\r\n" +
                    "Адрес:\r\n" + patient.AddressReal.GetAttributeAsString(PATIENT_ADDRESS.siaAddress) +
                    (!BaseObject.Equals(patient.AddressReal, patient.AddressLegal) ? "\r\nАдрес по прописке:\r\n" + patient.GetAttributeAsString(new Path(PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaAddress)) : String.Empty) +
                    "\r\n\r\n" + "У выбранного пациента нет амбулаторной карты в данной МО.\r\n" +
                    "Создать амбулаторную карту?",
                    CAPTION, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                #endregion
                {
                    // The server process creates the card from the patient id and the main LPU
                    // code. Its "AmbulanceCard" output is then added to the patient.
                    Process proc = new Process("CreateAmbulanceCardProcess");
                    proc.SetParameterValue("patient_id", patient.PatientID.Value);
                    proc.SetParameterValue("lpu_code", LocalConfiguration.LpuMain.Code.Value);
                    AMBULANCE_CARD card = (AMBULANCE_CARD)proc.Run()["AmbulanceCard"];

                    patient.AmbulanceCards.Add(card);
                    // The patient's Apartment instance of the card replaces the one returned by
                    // the process, and the patient is saved along with it.
                    card = (AMBULANCE_CARD)patient.Apartment[card];
                    patient.Save();

                    return card;
                }
            }

            return null;
        }

        /// <summary>
        /// Adds a birthday range covering one whole year. Numbers outside 0–99 and 1901 up to the
        /// current year add nothing, so only the name criterion then applies.
        /// </summary>
        private static void SetBirthdateCriteria(int number, Criteria c)
        {
            // Если это похоже на год рождения
            if ((number >= 0 && number <= 99) || (number > 1900 && number <= DateTime.Today.Year))
            {
                // Built with the invariant culture so the "01-01-year" text parses the same way
                // whatever the user's locale. For example, 85 gives 1985, and 1980 gives the start
                // of 1980 up to the start of 1981.
                DateTime start = DateTime.Parse("01-01-" + number.ToString(), CultureInfo.InvariantCulture);
                DateTime end = DateTime.Parse("01-01-" + (start.Year + 1).ToString(), CultureInfo.InvariantCulture);
                c.Add(new Criterion(new Path(PATIENT.siaBirthday), new ConstOperand(start), CriterionOperator.GreaterOrEqual));
                c.Add(new Criterion(new Path(PATIENT.siaBirthday), new ConstOperand(end), CriterionOperator.Less));
            }
        }

        #endregion

        #region UI Event Handlers

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter always forces a search, even for unchanged text, and clears the death
                // warning first.
                if (e.KeyCode == Keys.Return)
                {
                    SearchCard(true);
                }
                else if (e.KeyCode == Keys.F3)
                {
                    // F3 ignores the typed text and opens the full patient list, with only the
                    // hidden filter applied. The chosen patient goes through GetCard like a search
                    // result.
                    StandardListFormParameters fparms = new StandardListFormParameters();
                    fparms.Entity = PATIENT._Entity;
                    fparms.Context = CAPTION;
                    fparms.SaveListState = false;
                    fparms.HiddenFilterLexem = HiddenFilter;

                    fparms.FetchAttributes = new PathsCollection(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.sipCardLpu));
                    fparms.FetchAttributes.Add(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.silDeathInfo, DEATH_INFO.siaDeathDate));

                    PATIENT pat = (PATIENT)OpenListProcess.OpenListModal(fparms);
                    Card = GetCard(pat);
                }
            }
            catch (Exception ex)
            {
                PriteTra.Client.ExceptionHandler.Catch(ex);
            }
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            try
            {
                // Forces the search only when the text changed. An unchanged box also fails the
                // check inside SearchCard, so leaving it does nothing.
                SearchCard(searchText != SearchTextBox.Text);
            }
            catch (Exception ex)
            {
                PriteTra.Client.ExceptionHandler.Catch(ex);
            }
        }

        private void NewPatientButton_Click(object sender, EventArgs e)
        {
            CreateNewPatient();
        }

        /// <summary>
        /// Trims spaces and hyphens from both ends. An empty result becomes null. The first
        /// character is upper-cased and the rest of the first part lower-cased, while anything from
        /// the first separator on is kept as typed. For example, "иВАНОВ-ПЕТРОВ" gives
        /// "Иванов-ПЕТРОВ".
        /// </summary>
        public static string ImproveName(string name)
        {
            if (name != null)
            {
                name = name.Trim(separators);

                if (name.Length == 0)
                    return null;

                if (name.Length == 1)
                    name = name.ToUpperInvariant();
                else
                {
                    int indexOfSep = name.IndexOfAny(separators);

                    if (indexOfSep > 0)
                        name = Char.ToUpperInvariant(name[0]) + name.Substring(1, indexOfSep - 1).ToLowerInvariant() + name.Substring(indexOfSep);
                    else
                        name = Char.ToUpperInvariant(name[0]) + name.Substring(1).ToLowerInvariant();
                }
            }
            return name;
        }

        /// <summary>
        /// Used both for trimming and for finding the end of the first name part in ImproveName.
        /// </summary>
        private static readonly char[] separators = new char[] { ' ', '-' };

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Stopping on the first tick makes the timer a one-shot reset of the colour set at the
            // end of SearchCard.
            SearchTextBox.BackColor = Color.White;
            timer1.Stop();
        }

        #endregion
        private string GetSearchText(SearchInfo info)
        {
            // Missing parts format as empty text, so their leading spaces disappear too. For
            // example, a last name and birthday only give "Surname 1980".
            return string.Format("{0}{1}{2}{3}", info.LastName,
                    info.FirstName != null ? " " + info.FirstName : null,
                    info.FatherName != null ? " " + info.FatherName : null,
                    info.Birthday != null ? " " + info.Birthday.Value.Year.ToString() : null);            
        } 

        #region Создание и инициализация нового пациента
        /// <summary>
        /// Carries data known before the patient exists. CreateNewPatient copies the names, sex,
        /// birthday and address from it into a new patient.
        /// </summary>
        public class SearchInfo
        {
            public string LastName;
            public string FirstName;
            public string FatherName;
            public DateTime? Birthday;
            public PATIENT_ADDRESS Address;
            public ENUMS Sex;
            public ENUMS DocType;
            public SOCIAL_STATUS SocialStatus;
        }

        /// <summary>
        /// Adds birth place, citizenship, document, SNILS, registration, policy, legal address,
        /// contact and parent fields to the base search data.
        /// </summary>
        public class SearchInfoForAttachment : SearchInfo
        {
            public string PlaceOfBirth;
            public EHR_RUS_O00015 Citizenship;

            public string DocSeries;
            public string DocNumber;
            public DateTime? DocIssueDate;
            public string DocIssueOrg;
            public string DocIssueOrgNumber;

            public string Snils;

            public REGISTRATION Registration;
            public OMS_POLICY Policy;
            public string ENP;

            public PATIENT_ADDRESS AddressLegal;
            public DateTime? LegalRegistrationDate;

            public PHONE_NUMBER PhoneNumber;
            public PHONE_NUMBER Email;

            public PATIENT_PARENTS PatientParent;
        }
        public virtual void CreateNewPatient()
        {
            try
            {
                // The patient is created in the card's Apartment, so the card and the patient
                // belong to the same object set when they are linked below.
                AMBULANCE_CARD card = (AMBULANCE_CARD)AMBULANCE_CARD.GetInstance(AMBULANCE_CARD._Entity, true);
                PATIENT pat = (PATIENT)card.Apartment.GetInstance(PATIENT._Entity, true);

                EnumHolder holder = UIHelper.GetComponent<EnumHolder>(this, BaseEnumHolder.Key);
                // Every new patient starts with entry 2 of the DocType enum from the form's
                // EnumHolder.
                pat.DocType = holder["DocType", 2, pat.Apartment];

                if (this.searchInfo != null)
                {
                    pat.LastName.Value = ImproveName(searchInfo.LastName);
                    pat.FirstName.Value = ImproveName(searchInfo.FirstName);
                    pat.FatherName.Value = ImproveName(searchInfo.FatherName);
                    string OutMessage;
                    // A name rejected by FindAmbulanceCardForm2.CheckPatientFIO stops creation
                    // with its message, and no card form opens.
                    if (!FindAmbulanceCardForm2.CheckPatientFIO(pat, out OutMessage))
                    {
                        MessageBox.Show(this, OutMessage, "Создание нового пациента", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    pat.Sex = searchInfo.Sex;
                    if (searchInfo.Birthday != null)
                    {
                        pat.Birthday.Value = searchInfo.Birthday.Value;
                    }                   
                    pat.Sex = searchInfo.Sex;
                    if (searchInfo.Address != null)
                    {
                        // The single address in SearchInfo becomes both the registration address
                        // and the actual address.
                        pat.AddressLegal = searchInfo.Address;
                        pat.AddressReal = searchInfo.Address;
                    }
                }
                else if (searchText.Length > 0)
                {
                    // Parses the last processed search text, not the current box content. Each of
                    // the first three words becomes a name part unless it reads as an integer. For
                    // example, "Surname 1980" sets only the last name.
                    string[] parts = searchText.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    int result;
                    if (!int.TryParse(parts[0], out result))
                    {
                        pat.LastName.Value = ImproveName(parts[0]);
                    }

                    if (parts.Length > 1)
                    {
                        if (!int.TryParse(parts[1], out result))
                        {                       
                            pat.FirstName.Value = ImproveName(parts[1]);
                        }
                    }

                    if (parts.Length > 2)
                    {
                        if (!int.TryParse(parts[2], out result))
                        {
                            pat.FatherName.Value = ImproveName(parts[2]);
                        }
                    }
                    if (parts.Length > 3)
                    {
                        if (!int.TryParse(parts[3], out result))
                        {
                            // A fourth word that is not an integer is parsed as the birthday.
                            pat.Birthday.Value = DateTime.Parse(ImproveName(parts[3]));
                        }
                    }
                    
                    string OutMessage;
                    if (!FindAmbulanceCardForm2.CheckPatientFIO(pat, out OutMessage))
                    {
                        MessageBox.Show(this, OutMessage, "Создание нового пациента", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                // The card is linked to the patient before the form opens, so the card form edits
                // both together.
                pat.AmbulanceCards.Add(card);
                
                // The card becomes current only if the modal form returns it. Because it is new,
                // Save and GetCard treat it as a card still to be stored.
                card = OpenFormProcess.OpenModal(card, newCardFormContext) as AMBULANCE_CARD;
                if (card != null)
                    Card = card;
            }
            catch (Exception ex)
            {
                PriteTra.Client.ExceptionHandler.Catch(ex);
            }
        }
        #endregion Создание и инициализация нового пациента
    }
}
