/*
 * Lets a user find an employee's individual valuation within one examination request and enter
 * preliminary examination results for it. Enter in SearchTextBox, or leaving it, runs SearchCard,
 * which matches valuations of the request by FIO and sets Card; F3 opens a picker list instead. On
 * the first RefreshData with a card, the form does three things: it adds missing service execute
 * rows from the calculated service list, blocks the result area when a ПФ260 or ПФ1 service is
 * unpaid, and hands emdrTemplates and CreatedCns to IVPeriodicalInputResultForm.FirstDownloadCns.
 * BeforeValidate later creates card notes into cnForSave, and CanClose saves them. Most edits are
 * made on a clone of Card, which is merged back only when the opened form returns an object.
 */
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using VCLib.Client;
using VCLib.Extensions.BaseObject;
using AkuzEnums = AKUZ.Entities;
using AKUZ.Entities;
using PriteTra.Entities;
using AKUZ.Common;
using System.Text.RegularExpressions;
using VCLib.Diagnostics;
using PriteTra.Common.UI;

namespace AKUZ.Client
{
    /// <summary>
    /// Edits the INDIVIDUAL_VALUATION held in the inherited Card property. The request it searches
    /// within comes from the inherited examinationRequest field, which the request constructor
    /// sets.
    /// </summary>
    public class IVPreliminaryInputResultForm : FindIndividualViolationFormBase
    {
        /// <summary>
        /// Read by CustomInitControls to fill Additionalpanel, so it only changes the layout if it
        /// is set before that method runs. RefreshData switches to the second tab whenever the list
        /// is non-empty. IsFinishedComboBox_OnEdited refreshes every form in it when the result
        /// reaches FinallyApproved.
        /// </summary>
        public List<AutoDataForm> InnerForms { get; set; }

        /// <summary>
        /// Last text actually searched. SearchCard(false) compares the box with it and skips the
        /// query while they are equal, so leaving the box again does not repeat a search.
        /// </summary>
        private string searchText = string.Empty;
        private bool stac = true;

        /// <summary>
        /// Keyed by template FileID; true means a card note for that template already exists.
        /// BeforeValidate skips those templates, so one template gives at most one note per form.
        /// </summary>
        private  Dictionary<Guid, bool> CreatedCns = new Dictionary<Guid, bool>();
        /// <summary>
        /// Iterated by BeforeValidate; it is handed to FirstDownloadCns on the first refresh that
        /// has a card.
        /// </summary>
        private List<EMDR_TEMPLATE> emdrTemplates = new List<EMDR_TEMPLATE>();
        /// <summary>
        /// Card notes created in BeforeValidate wait here until CanClose saves them; they are not
        /// saved anywhere else in this form.
        /// </summary>
        private List<CARD_NOTE> cnForSave = new List<CARD_NOTE>();
        /// <summary>
        /// Guards the one-time setup at the end of RefreshData. It is cleared only when that setup
        /// runs to its end, so the unpaid-service exit keeps it true.
        /// </summary>
        private bool firstRefresh = true;

        /// <summary>
        /// Builds the designer controls. Every other constructor reaches this one through the
        /// request constructor.
        /// </summary>
        public IVPreliminaryInputResultForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The request constructor runs first, so examinationRequest is already set when
        /// SearchCard(true) queries during construction. If exactly one valuation matches, Card is
        /// already assigned when the constructor returns.
        /// </summary>
        public IVPreliminaryInputResultForm(EXAMINATION_REQUEST newCardFormContext, string searchTxt)
            : this(newCardFormContext)
        {
            SearchTextBox.Text = searchTxt;
            SearchCard(true);
        }

        /// <summary>
        /// Only prefills the search box from the parts of searchInfo; no query runs until Enter is
        /// pressed or the box loses focus.
        /// </summary>
        public IVPreliminaryInputResultForm(EXAMINATION_REQUEST newCardFormContext, SearchInfo searchInfo)
            : this(newCardFormContext)
        {
            this.searchInfo = searchInfo;
            SearchTextBox.Text = GetSearchText(searchInfo);
        }

        /// <summary>
        /// Uses a ready valuation: the box shows its FIO and DataObject is set directly, with no
        /// query. ivaluation must not be null, because FIO is read first.
        /// </summary>
        public IVPreliminaryInputResultForm(EXAMINATION_REQUEST newCardFormContext, INDIVIDUAL_VALUATION ivaluation)
            : this(newCardFormContext)
        {
            SearchTextBox.Text = ivaluation.FIO.Value;
            DataObject = ivaluation;
        }

        /// <summary>
        /// examinationRequest must be non-null for searching, because SearchCard and the F3 list
        /// both filter on its ExaminationRequestID.
        /// </summary>
        public IVPreliminaryInputResultForm(EXAMINATION_REQUEST newCardFormContext):this()
        {
            examinationRequest = newCardFormContext;
           
        }

        /// <summary>
        /// Stores isStac in stac after the request constructor has run.
        /// </summary>
        public IVPreliminaryInputResultForm(EXAMINATION_REQUEST newCardFormContext, bool isStac):this(newCardFormContext)
        {
            this.stac = isStac;
        }

        /// <summary>
        /// Returns null here; derived forms may override it.
        /// </summary>
        protected virtual Lexem HiddenFilter
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Builds a criterion on the ambulance card number and always returns true. Leading zeros
        /// are stripped only when the configured display format is exactly "{0}". For example,
        /// "000123" becomes "123" and "0" becomes an empty string. With any other format the text
        /// is used as typed.
        /// </summary>
        protected virtual bool TryGetSearchFilterByNumber(string searchText, out ILexem lexem)
        {
            if (AKUZ.Entities.LocalConfiguration.LpuSettings.CardNumberDisplayFormat.Value == "{0}")
            {
                searchText = searchText.TrimStart(new char[] { '0' });
            }
            lexem = new Criterion(AKUZ.Entities.AMBULANCE_CARD.siaNumber, new ConstOperand(searchText));
            return true;
        }

        /// <summary>
        /// Serves both as the caption and as the Context of the list forms opened from SearchCard
        /// and the F3 key.
        /// </summary>
        private const string CAPTION = "Поиск карты работника";
        
        [CodeCaption]
        public override string Caption
        {
            get
            {
                return CAPTION;
            }
        }

        #region InitializationControls
        /// <summary>
        /// Each control gets a path relative to the valuation and is then passed to Connect. For
        /// example, ExperienceLabel follows valuation → IndividualJob → Experience, and
        /// HealthGroupComboBox follows valuation → IndividualExamResult → HealthGroup.
        /// </summary>
        protected override void CustomInitControls()
        {
            FIOTextBox.SetDataPath(AKUZ.Entities.INDIVIDUAL_VALUATION.siaFIO);
            Connect(FIOTextBox);

            ExperienceLabel.SetDataPath(new Path(
            new ILexem[] 
            { 
                INDIVIDUAL_VALUATION.silIndividualJob,
                INDIVIDUAL_JOB.siaExperience 
            }));
            Connect(ExperienceLabel);

            BirthdayTextBox.SetDataPath(new Path(new Step[]{AKUZ.Entities.INDIVIDUAL_VALUATION.siaBirthDate}));
            Connect(BirthdayTextBox);

            HealthGroupComboBox.SetDataPath(new Path(new ILexem[]{INDIVIDUAL_VALUATION.silIndividualExamResult, INDIVIDUAL_EXAM_RESULT.sichHealthGroup}));
            Connect(HealthGroupComboBox);

            LastExaminationDateBox.SetDataPath(new Path(new Step[]{AKUZ.Entities.INDIVIDUAL_VALUATION.siaLastExaminationDate}));
            Connect(LastExaminationDateBox);

            CreateDateBox.SetDataPath(new Path(new ILexem[]{ AKUZ.Entities.INDIVIDUAL_VALUATION.silIndividualExamResult,AKUZ.Entities.INDIVIDUAL_EXAM_RESULT.siaCreateDate}));
            Connect(CreateDateBox);

            IsFinishedComboBox.SetDataPath(new Path(new ILexem[] { AKUZ.Entities.INDIVIDUAL_VALUATION.silIndividualExamResult,AKUZ.Entities.INDIVIDUAL_EXAM_RESULT.sichIsFinished}));
            Connect(IsFinishedComboBox);

            // The work-factor grid lists the group valuation's calculated work factors, showing
            // the code and name of each base factor.
            CalcLinkWorkFactorsListView.SetDataPath(new Path(new ILexem[] { INDIVIDUAL_VALUATION.sipGroupValuation, GROUP_VALUATION.sicCalcLinkWorkFactors }));
            Connect(CalcLinkWorkFactorsListView);
            CalcLinkWorkFactorsListView.Columns.Add(
                new DbcDataGridViewColumn(new Path(new ILexem[] { CALC_LINK_WORK_FACTOR.sipBaseExaminationWorkFactor, BASE_EXAMINATION_WORK_FACTOR.siaCode }), null)
                    {HeaderText="Код",Width=100});
            CalcLinkWorkFactorsListView.Columns.Add(
                new DbcDataGridViewColumn(new Path(new ILexem[] { CALC_LINK_WORK_FACTOR.sipBaseExaminationWorkFactor, BASE_EXAMINATION_WORK_FACTOR.siaName }), null)
            { HeaderText = "Описание", Width = 325 });

            // The service grid lists the exam result's service executes, ordered by medical
            // service name. The status column uses a combo box cell so the status can be changed
            // per row.
            MedServiceDataGrid.SetDataPath(new Path(new ILexem[] { INDIVIDUAL_VALUATION.silIndividualExamResult, INDIVIDUAL_EXAM_RESULT.sicIndividualServiceExecutes }));
            MedServiceDataGrid.Order = new PriteTra.Common.OrderBy(new Path(new ILexem[] { INDIVIDUAL_SERVICE_EXECUTE.sipMedicalService, MEDICAL_SERVICE.siaName }), false);
            MedServiceDataGrid.Columns.Add(
                new DbcDataGridViewColumn(new Path(new ILexem[] { INDIVIDUAL_SERVICE_EXECUTE.sipMedicalService, MEDICAL_SERVICE.siaName }), null)
                    { HeaderText = "Наименование", Width = 240 });
            MedServiceDataGrid.Columns.Add(
                new DbcDataGridViewColumn(new Path( INDIVIDUAL_SERVICE_EXECUTE.sichStatus), typeof(DbcComboBoxTbl))
                    { HeaderText = "Выполнение", Width = 150 });
            Connect(MedServiceDataGrid);

            // Shows the request's calculation status three steps up from the valuation. The same
            // value is written by IsFinishedComboBox_OnEdited and restored by
            // CalcStatusComboBox_OnEdited.
            CalcStatusComboBox.SetDataPath(new Path(new ILexem[] {INDIVIDUAL_VALUATION.sipGroupValuation,GROUP_VALUATION.sipExaminationRequest,EXAMINATION_REQUEST.sichCalculationStatus}));
            Connect(CalcStatusComboBox);

            GrowthBox.SetDataPath(new Path(new ILexem[] { INDIVIDUAL_VALUATION.siaGrowth }));
            Connect(GrowthBox);

            WeightBox.SetDataPath(new Path(new ILexem[] { INDIVIDUAL_VALUATION.siaWeight }));
            Connect(WeightBox);

            OccupationDoctorPostLinkBox.SetDataPath(new Path(new ILexem[] {INDIVIDUAL_VALUATION.silIndividualExamResult, INDIVIDUAL_EXAM_RESULT.sipPost}));
            Connect(OccupationDoctorPostLinkBox);

         

            
            // An empty list adds nothing. A single form goes straight into the scrolling panel.
            // Several forms each get their own tab.
            if (InnerForms!=null)
            {
                if (InnerForms.Count==1)
                {
                    Additionalpanel.Controls.Add(InnerForms[0]);
                    Additionalpanel.AutoScroll = true;
                    Connect(InnerForms[0]);
                    
                }
                else if (InnerForms.Count > 1)
                {
                    // Tab captions count from zero, so three forms give "Задание 0", "Задание 1"
                    // and "Задание 2". Each form sits in a docked panel that scrolls.
                    int i = 0;
                    TabControl tButton=new TabControl();
                    foreach (AutoDataForm data in InnerForms)
                    {
                        TabPage taPage = new TabPage("Задание "+i.ToString());
                        tButton.TabPages.Add(taPage);
                        Panel p=new Panel();
                        p.AutoScroll = true;
                        p.Dock = DockStyle.Fill;
                        p.Controls.Add(data);
                        Connect(data);
                        taPage.Controls.Add(p);
                        i++;
                    }
                    tButton.Dock = DockStyle.Fill;
                    Additionalpanel.Controls.Add(tButton);
                }
            }
        }
        #endregion

