/*
 * Shows the patient data of one care event, lists the event's outcome records, and lets the
 * current post create, edit, view and delete quality questionnaires for a chosen outcome.
 * CustomInitControls binds the patient labels and attaches the context menus, and
 * GetRequiredAttributes lists the paths to load with the event. The first RefreshData fills the
 * outcome list, which Compare sorts by posting date; choosing an outcome fills the questionnaire
 * list through GetQualityControlCollection. The outcome menu stores its selection in the field
 * ooi, which its branches then use to start a new questionnaire, open the outcome's own form, or
 * swap to the browser panel and show a generated report. The back button swaps the panels again.
 */
#region Using

using System;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Processes.UI;
using VCLib.Common.Collections;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using AKUZ.Client;

#endregion

namespace AKUZ.Client
{
    /// <summary>
    /// Форма оценки качества оказания медицинской помощи по случаю
    /// </summary>
    public partial class QualityControlEventForm : AKUZDataForm, System.Collections.IComparer
    {
        /// <summary>
        /// Outcome taken from the selected outcome row each time the outcome context menu is used;
        /// only OutcomeMenuStrip_ItemClicked reads and writes it. The locals and parameters named
        /// ooi in other methods hide this field and do not change it.
        /// </summary>
        private AKUZ.Entities.OUTCOME_OF_INSPECTION ooi;
        /// <summary>
        /// Makes only the first RefreshData build the outcome list; later refreshes leave the rows
        /// as they are.
        /// </summary>
        private bool firstRefresh = true;
        #region Construction

        /// <summary>
        /// Конструктор
        /// </summary>
        public QualityControlEventForm()
        {
            this.InitializeComponent();
            // With the form as sorter, OutcomeslistView.Sort() calls Compare, which reads every
            // row's Tag as an OUTCOME_OF_INSPECTION; GetOutcomeCollection only adds rows whose Tag
            // is such a record.
            this.OutcomeslistView.ListViewItemSorter = this;

            // The form takes its object description from AKUZ.AMBULANCE_EVENT.
            this.InitObjectDescription = PriteTra.Common.BaseObject.GetObjectDescription("AKUZ.AMBULANCE_EVENT");
        }

        #endregion
        
        #region Properties

        /// <summary>
        /// The base data object seen as an EVENT_BASE; the direct cast throws InvalidCastException
        /// if the object is of any other type.
        /// </summary>
        private AKUZ.Entities.EVENT_BASE QualityControl 
        {
            get { return (AKUZ.Entities.EVENT_BASE)base.DataObjectAtPath; }
        }

        #endregion

        #region Utils

        /// <summary>
        /// Each label is given a path from the event and then connected, so the base form fills in
        /// its value. The patient paths run event, ambulance card, patient, attribute; sex goes one
        /// step further to the name of its enum entry.
        /// </summary>
        protected override void CustomInitControls()
        {
            this.FIOlabel.SetDataPath(
                new Path(
                    AKUZ.Entities.EVENT_BASE.sipAmbulanceCard,
                    AKUZ.Entities.AMBULANCE_CARD.sipPatient,
                    AKUZ.Entities.PATIENT.siacFIO));
            this.Connect(FIOlabel);

            this.DataRodlabel.SetDataPath(
                new Path(
                    AKUZ.Entities.EVENT_BASE.sipAmbulanceCard,
                    AKUZ.Entities.AMBULANCE_CARD.sipPatient,
                    AKUZ.Entities.PATIENT.siaBirthday));
            this.Connect(this.DataRodlabel);

            this.sexlabel.SetDataPath(
                new Path(
                    AKUZ.Entities.EVENT_BASE.sipAmbulanceCard,
                    AKUZ.Entities.AMBULANCE_CARD.sipPatient,
                    AKUZ.Entities.PATIENT.sipSex,
                    VCLib.Entities.ENUMS.siaName));
            this.Connect(this.sexlabel);

            this.AmbCardNumberlabel.SetDataPath(
                new Path(
                    AKUZ.Entities.EVENT_BASE.sipAmbulanceCard,
                    AKUZ.Entities.AMBULANCE_CARD.siaNumber));
            this.Connect(this.AmbCardNumberlabel);

            // The StepAs step limits this path to an EMERGENCY_EVENT; RefreshData hides only the
            // caption label5 for other events, not this value label.
            this.HosptalCardNumberlabel.SetDataPath(new Path(
                new StepAs("AKUZ.EMERGENCY_EVENT"),
                AKUZ.Entities.EMERGENCY_EVENT.siaCalcNumberIB));
            this.Connect(this.HosptalCardNumberlabel);

            // Right-clicking a list opens its menu; both menu handlers do nothing unless exactly
            // one row of their list is selected.
            this.OutcomeslistView.ContextMenuStrip = this.OutcomeMenuStrip;
            this.QualityControlllistView.ContextMenuStrip = this.FormMenuStrip;
        }

