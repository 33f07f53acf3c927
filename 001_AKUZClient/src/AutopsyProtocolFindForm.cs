/*
 * Looks up an autopsy protocol from the number, or number and year, typed into the search box,
 * shows it and its death certificate in read-only fields, and lets the user open the protocol or
 * create or open the certificate. Enter runs SearchCard(true), which queries protocols of the
 * local LpuMain; one hit is shown directly, two open a modal list to choose from, and F3 opens
 * that list without searching. Each assignment to Protocol is followed by ConnectControl, because
 * three certificate fields are bound by a path that depends on the certificate subtype. Edits run
 * on a clone that replaces Protocol only when the opened form returns an object of the expected
 * type. timer1 turns the search box colour back to white after a search has coloured it.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Processes.UI;
using PriteTra.Processes;
using PriteTra.Description;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.UI.Common;
using PriteTra.Client;
using AKUZ.Entities;
using EHR.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма поиска протоколов
    /// </summary>
    public partial class AutopsyProtocolFindForm : AKUZDataForm
    {        
        /// <summary>
        /// Used as the form caption and as the Context of both list forms opened from this form,
        /// the one for several hits and the one for F3.
        /// </summary>
        private const string CAPTION = "Поиск протокола вскрытия пациента";
        
        #region конструктор

        /// <summary>
        /// Конструктор объекта
        /// </summary>
        public AutopsyProtocolFindForm()
        {
            InitializeComponent();
        }

        #endregion

        #region поля

        /// <summary>
        /// Text of the last search run; SearchCard skips a repeat of the same text unless forced.
        /// It is stored before the number and year are parsed, so a rejected text is remembered
        /// too.
        /// </summary>
        private string searchText = string.Empty;

        #endregion

        #region свойства
        /// <summary>
        /// Протокол вскрытия
        /// </summary>
        protected AKUZ.Entities.AUTOPSY_PROTOCOL Protocol
        {
            get
            {
                // A null DataObject gives null, which the rest of the form reads as "nothing
                // found"; a DataObject of another type makes the cast throw.
                return (AKUZ.Entities.AUTOPSY_PROTOCOL)this.DataObject;
            }
            set
            {
                // Every assignment, null included, stores the object and redraws the bound
                // controls through DoRefresh.
                this.DataObject = value;
                // DoRefresh runs before callers rebind the subtype-dependent certificate fields in
                // ConnectControl, which is why those callers refresh again afterwards.
                this.DoRefresh();
            }
        }

        /// <summary>
        /// Заголовок формы
        /// </summary>
        public override string Caption
        {
            get
            {
                return CAPTION;
            }
        }

        #endregion

        #region методы
        /// <summary>
        /// Переопределенный метод инициализации связанных с формой полей
        /// ввода
        /// </summary>
        protected override void CustomInitControls()
        {
            // Each control gets a path from the protocol and is then registered with Connect; both
            // steps are needed for it to show data.
            this.FIOTextBox.SetDataPath(new Path(AUTOPSY_PROTOCOL.siaFIO));
            this.Connect(this.FIOTextBox);

            this.BirthdayTextBox.SetDataPath(new Path(AUTOPSY_PROTOCOL.siaBirthday));
            this.Connect(this.BirthdayTextBox);
           
            // Shows the display name of the object the address link points to, not its separate
            // fields.
            this.AdressTextBox.SetDataPath(new Path(AUTOPSY_PROTOCOL.sipAddressLegal, BaseObject.SSDisplayName));
            this.Connect(this.AdressTextBox);

            this.NumberTextBox.SetDataPath(new Path(AUTOPSY_PROTOCOL.siaNumber));
            this.Connect(this.NumberTextBox);

            this.DateTextBox.SetDataPath(new Path(AUTOPSY_PROTOCOL.siaProtocolDate));
            this.Connect(this.DateTextBox);

            // These four certificate fields read through the certificate link with attributes
            // shared by every certificate subtype, so they can be bound once here; the other three
            // are bound in ConnectControl.
            this.FIOTextBoxx.SetDataPath(new Path(AUTOPSY_PROTOCOL.silMedicalDeathCertificate, MEDICAL_DEATH_CERTIFICATE.siaFIO));
            this.Connect(this.FIOTextBoxx);

            this.BirthdayTextBoxx.SetDataPath(new Path(AUTOPSY_PROTOCOL.silMedicalDeathCertificate, MEDICAL_DEATH_CERTIFICATE.siaBirthday));
            this.Connect(this.BirthdayTextBoxx);

            this.DateDeathTextBox.SetDataPath(new Path(AUTOPSY_PROTOCOL.silMedicalDeathCertificate, MEDICAL_DEATH_CERTIFICATE.siaDeathDateTime));
            this.Connect(this.DateDeathTextBox);

            // The death place goes one step further, through the certificate's place-of-death link
            // to the address text of that PATIENT_ADDRESS.
            this.DaeathPlaceTextBox.SetDataPath(new Path(AUTOPSY_PROTOCOL.silMedicalDeathCertificate, MEDICAL_DEATH_CERTIFICATE.sipDeathPlace, PATIENT_ADDRESS.siaAddress));
            this.Connect(this.DaeathPlaceTextBox);          
        }

        /// <summary>
        /// Adds to the base set the attributes this form reads after loading: the certificate link,
        /// the protocol type, which DeathCertificateButton_Click uses to pick the certificate
        /// subtype, and the three subtype-dependent fields.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PathsCollection res = base.GetRequiredAttributes(context);

            res.Add(new Path(AUTOPSY_PROTOCOL.silMedicalDeathCertificate));

            res.Add(new Path(AUTOPSY_PROTOCOL.sichProtocolType));            

            // StepAs reads the link as one subtype; both subtypes are listed because which one a
            // protocol holds is only known after loading, and ConnectControl binds to whichever is
            // present.
            res.Add(new Path(AUTOPSY_PROTOCOL.silMedicalDeathCertificate, new StepAs(DEATH_CERTIFICATE._Entity), DEATH_CERTIFICATE.sipTheDeathOccured, EHR_RUS_PJMM362TUB.siaNameEHR));

            res.Add(new Path(AUTOPSY_PROTOCOL.silMedicalDeathCertificate, new StepAs(DEATH_CERTIFICATE._Entity), DEATH_CERTIFICATE.sipBasementDeath, EHR_RUS_1U0MKKMBN1.siaNameEHR));
            res.Add(new Path(AUTOPSY_PROTOCOL.silMedicalDeathCertificate, new StepAs(DEATH_CERTIFICATE._Entity), DEATH_CERTIFICATE.sipDeathOccured, EHR_RUS_L0T0ENKF8H.siaNameEHR));
            res.Add(new Path(AUTOPSY_PROTOCOL.silMedicalDeathCertificate, new StepAs(PERINATAL_DEATH_CERTIFICATE._Entity), PERINATAL_DEATH_CERTIFICATE.sichCauseOfChildDeath));
            res.Add(new Path(AUTOPSY_PROTOCOL.silMedicalDeathCertificate, new StepAs(PERINATAL_DEATH_CERTIFICATE._Entity), PERINATAL_DEATH_CERTIFICATE.sichBasementDeath));
            res.Add(new Path(AUTOPSY_PROTOCOL.silMedicalDeathCertificate, new StepAs(PERINATAL_DEATH_CERTIFICATE._Entity), PERINATAL_DEATH_CERTIFICATE.sichPlaceOfDeath));

            return res;
        }

        /// <summary>
        /// Обновляет данные в UI согласно значению DataObject
        /// </summary>
        public override void RefreshData()
        {
            // The base refresh runs both before and after the buttons are set, so bound controls
            // show the new DataObject either way.
            base.RefreshData();

            if (this.Protocol != null)
            {
                // The certificate button reads "Открыть" when a certificate exists and "Создать"
                // otherwise; DeathCertificateButton_Click follows the same split.
                if (this.Protocol.MedicalDeathCertificate != null)
                {
                    this.DeathCertificateButton.Text = "Открыть";
                }
                else
                {
                    this.DeathCertificateButton.Text = "Создать";
                }
                this.EditProtocolButton.Enabled = true;
            }
            else
            {
                this.EditProtocolButton.Enabled = false;
            }

            // With no protocol the certificate button is hidden and the open button disabled, so
            // neither click handler is reached without a protocol from the UI.
            this.DeathCertificateButton.Visible = this.Protocol != null;

            base.RefreshData();
        }

        /// <summary>
        /// Переопределенный метод сохранения объекта
        /// </summary>
        protected override void Save()
        {

        }

        /// <summary>
        /// Parses the search text, builds a query limited to the local LpuMain and shows the match.
        /// force is true from the Enter key, so Enter repeats a search even for unchanged text.
        /// </summary>
        private void SearchCard(bool force)
        {            
            // Empty text does nothing: no query, no colour change, and the last protocol stays
            // shown.
            if (!string.IsNullOrEmpty(this.SearchTextBox.Text))
            {
                if (force || searchText != this.SearchTextBox.Text)
                {
                    searchText = this.SearchTextBox.Text;
                    // Splitting on spaces with empty entries removed means "  15   2023 " gives
                    // the tokens "15" and "2023", and spaces alone give none, which returns at the
                    // next check.
                    string[] s = searchText.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

                    if (s.Length == 0)
                        return;

                    // Only the listed attributes are fetched; the certificate paths match those in
                    // GetRequiredAttributes so the fields ConnectControl binds have data for
                    // either subtype.
                    Query query = new Query(AUTOPSY_PROTOCOL._Entity);
                    query.ReturnAttributes = new PathsCollection(new Path(AUTOPSY_PROTOCOL.sipLpuMain));
                    query.ReturnAttributes.Add(new Path(AUTOPSY_PROTOCOL.siaNumber));
                    query.ReturnAttributes.Add(new Path(AUTOPSY_PROTOCOL.siaDeathDate));
                    query.ReturnAttributes.Add(new Path(AUTOPSY_PROTOCOL.silMedicalDeathCertificate, new StepAs(DEATH_CERTIFICATE._Entity), DEATH_CERTIFICATE.sipTheDeathOccured, EHR_RUS_PJMM362TUB.siaNameEHR));

                    query.ReturnAttributes.Add(new Path(AUTOPSY_PROTOCOL.silMedicalDeathCertificate, new StepAs(DEATH_CERTIFICATE._Entity), DEATH_CERTIFICATE.sipBasementDeath, EHR_RUS_1U0MKKMBN1.siaNameEHR));
                    query.ReturnAttributes.Add(new Path(AUTOPSY_PROTOCOL.silMedicalDeathCertificate, new StepAs(DEATH_CERTIFICATE._Entity), DEATH_CERTIFICATE.sipDeathOccured, EHR_RUS_L0T0ENKF8H.siaNameEHR));
                    query.ReturnAttributes.Add(new Path(AUTOPSY_PROTOCOL.silMedicalDeathCertificate, new StepAs(PERINATAL_DEATH_CERTIFICATE._Entity), PERINATAL_DEATH_CERTIFICATE.sichCauseOfChildDeath));
                    query.ReturnAttributes.Add(new Path(AUTOPSY_PROTOCOL.silMedicalDeathCertificate, new StepAs(PERINATAL_DEATH_CERTIFICATE._Entity), PERINATAL_DEATH_CERTIFICATE.sichBasementDeath));
                    query.ReturnAttributes.Add(new Path(AUTOPSY_PROTOCOL.silMedicalDeathCertificate, new StepAs(PERINATAL_DEATH_CERTIFICATE._Entity), PERINATAL_DEATH_CERTIFICATE.sichPlaceOfDeath));

                    Criteria mainWhere = new Criteria();
                    // Every search is limited to protocols whose LpuMain equals the local one; the
                    // list forms below use the same hidden filter.
                    mainWhere.Add(new Criterion(new Path(AUTOPSY_PROTOCOL.sipLpuMain), new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.LpuMain)));                    

                    // With one token only the number is matched, so protocols with that number
                    // from any year qualify; a non-integer token shows an error and runs no query.
                    if (s.Length == 1)
                    {
                        int number;
                        if (Int32.TryParse(s[0], out number))
                        {
                            mainWhere.Add(new Criterion(new Path(AUTOPSY_PROTOCOL.siaNumber), new ConstOperand(number)));
                        }
                        else
                        {
                            MessageBox.Show("Не верно указан номер протокола!", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    else
                    {
                        // With two or more tokens the first is the number and the second the year;
                        // any further tokens are ignored, and a year that does not parse stops the
                        // search with an error.
                        int year;
                        int todayYear = LocalConfiguration.GetDateTime().Date.Year;
                        if (Int32.TryParse(s[1], out year))
                        {
                            int number;
                            if (!Int32.TryParse(s[0], out number))
                            {
                                MessageBox.Show("Не верно указан номер протокола!", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            mainWhere.Add(new Criterion(new Path(AUTOPSY_PROTOCOL.siaNumber), new ConstOperand(number)));

                            // год учитывается, только если он двузначный или лежит между 1901 и текущим
                            if ((year >= 0 && year <= 99) || (year > 1900 && year <= DateTime.Today.Year))
                            {
                                // The year filter is a half-open range: "15 2023" gives yearBegin
                                // 2023-01-01 and yearEnd 2024-01-01, matching dates from the first
                                // instant up to but not including the next New Year.
                                DateTime yearBegin = DateTime.Parse("01-01-" + year.ToString(), CultureInfo.InvariantCulture);
                                // yearEnd is built from yearBegin.Year, the year the parse
                                // resolved, so a two-digit year is advanced from the same
                                // four-digit year the lower bound uses.
                                DateTime yearEnd = DateTime.Parse("01-01-" + (yearBegin.Year + 1).ToString(), CultureInfo.InvariantCulture);
                                mainWhere.Add(new Criterion(new Path(AUTOPSY_PROTOCOL.siaProtocolDate), new ConstOperand(yearBegin), CriterionOperator.GreaterOrEqual));
                                mainWhere.Add(new Criterion(new Path(AUTOPSY_PROTOCOL.siaProtocolDate), new ConstOperand(yearEnd), CriterionOperator.Less));
                            }
                        }
                        else
                        {
                            MessageBox.Show("Не верно указан год!", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    

                    query.Condition = mainWhere;

                    // устанавливаем верхнюю границу поиска записей на 2
                    query.Top = 2;

                    // The query is capped at two rows, which is enough to tell one match from
                    // several. The variable stays null when nothing is found, and the finally
                    // block reads it to choose the colour.
                    AUTOPSY_PROTOCOL autopsyProtocol = null;

                    // Grey box and wait cursor mark a running search; DoEvents lets the grey paint
                    // before the blocking Run call.
                    this.SearchTextBox.BackColor = System.Drawing.Color.Gray;
                    this.Cursor = Cursors.WaitCursor;
                    try
                    {
                        Application.DoEvents();
                        QueryResult list = query.Run();

                        // Exactly one row is shown directly; with two the user picks in a modal
                        // list whose preferred filter is prefilled with this query's condition.
                        if (list.Count == 1)
                        {
                            autopsyProtocol = (AUTOPSY_PROTOCOL)list[0];
                        }
                        else if (list.Count >= 1)
                        {                                                        

                            StandardListFormParameters par = new StandardListFormParameters();
                            par.Entity = query.EntityName;
                            par.Context = CAPTION;
                            par.FetchAttributes = query.ReturnAttributes;                            
                            par.HiddenFilterLexem = new Criterion(new Path(AUTOPSY_PROTOCOL.sipLpuMain), new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.LpuMain));
                            par.PreferedFilterLexem = (Lexem)query.Condition;
                            par.MultiSelect = false;
                            par.SaveListState = false;
                            // Whatever the list returns is cast and shown; with no choice the form
                            // ends up with whatever value this gives, null included.
                            autopsyProtocol = (AUTOPSY_PROTOCOL)OpenListProcess.OpenListModal(par);
                        }

                        // With no rows autopsyProtocol is still null, so a failed search clears
                        // the previously shown protocol.
                        this.Protocol = autopsyProtocol;
                        ConnectControl();
                    }
                    finally
                    {
                        // Runs even when the query throws: the box turns light green if a protocol
                        // was set and red otherwise, and timer1 turns it white again after its 600
                        // ms interval.
                        this.Cursor = Cursors.Default;
                        this.SearchTextBox.BackColor = autopsyProtocol != null ? System.Drawing.Color.LightGreen : System.Drawing.Color.Red;
                        timer1.Start();                        
                    }
                }
            }
        }



        /// <summary>
        /// Enter forces a search; F3 opens the full list of local protocols with no number filter.
        /// Exceptions from either path go to ExceptionHandler instead of escaping the key handler.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    this.SearchCard(true);                    
                }
                else if (e.KeyCode == Keys.F3)
                {
                    StandardListFormParameters par = new StandardListFormParameters();                    
                    par.Entity = AUTOPSY_PROTOCOL._Entity;
                    par.Context = CAPTION;
                    par.SaveListState = false;
                    par.HiddenFilterLexem = new Criterion(new Path(AUTOPSY_PROTOCOL.sipLpuMain), new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.LpuMain));
                    // Only the certificate link is fetched for the chosen row, enough for
                    // ConnectControl to see which subtype it holds.
                    par.FetchAttributes = new PathsCollection(new Path(AUTOPSY_PROTOCOL.silMedicalDeathCertificate));
                    AKUZ.Entities.AUTOPSY_PROTOCOL autopsyProtocol = (AKUZ.Entities.AUTOPSY_PROTOCOL)OpenListProcess.OpenListModal(par);
                    this.Protocol = autopsyProtocol;
                    ConnectControl();
                }

            }
            catch (Exception exc)
            {
                ExceptionHandler.Catch(exc);
            }
            
        }

        /// <summary>
        /// Creates a new protocol, opens it in the "MedicalCertDeath" form and shows it when the
        /// form returns a protocol; otherwise the current protocol stays.
        /// </summary>
        private void NewPatientButton_Click(object sender, EventArgs e)
        {
            try
            {
                AKUZ.Entities.AUTOPSY_PROTOCOL autopsyProtocol = (AKUZ.Entities.AUTOPSY_PROTOCOL)BaseObject.GetInstance(AUTOPSY_PROTOCOL._Entity, true);
                // The first token of the box contents, when it is an integer, prefills the new
                // protocol number, so "15 2023" gives number
                // 15.
                string[] tokens = this.SearchTextBox.Text.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

                int number;
                if (tokens.Length >= 1 && Int32.TryParse(tokens[0], out number))
                {
                    autopsyProtocol.Number.Value = number;
                }
             
                // The result is read from the "UIProcessParameters.DefaultResult" entry; the
                // as-cast yields null for any other value, which leaves the form unchanged.
                autopsyProtocol = OpenFormProcess.Create(autopsyProtocol, true, "MedicalCertDeath").Run()["UIProcessParameters.DefaultResult"] as AKUZ.Entities.AUTOPSY_PROTOCOL;
                if (autopsyProtocol != null)
                {
                    Protocol = autopsyProtocol;
                    ConnectControl();

                    // A second refresh after ConnectControl shows the newly bound certificate
                    // fields, which the refresh inside the Protocol setter ran before binding.
                    this.DoRefresh();
                }
            }
            catch (Exception exc)
            {
                ExceptionHandler.Catch(exc);
            }
        }

        #endregion

        private void AutopsyProtocolFindForm_Load(object sender, EventArgs e)
        {
            // Focus starts in the search box so the user can type a number at once.
            SearchTextBox.Select();
        }

        private void SearchTextBox_TextChanged(object sender, EventArgs e)
        {
            int number;
           string[] s = SearchTextBox.Text.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
           // The button is enabled by the same test the click handler uses to prefill the number:
           // "15 2023" enables it, "abc 2023" and an empty box disable it.
           NewPatientButton.Enabled = s.Length >= 1 && Int32.TryParse(s[0], out number);
        }

        /// <summary>
        /// Opens the protocol's death certificate, first creating and prefilling one when there is
        /// none. It works on a clone, so the displayed protocol stays as it was unless the
        /// certificate form returns a certificate.
        /// </summary>
        private void DeathCertificateButton_Click(object sender, EventArgs e)
        {
            if (this.Protocol != null)
            {

                AKUZ.Entities.AUTOPSY_PROTOCOL protocol = (AKUZ.Entities.AUTOPSY_PROTOCOL)Protocol.Clone();

                if (protocol.MedicalDeathCertificate == null)
                {
                    // Protocol type 1 gets a perinatal certificate; every other type value gets a
                    // regular one. The instance comes from the clone's Apartment.
                    if (protocol.ProtocolType.Value == 1)
                    {
                        protocol.MedicalDeathCertificate = (PERINATAL_DEATH_CERTIFICATE)protocol.Apartment.GetInstance(PERINATAL_DEATH_CERTIFICATE._Entity, true);
                    }
                    else
                    {
                        protocol.MedicalDeathCertificate = (DEATH_CERTIFICATE)protocol.Apartment.GetInstance(DEATH_CERTIFICATE._Entity, true);
                    }

                    // The patient attributes copied below are fetched onto the clone first, so the
                    // copy reads loaded values.
                    protocol.FetchAttributes = new PathsCollection(new Path(AUTOPSY_PROTOCOL.siaFirstName));
                    protocol.FetchAttributes.Add(new Path(AUTOPSY_PROTOCOL.siaLastName));
                    protocol.FetchAttributes.Add(new Path(AUTOPSY_PROTOCOL.siaFatherName));
                    protocol.FetchAttributes.Add(new Path(AUTOPSY_PROTOCOL.siaBirthday));
                    protocol.FetchAttributes.Add(new Path(AUTOPSY_PROTOCOL.sipSex));
                    protocol.FetchAttributes.Add(new Path(AUTOPSY_PROTOCOL.sipEmployment, EHR_RUS_6CM4779HLD.siaNameEHR));
                    protocol.FetchAttributes.Add(new Path(AUTOPSY_PROTOCOL.sipEducation, EHR_RUS_SRML41U2GE.siaNameEHR));
                    protocol.FetchAttributes.Add(new Path(AUTOPSY_PROTOCOL.sipMaritalStatus, EHR_RUS_JJD6FHFVQC.siaNameEHR));
                    protocol.FetchAttributes.Add(new Path(AUTOPSY_PROTOCOL.siaDeathDate));
                    protocol.FetchAttributes.Add(new Path(AUTOPSY_PROTOCOL.siaBirthYear));
                    protocol.FetchAttributes.Add(new Path(AUTOPSY_PROTOCOL.sipAddressLegal, Step.All));
                    protocol.Fetch(false);

                    // The back link is set before the form opens, so the new certificate already
                    // points to its protocol.
                    protocol.MedicalDeathCertificate.AutopsyProtocol = protocol;

                    // Only non-null values are copied, so empty protocol fields leave the new
                    // certificate's own values untouched.
                    if (!protocol.FirstName.IsNull)
                    {
                        protocol.MedicalDeathCertificate.FirstName.Value = protocol.FirstName.Value;
                    }

                    if (!protocol.LastName.IsNull)
                    {
                        protocol.MedicalDeathCertificate.LastName.Value = protocol.LastName.Value;
                    }

                    if (!protocol.FatherName.IsNull)
                    {
                        protocol.MedicalDeathCertificate.FatherName.Value = protocol.FatherName.Value;
                    }

                    if (!protocol.Birthday.IsNull)
                    {
                        protocol.MedicalDeathCertificate.Birthday.Value = protocol.Birthday.Value;
                    }

                    if (!protocol.BirthYear.IsNull)
                    {
                        protocol.MedicalDeathCertificate.BirthYear.Value = protocol.BirthYear.Value;
                    }
                    if (protocol.Sex != null)
                    {
                        protocol.MedicalDeathCertificate.Sex = protocol.Sex;
                    }
                    if (protocol.AddressLegal != null)
                    {
                        // The address is copied into two separate new objects, one as the
                        // certificate address and one as the death place, so editing one does not
                        // change the other. Only stored, database-mapped attributes other than the
                        // primary key are copied, so each copy keeps its own key.
                        PATIENT_ADDRESS address = (PATIENT_ADDRESS)BaseObject.GetInstance(PATIENT_ADDRESS._Entity, true);
                        foreach (IAttributeDescription att in address.Description.Attributes.Values)
                        {
                            if (!att.IsPrimaryKey && att.IsMappedToDB && att.MappingInfo.IsStored)
                            {
                                StepString path = new StepString(att.Name);
                                address.SetAttribute(path, protocol.AddressLegal.GetAttribute(path));
                            }
                        }
                        protocol.MedicalDeathCertificate.Address = address;

                        address = (PATIENT_ADDRESS)BaseObject.GetInstance(PATIENT_ADDRESS._Entity, true);
                        foreach (IAttributeDescription att in address.Description.Attributes.Values)
                        {
                            if (!att.IsPrimaryKey && att.IsMappedToDB && att.MappingInfo.IsStored)
                            {
                                StepString path = new StepString(att.Name);
                                address.SetAttribute(path, protocol.AddressLegal.GetAttribute(path));
                            }
                        }
                        protocol.MedicalDeathCertificate.DeathPlace = address;
                    }

                    if (protocol.Education != null)
                    {
                        protocol.MedicalDeathCertificate.Education = protocol.Education;
                    }
                    if (protocol.Employment != null)
                    {
                        protocol.MedicalDeathCertificate.Employment = protocol.Employment;
                    }
                    // Marital status is copied only into a regular certificate; the perinatal
                    // branch skips it.
                    if (protocol.MedicalDeathCertificate is DEATH_CERTIFICATE)
                    {
                        if (protocol.MaritalStatus != null)
                            (protocol.MedicalDeathCertificate as DEATH_CERTIFICATE).MaritalStatus = protocol.MaritalStatus;
                    }
                    if (!protocol.DeathDate.IsNull)
                    {
                        protocol.MedicalDeathCertificate.DeathDate.Value = protocol.DeathDate.Value;
                    }
                    
                }

                // Runs for both a new and an existing certificate. On success the clone, which now
                // holds the certificate link, becomes the shown protocol; then binding and refresh
                // run in that order.
                if (OpenFormProcess.Run(protocol.MedicalDeathCertificate, true, "MedicalCertDeath") is MEDICAL_DEATH_CERTIFICATE)
                {
                    Protocol = protocol;
                    ConnectControl();
                    this.DoRefresh();
                }
            }
        }

        /// <summary>
        /// Stopping the timer on its first tick makes it a one-shot reset of the colour set at the
        /// end of SearchCard.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            this.SearchTextBox.BackColor = System.Drawing.Color.White;
            timer1.Stop();
        }

        /// <summary>
        /// Подключает поля свидетельства о смерти в зависимости от его вида
        /// </summary>
        private void ConnectControl()
        {
            // Without a protocol or certificate nothing is rebound, so the three fields keep their
            // previous binding.
            if (this.Protocol != null && this.Protocol.MedicalDeathCertificate != null)
            {
                // A regular certificate binds the three fields to its linked value names;
                // otherwise the perinatal attributes are bound, with the same paths as in
                // GetRequiredAttributes.
                if (this.Protocol.MedicalDeathCertificate is DEATH_CERTIFICATE)
                {
                    this.TheDeathOccuredTextBox.SetDataPath(new Path(AUTOPSY_PROTOCOL.silMedicalDeathCertificate, new StepAs(DEATH_CERTIFICATE._Entity), DEATH_CERTIFICATE.sipTheDeathOccured, EHR_RUS_PJMM362TUB.siaNameEHR));
                    this.Connect(this.TheDeathOccuredTextBox);

                    this.BasementDeathTextBox.SetDataPath(new Path(AUTOPSY_PROTOCOL.silMedicalDeathCertificate, new StepAs(DEATH_CERTIFICATE._Entity), DEATH_CERTIFICATE.sipBasementDeath, EHR_RUS_1U0MKKMBN1.siaNameEHR));
                    this.Connect(this.BasementDeathTextBox);

                    this.DeathOccuredTextBox.SetDataPath(new Path(AUTOPSY_PROTOCOL.silMedicalDeathCertificate, new StepAs(DEATH_CERTIFICATE._Entity), DEATH_CERTIFICATE.sipDeathOccured, EHR_RUS_L0T0ENKF8H.siaNameEHR));
                    this.Connect(this.DeathOccuredTextBox);
                }
                else
                {
                    this.TheDeathOccuredTextBox.SetDataPath(new Path(AUTOPSY_PROTOCOL.silMedicalDeathCertificate, new StepAs(PERINATAL_DEATH_CERTIFICATE._Entity), PERINATAL_DEATH_CERTIFICATE.sichCauseOfChildDeath));
                    this.Connect(this.TheDeathOccuredTextBox);

                    this.BasementDeathTextBox.SetDataPath(new Path(AUTOPSY_PROTOCOL.silMedicalDeathCertificate, new StepAs(PERINATAL_DEATH_CERTIFICATE._Entity), PERINATAL_DEATH_CERTIFICATE.sichBasementDeath));
                    this.Connect(this.BasementDeathTextBox);

                    this.DeathOccuredTextBox.SetDataPath(new Path(AUTOPSY_PROTOCOL.silMedicalDeathCertificate, new StepAs(PERINATAL_DEATH_CERTIFICATE._Entity), PERINATAL_DEATH_CERTIFICATE.sichPlaceOfDeath));
                    this.Connect(this.DeathOccuredTextBox);
                }

                // Initialize runs after every Connect, and the three fields are refreshed directly
                // so they show values for the new paths at once.
                this.Initialize();
                this.TheDeathOccuredTextBox.RefreshData();
                this.BasementDeathTextBox.RefreshData();
                this.DeathOccuredTextBox.RefreshData();
            }
        }

        private void EditProtocolButton_Click(object sender, EventArgs e)
        {
            if (this.Protocol != null)
            {
                // Editing works on a clone; the shown protocol is replaced only when the form's
                // DefaultResult is a protocol, after which the certificate fields are rebound and
                // the form refreshed.
                AKUZ.Entities.AUTOPSY_PROTOCOL protocol = (AKUZ.Entities.AUTOPSY_PROTOCOL)Protocol.Clone();
                if (OpenFormProcess.Create(protocol, true, "MedicalCertDeath").Run()["UIProcessParameters.DefaultResult"] is AKUZ.Entities.AUTOPSY_PROTOCOL)
                {
                    Protocol = protocol;
                    ConnectControl();
                    this.DoRefresh();
                }
            }
        }
    }
}