        /// <summary>
        /// Extends the base list with paths that this form's code reads. The linker Calc*
        /// attributes feed GetInfoText, and the event service code, paid flag, cost and count feed
        /// RefreshData and CreateMedicalExamination. The CustomIsNeed and IsAdditionalService flags
        /// feed AddServiceLinkLabel_LinkClicked.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection requiredAttributes = base.GetRequiredAttributes(context);
            requiredAttributes.Add(new Path(new ILexem[] {INDIVIDUAL_VALUATION.sipPatient,PATIENT.sipSNILS,SNILS.siaSnils }));
            requiredAttributes.Add(new Path(new ILexem[] { INDIVIDUAL_VALUATION.silIndividualJob, BaseObject.SSDisplayName}));
            requiredAttributes.Add(new Path(new ILexem[] { INDIVIDUAL_VALUATION.sicCalculateMedicalServiceList, CALC_LINK_MEDICAL_SERVICE.sipMedicalService }));
            requiredAttributes.Add(new Path(new ILexem[] { INDIVIDUAL_VALUATION.silIndividualExamResult,INDIVIDUAL_EXAM_RESULT.sichIsFinished }));
            requiredAttributes.Add(new Path(new ILexem[] { INDIVIDUAL_VALUATION.silIndividualExamResult,INDIVIDUAL_EXAM_RESULT.sicExaminationAddAttributes }));
            requiredAttributes.Add(new Path(new ILexem[] { INDIVIDUAL_VALUATION.silIndividualExamResult,INDIVIDUAL_EXAM_RESULT.sicIndividualServiceExecutes,INDIVIDUAL_SERVICE_EXECUTE.sipMedicalService }));
            requiredAttributes.Add(new Path(new ILexem[] { INDIVIDUAL_VALUATION.silIndividualExamResult,INDIVIDUAL_EXAM_RESULT.sicIndExamResultLinkers,IND_EXAM_RESULT_LINKER.sichResolution }));
            requiredAttributes.Add(new Path(new ILexem[] { INDIVIDUAL_VALUATION.silIndividualExamResult,INDIVIDUAL_EXAM_RESULT.sicIndExamResultLinkers,IND_EXAM_RESULT_LINKER.siaCalcDiagnosisRestriction }));
            requiredAttributes.Add(new Path(new ILexem[] { INDIVIDUAL_VALUATION.silIndividualExamResult,INDIVIDUAL_EXAM_RESULT.sicIndExamResultLinkers,IND_EXAM_RESULT_LINKER.siaCalcFactorRestriction }));
            requiredAttributes.Add(new Path(new ILexem[] { INDIVIDUAL_VALUATION.silIndividualExamResult,INDIVIDUAL_EXAM_RESULT.sicIndExamResultLinkers,IND_EXAM_RESULT_LINKER.siaCalcRecomendation }));
            // StepAs treats the base work factor as an AKUZ.EXAMINATION_CUSTOM before its Entities
            // step is taken.
            requiredAttributes.Add(new Path(new ILexem[] { INDIVIDUAL_VALUATION.sipGroupValuation, GROUP_VALUATION.sicCalcLinkWorkFactors, CALC_LINK_WORK_FACTOR.sipBaseExaminationWorkFactor, new StepAs("AKUZ.EXAMINATION_CUSTOM"),EXAMINATION_CUSTOM.sipEntities }));
            requiredAttributes.Add(new Path(new ILexem[] { INDIVIDUAL_VALUATION.sipGroupValuation, GROUP_VALUATION.sipExaminationRequest,EXAMINATION_REQUEST.silExamRequestResult, EXAM_REQUEST_RESULT.sicExamResultLinkRecomendations }));
            requiredAttributes.Add(new Path(new ILexem[] { INDIVIDUAL_VALUATION.sipGroupValuation, GROUP_VALUATION.sicIndividualValuations}));
            requiredAttributes.Add(new Path(new ILexem[] { INDIVIDUAL_VALUATION.sipGroupValuation, GROUP_VALUATION.sipExaminationRequest,EXAMINATION_REQUEST.sicGroupValuations}));
            requiredAttributes.Add(new Path(new ILexem[] { INDIVIDUAL_VALUATION.sipGroupValuation, GROUP_VALUATION.sipExaminationRequest, EXAMINATION_REQUEST.sicGroupValuations, GROUP_VALUATION.sicCalcLinkWorkFactors, CALC_LINK_WORK_FACTOR.siaCustomIsNeed }));
            requiredAttributes.Add(new Path(new ILexem[] { INDIVIDUAL_VALUATION.sipGroupValuation, GROUP_VALUATION.sipExaminationRequest,EXAMINATION_REQUEST.sichCalculationStatus }));
            requiredAttributes.Add(new Path(new ILexem[] { INDIVIDUAL_VALUATION.sipGroupValuation, GROUP_VALUATION.sipExaminationRequest, EXAMINATION_REQUEST.sipContract, BaseObject.SSDisplayName }));
            requiredAttributes.Add(new Path(new ILexem[] { INDIVIDUAL_VALUATION.sipGroupValuation,GROUP_VALUATION.sicCalcLinkMedicalServices,CALC_LINK_MEDICAL_SERVICE.siaIsAdditionalService }));
            requiredAttributes.Add(new Path(new ILexem[] { INDIVIDUAL_VALUATION.sipGroupValuation,GROUP_VALUATION.sicCalcLinkMedicalServices,CALC_LINK_MEDICAL_SERVICE.siaCustomIsNeed }));
            requiredAttributes.Add(new Path(new ILexem[] { INDIVIDUAL_VALUATION.sipGroupValuation, GROUP_VALUATION.sicCalcLinkMedicalServices, CALC_LINK_MEDICAL_SERVICE.sipMedicalService }));
            requiredAttributes.Add(new Path(new ILexem[] { INDIVIDUAL_VALUATION.sipExaminationBase, AMBULANCE_EVENT.sicEventServices,EVENT_SERVICE.sipMedicalService,MEDICAL_SERVICE.siaCode }));
            requiredAttributes.Add(new Path(new ILexem[] { INDIVIDUAL_VALUATION.sipExaminationBase, AMBULANCE_EVENT.sicEventServices,EVENT_SERVICE.sipMedicalService,MEDICAL_SERVICE.siaName }));
            requiredAttributes.Add(new Path(new ILexem[] { INDIVIDUAL_VALUATION.sipExaminationBase, AMBULANCE_EVENT.sicEventServices, EVENT_SERVICE.silEventServiceResult}));
            requiredAttributes.Add(new Path(new ILexem[] { INDIVIDUAL_VALUATION.sipExaminationBase, AMBULANCE_EVENT.sicEventServices, EVENT_SERVICE.siaIsPaidService}));
            requiredAttributes.Add(new Path(new ILexem[] { INDIVIDUAL_VALUATION.sipExaminationBase, AMBULANCE_EVENT.sicEventServices, EVENT_SERVICE.siaCost}));
            requiredAttributes.Add(new Path(new ILexem[] { INDIVIDUAL_VALUATION.sipExaminationBase, AMBULANCE_EVENT.sicEventServices, EVENT_SERVICE.siaServiceCount}));
            return requiredAttributes;
        }