        #region  Методы override

        /// <summary>
        /// Получить список атрибутов с условиями, необходимых для открытия формы для объекта
        /// </summary>
        /// <param name="context">Контекст получения списка запрашиваемых атрибутов</param>
        /// <returns>Сформированный список с атрибутами и условиями</returns>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // The base paths are kept and extended. Every added path begins with StepAs
            // AMBULANCE_EVENT and the ambulance records, and the ones that read questionnaire data
            // also pass StepAs OUTCOME_OF_INSPECTION, so only records of that type supply them.
            PathsCollection paths = base.GetRequiredAttributes(context);
            
            paths.Add(
                new Path(
                    new StepAs("AKUZ.AMBULANCE_EVENT"),
                    AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords,
                    AKUZ.Entities.AMBULANCE_CARD_RECORD.siaPostingDate));
            // Post display name, worker name and division name loaded here are what
            // GetOutcomeCollection reads for the division and doctor columns.
            paths.Add(
                new Path(
                    new StepAs("AKUZ.AMBULANCE_EVENT"),
                    AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords,
                    AKUZ.Entities.MEDICAL_RECORD.sipPost,
                    PriteTra.Common.BaseObject.SSDisplayName));
            // The questionnaire score, maximum and weight of each outcome are loaded with the
            // event.
            paths.Add(
               new Path(
                    new StepAs("AKUZ.AMBULANCE_EVENT"),
                    AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords,
                    new StepAs("AKUZ.OUTCOME_OF_INSPECTION"),
                    AKUZ.Entities.OUTCOME_OF_INSPECTION.sicListQualitys,
                    AKUZ.Entities.LIST_QUALITY.siaBall));
            paths.Add(
               new Path(
                    new StepAs("AKUZ.AMBULANCE_EVENT"),
                    AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords,
                    new StepAs("AKUZ.OUTCOME_OF_INSPECTION"),
                    AKUZ.Entities.OUTCOME_OF_INSPECTION.sicListQualitys,
                    AKUZ.Entities.LIST_QUALITY.siaMaxBall));
            paths.Add(
               new Path(
                    new StepAs("AKUZ.AMBULANCE_EVENT"),
                    AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords,
                    new StepAs("AKUZ.OUTCOME_OF_INSPECTION"),
                    AKUZ.Entities.OUTCOME_OF_INSPECTION.sicListQualitys,
                    AKUZ.Entities.LIST_QUALITY.siaListWeght));
            paths.Add(
               new Path(
                    new StepAs("AKUZ.AMBULANCE_EVENT"),
                    AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords,
                    new StepAs("AKUZ.OUTCOME_OF_INSPECTION"),
                    AKUZ.Entities.OUTCOME_OF_INSPECTION.sicListQualitys,
                    AKUZ.Entities.LIST_QUALITY.sicListQualityQuestions));
            paths.Add(
               new Path(
                    new StepAs("AKUZ.AMBULANCE_EVENT"),
                    AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords,
                    AKUZ.Entities.MEDICAL_RECORD.sipPost,
                    AKUZ.Entities.POST.sipWorker,
                    AKUZ.Entities.WORKER.siaFIO));
            paths.Add(
               new Path(
                    new StepAs("AKUZ.AMBULANCE_EVENT"),
                    AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords,
                    AKUZ.Entities.MEDICAL_RECORD.sipPost,
                    AKUZ.Entities.RESOURCE.sipDivision,
                    AKUZ.Entities.DIVISION.siaName));
            // Posting date, author name and questionnaire name match the columns
            // GetQualityControlCollection fills.
            paths.Add(
               new Path(
                    new StepAs("AKUZ.AMBULANCE_EVENT"),
                    AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords,
                    new StepAs("AKUZ.OUTCOME_OF_INSPECTION"),
                    AKUZ.Entities.OUTCOME_OF_INSPECTION.sicListQualitys,
                    AKUZ.Entities.LIST_QUALITY.siaPostingDate));
            paths.Add(
                        new Path(
                               new StepAs("AKUZ.AMBULANCE_EVENT"),
                               AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords,
                               new StepAs("AKUZ.OUTCOME_OF_INSPECTION"),
                               AKUZ.Entities.OUTCOME_OF_INSPECTION.sicListQualitys,
                               AKUZ.Entities.LIST_QUALITY.sipPost,
                               AKUZ.Entities.POST.sipWorker,
                               AKUZ.Entities.WORKER.siaFIO));
            paths.Add(
                        new Path(
                               new StepAs("AKUZ.AMBULANCE_EVENT"),
                               AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords,
                               new StepAs("AKUZ.OUTCOME_OF_INSPECTION"),
                               AKUZ.Entities.OUTCOME_OF_INSPECTION.sicListQualitys,
                               AKUZ.Entities.LIST_QUALITY.siaName));
            return paths;
        }

