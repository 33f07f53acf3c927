/*
 * Finds one ambulance event for the local main LPU in a chosen calendar year from free text typed
 * in SearchTextBox, and shows that event's patient name, birthday and address in read-only bound
 * boxes. Enter, or leaving the box, runs SearchCard. It turns the words into query criteria,
 * fetches at most two rows, and either takes the single hit or lets the user pick from a modal
 * list. F3 opens the list with only the LPU filter. Every result goes through the Event setter,
 * which stores the data object and then refreshes the bound controls; searchText holds the last
 * searched text.
 */
using System;
using AKUZ.Entities;
using PriteTra.Common.UI;
using System.Windows.Forms;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.UI.WindowsForms;
using PriteTra.Expression.VariantType;
using Popup;
using PriteTra.Expression;
using PriteTra.Common.Reporting;
using System.Web;
using PriteTra.UI;
using PriteTra.Processes.UI;
using System.ComponentModel;

namespace AKUZ.Client
{
    public class FindTreatmentInHospitalForm : AKUZDataForm
    {
		private IContainer components;
		private System.Windows.Forms.TextBox SearchTextBox;
		private System.Windows.Forms.GroupBox PatientGroupBox;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private PriteTra.UI.DbcTextBox AdressTextBox;
		private PriteTra.UI.DbcTextBox BirthdayTextBox;
		private System.Windows.Forms.Label label3;
		private PriteTra.UI.GlassButton specialButton1;
		private System.Windows.Forms.ComboBox YearComboBox;
		private PriteTra.UI.DbcTextBox FIOTextBox;
		/// <summary>
		/// Text of the last search. SearchCard(false) skips the query while the box still holds
		/// this value. It starts empty, and empty box text is never searched.
		/// </summary>
		private string searchText = string.Empty;

		private const string CAPTION = "Поиск истории болезни";
		/// <summary>
		/// Form context passed to OpenFormProcess.OpenModal when the patient card is edited. It
		/// stays null if the parameterless constructor is used.
		/// </summary>
		protected string newCardFormContext;

		#region Конструкторы
		public FindTreatmentInHospitalForm()
		{
			InitializeComponent();		
		}

        /// <summary>
        /// Chains through the one-argument constructor to InitializeComponent. Setting the text
        /// only prefills the box; no search runs until Enter or Leave.
        /// </summary>
        public FindTreatmentInHospitalForm(string newCardFormContext, string searchTxt)
            : this(newCardFormContext)
        {
            SearchTextBox.Text = searchTxt;
        }

		public FindTreatmentInHospitalForm( string newCardFormContext ) : this()
        {
            this.newCardFormContext = newCardFormContext;
		}
        #endregion

        #region Properties

        /// <summary>
        /// The setter stores DataObject before NeedMoreData and DoRefresh, so both act on the new
        /// event. SearchCard assigns null when the query finds no rows.
        /// </summary>
        protected AMBULANCE_EVENT Event
        {
            get { return (AMBULANCE_EVENT)DataObject; }
            set
            {
                DataObject = value;
                NeedMoreData();
                DoRefresh();
            }
        }

		/// <summary>
		/// Limits list forms to cards whose LPU is LocalConfiguration.LpuMain. SearchCard adds its
		/// own copy of this criterion instead of reading this property, so an override changes only
		/// the lists.
		/// </summary>
		protected virtual Lexem HiddenFilter
		{
			get
			{
				return new Criterion(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu),
						new BaseObjectOperand(LocalConfiguration.LpuMain));
			}
		}

        public override string Caption
        {
            get
            {
                return CAPTION;
            }
        }

        #endregion

        #region Процедуры

        /// <summary>
        /// Инициализация контролов
        /// </summary>
        protected override void CustomInitControls()
        {
			// Each box is bound to a path running from the event through its ambulance card to the
			// patient; the address path ends at the address's display name.
			this.FIOTextBox.SetDataPath(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO));
			this.Connect(this.FIOTextBox);

