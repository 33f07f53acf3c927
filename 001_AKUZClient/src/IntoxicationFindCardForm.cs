/*
 * Implements a WinForms panel where a user types one search string to find a patient, picks or
 * creates that patient's ambulatory card for the current LPU (LocalConfiguration.LpuMain), and
 * then views and manages the card's intoxication events. Pressing Enter in the search box runs
 * SearchPatient. It turns the text into a query by SNILS, policy, birth date, card number or name,
 * runs it, and passes the chosen patient to GetLastCardOfPatient. The resulting card is assigned
 * to Card, whose setter triggers a refresh; RefreshData then recolors the patient fields and shows
 * the latest closed intoxication examination in the conclusion label. CustomInitControls binds the
 * read-only fields and the event list, whose visibility filter depends on the user's paid-cabinet
 * and administration flags. The searchText field keeps the last searched text and is shared by the
 * search and by new-patient creation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.UI;
using PriteTra.Description;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Common;
using PriteTra.Client;
using VCLib.Extensions.BaseObject;
using VCLib.SDProcessing;

namespace AKUZ.Client
{
    public class IntoxicationFindCardForm : AKUZDataForm
    {
        /// <summary>
        /// Title for the birth-date error message boxes raised by SearchPatient and
        /// SetBirthdateCriteria.
        /// </summary>
        const string CAPTION = "Поиск амбулаторной карты";

        private IContainer components;
        private GroupBox groupBox2;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private Label lbAtHospital;
        private Label label5;
        private TextBox SearchTextBox;
        private GroupBox PatientGroupBox;
        private DbcTextBox BirthdayTextBox;
        private DbcTextBox RegStatusTextBox;
        private DbcTextBox StateNumberTextBox;
        private DbcTextBox FIOTextBox;
        private DbcTextBox RegistrationTextBox;
        private Label label1;
        private Label label2;
        private DbcTextBox AdressTextBox;
        private Label label3;
        private DbcTextBox DocTextBox;
        private Label label10;
        private Label label4;
        private Panel HearingAidStatusPanel;
        private Label HearingAidStatusLabel;
        private Label ItxLabel;
        private DbcTextBox WorkPlaceTextBox;
        private DbcTextBox SocialStatusTextBox;
        private DbcTextBox SNILSTextBox;
        private DbcTextBox OMCPolisyTextBox;
        private Label label7;
        private Label label8;
        private Label label11;
        private Label label6;
        private Panel panel1;
        protected VCLibListView ItxEventsListView;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader5;
        private ToolTip toolTip1;
        private Button NewPatientButton;

        /// <summary>
        /// Typed view of the form's DataObject. Assigning it redraws the form through DoRefresh, so
        /// every search result or newly created card reaches the screen through this setter.
        /// </summary>
        protected AMBULANCE_CARD Card
        {
            get { return (AMBULANCE_CARD) DataObject; }
            set
            {
                DataObject = value;
                DoRefresh();
            }
        }

        /// <summary>
        /// Intoxication event whose conclusion is shown in ItxLabel. SetCurrentIntoxicationEvent
        /// rebuilds it on every refresh and sets it to null when there is no card or no qualifying
        /// event.
        /// </summary>
        private INTOXICATION_EVENT _currentItxEvent;

        /// <summary>
        /// Text of the last executed search. It stops Enter from rerunning a query when the text is
        /// unchanged, and NewPatientButton_Click uses it to prefill the new patient's name.
        /// </summary>
        string searchText = string.Empty;
        /// <summary>
        /// A separate provider with a warning icon, used only to flag a death date next to the FIO
        /// field. The base form's own errorProvider is left alone.
        /// </summary>
        private ErrorProvider deathInfoErrorProvider;

        public IntoxicationFindCardForm()
        {
            InitializeComponent();

            // Created in code rather than by the designer, so it is not in the components
            // container and is not disposed by Dispose.
            deathInfoErrorProvider = new ErrorProvider();
            deathInfoErrorProvider.Icon = Properties.Resources.Warn_small_icon;

            // Tells the base data form which entity this form edits: the ambulatory card.
            InitObjectDescription = BaseObject.GetObjectDescription(AMBULANCE_CARD._Entity);
            // The designer gives the label the placeholder text "label"; it stays blank until an
            // event conclusion is found.
            ItxLabel.Text = string.Empty;
        }

        /// <summary>
        /// Binds each read-only box to a path that starts at the card and goes through its patient.
        /// It also configures the event list's columns, visibility filter, permitted actions and
        /// sort order before connecting it to the form.
        /// </summary>
        protected override void CustomInitControls()
        {
            base.CustomInitControls();

            // Registration boxes use the collection-style step sipcRegistration, the same step
            // RefreshFindABDatas reads when it colors these boxes.
            RegistrationTextBox.SetDataPath(AMBULANCE_CARD.sipPatient, PATIENT.sipcRegistration,
                                            REGISTRATION.sipLpuMain, LPU_MAIN.siaCode);
            Connect(RegistrationTextBox);
            StateNumberTextBox.SetDataPath(AMBULANCE_CARD.sipPatient, PATIENT.sipcRegistration, REGISTRATION.sipState,
                                           STATE.siaStateNumber);
            Connect(StateNumberTextBox);
            RegStatusTextBox.SetDataPath(AMBULANCE_CARD.sipPatient, PATIENT.sipcRegistration, REGISTRATION.sichStatus);
            Connect(RegStatusTextBox);

            FIOTextBox.SetDataPath(AMBULANCE_CARD.sipPatient, PATIENT.siacFIO);
            Connect(FIOTextBox);
            BirthdayTextBox.SetDataPath(AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday);
            Connect(BirthdayTextBox);
            AdressTextBox.SetDataPath(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, BaseObject.SSDisplayName);
            Connect(AdressTextBox);
            DocTextBox.SetDataPath(AMBULANCE_CARD.sipPatient, PATIENT.siaDocument);
            Connect(DocTextBox);
            OMCPolisyTextBox.SetDataPath(AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, BaseObject.SSDisplayName);
            Connect(OMCPolisyTextBox);
            SNILSTextBox.SetDataPath(AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS, SNILS.siaSnils);
            Connect(SNILSTextBox);
            SocialStatusTextBox.SetDataPath(AMBULANCE_CARD.sipPatient, PATIENT.sipSocialStatus, BaseObject.SSDisplayName);
            Connect(SocialStatusTextBox);
            WorkPlaceTextBox.SetDataPath(AMBULANCE_CARD.sipPatient, PATIENT.sipJob, PATIENT_JOB.siaWorkPlaceAndDivision);
            Connect(WorkPlaceTextBox);

            ItxEventsListView.SetDataPath(AMBULANCE_CARD.sicAmbulanceEvents);
            // Two columns: event date as dd.MM.yy, and the display name of the intoxication
            // result, reached by treating the event as INTOXICATION_EVENT.
            ItxEventsListView.Attributes =
                new LexemList
                {
                    new Str(EVENT_BASE.siaEventDate, "dd.MM.yy"),
                    new Path(new StepAs(INTOXICATION_EVENT._Entity), INTOXICATION_EVENT.sipIntoxicationResult,
                             BaseObject.SSDisplayName)
                };
            // Base filter, applied to every user: the event type must equal the intoxication
            // entity's description index, and the event must not be flagged Deleted.
            var viewFilter = new Criteria
            {
                new Criterion(EVENT_BASE.siaType,
                              new ConstOperand(BaseObject.GetObjectDescription(INTOXICATION_EVENT._Entity).Index)),
                new Criterion(new Path(new StepAs(INTOXICATION_EVENT._Entity),
                                       INTOXICATION_EVENT.siaDeleted), new ConstOperand(false))
            };
            ItxEventsListView.ViewFilter = viewFilter;

            //если это не платный кабинет - нужно добавить фильтрацию, чтобы отображались только те случаи, которые созданы в той же
            //лпу, за которой в данный момент числится врач
            if (!NarcologyClientModule.IsPaidCabinet)
            {
                // Non-paid users see only events whose creator's branch belongs to the same LPU as
                // the local branch. If LocalConfiguration.Branch is null, the compared constant is
                // null.
                var filter = new Criteria { new Criterion(new Path(EVENT_BASE.sipCreatorUser, USERS.sipBranch, BRANCH.siaLpuID ), new ConstOperand(LocalConfiguration.Branch?.LpuID.Value)) };
                viewFilter.Add(filter);

                //если пользователь является руководителем, то ему только в собственной лпу нужно показывать все случаи
                //при условии, что признак visibilityType = 0
                if (NarcologyClientModule.IsFullAdministration || NarcologyClientModule.IsAdministrationOfSubordinates
                ) //если пользователь - руководитель
                {
                    // For managers with a non-empty sub-LPU dictionary, the LPU group switches
                    // from AND to OR, so an event passes if it comes from the own LPU or from any
                    // listed sub-LPU. It must still pass the type and deleted checks in
                    // viewFilter.
                    if (NarcologyClientModule.SubLpusInfoDic?.Count > 0)
                    {
                        filter.Type = ConditionType.Or;

                        // Keys whose dictionary value is true. Only a full administrator gets
                        // these added, so an administrator of subordinates never sees them through
                        // this filter.
                        var criterionLpuisVis01 = NarcologyClientModule.SubLpusInfoDic.CustomWhere(x => x.Value)
                            .CustomSelect(x => x.Key).CustomToLexemList();

                        if (NarcologyClientModule.IsFullAdministration && criterionLpuisVis01.Count > 0)
                        {
                            filter.Add(new Criterion(
                                new Path(EVENT_BASE.sipCreatorUser, USERS.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaLpuID),
                                criterionLpuisVis01, CriterionOperator.In));
                        }

                        // Keys whose dictionary value is false are added for both kinds of
                        // manager. An empty list is skipped, because an IN criterion with no
                        // values would be added otherwise.
                        var criterionVis0 =
                            NarcologyClientModule.SubLpusInfoDic.CustomWhere(x => !x.Value).CustomSelect(x => x.Key)
                                .CustomToLexemList();
                        if (criterionVis0.Count > 0)
                        {
                            filter.Add(new Criterion(
                                new Path(EVENT_BASE.sipCreatorUser, USERS.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaLpuID),
                                criterionVis0,
                                CriterionOperator.In));
                        }
                    }
                }

                // Add, delete and open are enabled only outside the paid cabinet. The designer
                // sets all three to false, so paid-cabinet users get a read-only list.
                ItxEventsListView.CanAddObjects = true;
                ItxEventsListView.CanDeleteObjects = true;
                ItxEventsListView.CanOpenObjects = true;

            }

            ItxEventsListView.ListViewItemSorter = new VCLibListViewComparer(
                 new OrderBy(EVENT_BASE.siaEventDate, true));

            Connect(ItxEventsListView);
        }

        /// <summary>
        /// Adds the card attributes that the rest of the form reads after a load: the death date,
        /// the creation time, the event collection and the registration LPU.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection paths = base.GetRequiredAttributes(context);

            paths.Add(new Path(AMBULANCE_CARD.silDeathInfo, DEATH_INFO.siaDeathDate));
            paths.Add(new Path(AMBULANCE_CARD.siaCreationDateTime));
            paths.Add(new Path(AMBULANCE_CARD.sicAmbulanceEvents));
            paths.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipRegistration, REGISTRATION.sipLpuMain));

            return paths;
        }

        /// <summary>
        /// The order matters. The base refresh loads and binds the card first; then the coloring
        /// and the conclusion label read the freshly loaded values.
        /// </summary>
        public override void RefreshData()
        {
            base.RefreshData();
            RefreshFindABDatas();
            SetCurrentIntoxicationEvent();
        }

        /// <summary>
        /// Colors the patient fields as warnings. The document label turns red when the document
        /// type equals DocType enum item 99, and the policy label turns red when there is no OMS
        /// policy. The registration boxes turn green when the registration LPU is the local one and
        /// red otherwise, and the status box turns green only when Status is 1. With no card or no
        /// patient, only the document label is reset, and the boxes keep their previous colors.
        /// </summary>
        private void RefreshFindABDatas()
        {
            if (Card == null || Card.Patient == null)
            {
                label3.ForeColor = Color.Black;
                return;
            }

            if (BaseObject.Equals(Card.Patient.DocType,
                    this.GetComponent<EnumHolder>(BaseEnumHolder.Key)["DocType", 99, null]))
            {
                label3.ForeColor = Color.Red;
            }
            else
            {
                label3.ForeColor = Color.Black;
            }

            if (Card.Patient.OmsPolicy == null)
            {
                label4.ForeColor = Color.Red;
            }
            else
            {
                label4.ForeColor = Color.Black;
            }

            REGISTRATION registration = (REGISTRATION) Card.Patient.GetAttribute(PATIENT.sipcRegistration);

            // Without a registration, all three registration boxes return to the neutral control
            // color, and the status check below is skipped.
            if (registration == null)
            {
                RegStatusTextBox.BackColor = SystemColors.Control;
                RegistrationTextBox.BackColor = SystemColors.Control;
                StateNumberTextBox.BackColor = SystemColors.Control;

                return;
            }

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

            if (registration.Status.Value == 1)
            {
                RegStatusTextBox.BackColor = Color.LightGreen;
            }
            else
            {
                RegStatusTextBox.BackColor = Color.Red;
            }

        }

        /// <summary>
        /// Always replaces the result with an empty collection, so this form never reports
        /// validation errors to its base.
        /// </summary>
        protected override void DoValidate()
        {
            validationResult = new ValidateErrorsCollection();
        }

        /// <summary>
        /// Runs only on the first tab, with non-empty text that differs from the last search.
        /// Pressing Enter twice on the same text therefore does nothing.
        /// </summary>
        private void SearchPatient()
        {
            // Clears any death-date warning from a previous patient. GetLastCardOfPatient sets it
            // again if needed.
            deathInfoErrorProvider.SetError(FIOTextBox, string.Empty);

            if (tabControl1.SelectedTab == tabPage1 && !string.IsNullOrEmpty(SearchTextBox.Text) &&
                searchText != SearchTextBox.Text)
            {
                searchText = SearchTextBox.Text;
                // ё and Ё are folded to е before the text is split on spaces, so the name tokens
                // match regardless of which letter was typed. The SNILS and card-number checks
                // below use the unfolded searchText.
                string[] textParams = Regex.Replace(searchText, "[ёЁ]", "е").Split(new[] {' '},
                                                  StringSplitOptions.RemoveEmptyEntries);

                if (textParams.Length == 0)
                {
                    return;
                }
                int num;
                var query = new Query(PATIENT._Entity);
                var retAttrs = new PathsCollection();
                // Attributes fetched with each patient so that GetLastCardOfPatient and the
                // pick-list can work without extra loads: card LPU, death date, creation time,
                // each event's examination close date and conclusion, and the creator's LPU.
                retAttrs.Add(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.sipCardLpu));
                retAttrs.Add(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.silDeathInfo, DEATH_INFO.siaDeathDate));
                retAttrs.Add(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.siaCreationDateTime));
                retAttrs.Add(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.sicAmbulanceEvents, new StepAs(INTOXICATION_EVENT._Entity), AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs(INTOXICATION_RESULT._Entity), INTOXICATION_RESULT.siaExaminationCloseDate));
                retAttrs.Add(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.sicAmbulanceEvents, new StepAs(INTOXICATION_EVENT._Entity), AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs(INTOXICATION_RESULT._Entity), INTOXICATION_RESULT.sichConclusion));
                retAttrs.Add(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.sicAmbulanceEvents, new StepAs(INTOXICATION_EVENT._Entity), AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs(INTOXICATION_RESULT._Entity), INTOXICATION_RESULT.siaConclusionInfo));
                retAttrs.Add(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.sicAmbulanceEvents, EVENT_BASE.sipCreatorUser, USERS.sipBranch, BRANCH.sipLpuMain));

                query.ReturnAttributes = retAttrs;

                Criteria criteria = new Criteria();

                // Dashes and spaces are stripped only to detect a SNILS. For example, "123-456-789
                // 01" becomes "12345678901", which is 11 digits.
                string originalText = searchText.Replace("-", "").Replace(" ", "");

                // Rebuilds the stored SNILS layout by inserting from the right so earlier
                // positions don't shift: "12345678901" → "123456789 01" → "123456-789 01" →
                // "123-456-789 01".
                if (originalText.Length == 11 && Regex.IsMatch(originalText, @"^\d+$")) //Это снилс
                {
                    //формат строки 999-999-999 99
                    criteria.Add(new Criterion(PATIENT.sipSNILS,
                                               new ConstOperand(
                                                   originalText.Insert(9, " ").Insert(6, "-").Insert(3, "-"))));
                }
                else
                {
                    if (textParams.Length == 1)
                    {
                        DateTime date;
                        ILexem customSearchLexem = null;
                        string[] dateFormats = {"dd.MM.yyyy", "dd.MM.yy", "dd/MM/yyyy", "dd/MM/yy", "dd-MM-yyyy", "dd-MM-yy"};

                        // A single token starting with + or - searches by policy number without
                        // its first character, for example "+123" matches number "123". A lone "+"
                        // or "-" falls through to the checks below.
                        if (textParams[0].Length > 1 && (textParams[0][0] == '+' || textParams[0][0] == '-'))
                        {
                            CriterionChildExists policyCt = new CriterionChildExists(POLICY._Entity,
                                           new Path(PATIENT.sicPolicys),
                                           new Criterion(POLICY.siaNumber,
                                                         new ConstOperand(textParams[0].Substring(1))));
                            criteria.Add(policyCt);
                        }
                        else if (DateTime.TryParseExact(textParams[0], dateFormats, null,
                             DateTimeStyles.None, out date))
                        {
                            // Dates before 1753-01-01 or after the local configuration's current
                            // time abort the search with a message, and no query is run.
                            if (date < new DateTime(1753, 1, 1) || date > LocalConfiguration.GetDateTime())
                            {
                                MessageBox.Show("Дата рождения, в строке поиска, указана некорректно", CAPTION,
                                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                return;
                            }

                            criteria.Add(new Criterion(new Path(PATIENT.siaBirthday),
                              new ConstOperand(date)));
                        }
                        else if (Regex.IsMatch(searchText, @"[0-9]") && TryGetSearchFilterByNumber(searchText.Trim(), out customSearchLexem))
                        {
                            Criteria cardCriteria = new Criteria();
                            cardCriteria.Add(customSearchLexem);
                            var cardCt = new CriterionChildExists(AMBULANCE_CARD._Entity,
                                                                  new Path(PATIENT.sicAmbulanceCards),
                                                                  cardCriteria);
                            criteria.Add(cardCt);
                        }
                        else
                        {
                            // Fallback for a single word: the patient's FIO starts with it.
                            criteria.Add(new Criterion(new Path(PATIENT.siaFIO), new ConstOperand(textParams[0] + "%"),
                                                       CriterionOperator.Like));
                        }

                    }
                    else
                    {
                        // Two or more tokens, the first starting with + or -: the first token
                        // minus its sign is the policy serial, and the second token is the policy
                        // number.
                        if (textParams[0][0] == '+' || textParams[0][0] == '-')
                        {
                            Criteria policyCriteria = new Criteria();

                            policyCriteria.Add(new Criterion(POLICY.siaSerial,
                                                      new ConstOperand(textParams[0].Substring(1))));
                            policyCriteria.Add(new Criterion(POLICY.siaNumber,
                                                             new ConstOperand(textParams[1])));

                            CriterionChildExists policyCt = new CriterionChildExists(POLICY._Entity,
                                                                                     new Path(PATIENT.sicPolicys),
                                                                                     policyCriteria);
                            criteria.Add(policyCt);
                        }
                        else if (int.TryParse(textParams[1], out num))
                        {
                            criteria.Add(new Criterion(new Path(PATIENT.siaFIO),
                                                                  new ConstOperand(textParams[0] + "%"),
                                                                  CriterionOperator.Like));

                            if (!SetBirthdateCriteria(num, textParams[1], criteria))
                            {
                                return;
                            }
                        }
                        else
                        {
                            // Name search: surname, first name, and an optional third token that
                            // is either a birth year/date or a patronymic. A patronymic may be
                            // followed by a year or date in the fourth token; a fourth token that
                            // is not an integer is ignored.
                            string lastName = textParams[0];
                            string firstName = textParams.Length > 1 ? textParams[1] : string.Empty;
                            string fatherName = string.Empty;
                            if (textParams.Length > 2)
                            {
                                if (int.TryParse(textParams[2], out num))
                                {
                                    if (!SetBirthdateCriteria(num, textParams[2], criteria))
                                    {
                                        return;
                                    }
                                }
                                else
                                {
                                    fatherName = textParams[2];

                                    if (textParams.Length > 3)
                                    {
                                        int year;

                                        if (int.TryParse(textParams[3], out year))
                                        {
                                            if (!SetBirthdateCriteria(year, textParams[3], criteria))
                                            {
                                                return;
                                            }
                                        }
                                    }
                                }
                            }

                            // Builds a LIKE pattern with each part as a prefix, separated by a
                            // non-breaking space, the separator the FIO pattern expects. For
                            // tokens "aa bb" the pattern is "aa%", NBSP, "bb%", NBSP, "%".
                            string searchName = string.Format("{1}%{0}{2}%{0}{3}%", '\u00A0', lastName, firstName, fatherName);
                            criteria.Add(
                                new Criterion(new Path(PATIENT.siaFIO),
                                              new ConstOperand(searchName),
                                              CriterionOperator.Like));
                        }
                    }
                }
                
                query.Condition = criteria;
                // At most two rows are fetched, which is enough to tell apart no match, exactly
                // one match, and several matches.
                query.Top = 2;

                PATIENT patient = null;

                // The gray box and wait cursor mark a running query. DoEvents lets the repaint
                // happen before the blocking call.
                SearchTextBox.BackColor = Color.Gray;
                Cursor = Cursors.WaitCursor;
                try
                {
                    Application.DoEvents();
                    QueryResult queryList = query.Run();

                    if (queryList.Count == 1)
                    {
                        patient = (PATIENT)queryList[0];
                    }
                    else if (queryList.Count > 1)
                    {
                        var parameters = new StandardListFormParameters();
                        parameters.Entity = query.EntityName;
                        parameters.Context = "Поиск амбулаторной карты";
                        parameters.FetchAttributes = query.ReturnAttributes;
                        parameters.PreferedFilterLexem = query.Condition;
                        parameters.MultiSelect = false;
                        parameters.SaveListState = false;

                        patient = (PATIENT)OpenListProcess.OpenListModal(parameters);
                    }

                    bool found;
                    // found is true only if the patient has a card from the local LPU. Otherwise
                    // patientCard is the newest card from another LPU, or null.
                    var patientCard = GetLastCardOfPatient(patient, out found);
                    if (!found && patient != null)
                    {
                        // With no local card, the user may create one for this patient. If they
                        // decline, the other LPU's card (if any) is shown.
                        if (MessageBox.Show("Не найдена амбулаторная карта в текущем мо.\nСоздать?", "Поиск амбулаторной карты", 
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            var card = (AMBULANCE_CARD)BaseObject.GetInstance(AMBULANCE_CARD._Entity, true);
                            card.Patient = patient;
                            patient.AmbulanceCards.Add(card);
                            
                            // Runs the card creation UI with the "doctor_self" context. Only a
                            // non-null default result replaces the card to show, taken through
                            // GetTheSame.
                            card = OpenFormProcess.Create(card, true, "doctor_self").Run()["UIProcessParameters.DefaultResult"] as AMBULANCE_CARD;
                            if (card != null)
                                patientCard = card.GetTheSame();
                        }
                    }

                    // Assigning Card refreshes the form. A null patient clears the display.
                    Card = patientCard;
                }
                finally
                {
                    Cursor = Cursors.Default;
                    // Green means a patient was chosen and red means none, even when the search
                    // found rows but the user cancelled the pick-list.
                    SearchTextBox.BackColor = patient != null ? Color.LightGreen : Color.Red;
                }
            }
        }

        /// <summary>
        /// Returns the first card whose CardLpu equals the local LPU, with the out flag set to
        /// true. Otherwise it returns the newest card from any other LPU, with the flag false. No
        /// patient or no cards gives null and false.
        /// </summary>
        private AMBULANCE_CARD GetLastCardOfPatient(PATIENT patient, out bool isCurrentMoCard)
        {
            isCurrentMoCard = false;
            
            if (patient == null || patient.AmbulanceCards.Count == 0)
            {
                return null;
            }

            AMBULANCE_CARD lastOtherLpuCard = null;
            // The seed is MinValue and the comparison is >=, so among cards from other MOs the one
            // with the latest CreationDateTime wins. On ties the card found later wins.
            DateTime maxCreationDateTime = DateTime.MinValue;

            foreach (AMBULANCE_CARD card in patient.AmbulanceCards)
            {
                // The death warning is set for every card visited that has death info. Cards after
                // a returned local card are not visited.
                if (card.DeathInfo != null)
                {
                    string deathText = string.Format("Дата смерти: {0:dd.MM.yyyy}", card.DeathInfo.DeathDate.Value);
                    deathInfoErrorProvider.SetError(FIOTextBox, deathText);
                    deathInfoErrorProvider.SetIconAlignment(FIOTextBox, ErrorIconAlignment.MiddleRight);
                    deathInfoErrorProvider.SetIconPadding(FIOTextBox, -20);
                }

                if (card.CardLpu.Equals(LocalConfiguration.LpuMain))
                {
                    isCurrentMoCard = true;
                    return card;
                }
                else if (card.CreationDateTime.Value >= maxCreationDateTime)
                {
                    lastOtherLpuCard = card;
                    maxCreationDateTime = card.CreationDateTime.Value;
                }
            }

            return lastOtherLpuCard;
        }

        /// <summary>
        /// Builds a card-number filter from the search text. If the LPU's number format is the
        /// plain "{0}", leading zeros are removed first, so "000123" searches for "123". This
        /// implementation always returns true; it is virtual so a derived form can return its own
        /// filter.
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
        /// Adds birthday criteria to c from a numeric token and returns false, after showing a
        /// message, when the token can't be used. 0–99 and 1901 up to the current year mean a whole
        /// birth year. Any other value must be an exact date, for example "150385" parsed as ddMMyy
        /// gives 15.03.1985.
        /// </summary>
        private static bool SetBirthdateCriteria(int number, string snum, Criteria c)
        {
            string[] dateFormats = {"ddMMyy", "ddMMyyyy", "dd.MM.yyyy", "dd.MM.yy", "dd/MM/yyyy", "dd/MM/yy", "dd-MM-yyyy", "dd-MM-yy"};

            if ((number >= 0 && number <= 99) || (number > 1900 && number <= LocalConfiguration.GetDateTime().Year))
            {
                // The year range is [1 Jan Y, 1 Jan Y+1). A 4-digit 1985 gives 1985-01-01 ≤
                // birthday < 1986-01-01. A two-digit value is expanded by the invariant calendar's
                // two-digit-year rule, so 85 becomes 1985 and 7 becomes 2007.
                var fromDate = DateTime.Parse("01-01-" + number, CultureInfo.InvariantCulture);
                var toDate = DateTime.Parse("01-01-" + (fromDate.Year + 1), CultureInfo.InvariantCulture);
                
                c.Add(new Criterion(new Path(PATIENT.siaBirthday), new ConstOperand(fromDate), CriterionOperator.GreaterOrEqual));
                c.Add(new Criterion(new Path(PATIENT.siaBirthday), new ConstOperand(toDate), CriterionOperator.Less));
            }
            else
            {
                DateTime date;
                if (DateTime.TryParseExact(snum, dateFormats, null,
                     DateTimeStyles.None, out date))
                {
                    // The same bounds as the single-token date search: not before 1753-01-01 and
                    // not after the configured current time.
                    if (date < new DateTime(1753, 1, 1) || date > LocalConfiguration.GetDateTime())
                    {
                        MessageBox.Show("Дата рождения, в строке поиска, указана некорректно", CAPTION,
                                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return false;
                    }

                    c.Add(new Criterion(new Path(PATIENT.siaBirthday),
                                        new ConstOperand(date)));
                }
                else
                {
                    MessageBox.Show("Дата или год рождения, в строке поиска, указаны некорректно", CAPTION,
                                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Enter starts the search. Exceptions go to the client's exception handler so they don't
        /// escape the key event.
        /// </summary>
        private void SearchTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    SearchPatient();
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        /// <summary>
        /// Puts focus in the search box when the form opens, so the user can type right away.
        /// </summary>
        private void IntoxicationFindCardForm_Load(object sender, EventArgs e)
        {
            SearchTextBox.Select();
        }

        /// <summary>
        /// Picks the non-deleted intoxication event with the latest examination close date and
        /// shows its date and conclusion in ItxLabel. Events without a result or a close date are
        /// skipped. Because the comparison is strict, the earlier-listed event wins a tie.
        /// </summary>
        private void SetCurrentIntoxicationEvent()
        {
            if (Card == null)
            {
                ItxLabel.Text = string.Empty;
                toolTip1.SetToolTip(ItxLabel, string.Empty);
                _currentItxEvent = null;
                return;
            }

            // The label and tooltip are cleared before the search, so a card with no qualifying
            // event shows nothing rather than the previous card's conclusion.
            ItxLabel.Text = string.Empty;
            toolTip1.SetToolTip(ItxLabel, string.Empty);
            _currentItxEvent = null;

            List<BaseObject> eventList = Card.AmbulanceEvents
                .CustomWhere(x => x is INTOXICATION_EVENT).CustomToList();

            if (eventList.Count == 0)
            {
                _currentItxEvent = null;
                return;
            }

            DateTime maxCloseDate = DateTime.MinValue;
            foreach (INTOXICATION_EVENT itxEvent in eventList)
            {
                if (itxEvent?.IntoxicationResult?.ExaminationCloseDate.IsNull == false && !itxEvent.Deleted.Value && 
                    itxEvent.IntoxicationResult.ExaminationCloseDate.Value > maxCloseDate )
                {
                    _currentItxEvent = itxEvent;
                    maxCloseDate = itxEvent.IntoxicationResult.ExaminationCloseDate.Value;
                }
            }

            var res = _currentItxEvent?.IntoxicationResult;

            if (res != null)
            {
                var itxEvent = _currentItxEvent;

                // Loads the creator's LPU ID for the chosen event. IsShowConclusionInfo needs it
                // to decide what the tooltip may reveal.
                itxEvent.FetchAttributes = new PathsCollection
                {
                    new Path(EVENT_BASE.sipCreatorUser, USERS.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaLpuID)
                };
                _currentItxEvent.Fetch(false);

                // With no coded conclusion, the free-text ConclusionInfo is shown. Otherwise the
                // choice item's text is looked up through the attribute description.
                string value = res.Conclusion.IsNull
                           ? $"{res.ExaminationCloseDate.Value:dd.MM.yyyy} {res.ConclusionInfo.Value}"
                           : $"{res.ExaminationCloseDate.Value:dd.MM.yyyy} {((IChoiceAttributeDescription)res.Conclusion.Description).GetItemString(res.Conclusion.Value)}";

                // Values longer than 69 characters are cut to 66 plus " ...", 70 in total. The
                // tooltip always holds the full value.
                ItxLabel.Text = value.Length > 69 ? value.Substring(0, 66) + " ..." : value;
                var lpuId = _currentItxEvent.CreatorUser?.Branch?.LpuMain?.LpuID.Value;
                // The tooltip adds ConclusionInfo on a new line only when the user may see it.
                toolTip1.SetToolTip(ItxLabel, IsShowConclusionInfo(lpuId) ? value + Environment.NewLine + res.ConclusionInfo.Value : value);
            }
        }

        /// <summary>
        /// The full text may be shown to full administrators and the paid cabinet, or when the
        /// event's creator LPU is the local LPU or any key of the sub-LPU dictionary, whatever its
        /// flag. An unknown LPU means no.
        /// </summary>
        private bool IsShowConclusionInfo(Guid? currentItxLpuId)
        {
            if (NarcologyClientModule.IsFullAdministration || NarcologyClientModule.IsPaidCabinet)
                return true;

            if (!currentItxLpuId.HasValue)
                return false;

            if (LocalConfiguration.LpuMain.LpuID.Value.Equals(currentItxLpuId.Value))
                return true;

            if (NarcologyClientModule.SubLpusInfoDic.ContainsKey(currentItxLpuId.Value))
                return true;

            return false;
        }

        /// <summary>
        /// Reloads the selected event with its records before opening it modally in the
        /// intoxication context. The form is refreshed afterwards whatever the dialog returns.
        /// </summary>
        private void ItxEventsListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
        {
            var itxEvent = (INTOXICATION_EVENT) ItxEventsListView.SelectedObject.GetTheSame();
            itxEvent.FetchAttributes = new PathsCollection(AMBULANCE_EVENT.sicAmbulanceRecords);
            itxEvent.Fetch();
            OpenFormProcess.OpenModal(itxEvent, "IntoxicationContext");
            DoRefresh();
        }

        private void ItxEventsListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // The card is taken into the new event's apartment so both objects live in the same
            // editing context. The list refreshes only if the dialog returns a result.
            var itxEvent = (INTOXICATION_EVENT)BaseObject.GetInstance(INTOXICATION_EVENT._Entity, true);
            itxEvent.AmbulanceCard = Card.GetTheSame(itxEvent.Apartment);

            if (OpenFormProcess.OpenModal(itxEvent, "IntoxicationContext") != null)
                DoRefresh();
        }

        /// <summary>
        /// After one confirmation, runs the "IntoxicationEventRejection" process for each selected
        /// event, then refreshes. Failures go to the exception handler.
        /// </summary>
        private void ItxEventsListView_OnDel(object sender, DbcListViewCancelEventArgs e)
        {
            try
            {
                if (MessageBox.Show(this, "Вы действительно хотите отбраковать случай?", "Удаление", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    foreach (BaseObject itxEvent in e.DataObjects)
                    {
                        var proc = new Process("IntoxicationEventRejection", itxEvent.GetTheSame());
                        proc.Run();
                    }
                    DoRefresh();
                }
            }
            catch (Exception ex)
            {
                PriteTra.Client.ExceptionHandler.Catch(ex);
            }
        }

        private void NewPatientButton_Click(object sender, EventArgs e)
        {
            try
            {
                var card = (AMBULANCE_CARD)BaseObject.GetInstance(AMBULANCE_CARD._Entity, true);
                // The patient is created in the card's apartment, so the card, the patient and
                // their link are edited together in the creation dialog.
                var patient = (PATIENT)card.Apartment.GetInstance(PATIENT._Entity, true);

                var holder = this.GetComponent<EnumHolder>(BaseEnumHolder.Key);
                // New patients default to DocType enum item 2, plus the social status from the
                // paid-services module when that module is loaded and provides one.
                patient.DocType = holder["DocType", 2, patient.Apartment];

                //устанавливает по умолчанию иногороднего
                if (PaidServicesClientModule.IsLoaded() && PaidServicesClientModule.sstatus != null)
                {
                    patient.SocialStatus = PaidServicesClientModule.sstatus;
                }

                // Name parts come from searchText, the last executed search, not from what is now
                // in the box. Numeric tokens are skipped, and a fourth word is appended to the
                // patronymic.
                if (searchText.Length > 0)
                {
                    var items = searchText.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    int num;
                    if (!int.TryParse(items[0], out num))
                    {
                        patient.LastName.Value = FindAmbulanceCardForm2.ImproveName(items[0]);
                    }

                    if (items.Length > 1 && !int.TryParse(items[1], out num))
                    {
                        patient.FirstName.Value = FindAmbulanceCardForm2.ImproveName(items[1]);
                    }

                    if (items.Length > 2 && !int.TryParse(items[2], out num))
                    {
                        patient.FatherName.Value = FindAmbulanceCardForm2.ImproveName(items[2]);
                    }

                    if (items.Length > 3 && !int.TryParse(items[3], out num))
                    {
                        patient.FatherName.Value += " " + items[3];
                    }

                    string message;
                    // Invalid name parts stop creation with a warning before any dialog opens.
                    if (!FindAmbulanceCardForm2.CheckPatientFIO(patient, out message))
                    {
                        MessageBox.Show(this, message, "Создание нового пациента", MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                        return;
                    }
                }

                patient.AmbulanceCards.Add(card);

                // The creation process is the same "doctor_self" flow used in SearchPatient. Only
                // a non-null result is shown, taken through GetTheSame.
                card = OpenFormProcess.Create(card, true, "doctor_self").Run()["UIProcessParameters.DefaultResult"] as AMBULANCE_CARD;
                if (card != null)
                    Card = card.GetTheSame();
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        /// <summary>
        /// The new-patient button is enabled only when the trimmed text contains a space, for
        /// example "aa bb" enables it and "aa" doesn't. Repeated spaces still count, because empty
        /// parts are kept.
        /// </summary>
        private void SearchTextBox_TextChanged(object sender, EventArgs e)
        {
            string txt = SearchTextBox.Text.Trim();
            string[] splitedTxt = txt.Split(new []{' '});
            NewPatientButton.Enabled = splitedTxt.Length > 1;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout of the form, which has a fixed size because its minimum and
        /// maximum sizes equal 636×614. The event list starts with add, delete and open disabled,
        /// and CustomInitControls enables them when allowed.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.NewPatientButton = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.lbAtHospital = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.SearchTextBox = new System.Windows.Forms.TextBox();
            this.PatientGroupBox = new System.Windows.Forms.GroupBox();
            this.BirthdayTextBox = new PriteTra.UI.DbcTextBox();
            this.RegStatusTextBox = new PriteTra.UI.DbcTextBox();
            this.StateNumberTextBox = new PriteTra.UI.DbcTextBox();
            this.FIOTextBox = new PriteTra.UI.DbcTextBox();
            this.RegistrationTextBox = new PriteTra.UI.DbcTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.AdressTextBox = new PriteTra.UI.DbcTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.DocTextBox = new PriteTra.UI.DbcTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.HearingAidStatusPanel = new System.Windows.Forms.Panel();
            this.HearingAidStatusLabel = new System.Windows.Forms.Label();
            this.WorkPlaceTextBox = new PriteTra.UI.DbcTextBox();
            this.SocialStatusTextBox = new PriteTra.UI.DbcTextBox();
            this.SNILSTextBox = new PriteTra.UI.DbcTextBox();
            this.OMCPolisyTextBox = new PriteTra.UI.DbcTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.ItxLabel = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ItxEventsListView = new PriteTra.UI.VCLibListView();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.PatientGroupBox.SuspendLayout();
            this.HearingAidStatusPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.NewPatientButton);
            this.groupBox2.Controls.Add(this.tabControl1);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.groupBox2.Location = new System.Drawing.Point(12, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(616, 108);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Поиск пациента";
            // 
            // NewPatientButton
            // 
            this.NewPatientButton.Enabled = false;
            this.NewPatientButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.NewPatientButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.NewPatientButton.Location = new System.Drawing.Point(521, 45);
            this.NewPatientButton.Name = "NewPatientButton";
            this.NewPatientButton.Size = new System.Drawing.Size(89, 56);
            this.NewPatientButton.TabIndex = 3;
            this.NewPatientButton.Text = "Новый пациент";
            this.NewPatientButton.UseVisualStyleBackColor = true;
            this.NewPatientButton.Click += new System.EventHandler(this.NewPatientButton_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Location = new System.Drawing.Point(3, 18);
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(500, 87);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.TabStop = false;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.lbAtHospital);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.SearchTextBox);
            this.tabPage1.Location = new System.Drawing.Point(4, 28);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(492, 55);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "По № карты, ФИО, году рождения, № полиса, СНИЛС";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // lbAtHospital
            // 
            this.lbAtHospital.AutoSize = true;
            this.lbAtHospital.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbAtHospital.ForeColor = System.Drawing.Color.Red;
            this.lbAtHospital.Location = new System.Drawing.Point(6, 32);
            this.lbAtHospital.Name = "lbAtHospital";
            this.lbAtHospital.Size = new System.Drawing.Size(11, 16);
            this.lbAtHospital.TabIndex = 2;
            this.lbAtHospital.Text = " ";
            this.lbAtHospital.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label5.Location = new System.Drawing.Point(6, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 16);
            this.label5.TabIndex = 0;
            this.label5.Text = "Поиск";
            // 
            // SearchTextBox
            // 
            this.SearchTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.SearchTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.SearchTextBox.Location = new System.Drawing.Point(98, 6);
            this.SearchTextBox.Name = "SearchTextBox";
            this.SearchTextBox.Size = new System.Drawing.Size(387, 22);
            this.SearchTextBox.TabIndex = 1;
            this.SearchTextBox.TextChanged += new System.EventHandler(this.SearchTextBox_TextChanged);
            this.SearchTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SearchTextBox_KeyDown);
            // 
            // PatientGroupBox
            // 
            this.PatientGroupBox.BackColor = System.Drawing.Color.Transparent;
            this.PatientGroupBox.Controls.Add(this.BirthdayTextBox);
            this.PatientGroupBox.Controls.Add(this.RegStatusTextBox);
            this.PatientGroupBox.Controls.Add(this.StateNumberTextBox);
            this.PatientGroupBox.Controls.Add(this.FIOTextBox);
            this.PatientGroupBox.Controls.Add(this.RegistrationTextBox);
            this.PatientGroupBox.Controls.Add(this.label1);
            this.PatientGroupBox.Controls.Add(this.label2);
            this.PatientGroupBox.Controls.Add(this.AdressTextBox);
            this.PatientGroupBox.Controls.Add(this.label3);
            this.PatientGroupBox.Controls.Add(this.DocTextBox);
            this.PatientGroupBox.Controls.Add(this.label10);
            this.PatientGroupBox.Controls.Add(this.label4);
            this.PatientGroupBox.Controls.Add(this.HearingAidStatusPanel);
            this.PatientGroupBox.Controls.Add(this.WorkPlaceTextBox);
            this.PatientGroupBox.Controls.Add(this.SocialStatusTextBox);
            this.PatientGroupBox.Controls.Add(this.SNILSTextBox);
            this.PatientGroupBox.Controls.Add(this.OMCPolisyTextBox);
            this.PatientGroupBox.Controls.Add(this.label7);
            this.PatientGroupBox.Controls.Add(this.label8);
            this.PatientGroupBox.Controls.Add(this.label11);
            this.PatientGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PatientGroupBox.Location = new System.Drawing.Point(9, 117);
            this.PatientGroupBox.Name = "PatientGroupBox";
            this.PatientGroupBox.Size = new System.Drawing.Size(619, 204);
            this.PatientGroupBox.TabIndex = 7;
            this.PatientGroupBox.TabStop = false;
            this.PatientGroupBox.Text = "Пациент";
            // 
            // BirthdayTextBox
            // 
            this.BirthdayTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BirthdayTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.BirthdayTextBox.ForceReadOnly = true;
            this.BirthdayTextBox.Location = new System.Drawing.Point(515, 19);
            this.BirthdayTextBox.Name = "BirthdayTextBox";
            this.BirthdayTextBox.Size = new System.Drawing.Size(94, 22);
            this.BirthdayTextBox.TabIndex = 1;
            // 
            // RegStatusTextBox
            // 
            this.RegStatusTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.RegStatusTextBox.ForceReadOnly = true;
            this.RegStatusTextBox.Location = new System.Drawing.Point(319, 177);
            this.RegStatusTextBox.Name = "RegStatusTextBox";
            this.RegStatusTextBox.Size = new System.Drawing.Size(96, 22);
            this.RegStatusTextBox.TabIndex = 2;
            // 
            // StateNumberTextBox
            // 
            this.StateNumberTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.StateNumberTextBox.ForceReadOnly = true;
            this.StateNumberTextBox.Location = new System.Drawing.Point(256, 177);
            this.StateNumberTextBox.Name = "StateNumberTextBox";
            this.StateNumberTextBox.Size = new System.Drawing.Size(57, 22);
            this.StateNumberTextBox.TabIndex = 2;
            // 
            // FIOTextBox
            // 
            this.FIOTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.FIOTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FIOTextBox.ForceReadOnly = true;
            this.FIOTextBox.Location = new System.Drawing.Point(118, 19);
            this.FIOTextBox.Name = "FIOTextBox";
            this.FIOTextBox.Size = new System.Drawing.Size(391, 22);
            this.FIOTextBox.TabIndex = 1;
            // 
            // RegistrationTextBox
            // 
            this.RegistrationTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.RegistrationTextBox.ForceReadOnly = true;
            this.RegistrationTextBox.Location = new System.Drawing.Point(118, 177);
            this.RegistrationTextBox.Name = "RegistrationTextBox";
            this.RegistrationTextBox.Size = new System.Drawing.Size(64, 22);
            this.RegistrationTextBox.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(7, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 16);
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
            this.label2.Size = new System.Drawing.Size(47, 16);
            this.label2.TabIndex = 12;
            this.label2.Text = "Адрес";
            // 
            // AdressTextBox
            // 
            this.AdressTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.AdressTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.AdressTextBox.ForceReadOnly = true;
            this.AdressTextBox.Location = new System.Drawing.Point(118, 45);
            this.AdressTextBox.Name = "AdressTextBox";
            this.AdressTextBox.Size = new System.Drawing.Size(491, 22);
            this.AdressTextBox.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label3.Location = new System.Drawing.Point(7, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 16);
            this.label3.TabIndex = 14;
            this.label3.Text = "Документ";
            // 
            // DocTextBox
            // 
            this.DocTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DocTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DocTextBox.ForceReadOnly = true;
            this.DocTextBox.Location = new System.Drawing.Point(118, 71);
            this.DocTextBox.Name = "DocTextBox";
            this.DocTextBox.Size = new System.Drawing.Size(491, 22);
            this.DocTextBox.TabIndex = 3;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label10.Location = new System.Drawing.Point(188, 180);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(61, 16);
            this.label10.TabIndex = 8;
            this.label10.Text = "Участок";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label4.Location = new System.Drawing.Point(7, 180);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(104, 16);
            this.label4.TabIndex = 8;
            this.label4.Text = "Прикрепление";
            // 
            // HearingAidStatusPanel
            // 
            this.HearingAidStatusPanel.Controls.Add(this.HearingAidStatusLabel);
            this.HearingAidStatusPanel.Location = new System.Drawing.Point(7, 175);
            this.HearingAidStatusPanel.Name = "HearingAidStatusPanel";
            this.HearingAidStatusPanel.Size = new System.Drawing.Size(415, 25);
            this.HearingAidStatusPanel.TabIndex = 0;
            this.HearingAidStatusPanel.Visible = false;
            // 
            // HearingAidStatusLabel
            // 
            this.HearingAidStatusLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HearingAidStatusLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.HearingAidStatusLabel.Location = new System.Drawing.Point(0, 0);
            this.HearingAidStatusLabel.Name = "HearingAidStatusLabel";
            this.HearingAidStatusLabel.Size = new System.Drawing.Size(415, 25);
            this.HearingAidStatusLabel.TabIndex = 0;
            this.HearingAidStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // WorkPlaceTextBox
            // 
            this.WorkPlaceTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.WorkPlaceTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.WorkPlaceTextBox.ForceReadOnly = true;
            this.WorkPlaceTextBox.Location = new System.Drawing.Point(118, 149);
            this.WorkPlaceTextBox.Name = "WorkPlaceTextBox";
            this.WorkPlaceTextBox.Size = new System.Drawing.Size(491, 22);
            this.WorkPlaceTextBox.TabIndex = 5;
            // 
            // SocialStatusTextBox
            // 
            this.SocialStatusTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.SocialStatusTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SocialStatusTextBox.ForceReadOnly = true;
            this.SocialStatusTextBox.Location = new System.Drawing.Point(118, 123);
            this.SocialStatusTextBox.Name = "SocialStatusTextBox";
            this.SocialStatusTextBox.Size = new System.Drawing.Size(491, 22);
            this.SocialStatusTextBox.TabIndex = 5;
            // 
            // SNILSTextBox
            // 
            this.SNILSTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.SNILSTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SNILSTextBox.ForceReadOnly = true;
            this.SNILSTextBox.Location = new System.Drawing.Point(453, 97);
            this.SNILSTextBox.Name = "SNILSTextBox";
            this.SNILSTextBox.Size = new System.Drawing.Size(156, 22);
            this.SNILSTextBox.TabIndex = 4;
            // 
            // OMCPolisyTextBox
            // 
            this.OMCPolisyTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.OMCPolisyTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.OMCPolisyTextBox.ForceReadOnly = true;
            this.OMCPolisyTextBox.Location = new System.Drawing.Point(118, 97);
            this.OMCPolisyTextBox.Name = "OMCPolisyTextBox";
            this.OMCPolisyTextBox.Size = new System.Drawing.Size(329, 22);
            this.OMCPolisyTextBox.TabIndex = 4;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label7.Location = new System.Drawing.Point(6, 152);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(95, 16);
            this.label7.TabIndex = 16;
            this.label7.Text = "Место уч/раб";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label8.Location = new System.Drawing.Point(7, 126);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(82, 16);
            this.label8.TabIndex = 16;
            this.label8.Text = "Соц. статус";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label11.Location = new System.Drawing.Point(7, 100);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(81, 16);
            this.label11.TabIndex = 16;
            this.label11.Text = "Полис ОМС";
            // 
            // ItxLabel
            // 
            this.ItxLabel.AutoSize = true;
            this.ItxLabel.BackColor = System.Drawing.Color.Transparent;
            this.ItxLabel.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ItxLabel.ForeColor = System.Drawing.Color.Crimson;
            this.ItxLabel.Location = new System.Drawing.Point(102, 332);
            this.ItxLabel.Name = "ItxLabel";
            this.ItxLabel.Size = new System.Drawing.Size(41, 16);
            this.ItxLabel.TabIndex = 8;
            this.ItxLabel.Text = "label";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label6.Location = new System.Drawing.Point(15, 332);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(81, 15);
            this.label6.TabIndex = 16;
            this.label6.Text = "Заключение:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ItxEventsListView);
            this.panel1.Location = new System.Drawing.Point(3, 354);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(630, 257);
            this.panel1.TabIndex = 17;
            // 
            // ItxEventsListView
            // 
            this.ItxEventsListView.BackColor = System.Drawing.SystemColors.Window;
            this.ItxEventsListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ItxEventsListView.CanAddObjects = false;
            this.ItxEventsListView.CanDeleteObjects = false;
            this.ItxEventsListView.CanOpenObjects = false;
            this.ItxEventsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader8,
            this.columnHeader5});
            this.ItxEventsListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ItxEventsListView.FocusColor = System.Drawing.SystemColors.Info;
            this.ItxEventsListView.FullRowSelect = true;
            this.ItxEventsListView.GridLines = true;
            this.ItxEventsListView.HeaderImages = null;
            this.ItxEventsListView.HideSelection = false;
            this.ItxEventsListView.Location = new System.Drawing.Point(0, 0);
            this.ItxEventsListView.MultiSelect = false;
            this.ItxEventsListView.Name = "ItxEventsListView";
            this.ItxEventsListView.OwnerDraw = true;
            this.ItxEventsListView.SelectedObject = null;
            this.ItxEventsListView.ShowItemToolTips = true;
            this.ItxEventsListView.Size = new System.Drawing.Size(630, 257);
            this.ItxEventsListView.StyleType = null;
            this.ItxEventsListView.TabIndex = 1;
            this.ItxEventsListView.TabStop = false;
            this.ItxEventsListView.UseCompatibleStateImageBehavior = false;
            this.ItxEventsListView.View = System.Windows.Forms.View.Details;
            this.ItxEventsListView.ViewFilter = null;
            this.ItxEventsListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.ItxEventsListView_OnAdd);
            this.ItxEventsListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.ItxEventsListView_OnOpen);
            this.ItxEventsListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.ItxEventsListView_OnDel);
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Дата обращения";
            this.columnHeader8.Width = 100;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Заключение";
            this.columnHeader5.Width = 500;
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 30000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ReshowDelay = 100;
            // 
            // IntoxicationFindCardForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.PatientGroupBox);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.ItxLabel);
            this.Controls.Add(this.label6);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(636, 614);
            this.MinimumSize = new System.Drawing.Size(636, 614);
            this.Name = "IntoxicationFindCardForm";
            this.Size = new System.Drawing.Size(636, 614);
            this.Load += new System.EventHandler(this.IntoxicationFindCardForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.PatientGroupBox.ResumeLayout(false);
            this.PatientGroupBox.PerformLayout();
            this.HearingAidStatusPanel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