        /// <summary>
        /// Обновление формы
        /// </summary>
        public override void RefreshData()
        {
            // The check happens before base.RefreshData, and firstRefresh is cleared after it in
            // every case, so the caption hiding and the outcome list run once per form instance.
            if (firstRefresh)
            {
                // The hospital card caption applies only to emergency events, matching the StepAs
                // path of HosptalCardNumberlabel.
                if (!(this.QualityControl is AKUZ.Entities.EMERGENCY_EVENT))
                {
                    this.label5.Visible = false;
                }
                GetOutcomeCollection();
            }
            firstRefresh = false;
            base.RefreshData();
        }

        /// <summary>
        /// Rebuilds the outcome list from the event's ambulance records. Only OUTCOME_OF_INSPECTION
        /// records become rows, each with columns start date, end date, division and doctor, and
        /// with the record kept in Tag for the menu handlers and Compare.
        /// </summary>
        private void GetOutcomeCollection()
        {
            this.OutcomeslistView.Items.Clear();
            foreach (
                AKUZ.Entities.AMBULANCE_CARD_RECORD ac in
                    (this.QualityControl as AKUZ.Entities.AMBULANCE_EVENT).AmbulanceRecords)
            {
                if (ac is AKUZ.Entities.OUTCOME_OF_INSPECTION)
                {
                    ListViewItem item = new ListViewItem(ac.PostingDate.Date.ToShortDateString());
                    item.Tag = ac;
                    item.SubItems.Add(GetEndDate((AKUZ.Entities.OUTCOME_OF_INSPECTION)ac));
                    // The post is cast to RESOURCE to reach its Division.
                    item.SubItems.Add(((AKUZ.Entities.RESOURCE)((AKUZ.Entities.MEDICAL_RECORD)ac).Post).Division.Name.Value);
                    item.SubItems.Add(((AKUZ.Entities.MEDICAL_RECORD)ac).Post.DisplayName);
                    this.OutcomeslistView.Items.Add(item);
                }
            }
            // Sorting is ascending by posting date through Compare: outcomes posted on 05.03 and
            // 01.02 end up with 01.02 first.
            this.OutcomeslistView.Sort();
        }

        /// <summary>
        /// Text for the end-date column. A MOVEMENT_RESULT gives its DatOut date directly; any
        /// other outcome is looked up as a DOCTOR_INSPECTION whose outcome record is this outcome,
        /// and the date of its last doctor visit is used. With no match the fixed error text is
        /// returned and shown in the column.
        /// </summary>
        private string GetEndDate(AKUZ.Entities.OUTCOME_OF_INSPECTION ooi)
        {
            if (ooi as AKUZ.Entities.MOVEMENT_RESULT != null)
                return ((AKUZ.Entities.MOVEMENT_RESULT) ooi).DatOut.Value.ToShortDateString();
            Criteria critDoctorInspection = new Criteria();
            critDoctorInspection.Add(new Criterion(new Path(AKUZ.Entities.VISIT.sipOutcomeRecord), new BaseObjectOperand(ooi)));
            Query queryDoctorInspection = new Query(
                "AKUZ.DOCTOR_INSPECTION",
                critDoctorInspection);
            // Top = 1 returns at most one row, so the Count == 1 test below means a match was
            // found.
            queryDoctorInspection.Top = 1;
            queryDoctorInspection.ReturnAttributes.Add(
                new Path(
                    AKUZ.Entities.DOCTOR_INSPECTION.sipLastDoctorVisit,
                    AKUZ.Entities.VISIT.siaVisitDate));
            QueryResult pageResulqDoctorInspection = queryDoctorInspection.Run();
            if (pageResulqDoctorInspection.Count == 1)
                return ((AKUZ.Entities.VISIT)(((AKUZ.Entities.DOCTOR_INSPECTION)pageResulqDoctorInspection[0]).LastDoctorVisit)).VisitDate.Value.ToShortDateString();
            return "Ошибка";
        }

