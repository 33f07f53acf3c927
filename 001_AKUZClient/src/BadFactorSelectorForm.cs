/*
 * Lets the user pick one BASE_EXAMINATION_WORK_FACTOR for the bound CALC_LINK_WORK_FACTOR from a
 * filtered list, and shows the medical services tied to that factor. The combobox index is the
 * shared state. RefreshWorkFactorList turns it, the search text and the factor IDs of the other
 * links in the same group valuation into a hidden filter for the left list. RefreshSearchTextBox
 * runs its own query for the same index. Selecting one row fetches the factor's research
 * specialities, fills the right list with labelled services and writes the factor into the bound
 * link. Double-clicking a service opens it in a separate form and saves the result back.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using PriteTra;
using PriteTra.UI;
using PriteTra.Controls;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.Service.Security.Client;
using PriteTra.Common.UI;

using AKUZ.Entities;
using AKUZ.Common;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма выбора вредных факторов и работ, подлежащих мед.осмотру
    /// </summary>
    public partial class BadFactorSelectorForm : AKUZ.Client.AKUZDataForm
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public BadFactorSelectorForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Подпись формы
        /// </summary>
        public override string Caption
        {
            get
            {
                return "Перечень факторов и работ подлежащих мед.осмотру";
            }
        }

        /// <summary>
        /// Typed view of the object this form is bound to. The cast throws InvalidCastException if
        /// DataObjectAtPath holds another type. The ID collection and the selection handler both
        /// read and write the link through it.
        /// </summary>
        private CALC_LINK_WORK_FACTOR WorkFactor
        {
            get
            {
                return (CALC_LINK_WORK_FACTOR)this.DataObjectAtPath;
            }
        }

        /// <summary>
        /// Выполняет визуальную инициализацию
        /// </summary>
        protected override void CustomInitControls()
        {
            // Sets up the left list to browse BASE_EXAMINATION_WORK_FACTOR records without
            // checkboxes and with a filter bar. The combobox, search and sibling-ID conditions are
            // applied later through ListParams.HiddenFilterLexem in RefreshWorkFactorList.
            StandardListFormParameters p = new StandardListFormParameters();
            p.Entity = "AKUZ.BASE_EXAMINATION_WORK_FACTOR";
            p.CheckBoxes = false;
            p.ShowFilterBar = true;
            p.Context = "Filter UI";
            WorkFactorsListView.Initialize(p, true);
        }

        /// <summary>
        /// Получить список атрибутов, необходимых для инициализации экземпляра объекта в указанном контексте.
        /// </summary>
        /// <param name="context">Контекст</param>
        /// <returns>Список атрибутов</returns>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Extends the base attribute set so that two more paths are loaded with the bound link
            // before the handlers read them.
            PathsCollection paths = base.GetRequiredAttributes(context);

            // Loads the factor IDs of every link in the same group valuation; GetOldIncludeFactors
            // reads them when building the ID criterion.
            paths.Add(new Path(CALC_LINK_WORK_FACTOR.sipGroupValuation, GROUP_VALUATION.sicCalcLinkWorkFactors, CALC_LINK_WORK_FACTOR.sipBaseExaminationWorkFactor, BASE_EXAMINATION_WORK_FACTOR.siaBaseExaminationWorkFactorID));
            // Loads the examination type of the parent request;
            // WorkFactorsListView_SelectedItemChanged reads it to choose each service's label.
            paths.Add(new Path(CALC_LINK_WORK_FACTOR.sipGroupValuation, GROUP_VALUATION.sipExaminationRequest, EXAMINATION_REQUEST.sichExaminationType));

            return paths;
        }

        public override void RefreshData()
        {
            // The base refresh runs first, so the bound object is current before the combobox
            // reset. Whenever the reset changes the index,
            // ExaminationcomboBox_SelectedIndexChanged rebuilds both lists.
            base.RefreshData();
            ExaminationcomboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Спсиок ид-ор уже подключённых факторов.
        /// </summary>
        private List<Guid> GetOldIncludeFactors()
        {
            // Collects the factor IDs of the other links in the group valuation. BaseObject.Equals
            // skips the bound link itself, so its own factor stays out of the result. Example:
            // links A (current), B and C with factors f1, f2 and f3 give [f2, f3].
            List<Guid> result = new List<Guid>();
            foreach (CALC_LINK_WORK_FACTOR item in WorkFactor.GroupValuation.CalcLinkWorkFactors)
                if (!BaseObject.Equals(WorkFactor, item))
                    result.Add(item.BaseExaminationWorkFactor.BaseExaminationWorkFactorID.Value);
            return result;
        }

        private void RefreshWorkFactorList(string prefilter = null)
        {
            // The criteria are rebuilt from scratch on each call from three inputs: the combobox
            // index, the search text and the sibling factor IDs. Each index block adds a type
            // condition, a DateBegin condition and an or-group on DateEnd. Only one block matches,
            // since the index has a single value.
            Criteria c = new Criteria();
            // Index 4, the fifth designer entry ("Приложение 1 приказ 302н"), selects factor-type
            // records. Their DateBegin is matched against the first fixed constant, and their
            // DateEnd must be empty or earlier than the second constant.
            if (ExaminationcomboBox.SelectedIndex == 4)
            {
                c.Add(new Criterion(new Path(BaseObject.SSObjectTypeID),
                                    new ConstOperand(BaseObject.GetObjectDescription(EXAMINATION_FACTOR._Entity).Index)));
                c.Add(new Criterion(new Path(BASE_EXAMINATION_WORK_FACTOR.siaDateBegin),
                                    new ConstOperand(new DateTime(2011, 4, 11))));
                // The or-group is added to c as one condition, so either an empty DateEnd or the
                // date bound satisfies it.
                Criteria c1 = new Criteria(ConditionType.Or);
                c1.Add(new Criterion(new Path(BASE_EXAMINATION_WORK_FACTOR.siaDateEnd), new ConstOperand((ConstOperand)null)));
                c1.Add(new Criterion(new Path(BASE_EXAMINATION_WORK_FACTOR.siaDateEnd), new ConstOperand(new DateTime(2021, 04, 01)), CriterionOperator.Less));
                c.Add(c1);
            }
            // Index 5 uses the same date conditions as index 4, but for the work type.
            if (ExaminationcomboBox.SelectedIndex == 5)
            {
                c.Add(new Criterion(new Path(BaseObject.SSObjectTypeID),
                                    new ConstOperand(BaseObject.GetObjectDescription(EXAMINATION_WORK._Entity).Index)));
                c.Add(new Criterion(new Path(BASE_EXAMINATION_WORK_FACTOR.siaDateBegin),
                                    new ConstOperand(new DateTime(2011, 4, 11))));
                Criteria c1 = new Criteria(ConditionType.Or);
                c1.Add(new Criterion(new Path(BASE_EXAMINATION_WORK_FACTOR.siaDateEnd), new ConstOperand((ConstOperand)null)));
                c1.Add(new Criterion(new Path(BASE_EXAMINATION_WORK_FACTOR.siaDateEnd), new ConstOperand(new DateTime(2021, 04, 01)), CriterionOperator.Less));
                c.Add(c1);
            }

            // Index 2 ("Оформление санитарной книжки") is relative to today's date from
            // LocalConfiguration. It keeps refectory-type records whose DateBegin is on or before
            // today and whose DateEnd is empty or on or after today. A record ending today is
            // kept; one that ended yesterday is dropped.
            if (ExaminationcomboBox.SelectedIndex == 2)
            {
                c.Add(new Criterion(new Path(BaseObject.SSObjectTypeID),
                                    new ConstOperand(BaseObject.GetObjectDescription(EXAMINATION_REFECTORY._Entity).Index)));
                c.Add(new Criterion(new Path(BASE_EXAMINATION_WORK_FACTOR.siaDateBegin),
                                    new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.LessOrEqual));
                Criteria c1 = new Criteria(ConditionType.Or);
                c1.Add(new Criterion(new Path(BASE_EXAMINATION_WORK_FACTOR.siaDateEnd), new ConstOperand((ConstOperand)null)));
                c1.Add(new Criterion(new Path(BASE_EXAMINATION_WORK_FACTOR.siaDateEnd), new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.GreaterOrEqual));
                c.Add(c1);
            }

            // Index 3 ("Прочие факторы и работы") applies the same today-relative window to the
            // custom type.
            if (ExaminationcomboBox.SelectedIndex == 3)
            {
                c.Add(new Criterion(new Path(BaseObject.SSObjectTypeID),
                                    new ConstOperand(BaseObject.GetObjectDescription(EXAMINATION_CUSTOM._Entity).Index)));
                c.Add(new Criterion(new Path(BASE_EXAMINATION_WORK_FACTOR.siaDateBegin),
                                    new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.LessOrEqual));
                Criteria c1 = new Criteria(ConditionType.Or);
                c1.Add(new Criterion(new Path(BASE_EXAMINATION_WORK_FACTOR.siaDateEnd), new ConstOperand((ConstOperand)null)));
                c1.Add(new Criterion(new Path(BASE_EXAMINATION_WORK_FACTOR.siaDateEnd), new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.GreaterOrEqual));
                c.Add(c1);
            }

            // Index 0 ("Приложение 1 приказ 29н") selects factor-type records whose DateBegin is
            // matched against the later constant. Their DateEnd must be empty or not before today,
            // so records that expired before today drop out.
            if (ExaminationcomboBox.SelectedIndex == 0)
            {
                c.Add(new Criterion(new Path(BaseObject.SSObjectTypeID),
                                    new ConstOperand(BaseObject.GetObjectDescription(EXAMINATION_FACTOR._Entity).Index)));
                c.Add(new Criterion(new Path(BASE_EXAMINATION_WORK_FACTOR.siaDateBegin),
                                    new ConstOperand(new DateTime(2021, 04, 01))));
                Criteria c1 = new Criteria(ConditionType.Or);
                c1.Add(new Criterion(new Path(BASE_EXAMINATION_WORK_FACTOR.siaDateEnd), new ConstOperand((ConstOperand)null)));
                c1.Add(new Criterion(new Path(BASE_EXAMINATION_WORK_FACTOR.siaDateEnd), new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.GreaterOrEqual));
                c.Add(c1);
            }

            // Index 1 applies index 0's rule to the work type.
            if (ExaminationcomboBox.SelectedIndex == 1)
            {
                c.Add(new Criterion(new Path(BaseObject.SSObjectTypeID),
                                    new ConstOperand(BaseObject.GetObjectDescription(EXAMINATION_WORK._Entity).Index)));
                c.Add(new Criterion(new Path(BASE_EXAMINATION_WORK_FACTOR.siaDateBegin),
                                    new ConstOperand(new DateTime(2021, 04, 01))));
                Criteria c1 = new Criteria(ConditionType.Or);
                c1.Add(new Criterion(new Path(BASE_EXAMINATION_WORK_FACTOR.siaDateEnd), new ConstOperand((ConstOperand)null)));
                c1.Add(new Criterion(new Path(BASE_EXAMINATION_WORK_FACTOR.siaDateEnd), new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.GreaterOrEqual));
                c.Add(c1);
            }

            // The search text is matched anywhere in either code or name through Like with % on
            // both sides; for example, "12" matches code "1.12" or any name containing "12". Null
            // or empty text adds no condition, so clearing the box shows the whole list for the
            // chosen index.
            if (!String.IsNullOrEmpty(prefilter))
            {
                Criteria c1 = new Criteria(ConditionType.Or);
                c1.Add(new Criterion(new Path(BASE_EXAMINATION_WORK_FACTOR.siaCode), new ConstOperand("%" + prefilter + "%"), CriterionOperator.Like));
                c1.Add(new Criterion(new Path(BASE_EXAMINATION_WORK_FACTOR.siaName), new ConstOperand("%" + prefilter + "%"), CriterionOperator.Like));
                c.Add(c1);
            }

            // The sibling factor IDs form one In criterion. It is built only when at least one
            // other link exists, so no In over an empty array is produced.
            Guid[] items = this.GetOldIncludeFactors().ToArray();
            if (items.Length > 0)
            {
                Criterion c1 = new Criterion(new Path(BASE_EXAMINATION_WORK_FACTOR.siaBaseExaminationWorkFactorID), new ConstOperand(items), CriterionOperator.In, true);
                c.Add(c1);
            }

            // The criteria are set as the list's hidden filter, separate from the filter bar shown
            // to the user, and the list is then reloaded.
            this.WorkFactorsListView.ListParams.HiddenFilterLexem = c;
            this.WorkFactorsListView.RefreshList(true, false);
        }

        private void RefreshSearchTextBox()
        {
            QueryResult qr = null;

            // The service list belongs to the previously selected factor, so it is emptied
            // whenever the combobox switches lists.
            this.MedicalServiceListView.Items.Clear();
            // The query returns only the code and name of BASE_EXAMINATION_WORK_FACTOR records.
            Query q = new Query(BASE_EXAMINATION_WORK_FACTOR._Entity);
            q.ReturnAttributes.Add(BASE_EXAMINATION_WORK_FACTOR.siaCode);
            q.ReturnAttributes.Add(BASE_EXAMINATION_WORK_FACTOR.siaName);

            Criteria c = new Criteria();

            // Index 0 here adds the factor type and a DateBegin condition matched against the
            // earlier constant.
            if (ExaminationcomboBox.SelectedIndex == 0)
            {
                c.Add(new Criterion(new Path(BaseObject.SSObjectTypeID),
                                    new ConstOperand(BaseObject.GetObjectDescription(EXAMINATION_FACTOR._Entity).Index)));
                c.Add(new Criterion(new Path(BASE_EXAMINATION_WORK_FACTOR.siaDateBegin),
                                    new ConstOperand(new DateTime(2011, 4, 11))));
                Criteria c1 = new Criteria(ConditionType.Or);
                c1.Add(new Criterion(new Path(BASE_EXAMINATION_WORK_FACTOR.siaDateEnd), new ConstOperand((ConstOperand)null)));
                c1.Add(new Criterion(new Path(BASE_EXAMINATION_WORK_FACTOR.siaDateEnd), new ConstOperand(new DateTime(2021, 04, 01)), CriterionOperator.Less));
            }

            // Index 1 adds the work type with the same DateBegin constant as index 0.
            if (ExaminationcomboBox.SelectedIndex == 1)
            {
                c.Add(new Criterion(new Path(BaseObject.SSObjectTypeID),
                                    new ConstOperand(BaseObject.GetObjectDescription(EXAMINATION_WORK._Entity).Index)));
                c.Add(new Criterion(new Path(BASE_EXAMINATION_WORK_FACTOR.siaDateBegin),
                                    new ConstOperand(new DateTime(2011, 4, 11))));
                Criteria c1 = new Criteria(ConditionType.Or);
                c1.Add(new Criterion(new Path(BASE_EXAMINATION_WORK_FACTOR.siaDateEnd), new ConstOperand((ConstOperand)null)));
                c1.Add(new Criterion(new Path(BASE_EXAMINATION_WORK_FACTOR.siaDateEnd), new ConstOperand(new DateTime(2021, 04, 01)), CriterionOperator.Less));
            }

            // Indexes 2 and 3 add the refectory and custom types respectively, each with DateBegin
            // on or before today.
            if (ExaminationcomboBox.SelectedIndex == 2)
            {
                c.Add(new Criterion(new Path(BaseObject.SSObjectTypeID),
                                    new ConstOperand(BaseObject.GetObjectDescription(EXAMINATION_REFECTORY._Entity).Index)));
                c.Add(new Criterion(new Path(BASE_EXAMINATION_WORK_FACTOR.siaDateBegin),
                                    new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.LessOrEqual));
                Criteria c1 = new Criteria(ConditionType.Or);
                c1.Add(new Criterion(new Path(BASE_EXAMINATION_WORK_FACTOR.siaDateEnd), new ConstOperand((ConstOperand)null)));
                c1.Add(new Criterion(new Path(BASE_EXAMINATION_WORK_FACTOR.siaDateEnd), new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.GreaterOrEqual));
            }

            if (ExaminationcomboBox.SelectedIndex == 3)
            {
                c.Add(new Criterion(new Path(BaseObject.SSObjectTypeID),
                                    new ConstOperand(BaseObject.GetObjectDescription(EXAMINATION_CUSTOM._Entity).Index)));
                c.Add(new Criterion(new Path(BASE_EXAMINATION_WORK_FACTOR.siaDateBegin),
                                    new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.LessOrEqual));
                Criteria c1 = new Criteria(ConditionType.Or);
                c1.Add(new Criterion(new Path(BASE_EXAMINATION_WORK_FACTOR.siaDateEnd), new ConstOperand((ConstOperand)null)));
                c1.Add(new Criterion(new Path(BASE_EXAMINATION_WORK_FACTOR.siaDateEnd), new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.GreaterOrEqual));
            }

            // Indexes 4 and 5 add the factor and work types with DateBegin matched against the
            // later constant.
            if (ExaminationcomboBox.SelectedIndex == 4)
            {
                c.Add(new Criterion(new Path(BaseObject.SSObjectTypeID),
                                    new ConstOperand(BaseObject.GetObjectDescription(EXAMINATION_FACTOR._Entity).Index)));
                c.Add(new Criterion(new Path(BASE_EXAMINATION_WORK_FACTOR.siaDateBegin),
                                    new ConstOperand(new DateTime(2021, 04, 01))));
                Criteria c1 = new Criteria(ConditionType.Or);
                c1.Add(new Criterion(new Path(BASE_EXAMINATION_WORK_FACTOR.siaDateEnd), new ConstOperand((ConstOperand)null)));
                c1.Add(new Criterion(new Path(BASE_EXAMINATION_WORK_FACTOR.siaDateEnd), new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.GreaterOrEqual));
            }

            if (ExaminationcomboBox.SelectedIndex == 5)
            {
                c.Add(new Criterion(new Path(BaseObject.SSObjectTypeID),
                                    new ConstOperand(BaseObject.GetObjectDescription(EXAMINATION_WORK._Entity).Index)));
                c.Add(new Criterion(new Path(BASE_EXAMINATION_WORK_FACTOR.siaDateBegin),
                                    new ConstOperand(new DateTime(2021, 04, 01))));
                Criteria c1 = new Criteria(ConditionType.Or);
                c1.Add(new Criterion(new Path(BASE_EXAMINATION_WORK_FACTOR.siaDateEnd), new ConstOperand((ConstOperand)null)));
                c1.Add(new Criterion(new Path(BASE_EXAMINATION_WORK_FACTOR.siaDateEnd), new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.GreaterOrEqual));
            }

            // The query runs in temp table mode with the index-based criteria, and its result is
            // then sorted by code.
            q.TempTableMode = true;
            q.Condition = c;
            qr = q.Run();
            qr.Sort(new LexemList(new ILexem[] { BASE_EXAMINATION_WORK_FACTOR.siaCode }));
            AutoCompleteStringCollection d = new AutoCompleteStringCollection();
            foreach (BASE_EXAMINATION_WORK_FACTOR item in qr)
            {
                d.Add(item.Code.Value + item.Name.Value);
            }
        }

        private void SearchtextBox_TextChanged(object sender, EventArgs e)
        {
            // The box turns yellow while it holds text and returns to the window color once it is
            // emptied.
            if (SearchtextBox.Text.Length > 0)
                SearchtextBox.BackColor = Color.Yellow;
            else
                SearchtextBox.BackColor = SystemColors.Window;
            // Every text change reruns the list query with the current text. An empty box passes
            // an empty string, which adds no text condition.
            RefreshWorkFactorList(SearchtextBox.Text);
        }

        /// <summary>
        /// Переключение таблицы перечня факторов внутри комбобокса
        /// </summary>
        private void ExaminationcomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null prefix shows the new list without text filtering, even if the search box
            // still holds text, until that text changes again.
            RefreshWorkFactorList(null);
            // RefreshSearchTextBox then clears the service list, which still belonged to the
            // previous factor.
            RefreshSearchTextBox();
        }

        private void MedicalServiceListView_DoubleClick(object sender, EventArgs e)
        {
            // Only a single selected service is opened; with none or several selected, the
            // double-click does nothing.
            if (MedicalServiceListView.SelectedItems.Count == 1)
            {
                // Tag holds the MEDICAL_SERVICE placed there by
                // WorkFactorsListView_SelectedItemChanged.
                MEDICAL_SERVICE ms1 = (MEDICAL_SERVICE)MedicalServiceListView.SelectedItems[0].Tag;
                // The editing form receives ms2, not ms1; ms1 changes only after a non-null result
                // comes back.
                MEDICAL_SERVICE ms2 = (MEDICAL_SERVICE)ms1.Clone();

                // The as-cast yields null when Run returns null or an object that is not a
                // MEDICAL_SERVICE, and both cases skip saving.
                ms2 = OpenFormProcess.Run(ms2, true, "ExamComissionDoctorModule", this, new Path(CALC_LINK_WORK_FACTOR.sipGroupValuation, GROUP_VALUATION.sicCalcLinkMedicalServices, CALC_LINK_MEDICAL_SERVICE.sipMedicalService)) as MEDICAL_SERVICE;
                if (ms2 != null)
                {
                    // Edited values are merged into the instance held by the list item and then
                    // saved, so Tag keeps pointing at the updated object.
                    ms1.MergeFrom(ms2);
                    ms1.Save();
                }
            }
        }

        private void WorkFactorsListView_SelectedItemChanged(object sender, EventArgs e)
        {
            // Acts only when exactly one factor is selected; zero or several leave the service
            // list and the bound link unchanged.
            QueryResult qr = this.WorkFactorsListView.GetSelectedObjects(true);
            if (qr.Count == 1)
            {
                BASE_EXAMINATION_WORK_FACTOR bwf = (BASE_EXAMINATION_WORK_FACTOR)qr[0];
                this.MedicalServiceListView.Items.Clear();

                // Names what the fetch loads for the factor: its code, name and frequency, plus
                // the service name, IsRequired, IsNeedOnPreliminary and limitation of each
                // research speciality.
                PathsCollection atrs = new PathsCollection();
                atrs.Add(new Path(BASE_EXAMINATION_WORK_FACTOR.sicBaseExaminationWorkFactorResearchSpecialitys, BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY.sipResearch, MEDICAL_SERVICE.siaName));
                atrs.Add(new Path(BASE_EXAMINATION_WORK_FACTOR.sicBaseExaminationWorkFactorResearchSpecialitys, BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY.siaIsRequired));
                atrs.Add(new Path(BASE_EXAMINATION_WORK_FACTOR.sichFrequency));
                atrs.Add(new Path(BASE_EXAMINATION_WORK_FACTOR.sicBaseExaminationWorkFactorResearchSpecialitys, BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY.siaIsNeedOnPreliminary));
                atrs.Add(new Path(BASE_EXAMINATION_WORK_FACTOR.siaCode));
                atrs.Add(new Path(BASE_EXAMINATION_WORK_FACTOR.siaName));
                atrs.Add(new Path(BASE_EXAMINATION_WORK_FACTOR.sicBaseExaminationWorkFactorResearchSpecialitys, BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY.sichLimitation));
                bwf.FetchAttributes = atrs;
                // Fetch loads those paths into bwf before its speciality collection is read below.
                bwf.Fetch(false);
                // Orders the specialities on IsRequired, so entries sharing the same flag sit
                // together.
                bwf.BaseExaminationWorkFactorResearchSpecialitys.Sort(new LexemList(new Path(BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY.siaIsRequired)), new List<bool> { true });
                for (int i = 0; i < bwf.BaseExaminationWorkFactorResearchSpecialitys.Count; i++)
                {
                    BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY bets = (BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY)bwf.BaseExaminationWorkFactorResearchSpecialitys[i];
                    MEDICAL_SERVICE ms = (MEDICAL_SERVICE)bets.Research;
                    String s = " " + ms.Name.Value;
                    // Required services are labelled main. Non-required services are also labelled
                    // main when the request's examination type is 2 and the service is needed on
                    // preliminary examination; otherwise they are labelled clarifying. Example:
                    // with IsRequired false and IsNeedOnPreliminary true, type 2 gives " Name
                    // (основное)", and any other type gives " Name (уточняющее)".
                    if (bets.IsRequired.Value)
                        s = s + " (основное)";
                    else
                        if (WorkFactor.GroupValuation.ExaminationRequest.ExaminationType.Value == 2 && bets.IsNeedOnPreliminary.Value)
                            s = s + " (основное)";
                        else
                            s = s + " (уточняющее)";

                    // The service object goes into Tag so that the double-click handler can open
                    // it.
                    ListViewItem lvi = new ListViewItem(s);
                    lvi.Tag = ms;
                    MedicalServiceListView.Items.Add(lvi);
                }

                // Choosing a row immediately assigns the factor to the bound link and sets
                // CustomIsNeed to true; there is no separate confirmation step here.
                WorkFactor.BaseExaminationWorkFactor = bwf;
                WorkFactor.CustomIsNeed.Value = true;
            }
        }
    }
}
