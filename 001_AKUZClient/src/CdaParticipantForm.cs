/*
 * Edits a CDA_PARTICIPANT record and can prefill it from a stored PATIENT. CustomInitControls
 * binds each edit control to one participant attribute. The search box above the groups offers two
 * routes. Enter runs SearchCard, which reads the typed text and runs either a code process or a
 * patient query. F3 opens a modal patient list. Both routes end in GetInformation, which clears
 * the participant's fields, copies the patient's values, marks the form dirty and refreshes it.
 * The search box background shows progress and the result, and timer1 sets it back to white.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using EHR.Entities;
using EHR.Entities.Processes;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.UserControls.Shell;
using VCLib.Common;
using VCLib.Reporting;
using VCLib.SDProcessing;

namespace AKUZ.Client
{
    public class CdaParticipantForm : AKUZDataForm
    {
        /// <summary>
        /// Rebuilt from scratch on every GetPatientPath call. SearchCard adds a death-date path to
        /// the returned instance, so reusing an old instance would carry that extra path into later
        /// lists.
        /// </summary>
        private PathsCollection patientPaths;

        /// <summary> 
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.VCLibLinkBox EhrRusNn5meatu5tVCLibLinkBox;
        private PriteTra.UI.DbcTextBox DocumentSeriaDbcTextBox;
        private PriteTra.UI.DbcTextBox IssueOrgNameDbcTextBox;
        private PriteTra.UI.VCLibDateBox IssueDateVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox EhrRus7c1skgluahVCLibLinkBox;
        private PriteTra.UI.DbcTextBox LastnameDbcTextBox;
        private PriteTra.UI.DbcTextBox FirstNameDbcTextBox;
        private PriteTra.UI.DbcTextBox FatherNameDbcTextBox;
        private System.Windows.Forms.Label ReceiverSNILSLabel;
        private System.Windows.Forms.Label EhrRusNn5meatu5tLabel;
        private System.Windows.Forms.Label DocumentSeriaLabel;
        private System.Windows.Forms.Label DocumentNumberLabel;
        private System.Windows.Forms.Label IssueOrgNameLabel;
        private System.Windows.Forms.Label IssueDateLabel;
        private System.Windows.Forms.Label EhrRus7c1skgluahLabel;
        private System.Windows.Forms.Label LastnameLabel;
        private System.Windows.Forms.Label FirstNameLabel;
        private System.Windows.Forms.Label FatherNameLabel;
        private PriteTra.UI.DbcMaskBox2 ReceiverSNILSDbcMaskBox2;
        /// <summary>
        /// Created on the components container, so Dispose releases it. Its Tick restores the
        /// search box colour after a search.
        /// </summary>
        private System.Windows.Forms.Timer timer1;

        protected GroupBox groupBox1;
        protected GroupBox groupBox2;

        /// <summary>
        /// Casts DataObjectAtPath on each access. A bound object that is not a CDA_PARTICIPANT
        /// throws InvalidCastException here. Every member of GetInformation goes through this
        /// property.
        /// </summary>
        private CDA_PARTICIPANT CdaParticipant
        {
            get { return (CDA_PARTICIPANT) DataObjectAtPath; }
        }

        protected TextBox SearchParentTextBox;
        protected System.Windows.Forms.Label label1;
        private DbcTextBox DocumentNumberDbcTextBox;

        /// <summary>
        /// Последний текст в поле поиска карты/ рождения родителя на момент последнего поиска.
        /// </summary>
        private string searchText = string.Empty;
        /// <summary>
        /// InitializeComponent only builds and lays out the controls. Data binding happens later,
        /// in CustomInitControls.
        /// </summary>
        public CdaParticipantForm()
        {
            //
            // Требуется для поддержки конструктора Windows Forms
            //
            InitializeComponent();
        }


        /// <summary>
        /// Инициализация контролов-наследников BaseDataControl
        /// </summary>
        protected override void CustomInitControls()
        {
            // Each control is given its attribute path and then passed to Connect. A control given
            // a path but never connected is not wired to the form's data.
            ReceiverSNILSDbcMaskBox2.SetDataPath(CDA_PARTICIPANT.siaReceiverSNILS);
            Connect(ReceiverSNILSDbcMaskBox2);
                        
            EhrRusNn5meatu5tVCLibLinkBox.SetDataPath(CDA_PARTICIPANT.sipEhrRusNn5meatu5t);
            // Both link boxes fetch IdEHR and NameEHR for the objects they reference.
            PathsCollection fa1 = new PathsCollection();
            fa1.Add(EHR_RUS_NN5MEATU5T.siaIdEHR);
            fa1.Add(EHR_RUS_NN5MEATU5T.siaNameEHR);
            EhrRusNn5meatu5tVCLibLinkBox.FetchAttributes = fa1;
            Connect(EhrRusNn5meatu5tVCLibLinkBox);

            DocumentSeriaDbcTextBox.SetDataPath(CDA_PARTICIPANT.siaDocumentSeria);
            Connect(DocumentSeriaDbcTextBox);

            DocumentNumberDbcTextBox.SetDataPath(CDA_PARTICIPANT.siaDocumentNumber);
            Connect(DocumentNumberDbcTextBox);

            IssueOrgNameDbcTextBox.SetDataPath(CDA_PARTICIPANT.siaIssueOrgName);
            Connect(IssueOrgNameDbcTextBox);

            IssueDateVCLibDateBox.SetDataPath(CDA_PARTICIPANT.siaIssueDate);
            Connect(IssueDateVCLibDateBox);

            EhrRus7c1skgluahVCLibLinkBox.SetDataPath(CDA_PARTICIPANT.sipEhrRus7c1skgluah);
            PathsCollection fa2 = new PathsCollection();
            fa2.Add(EHR_RUS_7C1SKGLUAH.siaIdEHR);
            fa2.Add(EHR_RUS_7C1SKGLUAH.siaNameEHR);
            EhrRus7c1skgluahVCLibLinkBox.FetchAttributes = fa2;
            Connect(EhrRus7c1skgluahVCLibLinkBox);

            LastnameDbcTextBox.SetDataPath(CDA_PARTICIPANT.siaLastname);
            Connect(LastnameDbcTextBox);
            FirstNameDbcTextBox.SetDataPath(CDA_PARTICIPANT.siaFirstName);
            Connect(FirstNameDbcTextBox);
            FatherNameDbcTextBox.SetDataPath(CDA_PARTICIPANT.siaFatherName);
            Connect(FatherNameDbcTextBox);
        }

        public override void RefreshData()
        {
            // A new DefaultParticipantValidationContext is set before every base refresh. This
            // includes the refresh at the end of GetInformation, so prefilled values are
            // redisplayed under this context.
            base.ValidationContext = new DefaultParticipantValidationContext();
            base.RefreshData();
        }

        private void SearchParentTextBox_Enter(object sender, EventArgs e)
        {
            // Clears any text on focus, not only the gray placeholder, so a previous query is lost
            // when the user re-enters the box.
            SearchParentTextBox.Text = null;
            SearchParentTextBox.ForeColor = Color.Black;
        }

        private void SearchParentTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Passes force = true, so pressing Enter searches again even when the text equals the
            // last searched text.
            if (e.KeyCode == Keys.Return)
            {                
                SearchCard(true);
            }
            else if (e.KeyCode == Keys.F3)
            {
                // The chosen patient is passed to GetInformation. That method ignores null, so the
                // participant is left unchanged when the list returns null.
                StandardListFormParameters listParameters = new StandardListFormParameters();
                listParameters.Entity = "AKUZ.PATIENT";
                listParameters.Context = "Поиск";
                listParameters.SaveListState = false;
                listParameters.FetchAttributes = GetPatientPath();
                var patient = (PATIENT)OpenListProcess.OpenListModal(listParameters);
                GetInformation(patient);
            }
        }

        /// <summary>
        /// Lists the patient attributes that GetInformation reads, including SNILS, policy serial
        /// and number, both addresses and the document type code. Both the F3 list and SearchCard
        /// load patients with this set.
        /// </summary>
        private PathsCollection GetPatientPath()
        {
            patientPaths = new PathsCollection();
            patientPaths.Add(PATIENT.siaBirthday);
            patientPaths.Add(PATIENT.siaLastName);
            patientPaths.Add(PATIENT.siaFirstName);
            patientPaths.Add(PATIENT.siaFatherName);
            patientPaths.Add(PATIENT.sipSex);            
            patientPaths.Add(new Path(PATIENT.sipSNILS, SNILS.siaSnils));
            patientPaths.Add(PATIENT.siaDocSeries);
            patientPaths.Add(PATIENT.siaDocNumber);
            patientPaths.Add(PATIENT.siaDocIssueDate);
            patientPaths.Add(PATIENT.siaDocIssueOrg);
            patientPaths.Add(new Path(PATIENT.sipAddressLegal, PriteTra.Common.BaseObject.SSDisplayName));
            patientPaths.Add(new Path(PATIENT.sipAddressReal, PriteTra.Common.BaseObject.SSDisplayName));
            patientPaths.Add(PATIENT.siaDocIssueOrgNumber);
            patientPaths.Add(new Path(PATIENT.sipOmsPolicy, POLICY.siaSerial));
            patientPaths.Add(new Path(PATIENT.sipOmsPolicy, POLICY.siaNumber));
            patientPaths.Add(new Path(PATIENT.sipDocType, VCLib.Entities.ENUMS.siaCode));

            return patientPaths;
        }
        private void GetInformation(PATIENT patient)
        {
            // A null patient, for example no match or a cancelled list, leaves the participant and
            // the form untouched.
            if (patient != null)
            {
                // Every target field is cleared first. A field the new patient lacks therefore
                // ends up empty instead of keeping the previous patient's value.
                CdaParticipant.Lastname.IsNull = true;
                CdaParticipant.FirstName.IsNull = true;
                CdaParticipant.FatherName.IsNull = true;
                CdaParticipant.EhrRus7c1skgluah = null;
                CdaParticipant.EhrRusNn5meatu5t = null;
                CdaParticipant.DocumentSeria.IsNull = true;
                CdaParticipant.DocumentNumber.IsNull = true;
                CdaParticipant.IssueOrgName.IsNull = true;
                CdaParticipant.IssueDate.IsNull = true;
                CdaParticipant.ReceiverSNILS.IsNull = true;

                if (!patient.LastName.IsEmpty)
                {
                    CdaParticipant.Lastname.Value = patient.LastName.Value;
                }

                if (!patient.FirstName.IsEmpty)
                {
                    CdaParticipant.FirstName.Value = patient.FirstName.Value;
                }

                if (!patient.FatherName.IsEmpty)
                {
                    CdaParticipant.FatherName.Value = patient.FatherName.Value;
                }

                // Only a null check on the SNILS link is made. Its Snils value is copied even when
                // it is empty.
                if (patient.SNILS != null)
                {
                    CdaParticipant.ReceiverSNILS.Value = patient.SNILS.Snils.Value;
                }

                // The patient's document type EnumID is passed to GetDocTypeEhrProcess.Run.
                // EhrRusNn5meatu5t is set only when that returns a record holding a value;
                // otherwise it stays null from the clearing above.
                EHR_TYPE_MATCHING_DUL ehr_doc = patient.DocType != null
                    ? GetDocTypeEhrProcess.Run(patient.DocType.EnumID.Value, true)
                    : null;
                if (ehr_doc != null && ehr_doc.EhrRusNn5meatu5t != null)
                {
                    CdaParticipant.EhrRusNn5meatu5t = ehr_doc.EhrRusNn5meatu5t;
                }
                if (!patient.DocSeries.IsEmpty)
                {
                    CdaParticipant.DocumentSeria.Value = patient.DocSeries.Value;
                }
                if (!patient.DocNumber.IsEmpty)
                {
                    CdaParticipant.DocumentNumber.Value = patient.DocNumber.Value;
                }
                if (!patient.DocIssueOrg.IsEmpty)
                {
                    CdaParticipant.IssueOrgName.Value = patient.DocIssueOrg.Value;
                }
                if (!patient.DocIssueDate.IsNull)
                {
                    CdaParticipant.IssueDate.Value = patient.DocIssueDate.Value;
                }                
        
                // Only this participant subtype carries birthday, policy, issuer code and the two
                // addresses, so these are cleared and filled only for it.
                if (CdaParticipant is CDA_REPRESENTATIVE_ROUTTODIAG)
                {
                    var cda_rep_routtodiag = (CDA_REPRESENTATIVE_ROUTTODIAG) CdaParticipant;
                    cda_rep_routtodiag.Birthday.IsNull = true;
                    cda_rep_routtodiag.OMSPolicy.IsNull = true;
                    cda_rep_routtodiag.IssueOrgCode.IsNull = true;
                    cda_rep_routtodiag.AddressRegistry = null;
                    cda_rep_routtodiag.AddressLiving = null;

                    cda_rep_routtodiag.Birthday.Value = patient.Birthday.Value;
                    if (patient.OmsPolicy != null)
                    {
                        // Serial and number are joined with one space. For example, serial "12"
                        // and number "345" are stored as "12 345".
                        cda_rep_routtodiag.OMSPolicy.Value = patient.OmsPolicy.Serial.Value + " " +
                                                             patient.OmsPolicy.Number.Value;
                    }
                    if (patient.AddressLegal != null)
                        cda_rep_routtodiag.AddressRegistry = patient.AddressLegal;
                    if (patient.AddressReal != null)
                        cda_rep_routtodiag.AddressLiving = patient.AddressReal;
                    if (!patient.DocIssueOrgNumber.IsEmpty)
                        cda_rep_routtodiag.IssueOrgCode.Value = patient.DocIssueOrgNumber.Value;
                }

                // SetDirty marks the form as changed. RefreshData then reloads the bound controls,
                // which were not updated by writing the fields directly.
                SetDirty();
                RefreshData();
            }
        }

        /// <summary>
        /// Acts only on non-empty text. It searches when force is set or when the text differs from
        /// searchText, which stores the last searched text. Each branch below turns the text into
        /// one search.
        /// </summary>
        private void SearchCard(bool force)
        {
            if (!string.IsNullOrEmpty(SearchParentTextBox.Text))
            {
                if (force || searchText != SearchParentTextBox.Text)
                {
                    searchText = SearchParentTextBox.Text;

                    // Text starting with 'Д' or 'L' and at least 300 characters long is treated as
                    // a code. It goes to the "GetPatientByCode" process instead of a query.
                    // Shorter text with the same first letter falls through to the word search.
                    if (searchText[0] == 'Д' || searchText[0] == 'L')
                    {
                        if (searchText.Length >= 300)
                        {
                            //Ищем получателя по Code
                            if (searchText[0] == 'Д')
                            {
                                // Only the 'Д' variant is passed through U.RusToLat before the
                                // process runs.
                                searchText = U.RusToLat(searchText, true, false);
                            }
                            Process codeProcess = new Process("GetPatientByCode", searchText);
                            codeProcess.SetParameterValue("lexem", GetPatientPath());
                            ProcessOutput codeOut = codeProcess.Run();
                            // Both outcomes return before the try block. The search box colour is
                            // therefore not changed and timer1 is not started on this path.
                            if (codeOut[codeProcess] is PATIENT)
                            {
                                var patientF = (PATIENT) codeOut[codeProcess];
                                GetInformation(patientF);
                                return;
                            }
                            return;
                        }
                    }

                    
                    // Every 'ё'/'Ё' becomes 'е' before splitting on spaces, with empty entries
                    // dropped. For example, "Фёдоров  1980" gives ["Федоров", "1980"].
                    var words = System.Text.RegularExpressions.Regex.Replace(searchText, "[ёЁ]", "е").Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    if (words.Length == 0)
                        return;

                    int i;

                    Query query = new Query("AKUZ.PATIENT");
                    query.ReturnAttributes = GetPatientPath();
                    // The death date from ambulance cards is added on top of the shared path set.
                    // It is fetched and shown in the list form when several patients match.
                    query.ReturnAttributes.Add(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.silDeathInfo, DEATH_INFO.siaDeathDate));
                    Criteria criteria = new Criteria();

                    // Dashes and spaces are removed only to test for SNILS or certificate shapes;
                    // the words keep the original split.
                    string switchString = searchText.Replace("-", "").Replace(" ", "");
                    if ((switchString.Length == 11) &&
                        System.Text.RegularExpressions.Regex.IsMatch(switchString, @"^\d+$"))
                    {
                        // Eleven digits are rebuilt into the mask form "000-000-000 00". The
                        // inserts run right to left so earlier positions do not shift. For
                        // example, "12345678901" becomes "123456789 01", then "123456-789 01",
                        // then "123-456-789 01".
                        criteria.Add(new Criterion(PATIENT.sipSNILS,
                                                   new ConstOperand(switchString.Insert(9, " ").Insert(6, "-").Insert(3, "-"))));
                    }
                    else if ((switchString.Length == 12) && (words.Length == 2) &&
                             System.Text.RegularExpressions.Regex.IsMatch(switchString, @"^\d+$"))
                    {                        
                        // Twelve digits typed as exactly two words are read as series and number.
                        // For example, "1234 56789012" matches series "1234" and number
                        // "56789012".
                        criteria.Add(new Criterion(PATIENT.siaMedCertSeries, new ConstOperand(words[0])));
                        criteria.Add(new Criterion(PATIENT.siaMedCertNumber, new ConstOperand(words[1])));
                    }
                    else if (words.Length == 1)
                    {
                        ILexem filter = null;
                        // A leading '+' or '-' on a single word of more than one character means a
                        // policy number. For example, "+7701" matches patients with any policy
                        // numbered "7701".
                        if(words[0].Length > 1 && (words[0][0] == '+' || words[0][0] == '-'))
                        {
                            CriterionChildExists ccExists = new CriterionChildExists("AKUZ.POLICY",
                                        new Path(PATIENT.sicPolicys),
                                        new Criterion(POLICY.siaNumber, new ConstOperand(words[0].Substring(1))));                        
                            criteria.Add(ccExists);
                        }
                        else if (System.Text.RegularExpressions.Regex.IsMatch(searchText, @"[0-9]") && TryGetSearchFilterByNumber(searchText.Trim(), out filter))
                        {
                            Criteria cardNumbCriteria = new Criteria();
                            cardNumbCriteria.Add(filter);                            
                            cardNumbCriteria.Add(new Criterion(AMBULANCE_CARD.sipCardLpu, new BaseObjectOperand(LocalConfiguration.LpuMain)));
                            CriterionChildExists ccExists1 = new CriterionChildExists("AKUZ.AMBULANCE_CARD", 
                                        new Path(PATIENT.sicAmbulanceCards), cardNumbCriteria );
                            
                            criteria.Add(ccExists1);
                        } 
                        else
                        {
                            // Otherwise the single word is a prefix match on FIO. For example,
                            // "Иван" becomes the pattern "Иван%".
                            criteria.Add(new Criterion(PATIENT.siaFIO, new ConstOperand(words[0] + "%"), CriterionOperator.Like));
                        }
                    }
                    else
                    {
                        // With two or more words, a prefixed first word is the policy serial, with
                        // the prefix stripped, and the second word is the number. For example,
                        // "+АБ 123" gives serial "АБ" and number "123".
                        if (words[0].Length > 1 && (words[0][0] == '+' || words[0][0] == '-'))
                        {
                            Criteria policy = new Criteria();
                            policy.Add(new Criterion(POLICY.siaSerial, new ConstOperand(words[0].Substring(1))));
                            policy.Add(new Criterion(POLICY.siaNumber, new ConstOperand(words[1])));
                            CriterionChildExists ccExists = new CriterionChildExists("AKUZ.POLICY",
                                                                                     new Path(PATIENT.sicPolicys),
                                                                                     policy);
                            criteria.Add(ccExists);
                        }
                        else if (int.TryParse(words[1], out i))
                        {
                            // If the second word is an integer, the first word is an FIO prefix
                            // and the integer is a birth year, for example "Иванов 1980".
                            criteria.Add(new Criterion(PATIENT.siaFIO, new ConstOperand(words[0] + "%"), CriterionOperator.Like));
                            SetBirthdateCriteria(i, criteria);
                        }
                        else
                        {
                            // Words are taken in order as the first, second and optional third FIO
                            // parts. An integer in the third or fourth position is used as a birth
                            // year instead.
                            String fstName = words[0];
                            String midName = words[1];
                            String lstName = String.Empty;
                            if (words.Length > 2)
                            {
                                if (int.TryParse(words[2], out i))
                                {
                                    SetBirthdateCriteria(i, criteria);
                                }
                                else
                                {
                                    lstName = words[2];
                                    if (words.Length > 3)
                                        if (int.TryParse(words[3], out i))
                                            SetBirthdateCriteria(i, criteria);
                                }
                            }
                            // Each part is followed by '%', and parts are separated by a no-break
                            // space (U+00A0). For example, "Иванов Иван Петрович" becomes
                            // "Иванов%\xA0Иван%\xA0Петрович%". With two words the last part is
                            // empty, giving "Иванов%\xA0Иван%\xA0%".
                            criteria.Add(new Criterion(PATIENT.siaFIO, new ConstOperand(String.Format("{1}%{0}{2}%{0}{3}%", '\xA0', fstName, midName, lstName)), CriterionOperator.Like));
                        }
                    }

                    query.Condition = criteria;
                    // Two rows are enough to tell a single match from several. The full set is
                    // shown in the list form through PreferedFilterLexem.
                    query.Top = 2;

                    PATIENT pat = null;

                    // The box turns gray and the wait cursor is shown while the query runs.
                    // Application.DoEvents lets both repaint before the blocking call.
                    SearchParentTextBox.BackColor = System.Drawing.Color.Gray;
                    Cursor = Cursors.WaitCursor;
                    try
                    {
                        Application.DoEvents();
                        QueryResult qr = query.Run();
                        // With one row the patient is taken directly. With more rows the user
                        // picks one from a modal list filtered by the same condition. With none,
                        // pat stays null and GetInformation does nothing.
                        if (qr.Count == 1)
                        {
                            pat = (PATIENT) qr[0];
                        }
                        else if (qr.Count > 1)
                        {
                            StandardListFormParameters stds = new StandardListFormParameters();
                            stds.Entity = query.EntityName;
                            stds.Context = "Поиск";
                            stds.FetchAttributes = query.ReturnAttributes;
                            stds.PreferedFilterLexem = (Lexem) query.Condition;
                            stds.MultiSelect = false;
                            stds.SaveListState = false;

                            pat = (PATIENT) OpenListProcess.OpenListModal(stds);
                        }


                        GetInformation(pat);
                    }
                    finally
                    {
                        Cursor = Cursors.Default;
                        // Runs even when the query throws. The box turns green when a patient was
                        // chosen and red otherwise, and timer1 later clears the colour.
                        SearchParentTextBox.BackColor = pat != null ? System.Drawing.Color.LightGreen : System.Drawing.Color.Red;

                        timer1.Start();
                    }
                }
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Stopping on the first tick makes the result colour a one-shot flash rather than a
            // repeating reset.
            SearchParentTextBox.BackColor = System.Drawing.Color.White;
            timer1.Stop();
        }

        /// <summary>
        /// Adds a one-year birthday range only for numbers 0–99 or years after 1900 up to the
        /// current year. Other integers add no criterion, so the other criteria still apply.
        /// </summary>
        private static void SetBirthdateCriteria(int number, Criteria c)
        {
            if (
                (number >= 0 && number <= 99) || (number > 1900 && number <= DateTime.Today.Year)
                )
            {
                // For example, 1980 gives the range from 01-01-1980 inclusive to 01-01-1981
                // exclusive. A two-digit number is left to DateTime.Parse to expand. The upper
                // bound is then built from the expanded year, so the range always spans one year.
                DateTime from = DateTime.Parse("01-01-" + number, System.Globalization.CultureInfo.InvariantCulture);
                DateTime to = DateTime.Parse("01-01-" + (from.Year + 1), System.Globalization.CultureInfo.InvariantCulture);
                
                c.Add(new Criterion(PATIENT.siaBirthday,
                                              new ConstOperand(from),
                                              CriterionOperator.GreaterOrEqual));
                c.Add(new Criterion(PATIENT.siaBirthday,
                                              new ConstOperand(to),
                                              CriterionOperator.Less));
            }
        }       

        private bool TryGetSearchFilterByNumber(string searchText, out ILexem lexem)
        {
            // Leading zeros are stripped only when the card number display format is the bare
            // "{0}". For example, "000123" is searched as "123". With any other format the text is
            // used as typed.
            if (LocalConfiguration.LpuSettings.CardNumberDisplayFormat.Value == "{0}")
            {                
                searchText = searchText.TrimStart(new char[] {'0'});                
            }
            lexem = new Criterion(AMBULANCE_CARD.siaNumber, new ConstOperand(searchText));            
            return true;
        }

        private void SearchParentTextBox_Leave(object sender, EventArgs e)
        {
            // Restores the gray placeholder only when the box was left empty. Any typed text stays
            // in black.
            if (string.IsNullOrEmpty(SearchParentTextBox.Text))
            {
                SearchParentTextBox.Text = "Поиск по № карты, ФИО, году рождения, № полиса, СНИЛС";
                SearchParentTextBox.ForeColor = Color.Gray;                
            }
        }       

    #region Дизайнер устанавливает следующий код

    /// <summary> 
    /// Освободить все используемые ресурсы.
    /// </summary>
    /// <param ИМЯ="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
    protected override void Dispose( bool disposing )
    {
        // The components container owns timer1, so disposing it also stops and releases the timer.
        if( disposing )
        {
            if(components != null)
                components.Dispose();
        }
        // The base form must still release its own resources, so this runs whether or not
        // disposing is set.
        base.Dispose( disposing );
    }

	#region Код, созданный конструктором компонентов

	/// <summary>
	/// Обязательный метод для поддержки конструктора - не изменяйте
	/// содержимое этого метода с помощью редактора кода.
	/// </summary>
	private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.ReceiverSNILSLabel = new System.Windows.Forms.Label();
            this.EhrRusNn5meatu5tLabel = new System.Windows.Forms.Label();
            this.DocumentSeriaLabel = new System.Windows.Forms.Label();
            this.DocumentNumberLabel = new System.Windows.Forms.Label();
            this.IssueOrgNameLabel = new System.Windows.Forms.Label();
            this.IssueDateLabel = new System.Windows.Forms.Label();
            this.EhrRus7c1skgluahLabel = new System.Windows.Forms.Label();
            this.LastnameLabel = new System.Windows.Forms.Label();
            this.FirstNameLabel = new System.Windows.Forms.Label();
            this.FatherNameLabel = new System.Windows.Forms.Label();
            this.EhrRusNn5meatu5tVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DocumentSeriaDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.IssueOrgNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.IssueDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRus7c1skgluahVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.LastnameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FirstNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FatherNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ReceiverSNILSDbcMaskBox2 = new PriteTra.UI.DbcMaskBox2();
            this.DocumentNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.SearchParentTextBox = new System.Windows.Forms.TextBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReceiverSNILSLabel
            // 
            this.ReceiverSNILSLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ReceiverSNILSLabel.AutoSize = true;
            this.ReceiverSNILSLabel.BackColor = System.Drawing.Color.Transparent;
            this.ReceiverSNILSLabel.Location = new System.Drawing.Point(234, 173);
            this.ReceiverSNILSLabel.Name = "ReceiverSNILSLabel";
            this.ReceiverSNILSLabel.Size = new System.Drawing.Size(48, 13);
            this.ReceiverSNILSLabel.TabIndex = 6;
            this.ReceiverSNILSLabel.Text = "СНИЛС:";
            // 
            // EhrRusNn5meatu5tLabel
            // 
            this.EhrRusNn5meatu5tLabel.AutoSize = true;
            this.EhrRusNn5meatu5tLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusNn5meatu5tLabel.Location = new System.Drawing.Point(6, 22);
            this.EhrRusNn5meatu5tLabel.Name = "EhrRusNn5meatu5tLabel";
            this.EhrRusNn5meatu5tLabel.Size = new System.Drawing.Size(86, 13);
            this.EhrRusNn5meatu5tLabel.TabIndex = 8;
            this.EhrRusNn5meatu5tLabel.Text = "Тип документа:";
            // 
            // DocumentSeriaLabel
            // 
            this.DocumentSeriaLabel.AutoSize = true;
            this.DocumentSeriaLabel.BackColor = System.Drawing.Color.Transparent;
            this.DocumentSeriaLabel.Location = new System.Drawing.Point(6, 48);
            this.DocumentSeriaLabel.Name = "DocumentSeriaLabel";
            this.DocumentSeriaLabel.Size = new System.Drawing.Size(98, 13);
            this.DocumentSeriaLabel.TabIndex = 10;
            this.DocumentSeriaLabel.Text = "Серия документа:";
            // 
            // DocumentNumberLabel
            // 
            this.DocumentNumberLabel.AutoSize = true;
            this.DocumentNumberLabel.BackColor = System.Drawing.Color.Transparent;
            this.DocumentNumberLabel.Location = new System.Drawing.Point(249, 48);
            this.DocumentNumberLabel.Name = "DocumentNumberLabel";
            this.DocumentNumberLabel.Size = new System.Drawing.Size(44, 13);
            this.DocumentNumberLabel.TabIndex = 12;
            this.DocumentNumberLabel.Text = "Номер:";
            // 
            // IssueOrgNameLabel
            // 
            this.IssueOrgNameLabel.AutoSize = true;
            this.IssueOrgNameLabel.BackColor = System.Drawing.Color.Transparent;
            this.IssueOrgNameLabel.Location = new System.Drawing.Point(6, 74);
            this.IssueOrgNameLabel.Name = "IssueOrgNameLabel";
            this.IssueOrgNameLabel.Size = new System.Drawing.Size(117, 13);
            this.IssueOrgNameLabel.TabIndex = 14;
            this.IssueOrgNameLabel.Text = "Кем выдан документ:";
            // 
            // IssueDateLabel
            // 
            this.IssueDateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.IssueDateLabel.AutoSize = true;
            this.IssueDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.IssueDateLabel.Location = new System.Drawing.Point(3, 173);
            this.IssueDateLabel.Name = "IssueDateLabel";
            this.IssueDateLabel.Size = new System.Drawing.Size(133, 13);
            this.IssueDateLabel.TabIndex = 16;
            this.IssueDateLabel.Text = "Дата выдачи документа:";
            // 
            // EhrRus7c1skgluahLabel
            // 
            this.EhrRus7c1skgluahLabel.AutoSize = true;
            this.EhrRus7c1skgluahLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus7c1skgluahLabel.Location = new System.Drawing.Point(6, 100);
            this.EhrRus7c1skgluahLabel.Name = "EhrRus7c1skgluahLabel";
            this.EhrRus7c1skgluahLabel.Size = new System.Drawing.Size(130, 13);
            this.EhrRus7c1skgluahLabel.TabIndex = 18;
            this.EhrRus7c1skgluahLabel.Text = "Тип родственной связи:";
            // 
            // LastnameLabel
            // 
            this.LastnameLabel.AutoSize = true;
            this.LastnameLabel.BackColor = System.Drawing.Color.Transparent;
            this.LastnameLabel.Location = new System.Drawing.Point(6, 22);
            this.LastnameLabel.Name = "LastnameLabel";
            this.LastnameLabel.Size = new System.Drawing.Size(59, 13);
            this.LastnameLabel.TabIndex = 20;
            this.LastnameLabel.Text = "Фамилия:";
            // 
            // FirstNameLabel
            // 
            this.FirstNameLabel.AutoSize = true;
            this.FirstNameLabel.BackColor = System.Drawing.Color.Transparent;
            this.FirstNameLabel.Location = new System.Drawing.Point(6, 48);
            this.FirstNameLabel.Name = "FirstNameLabel";
            this.FirstNameLabel.Size = new System.Drawing.Size(32, 13);
            this.FirstNameLabel.TabIndex = 22;
            this.FirstNameLabel.Text = "Имя:";
            // 
            // FatherNameLabel
            // 
            this.FatherNameLabel.AutoSize = true;
            this.FatherNameLabel.BackColor = System.Drawing.Color.Transparent;
            this.FatherNameLabel.Location = new System.Drawing.Point(6, 74);
            this.FatherNameLabel.Name = "FatherNameLabel";
            this.FatherNameLabel.Size = new System.Drawing.Size(57, 13);
            this.FatherNameLabel.TabIndex = 24;
            this.FatherNameLabel.Text = "Отчество:";
            // 
            // EhrRusNn5meatu5tVCLibLinkBox
            // 
            this.EhrRusNn5meatu5tVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusNn5meatu5tVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusNn5meatu5tVCLibLinkBox.EnteredText = "";
            this.EhrRusNn5meatu5tVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EhrRusNn5meatu5tVCLibLinkBox.Location = new System.Drawing.Point(142, 19);
            this.EhrRusNn5meatu5tVCLibLinkBox.Name = "EhrRusNn5meatu5tVCLibLinkBox";
            this.EhrRusNn5meatu5tVCLibLinkBox.Size = new System.Drawing.Size(400, 20);
            this.EhrRusNn5meatu5tVCLibLinkBox.TabIndex = 9;
            // 
            // DocumentSeriaDbcTextBox
            // 
            this.DocumentSeriaDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DocumentSeriaDbcTextBox.Location = new System.Drawing.Point(142, 45);
            this.DocumentSeriaDbcTextBox.Name = "DocumentSeriaDbcTextBox";
            this.DocumentSeriaDbcTextBox.Size = new System.Drawing.Size(101, 20);
            this.DocumentSeriaDbcTextBox.TabIndex = 11;
            // 
            // IssueOrgNameDbcTextBox
            // 
            this.IssueOrgNameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.IssueOrgNameDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IssueOrgNameDbcTextBox.Location = new System.Drawing.Point(142, 71);
            this.IssueOrgNameDbcTextBox.Multiline = true;
            this.IssueOrgNameDbcTextBox.Name = "IssueOrgNameDbcTextBox";
            this.IssueOrgNameDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.IssueOrgNameDbcTextBox.Size = new System.Drawing.Size(400, 90);
            this.IssueOrgNameDbcTextBox.TabIndex = 15;
            // 
            // IssueDateVCLibDateBox
            // 
            this.IssueDateVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.IssueDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IssueDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.IssueDateVCLibDateBox.Location = new System.Drawing.Point(142, 170);
            this.IssueDateVCLibDateBox.Name = "IssueDateVCLibDateBox";
            this.IssueDateVCLibDateBox.Size = new System.Drawing.Size(83, 20);
            this.IssueDateVCLibDateBox.TabIndex = 17;
            // 
            // EhrRus7c1skgluahVCLibLinkBox
            // 
            this.EhrRus7c1skgluahVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRus7c1skgluahVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRus7c1skgluahVCLibLinkBox.EnteredText = "";
            this.EhrRus7c1skgluahVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EhrRus7c1skgluahVCLibLinkBox.Location = new System.Drawing.Point(142, 97);
            this.EhrRus7c1skgluahVCLibLinkBox.Name = "EhrRus7c1skgluahVCLibLinkBox";
            this.EhrRus7c1skgluahVCLibLinkBox.Size = new System.Drawing.Size(400, 20);
            this.EhrRus7c1skgluahVCLibLinkBox.TabIndex = 19;
            // 
            // LastnameDbcTextBox
            // 
            this.LastnameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LastnameDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LastnameDbcTextBox.Location = new System.Drawing.Point(142, 19);
            this.LastnameDbcTextBox.Name = "LastnameDbcTextBox";
            this.LastnameDbcTextBox.Size = new System.Drawing.Size(400, 20);
            this.LastnameDbcTextBox.TabIndex = 21;
            // 
            // FirstNameDbcTextBox
            // 
            this.FirstNameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FirstNameDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FirstNameDbcTextBox.Location = new System.Drawing.Point(142, 45);
            this.FirstNameDbcTextBox.Name = "FirstNameDbcTextBox";
            this.FirstNameDbcTextBox.Size = new System.Drawing.Size(400, 20);
            this.FirstNameDbcTextBox.TabIndex = 23;
            // 
            // FatherNameDbcTextBox
            // 
            this.FatherNameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FatherNameDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FatherNameDbcTextBox.Location = new System.Drawing.Point(142, 71);
            this.FatherNameDbcTextBox.Name = "FatherNameDbcTextBox";
            this.FatherNameDbcTextBox.Size = new System.Drawing.Size(400, 20);
            this.FatherNameDbcTextBox.TabIndex = 25;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.LastnameLabel);
            this.groupBox1.Controls.Add(this.LastnameDbcTextBox);
            this.groupBox1.Controls.Add(this.FirstNameDbcTextBox);
            this.groupBox1.Controls.Add(this.FatherNameDbcTextBox);                        
            this.groupBox1.Controls.Add(this.FirstNameLabel);
            this.groupBox1.Controls.Add(this.FatherNameLabel);
            this.groupBox1.Controls.Add(this.EhrRus7c1skgluahVCLibLinkBox);
            this.groupBox1.Controls.Add(this.EhrRus7c1skgluahLabel);
            this.groupBox1.Location = new System.Drawing.Point(6, 34);
            this.groupBox1.MinimumSize = new System.Drawing.Size(394, 126);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(550, 127);
            this.groupBox1.TabIndex = 26;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Ф.И.О. получателя и тип родственной связи";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.ReceiverSNILSDbcMaskBox2);
            this.groupBox2.Controls.Add(this.ReceiverSNILSLabel);
            this.groupBox2.Controls.Add(this.EhrRusNn5meatu5tVCLibLinkBox);
            this.groupBox2.Controls.Add(this.EhrRusNn5meatu5tLabel);
            this.groupBox2.Controls.Add(this.IssueDateVCLibDateBox);
            this.groupBox2.Controls.Add(this.IssueDateLabel);
            this.groupBox2.Controls.Add(this.IssueOrgNameDbcTextBox);
            this.groupBox2.Controls.Add(this.IssueOrgNameLabel);
            this.groupBox2.Controls.Add(this.DocumentNumberLabel);
            this.groupBox2.Controls.Add(this.DocumentSeriaLabel);
            this.groupBox2.Controls.Add(this.DocumentNumberDbcTextBox);
            this.groupBox2.Controls.Add(this.DocumentSeriaDbcTextBox);
            this.groupBox2.Location = new System.Drawing.Point(6, 167);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(550, 215);
            this.groupBox2.TabIndex = 27;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Информация о документах получателя";
            // 
            // ReceiverSNILSDbcMaskBox2
            // 
            this.ReceiverSNILSDbcMaskBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ReceiverSNILSDbcMaskBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ReceiverSNILSDbcMaskBox2.Location = new System.Drawing.Point(292, 170);
            this.ReceiverSNILSDbcMaskBox2.Mask = "000-000-000 00";
            this.ReceiverSNILSDbcMaskBox2.Name = "ReceiverSNILSDbcMaskBox2";
            this.ReceiverSNILSDbcMaskBox2.Size = new System.Drawing.Size(83, 20);
            this.ReceiverSNILSDbcMaskBox2.TabIndex = 18;
            // 
            // DocumentNumberDbcTextBox
            // 
            this.DocumentNumberDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DocumentNumberDbcTextBox.Location = new System.Drawing.Point(299, 45);
            this.DocumentNumberDbcTextBox.Name = "DocumentNumberDbcTextBox";
            this.DocumentNumberDbcTextBox.Size = new System.Drawing.Size(101, 20);
            this.DocumentNumberDbcTextBox.TabIndex = 11;
            // 
            // SearchParentTextBox
            // 
            this.SearchParentTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SearchParentTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SearchParentTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.SearchParentTextBox.ForeColor = System.Drawing.SystemColors.GrayText;
            this.SearchParentTextBox.Location = new System.Drawing.Point(148, 6);
            this.SearchParentTextBox.Name = "SearchParentTextBox";
            this.SearchParentTextBox.Size = new System.Drawing.Size(408, 22);
            this.SearchParentTextBox.TabIndex = 28;
            this.SearchParentTextBox.Text = "Поиск по № карты, ФИО, году рождения, № полиса, СНИЛС";
            this.SearchParentTextBox.Enter += new System.EventHandler(this.SearchParentTextBox_Enter);
            this.SearchParentTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SearchParentTextBox_KeyDown);
            this.SearchParentTextBox.Leave += new System.EventHandler(this.SearchParentTextBox_Leave);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(9, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(123, 13);
            this.label1.TabIndex = 20;
            this.label1.Text = "Предзаполнить из БД:";
            // 
            // CdaParticipantForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.SearchParentTextBox);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(561, 369);
            this.Name = "CdaParticipantForm";
            this.Size = new System.Drawing.Size(561, 385);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
    #endregion
  }
}