        /// <summary>
        /// Clears and refills the questionnaire list for one outcome. The paths are added to the
        /// outcome's FetchAttributes and fetched before the loop, so the questionnaires, their
        /// questions and their templates' questions are loaded when the rows read them.
        /// </summary>
        private void GetQualityControlCollection(AKUZ.Entities.OUTCOME_OF_INSPECTION ooi)
        {
            this.QualityControlllistView.Items.Clear();
            ooi.FetchAttributes.Add(new Path(AKUZ.Entities.MEDICAL_RECORD.sipPost, PriteTra.Common.BaseObject.SSDisplayName));
            ooi.FetchAttributes.Add(new Path(AKUZ.Entities.OUTCOME_OF_INSPECTION.sicListQualitys, AKUZ.Entities.LIST_QUALITY.siaPostingDate));
            ooi.FetchAttributes.Add(new Path(AKUZ.Entities.OUTCOME_OF_INSPECTION.sicListQualitys, AKUZ.Entities.LIST_QUALITY.siaName));
            ooi.FetchAttributes.Add(new Path(AKUZ.Entities.OUTCOME_OF_INSPECTION.sicListQualitys, AKUZ.Entities.LIST_QUALITY.siaDescr));
            ooi.FetchAttributes.Add(new Path(AKUZ.Entities.OUTCOME_OF_INSPECTION.sicListQualitys, AKUZ.Entities.LIST_QUALITY.siaBall));
            ooi.FetchAttributes.Add(new Path(AKUZ.Entities.OUTCOME_OF_INSPECTION.sicListQualitys, AKUZ.Entities.LIST_QUALITY.siaMaxBall));
            ooi.FetchAttributes.Add(new Path(AKUZ.Entities.OUTCOME_OF_INSPECTION.sicListQualitys, AKUZ.Entities.LIST_QUALITY.siaListWeght));
            ooi.FetchAttributes.Add(new Path(AKUZ.Entities.OUTCOME_OF_INSPECTION.sicListQualitys, AKUZ.Entities.LIST_QUALITY.sipPost, PriteTra.Common.BaseObject.SSDisplayName));
            ooi.FetchAttributes.Add(new Path(AKUZ.Entities.OUTCOME_OF_INSPECTION.sicListQualitys, AKUZ.Entities.LIST_QUALITY.sicListQualityQuestions));
            ooi.FetchAttributes.Add(new Path(AKUZ.Entities.OUTCOME_OF_INSPECTION.sicListQualitys, AKUZ.Entities.LIST_QUALITY.sicListQualityQuestions,
                                             AKUZ.Entities.LIST_QUALITY_QUESTION.sipSampleListQuestion));
            ooi.FetchAttributes.Add(new Path(AKUZ.Entities.OUTCOME_OF_INSPECTION.sicListQualitys, AKUZ.Entities.LIST_QUALITY.sicListQualityQuestions,
                                             AKUZ.Entities.LIST_QUALITY_QUESTION.sipSampleListQuestion, AKUZ.Entities.SAMPLE_LIST_QUESTION.siaCode));
            ooi.FetchAttributes.Add(new Path(AKUZ.Entities.OUTCOME_OF_INSPECTION.sicListQualitys, AKUZ.Entities.LIST_QUALITY.sicListQualityQuestions,
                                             AKUZ.Entities.LIST_QUALITY_QUESTION.sipSampleListQuestion, AKUZ.Entities.SAMPLE_LIST_QUESTION.siaName));
            ooi.FetchAttributes.Add(new Path(AKUZ.Entities.OUTCOME_OF_INSPECTION.sicListQualitys, AKUZ.Entities.LIST_QUALITY.sicListQualityQuestions,
                                             AKUZ.Entities.LIST_QUALITY_QUESTION.sipSampleListQuestion, AKUZ.Entities.SAMPLE_LIST_QUESTION.siaDescr));
            ooi.FetchAttributes.Add(new Path(AKUZ.Entities.OUTCOME_OF_INSPECTION.sicListQualitys, AKUZ.Entities.LIST_QUALITY.sipSampleListQuality, AKUZ.Entities.SAMPLE_LIST_QUALITY.sicSampleListQuestions, AKUZ.Entities.SAMPLE_LIST_QUESTION.siaCode));
            ooi.FetchAttributes.Add(new Path(AKUZ.Entities.OUTCOME_OF_INSPECTION.sicListQualitys, AKUZ.Entities.LIST_QUALITY.sipSampleListQuality, AKUZ.Entities.SAMPLE_LIST_QUALITY.sicSampleListQuestions, AKUZ.Entities.SAMPLE_LIST_QUESTION.siaName));
            ooi.FetchAttributes.Add(new Path(AKUZ.Entities.OUTCOME_OF_INSPECTION.sicListQualitys, AKUZ.Entities.LIST_QUALITY.sipSampleListQuality, AKUZ.Entities.SAMPLE_LIST_QUALITY.sicSampleListQuestions, AKUZ.Entities.SAMPLE_LIST_QUESTION.siaDescr));
            ooi.Fetch(true);
            foreach (AKUZ.Entities.LIST_QUALITY item in ooi.ListQualitys)
            {
                ListViewItem lvItem = new ListViewItem();
                lvItem.Text = item.PostingDate.Date.ToShortDateString();
                lvItem.Tag = item;
                lvItem.SubItems.Add(item.Name.Value);
                // The third column is template question count over saved question count;
                // unanswered questions are removed on save, so a template of 10 questions with 7
                // answered shows "10/7".
                int d = item.SampleListQuality.SampleListQuestions.Count;
                int q = item.ListQualityQuestions.Count;
                lvItem.SubItems.Add(string.Format("{0}/{1}", d,q));
                // Score shown with its maximum: Ball 15 and MaxBall 20 show "15(20)".
                lvItem.SubItems.Add(string.Format("{0}({1})", item.Ball.Value, item.MaxBall.Value));
                lvItem.SubItems.Add(item.Post.DisplayName);
                this.QualityControlllistView.Items.Add(lvItem);
            }
        }

