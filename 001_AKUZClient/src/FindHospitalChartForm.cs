/*
 * Looks up a hospital movement record (MOVEMENT) for the current main LPU and shows its patient's
 * name, birth date, address and medical card number. A lookup can start in four ways: typed text
 * in SearchTextBox (Enter or leaving the box), a barcode from the COM-port reader, card data read
 * by the base class, or a modal list (F3 or the search button). Typed text becomes Criteria for a
 * query on the year chosen in YearComboBox; the other inputs run a named Process with the same
 * year range. Every path ends by assigning Event, which reloads and redraws the form. SearchTimer
 * then clears the green or red result colour of the search box.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Client.Barcode;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using VCLib.Common;
using VCLib.WinForms.Controls;
using BaseObject = PriteTra.Common.BaseObject;
using Path = PriteTra.Expression.Path;

namespace AKUZ.Client
{
    public partial class FindHospitalChartForm : FindAmbulanceCardFormBase
    {
        /// <summary>
        /// Also used as the list Context in the typed, card and F3 searches.
        /// </summary>
        private const string CAPTION = "Поиск истории болезни";
        /// <summary>
        /// Read by FindPatient and the F3 list to fill ChildrenNumberLabel when the chosen record
        /// is a CHILD_REGISTRATION; this file never assigns it.
        /// </summary>
        public int childnumber;
        /// <summary>
        /// Text of the last search that ran. SearchCard(false) compares the box against it to skip
        /// a repeat query.
        /// </summary>
        private string searchText = string.Empty;

        /// <summary>
        /// Every other constructor chains down to this one, so the designer controls exist before
        /// any field or text is set.
        /// </summary>
        public FindHospitalChartForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs the context constructor first and then prefills the search box. Nothing is searched
        /// until the user presses Enter or leaves the box.
        /// </summary>
        public FindHospitalChartForm(string newCardFormContext, string searchTxt)
            : this(newCardFormContext)
        {
            SearchTextBox.Text = searchTxt;
        }

        /// <summary>
        /// The context is later passed to OpenFormProcess when the patient's ambulance card is
        /// edited.
        /// </summary>
        public FindHospitalChartForm(string newCardFormContext)
            : this()
        {
            this.newCardFormContext = newCardFormContext;
        }

        /// <summary>
        /// Typed view of the base DataObject. The setter is the single point where every lookup
        /// path lands.
        /// </summary>
        public MOVEMENT Event
        {
            get { return (MOVEMENT) DataObject; }
            set
            {
                // The object is assigned before NeedMoreData and DoRefresh so both work on the new
                // record; null clears the fields through RefreshData.
                DataObject = value;
                NeedMoreData();
                DoRefresh();
            }
        }

        /// <summary>
        /// Filter that list windows apply on top of whatever the user picks. It limits rows to
        /// movements whose division's branch belongs to LocalConfiguration.LpuMain, plus the same
        /// medical-card-number criterion that SearchCard adds.
        /// </summary>
        protected virtual Lexem HiddenFilter
        {
            get
            {
                var conditions = new Criteria();
                conditions.Add(new Criterion(new Path(MOVEMENT.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain),
                                               new BaseObjectOperand(LocalConfiguration.LpuMain)));
                conditions.Add(new Criterion(MOVEMENT.siaMedCardNumber, new ConstOperand((ConstOperand) null), true));
                return conditions;
            }
        }

        public override string Caption
        {
            get { return CAPTION; }
        }

        /// <summary>
        /// Clears the patient fields, tries to start the barcode reader, and fills the year list.
        /// </summary>
        protected override void CustomInitControls()
        {
            AdressTextBox.Text = string.Empty;
            BirthdayTextBox.Text = string.Empty;
            FIOTextBox.Text = string.Empty;

            // The setting can hold a port name, optionally followed by '|' and a second part that
            // goes to BarcodeReader as its last argument. For example, "COM3|x" gives port "COM3"
            // and extra "x".
            string readerPortname = GetScannerCOMport();
            if (!string.IsNullOrEmpty(readerPortname))
            {
                string[] ss = readerPortname.Split('|');
                readerPortname = ss[0];
                // An empty port part or "auto" (any case) asks BarcodeReader to find the port
                // itself. If that also yields nothing, no reader is created.
                if (string.IsNullOrEmpty(readerPortname) || readerPortname.ToLower() == "auto")
                    readerPortname = BarcodeReader.FindReaderPort();
                if (!string.IsNullOrEmpty(readerPortname))
                {
                    reader = new BarcodeReader(readerPortname, 9600, 5000, ss.Length > 1 ? ss[1] : null);
                    reader.EvBarcodeReceived += reader_EvBarcodeReceived;
                    // If Start throws, the reader object is kept but the "scanner active" label
                    // stays hidden.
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
            // Years run from 2008 to the current year from LocalConfiguration. If the current year
            // is 2015, the list is 2008 through 2015 and "2015" is selected.
            int currentYear = LocalConfiguration.GetDateTime().Year;
            for (int year = 2008; year <= currentYear; year++)
            {
                YearComboBox.Items.Add(year.ToString());
            }
            // The year is matched by its string form because the items were added as strings.
            foreach (object item in YearComboBox.Items)
            {
                if (item.ToString() == currentYear.ToString())
                {
                    YearComboBox.SelectedItem = item;
                    break;
                }
            }
        }

        /// <summary>
        /// Shows exactly the attributes that GetRequiredAttributes asks to be loaded. When Event is
        /// set, the chain EmergencyEvent → AmbulanceCard → Patient → AddressReal and MedCardNumber
        /// are used without null checks.
        /// </summary>
        public override void RefreshData()
        {
            base.RefreshData();
            if (Event != null)
            {
                FIOTextBox.Text = Event.EmergencyEvent.AmbulanceCard.Patient.cFIO;
                BirthdayTextBox.Text = Event.EmergencyEvent.AmbulanceCard.Patient.Birthday.Date.ToString("dd.MM.yyyy");
                AdressTextBox.Text = Event.EmergencyEvent.AmbulanceCard.Patient.AddressReal.DisplayName.ToString();
                PatientGroupBox.Text = "Пациент найден. История болезни № " + Event.MedCardNumber.Value.ToString();
            }
            else
            {
                FIOTextBox.Text = string.Empty;
                BirthdayTextBox.Text = string.Empty;
                AdressTextBox.Text = string.Empty;
                PatientGroupBox.Text = "Пациент не найден";
            }
        }

        /// <summary>
        /// Extends the base attribute list with the patient's FIO, birth date, real-address display
        /// name and the medical card number. Queries and list forms reuse this list as their return
        /// attributes.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            var paths = base.GetRequiredAttributes(context);
            paths.Add(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient,
                               PATIENT.siacFIO));
            paths.Add(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient,
                               PATIENT.siaBirthday));
            paths.Add(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient,
                               PATIENT.sipAddressReal, BaseObject.SSDisplayName));
            paths.Add(new Path(MOVEMENT.siaMedCardNumber));
            return paths;
        }

        /// <summary>
        /// Validation always ends with an empty error collection, so this form never blocks on
        /// validation.
        /// </summary>
        protected override void DoValidate()
        {
            validationResult = new ValidateErrorsCollection();
        }

        public override bool IsValid()
        {
            return true;
        }

        /// <summary>
        /// With no record selected there is nothing to store, so the base save is skipped.
        /// </summary>
        protected override void Save()
        {
            if (Event != null)
            {
                base.Save();
            }
        }

        /// <summary>
        /// The reader is released only when the base class agrees to close. A refused close keeps
        /// scanning active.
        /// </summary>
        public override bool CanClose(bool discardData)
        {
            var result = base.CanClose(discardData);
            if (result)
            {
                // Unsubscribing and nulling the reader means a second CanClose call does not stop
                // it again.
                if (reader != null)
                {
                    reader.Stop();
                    reader.EvBarcodeReceived -= reader_EvBarcodeReceived;
                    reader = null;
                }
            }
            return result;
        }

        /// <summary>
        /// Card data comes from the base class. A null result means no lookup is started.
        /// </summary>
        protected override void ReadCard()
        {
            var card = GetCardInformation();
            if (card != null)
                FindPatient("ProcessCardInformationChartForm", card);
        }

        /// <summary>
        /// Hands the search box to the base class.
        /// </summary>
        protected override Control GetSearchControl()
        {
            return SearchTextBox;
        }

        /// <summary>
        /// Turns the search box text into query criteria, runs the query for at most two rows, and
        /// puts the result into Event. With force false, the query is skipped when the text equals
        /// the last searched text. Empty text never queries. In every case the child labels are
        /// hidden first.
        /// </summary>
        private void SearchCard(bool force)
        {
            ChildrenLabel.Visible = false;
            ChildrenNumberLabel.Visible = false;
            if (!string.IsNullOrEmpty(SearchTextBox.Text))
            {
                if (force || searchText != SearchTextBox.Text)
                {
                    searchText = SearchTextBox.Text;
                    int medCardNumber = 0;
                    int childNumber = 0;
                    // 'ё' and 'Ё' both become lower-case 'е' before splitting on spaces. Empty
                    // entries are dropped, so "a  b" gives two words.
                    string[] words = searchText.Replace('ё', 'е').Replace('Ё', 'е').Split(
                        new char[] {' '}, StringSplitOptions.RemoveEmptyEntries);
                    if (words.Length == 0) return;
                    int number=0;
                    // The year range is inclusive at both ends. Year "2015" gives 2015-01-01
                    // through 2015-12-31.
                    DateTime start = new DateTime(Convert.ToInt32(YearComboBox.Text), 1, 1);
                    DateTime end = start.AddYears(1).AddDays(-1);
                    var query = new Query(MOVEMENT._Entity);
                    var conditions = new Criteria();
                    // These five criteria apply to every typed search: the event date in the
                    // selected year, the fixed event type, the main LPU, and the medical card
                    // number criterion.
                    conditions.Add(new Criterion(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.siaEventDate), new ConstOperand(start), CriterionOperator.GreaterOrEqual));
                    conditions.Add(new Criterion(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.siaEventDate), new ConstOperand(end), CriterionOperator.LessOrEqual));
                    conditions.Add(new Criterion(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipEventType), new BaseObjectOperand("VCLib.ENTITIES", 584)));
                    conditions.Add(new Criterion(new Path(MOVEMENT.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)));
                    conditions.Add(new Criterion(MOVEMENT.siaMedCardNumber, new ConstOperand((ConstOperand) null), true));
                    if (words.Length == 1)
                    {
                        // A single whole number is matched exactly as a medical card number on the
                        // movement type looked up for "AKUZ.MEDICALCARD_REGISTRATION". For
                        // example, "123" matches card 123.
                        if (int.TryParse(words[0], out medCardNumber))
                        {
                            conditions.Add(new Criterion(new Path(MOVEMENT.sipMovementType), new BaseObjectOperand("VCLib.ENTITIES", BaseObject.GetObjectDescription("AKUZ.MEDICALCARD_REGISTRATION").Index)));
                            conditions.Add(new Criterion(new Path(MOVEMENT.siaMedCardNumber), new ConstOperand(medCardNumber)));
                        }
                        else
                        {
                            string word = words[0];
                            // A single word split by '/' into exactly two parts means a card
                            // number with a suffix. "123/2" sets childNumber to 2 and filters the
                            // child registration's child number. "123/x" keeps the suffix out of
                            // the filter. Both compare the card number with the string "123".
                            string[] ss = word.Split(new string[] {"/"}, StringSplitOptions.RemoveEmptyEntries);
                            if (ss.Length == 2)
                            {
                                word = ss[0];
                                if (int.TryParse(ss[1], out childNumber))
                                {
                                    conditions.Add(new Criterion(new Path(MOVEMENT.sipMovementType), new BaseObjectOperand("VCLib.ENTITIES", 1028)));
                                    conditions.Add(new Criterion(new Path(new StepAs(CHILD_REGISTRATION._Entity), CHILD_REGISTRATION.sichChildNumber), new ConstOperand(childNumber)));
                                }
                                else
                                {
                                    conditions.Add(new Criterion(new Path(MOVEMENT.sipMovementType), new BaseObjectOperand("VCLib.ENTITIES", 1019)));
                                }
                                conditions.Add(new Criterion(new Path(MOVEMENT.siaMedCardNumber), new ConstOperand(word)));
                            }
                            else
                            {
                                // Any other single word, including one with more or fewer '/'
                                // parts, is treated as the start of the FIO, as in "word%".
                                conditions.Add(new Criterion(new Path(MOVEMENT.sipMovementType), new BaseObjectOperand("VCLib.ENTITIES", 1019)));
                                conditions.Add(new Criterion(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFIO), new ConstOperand(words[0] + @"%"), CriterionOperator.Like));
                            }
                        }
                    }
                    else
                    {
                        // With two or more words, the first word is always a FIO prefix. Later
                        // words either narrow the FIO or give a birth year.
                        conditions.Add(new Criterion(new Path(MOVEMENT.sipMovementType), new BaseObjectOperand("VCLib.ENTITIES", 1019)));
                        conditions.Add(new Criterion(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFIO), new ConstOperand(words[0] + @"%"), CriterionOperator.Like));
                        if (words.Length == 2)
                        {
                            if (int.TryParse(words[1], out number))
                            {
                                SetBirthdateCriteria(number, conditions);
                            }
                            else
                            {
                                // Parts of the FIO pattern are joined with a non-breaking space.
                                // Words "A B" give "A%" + NBSP + "B%" + NBSP + "%", so a third
                                // name part must follow.
                                conditions.Add(new Criterion(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFIO),
                                                             new ConstOperand(string.Format("{1}%{0}{2}%{0}%", '\u00A0', words[0], words[1])),
                                                             CriterionOperator.Like));
                            }
                        }
                        // If the third word is a number, it becomes the birth year and the second
                        // word is not used. Otherwise three name parts are matched. A fourth word
                        // counts only as a numeric birth year, and words after the fourth are
                        // ignored.
                        if (words.Length >= 3)
                        {
                            if (int.TryParse(words[2], out number))
                            {
                                SetBirthdateCriteria(number, conditions);
                            }
                            else
                            {
                                conditions.Add(new Criterion(
                                    new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFIO),
                                                 new ConstOperand(string.Format("{1}%{0}{2}%{0}{3}%", '\u00A0', words[0], words[1], words[2])),
                                                 CriterionOperator.Like));
                                if (words.Length == 4 && int.TryParse(words[3], out number))
                                {
                                    SetBirthdateCriteria(number, conditions);
                                }
                            }
                        }
                    }
                    query.Condition = conditions;
                    // Two rows are enough to tell none, one, or more than one apart without
                    // loading every match.
                    query.Top = 2;
                    query.ReturnAttributes = GetRequiredAttributes(null);
                    // The grey colour marks a running query. DoEvents lets it paint before the
                    // blocking query.Run call.
                    SearchTextBox.BackColor = Color.Gray;
                    System.Windows.Forms.Application.DoEvents();
                    var result = query.Run();
                    MOVEMENT evnt = null;
                    // The box is cleared and refocused before the result is shown, so the next
                    // scan or entry starts empty. Because searchText keeps the old value, the next
                    // Leave on an empty box does nothing.
                    SearchTextBox.Text = string.Empty;
                    SearchTextBox.Focus();
                    SearchTextBox.Select();
                    PatientGroupBox.Text = "Пациент не найден";
                    if (result.Count == 1)
                    {
                        evnt = (MOVEMENT) result[0];
                        if (evnt is CHILD_REGISTRATION)
                        {
                            ChildrenLabel.Visible = true;
                            ChildrenNumberLabel.Visible = true;
                            ChildrenNumberLabel.Text = childNumber.ToString();
                        }
                    }
                    else 
                        if (result.Count > 1)
                    {
                        
                        // With two or more matches, a modal list opens with the typed criteria as
                        // its preferred filter and HiddenFilter as a fixed restriction; the user's
                        // choice, or null, becomes the record.
                        var param = new StandardListFormParameters();
                        param.Entity = query.EntityName;
                        param.Context = CAPTION;
                        param.FetchAttributes = query.ReturnAttributes;
                        param.HiddenFilterLexem = HiddenFilter;
                        param.PreferedFilterLexem = query.Condition;
                        param.MultiSelect = false;
                        param.SaveListState = false;
                        var addpath =
                            new PathsCollection();
                        addpath.Add(new Path(new StepAs(
                                                 CHILD_REGISTRATION._Entity), CHILD_REGISTRATION.sichChildNumber));
                        param.FetchAttributes = addpath;
                        evnt = (MOVEMENT) OpenListProcess.OpenListModal(param);
                    }
                    // Assigning Event reloads and redraws the form through the setter, even when
                    // nothing was found.
                    Event = evnt;
                    if (evnt is CHILD_REGISTRATION)
                    {
                        ChildrenLabel.Visible = true;
                        ChildrenNumberLabel.Visible = true;
                        ChildrenNumberLabel.Text = childNumber.ToString();
                    }
                    // Green for at least one match, red for none. SearchTimer resets the colour
                    // after its 600 ms interval.
                    if (result.Count >= 1)
                    {
                        SearchTextBox.BackColor = Color.LightGreen;
                        SearchTimer.Start();
                    }
                    else
                    {
                        SearchTextBox.BackColor = Color.Red;
                        SearchTimer.Start();
                    }
                }
            }
        }

        /// <summary>
        /// Adds a half-open birth-date range [1 Jan of the year, 1 Jan of the next year) when the
        /// number is 0 to 99 or from 1901 to the current year. Any other number adds nothing. For
        /// example, 1980 gives 1980-01-01 ≤ birthday &lt; 1981-01-01. For two-digit input, the
        /// invariant culture's calendar widens the year and the end date is built from that widened
        /// year.
        /// </summary>
        private static void SetBirthdateCriteria(int number, Criteria c)
        {
            if ((number >= 0) && (number <= 99) || (number > 1900 && number <= DateTime.Today.Year))
            {
                var startDate = DateTime.Parse("01-01-" + number.ToString(), System.Globalization.CultureInfo.InvariantCulture);
                var endDate = DateTime.Parse("01-01-" + (startDate.Year + 1).ToString(), System.Globalization.CultureInfo.InvariantCulture);
                c.Add(new Criterion(
                    new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday),
                    new ConstOperand(startDate),
                    CriterionOperator.GreaterOrEqual));
                c.Add(new Criterion(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday),
                                     new ConstOperand(endDate),
                                     CriterionOperator.Less));
            }
        }

      /// <summary>
      /// Runs the named process with the selected year range ("ystart", "yend") and the main LPU
      /// ("lpumain"), then reads a QueryResult from the output keyed by the process itself. A null
      /// result shows the process's "error" text, or a default message, in an error box. Otherwise
      /// the rows are handled like a typed search.
      /// </summary>
      protected override void FindPatient(string processName, object processObject)
      {
        Process process = new Process(processName, processObject);
        DateTime start = new DateTime(Convert.ToInt32(YearComboBox.Text), 1, 1);
          DateTime end = start.AddYears(1).AddDays(-1);
        process.SetParameterValue("ystart", start);
          process.SetParameterValue("yend", end);
          process.SetParameterValue("lpumain", LocalConfiguration.LpuMain);
        ProcessOutput output = process.Run();
        var result = output[process] as QueryResult;
            if (result != null)
            {
                MOVEMENT evnt = null;
                SearchTextBox.Text = string.Empty;
                SearchTextBox.Focus();
                SearchTextBox.Select();
                PatientGroupBox.Text = "Пациент не найден";
                if (result.Count == 1)
                {
                    evnt = (MOVEMENT) result[0];
                    if (evnt is CHILD_REGISTRATION)
                    {
                        ChildrenLabel.Visible = true;
                        ChildrenNumberLabel.Visible = true;
                        ChildrenNumberLabel.Text = this.childnumber.ToString();
                    }
                }
                else
                    if (result.Count > 1)
                    {
                  
                        // When several rows come back, the list filter is rebuilt from scratch
                        // around the first row's medical card number, with the same year,
                        // event-type, LPU and card-registration conditions used in SearchCard.
                        Criteria conditions = new Criteria();
                        conditions.Add(new Criterion(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.siaEventDate), new ConstOperand(start), CriterionOperator.GreaterOrEqual));
                        conditions.Add(new Criterion(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.siaEventDate), new ConstOperand(end), CriterionOperator.LessOrEqual));
                        conditions.Add(new Criterion(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipEventType), new BaseObjectOperand("VCLib.ENTITIES", 584)));
                        conditions.Add(new Criterion(new Path(MOVEMENT.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)));
                        conditions.Add(new Criterion(MOVEMENT.siaMedCardNumber, new ConstOperand((ConstOperand) null), true));
                        conditions.Add(new Criterion(new Path(MOVEMENT.sipMovementType), new BaseObjectOperand("VCLib.ENTITIES", BaseObject.GetObjectDescription("AKUZ.MEDICALCARD_REGISTRATION").Index)));
                        conditions.Add(new Criterion(new Path(MOVEMENT.siaMedCardNumber), new ConstOperand(((MOVEMENT) result[0]).MedCardNumber.Value)));
                  
                        var param = new StandardListFormParameters();
                        param.Entity = MOVEMENT._Entity;
                        param.Context = CAPTION;
                        param.FetchAttributes = GetRequiredAttributes(null);
                        param.HiddenFilterLexem = HiddenFilter;
                        param.PreferedFilterLexem = conditions;
                        param.MultiSelect = false;
                        param.SaveListState = false;
                        var addpath =
                            new PathsCollection();
                        addpath.Add(new Path(new StepAs(
                                                 CHILD_REGISTRATION._Entity), CHILD_REGISTRATION.sichChildNumber));
                        param.FetchAttributes = addpath;
                        evnt = (MOVEMENT) OpenListProcess.OpenListModal(param);
                    }
                    Event = evnt;
             
                // After a successful pick, the search box shows the chosen card number instead of
                // staying empty, so a later forced search can reuse it.
                if (Event != null)
                    SearchTextBox.Text = Event.MedCardNumber.Value.ToString();
                if (evnt is CHILD_REGISTRATION)
                {
                    ChildrenLabel.Visible = true;
                    ChildrenNumberLabel.Visible = true;
                    ChildrenNumberLabel.Text = this.childnumber.ToString();
                }
                if (result.Count >= 1)
                {
                    SearchTextBox.BackColor = Color.LightGreen;
                    SearchTimer.Start();
                }
                else
                {
                    SearchTextBox.BackColor = Color.Red;
                    SearchTimer.Start();
                }
            }
            else
            {
                string error = output["error"] as string;
                MessageBox.Show(this, error ?? "Неизвестная ошибка", "Считывание штрих кода",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Drops barcodes that arrive while a lookup is in progress. The finally block clears the
        /// block flag even when FindPatient throws, so the reader never stays locked.
        /// </summary>
        private void EvBarcodeReceived(byte[] barcode)
        {
            if (reader.IsBlocked)
                return;
            try
            {
                reader.IsBlocked = true;
                FindPatient("ReadPatientBarcodeChartForm", barcode);
            }
            finally
            {
                reader.IsBlocked = false;
            }
        }

        /// <summary>
        /// Enter forces a search even for unchanged text. F3 opens the full movement list limited
        /// only by HiddenFilter. All exceptions go to ExceptionHandler so a failing lookup does not
        /// end the key handling.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    SearchCard(true);
                }
                else
                    if (e.KeyCode == Keys.F3)
                    {
                        var parameters = new StandardListFormParameters();
                        parameters.Entity = MOVEMENT._Entity;
                        parameters.Context = CAPTION;
                        parameters.SaveListState = false;
                        var addpath = GetRequiredAttributes(null);
                        
                        addpath.Add(new Path(new StepAs(
                                                 CHILD_REGISTRATION._Entity), CHILD_REGISTRATION.sichChildNumber));
                        parameters.FetchAttributes = addpath;
                        parameters.HiddenFilterLexem = HiddenFilter;
                        MOVEMENT result = (MOVEMENT) OpenListProcess.OpenListModal(parameters);
                        Event = result;
                        if (result is CHILD_REGISTRATION)
                        {
                            ChildrenLabel.Visible = true;
                            ChildrenNumberLabel.Visible = true;
                            ChildrenNumberLabel.Text = childnumber.ToString();
                        }
                    }
            }
            catch (Exception exception)
            {
                ExceptionHandler.Catch(exception);
            }
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            try
            {
                // Leaving the box searches only when the text changed since the last search, so
                // Enter followed by leaving does not query twice.
                SearchCard(false);
            }
            catch (Exception exception)
            {
                ExceptionHandler.Catch(exception);
            }
        }

        /// <summary>
        /// Trims spaces and hyphens from both ends, then capitalises the first letter and
        /// lower-cases the rest up to the first inner separator. Text from that separator onward is
        /// kept as is. For example, "aBC-dEF" becomes "Abc-dEF". Null stays null, text that trims
        /// to empty returns null, and a single character is upper-cased.
        /// </summary>
        private string ImproveName(string name)
        {
            if (name != null)
            {
                name = name.Trim(separators);
                if (name.Length == 0) return null;
                if (name.Length == 1)
                    name = name.ToUpperInvariant();
                else
                {
                    int index = name.IndexOfAny(separators);
                    if (index > 0)
                    {
                        name = char.ToUpperInvariant(name[0]) + name.Substring(1, index - 1).ToLowerInvariant() +
                               name.Substring(index);
                    }
                    else
                    {
                        name = char.ToUpperInvariant(name[0]) + name.Substring(1).ToLowerInvariant();
                    }
                }
            }
            return name;
        }

        /// <summary>
        /// Edits the patient's ambulance card in a modal form, passing a Clone() of it and
        /// newCardFormContext. The form redraws only when that form returns an AMBULANCE_CARD. It
        /// does nothing when Event or any link to the card is null.
        /// </summary>
        private void specialButton1_Click(object sender, EventArgs e)
        {
            if ((Event == null) || (Event.EmergencyEvent == null) || (Event.EmergencyEvent.AmbulanceCard == null)) return;
            try
            {
                if (OpenFormProcess.OpenModal(Event.EmergencyEvent.AmbulanceCard.Clone(),
                                              newCardFormContext) is AMBULANCE_CARD)
                    DoRefresh();
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        /// <summary>
        /// The search button opens an extended-search list of movements styled by "COLOR_TYPE" and
        /// limited by HiddenFilter. Whatever the user picks, including nothing, replaces Event.
        /// </summary>
        private void label3_Click(object sender, EventArgs e)
        {
            var parameters = new StandardListFormParameters();
            parameters.Entity = MOVEMENT._Entity;
            parameters.Context = "Расширенный поиск";
            parameters.StyleType = "COLOR_TYPE";
            parameters.FetchAttributes = GetRequiredAttributes(null);
            parameters.HiddenFilterLexem = HiddenFilter;
            parameters.MultiSelect = false;
            parameters.SaveListState = false;
            MOVEMENT result = (MOVEMENT) OpenListProcess.OpenListModal(parameters);
            Event = result;
        }

        /// <summary>
        /// Characters that ImproveName trims and treats as the end of the first name part.
        /// </summary>
        private static readonly char[] separators = new char[] {' ', '-'};

        /// <summary>
        /// Runs once per search. It restores the white background and stops the timer until the
        /// next search starts it.
        /// </summary>
        private void SearchTimer_Tick(object sender, EventArgs e)
        {
            SearchTextBox.BackColor = Color.White;
            SearchTimer.Stop();
        }
        }
}
