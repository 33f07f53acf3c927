/*
 * Builds an HTML report on quality questionnaires (LIST_QUALITY) for chosen staff posts of one
 * division over a 15- or 30-day period, and lets the user browse it inside the embedded
 * WebBrowser. Choosing a division refills the post combo box, and choosing a division or adding a
 * post rebuilds the summary page through CreateBlankDocument, which calls ProcessPostAnketaList
 * for each post and renders a named template through GetReportText. SetBrowserText writes each
 * page and hooks every link to Document_Click, which splits the link markup into a command and a
 * GUID and then opens a deeper page, opens a modal form or creates a questionnaire.
 * BrowserPageIndex (0 summary, 1 outcome list, 2 questionnaires of one outcome, 3 single
 * document), together with prevGuid and prevLexem, tells the back label which page to rebuild. The
 * cached HTML strings CommonHtml, ListOutcome and ListAnketsHtml are tested for length to decide
 * whether the back label is enabled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.Common.UI;
using AKUZ.Entities;
using PriteTra.Expression;
using VCLib.SDProcessing;
using VCLib.Common.Collections;
using System.Security.Cryptography;
using PriteTra.Common;
using System.Text;
using PriteTra.Processes.UI;
using DataObject = VCLib.SDProcessing.DataObject;

namespace AKUZ.Client
{
	public partial class FindAllWorkersForm : Form
	{

		/// <summary>
		/// Only creates the controls. The link boxes, the start date and the period are set up in
		/// FindAllWorkersForm_Load, which the designer code wires to the Load event, so no handler
		/// may run before the form has loaded.
		/// </summary>
		public FindAllWorkersForm()
		{
			this.InitializeComponent();
		}

        #region Private Fields

        private QueryResult reportQuery = new QueryResult();
        /// <summary>
        /// HTML of the last summary page built by CreateBlankDocument. A non-empty value lets
        /// outcome-list and questionnaire pages enable the back label, since there is a summary to
        /// return to.
        /// </summary>
        private string CommonHtml=string.Empty;
        /// <summary>
        /// HTML of the last questionnaire list of one outcome, produced by GetAnketaList. Its
        /// length is one of the conditions for enabling back on single-document pages.
        /// </summary>
        private string ListAnketsHtml =string.Empty;
        /// <summary>
        /// HTML of the last outcome list of one post. GetOutcome and the two sibling builders clear
        /// it first and store the rendered page in it at the end.
        /// </summary>
        private string ListOutcome =string.Empty;
        /// <summary>
        /// Depth of the page currently shown: 0 summary, 1 outcome list of one post, 2
        /// questionnaires of one outcome, 3 a single questionnaire or extract.
        /// toolStrip1_ItemClicked switches on this value to decide what the back label rebuilds.
        /// </summary>
        private int BrowserPageIndex;
        /// <summary>
        /// Length of the reporting period in days. It is added to the start date in every date
        /// range and every page header. PeriodcomboBox_SelectedIndexChanged sets it to 15 or 30.
        /// </summary>
        private int period = 15;
        /// <summary>
        /// Extra outcome filter of the last outcome list that was opened. Paired with prevGuid so
        /// that back navigation and the CreateAnkets command can call GetOutcome again with the
        /// same arguments. CreateBlankDocument resets both fields to null.
        /// </summary>
        private Lexem prevLexem;
        /// <summary>
        /// Post key of the last outcome list that was opened. It is read with .Value, so an
        /// OpenAllOutcome or OpenOutcomeWithAnkets click must have set it before pages 2 and 3 or
        /// the CreateAnkets command rebuild that list.
        /// </summary>
        private Guid? prevGuid;
        /// <summary>
        /// Posts added to the analysis, kept in the order the user added them. The summary gets one
        /// row per entry, in that order. DivisionLinkBox_OnEdited replaces it with an empty list.
        /// </summary>
        private List<POST> workers = new List<POST>();
        #endregion

        /// <summary>
        /// Limits both link boxes to the current LpuMain, preselects the division of the current
        /// post, and sets the period to start on the first day of the current month with the first
        /// period option.
        /// </summary>
        private void FindAllWorkersForm_Load(object sender, EventArgs e)
        {
            DivisionLinkBox.Entity = DIVISION._Entity;
            // The division is only preselected here. The post list and the summary are filled when
            // DivisionLinkBox raises OnEdited, so the page stays empty until then.
            DivisionLinkBox.SelectedObject = LocalConfiguration.CurrentPost.Division;
            // Offers only the divisions whose branch belongs to LocalConfiguration.LpuMain. The
            // filter path goes from the division to its branch and on to the branch's LpuMain.
            DivisionLinkBox.HiddenFilter = new Criterion(
                new Path(DIVISION.sipBranch, BRANCH.sipLpuMain),
                new BaseObjectOperand(
                    LocalConfiguration.LpuMain));
            // Users search for divisions by name, and the box shows the same name.
            DivisionLinkBox.SetSearchAndDisplayPath(new Path(DIVISION.siaName));

            DivisionLinkBox.FetchAttributes = new PathsCollection();
            // Fetches the code of the division-type enum together with each division.
            DivisionLinkBox.FetchAttributes.Add(new Path(AKUZ.Entities.DIVISION.sipDivisionType, VCLib.Entities.ENUMS.siaCode));

            AnketaTypelinkBox.Entity = SAMPLE_LIST_QUALITY._Entity;
            // Questionnaire templates are limited to those of the current LpuMain as well, and are
            // searched and shown by name.
            AnketaTypelinkBox.HiddenFilter = new Criterion(
                new Path(SAMPLE_LIST_QUALITY.sipLpuMain),
                new BaseObjectOperand(
                    LocalConfiguration.LpuMain));
            AnketaTypelinkBox.SetSearchAndDisplayPath(new Path(SAMPLE_LIST_QUALITY.siaName));

            // The day is fixed to 1, and the year and month come from
            // LocalConfiguration.GetDateTime. For example, a current date of 17.05 gives 01.05 as
            // the period start.
            this.PeriodBeginTimePicker.Value = new DateTime(LocalConfiguration.GetDateTime().Year, LocalConfiguration.GetDateTime().Month, 1);
            // Setting the index raises SelectedIndexChanged, so period becomes 15 through
            // PeriodcomboBox_SelectedIndexChanged.
            this.PeriodcomboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Rebuilds the level-0 summary for every post in workers and resets the navigation state.
        /// It does nothing unless a division and a questionnaire template are both selected, so in
        /// that case the browser keeps showing its previous page.
        /// </summary>
        private void CreateBlankDocument()
        {
            if (DivisionLinkBox.SelectedObject != null && AnketaTypelinkBox.SelectedObject != null)
            {
                // Clearing the remembered outcome list means the summary has no page behind it.
                // The back label is disabled below for the same reason.
                prevGuid = null;
                prevLexem = null;
                DateTime periodstart = this.PeriodBeginTimePicker.Value;
                // This DataObject, named like the template, collects the header texts, the
                // PostAnketaList rows and the running totals that ProcessPostAnketaList updates
                // for each post.
                DataObject TotalResult = DataObject.GetNewInstance("AllPostAnketaListHtml");

                TotalResult.SetString("AnketaName", ((SAMPLE_LIST_QUALITY)AnketaTypelinkBox.SelectedObject).DisplayName);
                // The header shows the start date and the start plus period. For example, 01.03
                // with 15 days reads as the period from 01.03 to 16.03.
                TotalResult.SetString("PostAnketaPeriod", string.Format("Отчетный период : с {0} по {1}", PeriodBeginTimePicker.Value.ToShortDateString(), PeriodBeginTimePicker.Value.AddDays(period).ToShortDateString()));
                // The division name in the header comes from the selected DIVISION. The template
                // name comes from the selected questionnaire template's display name.
                TotalResult.SetString("PostAnketaDivision", string.Format("По отделению {0}", ((DIVISION)DivisionLinkBox.SelectedObject).Name.Value));
                TotalResult.SetList("PostAnketaList");
                // The totals start as the string "0". ProcessPostAnketaList reads them back with
                // GetInt and GetDecimal and adds each post's figures to them.
                TotalResult.SetString("AllOutcomeCount", "0");
                TotalResult.SetString("PostCount", "0");
                TotalResult.SetString("AllOutcomeWithAnketsCount", "0");
                TotalResult.SetString("AllAnketsCount", "0");
                TotalResult.SetString("AllBall1", "0");
                // Each post adds exactly one row. With an empty workers list, the page has only
                // the header and zero totals.
                foreach (POST worker in workers)
                {
                    ProcessPostAnketaList(TotalResult, worker);
                }
                // Stored in CommonHtml, so deeper pages know that there is a summary to return to.
                CommonHtml = this.GetReportText(TotalResult, "AllPostAnketaListHtml");
                this.SetBrowserText(CommonHtml);
                this.RearLabel.Enabled = false;
                BrowserPageIndex = 0;
            }
        }
        /// <summary>
        /// обработка элемента результата
        /// </summary>
        /// <param name="anketaHtml"></param>
        /// <param name="post"></param>
        private void ProcessPostAnketaList(DataObject anketaHtml, POST post)
        {
            // список элементов результата
            DataObjectList PostAnketaList = null;
            // Adds one summary row for post and updates the page totals on anketaHtml. The row
            // holds the post's outcomes in the period, its questionnaire counts, and the average
            // weighted ball of the questionnaires written for this post on the selected template.
            // If the PostAnketaList list is missing, the post is skipped completely, including its
            // PostCount increment.
            if (anketaHtml.TryGetList("PostAnketaList", out PostAnketaList))
            {
                DataObject PostAnketa = PostAnketaList.Add("PostAnketa");

                // The row number is the list count after adding, so the first post gets "1" and
                // the third gets "3".
                PostAnketa.SetString("PostIndex", (PostAnketaList.Count).ToString());
                PostAnketa.SetInt("ResourceID", post.ResourceID.Value);
                // The link text is the post name. Its href carries a command and the post
                // ResourceID in the form that Document_Click splits apart: command name at index
                // 2, key at index 3.
                PostAnketa.SetString("Post", "<a href=command=RemovePost=" + (post.ResourceID.Value).ToString() + "&quot;>" + post.DisplayName + "</a>");
                // PostCount counts every post processed, including posts with no outcomes.
                int allcount = anketaHtml.GetInt("PostCount");
                anketaHtml.SetInt("PostCount", allcount + 1);
                //условия поиска случаев
                Criteria mainCriteria = new Criteria();

                // A case is counted when either branch of this Or holds. The first branch needs a
                // posting date inside the period. The second needs a DOCTOR_INSPECTION whose span
                // from its first to its last visit overlaps the period and whose outcome record
                // matches the outer record's MedicalRecordID through OwnerQueryLevel = 1. The
                // person filter added further down is And-ed with the whole Or.
                Criteria exitsCriteria = new Criteria(ConditionType.Or);

                // The first Or branch: the posting date lies between the start date and the start
                // plus period, together with the object-type criterion below.
                Criteria childCriteria = new Criteria();
                Criteria middleForAndCriteria = new Criteria();

                middleForAndCriteria.Add(new Criterion(
                                                   new Path(AMBULANCE_CARD_RECORD.siaPostingDate), new ConstOperand(PeriodBeginTimePicker.Value), CriterionOperator.GreaterOrEqual));
                middleForAndCriteria.Add(new Criterion(
                                                   new Path(AMBULANCE_CARD_RECORD.siaPostingDate), new ConstOperand(PeriodBeginTimePicker.Value.AddDays(period)), CriterionOperator.LessOrEqual));
                childCriteria.Add(middleForAndCriteria);
                childCriteria.Add(new Criterion(
                                  new Path(BaseObject.SSObjectTypeID), new ConstOperand("AKUZ.MOVEMENT_RESULT"), CriterionOperator.IsNotNull));
                exitsCriteria.Add(childCriteria);
                Criteria middleForOrCriteria = new Criteria();
                CriterionExists criterionExists = new CriterionExists();
                criterionExists.EntityName = AKUZ.Entities.DOCTOR_INSPECTION._Entity;
                Criteria newForANDCriteria = new Criteria();
                // Both dates in this subquery are bounded with the same start and period as the
                // posting-date branch. For example, a start of 01.03 and 30 days gives the bounds
                // 01.03 and 31.03.
                newForANDCriteria.Add(new Criterion(
                    new Path(AKUZ.Entities.DOCTOR_INSPECTION.sipLastDoctorVisit, AKUZ.Entities.VISIT.siaVisitDate),
                    new ConstOperand(PeriodBeginTimePicker.Value),
                    CriterionOperator.GreaterOrEqual));
                newForANDCriteria.Add(new Criterion(
                                  new Path(AKUZ.Entities.VISIT.siaVisitDate),
                                  new ConstOperand(PeriodBeginTimePicker.Value.AddDays(period)),
                                  CriterionOperator.LessOrEqual));
                newForANDCriteria.Add(new Criterion(
                    new Path(AKUZ.Entities.VISIT.sipOutcomeRecord, AKUZ.Entities.MEDICAL_RECORD.siaMedicalRecordID),
                    new Path(AKUZ.Entities.MEDICAL_RECORD.siaMedicalRecordID) { OwnerQueryLevel = 1 }));
                criterionExists.Condition = newForANDCriteria;
                middleForOrCriteria.Add(criterionExists);
                exitsCriteria.Add(middleForOrCriteria);
                mainCriteria.Add(exitsCriteria);

                mainCriteria.Add(new Criterion(
                    new Path(AKUZ.Entities.MEDICAL_RECORD.sipPost),
                    new BaseObjectOperand(post)
                    ));

                // The query returns OUTCOME_OF_INSPECTION rows. The return attributes preload each
                // row's LIST_QUALITY children with ball, weight, name, description, maximum ball,
                // post and template, which the loop below reads.
                Query outcomequery = new Query(OUTCOME_OF_INSPECTION._Entity, mainCriteria);

                outcomequery.ReturnAttributes.Add(new Path(
                OUTCOME_OF_INSPECTION.sicListQualitys,
                LIST_QUALITY.siaBall));

                outcomequery.ReturnAttributes.Add(new Path(
                OUTCOME_OF_INSPECTION.sicListQualitys,
                LIST_QUALITY.siaListWeght));

                outcomequery.ReturnAttributes.Add(new Path(
                    OUTCOME_OF_INSPECTION.sicListQualitys,
                    LIST_QUALITY.siaName));

                outcomequery.ReturnAttributes.Add(new Path(
                    OUTCOME_OF_INSPECTION.sicListQualitys,
                    LIST_QUALITY.siaDescr));

                outcomequery.ReturnAttributes.Add(new Path(
                    OUTCOME_OF_INSPECTION.sicListQualitys,
                    LIST_QUALITY.siaMaxBall));

                outcomequery.ReturnAttributes.Add(new Path(
                    OUTCOME_OF_INSPECTION.sicListQualitys,
                    LIST_QUALITY.sipListPost));

                outcomequery.ReturnAttributes.Add(new Path(
                    OUTCOME_OF_INSPECTION.sicListQualitys,
                    LIST_QUALITY.sipSampleListQuality));

                QueryResult res = outcomequery.Run();

                // With no outcomes, the else branch fills the row with "0" everywhere, and the
                // page totals stay unchanged.
                if (res.Count > 0)
                {
                    int allOutcomecount = anketaHtml.GetInt("AllOutcomeCount");
                    anketaHtml.SetInt("AllOutcomeCount", allOutcomecount + res.Count);
                    // The count becomes a link with the OpenAllOutcome command and the post
                    // ResourceID. Document_Click turns it into the level-1 outcome list with no
                    // questionnaire filter.
                    PostAnketa.SetString("OutcomeCount", "<a href=command=OpenAllOutcome=" + (post.ResourceID.Value).ToString() + "&quot;>" + res.Count.ToString() + "</a>");
                    //количество исходов с анкетами
                    int outcomeswithanketscount = 0;
                    //количество анкет
                    int anketscount = 0;
                    //общая сумма
                    int totalcount = 0;
                    decimal totalball = 0;
                    foreach (OUTCOME_OF_INSPECTION outcom in res)
                    {
                        // totalcount counts every questionnaire of the outcome, and
                        // outcomeswithanketscount counts every outcome that has at least one.
                        // Neither depends on the questionnaire's post or template.
                        if (outcom.ListQualitys.Count > 0)
                        {
                            totalcount += outcom.ListQualitys.Count;
                            outcomeswithanketscount++;
                        }
                        foreach (LIST_QUALITY anketa in outcom.ListQualitys)
                        {
                            // Only questionnaires whose ListPost is this post and whose template
                            // is the one selected in AnketaTypelinkBox count toward anketscount
                            // and the score. Equality is checked with BaseObject.Equals.
                            if (BaseObject.Equals(post, anketa.ListPost) &&
                                BaseObject.Equals(anketa.SampleListQuality, this.AnketaTypelinkBox.SelectedObject))
                            {
                                // The score is a weighted sum of Ball times ListWeght. For
                                // example, Ball 8 with weight 1 and Ball 6 with weight 2 give 8 +
                                // 12 = 20.
                                anketscount++;
                                //Анкета обработана пользователем
                                totalball += anketa.Ball.Value * anketa.ListWeght.Value;

                            }
                        }
                        
                    }
                    // The outcome and questionnaire counts are added to the page-wide counters
                    // before the post's average is computed.
                    int AllOutcomeWithAnketsCount = anketaHtml.GetInt("AllOutcomeWithAnketsCount");
                    anketaHtml.SetInt("AllOutcomeWithAnketsCount", AllOutcomeWithAnketsCount + outcomeswithanketscount);
                    int AllAnketsCount = anketaHtml.GetInt("AllAnketsCount");
                    anketaHtml.SetInt("AllAnketsCount", AllAnketsCount + anketscount);
                    // Earlier posts wrote AllBall1 as an F2 string, and it is read back here as a
                    // decimal.
                    decimal AllBall = anketaHtml.GetDecimal("AllBall1");
                    // totalball grows only inside the matched branch, so a positive value means
                    // anketscount is at least 1 and the division is defined. The example above
                    // gives 20 / 2 = 10.00.
                    if (totalball > 0)
                    {
                        totalball = totalball / anketscount;
                    }
                    // AllBall1 adds up the per-post averages rather than averaging them. For
                    // example, posts averaging 10.00 and 7.50 give 17.50.
                    anketaHtml.SetString("AllBall1", string.Format("{0:F2}", AllBall + totalball));

                    // Shown as matched/all. For example, "2/3" means two of the three
                    // questionnaires on the post's outcomes match both the post and the template.
                    PostAnketa.SetString("AnketsCount", string.Format("{0}/{1}", anketscount, totalcount));
                    PostAnketa.SetString("Ball", string.Format("{0:F2}",totalball));
                    // The drill-down and remove links appear only when the post has outcomes with
                    // questionnaires and a positive score. Otherwise the cell shows a plain 0 and
                    // RemovePost is not set.
                    if (outcomeswithanketscount > 0 && totalball > 0)
                    {
                        // This count covers outcomes with any questionnaire. The link opens the
                        // OpenOutcomeWithAnkets list for this post.
                        PostAnketa.SetString("OutcomeWithAnkets", "<a href=command=OpenOutcomeWithAnkets=" + (post.ResourceID.Value).ToString() + "&quot;>" + outcomeswithanketscount.ToString() + "</a>");
                        PostAnketa.SetString("RemovePost", "<a href=command=RemovePost=" + (post.ResourceID.Value).ToString() + "&quot;>Удалить</a>");
                    }
                    else
                    {
                        PostAnketa.SetString("OutcomeWithAnkets", "0");
                    }
                }
                else
                {
                    PostAnketa.SetString("OutcomeCount", "0");
                    PostAnketa.SetString("OutcomeWithAnkets", "0");
                    PostAnketa.SetString("AnketsCount", "0");
                    PostAnketa.SetString("Ball", "0");
                }

            }
        }

        /// <summary>
        /// Возвращает текст отчета
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="templateName"></param>
        /// <returns></returns>
        private string GetReportText(object obj, string templateName)
        {
            // Renders the object through the named report template. Only the first ReportResult is
            // used, and its bytes are decoded with the Encoding stored on that result.
            ReportResult rrr = Utils.GenerateReport(obj, templateName)[0];
            return rrr.Encoding.GetString(rrr.Content);
        }
        /// <summary>
        /// Просмотр всех случаев которые нужно анкетировать
        /// </summary>
        private void CreateAnkets()
        {
            // Creates questionnaires automatically for every ticked outcome on the current page.
            // An input element counts as ticked when its markup contains CHECKED, and the element
            // with id "all" is skipped.
            foreach (HtmlElement Element in this.AnketaBrowser.Document.GetElementsByTagName("input"))
            {
                if (Element.OuterHtml.Contains("CHECKED") && !(Element.Id == "all"))
                {
                    // The element id is split on the same separators as link markup, and index 1
                    // is taken as the MEDICAL_RECORD id of the outcome to survey.
                    string[] CommandNames = Element.Id.Split(new string[] { "&", "=", ";", "|", "\"" },
                        StringSplitOptions.RemoveEmptyEntries);
                    // new Guid throws FormatException if that part is not a GUID, and this ends
                    // the whole loop.
                    Guid guid = new Guid(CommandNames[1]);
                    Query moq = new Query(MEDICAL_RECORD._Entity, new Criterion(
                        new Path(MEDICAL_RECORD.siaMedicalRecordID), new ConstOperand(guid))) { Top = 1 };
                    moq.ReturnAttributes.Add(MEDICAL_RECORD.sipPost);
                    // Loads the outcome together with its post, which becomes ListPost of the new
                    // questionnaire. The code expects the record with that id to exist.
                    OUTCOME_OF_INSPECTION outcome = (OUTCOME_OF_INSPECTION)moq.Run()[0];

                    PathsCollection qualitylist = new PathsCollection();
                    qualitylist.Add(SAMPLE_LIST_QUALITY.siaCreateDate);
                    qualitylist.Add(SAMPLE_LIST_QUALITY.siaName);
                    qualitylist.Add(SAMPLE_LIST_QUALITY.siaDescription);
                    qualitylist.Add(SAMPLE_LIST_QUALITY.siaMaxBall);
                    qualitylist.Add(SAMPLE_LIST_QUALITY.siaListWeght);
                    qualitylist.Add(new Path(SAMPLE_LIST_QUALITY.sicSampleListQuestions,
                        SAMPLE_LIST_QUESTION.siaCode));
                    qualitylist.Add(new Path(SAMPLE_LIST_QUALITY.sicSampleListQuestions,
                        SAMPLE_LIST_QUESTION.siaName));
                    qualitylist.Add(new Path(SAMPLE_LIST_QUALITY.sicSampleListQuestions,
                        SAMPLE_LIST_QUESTION.siaDescr));
                    qualitylist.Add(new Path(SAMPLE_LIST_QUALITY.sicSampleListQuestions,
                        SAMPLE_LIST_QUESTION.siaEnumerableList));
                    qualitylist.Add(new Path(SAMPLE_LIST_QUALITY.sicSampleListQuestions,
                        SAMPLE_LIST_QUESTION.siaPositionInRegister));
                    qualitylist.Add(new Path(SAMPLE_LIST_QUALITY.sicSampleListQuestions,
                        SAMPLE_LIST_QUESTION.siaScoreLexem));

                    StandardListFormParameters parameters = new StandardListFormParameters();
                    parameters.Entity = SAMPLE_LIST_QUALITY._Entity;
                    parameters.FetchAttributes = qualitylist;
                    parameters.Context = "";
                    parameters.SaveListState = true;
                    Criteria searchCriteria = new Criteria();
                    searchCriteria.Add(new Criterion(SAMPLE_LIST_QUALITY.sipLpuMain, new BaseObjectOperand(LocalConfiguration.LpuMain)));
                    parameters.PreferedFilterLexem = searchCriteria;


                    // The template is the one selected in AnketaTypelinkBox. Its attributes and
                    // questions, each with code, name, description, answer list, position and
                    // score expression, are fetched before it is used.
                    SAMPLE_LIST_QUALITY quality = (SAMPLE_LIST_QUALITY)AnketaTypelinkBox.SelectedObject;

                    quality.FetchAttributes.Add(SAMPLE_LIST_QUALITY.siaCreateDate);
                    quality.FetchAttributes.Add(SAMPLE_LIST_QUALITY.siaName);
                    quality.FetchAttributes.Add(SAMPLE_LIST_QUALITY.siaDescription);
                    quality.FetchAttributes.Add(SAMPLE_LIST_QUALITY.siaMaxBall);
                    quality.FetchAttributes.Add(SAMPLE_LIST_QUALITY.siaListWeght);
                    quality.FetchAttributes.Add(new Path(SAMPLE_LIST_QUALITY.sicSampleListQuestions,
                        SAMPLE_LIST_QUESTION.siaCode));
                    quality.FetchAttributes.Add(new Path(SAMPLE_LIST_QUALITY.sicSampleListQuestions,
                        SAMPLE_LIST_QUESTION.siaName));
                    quality.FetchAttributes.Add(new Path(SAMPLE_LIST_QUALITY.sicSampleListQuestions,
                        SAMPLE_LIST_QUESTION.siaDescr));
                    quality.FetchAttributes.Add(new Path(SAMPLE_LIST_QUALITY.sicSampleListQuestions,
                        SAMPLE_LIST_QUESTION.siaEnumerableList));
                    quality.FetchAttributes.Add(new Path(SAMPLE_LIST_QUALITY.sicSampleListQuestions,
                        SAMPLE_LIST_QUESTION.siaPositionInRegister));
                    quality.FetchAttributes.Add(new Path(SAMPLE_LIST_QUALITY.sicSampleListQuestions,
                        SAMPLE_LIST_QUESTION.siaScoreLexem));
                    quality.Fetch(false);
                    if (quality != null)
                    {
                        // The new questionnaire is dated now and written by the current post. It
                        // copies name, description, maximum ball and weight from the template, and
                        // is linked to the outcome and attributed to the outcome's post through
                        // ListPost.
                        LIST_QUALITY newlist = (LIST_QUALITY)BaseObject.GetInstance(LIST_QUALITY._Entity, true);
                        newlist.PostingDate.Value = LocalConfiguration.GetDateTime();
                        newlist.Post = LocalConfiguration.CurrentPost;
                        newlist.Name.Value = quality.Name.Value;
                        newlist.Descr.Value = quality.Description.Value;
                        newlist.MaxBall.Value = quality.MaxBall.Value;
                        newlist.ListWeght.Value = quality.ListWeght.Value;
                        newlist.SampleListQuality = quality;
                        newlist.Ball.Value = 0;
                        newlist.OutcomeOfInspection = outcome;
                        newlist.ListPost = outcome.Post;
                        decimal sumball = 0;
                        foreach (SAMPLE_LIST_QUESTION question in quality.SampleListQuestions)
                        {
                            // Only questions with a score expression are answered automatically.
                            // All other template questions are left out of the questionnaire.
                            if (!question.ScoreLexem.IsNull)
                            {
                                LIST_QUALITY_QUESTION anketaquestion = (LIST_QUALITY_QUESTION)newlist.ListQualityQuestions.AddNewChild();
                                try
                                {
                                    anketaquestion.SampleListQuestion = question;
                                    anketaquestion.Code.Value = question.Code.Value;
                                    anketaquestion.Name.Value = question.Name.Value;
                                    anketaquestion.Descr.Value = question.Descr.Value;
                                    // The stored ScoreLexem XML is deserialized and evaluated
                                    // against the new question. A non-null result is used as a
                                    // 1-based index into the question's answer list.
                                    object obj = (PriteTra.Expression.XmlHRSerializer.ReadString(question.ScoreLexem.Value)).Evaluate(anketaquestion, null);
                                    if (obj != null)
                                    {
                                        // устанавливаем значение вопроса
                                        string[] values = question.EnumerableList.Value.Split(new string[] { "\r\n" },
                                            StringSplitOptions.RemoveEmptyEntries)[Convert.ToInt32(obj) - 1].Split(new char[] { '=' });
                                        // Each answer line has the form text=score. For example, a
                                        // list "Yes=2\r\nNo=0" with result 1 picks "Yes=2", which
                                        // gives ValueString "Yes" and ValueInt 2.
                                        anketaquestion.ValueString.Value = values[0];
                                        // Decimal.Parse uses the current culture. A non-number, a
                                        // missing '=' or an index outside the list throws, and the
                                        // catch below removes the question.
                                        anketaquestion.ValueInt.Value = Decimal.Parse(values[1]);
                                        sumball += anketaquestion.ValueInt.Value;
                                    }
                                    else
                                    {
                                        // удаляем вопрос
                                        newlist.ListQualityQuestions.Remove(anketaquestion);
                                    }
                                }
                                catch
                                {
                                    // удаляем вопрос
                                    newlist.ListQualityQuestions.Remove(anketaquestion);
                                }
                            }
                        }
                        // Ball is the plain sum of the automatic scores. With no scored questions
                        // it stays 0.
                        newlist.Ball.Value = sumball;
                        // The questionnaire is saved only if at least one question is left.
                        // Otherwise nothing is written for this outcome.
                        if (newlist.ListQualityQuestions.Count > 0)
                        {
                            newlist.Save();
                        }
                        else
                        {
                            newlist = null;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Document_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Document_Click(object sender, HtmlElementEventArgs e)
        {
            // Each command comes from the markup of the clicked link. Splitting on & = ; | and "
            // with empty parts dropped puts the command name at index 2 and the key at index 3.
            // For example, <a href="command=OpenAnketa=K&quot;">…</a> splits into "<a href",
            // "command", "OpenAnketa", "K", "quot", ">…</a>". Links with fewer parts throw
            // IndexOutOfRangeException on the checks below.
            string[] CommandNames = ((HtmlElement)sender).OuterHtml.Split(new string[] { "&", "=", ";", "|", "\"" },
                StringSplitOptions.RemoveEmptyEntries);
            // Shared out variable for the key at index 3 parsed by U.GuidTryParse. Every branch
            // except CreateAnkets requires that key to parse before it runs.
            Guid guid;
            //cоздание анкет для анкетирования
            if (CommandNames[2] == "CreateAnkets" && AnketaTypelinkBox.SelectedObject != null)
            {
                // The dialog gets the whole current document, so it can see the page's checkboxes,
                // together with the selected template. The command itself carries no GUID.
                CreateAnketsForm form = new CreateAnketsForm(AnketaBrowser.Document, (SAMPLE_LIST_QUALITY)AnketaTypelinkBox.SelectedObject);
                form.Owner = this;
                form.StartPosition = FormStartPosition.CenterScreen;
                form.ShowDialog();
                // After the dialog, the outcome list is rebuilt from prevGuid and prevLexem. This
                // assumes the command came from a level-1 page opened by one of the two outcome
                // commands.
                this.SetBrowserText(GetOutcome(prevGuid.Value, prevLexem));
                BrowserPageIndex = 1;
                // Back is enabled only if a summary has been built to return to.
                if (CommonHtml.Length > 0)
                {
                    this.RearLabel.Enabled = true;
                }
                else
                {
                    this.RearLabel.Enabled = false;
                }
            }
            //открытие случаев со всеми анкетами
            else if (CommandNames[2] == "OpenAllOutcome" && U.GuidTryParse(CommandNames[3], out guid))
            {
                // An Or of "has a LIST_QUALITY child" and "has none", so every outcome passes. The
                // list shows all outcomes of the post in the period.
                Criteria crit = new Criteria(ConditionType.Or);
                CriterionChildExists criExist = new CriterionChildExists();
                criExist.EntityName = "AKUZ.LIST_QUALITY";
                criExist.Path = new Path(OUTCOME_OF_INSPECTION.sicListQualitys);
                crit.Add(criExist);
                CriterionChildExists criExistNot = new CriterionChildExists();
                criExistNot.Not = true;
                criExistNot.EntityName = "AKUZ.LIST_QUALITY";
                criExistNot.Path = new Path(OUTCOME_OF_INSPECTION.sicListQualitys);
                crit.Add(criExistNot);
                Lexem lex = crit;
                // Remembered for back navigation and for the refresh after CreateAnkets.
                prevLexem = lex;
                prevGuid = guid;
                this.SetBrowserText(GetOutcome(guid, lex));
                BrowserPageIndex = 1;
                if (CommonHtml.Length > 0)
                {
                    this.RearLabel.Enabled = true;
                }
                else
                {
                    this.RearLabel.Enabled = false;
                }
            }
            //открытие случаев обработанных анкет
            else if (CommandNames[2] == "OpenOutcomeWithAnkets" && U.GuidTryParse(CommandNames[3], out guid))
            {
                // Only outcomes with at least one LIST_QUALITY child are listed.
                CriterionChildExists criExist = new CriterionChildExists();
                criExist.EntityName = "AKUZ.LIST_QUALITY";
                criExist.Path = new Path(OUTCOME_OF_INSPECTION.sicListQualitys);
                Lexem lex = criExist;
                prevLexem = lex;
                prevGuid = guid;
                this.SetBrowserText(GetOutcome(guid, lex));
                BrowserPageIndex = 1;
                if (CommonHtml.Length > 0)
                {
                    this.RearLabel.Enabled = true;
                }
                else
                {
                    this.RearLabel.Enabled = false;
                }
            }
            //открытие выписки из м.карты
            else if ((CommandNames[2] == "OpenDayExtract" || CommandNames[2] == "OpenEventExtract") &&
                U.GuidTryParse(CommandNames[3], out guid))
            {
                // Loads the record together with its ambulance event, reading it as
                // AMBULANCE_CARD_RECORD through StepAs.
                Query moq = new Query(MEDICAL_RECORD._Entity, new Criterion(
                       new Path(MEDICAL_RECORD.siaMedicalRecordID), new ConstOperand(guid))) { Top = 1 };
                moq.ReturnAttributes.Add(new Path(new StepAs("AKUZ.AMBULANCE_CARD_RECORD"),
                    AMBULANCE_CARD_RECORD.sipAmbulanceEvent));
                OUTCOME_OF_INSPECTION outcome = (OUTCOME_OF_INSPECTION)moq.Run()[0];
                // Without the doctor client module, the outcome opens in a modal "QualityControl"
                // form, with the result cast according to the runtime type. The browser page and
                // BrowserPageIndex stay as they are.
                if (!DoctorClientModule.IsLoaded())
                {
                    if (outcome is MOVEMENT_RESULT)
                        outcome = PriteTra.Processes.UI.OpenFormProcess.OpenModal(outcome,
                            "QualityControl") as MOVEMENT_RESULT;
                    else if (outcome is OUTCOME_OF_CONSULTATION)
                        outcome = PriteTra.Processes.UI.OpenFormProcess.OpenModal(outcome,
                            "QualityControl") as OUTCOME_OF_CONSULTATION;
                    else if (outcome is OUTCOM_OF_INSPECTION)
                        outcome = PriteTra.Processes.UI.OpenFormProcess.OpenModal(outcome,
                            "QualityControl") as OUTCOM_OF_INSPECTION;
                    else if (outcome is OUTCOME_OF_CONSCRIPT_CONSULTATION)
                        outcome = PriteTra.Processes.UI.OpenFormProcess.OpenModal(outcome,
                            "QualityControl") as OUTCOME_OF_CONSCRIPT_CONSULTATION;
                    else
                        outcome = PriteTra.Processes.UI.OpenFormProcess.OpenModal(outcome,
                            "QualityControl") as OUTCOME_OF_INSPECTION;

                }
                else
                {
                    // With the module loaded, a MOVEMENT_RESULT is replaced by the MOVEMENT_RESULT
                    // of the same ambulance event that comes first when ordered by DatIn with the
                    // flag false. That record is rendered with the MovementResultHtml template.
                    if (outcome is MOVEMENT_RESULT)
                    {
                        MOVEMENT_RESULT movementresult = (MOVEMENT_RESULT)outcome;
                        Criteria crit = new Criteria();
                        crit.Add(new Criterion(
                            new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent),
                            new BaseObjectOperand(((AMBULANCE_CARD_RECORD)movementresult).AmbulanceEvent)));
                        Query query = new Query(MOVEMENT_RESULT._Entity, crit);
                        query.Top = 1;
                        query.AddLexemToOrderBy(new Path(MOVEMENT_RESULT.siaDatIn), false);
                        movementresult = (MOVEMENT_RESULT)query.Run()[0];

                        SetBrowserText(GetReportText(movementresult, "MovementResultHtml"));
                    }
                    else
                    {
                        // Any other outcome renders its ambulance event with the EventExtract
                        // template. The cast requires the outcome to be an AMBULANCE_CARD_RECORD.
                        SetBrowserText(GetReportText(((AMBULANCE_CARD_RECORD)outcome).AmbulanceEvent, "EventExtract"));
                    }
                    // Level-3 pages lead back to the outcome list through the back label.
                    BrowserPageIndex = 3;
                    if (ListOutcome.Length > 0 || CommonHtml.Length > 0 || ListAnketsHtml.Length > 0)
                    {
                        this.RearLabel.Enabled = true;
                    }
                    else
                    {
                        this.RearLabel.Enabled = false;
                    }
                }
            }
            //открытие списка все анкет одного случая
            else if (CommandNames[2] == "OpenAnketsList" && U.GuidTryParse(CommandNames[3], out guid))
            {
                // Level 2 lists the questionnaires of one outcome. Here the GUID is the outcome's
                // MedicalRecordID, not a post key.
                this.SetBrowserText(GetAnketaList(guid));
                BrowserPageIndex = 2;
                if (ListOutcome.Length > 0 || CommonHtml.Length > 0)
                {
                    // Back needs a summary or an outcome list to return to.
                    this.RearLabel.Enabled = true;
                }
                else
                {
                    this.RearLabel.Enabled = false;
                }
            }
            //открытие анкеты в режиме просмотра
            else if (CommandNames[2] == "OpenAnketa" && U.GuidTryParse(CommandNames[3], out guid))
            {
                // Read-only view: the questionnaire is loaded by id and rendered with the
                // AnketaHtml template, and nothing is saved.
                LIST_QUALITY quality = (LIST_QUALITY)BaseObject.GetInstance(LIST_QUALITY._Entity, guid);
                this.SetBrowserText(GetReportText(quality, "AnketaHtml"));
                BrowserPageIndex = 3;
                if (ListOutcome.Length > 0 || CommonHtml.Length > 0 || ListAnketsHtml.Length > 0)
                {
                    this.RearLabel.Enabled = true;
                }
                else
                {
                    this.RearLabel.Enabled = false;
                }
            }

            //открытие анкеты в режиме заполнения 
            else if (CommandNames[2] == "OpenAnketaForm" && U.GuidTryParse(CommandNames[3], out guid))
            {
                LIST_QUALITY quality = (LIST_QUALITY)BaseObject.GetInstance(LIST_QUALITY._Entity, guid);
                // Edit mode: the modal form returns the edited object or null. Only a non-null
                // result is saved, and the page then shows whichever object is current.
                LIST_QUALITY edited = PriteTra.Processes.UI.OpenFormProcess.OpenModal(quality,
                    "QualityControl") as LIST_QUALITY;
                if (edited != null)
                {
                    quality = edited;
                    quality.Save();
                }
                SetBrowserText(GetReportText(quality, "AnketaHtml"));
                BrowserPageIndex = 3;
                if (ListOutcome.Length > 0 || CommonHtml.Length > 0 || ListAnketsHtml.Length > 0)
                {
                    this.RearLabel.Enabled = true;
                }
                else
                {
                    this.RearLabel.Enabled = false;
                }
            }
            //создание анкеты
            else if (CommandNames[2] == "CreateAnketa" && U.GuidTryParse(CommandNames[3], out guid))
            {
                // Loads the outcome together with its post, so the new questionnaire can be
                // attributed to that post.
                Query moq = new Query(MEDICAL_RECORD._Entity, new Criterion(
                    new Path(MEDICAL_RECORD.siaMedicalRecordID), new ConstOperand(guid))) { Top = 1 };
                moq.ReturnAttributes.Add(MEDICAL_RECORD.sipPost);
                OUTCOME_OF_INSPECTION outcome = (OUTCOME_OF_INSPECTION)moq.Run()[0];

                PathsCollection qualitylist = new PathsCollection();
                qualitylist.Add(SAMPLE_LIST_QUALITY.siaCreateDate);
                qualitylist.Add(SAMPLE_LIST_QUALITY.siaName);
                qualitylist.Add(SAMPLE_LIST_QUALITY.siaDescription);
                qualitylist.Add(SAMPLE_LIST_QUALITY.siaMaxBall);
                qualitylist.Add(SAMPLE_LIST_QUALITY.siaListWeght);
                qualitylist.Add(new Path(SAMPLE_LIST_QUALITY.sicSampleListQuestions,
                    SAMPLE_LIST_QUESTION.siaCode));
                qualitylist.Add(new Path(SAMPLE_LIST_QUALITY.sicSampleListQuestions,
                    SAMPLE_LIST_QUESTION.siaName));
                qualitylist.Add(new Path(SAMPLE_LIST_QUALITY.sicSampleListQuestions,
                    SAMPLE_LIST_QUESTION.siaDescr));
                qualitylist.Add(new Path(SAMPLE_LIST_QUALITY.sicSampleListQuestions,
                    SAMPLE_LIST_QUESTION.siaEnumerableList));
                qualitylist.Add(new Path(SAMPLE_LIST_QUALITY.sicSampleListQuestions,
                    SAMPLE_LIST_QUESTION.siaPositionInRegister));
                qualitylist.Add(new Path(SAMPLE_LIST_QUALITY.sicSampleListQuestions,
                    SAMPLE_LIST_QUESTION.siaScoreLexem));

                StandardListFormParameters parameters = new StandardListFormParameters();
                parameters.Entity = SAMPLE_LIST_QUALITY._Entity;
                parameters.FetchAttributes = qualitylist;
                parameters.Context = "";
                parameters.SaveListState = true;
                Criteria searchCriteria = new Criteria();
                searchCriteria.Add(new Criterion(SAMPLE_LIST_QUALITY.sipLpuMain, new BaseObjectOperand(LocalConfiguration.LpuMain)));
                parameters.PreferedFilterLexem = searchCriteria;

                // The user picks a template from a modal list limited to the current LpuMain and
                // fetched with its questions. A null result means no choice was made, and the
                // command ends with no changes.
                SAMPLE_LIST_QUALITY quality = OpenListProcess.OpenListModal(parameters) as SAMPLE_LIST_QUALITY;
                if (quality != null)
                {
                    LIST_QUALITY newlist = (LIST_QUALITY)BaseObject.GetInstance(LIST_QUALITY._Entity, true);
                    newlist.PostingDate.Value = LocalConfiguration.GetDateTime();
                    newlist.Post = LocalConfiguration.CurrentPost;
                    newlist.Name.Value = quality.Name.Value;
                    newlist.Descr.Value = quality.Description.Value;
                    newlist.MaxBall.Value = quality.MaxBall.Value;
                    newlist.ListWeght.Value = quality.ListWeght.Value;
                    newlist.SampleListQuality = quality;
                    newlist.Ball.Value = 0;
                    newlist.OutcomeOfInspection = outcome;
                    newlist.ListPost = outcome.Post;
                    // Every template question is added here, unanswered, for the user to fill in
                    // on the form.
                    foreach (SAMPLE_LIST_QUESTION question in quality.SampleListQuestions)
                    {
                        LIST_QUALITY_QUESTION anketaquestion = (LIST_QUALITY_QUESTION)newlist.ListQualityQuestions.AddNewChild();
                        anketaquestion.SampleListQuestion = question;
                        anketaquestion.Code.Value = question.Code.Value;
                        anketaquestion.Name.Value = question.Name.Value;
                        anketaquestion.Descr.Value = question.Descr.Value;
                    }
                    // A null result from the form ends the command without saving.
                    newlist = OpenFormProcess.OpenModal(newlist, "QualityControl") as LIST_QUALITY;
                    if (newlist != null)
                    {
                        decimal sumball = 0;
                        List<LIST_QUALITY_QUESTION> deletedquestions = new List<LIST_QUALITY_QUESTION>();
                        foreach (LIST_QUALITY_QUESTION question in newlist.ListQualityQuestions)
                        {
                            // Questions left without a numeric value are collected first and
                            // removed after the loop, so the collection is not changed while it is
                            // being enumerated.
                            if (question.ValueInt.IsNull)
                            {
                                deletedquestions.Add(question);
                            }
                            else
                            {
                                sumball += question.ValueInt.Value;
                            }
                        }
                        // Ball here is the plain sum of the answer scores. For example, answers
                        // 3 and 4 give 7.
                        newlist.Ball.Value = sumball;
                        foreach (LIST_QUALITY_QUESTION de in deletedquestions)
                        {
                            newlist.ListQualityQuestions.Remove(de);
                        }
                        // Saved only when at least one answered question remains. In that case the
                        // outcome's questionnaire list is shown at level 2.
                        if (newlist.ListQualityQuestions.Count > 0)
                        {
                            newlist.Save();
                            this.SetBrowserText(GetAnketaList(guid));
                            BrowserPageIndex = 2;
                            if (ListOutcome.Length > 0 || CommonHtml.Length > 0)
                            {
                                this.RearLabel.Enabled = true;
                            }
                            else
                            {
                                this.RearLabel.Enabled = false;
                            }
                        }
                        else
                        {
                            newlist = null;
                        }
                    }
                }
            }
            // Cancels the default action of the clicked link, so the browser does not follow the
            // href. This runs for every command, including one that no branch matched.
            e.ReturnValue = false;
        }
        /// <summary>
        /// Создает список исходов
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        private string GetOutcome(Guid key, Lexem lexem)
        {
            // Builds the level-1 page: the outcomes of one post whose posting date lies in the
            // period, narrowed by the given lexem. Each row gets a weighted percentage, and the
            // distinct MKB codes are rendered as option elements.
            ListOutcome = string.Empty;
            int allAnketsCount = 0;
            List<string> mkbsCode = new List<string>();
            DataObject PostAnketaListHtml = DataObject.GetNewInstance("PostAnketaListHtml");

            PostAnketaListHtml.SetString("PostAnketaPeriod", string.Format("Отчетный период : с {0} по {1}", PeriodBeginTimePicker.Value.ToShortDateString(), PeriodBeginTimePicker.Value.AddDays(period).ToShortDateString()));
            // key is the post id. Only the post's display name is fetched, for the header.
            POST post = (POST)BaseObject.GetInstance(POST._Entity, key);
            post.FetchAttributes = new PathsCollection();
            post.FetchAttributes.Add(new Path(PriteTra.Common.BaseObject.SSDisplayName));
            post.Fetch(false);
            PostAnketaListHtml.SetString("PostAnketaFIO", string.Format("По сотруднику {0}", post.DisplayName));

            Criteria exitsCriteria = new Criteria();
            exitsCriteria.Add(new Criterion(
                new Path(AMBULANCE_CARD_RECORD.siaPostingDate), new ConstOperand(PeriodBeginTimePicker.Value), CriterionOperator.GreaterOrEqual));
            exitsCriteria.Add(new Criterion(
                new Path(AMBULANCE_CARD_RECORD.siaPostingDate), new ConstOperand(PeriodBeginTimePicker.Value.AddDays(period)), CriterionOperator.LessOrEqual));
            exitsCriteria.Add(new Criterion(
                new Path(MEDICAL_RECORD.sipPost),
                new BaseObjectOperand(post)
                ));
            // The caller's lexem is And-ed with the date and post criteria. OpenAllOutcome passes
            // one that matches every outcome, and OpenOutcomeWithAnkets passes one that requires a
            // questionnaire.
            exitsCriteria.Add(lexem);
            Query outcomequery = new Query(OUTCOME_OF_INSPECTION._Entity, exitsCriteria);
            outcomequery.ReturnAttributes.Add(new Path(
                                                 OUTCOME_OF_INSPECTION.siaMKBCode));

            outcomequery.ReturnAttributes.Add(new Path(
                                                OUTCOME_OF_INSPECTION.siaDiagnosis));
            outcomequery.ReturnAttributes.Add(new Path(
                                                    AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));

            outcomequery.ReturnAttributes.Add(new Path(
                                                    AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                                                    new StepAs(EMERGENCY_EVENT._Entity),
                                                    EMERGENCY_EVENT.sipMedicalcardRegistration,
                                                    MOVEMENT.siaMedCardNumber));

            outcomequery.ReturnAttributes.Add(new Path(
                OUTCOME_OF_INSPECTION.sicListQualitys,
                LIST_QUALITY.siaBall));

            outcomequery.ReturnAttributes.Add(new Path(
                OUTCOME_OF_INSPECTION.sicListQualitys,
                LIST_QUALITY.siaMaxBall));

            outcomequery.ReturnAttributes.Add(new Path(
                OUTCOME_OF_INSPECTION.sicListQualitys,
                LIST_QUALITY.siaListWeght));
            // The row list is created before the query runs, so an empty result still renders with
            // an empty list.
            DataObjectList outcomes = PostAnketaListHtml.SetList("PostAnketaList");

            QueryResult res = outcomequery.Run();
            if (res.Count > 0)
            {
                //номер записи
                int count = 0;
                decimal totalpostanketaball = 0;
                //количество исходов с обработанными анкетами
                int allOutcomeWithAnketsCount = 0;
                //количество заполненных анкет
                int postoutcomewithanketsCount = 0;
                foreach (OUTCOME_OF_INSPECTION outcom in res)
                {
                    decimal outcomeball = 0;

                    DataObject PostAnketa = outcomes.Add("PostAnketa");
                    // Each row passes the outcome's MedicalRecordID to the template as OutcomeID.
                    PostAnketa.SetGuid("OutcomeID", outcom.MedicalRecordID.Value);
                    count++;
                    PostAnketa.SetString("Ocount", count.ToString());

                    // MOVEMENT_RESULT rows show the medical card number of the movement registered
                    // for their emergency event, and other outcomes show the ambulance card
                    // number. Both casts require the record to be an AMBULANCE_CARD_RECORD.
                    if (outcom is MOVEMENT_RESULT)
                    {
                        EMERGENCY_EVENT emevent = (EMERGENCY_EVENT)((AMBULANCE_CARD_RECORD)outcom).AmbulanceEvent;
                        PostAnketa.SetString("OutcomeType1", string.Format("Выписка отделения.(ИБ: {0})", ((MOVEMENT)emevent.MedicalcardRegistration).MedCardNumber.Value));
                    }
                    else
                    {
                        PostAnketa.SetString("OutcomeType1", string.Format("Случай СПО.(АК: {0})", ((AMBULANCE_CARD_RECORD)outcom).AmbulanceCard.Number.Value));
                    }

                    PostAnketa.SetString("Mkb", outcom.MKBCode.Value);
                    // mkbsCode keeps each MKB code only once, in first-seen order until it is
                    // sorted below.
                    if (!mkbsCode.Contains(outcom.MKBCode.Value))
                    {
                        mkbsCode.Add(outcom.MKBCode.Value);
                    }
                    PostAnketa.SetString("Diagnosis",
                                         outcom.Diagnosis.Value);
                    // The questionnaire count covers all questionnaires of the outcome, scored or
                    // not.
                    allAnketsCount += outcom.ListQualitys.Count;
                    PostAnketa.SetString("AnketsCount", outcom.ListQualitys.Count.ToString());

                    decimal totalOutcomeBall = 0;
                    foreach (LIST_QUALITY quality in outcom.ListQualitys)
                    {
                        // Only questionnaires with a positive Ball take part. Each one becomes a
                        // percentage of its MaxBall, weighted by ListWeght. A MaxBall of zero on
                        // such a questionnaire makes the decimal division throw
                        // DivideByZeroException.
                        if (quality.Ball.Value > 0)
                        {
                            allOutcomeWithAnketsCount++;
                            // For example, Ball 8 of 10 with weight 1 adds 80 here and 1 to the
                            // weight sum, and Ball 15 of 20 with weight 2 adds 150 and 2.
                            totalOutcomeBall += quality.Ball.Value * 100 / quality.MaxBall.Value * quality.ListWeght.Value;
                            outcomeball += quality.ListWeght.Value;
                        }
                    }
                    if (outcomeball != 0 && totalOutcomeBall != 0)
                    {
                        postoutcomewithanketsCount++;
                        // Weighted mean percentage: the example gives 230 / 3, shown as 76.67%.
                        totalOutcomeBall = totalOutcomeBall / outcomeball;
                        PostAnketa.SetString("Ball", totalOutcomeBall.ToString("0.00") + "%");
                    }
                    else
                    {
                        PostAnketa.SetString("Ball", "0");
                    }
                    // Zero results are added too, but postoutcomewithanketsCount counts only
                    // outcomes with a non-zero result. For example, 76.67 and 50.00 give 126.67 /
                    // 2, shown as 63.33%.
                    totalpostanketaball += totalOutcomeBall;
                }
                // The guard tests the number of scored questionnaires, while the division uses the
                // number of scored outcomes.
                if (allOutcomeWithAnketsCount > 0)
                {
                    PostAnketaListHtml.SetString("AllBall", (totalpostanketaball / postoutcomewithanketsCount).ToString("0.00")+"%");
                }
                else
                {
                    PostAnketaListHtml.SetString("AllBall", "0");
                }

            }
            // Sorts the codes so the option list below follows code order. The comparator puts
            // null codes before all others.
            mkbsCode.Sort(new Comparison<string>(
                delegate (string x, string y)
                {
                    if (x == null)
                    {
                        if (y == null)
                        {
                            // Если x равно null и y равно null, то они равны.
                            return 0;
                        }
                        else
                        {
                            // Если x равно null, а y нет, то y больше.
                            return -1;
                        }
                    }
                    else
                    {
                        // Если x не равно null...
                        //
                        if (y == null)
                        // ...и y равно null, то x больше.
                        {
                            return 1;
                        }
                        else
                        {
                            // ...и y не равно null, сравним обычным образом.
                            //
                            return x.CompareTo(y);
                        }
                    }
                }
                ));
            if (mkbsCode.Count > 0)
            {
                StringBuilder sb = new StringBuilder();
                // A leading blank option comes before one option per distinct code. With no
                // outcomes, the placeholder "-----" is used instead.
                sb.AppendLine("<option value = &nbsp>&nbsp<// option>");
                for (int i = 0; i < mkbsCode.Count; i++)
                {
                    sb.AppendLine("<option value = " + mkbsCode[i] + ">" + mkbsCode[i] + "<// option>");
                }
                PostAnketaListHtml.SetString("Diagnosiss", sb.ToString());
            }
            else
            {
                PostAnketaListHtml.SetString("Diagnosiss", "-----");
            }
            // OutcomeCount and AllAnketsCount are set after the loop, so they are present, as 0,
            // even when nothing matched.
            PostAnketaListHtml.SetString("OutcomeCount", res.Count.ToString());
            PostAnketaListHtml.SetString("AllAnketsCount", allAnketsCount.ToString());
            // The result is cached in ListOutcome and also returned to the caller, which writes it
            // to the browser.
            ListOutcome = this.GetReportText(PostAnketaListHtml, "AllPostOutcomeListHtml");
            return ListOutcome;
        }
        /// <summary>
        /// Builds an outcome list of one post for the period with no questionnaire filter. Each
        /// outcome's score is a plain average of its positive Ball values rather than a weighted
        /// percentage.
        /// </summary>
        private string GetOpenAllOutcome(Guid key)
        {
            ListOutcome = string.Empty;
            int allAnketsCount = 0;
            DataObject PostAnketaListHtml = DataObject.GetNewInstance("PostAnketaListHtml");

            PostAnketaListHtml.SetString("PostAnketaPeriod", string.Format("Отчетный период : с {0} по {1}", PeriodBeginTimePicker.Value.ToShortDateString(), PeriodBeginTimePicker.Value.AddDays(period).ToShortDateString()));
            POST post = (POST)BaseObject.GetInstance(POST._Entity, key);
            post.FetchAttributes = new PathsCollection();
            post.FetchAttributes.Add(new Path(PriteTra.Common.BaseObject.SSDisplayName));
            post.Fetch(false);
            PostAnketaListHtml.SetString("PostAnketaFIO", string.Format("По сотруднику {0}", post.DisplayName));


            Criteria exitsCriteria = new Criteria();
            exitsCriteria.Add(new Criterion(
                new Path(AMBULANCE_CARD_RECORD.siaPostingDate), new ConstOperand(PeriodBeginTimePicker.Value), CriterionOperator.GreaterOrEqual));
            exitsCriteria.Add(new Criterion(
                new Path(AMBULANCE_CARD_RECORD.siaPostingDate), new ConstOperand(PeriodBeginTimePicker.Value.AddDays(period)), CriterionOperator.LessOrEqual));
            exitsCriteria.Add(new Criterion(
                new Path(MEDICAL_RECORD.sipPost),
                new BaseObjectOperand(post)
                ));
            // The same always-true Or of "child exists" and "child does not exist" that the
            // OpenAllOutcome command builds.
            Criteria lastCriteria = new Criteria(ConditionType.Or);
            CriterionChildExists criExist = new CriterionChildExists();
            criExist.EntityName = "AKUZ.LIST_QUALITY";
            criExist.Path = new Path(OUTCOME_OF_INSPECTION.sicListQualitys);
            lastCriteria.Add(criExist);
            CriterionChildExists criExistNot = new CriterionChildExists();
            criExistNot.Not = true;
            criExistNot.EntityName = "AKUZ.LIST_QUALITY";
            criExistNot.Path = new Path(OUTCOME_OF_INSPECTION.sicListQualitys);
            lastCriteria.Add(criExistNot);
            exitsCriteria.Add(lastCriteria);
            Query outcomequery = new Query(OUTCOME_OF_INSPECTION._Entity, exitsCriteria);
            outcomequery.ReturnAttributes.Add(new Path(
                                                 OUTCOME_OF_INSPECTION.siaMKBCode));

            outcomequery.ReturnAttributes.Add(new Path(
                                                OUTCOME_OF_INSPECTION.siaDiagnosis));

            outcomequery.ReturnAttributes.Add(new Path(
                OUTCOME_OF_INSPECTION.sicListQualitys,
                LIST_QUALITY.siaBall));
            outcomequery.ReturnAttributes.Add(new Path(
                                                    AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));

            outcomequery.ReturnAttributes.Add(new Path(
                                                    AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                                                    new StepAs(EMERGENCY_EVENT._Entity),
                                                    EMERGENCY_EVENT.sipMedicalcardRegistration,
                                                    MOVEMENT.siaMedCardNumber));


            QueryResult res = outcomequery.Run();
            // Here the PostAnketaList list is created only when rows exist.
            if (res.Count > 0)
            {
                PostAnketaListHtml.SetString("OutcomeCount", res.Count.ToString());
                DataObjectList outcomes = PostAnketaListHtml.SetList("PostAnketaList");
                int count = 0;
                // The decimal holds the running sum of Ball values over all outcomes. The int just
                // below, spelled with a lowercase c, counts questionnaires with a positive Ball.
                decimal postoutcomewithanketsCount = 0;
                int postoutcomewithanketscount = 0;
                foreach (OUTCOME_OF_INSPECTION outcom in res)
                {
                    DataObject PostAnketa = outcomes.Add("PostAnketa");
                    PostAnketa.SetGuid("OutcomeID", outcom.MedicalRecordID.Value);
                    count++;
                    PostAnketa.SetString("Ocount", count.ToString());

                    if (outcom is MOVEMENT_RESULT)
                    {
                        EMERGENCY_EVENT emevent = (EMERGENCY_EVENT)((AMBULANCE_CARD_RECORD)outcom).AmbulanceEvent;
                        PostAnketa.SetString("OutcomeType1", string.Format("Выписка отделения.(ИБ: {0})", ((MOVEMENT)emevent.MedicalcardRegistration).MedCardNumber.Value));
                    }
                    else
                    {
                        PostAnketa.SetString("OutcomeType1", string.Format("Случай СПО.(АК: {0})", ((AMBULANCE_CARD_RECORD)outcom).AmbulanceCard.Number.Value));
                    }
                    PostAnketa.SetString("Mkb", outcom.MKBCode.Value);
                    PostAnketa.SetString("Diagnosis",
                                         outcom.Diagnosis.Value);
                    allAnketsCount += outcom.ListQualitys.Count;
                    PostAnketa.SetString("AnketsCount", outcom.ListQualitys.Count.ToString());
                    decimal totalBall = 0;
                    int workListsCount = 0;
                    foreach (LIST_QUALITY quality in outcom.ListQualitys)
                    {
                        // All balls are summed but only positive ones are counted. With
                        // non-negative balls, the row therefore shows the mean of the positive
                        // ones: 6, 0 and 8 give 14 / 2 = 7.
                        totalBall += quality.Ball.Value;
                        if (quality.Ball.Value > 0)
                        {
                            workListsCount++;
                            postoutcomewithanketscount++;
                        }
                    }
                    postoutcomewithanketsCount += totalBall;
                    if (workListsCount > 0)
                    {
                        PostAnketa.SetString("Ball", (totalBall / workListsCount).ToString());
                    }
                    else
                    {
                        PostAnketa.SetString("Ball", "0");
                    }
                }
                if (postoutcomewithanketscount > 0)
                {
                    // The page average is the total Ball divided by the scored questionnaires
                    // across all outcomes, written as an unformatted decimal.
                    PostAnketaListHtml.SetString("AllBall", (postoutcomewithanketsCount / postoutcomewithanketscount).ToString());
                }
                else
                {
                    PostAnketaListHtml.SetString("AllBall", "0");
                }
            }
            PostAnketaListHtml.SetString("AllAnketsCount", allAnketsCount.ToString());
            // OutcomeCount is set again here so that it exists for an empty result too.
            PostAnketaListHtml.SetString("OutcomeCount", res.Count.ToString());
            ListOutcome = this.GetReportText(PostAnketaListHtml, "AllPostOutcomeListHtml");
            return ListOutcome;
        }

        /// <summary>
        /// Builds the same outcome list as GetOutcome, but with the questionnaire-exists filter
        /// built in instead of a lexem argument and without the MKB option list.
        /// </summary>
        private string GetOutcomeWithAnkets(Guid key)
        {
            ListOutcome = string.Empty;
            int allAnketsCount = 0;
            DataObject PostAnketaListHtml = DataObject.GetNewInstance("PostAnketaListHtml");

            PostAnketaListHtml.SetString("PostAnketaPeriod", string.Format("Отчетный период : с {0} по {1}", PeriodBeginTimePicker.Value.ToShortDateString(), PeriodBeginTimePicker.Value.AddDays(period).ToShortDateString()));
            POST post = (POST)BaseObject.GetInstance(POST._Entity, key);
            post.FetchAttributes = new PathsCollection();
            post.FetchAttributes.Add(new Path(PriteTra.Common.BaseObject.SSDisplayName));
            post.Fetch(false);
            PostAnketaListHtml.SetString("PostAnketaFIO", string.Format("По сотруднику {0}", post.DisplayName));


            Criteria exitsCriteria = new Criteria();
            exitsCriteria.Add(new Criterion(
                new Path(AMBULANCE_CARD_RECORD.siaPostingDate), new ConstOperand(PeriodBeginTimePicker.Value), CriterionOperator.GreaterOrEqual));
            exitsCriteria.Add(new Criterion(
                new Path(AMBULANCE_CARD_RECORD.siaPostingDate), new ConstOperand(PeriodBeginTimePicker.Value.AddDays(period)), CriterionOperator.LessOrEqual));
            exitsCriteria.Add(new Criterion(
                new Path(MEDICAL_RECORD.sipPost),
                new BaseObjectOperand(post)
                ));
            // Keeps only outcomes that have at least one LIST_QUALITY child.
            CriterionChildExists criExist = new CriterionChildExists();
            criExist.EntityName = "AKUZ.LIST_QUALITY";
            criExist.Path = new Path(OUTCOME_OF_INSPECTION.sicListQualitys);
            exitsCriteria.Add(criExist);
            Query outcomequery = new Query(OUTCOME_OF_INSPECTION._Entity, exitsCriteria);
            outcomequery.ReturnAttributes.Add(new Path(
                                                 OUTCOME_OF_INSPECTION.siaMKBCode));

            outcomequery.ReturnAttributes.Add(new Path(
                                                OUTCOME_OF_INSPECTION.siaDiagnosis));

            outcomequery.ReturnAttributes.Add(new Path(
                                                    AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));

            outcomequery.ReturnAttributes.Add(new Path(
                                                    AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                                                    new StepAs(EMERGENCY_EVENT._Entity),
                                                    EMERGENCY_EVENT.sipMedicalcardRegistration,
                                                    MOVEMENT.siaMedCardNumber));


            outcomequery.ReturnAttributes.Add(new Path(
            OUTCOME_OF_INSPECTION.sicListQualitys,
            LIST_QUALITY.siaBall));

            outcomequery.ReturnAttributes.Add(new Path(
                OUTCOME_OF_INSPECTION.sicListQualitys,
                LIST_QUALITY.siaMaxBall));

            outcomequery.ReturnAttributes.Add(new Path(
                OUTCOME_OF_INSPECTION.sicListQualitys,
                LIST_QUALITY.siaListWeght));
            DataObjectList outcomes = PostAnketaListHtml.SetList("PostAnketaList");

            QueryResult res = outcomequery.Run();
            if (res.Count > 0)
            {
                //номер записи
                int count = 0;
                decimal totalpostanketaball = 0;
                //количество исходов с обработанными анкетами
                int allOutcomeWithAnketsCount = 0;
                //количество заполненных анкет
                int postoutcomewithanketsCount = 0;
                foreach (OUTCOME_OF_INSPECTION outcom in res)
                {
                    decimal outcomeball = 0;
                    DataObject PostAnketa = outcomes.Add("PostAnketa");
                    PostAnketa.SetGuid("OutcomeID", outcom.MedicalRecordID.Value);
                    count++;
                    PostAnketa.SetString("Ocount", count.ToString());

                    if (outcom is MOVEMENT_RESULT)
                    {
                        EMERGENCY_EVENT emevent = (EMERGENCY_EVENT)((AMBULANCE_CARD_RECORD)outcom).AmbulanceEvent;
                        PostAnketa.SetString("OutcomeType1", string.Format("Выписка отделения.(ИБ: {0})", ((MOVEMENT)emevent.MedicalcardRegistration).MedCardNumber.Value));
                    }
                    else
                    {
                        PostAnketa.SetString("OutcomeType1", string.Format("Случай СПО.(АК: {0})", ((AMBULANCE_CARD_RECORD)outcom).AmbulanceCard.Number.Value));
                    }
                    PostAnketa.SetString("Mkb", outcom.MKBCode.Value);
                    PostAnketa.SetString("Diagnosis",
                                         outcom.Diagnosis.Value);
                     allAnketsCount += outcom.ListQualitys.Count;
                    PostAnketa.SetString("AnketsCount", outcom.ListQualitys.Count.ToString());
                    //весь балл по одному исходу
                    decimal totalOutcomeBall = 0;

                    foreach (LIST_QUALITY quality in outcom.ListQualitys)
                    {
                        if (quality.Ball.Value > 0)
                        {
                            allOutcomeWithAnketsCount++;
                            // The same weighted percentage as in GetOutcome. For example, 8 of 10
                            // with weight 1 adds 80.
                            totalOutcomeBall += quality.Ball.Value * 100 / quality.MaxBall.Value * quality.ListWeght.Value;
                            outcomeball += quality.ListWeght.Value;
                        }
                    }
                    if (outcomeball != 0 && totalOutcomeBall != 0)
                    {
                        totalOutcomeBall = totalOutcomeBall / outcomeball;
                        postoutcomewithanketsCount++;
                    }
                    totalpostanketaball += totalOutcomeBall;
                    // Every row's Ball is formatted as a percentage, so a row without a score
                    // shows 0.00%.
                    PostAnketa.SetString("Ball", totalOutcomeBall.ToString("0.00")+"%");
                }
                if (allOutcomeWithAnketsCount > 0)
                {
                    // Divides by the outcomes with a non-zero percentage, while the guard counts
                    // scored questionnaires.
                    PostAnketaListHtml.SetString("AllBall", (totalpostanketaball / postoutcomewithanketsCount).ToString("0.00") + "%");
                }
                else
                {
                    PostAnketaListHtml.SetString("AllBall", "0");
                }
            }
            PostAnketaListHtml.SetString("OutcomeCount", res.Count.ToString());
            PostAnketaListHtml.SetString("AllAnketsCount", allAnketsCount.ToString());
            ListOutcome = this.GetReportText(PostAnketaListHtml, "AllPostOutcomeListHtml");
            return ListOutcome;
        }
        /// <summary>
        /// Создание отчета по спику анкет
        /// </summary>
        /// <param name="key"></param>
        private string GetAnketaList(Guid key)
        {
            // Builds the level-2 page for one outcome from its MedicalRecordID. It has one row per
            // questionnaire with date, author, name and ball, plus the mean ball.
            ListAnketsHtml = string.Empty;
            DataObject AnketsListHtml = DataObject.GetNewInstance("AnketsListHtml");
                AnketsListHtml.SetString("PostAnketaPeriod", string.Format("Отчетный период : с {0} по {1}", PeriodBeginTimePicker.Value.ToShortDateString(), PeriodBeginTimePicker.Value.AddDays(period).ToShortDateString()));
            Query moq = new Query(MEDICAL_RECORD._Entity, new Criterion(
                  new Path(MEDICAL_RECORD.siaMedicalRecordID), new ConstOperand(key))) { Top = 1 };
            moq.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sipPost, PriteTra.Common.BaseObject.SSDisplayName));
            // StepAs reads the MEDICAL_RECORD as OUTCOME_OF_INSPECTION, so the questionnaire
            // collection and its fields are fetched in the same query.
            moq.ReturnAttributes.Add(new Path(new StepAs("AKUZ.OUTCOME_OF_INSPECTION"), OUTCOME_OF_INSPECTION.sicListQualitys,
                LIST_QUALITY.sipPost, PriteTra.Common.BaseObject.SSDisplayName));
            moq.ReturnAttributes.Add(new Path(new StepAs("AKUZ.OUTCOME_OF_INSPECTION"), OUTCOME_OF_INSPECTION.sicListQualitys,
                LIST_QUALITY.siaPostingDate));
            moq.ReturnAttributes.Add(new Path(new StepAs("AKUZ.OUTCOME_OF_INSPECTION"), OUTCOME_OF_INSPECTION.sicListQualitys,
                LIST_QUALITY.siaName));
            moq.ReturnAttributes.Add(new Path(new StepAs("AKUZ.OUTCOME_OF_INSPECTION"), OUTCOME_OF_INSPECTION.sicListQualitys,
                LIST_QUALITY.siaDescr));
            moq.ReturnAttributes.Add(new Path(new StepAs("AKUZ.OUTCOME_OF_INSPECTION"), OUTCOME_OF_INSPECTION.sicListQualitys,
                LIST_QUALITY.siaBall));
            moq.ReturnAttributes.Add(new Path(new StepAs("AKUZ.OUTCOME_OF_INSPECTION"), OUTCOME_OF_INSPECTION.sicListQualitys,
                LIST_QUALITY.sipSampleListQuality, SAMPLE_LIST_QUALITY.sicSampleListQuestions));
            OUTCOME_OF_INSPECTION outcome = (OUTCOME_OF_INSPECTION)moq.Run()[0];
            // The header uses the outcome's post, not the authors of the questionnaires.
            AnketsListHtml.SetString("PostAnketaFIO", string.Format("По сотруднику {0}", outcome.Post.DisplayName));
            AnketsListHtml.SetGuid("OutcomeID", key);
            DataObjectList AnketaList = AnketsListHtml.SetList("PostAnketaList");
            decimal balltotal = 0;
            int anketacount = 0;
            if (outcome.ListQualitys.Count > 0)
            {
                foreach (LIST_QUALITY anketa in outcome.ListQualitys)
                {
                    DataObject Anketa = AnketaList.Add("Anketa");
                    Anketa.SetString("PostingDate", anketa.PostingDate.Date.ToShortDateString());
                    Anketa.SetGuid("ListQualityID", anketa.ListQualityID.Value);
                    Anketa.SetString("Name", anketa.Name.Value);
                    // The Post column shows LIST_QUALITY.Post. The two creation paths in this
                    // class set it to the current post.
                    Anketa.SetString("Post", anketa.Post.DisplayName);
                    // The answered/template question count written here is replaced two lines
                    // below, so the template receives the plain Ball value.
                    Anketa.SetString("Ball", anketa.ListQualityQuestions.Count.ToString() + "(" + anketa.SampleListQuality.SampleListQuestions.Count.ToString() + ")");
                    balltotal += anketa.Ball.Value;
                    Anketa.SetString("Ball", anketa.Ball.Value.ToString());
                    anketacount++;
                }
            }
            if (anketacount > 0)
            {
                // Mean of all balls, zeros included; for example, 7 and 9 give 8. The result is
                // written unformatted.
                AnketsListHtml.SetString("AllBall", (balltotal / anketacount).ToString());
            }
            else
            {
                AnketsListHtml.SetString("AllBall", "0");
            }
            ListAnketsHtml = this.GetReportText(AnketsListHtml, "ListAnketsHtml");
            return ListAnketsHtml;
        }
        /// <summary>
        /// Показ документа в окне просмотра
        /// </summary>
        /// <param name="s"></param>
        private void SetBrowserText(string s)
        {
            // Replaces the browser content with the given HTML and wires each link's Click to
            // Document_Click.
            AnketaBrowser.AllowNavigation = true;
            // A WebBrowser has no Document until it has navigated. Loading about:blank and pumping
            // messages with DoEvents until IsBusy clears creates one before anything is written.
            if (AnketaBrowser.Document == null)
            {
                AnketaBrowser.Navigate("about:blank");
                do
                {
                    Application.DoEvents();
                } while (AnketaBrowser.IsBusy);
            }
            // OpenNew(true) starts a fresh document in the same window and discards the previous
            // page and its elements.
            AnketaBrowser.Document.OpenNew(true);
            AnketaBrowser.Document.Write(s);
            AnketaBrowser.Visible = true;
            // Handlers are attached to the new page's links on every call, because the links of
            // the previous page are gone.
            foreach (HtmlElement Link in AnketaBrowser.Document.Links)
                Link.Click += new HtmlElementEventHandler(Document_Click);

        }
        /// <summary>
        /// Обработчик кликов по лебелу возврата назад
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStrip1_ItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
        {
            // Only the back label is handled here; clicks on other strip items are ignored.
            if (e.ClickedItem == RearLabel)
            {
                switch (BrowserPageIndex)
                {
                    //список всех исходов находящихся в периоде по конкретному сотруднику
                    case 1:
                        // From an outcome list, the summary is rebuilt from workers rather than
                        // restored from CommonHtml, so it reflects the current period and
                        // selections.
                        this.CreateBlankDocument();
                        this.BrowserPageIndex = 0;
                        break;
                    // список заполненных анкет по случаю
                    case 2:
                        // From level 2 or 3, the outcome list is rebuilt with the remembered post
                        // and filter. prevGuid.Value throws InvalidOperationException if no
                        // outcome list has been opened since the last summary.
                        this.SetBrowserText(GetOutcome(prevGuid.Value, prevLexem));
                        BrowserPageIndex = 1;
                        break;
                    // одна анкета
                    case 3:
                        this.SetBrowserText(GetOutcome(prevGuid.Value,prevLexem));
                        BrowserPageIndex = 1;
                        break;
                    // Level 0 has no page before it.
                    default:
                        break;

                }
            }
        }

        private void PeriodcomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 ("15 дней") gives 15 days, and any other index gives 30. The new value takes
            // effect the next time a page is built; the current page is not refreshed.
            if (PeriodcomboBox.SelectedIndex == 0)
            {
                this.period = 15;
            }
            else
            {
                this.period = 30;
            }
        }

        private void DivisionLinkBox_OnEdited(object sender, EventArgs e)
        {
            // A new division starts a new analysis. The chosen posts are discarded, the post combo
            // box is refilled from the new division, and the summary is rebuilt, which leaves it
            // with no rows.
            workers = new List<POST>();
           this.GetWorkers();
            this.CreateBlankDocument();
        }
        /// <summary>
        /// метод заполнения combobox специалистов
        /// </summary>
        private void GetWorkers()
        {
            // The combo box is cleared first, so clearing the division leaves it empty.
            PostcomboBox.Items.Clear();
            if(DivisionLinkBox.SelectedObject!=null)
            {
                Criteria crit = new Criteria();
                // All posts of the selected division, fetched with their display names.
                crit.Add(new Criterion(new Path(POST.sipDivision),
                    new BaseObjectOperand((DIVISION)DivisionLinkBox.SelectedObject)));
                Query core = new Query(POST._Entity, crit);
                core.ReturnAttributes.Add(BaseObject.SSDisplayName);
                QueryResult result= core.Run();
                // Sorted on the worker's FIO, reached through the post's Worker, with the single
                // order flag set to true.
                result.Sort(new LexemList(new Path(POST.sipWorker,WORKER.siaFIO)),new List<bool>{true});
                foreach(POST post in result)
                {
                    // Each item shows the display name and keeps the POST in Tag, where
                    // LinkLabel1_LinkClicked reads it.
                    PostcomboBox.Items.Add(new ComboItem(post.DisplayName, post));
                }
                if(PostcomboBox.Items.Count>0)
                {
                    // The first post is selected so the add link works without a manual choice.
                    PostcomboBox.SelectedIndex = 0;
                }
            }
        }

        private void LinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Nothing happens when no post is selected.
            if(PostcomboBox.SelectedIndex>-1)
            {
                ComboItem item = this.PostcomboBox.SelectedItem as ComboItem;
                // A post is added only once, using the POST objects' equality. Adding rebuilds the
                // summary, while a repeat shows a message and leaves the list unchanged.
                if(!this.workers.Contains((POST)item.Tag))
                {
                    this.workers.Add((POST)item.Tag);
                    this.CreateBlankDocument();
                }
                else
                {
                    MessageBox.Show("Данный специалист уже добавлен к анализу");
                }
            }
        }
    }
}