        /// <summary>
        /// Handles the outcome menu for the single selected outcome, which is stored in ooi first
        /// so each branch and the later reload use the same object.
        /// </summary>
        private void OutcomeMenuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (this.OutcomeslistView.SelectedItems.Count == 1)
            {
                ooi = (AKUZ.Entities.OUTCOME_OF_INSPECTION)this.OutcomeslistView.SelectedItems[0].Tag;
                if (e.ClickedItem == this.NewFormStripMenuItem)
                {
                    PathsCollection attributes = new PathsCollection();
                    // Template attributes loaded for the list form, including each template
                    // question's code, name, description, list, position and score fields.
                    attributes.Add(AKUZ.Entities.SAMPLE_LIST_QUALITY.siaCreateDate);
                    attributes.Add(AKUZ.Entities.SAMPLE_LIST_QUALITY.siaName);
                    attributes.Add(AKUZ.Entities.SAMPLE_LIST_QUALITY.siaDescription);
                    attributes.Add(AKUZ.Entities.SAMPLE_LIST_QUALITY.siaMaxBall);
                    attributes.Add(AKUZ.Entities.SAMPLE_LIST_QUALITY.siaListWeght);
                    attributes.Add(new Path(
                        AKUZ.Entities.SAMPLE_LIST_QUALITY.sicSampleListQuestions,
                        AKUZ.Entities.SAMPLE_LIST_QUESTION.siaCode));
                    attributes.Add(new Path(
                        AKUZ.Entities.SAMPLE_LIST_QUALITY.sicSampleListQuestions,
                        AKUZ.Entities.SAMPLE_LIST_QUESTION.siaName));
                    attributes.Add(new Path(
                        AKUZ.Entities.SAMPLE_LIST_QUALITY.sicSampleListQuestions,
                        AKUZ.Entities.SAMPLE_LIST_QUESTION.siaDescr));
                    attributes.Add(new Path(
                        AKUZ.Entities.SAMPLE_LIST_QUALITY.sicSampleListQuestions,
                        AKUZ.Entities.SAMPLE_LIST_QUESTION.siaEnumerableList));
                    attributes.Add(new Path(
                        AKUZ.Entities.SAMPLE_LIST_QUALITY.sicSampleListQuestions,
                        AKUZ.Entities.SAMPLE_LIST_QUESTION.siaPositionInRegister));
                    attributes.Add(new Path(
                        AKUZ.Entities.SAMPLE_LIST_QUALITY.sicSampleListQuestions,
                        AKUZ.Entities.SAMPLE_LIST_QUESTION.siaScoreLexem));
                    StandardListFormParameters parameters = new StandardListFormParameters();
                    parameters.Entity = "AKUZ.SAMPLE_LIST_QUALITY";
                    parameters.FetchAttributes = attributes;
                    parameters.Context = "";
                    parameters.SaveListState = true;
                    // Only templates whose LpuMain equals the LpuMain of LocalConfiguration are
                    // offered.
                    Criteria filterCritLpu = new Criteria();
                    filterCritLpu.Add(
                        new Criterion(
                            AKUZ.Entities.SAMPLE_LIST_QUALITY.sipLpuMain,
                            new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.LpuMain)));
                    parameters.PreferedFilterLexem = filterCritLpu;
                    // A null result, from cancelling or from a non-template choice, ends the
                    // handler without creating anything.
                    AKUZ.Entities.SAMPLE_LIST_QUALITY question =
                        OpenListProcess.OpenListModal(parameters) as AKUZ.Entities.SAMPLE_LIST_QUALITY;
                    if (question != null)
                    {
                        // The new questionnaire copies name, description, maximum and weight from
                        // the template, starts with score 0, records the current post as author
                        // and the outcome's post as ListPost, and is tied to the outcome.
                        AKUZ.Entities.LIST_QUALITY lq =
                            (AKUZ.Entities.LIST_QUALITY)
                            BaseObject.GetInstance("AKUZ.LIST_QUALITY", true);
                        lq.PostingDate.Value = AKUZ.Entities.LocalConfiguration.GetDateTime();
                        lq.Post = AKUZ.Entities.LocalConfiguration.CurrentPost;
                        lq.ListPost = ((AKUZ.Entities.MEDICAL_RECORD)this.ooi).Post;
                        lq.Name.Value = question.Name.Value;
                        lq.Descr.Value = question.Description.Value;
                        lq.MaxBall.Value = question.MaxBall.Value;
                        lq.ListWeght.Value = question.ListWeght.Value;
                        lq.SampleListQuality = question;
                        lq.Ball.Value = 0;
                        lq.OutcomeOfInspection = this.ooi;
                        // One questionnaire question is created per template question, keeping a
                        // link to the template question so that later edits can find which ones
                        // are missing.
                        foreach (AKUZ.Entities.SAMPLE_LIST_QUESTION q in question.SampleListQuestions)
                        {
                            AKUZ.Entities.LIST_QUALITY_QUESTION lqq = (AKUZ.Entities.LIST_QUALITY_QUESTION)lq.ListQualityQuestions.AddNewChild();
                            lqq.SampleListQuestion = q;
                            lqq.Code.Value = q.Code.Value;
                            lqq.Name.Value = q.Name.Value;
                            lqq.Descr.Value = q.Descr.Value;
                        }
                        // The questionnaire is edited in a modal form; nothing below runs if the
                        // form returns null.
                        lq = OpenFormProcess.OpenModal(lq, this.Context) as AKUZ.Entities.LIST_QUALITY;
                        if (lq != null)
                        {
                            decimal ball = 0;
                            List<AKUZ.Entities.LIST_QUALITY_QUESTION> deletedQuistion = new List<AKUZ.Entities.LIST_QUALITY_QUESTION>();
                            foreach (AKUZ.Entities.LIST_QUALITY_QUESTION item in lq.ListQualityQuestions)
                            {
                                if (item.ValueInt.IsNull)
                                    deletedQuistion.Add(item);
                                else
                                    ball += item.ValueInt.Value;
                            }
                            // The total is the plain sum of answered scores, taken before
                            // unanswered questions are removed; those add nothing. Example:
                            // answers 2, 3 and one left empty give 5.
                            lq.Ball.Value = ball;
                            // Unanswered questions are removed in a second loop because removing
                            // inside the foreach over the same collection would change it during
                            // enumeration.
                            foreach (AKUZ.Entities.LIST_QUALITY_QUESTION item in deletedQuistion)
                                lq.ListQualityQuestions.Remove(item);
                            // A questionnaire with no answered question is deleted rather than
                            // saved; if every question was left empty, nothing stays stored.
                            if (lq.ListQualityQuestions.Count > 0)
                                lq.Save();
                            else
                                lq.Delete();
                            // Reloads the questionnaire list so the new or deleted questionnaire
                            // appears at once.
                            GetQualityControlCollection(ooi);
                        }
                    }
                }
                