        /// <summary>
        /// Works in a fixed order. The job label and tab are set before the base refresh. The
        /// unbound controls are set after it, then the one-time setup runs for the first card.
        /// </summary>
        public override void RefreshData()
        {
            if (Card != null && !Card.IsNew)
            {
                if (Card.IndividualJob != null)
                {
                    JoblinkLabel.Text = Card.IndividualJob.DisplayName;
                }

                if(InnerForms != null && InnerForms.Count > 0)
                {
                    // Index 1 is tabPage2, which holds Additionalpanel with the inner forms.
                    tabControl1.SelectedIndex = 1;
                }
            }
            else
            {
                // Reached when there is no card or the card is new.
                label3.ForeColor = Color.Black;
            }
            
            base.RefreshData();

            if (Card != null)
            {
                // The result group stays disabled while ExamComissionClientDoctorModule reports it
                // is not loaded.
                if (!ExamComissionClientDoctorModule.IsLoaded())
                {
                    ResultgroupBox.Enabled = false;
                }
                // RefreshNoDbcControls reads Card.IndividualExamResult, so it needs a card with an
                // exam result.
                RefreshNoDbcControls();

                // Card is non-null inside this block, so the search box is disabled whenever a
                // card is shown.
                if (ForceReadOnly || Card != null)
                {
                    SearchTextBox.Enabled = false;
                }
            }

            if (firstRefresh && Card != null)
            {
                if(Card != null)
                {          
                    // Snapshot of the request status at first load. CalcStatusComboBox_OnEdited
                    // compares new values against it and restores it.
                    cstatus = Card.GroupValuation.ExaminationRequest.CalculationStatus.Value;
                }

                // Rows are generated before the grid refresh so that the refresh shows them. The
                // grid is then made editable so statuses can be set.
                GenerateMedserviceExecutes();

                MedServiceDataGrid.RefreshData();
                MedServiceDataGrid.ForceReadOnly = false;
                MedServiceDataGrid.ReadOnly = false;

                if (Card.ExaminationBase != null)
                {
                    // Only ПФ260 and ПФ1 services are checked. One with IsPaidService false
                    // fetches the contract number for the message, then disables the conclusion
                    // link, the result combo, the execute-all link and the result tabs.
                    foreach (EVENT_SERVICE service in Card.ExaminationBase.EventServices)
                    {
                        if (service.MedicalService.Code.Value == "ПФ260" ||service.MedicalService.Code.Value == "ПФ1")
                        {
                            if ((bool)service.GetAttribute(EVENT_SERVICE.siaIsPaidService) == false)
                            {
                                // The contract number is added to FetchAttributes before Fetch so
                                // that service.Contract can be read right after.
                                service.FetchAttributes.Add(new Path(new ILexem[] { EVENT_SERVICE.sipContract, CONTRACT.siaNumber }));
                                service.Fetch(false);

                                MessageBox.Show("Услуга 'Заключение профпатолога' не оплачена" + "\r\n" + "Номер договора №" + ((CONTRACT)service.Contract).Number.Value);
                                ZaklLabel.Enabled = false;
                                IsFinishedComboBox.Enabled = false;
                                ExecuteAlllinkLabel.Enabled = false;
                                tabControl1.Enabled = false;
                                // Leaving here keeps firstRefresh true and skips the template
                                // load. The next RefreshData therefore repeats this check and the
                                // message.
                                return;
                            }
                        }
                    }
                }

                // BeforeValidate reads the same emdrTemplates and CreatedCns instances passed
                // here.
                IVPeriodicalInputResultForm.FirstDownloadCns(Card, emdrTemplates, CreatedCns, Context);
                // Cleared only after the whole setup, so generating rows and loading templates
                // happen once per form.
                firstRefresh = false;
            }
        }