			this.BirthdayTextBox.SetDataPath(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
			this.Connect(this.BirthdayTextBox);

			this.AdressTextBox.SetDataPath(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, BaseObject.SSDisplayName));
			this.Connect(this.AdressTextBox);
            // Заполнение года
            int currYear = LocalConfiguration.GetDateTime().Year;
            // Lists the years from 2008 to the current year given by LocalConfiguration.
            // SearchCard parses the selected year text, so the list needs at least one item.
            for (int i = 2008; i <= currYear; i++)
                YearComboBox.Items.Add(i.ToString());
            // Selects the current year by comparing item strings; it is the last item added.
            foreach (object o in YearComboBox.Items)
            {
                if (o.ToString() == currYear.ToString())
                {
                    YearComboBox.SelectedItem = o;
                    break;
                }
            }
		}

        /// <summary>
        /// Обновление формы
        /// </summary>
		public override void RefreshData()
		{
			base.RefreshData();
		}

        /// <summary>
        /// проверка заполнения атрибутов
        /// </summary>
        protected override void DoValidate()
		{
            // Validation always yields an empty error collection, and IsValid returns true, so
            // this form never blocks on input checks.
            validationResult = new ValidateErrorsCollection();
        }

        public override bool IsValid()
        {
            return true;
        }

		protected override void Save()
		{
			// Saving goes through the base only once an event has been found or picked.
			if (Event != null)
				base.Save();
        }
		#endregion

        /// <summary>
        /// force is true for Enter and false for Leave. With false, an unchanged text does not
        /// re-run the query.
        /// </summary>
        void SearchCard(bool force)
        {
            if (!string.IsNullOrEmpty(SearchTextBox.Text))
            {
                if (force || searchText != SearchTextBox.Text)
                {
                    searchText = SearchTextBox.Text;
                    // Replaces ё/Ё with lowercase е, then splits on spaces. Text of only spaces
                    // gives zero words and returns without changing Event.
                    string[] words = System.Text.RegularExpressions.Regex.Replace(searchText, "[ёЁ]", "е").Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    if (words.Length == 0)
                        return;
                    int number;
                    // The year picked in the combo becomes an inclusive date range, e.g. 2015
                    // gives 2015-01-01 through 2015-12-31.
                    DateTime year = new DateTime(Convert.ToInt32(YearComboBox.Text), 1, 1);
                    DateTime year1 = year.AddYears(1).AddDays(-1);
                    Query query = new Query("AKUZ.AMBULANCE_EVENT");
                    Criteria c1 = new Criteria();
                    // These four conditions (date range, main LPU, fixed event type) apply to
                    // every search; the branches below add matching criteria.
                    c1.Add(new Criterion(new Path(AMBULANCE_EVENT.siaEventDate), new ConstOperand(year), CriterionOperator.GreaterOrEqual));
                    c1.Add(new Criterion(new Path(AMBULANCE_EVENT.siaEventDate), new ConstOperand(year1), CriterionOperator.LessOrEqual));
                    c1.Add(new Criterion(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu), new BaseObjectOperand(LocalConfiguration.LpuMain)));
                    c1.Add(new Criterion(new Path(EVENT_BASE.sipEventType), new BaseObjectOperand("VCLib.ENTITIES", 584)));
                    // int.TryParse accepts a leading sign, so a single word like "+123456" reaches
                    // this branch as well as a plain number.
                    if (words.Length == 1 && int.TryParse(words[0], out number))
                    {
                        // A signed single word is a policy number: "+123456" requires a patient
                        // policy whose number is "123456".
                        if (words[0].Length > 1 && (words[0][0] == '+' || words[0][0] == '-'))
                        {
                            CriterionChildExists exists = new CriterionChildExists("AKUZ.POLICY", new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys),
                                new Criterion(POLICY.siaNumber, new ConstOperand(words[0].Substring(1))));
                            c1.Add(exists);
                        }
                        else if (int.TryParse(searchText, out number))
                        {
                            // A plain number matches the medical card number through the event
                            // viewed as an EMERGENCY_EVENT, e.g. "1534" compares MedCardNumber
                            // with 1534. The test parses the full searchText, not words[0].
                            c1.Add(new Criterion(new Path(new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.sipMedicalcardRegistration,
                                MOVEMENT.siaMedCardNumber), new ConstOperand(number)));
                        }
                        else
                        {
                            // Falls back to a name prefix match when the whole text does not parse
                            // as a number.
                            c1.Add(new Criterion(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFIO), new ConstOperand(words[0] + "%"), CriterionOperator.Like));
                        }
                    }
                    else
                    {
                        // A signed first word with several words means series then number: "+AB
                        // 123456" matches policy serial "AB" and number "123456".
                        if (words[0].Length > 1 && (words[0][0] == '+' || words[0][0] == '-'))
                        {
                            Criteria criteriaSN = new Criteria();
                            criteriaSN.Add(new Criterion(POLICY.siaSerial, new ConstOperand(words[0].Substring(1))));
                            criteriaSN.Add(new Criterion(POLICY.siaNumber, new ConstOperand(words[1])));
                            CriterionChildExists exists = new CriterionChildExists("AKUZ.POLICY", new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys),
                                criteriaSN);
                            c1.Add(exists);
                        }
                        else
                        {
                            // Every name search begins with the first word as a prefix of the
                            // patient's FIO.
                            c1.Add(new Criterion(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFIO), new ConstOperand(words[0] + "%"), CriterionOperator.Like));
                            // поиск по ФИО, а также по году рождения
                            if (words.Length == 2)
                            {
                                // A numeric second word is taken as a birth year. Otherwise the
                                // pattern expects non-breaking spaces between name parts: "Ivanov
                                // Petr" becomes "Ivanov%<NBSP>Petr%<NBSP>%".
                                if (int.TryParse(words[1], out number))// Проверка, что введён год рождения
                                { SetBirthdateCriteria(number, c1); }
                                else
                                { c1.Add(new Criterion(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFIO), new ConstOperand(string.Format("{1}%{0}{2}%{0}%", '\u00A0', words[0], words[1])), CriterionOperator.Like)); }
                            }
                            // With three words a numeric third word is a birth year, and the
                            // second word is then not matched. Otherwise the pattern is
                            // "Ivanov%<NBSP>Petr%<NBSP>Sergeevich%". Four or more words match only
                            // the first-word prefix.
                            if (words.Length == 3)
                                if (int.TryParse(words[2], out number))
                                { SetBirthdateCriteria(number, c1); }
                                else
                                {
                                    c1.Add(new Criterion(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFIO), new ConstOperand(string.Format("{1}%{0}{2}%{0}{3}%", '\u00A0', words[0], words[1], words[2])), CriterionOperator.Like));
                                }
                        }
                    }
                    query.Condition = c1;
                    // Two rows are enough to tell a single match from several.
                    query.Top = 2;

                    QueryResult qr = query.Run();
                    AMBULANCE_EVENT evt = null;
                    if (qr.Count == 1)
                        evt = (AMBULANCE_EVENT)qr[0];
                    else if (qr.Count > 1)
                    {
                        // On several matches, the list shows the same condition as its preferred
                        // filter, plus HiddenFilter, with no saved list state.
                        StandardListFormParameters p = new StandardListFormParameters();
                        p.Entity = query.EntityName;
                        p.Context = CAPTION;
                        p.FetchAttributes = query.ReturnAttributes;
						p.HiddenFilterLexem = this.HiddenFilter;
                        p.PreferedFilterLexem = (Lexem)query.Condition;
                        p.MultiSelect = false;
                        p.SaveListState = false;
                        evt = (AMBULANCE_EVENT)OpenListProcess.OpenListModal(p);
                    }
                    // Null when nothing matched.
                    Event = evt;
                }
            }
        }

        /// <summary>
        /// Adds a birth-year range to c. number must be 0–99 or 1901 through the current year; any
        /// other value adds nothing.
        /// </summary>
        static void SetBirthdateCriteria(int number, Criteria c)
        {
            if ((number < 0 || number > 99) && (number <= 1900 || number > DateTime.Today.Year))
            return;
            // Parsed with the invariant culture, which turns a two-digit year into a full year by
            // its calendar rule. The end date is built from the parsed year, so 1975 gives
            // 1975-01-01 ≤ birthday < 1976-01-01.
            DateTime dPeriodBeg = DateTime.Parse("01-01-" + number.ToString(), System.Globalization.CultureInfo.InvariantCulture);
            DateTime dPeriodEnd = DateTime.Parse("01-01-" + (dPeriodBeg.Year + 1).ToString(), System.Globalization.CultureInfo.InvariantCulture);
            c.Add(new Criterion(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday), new ConstOperand(dPeriodBeg), CriterionOperator.GreaterOrEqual));
            c.Add(new Criterion(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday), new ConstOperand(dPeriodEnd), CriterionOperator.Less));
        }

		/// <summary>
		/// Enter forces a search even for unchanged text. F3 opens the full event list under
		/// HiddenFilter only and assigns whatever it returns to Event. Exceptions go to
		/// ExceptionHandler.Catch so they do not escape the key handler.
		/// </summary>
		private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                    SearchCard(true);
                else if (e.KeyCode == Keys.F3)
                {
					StandardListFormParameters p = new StandardListFormParameters();
                    p.Entity = "AKUZ.AMBULANCE_EVENT";
					p.Context = CAPTION;
					p.SaveListState = false;
					p.HiddenFilterLexem = this.HiddenFilter;
					AMBULANCE_EVENT newCard = (AMBULANCE_EVENT)OpenListProcess.OpenListModal(p);
                    Event = newCard;
                }
            }
            catch (Exception exc)
            {
                ExceptionHandler.Catch(exc);
            }
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            try
            {
                // Leaving the box searches only if the text changed since the last search.
                SearchCard(false);
            }
            catch (Exception exc)
            {
                ExceptionHandler.Catch(exc);
            }
        }



        /// <summary>
        /// Приводит имя к нормальному формату по следующему правилу:
        /// - Пробелы и дефисы (' ', '-') в начале и конце имени удаляются.
        /// - Первая буква имени приводится к верхнему регистру.
        /// - Остальные буквы до первого пробела или дефиса приводятся к нижнему регистру.
        /// </summary>
        /// <param name="name">Строка с именем</param>
        private string ImproveName(string name)
        {
            // Uses separators for both the trim and the split point. For example, " иВАНОВ-петров
            // " trims to "иВАНОВ-петров", the first separator is at index 6, and the result is
            // "Иванов-петров". A name that is empty after trimming gives null; null input is
            // returned unchanged.
            if (name != null)
            {
                name = name.Trim(separators);
                if (name.Length == 0)
                    return null;
                else if (name.Length == 1)
                    name = name.ToUpperInvariant();
                else
                {
                    int index = name.IndexOfAny(separators);
                    // After the trim, index cannot be 0, so this branch means no separator was
                    // found and all letters after the first are lowercased.
                    if (index <= 0)
                        name = char.ToUpperInvariant(name[0]).ToString() +
                               name.Substring(1).ToLowerInvariant();
                    else
                        name = char.ToUpperInvariant(name[0]).ToString() +
                               name.Substring(1, index - 1).ToLowerInvariant() +
                               name.Substring(index);
                }
            }
            return name;
        }

        /// <summary>
        /// Редактирование пациента в истории болезни
        /// </summary>
        private void specialButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // Edits a clone of the event's ambulance card in newCardFormContext and refreshes
                // only when the dialog returns an AMBULANCE_CARD. The button starts disabled in
                // InitializeComponent.
                if (OpenFormProcess.OpenModal(Event.AmbulanceCard.Clone(), newCardFormContext) is AMBULANCE_CARD)
                    DoRefresh();
            }
            catch (Exception exc)
            {
                ExceptionHandler.Catch(exc);
            }
        }

		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Disposes the designer container only on explicit disposal, then the base form.
			if( disposing )
			{
				if ( components != null) 
					components.Dispose();
			}
			base.Dispose ( disposing );
		}

		/// <summary>
		/// Designer layout: wires SearchTextBox KeyDown and Leave and the edit button's Click,
		/// makes the patient boxes read-only, and fixes the form at 629×104.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FindTreatmentInHospitalForm));
            this.SearchTextBox = new System.Windows.Forms.TextBox();
            this.PatientGroupBox = new System.Windows.Forms.GroupBox();
            this.BirthdayTextBox = new PriteTra.UI.DbcTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.FIOTextBox = new PriteTra.UI.DbcTextBox();
            this.AdressTextBox = new PriteTra.UI.DbcTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.YearComboBox = new System.Windows.Forms.ComboBox();
            this.specialButton1 = new PriteTra.UI.GlassButton();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.PatientGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // SearchTextBox
            // 
            this.SearchTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SearchTextBox.Location = new System.Drawing.Point(114, 5);
            this.SearchTextBox.Name = "SearchTextBox";
            this.SearchTextBox.Size = new System.Drawing.Size(308, 20);
            this.SearchTextBox.TabIndex = 0;
            this.SearchTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            this.SearchTextBox.Leave += new System.EventHandler(this.textBox1_Leave);
            // 
            // PatientGroupBox
            // 
            this.PatientGroupBox.BackColor = System.Drawing.Color.Transparent;
            this.PatientGroupBox.Controls.Add(this.BirthdayTextBox);
            this.PatientGroupBox.Controls.Add(this.label1);
            this.PatientGroupBox.Controls.Add(this.label2);
            this.PatientGroupBox.Controls.Add(this.FIOTextBox);
            this.PatientGroupBox.Controls.Add(this.AdressTextBox);
            this.PatientGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PatientGroupBox.Location = new System.Drawing.Point(5, 25);
            this.PatientGroupBox.Name = "PatientGroupBox";
            this.PatientGroupBox.Size = new System.Drawing.Size(619, 74);
            this.PatientGroupBox.TabIndex = 3;
            this.PatientGroupBox.TabStop = false;
            this.PatientGroupBox.Text = "Пациент";
            // 
            // BirthdayTextBox
            // 
            this.BirthdayTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BirthdayTextBox.BackColor = System.Drawing.Color.White;
            this.BirthdayTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BirthdayTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.BirthdayTextBox.ForceReadOnly = true;
            this.BirthdayTextBox.Location = new System.Drawing.Point(515, 19);
            this.BirthdayTextBox.Name = "BirthdayTextBox";
            this.BirthdayTextBox.ParentControl = null;
            this.BirthdayTextBox.Size = new System.Drawing.Size(98, 22);
            this.BirthdayTextBox.TabIndex = 1;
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
            // FIOTextBox
            // 
            this.FIOTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))));
            this.FIOTextBox.BackColor = System.Drawing.Color.White;
            this.FIOTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FIOTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FIOTextBox.ForceReadOnly = true;
            this.FIOTextBox.Location = new System.Drawing.Point(109, 19);
            this.FIOTextBox.Name = "FIOTextBox";
            this.FIOTextBox.ParentControl = null;
            this.FIOTextBox.Size = new System.Drawing.Size(400, 22);
            this.FIOTextBox.TabIndex = 2;
            // 
            // AdressTextBox
            // 
            this.AdressTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))));
            this.AdressTextBox.BackColor = System.Drawing.Color.White;
            this.AdressTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AdressTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.AdressTextBox.ForceReadOnly = true;
            this.AdressTextBox.Location = new System.Drawing.Point(109, 45);
            this.AdressTextBox.Name = "AdressTextBox";
            this.AdressTextBox.ParentControl = null;
            this.AdressTextBox.Size = new System.Drawing.Size(504, 22);
            this.AdressTextBox.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label3.Location = new System.Drawing.Point(11, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 16);
            this.label3.TabIndex = 12;
            this.label3.Text = "Поиск";
            // 
            // YearComboBox
            // 
            this.YearComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.YearComboBox.FormattingEnabled = true;
            this.YearComboBox.Location = new System.Drawing.Point(429, 4);
            this.YearComboBox.Name = "YearComboBox";
            this.YearComboBox.Size = new System.Drawing.Size(85, 21);
            this.YearComboBox.TabIndex = 14;
            // 
            // specialButton1
            // 
            this.specialButton1.BackColor = System.Drawing.Color.Transparent;
            this.specialButton1.Enabled = false;
            this.specialButton1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.specialButton1.ForeColor = System.Drawing.Color.Black;
            this.specialButton1.GlowColor = System.Drawing.Color.Teal;
            this.specialButton1.Location = new System.Drawing.Point(520, 5);
            this.specialButton1.Name = "specialButton1";
            this.specialButton1.Size = new System.Drawing.Size(98, 20);
            this.specialButton1.TabIndex = 13;
            this.specialButton1.Text = "Редактировать";
            this.specialButton1.Click += new System.EventHandler(this.specialButton1_Click);
            // 
            // FindTreatmentInHospitalForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.YearComboBox);
            this.Controls.Add(this.specialButton1);
            this.Controls.Add(this.SearchTextBox);
            this.Controls.Add(this.PatientGroupBox);
            this.Controls.Add(this.label3);
            this.MaximumSize = new System.Drawing.Size(629, 104);
            this.MinimumSize = new System.Drawing.Size(629, 104);
            this.Name = "FindTreatmentInHospitalForm";
            this.Size = new System.Drawing.Size(629, 104);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.PatientGroupBox.ResumeLayout(false);
            this.PatientGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        /// <summary>
        /// Space and hyphen, shared by every ImproveName call for trimming and for finding the end
        /// of the first name part.
        /// </summary>
        private static readonly char[] separators = new char[] { ' ', '-' };
        
    }
}