                else if (e.ClickedItem == this.ViewOutcomeToolStripMenuItem)
                {
                    // A MOVEMENT_RESULT opens nothing. Each other known outcome type, and any
                    // remaining type in the last branch, is opened in its own modal form with the
                    // "QualityControl" context and a true flag, and the result is cast back to
                    // that type; a null result is harmless because ooi is reassigned at the next
                    // menu click.
                    if (this.ooi is AKUZ.Entities.MOVEMENT_RESULT)
                    {}
                    else if (this.ooi is AKUZ.Entities.OUTCOME_OF_CONSULTATION)
                        this.ooi = OpenFormProcess.OpenModal(this.ooi, "QualityControl",true) as AKUZ.Entities.OUTCOME_OF_CONSULTATION;
                    else if (this.ooi is AKUZ.Entities.OUTCOM_OF_INSPECTION)
                        this.ooi = OpenFormProcess.OpenModal(this.ooi, "QualityControl",true) as AKUZ.Entities.OUTCOM_OF_INSPECTION;
                    else if (this.ooi is AKUZ.Entities.OUTCOME_OF_CONSCRIPT_CONSULTATION)
                        this.ooi = OpenFormProcess.OpenModal(this.ooi, "QualityControl", true) as AKUZ.Entities.OUTCOME_OF_CONSCRIPT_CONSULTATION;
                    else
                        this.ooi = OpenFormProcess.OpenModal(this.ooi, "QualityControl",true) as AKUZ.Entities.OUTCOME_OF_INSPECTION;
                }