        /// <summary>
        /// Notes are saved only when the base allows closing and data is not being discarded. Save
        /// errors never change the returned value.
        /// </summary>
        public override bool CanClose(bool discardData)
        {
            bool ret = base.CanClose(discardData);
            if (!discardData && ret)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                // Each note is saved in its own try, so one failure does not stop the rest. All
                // errors, including the exception text, are shown together in one message.
                foreach (var card in cnForSave)
                {
                    try
                    {
                        card.Save();
                    }
                    catch (Exception ex)
                    {
                        sb.AppendLine(string.Format("Ошибка сохранения мед документации: {0} - {1}", card.Name.Value, ex));
                    }
                }
                if (sb.Length > 0)
                {
                    MessageBox.Show(sb.ToString());
                }
            }
            return ret;
        }

        /// <summary>
        /// Returns the search box.
        /// </summary>
        protected override System.Windows.Forms.Control GetSearchControl()
        {
            return SearchTextBox;
        }

        /// <summary>
        /// Adds one NotFinish execute, priced at the link's current cost, for each calculated
        /// service that has no execute with an equal MedicalService. For example, calculated A, B
        /// and C with an existing execute for A adds B and C. Existing executes are never removed
        /// or changed.
        /// </summary>
        private void GenerateMedserviceExecutes()
        {
            foreach (CALC_LINK_MEDICAL_SERVICE link in (PriteTra.Common.Collections.ChildList)Card.GetAttribute(INDIVIDUAL_VALUATION.sicCalculateMedicalServiceList))
            {
                bool isfound = false;
                foreach (BaseObject obj in Card.IndividualExamResult.IndividualServiceExecutes)
                {
                    if (BaseObject.Equals(((INDIVIDUAL_SERVICE_EXECUTE)obj).MedicalService, link.MedicalService))
                    {
                        isfound = true;
                        break;
                    }
                }
                if (!isfound)
                {
                    // SetDirty is called once for each row added; nothing is marked dirty when
                    // every service already has an execute.
                    this.SetDirty();
                    INDIVIDUAL_SERVICE_EXECUTE execute = 
                        (INDIVIDUAL_SERVICE_EXECUTE)Card.IndividualExamResult.IndividualServiceExecutes.AddNewChild();
                    execute.MedicalService = link.MedicalService;
                    execute.Status.Value = (int)INDIVIDUAL_SERVICE_EXECUTE_STATUS.NotFinish;
                    execute.Cost.Value = link.CurrentCost.Value;
                }
            }
        }

        /// <summary>
        /// Queries the current request's valuations by FIO and either sets Card directly or asks
        /// the user to pick one.
        /// </summary>
        private void SearchCard(bool force)
        {
            int curYear = AKUZ.Entities.LocalConfiguration.GetDateTime().Year;

            // An empty box does nothing: the card and the box colour stay as they are.
            if (!string.IsNullOrEmpty(SearchTextBox.Text))
            {
                // force bypasses the same-text check; Enter uses it so the same text can be
                // searched again.
                if (force || searchText != SearchTextBox.Text)
                {
                    searchText = SearchTextBox.Text;

                    // ё and Ё both become a lowercase е, then the text splits on spaces with empty
                    // parts dropped. For example, "Пётр  Иванов" gives ["Петр", "Иванов"].
                    string[] searchParams = Regex.Replace(searchText, @"[ёЁ]", "е").Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

                    // Whitespace-only text stops here, after searchText has already taken the new
                    // value.
                    if (searchParams.Length == 0)
                    {
                        return;
                    }
					
					//INDIVIDUAL_VALUATION
                    Query q = new Query("AKUZ.INDIVIDUAL_VALUATION");

                    Criteria lexemCriteria = new Criteria();

                    // Matches are limited to valuations whose group valuation belongs to the
                    // current request.
                    lexemCriteria.Add(new Criterion(new Path(new ILexem[]{INDIVIDUAL_VALUATION.sipGroupValuation,GROUP_VALUATION.sipExaminationRequest}),new ConstOperand(examinationRequest.ExaminationRequestID.Value)));

                    if (searchParams.Length == 1)
                    {
                        // A single word is a prefix match on FIO: "Иванов" becomes "Иванов%".
                        lexemCriteria.Add(new Criterion(new Path(INDIVIDUAL_VALUATION.siaFIO), new ConstOperand(searchParams[0] + "%"), CriterionOperator.Like));
                    }
                    else
                    {
                        // Several words match the folded words, joined by single spaces, anywhere
                        // in FIO, e.g. "%Иванов Иван%".
                        lexemCriteria.Add(new Criterion(new Path(INDIVIDUAL_VALUATION.siaFIO), new ConstOperand("%" + string.Join(" ", searchParams) + "%"), CriterionOperator.Like));
                    }
                      
                    q.Condition = lexemCriteria;
                    // Two rows are enough to tell the three cases apart: none, exactly one, or
                    // more than one.
                    q.Top=2;
                    
                    INDIVIDUAL_VALUATION individualvaluation = null;

                    // DoEvents lets the gray box and the wait cursor repaint before the blocking
                    // query runs.
                    SearchTextBox.BackColor = Color.Gray;
                    this.Cursor = Cursors.WaitCursor;
                    try
                    {
                        Application.DoEvents();

                        PriteTra.Common.QueryResult res = q.Run();

                        if (res.Count == 1)
                        {
                            individualvaluation = (INDIVIDUAL_VALUATION)res[0];
                        }
                        else if (res.Count > 1)
                        {
                            // With several matches, a modal single-select list opens. The list is
                            // locked to the request by the hidden filter and starts from this
                            // query's condition as its preferred filter.
                            StandardListFormParameters parameters = new StandardListFormParameters();
                            parameters.Entity = q.EntityName;
                            parameters.Context = CAPTION;
                            parameters.FetchAttributes = q.ReturnAttributes;
                            parameters.HiddenFilterLexem = new Criterion(new Path(new ILexem[] { INDIVIDUAL_VALUATION.sipGroupValuation, GROUP_VALUATION.sipExaminationRequest }),
                                new ConstOperand(examinationRequest.ExaminationRequestID.Value));
                            parameters.PreferedFilterLexem = (Lexem)(object)q.Condition;
                            parameters.MultiSelect = false;
                            parameters.SaveListState = false;

                            individualvaluation = (INDIVIDUAL_VALUATION)OpenListProcess.OpenListModal(parameters);
                        }

                        // individualvaluation stays null when nothing matched or the list was
                        // closed without a choice.
                        if (individualvaluation != null)
                        {
                            this.Card = individualvaluation;
                        }
                        else
                        {
                            MessageBox.Show(this, "Работник не найден", "Поиск работника", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                    }
                    finally
                    {
                        this.Cursor = Cursors.Default;
                        // Runs even when the query throws: green means a card was found, red means
                        // none, and timer1 resets the box to white after its 600 ms interval.
                        SearchTextBox.BackColor = individualvaluation != null ? Color.LightGreen : Color.Red;
                        timer1.Start();
                    }
                }
            }
        }

        /// <summary>
        /// Enter always forces a search. F3 opens the request's whole valuation list without a name
        /// filter. Exceptions from either path go to ExceptionHandler.Catch.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    SearchCard(true);
                }
                else if (e.KeyCode == Keys.F3)
                {
                    StandardListFormParameters parameters = new StandardListFormParameters();

                    parameters.Entity = INDIVIDUAL_VALUATION._Entity;
                    parameters.Context = CAPTION;
                    parameters.SaveListState = false;
                    parameters.HiddenFilterLexem = new Criterion(new Path(new ILexem[] { INDIVIDUAL_VALUATION.sipGroupValuation, GROUP_VALUATION.sipExaminationRequest }), 
                        new ConstOperand(examinationRequest.ExaminationRequestID.Value));
                    INDIVIDUAL_VALUATION individualvaluation = (INDIVIDUAL_VALUATION)OpenListProcess.OpenListModal(parameters);

                    if (individualvaluation != null)
                    {
                        this.Card = individualvaluation;
                    }
                    else
                    {
                        MessageBox.Show(this, "Работник не найден", "Поиск работника", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
            catch (Exception ex)
            {
                PriteTra.Client.ExceptionHandler.Catch(ex);
            }
        }

        /// <summary>
        /// Leaving the box searches only if the text changed since the last search.
        /// </summary>
        private void textBox1_Leave(object sender, EventArgs e)
        {
            try
            {
                SearchCard(false);
            }
            catch (Exception ex)
            {
                PriteTra.Client.ExceptionHandler.Catch(ex);
            }
        }

        /// <summary>
        /// Fires once: it restores the white background and stops itself.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            SearchTextBox.BackColor = Color.White;
            timer1.Stop();
        }

        /// <summary>
        /// Used both to trim a name and to find where its first part ends.
        /// </summary>
        private static readonly char[] separators = new char[] { ' ', '-' };

        /// <summary>
        /// Capitalises the first letter, lowercases up to the first space or hyphen and keeps the
        /// rest as it is. For example, "  иВАНОВА-петрова " becomes "Иванова-петрова". A single
        /// character is uppercased. Null stays null, and a name made only of separators becomes
        /// null.
        /// </summary>
        private string ImproveName(string name)
        {
            if (name != null) //Улучшаем формат написания имени
            {
                name = name.Trim(separators);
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
                    int i = name.IndexOfAny(separators);
                    if (i > 0)
                    {
                        name = char.ToUpperInvariant(name[0]) + name.Substring(1, i - 1).ToLowerInvariant() + name.Substring(i);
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
        /// Only the three name parts and the birthday are read by this form, in GetSearchText.
        /// </summary>
        public class SearchInfo
        {
            public string LastName;
            public string FirstName;
            public string FatherName;
            public System.Nullable<DateTime> Birthday;

            public PATIENT_ADDRESS Address;
            public VCLib.Entities.ENUMS Sex;
            public VCLib.Entities.ENUMS DocType;
            public SOCIAL_STATUS SocialStatus;
        }

        private SearchInfo searchInfo;
        private int cstatus;

        /// <summary>
        /// Joins the parts with single spaces and ends with the birth year. For example, Иванов,
        /// Иван, no father name and a birthday in 1980 give "Иванов Иван 1980". A null LastName
        /// formats as empty.
        /// </summary>
        private string GetSearchText(SearchInfo info)
        {
            return string.Format("{0}{1}{2}{3}"
                , info.LastName, (info.FirstName != null ? " " + info.FirstName : null), (info.FatherName != null ? " " + info.FatherName : null), (info.Birthday.HasValue ? " " + info.Birthday.Value.Year.ToString() : null));   
        }

        /// <summary>
        /// An existing job is edited in place. On return the form is marked dirty and refreshed,
        /// and nothing happens on cancel.
        /// </summary>
        private void JoblinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (Card.IndividualJob != null)
            {
                INDIVIDUAL_JOB job = OpenFormProcess.Run(Card.IndividualJob, true, "IndividualValuation",this, new Path(INDIVIDUAL_VALUATION.silIndividualJob)) as INDIVIDUAL_JOB;
                if (job != null)
                {
                    SetDirty();
                    JoblinkLabel.Text = job.DisplayName;
                    RefreshData();
                }
            }
            else
            {
                // A new job is built in a clone's apartment and attached to the clone. The clone is
                // merged back only when the job form returns an object.
                INDIVIDUAL_VALUATION tmp = (INDIVIDUAL_VALUATION)Card.Clone();
                // The new job is created in the clone's apartment and linked both ways with the
                // clone. Cancelling the job form leaves Card untouched.
                INDIVIDUAL_JOB job = (INDIVIDUAL_JOB)tmp.Apartment.GetInstance(INDIVIDUAL_JOB._Entity, true);
                job.IndividualValuation = tmp;
                tmp.IndividualJob = job;
                job = OpenFormProcess.Run(job, true, "IndividualValuation", this, new Path(INDIVIDUAL_VALUATION.silIndividualJob)) as INDIVIDUAL_JOB;
                if (job != null)
                {
                    Card.MergeFrom(tmp);
                    SetDirty();
                    JoblinkLabel.Text = job.DisplayName;
                    RefreshData();
                }
            }
        }

        /// <summary>
        /// Joins the non-empty sections with no separator, and the recommendation text loses its
        /// last character. For example, diagnoses "J45", no factors and recommendations "X;" give
        /// "Диагнозы:J45Рекомендации:X". A null attribute string would throw at Length.
        /// </summary>
        private string GetInfoText(IND_EXAM_RESULT_LINKER linker)
        {
            StringBuilder sb = new StringBuilder();
            string m = linker.GetAttributeAsString(IND_EXAM_RESULT_LINKER.siaCalcDiagnosisRestriction);
            if (m.Length > 0)
            {
                sb.Append("Диагнозы:");
                sb.Append(m);
            }
            m = linker.GetAttributeAsString(IND_EXAM_RESULT_LINKER.siaCalcFactorRestriction);
            if (m.Length > 0)
            {
                sb.Append("Факторы:");
                sb.Append(m);
            }
            m = linker.GetAttributeAsString(IND_EXAM_RESULT_LINKER.siaCalcRecomendation);
            if (m.Length > 0)
            {
                sb.Append("Рекомендации:");
                sb.Append(m.Remove(m.Length-1));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Only the first linker is shown. The add and delete links follow ForceReadOnly.
        /// </summary>
        private void RefreshNoDbcControls()
        {
            if (Card.IndividualExamResult.IndExamResultLinkers.Count==0)
            {
                PostOgrtextBox.Text = string.Empty;
            }
            else
            {
                PostOgrtextBox.Text = GetInfoText((IND_EXAM_RESULT_LINKER)Card.IndividualExamResult.IndExamResultLinkers[0]);
            }
            if (ForceReadOnly)
            {
                DelOgrlinkLabel.Enabled = false;
                AddOgrlinkLabel.Enabled = false;
            }
            else
            {
                DelOgrlinkLabel.Enabled = true;
                AddOgrlinkLabel.Enabled = true;
            }
        }

        private void DelOgrlinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Deletes only when exactly one linker exists; any other count leaves the list as it
            // is.
            if (Card.IndividualExamResult.IndExamResultLinkers.Count==1)
            {
                IND_EXAM_RESULT_LINKER linker=(IND_EXAM_RESULT_LINKER)Card.IndividualExamResult.IndExamResultLinkers[0];
                Card.IndividualExamResult.IndExamResultLinkers.Remove(linker);
                SetDirty();
                RefreshData();
            }
        }

        /// <summary>
        /// Works on a clone. With exactly one linker that linker is edited; otherwise a new one
        /// starting as Allowed is added. The path given runs from the request down to the linkers.
        /// The clone is merged with Overwrite only when the form returns a linker.
        /// </summary>
        private void AddOgrlinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            INDIVIDUAL_VALUATION tmp = (INDIVIDUAL_VALUATION)Card.Clone();
            IND_EXAM_RESULT_LINKER linker=null;
            if (tmp.IndividualExamResult.IndExamResultLinkers.Count == 1)
            {
                linker = (IND_EXAM_RESULT_LINKER)tmp.IndividualExamResult.IndExamResultLinkers[0];
            }
            else
            {
                linker = (IND_EXAM_RESULT_LINKER)tmp.IndividualExamResult.IndExamResultLinkers.AddNewChild();
                linker.Resolution.Value = (int)IND_EXAM_RESULT_LINKER._Resolution.Allowed;
            }

            linker = OpenFormProcess.Run(linker, true, string.Empty, this, new Path(new ILexem[] 
                    {
                        EXAMINATION_REQUEST.sicGroupValuations,
                        GROUP_VALUATION.sicIndividualValuations,
                        INDIVIDUAL_VALUATION.silIndividualExamResult,
                        INDIVIDUAL_EXAM_RESULT.sicIndExamResultLinkers
                    })) as IND_EXAM_RESULT_LINKER;
            if (linker != null)
            {
                Card.MergeFrom(tmp, PriteTra.Common.MergeOverwriteMode.Overwrite);
                SetDirty();
                RefreshData();
            }

        }

        /// <summary>
        /// A result at or above FinallyApproved refreshes the inner forms and sets the request to
        /// Complete; anything lower, or no result, sets it to Calculate. The status combo is then
        /// refreshed and disabled so the user cannot change it by hand.
        /// </summary>
        private void IsFinishedComboBox_OnEdited(object sender, EventArgs e)
        {
            if (Card.IndividualExamResult != null  && Card.IndividualExamResult.IsFinished.Value>=(int)INDIVIDUAL_EXAM_RESULT._isFinished.FinallyApproved)
            {
                if (InnerForms != null && InnerForms.Count > 0)
                {
                    foreach (AutoDataForm form in InnerForms)
                    {
                        form.RefreshData();
                    }
                }
                Card.GroupValuation.ExaminationRequest.CalculationStatus.Value = (int)EXAMINATION_REQUEST._Status.Complete;
            }
            else
            {
                Card.GroupValuation.ExaminationRequest.CalculationStatus.Value = (int)EXAMINATION_REQUEST._Status.Calculate;
            }
            CalcStatusComboBox.RefreshData();
            CalcStatusComboBox.Enabled = false;

            SetDirty();
        }

        /// <summary>
        /// Returns true only when the user saves an examination. All building happens on a clone of
        /// the service's event, which is merged back only then; cancelling leaves the service
        /// unchanged.
        /// </summary>
        private bool CreateMedicalExamination(EVENT_SERVICE service)
        {
            AMBULANCE_EVENT  tmp = (AMBULANCE_EVENT)service.AmbulanceEvent.Clone();
            MEDICAL_RECORD medicalRecord = null;
            // A type _2 medical record already related to the service becomes the source of the
            // new examination's relationship.
            if (service.ServiceRelationShips.Count > 0)
            {
                List<MEDICAL_RECORD> m = service.GetServiceRelationByType(SERVICE_RELATION_SHIPS._RelationshipType._2);
                if (m.Count > 0)
                {
                    medicalRecord = m[0].GetTheSame<MEDICAL_RECORD>();
                }
            }

            // The inspection and its main examination are created in the clone's apartment so
            // nothing reaches the real event before the merge.
            AMBULANCE_DOCTOR_INSPECTION modc = (AMBULANCE_DOCTOR_INSPECTION)tmp.Apartment.GetInstance(AMBULANCE_DOCTOR_INSPECTION._Entity, true);
            modc.MedicalExamination = (MEDICAL_EXAMINATION_MAIN)modc.Apartment.GetInstance(MEDICAL_EXAMINATION_MAIN._Entity, true);
            if (medicalRecord != null)
            {
                MEDICAL_RECORD_RELATIONSHIP relationship = 
                    (MEDICAL_RECORD_RELATIONSHIP)modc.MedicalExamination.Relationships.AddNewChild();
                relationship.RelationshipType.Value = (int) MEDICAL_RECORD_RELATIONSHIP._RelationshipType._2;
                // GetTheSame places the record in the relationship's apartment before it is
                // linked.
                relationship.MedicalRecordLink = medicalRecord.GetTheSame<MEDICAL_RECORD>(relationship.Apartment);
            }
            // The inspection is attached to the clone's doctor visits and inspections, and its
            // examination to the clone's records.
            modc.AmbulanceEvent = tmp;
            tmp.DoctorVisits.Add(modc);
            modc.AmbulanceEvent = tmp;
            tmp.AmbulanceRecords.Add(modc.MedicalExamination);
            tmp.DoctorInspections.Add(modc);
            modc.MedicalExamination.Post = AKUZ.Entities.LocalConfiguration.CurrentPost;
            
            // Entry type FirstTime is taken from the EnumHolder component found for this form.
            modc.EntryType = ((AkuzEnums.EnumHolder)UIHelper.GetComponent<AkuzEnums.EnumHolder>(this, BaseEnumHolder.Key))["EntryType",
                (int)ENTRY_BASE.EntryTypes.FirstTime
                , modc.Apartment];
            // The examination and posting dates start as today's date from LocalConfiguration.
            modc.MedicalExamination.ExaminationDate.Value = AKUZ.Entities.LocalConfiguration.GetDateTime().Date;
            modc.MedicalExamination.PostingDate.Value = AKUZ.Entities.LocalConfiguration.GetDateTime().Date;

            
            
            MEDICAL_EXAMINATION med = OpenFormProcess.Run(modc.MedicalExamination, true, "SpecialistDoctorPolyclinicWorkspace", this, null) as MEDICAL_EXAMINATION;
            if (med != null)
            {
                // The visit takes its date and post from what the user saved in the examination
                // form.
                modc.VisitDate.Value = med.ExaminationDate.Value;
                modc.Post = med.Post;

                // The clone is merged into the real event first. The relationship, result and
                // performer are then added on the real service.
                service.AmbulanceEvent.MergeFrom(tmp, PriteTra.Common.MergeOverwriteMode.Overwrite);

                SERVICE_RELATION_SHIPS ship=(SERVICE_RELATION_SHIPS)service.ServiceRelationShips.AddNewChild();
                ship.RelationshipType.Value = (int)SERVICE_RELATION_SHIPS._RelationshipType._2;
                ship.MedicalRecord = med;

                // The result copies cost, code and name from the service and date, ICD code,
                // diagnosis and post from the examination, with a count of 1 and status Created.
                EVENT_SERVICE_RESULT result=(EVENT_SERVICE_RESULT)service.Apartment.GetInstance(EVENT_SERVICE_RESULT._Entity,true);
                service.EventServiceResult = result;
                result.Cost.Value =service.Cost.Value;
                result.ServiceCode.Value = service.MedicalService.Code.Value;
                result.ServiceCount.Value = 1;
                result.ServiceName.Value = service.MedicalService.Name.Value;
                result.Date.Value = med.ExaminationDate.Value;
                result.Mkb.Value = med.Mkb.Value;
                result.Diagnosis.Value =med.Diagnosis.Value;
                result.Status.Value = (int)EventServiceResultStatus.Created;
                result.Post = med.Post;

                // The performer copies its dates and post from the result and records the current
                // user as creator.
                EVENT_SERVICE_PERFORMER eventServicePerformer=(EVENT_SERVICE_PERFORMER) service.EventServicePerformers.AddNewChild();
                eventServicePerformer.CreationDateTime.Value = result.CreationDateTime.Value;
                eventServicePerformer.Date.Value = result.Date.Value;
                eventServicePerformer.Comment.Value = "Основной исполнитель услуги";
                eventServicePerformer.CreatorUser = AKUZ.Entities.LocalConfiguration.CurrentUser;
                eventServicePerformer.Post = result.Post;

                SetDirty();
                return true;
            }

            
            return false;
        }

        private void DeleteResultlinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Yes here leads to RemoveExamResults, which asks a second OK/Cancel question before
            // changing anything.
            DialogResult res=MessageBox.Show(this,"Удалить заключение,перевести заявку в статус \"Открыта\".Форма будет закрыта. Продолжить?",
                "Изменение статуса заявки"
                ,MessageBoxButtons.YesNo
                ,MessageBoxIcon.Question);
            if (res != DialogResult.Yes) return;

            RemoveExamResults();
        }

        /// <summary>
        /// Resets every execute to NotFinish, clears the result, removes all restriction linkers
        /// and sets the request back to Open. It then marks the form dirty and closes it through
        /// CloseFormProcess.
        /// </summary>
        private void RemoveExamResults()
        {
            if (
                MessageBox.Show("Удаление результатов осмотра.Продолжить?", "Действия врача",
                    MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }

            foreach (INDIVIDUAL_SERVICE_EXECUTE indServiceExecute in Card.IndividualExamResult.IndividualServiceExecutes)
            {
                indServiceExecute.Status.Value = (int) INDIVIDUAL_SERVICE_EXECUTE_STATUS.NotFinish;
            }

            Card.IndividualExamResult.IsFinished.IsNull = true;
            Card.IndividualExamResult.IndExamResultLinkers.RemoveAll();

            //заявка обратно в открытые
            Card.GroupValuation.ExaminationRequest = Card.GroupValuation.ExaminationRequest;
            Card.GroupValuation.ExaminationRequest.CalculationStatus.Value = (int) EXAMINATION_REQUEST._Status.Open;
            
            SetDirty();
            CloseFormProcess.Run(this, false);
        }

        private void PrintToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the request itself with the "PrintState_Individual" form context.
            OpenFormProcess.Run(Card.GroupValuation.ExaminationRequest, true, "PrintState_Individual", this, new Path(new ILexem[] { INDIVIDUAL_VALUATION.sipGroupValuation, GROUP_VALUATION.sipExaminationRequest }));
        }
        /// <summary>
        /// Base validation runs first. A template gets a note only when it has no successful note
        /// yet and its trigger lexem matches the card. Notes are queued for CanClose, not saved
        /// here. The method returns true even when creation yields nothing.
        /// </summary>
        protected override bool BeforeValidate()
        {
            if (!base.BeforeValidate())
                return false;

            foreach (var doc in emdrTemplates)
            {
                bool value;
                if (!(CreatedCns.TryGetValue(doc.FileID.Value, out value) && value) && EMDRClientModule.IsTemplateValidateByTriggerLexem(doc, Card))
                {
                    CARD_NOTE cn = EMDRClientModule.CallCreateCardNoteAsyncProcess(Card, doc, this, false, true, null) as CARD_NOTE;
                    if (cn != null)
                    {
                        CreatedCns.Add(doc.FileID.Value, true);
                        cnForSave.Add(cn);
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Combo index 4 and a set result must go together. Index 4 with no result, or a set result
        /// with any other index, puts errors on both combos and returns false. Otherwise the base
        /// result, computed first, is returned.
        /// </summary>
        public override bool IsValid()
        {
            bool b = base.IsValid();
            if (CalcStatusComboBox.SelectedIndex!=4 && !Card.IndividualExamResult.IsFinished.IsNull)
            {
                errorProvider1.SetError(CalcStatusComboBox, "Некорректный статус");
                errorProvider1.SetError(IsFinishedComboBox, "Некорректный результат");
                return false;
            }
            if (CalcStatusComboBox.SelectedIndex == 4 && Card.IndividualExamResult.IsFinished.IsNull)
            {
                errorProvider1.SetError(CalcStatusComboBox, "Некорректный статус");
                errorProvider1.SetError(IsFinishedComboBox, "Некорректный результат");
                return false;
            }
            return b;
        }

        /// <summary>
        /// The magnifier edits the exam's additional attributes over the card. The form refreshes
        /// only when a valuation comes back, and is marked dirty only if modified was reported.
        /// </summary>
        private void MagniferButton_Click(object sender, EventArgs e)
        {
            bool modified;
            object o = OpenFormProcess.Run(new MagnifierForm(Card.IndividualExamResult.ExaminationAddAttributes)
                {
                    DataObject = Card,
                    SchemaComponent = UIHelper.GetSchemaComponent(this),
                    ContextMenuStrip = null
                }
                , true, null, this, new Path(Step.CurrentObject), out modified);
            if (o is INDIVIDUAL_VALUATION)
            {
                if (modified) SetDirty();
                RefreshData();
            }
        }

        /// <summary>
        /// Without an examination base, the card itself is opened.
        /// </summary>
        private void EpicrisViewButton_Click(object sender, EventArgs e)
        {
            if (Card.ExaminationBase != null)
            {
                OpenFormProcess.Run(Card.ExaminationBase, true, "ExamComissionRegistryModule" + "_" + "ExaminationView", this, new Path(INDIVIDUAL_VALUATION.sipExaminationBase));
            }
            else
            {
                OpenFormProcess.Run(Card, true, null, this, new Path(Step.CurrentObject));
            }
        }

        /// <summary>
        /// Services whose link has CustomIsNeed false or IsAdditionalService true are collected and
        /// excluded with NotIn. For example, link A (CustomIsNeed true, not additional) stays
        /// selectable, while link B (CustomIsNeed false) is hidden. The new execute lives on a
        /// clone that is merged only when the process returns one.
        /// </summary>
        private void AddServiceLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            List<Guid> serviceIds = new List<Guid>();
            foreach (CALC_LINK_MEDICAL_SERVICE link in Card.GroupValuation.CalcLinkMedicalServices)
            {
                if (!link.CustomIsNeed.Value || (bool)link.IsAdditionalService.Value)
                {
                    serviceIds.Add(link.MedicalService.MedicalServiceID.Value);
                }
            }
            
            LexemList serviceIdList = new LexemList();
            serviceIdList.Add(new ConstOperand(serviceIds.ToArray()));
            Criterion filter = new Criterion(new Path(MEDICAL_SERVICE.siaMedicalServiceID), serviceIdList, CriterionOperator.NotIn);
            
            INDIVIDUAL_VALUATION tmp = (INDIVIDUAL_VALUATION)Card.Clone();
            
            var process = OpenFormProcess.Create((INDIVIDUAL_SERVICE_EXECUTE)tmp.IndividualExamResult.IndividualServiceExecutes.AddNewChild(), true, null, this, null);
            process.SetParameterValue("MedServiceFilter", (Criterion)filter);
            INDIVIDUAL_SERVICE_EXECUTE exec = (INDIVIDUAL_SERVICE_EXECUTE)process.Run()["UIProcessParameters.DefaultResult"];
            
            if (exec!=null)
            {
                Card.MergeFrom(tmp, PriteTra.Common.MergeOverwriteMode.Overwrite);
                SetDirty();
                MedServiceDataGrid.RefreshData();
            }
        }

        /// <summary>
        /// Sets every execute to Finished, not only those still NotFinish.
        /// </summary>
        private void ExecuteAlllinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            foreach (INDIVIDUAL_SERVICE_EXECUTE execute in Card.IndividualExamResult.IndividualServiceExecutes)
            {
                execute.Status.Value = (int)INDIVIDUAL_SERVICE_EXECUTE_STATUS.Finished;
            }
            SetDirty();
            MedServiceDataGrid.RefreshData();
        }

        /// <summary>
        /// Handles only the first ПФ260 or ПФ1 service, because every path inside leaves the loop.
        /// An existing related examination is opened and nothing is marked. Otherwise a new one is
        /// created, and if it is saved the first matching execute becomes Finished.
        /// </summary>
        private void ZaklLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (Card.ExaminationBase != null)
            {
                foreach (EVENT_SERVICE service in Card.ExaminationBase.EventServices)
                {
                    if (service.MedicalService.Code.Value == "ПФ260" ||service.MedicalService.Code.Value == "ПФ1")
                    {
                        List<MEDICAL_RECORD> mkList = service.GetServiceRelationByType(AKUZ.Entities.SERVICE_RELATION_SHIPS._RelationshipType._2);
                        if (mkList.Count>0)
                        {
                            foreach (MEDICAL_RECORD medicalRecord in mkList)
                            {
                                MEDICAL_EXAMINATION exam = medicalRecord as MEDICAL_EXAMINATION;
                                if (exam != null)
                                {
                                    exam = OpenFormProcess.Run(exam, true, "SpecialistDoctorPolyclinicWorkspace", null, null) as MEDICAL_EXAMINATION;
                                    
                                    return;
                                }
                            }
                        }
                        // Cancelling the new examination stops here without changing any execute.
                        if(!CreateMedicalExamination(service))
                        {
                            break;
                        }

                        foreach (INDIVIDUAL_SERVICE_EXECUTE execute in Card.IndividualExamResult.IndividualServiceExecutes)
                        {
                            if (execute.MedicalService.Code.Value == "ПФ260" ||execute.MedicalService.Code.Value == "ПФ1")
                            {
                                execute.Status.Value = (int) INDIVIDUAL_SERVICE_EXECUTE_STATUS.Finished;
                                break;
                            }
                        }
                        SetDirty();
                        MedServiceDataGrid.RefreshData();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Once the status at first load was above Calculate, any choice below HasBeenCalcualted is
        /// refused with a message and cstatus is restored. cstatus stays 0 if the first-refresh
        /// setup never ran.
        /// </summary>
        private void CalcStatusComboBox_OnEdited(object sender, EventArgs e)
        {
            if (Card.GroupValuation.ExaminationRequest.CalculationStatus != null)
            {
                if ((cstatus > (int)EXAMINATION_REQUEST._Status.Calculate) && 
                    (Card.GroupValuation.ExaminationRequest.CalculationStatus.Value<(int)EXAMINATION_REQUEST._Status.HasBeenCalcualted))
                {
                    MessageBox.Show("Не разрешенные статусы для заявки", "Пользовательские дейстия");
                    Card.GroupValuation.ExaminationRequest.CalculationStatus.Value = cstatus;
                    CalcStatusComboBox.RefreshData();
                }
            }
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Its KeyDown and Leave events are wired to textBox1_KeyDown and textBox1_Leave in
        /// InitializeComponent.
        /// </summary>
        private System.Windows.Forms.TextBox SearchTextBox;
        private System.Windows.Forms.GroupBox PatientGroupBox;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Interval 600 ms; created with the components container so that Dispose releases it.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label label7;
        private DbcTextBox BirthdayTextBox;
        private DbcTextBox FIOTextBox;
        private VCLibDateBox LastExaminationDateBox;
        private Label label3;
        private Label label4;
        private DbcDataGridView MedServiceDataGrid;
        private DbcDataGridView CalcLinkWorkFactorsListView;
        private SplitContainer splitContainer1;
        private DbcComboBoxTbl IsFinishedComboBox;
        private DbcLabel ExperienceLabel;
        private Label label6;
        private Label JoblinkLabel;
        private Button EpicrisViewButton;
        private TextBox PostOgrtextBox;
        private LinkLabel DelOgrlinkLabel;
        private LinkLabel AddOgrlinkLabel;
        private LinkLabel DeleteResultlinkLabel;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem PrintToolStripMenuItem;
        private DbcDateBox CreateDateBox;
        private Label label2;
        /// <summary>
        /// Marked ForceReadOnly in the designer; its OnEdited event runs the status guard.
        /// </summary>
        private DbcComboBoxTbl CalcStatusComboBox;
        private Label label8;
        private Label label12;
        private PostLinkBox OccupationDoctorPostLinkBox;
        private ErrorProvider errorProvider1;
        /// <summary>
        /// ItemSize 1×1 hides the tab headers, so pages change only through SelectedIndex in
        /// RefreshData.
        /// </summary>
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        /// <summary>
        /// Public so other code can reach it; CustomInitControls puts the inner forms here.
        /// </summary>
        public Panel Additionalpanel;
        private Button MagniferButton;
        private GroupBox ResultgroupBox;
        private LinkLabel AddServiceLinkLabel;
        private LinkLabel ExecuteAlllinkLabel;
        private LinkLabel ZaklLabel;
        private DbcTextBox WeightBox;
        private DbcTextBox GrowthBox;
        private Label label11;
        private Label label10;
        private DbcComboBoxTbl HealthGroupComboBox;
        private Label label9;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds timer1 and errorProvider1, so disposing it releases both.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IVPreliminaryInputResultForm));
            this.label5 = new System.Windows.Forms.Label();
            this.SearchTextBox = new System.Windows.Forms.TextBox();
            this.PatientGroupBox = new System.Windows.Forms.GroupBox();
            this.WeightBox = new PriteTra.UI.DbcTextBox();
            this.GrowthBox = new PriteTra.UI.DbcTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.CalcStatusComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label8 = new System.Windows.Forms.Label();
            this.JoblinkLabel = new System.Windows.Forms.Label();
            this.ExperienceLabel = new PriteTra.UI.DbcLabel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.CalcLinkWorkFactorsListView = new PriteTra.UI.DbcDataGridView();
            this.ExecuteAlllinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddServiceLinkLabel = new System.Windows.Forms.LinkLabel();
            this.MedServiceDataGrid = new PriteTra.UI.DbcDataGridView();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.BirthdayTextBox = new PriteTra.UI.DbcTextBox();
            this.FIOTextBox = new PriteTra.UI.DbcTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.LastExaminationDateBox = new PriteTra.UI.VCLibDateBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.IsFinishedComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label12 = new System.Windows.Forms.Label();
            this.OccupationDoctorPostLinkBox = new PriteTra.UI.PostLinkBox();
            this.CreateDateBox = new PriteTra.UI.DbcDateBox();
            this.label2 = new System.Windows.Forms.Label();
            this.DelOgrlinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddOgrlinkLabel = new System.Windows.Forms.LinkLabel();
            this.PostOgrtextBox = new System.Windows.Forms.TextBox();
            this.EpicrisViewButton = new System.Windows.Forms.Button();
            this.DeleteResultlinkLabel = new System.Windows.Forms.LinkLabel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.PrintToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.MagniferButton = new System.Windows.Forms.Button();
            this.Additionalpanel = new System.Windows.Forms.Panel();
            this.ResultgroupBox = new System.Windows.Forms.GroupBox();
            this.HealthGroupComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label9 = new System.Windows.Forms.Label();
            this.ZaklLabel = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.PatientGroupBox.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CalcLinkWorkFactorsListView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MedServiceDataGrid)).BeginInit();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.ResultgroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label5.Location = new System.Drawing.Point(9, 35);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(48, 16);
            this.label5.TabIndex = 8;
            this.label5.Text = "Поиск";
            // 
            // SearchTextBox
            // 
            this.SearchTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.SearchTextBox.Location = new System.Drawing.Point(115, 34);
            this.SearchTextBox.Name = "SearchTextBox";
            this.SearchTextBox.Size = new System.Drawing.Size(754, 20);
            this.SearchTextBox.TabIndex = 0;
            this.SearchTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            this.SearchTextBox.Leave += new System.EventHandler(this.textBox1_Leave);
            // 
            // PatientGroupBox
            // 
            this.PatientGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.PatientGroupBox.BackColor = System.Drawing.Color.Transparent;
            this.PatientGroupBox.Controls.Add(this.WeightBox);
            this.PatientGroupBox.Controls.Add(this.GrowthBox);
            this.PatientGroupBox.Controls.Add(this.label11);
            this.PatientGroupBox.Controls.Add(this.label10);
            this.PatientGroupBox.Controls.Add(this.CalcStatusComboBox);
            this.PatientGroupBox.Controls.Add(this.label8);
            this.PatientGroupBox.Controls.Add(this.JoblinkLabel);
            this.PatientGroupBox.Controls.Add(this.ExperienceLabel);
            this.PatientGroupBox.Controls.Add(this.splitContainer1);
            this.PatientGroupBox.Controls.Add(this.label6);
            this.PatientGroupBox.Controls.Add(this.label4);
            this.PatientGroupBox.Controls.Add(this.label7);
            this.PatientGroupBox.Controls.Add(this.BirthdayTextBox);
            this.PatientGroupBox.Controls.Add(this.FIOTextBox);
            this.PatientGroupBox.Controls.Add(this.label1);
            this.PatientGroupBox.Location = new System.Drawing.Point(6, 58);
            this.PatientGroupBox.Name = "PatientGroupBox";
            this.PatientGroupBox.Size = new System.Drawing.Size(872, 298);
            this.PatientGroupBox.TabIndex = 3;
            this.PatientGroupBox.TabStop = false;
            this.PatientGroupBox.Text = "Работник";
            // 
            // WeightBox
            // 
            this.WeightBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.WeightBox.Location = new System.Drawing.Point(806, 51);
            this.WeightBox.Name = "WeightBox";
            this.WeightBox.Size = new System.Drawing.Size(57, 20);
            this.WeightBox.TabIndex = 3;
            // 
            // GrowthBox
            // 
            this.GrowthBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.GrowthBox.Location = new System.Drawing.Point(723, 51);
            this.GrowthBox.Name = "GrowthBox";
            this.GrowthBox.Size = new System.Drawing.Size(57, 20);
            this.GrowthBox.TabIndex = 2;
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(786, 55);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(14, 13);
            this.label11.TabIndex = 82;
            this.label11.Text = "В";
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(703, 55);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(14, 13);
            this.label10.TabIndex = 84;
            this.label10.Text = "Р";
            // 
            // CalcStatusComboBox
            // 
            this.CalcStatusComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CalcStatusComboBox.ChoiceAttributeMode = true;
            this.CalcStatusComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CalcStatusComboBox.ForceReadOnly = true;
            this.CalcStatusComboBox.FormattingEnabled = true;
            this.CalcStatusComboBox.Location = new System.Drawing.Point(633, 77);
            this.CalcStatusComboBox.Name = "CalcStatusComboBox";
            this.CalcStatusComboBox.Size = new System.Drawing.Size(230, 21);
            this.CalcStatusComboBox.TabIndex = 4;
            this.CalcStatusComboBox.OnEdited += new System.EventHandler(this.CalcStatusComboBox_OnEdited);
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(518, 81);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(109, 13);
            this.label8.TabIndex = 80;
            this.label8.Text = "Статус калькуляции";
            // 
            // JoblinkLabel
            // 
            this.JoblinkLabel.AutoSize = true;
            this.JoblinkLabel.Location = new System.Drawing.Point(105, 52);
            this.JoblinkLabel.Name = "JoblinkLabel";
            this.JoblinkLabel.Size = new System.Drawing.Size(10, 13);
            this.JoblinkLabel.TabIndex = 28;
            this.JoblinkLabel.Text = "!";
            // 
            // ExperienceLabel
            // 
            this.ExperienceLabel.AutoSize = true;
            this.ExperienceLabel.Location = new System.Drawing.Point(106, 80);
            this.ExperienceLabel.Name = "ExperienceLabel";
            this.ExperienceLabel.Size = new System.Drawing.Size(13, 13);
            this.ExperienceLabel.TabIndex = 27;
            this.ExperienceLabel.Text = "0";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(6, 108);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.CalcLinkWorkFactorsListView);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.ExecuteAlllinkLabel);
            this.splitContainer1.Panel2.Controls.Add(this.AddServiceLinkLabel);
            this.splitContainer1.Panel2.Controls.Add(this.MedServiceDataGrid);
            this.splitContainer1.Size = new System.Drawing.Size(860, 184);
            this.splitContainer1.SplitterDistance = 332;
            this.splitContainer1.SplitterWidth = 10;
            this.splitContainer1.TabIndex = 5;
            // 
            // CalcLinkWorkFactorsListView
            // 
            this.CalcLinkWorkFactorsListView.CanAddObjects = false;
            this.CalcLinkWorkFactorsListView.CanDeleteObjects = false;
            this.CalcLinkWorkFactorsListView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.CalcLinkWorkFactorsListView.Context = null;
            this.CalcLinkWorkFactorsListView.DataObject = null;
            this.CalcLinkWorkFactorsListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CalcLinkWorkFactorsListView.ForceEditable = false;
            this.CalcLinkWorkFactorsListView.ForceReadOnly = true;
            this.CalcLinkWorkFactorsListView.Location = new System.Drawing.Point(0, 0);
            this.CalcLinkWorkFactorsListView.Name = "CalcLinkWorkFactorsListView";
            this.CalcLinkWorkFactorsListView.ParentControl = null;
            this.CalcLinkWorkFactorsListView.RowHeadersVisible = false;
            this.CalcLinkWorkFactorsListView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.CalcLinkWorkFactorsListView.Size = new System.Drawing.Size(332, 184);
            this.CalcLinkWorkFactorsListView.StyleType = null;
            this.CalcLinkWorkFactorsListView.TabIndex = 0;
            // 
            // ExecuteAlllinkLabel
            // 
            this.ExecuteAlllinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ExecuteAlllinkLabel.AutoSize = true;
            this.ExecuteAlllinkLabel.Location = new System.Drawing.Point(6, 165);
            this.ExecuteAlllinkLabel.Name = "ExecuteAlllinkLabel";
            this.ExecuteAlllinkLabel.Size = new System.Drawing.Size(120, 13);
            this.ExecuteAlllinkLabel.TabIndex = 1;
            this.ExecuteAlllinkLabel.TabStop = true;
            this.ExecuteAlllinkLabel.Text = "Выполнить все услуги";
            this.ExecuteAlllinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ExecuteAlllinkLabel_LinkClicked);
            // 
            // AddServiceLinkLabel
            // 
            this.AddServiceLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.AddServiceLinkLabel.AutoSize = true;
            this.AddServiceLinkLabel.Location = new System.Drawing.Point(362, 165);
            this.AddServiceLinkLabel.Name = "AddServiceLinkLabel";
            this.AddServiceLinkLabel.Size = new System.Drawing.Size(150, 13);
            this.AddServiceLinkLabel.TabIndex = 2;
            this.AddServiceLinkLabel.TabStop = true;
            this.AddServiceLinkLabel.Text = "Добавить оказанную услугу";
            this.AddServiceLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AddServiceLinkLabel_LinkClicked);
            // 
            // MedServiceDataGrid
            // 
            this.MedServiceDataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MedServiceDataGrid.CanAddObjects = false;
            this.MedServiceDataGrid.CanDeleteObjects = false;
            this.MedServiceDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.MedServiceDataGrid.Context = null;
            this.MedServiceDataGrid.DataObject = null;
            this.MedServiceDataGrid.ForceEditable = false;
            this.MedServiceDataGrid.ForceReadOnly = false;
            this.MedServiceDataGrid.Location = new System.Drawing.Point(0, 3);
            this.MedServiceDataGrid.Name = "MedServiceDataGrid";
            this.MedServiceDataGrid.ParentControl = null;
            this.MedServiceDataGrid.RowHeadersVisible = false;
            this.MedServiceDataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.MedServiceDataGrid.Size = new System.Drawing.Size(514, 156);
            this.MedServiceDataGrid.StyleType = null;
            this.MedServiceDataGrid.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(136, 80);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(24, 13);
            this.label6.TabIndex = 18;
            this.label6.Text = "лет";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 80);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(33, 13);
            this.label4.TabIndex = 18;
            this.label4.Text = "Стаж";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 52);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(75, 13);
            this.label7.TabIndex = 18;
            this.label7.Text = "Место уч/раб";
            // 
            // BirthdayTextBox
            // 
            this.BirthdayTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BirthdayTextBox.ForceReadOnly = true;
            this.BirthdayTextBox.Location = new System.Drawing.Point(765, 25);
            this.BirthdayTextBox.Name = "BirthdayTextBox";
            this.BirthdayTextBox.Size = new System.Drawing.Size(98, 20);
            this.BirthdayTextBox.TabIndex = 1;
            // 
            // FIOTextBox
            // 
            this.FIOTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FIOTextBox.ForceReadOnly = true;
            this.FIOTextBox.Location = new System.Drawing.Point(109, 25);
            this.FIOTextBox.Name = "FIOTextBox";
            this.FIOTextBox.Size = new System.Drawing.Size(650, 20);
            this.FIOTextBox.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(7, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "ФИО";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 101);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(164, 13);
            this.label3.TabIndex = 22;
            this.label3.Text = "Дата последнего мед осмотра";
            // 
            // LastExaminationDateBox
            // 
            this.LastExaminationDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LastExaminationDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LastExaminationDateBox.EditTextInShortDateFromat = true;
            this.LastExaminationDateBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LastExaminationDateBox.Location = new System.Drawing.Point(6, 120);
            this.LastExaminationDateBox.Name = "LastExaminationDateBox";
            this.LastExaminationDateBox.Size = new System.Drawing.Size(197, 20);
            this.LastExaminationDateBox.TabIndex = 2;
            // 
            // timer1
            // 
            this.timer1.Interval = 600;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // IsFinishedComboBox
            // 
            this.IsFinishedComboBox.ChoiceAttributeMode = true;
            this.IsFinishedComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.IsFinishedComboBox.FormattingEnabled = true;
            this.IsFinishedComboBox.Location = new System.Drawing.Point(86, 15);
            this.IsFinishedComboBox.Name = "IsFinishedComboBox";
            this.IsFinishedComboBox.Size = new System.Drawing.Size(216, 21);
            this.IsFinishedComboBox.TabIndex = 1;
            this.IsFinishedComboBox.OnEdited += new System.EventHandler(this.IsFinishedComboBox_OnEdited);
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(7, 155);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(100, 13);
            this.label12.TabIndex = 69;
            this.label12.Text = "Врач-профпатолог";
            // 
            // OccupationDoctorPostLinkBox
            // 
            this.OccupationDoctorPostLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.OccupationDoctorPostLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.OccupationDoctorPostLinkBox.EnteredText = "";
            this.OccupationDoctorPostLinkBox.Location = new System.Drawing.Point(6, 174);
            this.OccupationDoctorPostLinkBox.Name = "OccupationDoctorPostLinkBox";
            this.OccupationDoctorPostLinkBox.Size = new System.Drawing.Size(197, 20);
            this.OccupationDoctorPostLinkBox.TabIndex = 3;
            this.OccupationDoctorPostLinkBox.TabStop = false;
            // 
            // CreateDateBox
            // 
            this.CreateDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CreateDateBox.Location = new System.Drawing.Point(6, 213);
            this.CreateDateBox.Name = "CreateDateBox";
            this.CreateDateBox.Size = new System.Drawing.Size(197, 20);
            this.CreateDateBox.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 197);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Дата осмотра";
            // 
            // DelOgrlinkLabel
            // 
            this.DelOgrlinkLabel.AutoSize = true;
            this.DelOgrlinkLabel.LinkColor = System.Drawing.Color.Black;
            this.DelOgrlinkLabel.Location = new System.Drawing.Point(7, 28);
            this.DelOgrlinkLabel.Name = "DelOgrlinkLabel";
            this.DelOgrlinkLabel.Size = new System.Drawing.Size(117, 13);
            this.DelOgrlinkLabel.TabIndex = 1;
            this.DelOgrlinkLabel.TabStop = true;
            this.DelOgrlinkLabel.Text = "Удалить ограничения";
            this.DelOgrlinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.DelOgrlinkLabel_LinkClicked);
            // 
            // AddOgrlinkLabel
            // 
            this.AddOgrlinkLabel.AutoSize = true;
            this.AddOgrlinkLabel.LinkColor = System.Drawing.Color.Black;
            this.AddOgrlinkLabel.Location = new System.Drawing.Point(7, 7);
            this.AddOgrlinkLabel.Name = "AddOgrlinkLabel";
            this.AddOgrlinkLabel.Size = new System.Drawing.Size(180, 13);
            this.AddOgrlinkLabel.TabIndex = 0;
            this.AddOgrlinkLabel.TabStop = true;
            this.AddOgrlinkLabel.Text = "Добавить/Изменить ограничения";
            this.AddOgrlinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AddOgrlinkLabel_LinkClicked);
            // 
            // PostOgrtextBox
            // 
            this.PostOgrtextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PostOgrtextBox.Location = new System.Drawing.Point(209, 6);
            this.PostOgrtextBox.Multiline = true;
            this.PostOgrtextBox.Name = "PostOgrtextBox";
            this.PostOgrtextBox.ReadOnly = true;
            this.PostOgrtextBox.Size = new System.Drawing.Size(640, 229);
            this.PostOgrtextBox.TabIndex = 2;
            // 
            // EpicrisViewButton
            // 
            this.EpicrisViewButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.EpicrisViewButton.Location = new System.Drawing.Point(538, 14);
            this.EpicrisViewButton.Name = "EpicrisViewButton";
            this.EpicrisViewButton.Size = new System.Drawing.Size(200, 23);
            this.EpicrisViewButton.TabIndex = 4;
            this.EpicrisViewButton.Text = "Выписка";
            this.EpicrisViewButton.UseVisualStyleBackColor = true;
            this.EpicrisViewButton.Click += new System.EventHandler(this.EpicrisViewButton_Click);
            // 
            // DeleteResultlinkLabel
            // 
            this.DeleteResultlinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DeleteResultlinkLabel.AutoSize = true;
            this.DeleteResultlinkLabel.LinkColor = System.Drawing.Color.Red;
            this.DeleteResultlinkLabel.Location = new System.Drawing.Point(737, 19);
            this.DeleteResultlinkLabel.Name = "DeleteResultlinkLabel";
            this.DeleteResultlinkLabel.Size = new System.Drawing.Size(114, 13);
            this.DeleteResultlinkLabel.TabIndex = 5;
            this.DeleteResultlinkLabel.TabStop = true;
            this.DeleteResultlinkLabel.Text = "Удалить заключение";
            this.DeleteResultlinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.DeleteResultlinkLabel_LinkClicked);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PrintToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(881, 24);
            this.menuStrip1.TabIndex = 76;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // PrintToolStripMenuItem
            // 
            this.PrintToolStripMenuItem.Name = "PrintToolStripMenuItem";
            this.PrintToolStripMenuItem.Size = new System.Drawing.Size(99, 20);
            this.PrintToolStripMenuItem.Text = "Документация";
            this.PrintToolStripMenuItem.Click += new System.EventHandler(this.PrintToolStripMenuItem_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.ItemSize = new System.Drawing.Size(1, 1);
            this.tabControl1.Location = new System.Drawing.Point(4, 43);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(862, 248);
            this.tabControl1.TabIndex = 6;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.PostOgrtextBox);
            this.tabPage1.Controls.Add(this.CreateDateBox);
            this.tabPage1.Controls.Add(this.OccupationDoctorPostLinkBox);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.AddOgrlinkLabel);
            this.tabPage1.Controls.Add(this.LastExaminationDateBox);
            this.tabPage1.Controls.Add(this.DelOgrlinkLabel);
            this.tabPage1.Location = new System.Drawing.Point(4, 5);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(854, 239);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.MagniferButton);
            this.tabPage2.Controls.Add(this.Additionalpanel);
            this.tabPage2.Location = new System.Drawing.Point(4, 5);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(854, 239);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // MagniferButton
            // 
            this.MagniferButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.MagniferButton.Image = global::AKUZ.Client.Properties.Resources.viewmag_plus;
            this.MagniferButton.Location = new System.Drawing.Point(819, 4);
            this.MagniferButton.Name = "MagniferButton";
            this.MagniferButton.Size = new System.Drawing.Size(30, 34);
            this.MagniferButton.TabIndex = 1;
            this.MagniferButton.UseVisualStyleBackColor = true;
            this.MagniferButton.Click += new System.EventHandler(this.MagniferButton_Click);
            // 
            // Additionalpanel
            // 
            this.Additionalpanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Additionalpanel.Location = new System.Drawing.Point(3, 18);
            this.Additionalpanel.Name = "Additionalpanel";
            this.Additionalpanel.Size = new System.Drawing.Size(848, 217);
            this.Additionalpanel.TabIndex = 0;
            // 
            // ResultgroupBox
            // 
            this.ResultgroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ResultgroupBox.Controls.Add(this.HealthGroupComboBox);
            this.ResultgroupBox.Controls.Add(this.label9);
            this.ResultgroupBox.Controls.Add(this.ZaklLabel);
            this.ResultgroupBox.Controls.Add(this.IsFinishedComboBox);
            this.ResultgroupBox.Controls.Add(this.tabControl1);
            this.ResultgroupBox.Controls.Add(this.DeleteResultlinkLabel);
            this.ResultgroupBox.Controls.Add(this.EpicrisViewButton);
            this.ResultgroupBox.Location = new System.Drawing.Point(6, 362);
            this.ResultgroupBox.Name = "ResultgroupBox";
            this.ResultgroupBox.Size = new System.Drawing.Size(872, 295);
            this.ResultgroupBox.TabIndex = 78;
            this.ResultgroupBox.TabStop = false;
            // 
            // HealthGroupComboBox
            // 
            this.HealthGroupComboBox.ChoiceAttributeMode = true;
            this.HealthGroupComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HealthGroupComboBox.Enabled = false;
            this.HealthGroupComboBox.FormattingEnabled = true;
            this.HealthGroupComboBox.Location = new System.Drawing.Point(417, 15);
            this.HealthGroupComboBox.Name = "HealthGroupComboBox";
            this.HealthGroupComboBox.Size = new System.Drawing.Size(108, 21);
            this.HealthGroupComboBox.TabIndex = 3;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Enabled = false;
            this.label9.Location = new System.Drawing.Point(311, 19);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(93, 13);
            this.label9.TabIndex = 2;
            this.label9.Text = "Группа здоровья";
            // 
            // ZaklLabel
            // 
            this.ZaklLabel.AutoSize = true;
            this.ZaklLabel.Location = new System.Drawing.Point(11, 19);
            this.ZaklLabel.Name = "ZaklLabel";
            this.ZaklLabel.Size = new System.Drawing.Size(69, 13);
            this.ZaklLabel.TabIndex = 0;
            this.ZaklLabel.TabStop = true;
            this.ZaklLabel.Text = "Заключение";
            this.ZaklLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ZaklLabel_LinkClicked);
            // 
            // IVPreliminaryInputResultForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ResultgroupBox);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.PatientGroupBox);
            this.Controls.Add(this.SearchTextBox);
            this.Controls.Add(this.label5);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(874, 657);
            this.Name = "IVPreliminaryInputResultForm";
            this.Size = new System.Drawing.Size(881, 657);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.PatientGroupBox.ResumeLayout(false);
            this.PatientGroupBox.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CalcLinkWorkFactorsListView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MedServiceDataGrid)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.ResultgroupBox.ResumeLayout(false);
            this.ResultgroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #endregion
    }
}
