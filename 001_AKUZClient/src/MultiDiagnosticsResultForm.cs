/*
 * Edits a combined diagnostic result and the studies included in it. CustomInitControls binds each
 * control to a path of the DIAGNOSTICS_RESULTS object. The first RefreshData builds the parameter
 * grid from Multidiagparams, and parmsDataGridView_CellEndEdit writes grid edits back into those
 * same DIAGNOSTIC_PARAMS objects through each cell's Tag. Event handlers keep dependent fields in
 * step: the medical-terms choice resets result and outcome, the LPU radio buttons switch between
 * the configured LPU and a free choice, and the MKB choice fills the diagnosis. The
 * related-results list creates new results linked both ways to a clone of the current one.
 * GetRequiredAttributes names the paths these handlers and the caption read.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using VCLib.Client;
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.Common.UI;
using VCLib.Entities;
using VCLib.Extensions.BaseObject;
using PriteTra.Common;
using PriteTra.Common.Fields;
using VCLib.Common.Collections;
using VCLib.SDProcessing;

namespace AKUZ.Client
{
    public partial class MultiDiagnosticsResultForm : AKUZDataForm
    {
        /// <summary>
        /// Set by GetInformation to the first relationship's linked ROUTE_TO_DIAGNOSTICS, and left
        /// null when there is none. DResultListView_OnAdd searches the relationships again into its
        /// own local variable and does not read this field.
        /// </summary>
        private ROUTE_TO_DIAGNOSTICS route;
        /// <summary>
        /// Keeps the grid from being filled more than once. RefreshData is also called from
        /// DResultListView_OnDel and ResearchLinkBox_OnEdited, and without this flag every such
        /// call would append a second copy of all parameter rows.
        /// </summary>
        private bool firstRefresh = true;
        /// <summary>
        /// True only while RefreshData sets the radio buttons in code.
        /// anotherLpuRadioButton_CheckedChanged checks it, so syncing the buttons to loaded data
        /// neither overwrites ResearchLpu nor marks the form dirty.
        /// </summary>
        private bool setRadioButtonChecked;
        /// <summary>
        /// Each entry becomes one grid row, and the row's value cell keeps a reference to the entry
        /// in its Tag, so edits change these objects directly. The parameterless constructor leaves
        /// the list empty and the grid then has no rows.
        /// </summary>
        public  List<DIAGNOSTIC_PARAMS> Multidiagparams = new List<DIAGNOSTIC_PARAMS>();  
        public MultiDiagnosticsResultForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Chains to the parameterless constructor so InitializeComponent runs first, then keeps
        /// the caller's list reference. Later edits in the grid are therefore visible to the caller
        /// through that list.
        /// </summary>
        public MultiDiagnosticsResultForm(List<DIAGNOSTIC_PARAMS> dparams):this()
        {
            this.Multidiagparams = dparams;
        }

        /// <summary>
        /// Casts the form's bound object on every access, so it reflects whatever object the base
        /// form currently holds; GetRequiredAttributes and Caption both allow for it being null.
        /// </summary>
        private DIAGNOSTICS_RESULTS DiagnosticsResult
        {
            get { return (DIAGNOSTICS_RESULTS)DataObjectAtPath; }
        }

        /// <summary>
        /// Инициализация контролов.
        /// </summary>
        protected override void CustomInitControls()
        {
            // Also fetches the MKB name, which MkbLinkBox_OnEdited copies into the diagnosis text.
            MkbLinkBox.SetDataPath(DIAGNOSTICS_RESULTS.siaMkb);
            MkbLinkBox.FetchAttributes = new PathsCollection(new Path(MKB.siaName));
            Connect(MkbLinkBox);

            DiagnosisTextBox.SetDataPath(DIAGNOSTICS_RESULTS.siaDiagnosis);
            Connect(DiagnosisTextBox);

            // The execution date is the record's PostingDate; ResultLinkBox_OnSelecting filters by
            // it and InitDiagnosticResult copies it into newly created related results.
            ExecuteDateDateBox.SetDataPath(AMBULANCE_CARD_RECORD.siaPostingDate);
            Connect(ExecuteDateDateBox);

            TimeDateBox.SetDataPath(DIAGNOSTICS_RESULTS.siaExecuteTime);
            // время выводим в HH:mm
            TimeDateBox.EditTextInShortDateFromat = false;
            Connect(TimeDateBox);

            // Bound to the record's post; ResearcherLinkBox_OnSelecting narrows the choice for
            // examinations, and InitDiagnosticResult takes the new result's division from this
            // post.
            ResearcherLinkBox.SetDataPath(MEDICAL_RECORD.sipPost);
            Connect(ResearcherLinkBox);

            LpuMainLinkBox.SetDataPath(DIAGNOSTICS_RESULTS.sipResearchLpu);
            LpuMainLinkBox.SetSearchPath(new Path(LPU_MAIN.siaCode), new Path(LPU_MAIN.siaName));
            Connect(LpuMainLinkBox);
            ResearchDivisionLinkBox.SetDataPath(DIAGNOSTICS_RESULTS.sipResearchDivision);
            ResearchDivisionLinkBox.SetSearchPath(new Path(DIVISION.siaCode), new Path(DIVISION.siaName));
            Connect(ResearchDivisionLinkBox);
            // Ties the division box to the LPU box through the path from a division to its
            // branch's LPU, so the two selections are kept related; both are refreshed together in
            // anotherLpuRadioButton_CheckedChanged.
            ResearchDivisionLinkBox.AddDependedControl(LpuMainLinkBox, 
                new Path(DIVISION.sipBranch, BRANCH.sipLpuMain));

            // This context string is the one the form passes when it opens child results from
            // DResultListView_OnAdd and DResultListView_OnOpen, so a nested form has no
            // related-results tab and cannot add further nested results.
            if (Context == "notVisibleRelationships")
            {
                tabControl1.TabPages.Remove(AdditionalDResultTabPage);
            }
            else
            {
                // The list shows the display name of each relationship's linked record. The
                // InheritedFrom filter keeps only relationships whose linked record is a
                // DIAGNOSTICS_RESULTS or a subtype, so route links in the same collection are
                // hidden.
                DResultListView.SetDataPath(new Path(MEDICAL_RECORD.sicRelationships));
                DResultListView.Attributes = new PathsList(
                    new Path(MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, BaseObject.SSDisplayName));
                DResultListView.ViewFilter = new Criterion(MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, 
                    new ConstOperand("AKUZ.DIAGNOSTICS_RESULTS"), CriterionOperator.InheritedFrom);
                    // The two link labels act as the list's add and delete buttons, leading to
                    // DResultListView_OnAdd and DResultListView_OnDel.
                    DResultListView.SetAddButton(AddDResultLinkLabel);
                    DResultListView.SetDelButton(DelDResultLinkLabel);
                    Connect(DResultListView);
            }
            
            // Result and outcome are searched by name and id; both boxes use
            // ResultLinkBox_OnSelecting to build their filters when opened.
            ResultLinkBox.SetDataPath(DIAGNOSTICS_RESULTS.sipV009Result);
            ResultLinkBox.SetSearchPath(new Path(V009_RESULT.siaRMPNAME), 
                new Path(V009_RESULT.siaIDRMP));
            Connect(ResultLinkBox);

            IshodLinkBox.SetDataPath(DIAGNOSTICS_RESULTS.sipV012Outcome);
            IshodLinkBox.SetSearchPath(new Path(V012_OUTCOME.siaIZNAME), 
                new Path(V012_OUTCOME.siaIDIZ));
            Connect(IshodLinkBox);

            // The medical-terms box controls the other two: TypeLinkBox_OnEdited clears result and
            // outcome and locks or unlocks them.
            TypeLinkBox.SetDataPath(DIAGNOSTICS_RESULTS.sipV006MedicalTerms);
            TypeLinkBox.SetSearchPath(new Path(V006_MEDICAL_TERMS.siaUMPNAME), 
                new Path(V006_MEDICAL_TERMS.siaIDUMP));
            Connect(TypeLinkBox);

            AdditionalDResultTabPage.Hide();
        }

        /// <summary>
        /// Order matters: read-only gating, tab choice and radio sync come first, the grid is built
        /// once, and base.RefreshData runs last so bound controls show the current object.
        /// </summary>
        public override void RefreshData()
        {
           
            // Only locks here; unlocking is done in TypeLinkBox_OnEdited once a medical-terms
            // value is chosen, so a refresh after a value is set leaves the boxes as the handler
            // put them.
            if (DiagnosticsResult.V006MedicalTerms == null)
            {
                ResultLinkBox.ForceReadOnly = true;
                IshodLinkBox.ForceReadOnly = true;
            }

            // Both conditions select the included-studies tab: an existing analysis link or at
            // least one parameter. With neither, the tab control keeps its current selection.
            if (this.DiagnosticsResult.AnalysisDiagnosticResultLink != null)
                tabControl1.SelectTab(tabPage3);
            else if (this.DiagnosticsResult.Parameters.Count > 0)
                tabControl1.SelectTab(tabPage3);

            // The try/finally guarantees the guard flag is cleared even if setting Checked throws,
            // otherwise later user clicks would be ignored.
            setRadioButtonChecked = true;
            try
            {
                // Matching the configured LPU checks the current-LPU button and locks the LPU box;
                // any other value, including no LPU, checks the other button and leaves the box
                // editable.
                if (BaseObject.Equals(LocalConfiguration.LpuMain, DiagnosticsResult.ResearchLpu))
                {
                    currentLpuRadioButton.Checked = true;
                    LpuMainLinkBox.ForceReadOnly = true;
                }
                else
                {
                    anotherLpuRadioButton.Checked = true;
                    LpuMainLinkBox.ForceReadOnly = false;
                }
            }
            finally
            {
                setRadioButtonChecked = false;
            }

            if (firstRefresh)
            {
                firstRefresh = false;

                // Fills the route field from the relationships before the grid is built.
                GetInformation();

                foreach (DIAGNOSTIC_PARAMS param in Multidiagparams)
                {
                    // Parameters without a research parameter get no row at all.
                    if (param.Parameter.ResearchParam != null)
                    {
                        DataGridViewRow row = new DataGridViewRow();

                        DataGridViewTextBoxCell nameTextBoxCell = new DataGridViewTextBoxCell();
                        nameTextBoxCell.Value = param.Parameter.ResearchParam.Name.Value;
                        row.Cells.Add(nameTextBoxCell);

                        DataGridViewCell unitMeasureTextCell = new DataGridViewTextBoxCell();
                        unitMeasureTextCell.Value = param.Parameter.ResearchParam.UnitMeasure != null ? param.Parameter.ResearchParam.UnitMeasure.Name.Value : null;
                        row.Cells.Add(unitMeasureTextCell);

                        DataGridViewCell normTextCell = new DataGridViewTextBoxCell();
                        normTextCell.Value = param.Parameter.ResearchParam.GetAttributeAsString(RESEARCH_PARAM.siaNorma);
                        row.Cells.Add(normTextCell);

                        // A parameter with a value list gets a combo cell. Its items are the list
                        // split on semicolons: "A;B;C" gives the three items A, B and C.
                        if (!param.Parameter.ResearchParam.ParamValues.IsEmpty)
                        {
                            DataGridViewComboBoxCell paramValueCombobox = new DataGridViewComboBoxCell();
                            List<string> comboboxItems =
                                new List<string>(param.Parameter.ResearchParam.ParamValues.Value.Split(';'));
                           paramValueCombobox.Tag = param;
                           // With no stored value, the first item is written into the parameter
                           // itself, so the object changes even if the user never edits the cell.
                           if (param.ParamValue.IsNull)
                            {
                                param.ParamValue.Value = comboboxItems[0];
                            }
                            else
                            {
                                // A stored value outside the list is appended because a combo cell
                                // whose value is not among its items raises the grid's DataError.
                                // For example, stored "D" with list "A;B;C" shows four items.
                                if (!comboboxItems.Contains(param.ParamValue.Value))
                                    comboboxItems.Add(param.ParamValue.Value);
                            }
                            paramValueCombobox.DataSource = comboboxItems;
                            paramValueCombobox.Value = param.ParamValue.Value;
                            row.Cells.Add(paramValueCombobox);
                        }
                        else
                        {
                            DataGridViewTextBoxCell paramValueTextBox = new DataGridViewTextBoxCell();
                            paramValueTextBox.Tag = param;
                            // Without a value list, a parameter with a minimum or maximum is
                            // numeric and shows DecimalValue; otherwise it shows the text
                            // ParamValue. parmsDataGridView_CellEndEdit uses the same min/max test
                            // to decide where to store input.
                            if (!param.Parameter.ResearchParam.MinValue.IsNull ||
                                !param.Parameter.ResearchParam.MaxValue.IsNull)
                                paramValueTextBox.Value = param.DecimalValue.IsNull? null : param.DecimalValue.Value.ToString();
                            else
                            {
                                paramValueTextBox.Value = param.ParamValue.Value;
                            }
                            row.Cells.Add(paramValueTextBox);
                        }

                        parmsDataGridView.Rows.Add(row);
                        
                    }
                }
                // Rows are sorted ascending by the parameter name column.
                parmsDataGridView.Sort(parmsDataGridView.Columns[0], ListSortDirection.Ascending);
            }
            base.RefreshData();
        }

        /// <summary>
        /// Обеспечивает необходимое условие для автоматического извлечения свойств связанных объектов 
        /// при сохранении и обновлении данных формы
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Starts from the base list and adds paths read by this form's handlers, the caption
            // and the save checks, so they are fetched with the object.
            PathsCollection attrs = base.GetRequiredAttributes(context);
            attrs.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords));
            attrs.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicEntryAmbulances, 
                "AKUZ.ENTRY_TO_MEDSERVICE", ENTRY_TO_MEDSERVICE.sipEventService, 
                EVENT_SERVICE.silEventServiceResult, EVENT_SERVICE_RESULT.sichStatus));//что бы была ошибка при записи если существует связанный результат
            attrs.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicEntryAmbulances, 
                "AKUZ.ENTRY_TO_MEDSERVICE", ENTRY_TO_MEDSERVICE.sipEventService, EVENT_SERVICE.sipMedicalService, 
                MEDICAL_SERVICE.siaName));//что бы при создании на приеме проверить одинаковые услуги
            // Fetches the examination type links and their medical services from the ambulance
            // event when that event is an EXAMINATION_BASE.
            attrs.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, "AKUZ.EXAMINATION_BASE", 
                EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipMedicalService));
            // Division and worker of the post; InitDiagnosticResult reads the post's division.
            attrs.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision));
            attrs.Add(new Path(MEDICAL_RECORD.sipPost, POST.sipWorker));
            attrs.Add(new Path(MEDICAL_RECORD.sipUsers));
            // Card number and patient name parts are read by Caption.
            attrs.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
            attrs.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu));
            attrs.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName));
            attrs.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));
            attrs.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName));
            attrs.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, "AKUZ.DIAGNOSTICS_RESULTS")); //связанные с маршрутом №
            // Для того чтобы при сохранении определилось выполнена ли 
            // услуга и установилось стротое условно или нет
            attrs.Add(new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.silAnalysisMedicalServiceLink, ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate));
            // Research type and print template name are read by GetDiagnosticsResult and
            // PrintButton_Click.
            attrs.Add(new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.sipResearchType, VCLib.Entities.ENTITIES.siaEntName));
            attrs.Add(new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.sipResultPrintTemplate, VCLib.Entities.FILE.siaName));
            attrs.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sipParentID));
            attrs.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.siaTemplateSelection));
            attrs.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink));//что бы при вызове списка работал фильтр
            // The medical-terms IDUMP is read by ResultLinkBox_OnSelecting to filter result and
            // outcome.
            attrs.Add(new Path(DIAGNOSTICS_RESULTS.sipV006MedicalTerms, V006_MEDICAL_TERMS.siaIDUMP));
            attrs.Add(DIAGNOSTICS_RESULTS.sipDivision);
            // The examination type is requested whenever the event could be an examination: no
            // object yet, no event value, or an event that is an EXAMINATION_BASE.
            if (DiagnosticsResult == null || !DiagnosticsResult.Fields[AMBULANCE_CARD_RECORD.sipAmbulanceEvent].HasValue || DiagnosticsResult.AmbulanceEvent is EXAMINATION_BASE)
            {
                attrs.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, "AKUZ.EXAMINATION_BASE", EXAMINATION_BASE.sipExaminationType));
            }
            // Adds the template's own required attributes under the analysis-template path
            // requested earlier in this method, so the template data is fetched with the research.
            attrs.GetCollection(new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.silAnalysisMedicalServiceLink, ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate)).Add(ANALYSIS_TEMPLATE.PrepareRequiredAttrs(ANALYSIS_TEMPLATE.ContextPaths, false));

            return attrs;
        }

        /// <summary>
        /// Обработчик события, происходящего при выборе кода МКБ.
        /// </summary>
        private void MkbLinkBox_OnEdited(object sender, EventArgs e)
        {
            // Copies the chosen code's name into the diagnosis and redraws that box; clearing the
            // code leaves the diagnosis text unchanged.
            MKB mkb = (MKB) MkbLinkBox.SelectedObject;
            if (mkb != null)
            {
                DiagnosticsResult.Diagnosis.Value = mkb.Name.Value;
                DiagnosisTextBox.RefreshData();
            }
        }

        /// <summary>
        /// Only this button's event is wired. Because both buttons sit in the same group box,
        /// choosing the current LPU unchecks this one and fires this handler with Checked false,
        /// which is the branch that sets the configured LPU.
        /// </summary>
        private void anotherLpuRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (!setRadioButtonChecked)
            {
                if (anotherLpuRadioButton.Checked)
                {
                    if (BaseObject.Equals(LocalConfiguration.LpuMain, DiagnosticsResult.ResearchLpu))
                    {
                        // обнуляем ссылку если выбрали "другое" 
                        // но значение предыдущее значение в ЛПУ оставалось заполненым
                        DiagnosticsResult.ResearchLpu = null;
                        SetDirty();
                    }
                    LpuMainLinkBox.ForceReadOnly = false;
                }
                else
                {
                    // Choosing the current LPU always writes the configured LPU and locks the box,
                    // marking the form dirty.
                    DiagnosticsResult.ResearchLpu = LocalConfiguration.LpuMain;
                    SetDirty();
                    LpuMainLinkBox.ForceReadOnly = true;
                }
                // Both boxes are redrawn because the division box is tied to the LPU box.
                LpuMainLinkBox.RefreshData();
                ResearchDivisionLinkBox.RefreshData();
            }
        }

        /// <summary>
        /// Opens a clone of the selected relationship's linked record in a child form with the
        /// nested context, and hands the object the form returns back to the list through
        /// e.DataObjects.
        /// </summary>
        private void DResultListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
        {
            MEDICAL_RECORD dr = (MEDICAL_RECORD)((MEDICAL_RECORD_RELATIONSHIP)DResultListView.SelectedObject).MedicalRecordLink.Clone();
            dr = (MEDICAL_RECORD)PriteTra.Processes.UI.OpenFormProcess.Run(dr, true, "notVisibleRelationships", this, 
                new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink));
            e.DataObjects.Add(dr);
        }

        /// <summary>
        /// Any edit to medical terms clears result and outcome, since their allowed values depend
        /// on the terms; the two boxes are locked when no terms are chosen and unlocked otherwise.
        /// </summary>
        private void TypeLinkBox_OnEdited(object sender, EventArgs e)
        {
            if (DiagnosticsResult.V006MedicalTerms == null)
            {
                ResultLinkBox.ForceReadOnly = true;
                IshodLinkBox.ForceReadOnly = true;
            }
            else
            {
                ResultLinkBox.ForceReadOnly = false;
                IshodLinkBox.ForceReadOnly = false;
            }
            DiagnosticsResult.V009Result = null;
            DiagnosticsResult.V012Outcome = null;
            ResultLinkBox.RefreshData();
            IshodLinkBox.RefreshData();
        }

        /// <summary>
        /// Shared by the result and outcome boxes and run each time either list opens, so both
        /// filters always follow the current terms and date.
        /// </summary>
        private void ResultLinkBox_OnSelecting(object sender, EventArgs e)
        {
            Criteria criteria = new Criteria();
            Criteria criteriaIshod = new Criteria();
            // The posting date is used when set; otherwise today's date from the local
            // configuration.
            DateTime date = !DiagnosticsResult.PostingDate.IsNull
                                ? DiagnosticsResult.PostingDate.Value
                                : LocalConfiguration.GetDateTime().Date;
            // With terms chosen, results and outcomes are limited to those whose DL_USLOV points
            // to terms with the same IDUMP; without terms only the date criteria added below
            // apply.
            if (DiagnosticsResult.V006MedicalTerms != null)
            {
                criteria.Add(new Criterion(new Path(V009_RESULT.sipDL_USLOV, V006_MEDICAL_TERMS.siaIDUMP),
                           new ConstOperand(DiagnosticsResult.V006MedicalTerms.IDUMP.Value)));
                criteriaIshod.Add(new Criterion(new Path(V012_OUTCOME.sipDL_USLOV, V006_MEDICAL_TERMS.siaIDUMP),
                                                new ConstOperand(DiagnosticsResult.V006MedicalTerms.IDUMP.Value)));
            }
            // Adds further criteria to both collections based on the date before they are
            // installed as hidden filters.
            DoctorClientModule.RsltIshodCriteria(criteria, criteriaIshod, date);

            ResultLinkBox.HiddenFilter = criteria;
            IshodLinkBox.HiddenFilter = criteriaIshod;
        }

        /// <summary>
        /// Обработчик события, возникающего при выборе услуги.
        /// </summary>
        private void ResearchLinkBox_OnEdited(object sender, EventArgs e)
        {
            // Does nothing when the research is cleared. A warning is shown if an analysis already
            // exists, because the steps below detach it.
            if (DiagnosticsResult.Research != null)
            {
                if (DiagnosticsResult.AnalysisDiagnosticResultLink != null && DiagnosticsResult.AnalysisDiagnosticResultLink.Analysis != null)
                {
                    MessageBox.Show("Внимание, результаты текущего анализа, в случае сохранения данного изменения, будут утеряны!",
                        "Смена оказываемой услуги.",
                         MessageBoxButtons.OK,
                         MessageBoxIcon.Warning);
                }
                // When the new research has an analysis template, an existing link is reused or a
                // new one created, its analysis is detached, and its template selection is reset
                // to a clean context built from the template.
                if (DiagnosticsResult.Research.AnalysisMedicalServiceLink != null)
                {
                    ANALYSIS_DIAGNOSTIC_RESULT_LINK analysisLink = DiagnosticsResult.AnalysisDiagnosticResultLink;
                    if (analysisLink == null)
                    {
                        analysisLink =
                            (ANALYSIS_DIAGNOSTIC_RESULT_LINK)
                            DiagnosticsResult.Apartment.GetInstance("AKUZ.ANALYSIS_DIAGNOSTIC_RESULT_LINK", true);
                        DiagnosticsResult.AnalysisDiagnosticResultLink = analysisLink;
                    }
                    else
                    {
                        if (analysisLink.Analysis != null)
                            analysisLink.Analysis = null;
                    }
                    analysisLink.TemplateSelection.Value = ANALYSIS_TEMPLATE.CreateCleanContext(
                        DiagnosticsResult.Research.AnalysisMedicalServiceLink.AnalysisTemplate);
                    // RefreshData re-selects the tab; the grid is not rebuilt because firstRefresh
                    // is already false.
                    RefreshData();
                }
                // вдруг пользователь сменил анализ для которого использовался шаббон 
                // и в выборе не заполнил поле шаблон
                else if (DiagnosticsResult.AnalysisDiagnosticResultLink != null)
                {
                    DiagnosticsResult.AnalysisDiagnosticResultLink = null;
                    RefreshData();
                }
            }
        }

        /// <summary>
        /// Определяет заголовок формы.
        /// </summary>
        public override string Caption
        {
            get
            {
                // Appends card number and patient last, first and father's names, which
                // GetRequiredAttributes fetches; with no bound object the base caption is
                // returned.
                if (DiagnosticsResult != null)
                {
                    return string.Format("{0} - №{1} {2} {3} {4}", base.Caption,
                                         DiagnosticsResult.AmbulanceCard.Number.Value,
                                         DiagnosticsResult.AmbulanceCard.Patient.LastName.Value,
                                         DiagnosticsResult.AmbulanceCard.Patient.FirstName.Value,
                                         DiagnosticsResult.AmbulanceCard.Patient.FatherName.Value);
                }
                return base.Caption;
            }
        }

        private void TypeLinkBox_Leave(object sender, EventArgs e)
        {
            // Moves focus to the next tab stop after label13 without wrapping; label13 has tab
            // index 4, so focus lands on ResultLinkBox with tab index 5.
            SelectNextControl(label13, true, true, true, false);
        }

        private void parmsDataGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {

            // Only value cells have a DIAGNOSTIC_PARAMS in Tag, so edits in other columns are
            // ignored.
            DataGridViewCell cell = parmsDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex];

            DIAGNOSTIC_PARAMS param = cell.Tag as DIAGNOSTIC_PARAMS;

            if (param != null)
            {
                decimal value;
                value = 0;
                if (cell.Value != null)
                {

                    // Numeric storage needs both a min or max on the parameter and a successful
                    // parse after turning dots into commas, using the current culture's number
                    // format. Success stores DecimalValue and clears ParamValue.
                    if ((!param.Parameter.ResearchParam.MinValue.IsNull || !param.Parameter.ResearchParam.MaxValue.IsNull) &&
                        decimal.TryParse(((string) cell.Value).Replace('.', ','), out value))
                    {
                        param.DecimalValue.Value = value;
                        param.ParamValue.IsNull = true;
                        return;
                    }
                }
                // Everything else, including unparseable input for a numeric parameter, is stored
                // as text with DecimalValue cleared, so at most one of the two values is set.
                param.ParamValue.Value = (string) cell.Value;
                param.DecimalValue.IsNull = true;
            }
        }
        


        private void PrintButton_Click(object sender, EventArgs e)
        {
            // Printing proceeds when there are no unsaved changes, or when the changes pass
            // validation.
            if (!IsDirty || IsValid())
            {
                bool flag = false;
                // A research with its own print template produces documents from that template and
                // opens each result; the flag then skips the generic report below.
                if (DiagnosticsResult.Research != null && DiagnosticsResult.Research.ResultPrintTemplate != null)
                {
                    flag = true;
                    VCLib.Common.Process p = new VCLib.Common.Process("CREATE_DOCUMENT_FROM_MEMORY", DiagnosticsResult);
                    p.SetParameterValue("TemplateName", DiagnosticsResult.Research.ResultPrintTemplate.Name.Value);
                    p.SetParameterValue("TemplateContent",
                                        DiagnosticsResult.Research.ResultPrintTemplate.Content.Value);
                    p.SetParameterValue("NEED_FETCH", true);
                    p.SetParameterValue("SMART_FETCH", false);
                    ReportResults r = (ReportResults)p.Run()[p];
                    foreach (ReportResult rr in r)
                        VCLib.Client.Utils.OpenFile(rr,RegistryClientModule.ReportsPrintMode, false, rr.Printer);
                }
                if (flag)
                    return;
                // Without a research template, the generic result report is printed.
                Utils.Print(DiagnosticsResult, "DiagnosticsResultReport");
            }
        }


        private void GetInformation()
        {
            // Stops at the first route found; if no relationship links to a route, the field keeps
            // its previous value.
            foreach (MEDICAL_RECORD_RELATIONSHIP link in DiagnosticsResult.Relationships)
            {
                if (link.MedicalRecordLink is ROUTE_TO_DIAGNOSTICS)
                {
                    route = link.MedicalRecordLink as ROUTE_TO_DIAGNOSTICS;
                    return;
                }
            }
        }

        private void DResultListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // Nothing happens unless the current form is valid.
            if (IsValid())
            {
                StandardListFormParameters par = new StandardListFormParameters
                                                 {
                                                     Entity = "AKUZ.RESEARCH",
                                                     SaveListState = false,
                                                     FetchAttributes = new PathsCollection
                                                                       {
                                                                           MEDICAL_SERVICE.siaCode,
                                                                           MEDICAL_SERVICE.siaName,
                                                                           MEDICAL_SERVICE.sipResearchType,
                                                                           new Path(
                                                                              MEDICAL_SERVICE.silAnalysisMedicalServiceLink,
                                                                              ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate)
                                                                       }
                                                 };
                
                
                ROUTE_TO_DIAGNOSTICS route = null;
                Criteria crit = new Criteria();
                // The research list is always limited to services performed by the configured LPU.
                crit.Add(new Criterion(MEDICAL_SERVICE.sipPerformerLpu, new BaseObjectOperand(LocalConfiguration.LpuMain, null)));
                if (DiagnosticsResult.Relationships.Count > 0)
                {
                    foreach (MEDICAL_RECORD_RELATIONSHIP link in DiagnosticsResult.Relationships)
                    {
                        if (link.MedicalRecordLink is ROUTE_TO_DIAGNOSTICS)
                        {
                            route = (ROUTE_TO_DIAGNOSTICS) link.MedicalRecordLink;
                            break;
                        }
                    }

                    // When the record is linked to a route, the list is further limited to the
                    // route's researches that have no linked result yet. Example: route researches
                    // A, B and C with a linked result for A gives an In filter of B and C.
                    if (route != null)
                    {
                        List<RESEARCH> created = new List<RESEARCH>();
                        foreach (MEDICAL_RECORD_RELATIONSHIP relationship in DiagnosticsResult.Relationships)
                        {
                            DIAGNOSTICS_RESULTS dr = relationship.MedicalRecordLink as DIAGNOSTICS_RESULTS;
                            if (dr != null && !created.Contains(dr.Research))
                                created.Add(dr.Research);
                        }
                        List<RESEARCH> notCreated = new List<RESEARCH>();
                        foreach (DIAGNOSTIC_RESEARCHS drRouteDevelopment in route.DiagnosticResearchs)
                        {
                            if (!created.Contains(drRouteDevelopment.Research) &&
                                !notCreated.Contains(drRouteDevelopment.Research))
                            {
                                notCreated.Add(drRouteDevelopment.Research);
                            }
                        }

                        LexemList list = new LexemList();
                        foreach (RESEARCH diagnosticse in notCreated)
                        {
                            list.Add(new ConstOperand(diagnosticse.MedicalServiceID.Value));
                        }
                        // If every route research already has a result, the list is empty and no
                        // In filter is added, so every research of the local LPU is offered.
                        if (list.Count > 0)
                            crit.Add(new Criterion(MEDICAL_SERVICE.siaMedicalServiceID, list, CriterionOperator.In));
                    }
                }
                par.PreferedFilterLexem = crit;
                RESEARCH research = PriteTra.Processes.UI.OpenListProcess.OpenListModal(
                                            par) as RESEARCH;
                if (research != null)
                {

                    // The new result is built against a clone of the current result, and links are
                    // attached to that clone rather than to the form's own object.
                    DIAGNOSTICS_RESULTS drMain = (DIAGNOSTICS_RESULTS) DiagnosticsResult.Clone();
                    DIAGNOSTICS_RESULTS dr = GetDiagnosticsResult(research, drMain, route);
                    dr = PriteTra.Processes.UI.OpenFormProcess.
                        Run(dr, true, "notVisibleRelationships", this, 
                        new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink)) as DIAGNOSTICS_RESULTS;
                    if (dr != null)
                    {
                        // Two relationships of type 0 are created, one on each record, so each
                        // record lists the other.
                        MEDICAL_RECORD_RELATIONSHIP newRelationship =
                            (MEDICAL_RECORD_RELATIONSHIP)dr.Apartment.GetInstance("AKUZ.MEDICAL_RECORD_RELATIONSHIP", true);
                        newRelationship.MedicalRecord = dr;
                        newRelationship.MedicalRecordLink = drMain;
                        newRelationship.RelationshipType.Value = 0;
                        dr.Relationships.Add(newRelationship);

                        MEDICAL_RECORD_RELATIONSHIP newRelationship1 =
                            (MEDICAL_RECORD_RELATIONSHIP)dr.Apartment.GetInstance("AKUZ.MEDICAL_RECORD_RELATIONSHIP", true);
                        newRelationship1.MedicalRecord = drMain;
                        newRelationship1.MedicalRecordLink = dr;
                        newRelationship1.RelationshipType.Value = 0;
                        drMain.Relationships.Add(newRelationship1);
                        //добавляем результат исследова ния в прием
                        drMain.AmbulanceEvent.AmbulanceRecords.Add(dr);
                        // Only the relationship on the clone's side is returned to the list.
                        e.DataObjects.Add(newRelationship1);
                        
                    }
                }
            }
        }

        /// <summary>
        /// Creates a result of the entity given by the research type, or a plain result when the
        /// research has no type, and passes it to InitDiagnosticResult.
        /// </summary>
        private DIAGNOSTICS_RESULTS GetDiagnosticsResult(RESEARCH research, DIAGNOSTICS_RESULTS drMain, ROUTE_TO_DIAGNOSTICS route)
        {
            DIAGNOSTICS_RESULTS dr = null;
            #region создаем результат исследования
            

            // A research without a type gets a plain DIAGNOSTICS_RESULTS.
            if (research.ResearchType == null)
            {
                dr = (DIAGNOSTICS_RESULTS)drMain.Apartment.GetInstance("AKUZ.DIAGNOSTICS_RESULTS", true);
                
            }
            else if (research.ResearchType.EntityID.Value != BaseObject.GetObjectDescription("AKUZ.X_RAY_DIAGNOSTICS").Index)
            {
                // The type's EntityID is compared with the X_RAY_DIAGNOSTICS descriptor index; any
                // other type is instantiated by that entity index.
                dr = (DIAGNOSTICS_RESULTS) drMain.Apartment.GetInstance(research.ResearchType.EntityID.Value, true);
            }
            else if (route == null || route.RouteToDiagnosticsAddInfo == null ||
                     ((X_RAY_ADD_INFO)route.RouteToDiagnosticsAddInfo).XRayAddParamss.Count <= 0)
            {
                // X-ray researches get an X_RAY_DIAGNOSTICS in both remaining branches, whatever
                // the route's X-ray add info holds.
                dr = (X_RAY_DIAGNOSTICS)drMain.Apartment.GetInstance("AKUZ.X_RAY_DIAGNOSTICS", true);
               
            }
            else
            {
                dr = (X_RAY_DIAGNOSTICS)drMain.Apartment.GetInstance("AKUZ.X_RAY_DIAGNOSTICS", true);
            }
            InitDiagnosticResult(research, dr);
            #endregion
            
            return dr;
        }

        /// <summary>
        /// Инициализация результат исследования
        /// </summary>
        /// <param name="research">услуга</param>
        /// <param name="dr">созданный результат исследования</param>
        private void InitDiagnosticResult(RESEARCH research, DIAGNOSTICS_RESULTS dr)
        {
            // Diagnosis and MKB are copied only when set; card, event, division and LPU are
            // resolved into the new result's apartment with GetTheSame before assignment.
            if (!DiagnosticsResult.Diagnosis.IsNull)
                dr.Diagnosis.Value = DiagnosticsResult.Diagnosis.Value;
            if (!DiagnosticsResult.Mkb.IsNull)
                dr.Mkb.Value = DiagnosticsResult.Mkb.Value;
            dr.AmbulanceCard = DiagnosticsResult.AmbulanceCard.GetTheSame(dr.Apartment);
            dr.AmbulanceEvent = DiagnosticsResult.AmbulanceEvent.GetTheSame(dr.Apartment);
            dr.Research = research;
            // The division comes from the current record's post, whose division path is fetched in
            // GetRequiredAttributes.
            dr.Division = DiagnosticsResult.Post.Division.GetTheSame(dr.Apartment);
            if (research.ResearchType != null)
            {
                dr.Research.ResearchType = research.ResearchType;
            }
            // Only an empty analysis link is created here; unlike ResearchLinkBox_OnEdited, no
            // template selection is set on it.
            if (research.AnalysisMedicalServiceLink != null)
            {
                dr.AnalysisDiagnosticResultLink =
                    (ANALYSIS_DIAGNOSTIC_RESULT_LINK)
                    dr.Apartment.GetInstance("AKUZ.ANALYSIS_DIAGNOSTIC_RESULT_LINK", true);
            }
            //так же заполняем ЛПУ проведения и дату исследования
            if (DiagnosticsResult.ResearchLpu != null)
            {
                dr.ResearchLpu = DiagnosticsResult.ResearchLpu.GetTheSame(dr.Apartment);
            }
            dr.PostingDate.Value = DiagnosticsResult.PostingDate.Value;
        }

        
        private void ResearcherLinkBox_OnSelecting(object sender, EventArgs e)
        {
            // Only for examinations: limits researchers to resources that have a RESOURCE_SERVICE
            // row for this research. The EXISTS subquery compares its resource id with the outer
            // query's resource id via OwnerQueryLevel 1. For other events the filter is left as it
            // was.
            if (DiagnosticsResult.AmbulanceEvent is EXAMINATION_BASE)
            {
                CriterionExists exists = new CriterionExists {EntityName = "AKUZ.RESOURCE_SERVICE"};
                Criteria crits = new Criteria();
                crits.Add(new Criterion(new Path(RESOURCE_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaMedicalServiceID),
                                        new ConstOperand(DiagnosticsResult.Research.MedicalServiceID.Value)));
                crits.Add(
                    new Criterion(new Path(RESOURCE_SERVICE.sipResource, RESOURCE.siaResourceID),
                                  new Path(RESOURCE.siaResourceID) {OwnerQueryLevel = 1}));
                exists.Condition = crits;
                ResearcherLinkBox.PreferredFilter = exists;
            }
        }

        private void DResultListView_OnDel(object sender, DbcListViewCancelEventArgs e)
        {
            // Relationships that link to a result are removed together with that result from the
            // event's records; other relationships in the selection are left alone.
            foreach (MEDICAL_RECORD_RELATIONSHIP mrr in e.DataObjects)
            {
                if (mrr.MedicalRecordLink is DIAGNOSTICS_RESULTS)
                {
                    DiagnosticsResult.AmbulanceEvent.AmbulanceRecords.Remove(mrr.MedicalRecordLink);
                    DiagnosticsResult.Relationships.Remove(mrr);
                }
            }
            // Marks the form dirty and refreshes it; the grid is not rebuilt because firstRefresh
            // is already false.
            SetDirty();
            RefreshData();
        }
    }
}