                else if (e.ClickedItem == this.ViewEventExtractMenuItem)
                {
                    // A MOVEMENT_RESULT shows no extract. For other outcomes the fetch paths are
                    // replaced by the single path to the ambulance event, the event is fetched,
                    // and the panels are swapped before the "EventExtract" report is rendered.
                    if (this.ooi is AKUZ.Entities.MOVEMENT_RESULT) { }
                    else
                    {
                        this.ooi.FetchAttributes = new PathsCollection();
                        this.ooi.FetchAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent));
                        this.ooi.Fetch(false);
                        // Browserpanel and Editpanel have the same location and size, so one is
                        // shown and enabled while the other is hidden and disabled; the back
                        // button reverses this.
                        this.Browserpanel.Visible = true;
                        this.Browserpanel.Enabled = true;
                        this.Editpanel.Visible = false;
                        this.Editpanel.Enabled = false;
                        this.SetBrowserText(this.GetReportText(this.ooi.AmbulanceEvent, "EventExtract"));
                    }
                }
            }
        }
        /// <summary>
        /// Generates the named report for the object and decodes the first result's bytes with that
        /// result's own Encoding; any further results are ignored.
        /// </summary>
        private string GetReportText(object obj, string templateName)
        {
            ReportResults reports = Utils.GenerateReport(obj, templateName);
            VCLib.Common.Collections.ReportResult rr = reports[0];
            return rr.Encoding.GetString(rr.Content);
        }

        /// <summary>
        /// Writes the given HTML into the embedded browser, so report text can be shown without a
        /// file or URL.
        /// </summary>
        private void SetBrowserText(string s)
        {
            this.NewBrowser.AllowNavigation = true;
            // A WebBrowser has no Document until it has navigated, so a blank page is loaded first
            // and messages are pumped until it is loaded before writing.
            if (this.NewBrowser.Document == null)
            {
                this.NewBrowser.Navigate("about:blank");
                while (NewBrowser.IsBusy || NewBrowser.Document == null) Application.DoEvents();
            }
            // OpenNew starts a fresh document, dropping the previous extract, and true replaces
            // the current history entry instead of adding one.
            this.NewBrowser.Document.OpenNew(true);
            this.NewBrowser.Document.Write(s);
            this.NewBrowser.Visible = true;
        }

        /// <summary>
        /// Deletes the selected questionnaire after two checks: the author post must equal the
        /// current post, and the user must confirm.
        /// </summary>
        private void FormMenuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (this.QualityControlllistView.SelectedItems.Count == 1)
            {
                AKUZ.Entities.LIST_QUALITY ls = (AKUZ.Entities.LIST_QUALITY)this.QualityControlllistView.SelectedItems[0].Tag;
                if (e.ClickedItem == this.DeleteFormToolStripMenuItem)
                {
                    if (!ls.Post.EqualsTo(AKUZ.Entities.LocalConfiguration.CurrentPost))
                    {
                        MessageBox.Show(
                        "Удаление оценки возможно только её составителем",
                        "Информация",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                        return;
                    }
                    if (MessageBox.Show(
                        "Вы действительно хотите удалить выделенный объект?",
                        "Подтверждение удаления объекта",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The questionnaire is removed from its outcome's collection and the
                        // outcome is saved, so the removal is stored through the outcome; the list
                        // is then rebuilt from that outcome.
                        AKUZ.Entities.OUTCOME_OF_INSPECTION ooi = ls.OutcomeOfInspection;
                        ooi.ListQualitys.Remove(ls);
                        ooi.Save();
                        GetQualityControlCollection(ooi);
                    }
                }
            }
        }

        #endregion

        #endregion

        #region IComparer Members

        /// <summary>
        /// Orders outcome rows ascending by posting date; both Tags must be OUTCOME_OF_INSPECTION.
        /// For 10.01 against 02.02 the result is negative, so 10.01 sorts first; equal dates give
        /// 0.
        /// </summary>
        public int Compare(object x, object y)
        {
            AKUZ.Entities.OUTCOME_OF_INSPECTION item1 = (AKUZ.Entities.OUTCOME_OF_INSPECTION)((ListViewItem)x).Tag;
            AKUZ.Entities.OUTCOME_OF_INSPECTION item2 = (AKUZ.Entities.OUTCOME_OF_INSPECTION)((ListViewItem)y).Tag;

            return System.DateTime.Compare(item1.PostingDate.Value, item2.PostingDate.Value);
        }

        #endregion

        /// <summary>
        /// The back button returns to the edit panel; the browser keeps its document until the next
        /// extract is written.
        /// </summary>
        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem == this.RearButton)
            {
                this.Browserpanel.Visible = false;
                this.Browserpanel.Enabled = false;
                this.Editpanel.Visible = true;
                this.Editpanel.Enabled = true;
            }
        }

        private void OutcomeslistView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The list is cleared before the count test, so deselecting, which also raises this
            // event, or selecting several rows leaves it empty.
            this.QualityControlllistView.Items.Clear();
            if (this.OutcomeslistView.SelectedItems.Count == 1)
            {
                AKUZ.Entities.OUTCOME_OF_INSPECTION ooi = (AKUZ.Entities.OUTCOME_OF_INSPECTION)this.OutcomeslistView.SelectedItems[0].Tag;
                GetQualityControlCollection(ooi);
            }
        }

        /// <summary>
        /// Opens the double-clicked questionnaire. Template questions missing from it are first
        /// added back as blank questions, so the form always lists every template question,
        /// including those dropped as unanswered at the last save.
        /// </summary>
        private void QualityControlllistView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if(((ListView)sender).SelectedItems.Count == 1)
            {
                AKUZ.Entities.LIST_QUALITY lq = ((ListView)sender).SelectedItems[0].Tag as AKUZ.Entities.LIST_QUALITY;
                foreach (AKUZ.Entities.SAMPLE_LIST_QUESTION question in lq.SampleListQuality.SampleListQuestions)
                {
                    bool find = false;
                    foreach (AKUZ.Entities.LIST_QUALITY_QUESTION item in lq.ListQualityQuestions)
                    {
                        // A template question counts as present when some questionnaire question's
                        // SampleListQuestion == it.
                        if (item.SampleListQuestion == question)
                        { find = true;  break; }
                    }
                    if (!find)
                    {
                        AKUZ.Entities.LIST_QUALITY_QUESTION lqq = (AKUZ.Entities.LIST_QUALITY_QUESTION)lq.ListQualityQuestions.AddNewChild();
                        lqq.SampleListQuestion = question;
                        lqq.Code.Value = question.Code.Value;
                        lqq.Name.Value = question.Name.Value;
                        lqq.Descr.Value = question.Descr.Value;
                    }
                }
                // Only the author post may edit. The author gets the edit form followed by the
                // same scoring, removal of unanswered questions and save-or-delete as a new
                // questionnaire; any other post gets the form with the true flag and nothing is
                // saved here.
                if (AKUZ.Entities.LIST_QUALITY.Equals(lq.Post, AKUZ.Entities.LocalConfiguration.CurrentPost))
                {
                    lq = OpenFormProcess.OpenModal(lq, "QualityControl") as AKUZ.Entities.LIST_QUALITY;
                    if (lq != null)
                    {
                        decimal ball = 0;
                        List<AKUZ.Entities.LIST_QUALITY_QUESTION> deletedQuistion = new List<AKUZ.Entities.LIST_QUALITY_QUESTION>();
                        foreach (AKUZ.Entities.LIST_QUALITY_QUESTION item in lq.ListQualityQuestions)
                        {
                            if (item.ValueInt.IsNull)
                                deletedQuistion.Add(item);
                            else
                                ball += item.ValueInt.Value;
                        }
                        // Same scoring as for a new questionnaire: the plain sum of the
                        // answered values, with unanswered questions dropped afterwards. Example:
                        // answers 1 and 4 give 5.
                        lq.Ball.Value = ball;
                        foreach (AKUZ.Entities.LIST_QUALITY_QUESTION item in deletedQuistion)
                            lq.ListQualityQuestions.Remove(item);
                        if (lq.ListQualityQuestions.Count > 0)
                            lq.Save();
                        else
                            lq.Delete();
                    }

                }
                else
                    lq = OpenFormProcess.OpenModal(lq, "QualityControl",true) as AKUZ.Entities.LIST_QUALITY;

                // The list is reloaded from the questionnaire's own outcome; after Delete the
                // reference is still non-null, so the deleted row disappears as well.
                if (lq != null)
                {
                    this.GetQualityControlCollection(lq.OutcomeOfInspection);
                }
            }
        }
    }
}
