/*
 * Binds an editing form to the intoxication research result held in DataObjectAtPath and keeps the
 * object and the controls in step. CustomInitControls wires each control to an attribute path, and
 * GetRequiredAttributes adds the parameter paths that RefreshData and the grid handlers read. On
 * its first call, RefreshData builds one grid row per diagnostic parameter. It stores each
 * parameter object in the value cell's Tag, and parmsDataGridView_CellEndEdit uses that Tag to
 * write edits back. The two OnAdd handlers let the user pick research methods, filtered by the
 * result's sample types. They build link objects on a clone and merge it into the result.
 */
namespace AKUZ.Client
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;   
    using System.Windows.Forms;

    using AKUZ.Entities;
    
    using PriteTra;
    using PriteTra.Common;
    using PriteTra.Expression;
    using PriteTra.Processes;
    using PriteTra.UI;
    using PriteTra.Processes.UI;
    using PriteTra.Common.UI;
    using PriteTra.Controls.SimpleControls;

    using VCLib.Interop;
    using EHR.Entities;
    using VCLib.Entities;
    using MessageBoxButtons = System.Windows.Forms.MessageBoxButtons;
    using MessageBoxIcon = System.Windows.Forms.MessageBoxIcon;

    /// <summary>
    /// Форма проведения исследования аналитическими методами.
    /// </summary>
    public partial class IntoxicationResearchResultForm : AKUZDataForm
    {

        /// <summary>
        /// Result of intoxication research.
        /// </summary>
        INTOXICATION_RESEARCH_RESULT IntoxicationResearchResult
        {
            get
            {
                // A direct cast, so any other object type at the path throws InvalidCastException;
                // every handler below reads the result through this property.
                return (INTOXICATION_RESEARCH_RESULT)(this.DataObjectAtPath);
            }
        }

        /// <summary>
        /// true, если в первый раз заходим в RefreshData
        /// </summary>
        private bool firstRefresh = true;

        /// <summary>
        /// Конструктор формы.
        /// </summary>
        public IntoxicationResearchResultForm()
        {
            // Creates the controls and attaches the CellEndEdit, button click and both OnAdd
            // handlers defined below.
            this.InitializeComponent();
        }

        /// <summary>
        /// Инициализация контролов формы. Производится один раз в начале работы формы.
        /// </summary>
        protected override void CustomInitControls()
        {
            this.ResultDescriptionDbcTextBox.SetDataPath(DIAGNOSTICS_RESULTS.siaResultDescription);
            this.Connect(this.ResultDescriptionDbcTextBox);
            
            this.ResearchVCLibLinkBox.SetDataPath(DIAGNOSTICS_RESULTS.sipResearch);
            // The research reference is display-only here; it is bound but cannot be changed from
            // this form.
            this.ResearchVCLibLinkBox.ForceReadOnly = true;
            this.Connect(this.ResearchVCLibLinkBox);

            //Амбулаторная карта
            this.AmbCardNumberLabel.SetDataPath(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
            this.Connect(this.AmbCardNumberLabel);
                        

            this.NumberAKUZNumBox.SetDataPath(DIAGNOSTICS_RESULTS.siaNumber);
            // The research number is shown but never edited on this form.
            this.NumberAKUZNumBox.ForceReadOnly = true;
            this.Connect(this.NumberAKUZNumBox);

            this.PostingDateVCLibDateBox.SetDataPath(AMBULANCE_CARD_RECORD.siaPostingDate);
            this.Connect(this.PostingDateVCLibDateBox);

            //Предварительные методы
            this.InitialMethodsListView.SetDataPath(
                    new Path(INTOXICATION_RESEARCH_RESULT.sicInitialResearchMethods));
            // Both method lists read link objects, and this filter shows only links whose method
            // type is 0, the value InitialMethodsListView_OnAdd stamps on new links.
            this.InitialMethodsListView.ViewFilter = new Criterion(
                RESEARCH_METHODS_LINK.sichMethodType,
                new ConstOperand(0));
            this.InitialMethodsListView.CanOpenObjects = false;
            // The designer's "Добавить"/"Удалить" link labels on the first tab act as this list's
            // add and delete buttons.
            this.InitialMethodsListView.SetAddButton(firstAddLinkLabel);
            this.InitialMethodsListView.SetDelButton(firstDelLinkLabel);
            // The code, name and description of the linked research method fill the three columns,
            // in order; the same PathsList instance is reused for the confirming list.
            PathsList attrs = new PathsList();
            attrs.Add(new Path(RESEARCH_METHODS_LINK.sipResearchMethods, RESEARCH_METHODS.siaCode));
            attrs.Add(new Path(RESEARCH_METHODS_LINK.sipResearchMethods, RESEARCH_METHODS.siaName));
            attrs.Add(new Path(RESEARCH_METHODS_LINK.sipResearchMethods, RESEARCH_METHODS.siaDescription));
            this.InitialMethodsListView.Attributes = attrs;
            this.Connect(this.InitialMethodsListView);

            //Подтверждающие методы
            this.ConfirmingMethodsListView.SetDataPath(
                    new Path(INTOXICATION_RESEARCH_RESULT.sicConfirmingResearchMethods));
            // Method type 1 marks confirming methods, matching the value set in
            // ConfirmingMethodsListView_OnAdd.
            this.ConfirmingMethodsListView.ViewFilter = new Criterion(
                RESEARCH_METHODS_LINK.sichMethodType,
                new ConstOperand(1));
            this.ConfirmingMethodsListView.SetAddButton(secondAddLinkLabel);
            this.ConfirmingMethodsListView.SetDelButton(secondDelLinkLabel);
            this.ConfirmingMethodsListView.Attributes = attrs;                        
            this.ConfirmingMethodsListView.CanOpenObjects = false;
            this.Connect(this.ConfirmingMethodsListView);

            //Пациент
            this.PatientLabel.SetDataPath(INTOXICATION_RESEARCH_RESULT.siaFIO);
            this.Connect(this.PatientLabel);

            //Пол
            this.SexLabel.SetDataPath(new Path(
                INTOXICATION_RESEARCH_RESULT.sipIntoxicationEvent,
                INTOXICATION_EVENT.sipSex,
                BaseObject.SSDisplayName));
            this.Connect(this.SexLabel);

            //Возраст
            this.AgeLabel.SetDataPath(new Path(
                INTOXICATION_RESEARCH_RESULT.sipIntoxicationEvent,
                INTOXICATION_EVENT.siaAge));
            this.Connect(this.AgeLabel);

            //Биологические образцы
            this.BiologicalObjectsListView.SetDataPath(
                           new Path(INTOXICATION_RESEARCH_RESULT.sicBiologicalObjects));
            // Samples cannot be added or removed here, only opened, and they open with this form's
            // context.
            this.BiologicalObjectsListView.CanAddObjects = false;
            this.BiologicalObjectsListView.CanDeleteObjects = false;
            this.BiologicalObjectsListView.CanOpenObjects = true;
            this.BiologicalObjectsListView.FormContext = this.Context;

            // Columns in order: test tube number, sample type name, display name of the post that
            // took it, sampling date and time, measured quantity.
            PathsList attributes = new PathsList(                                          
                new Path(ROUTE_TO_DIAGNOSTICS_SAMPLES.siaTestTubeNumber),
                new Path(ROUTE_TO_DIAGNOSTICS_SAMPLES.sipSampleDiagnostics, SAMPLE_DIAGNOSTICS.siaName),
                new Path(ROUTE_TO_DIAGNOSTICS_SAMPLES.sipPost, BaseObject.SSDisplayName),                               
                new Path(ROUTE_TO_DIAGNOSTICS_SAMPLES.siaDateTimeSampling),
                new Path(INTOXICATION_SAMPLES.siaMeasuredQuantity));

            this.BiologicalObjectsListView.Attributes = attributes;
            //Сортировка по первому столбцу
            this.BiologicalObjectsListView.ListViewItemSorter =
                new VCLibListViewComparer(new OrderBy(new Path(ROUTE_TO_DIAGNOSTICS_SAMPLES.siaTestTubeNumber), false));
                        
            this.Connect(this.BiologicalObjectsListView);

            //Подмена объектов
            this.IsSampleFalsification.SetDataPath(INTOXICATION_RESEARCH_RESULT.siaIsSampleFalsification);
            this.Connect(this.IsSampleFalsification);
        }

        /// <summary>
        /// Список необходимых для формы атрибутов.
        /// </summary>
        /// <param name="context">Контекст.</param>
        /// <returns>Список необходимых для формы атрибутов.</returns>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {            
            // Starts from the base set and adds every parameter path read when the grid is built
            // or edited: unit name, parameter name, norm, allowed values, min and max, and both
            // stored values. It also adds the event's close date, which decides read-only mode.
            var paths = base.GetRequiredAttributes(context);
            paths.Add(new Path(DIAGNOSTICS_RESULTS.sicParameters, DIAGNOSTIC_PARAMS.sipParameter, 
                RESEARCH_PARAMS.sipResearchParam, RESEARCH_PARAM.sipUnitMeasure, ENUMS.siaName));
            paths.Add(new Path(DIAGNOSTICS_RESULTS.sicParameters, DIAGNOSTIC_PARAMS.sipParameter,
                RESEARCH_PARAMS.sipResearchParam, RESEARCH_PARAM.siaName));
            paths.Add(new Path(DIAGNOSTICS_RESULTS.sicParameters, DIAGNOSTIC_PARAMS.sipParameter,
                RESEARCH_PARAMS.sipResearchParam, RESEARCH_PARAM.siaNorma));
            paths.Add(new Path(DIAGNOSTICS_RESULTS.sicParameters, DIAGNOSTIC_PARAMS.sipParameter,
                RESEARCH_PARAMS.sipResearchParam, RESEARCH_PARAM.siaParamValues));
            paths.Add(new Path(DIAGNOSTICS_RESULTS.sicParameters, DIAGNOSTIC_PARAMS.sipParameter,
                RESEARCH_PARAMS.sipResearchParam, RESEARCH_PARAM.siaMinValue));
            paths.Add(new Path(DIAGNOSTICS_RESULTS.sicParameters, DIAGNOSTIC_PARAMS.sipParameter,
                RESEARCH_PARAMS.sipResearchParam, RESEARCH_PARAM.siaMaxValue));
            paths.Add(new Path(DIAGNOSTICS_RESULTS.sicParameters, DIAGNOSTIC_PARAMS.siaDecimalValue));
            paths.Add(new Path(DIAGNOSTICS_RESULTS.sicParameters, DIAGNOSTIC_PARAMS.siaParamValue));
            paths.Add(new Path(INTOXICATION_RESEARCH_RESULT.sipIntoxicationEvent, EVENT_BASE.siaCloseDate));
            return paths;
        }

        /// <summary>
        /// Обновление данных.
        /// </summary>
        public override void RefreshData()
        {      
           
            // Rows are appended, not replaced, so the grid is filled only once; a later refresh
            // would otherwise duplicate every parameter.
            if (this.firstRefresh)
            {
                // The finally block clears the flag even if building throws, so a half-built grid
                // is not rebuilt on top of itself.
                try
                {
                    foreach (DIAGNOSTIC_PARAMS obj in IntoxicationResearchResult.Parameters)
                    {
                        DataGridViewRow row = new DataGridViewRow();
                        DataGridViewTextBoxCell paramName = new DataGridViewTextBoxCell();
                        paramName.Value = obj.Parameter.ResearchParam.Name.Value;
                        row.Cells.Add(paramName);

                        DataGridViewCell paramMeasure = new DataGridViewTextBoxCell();
                        // Parameters without a unit of measure get an empty unit cell instead of
                        // failing on the null reference.
                        paramMeasure.Value = obj.Parameter.ResearchParam.UnitMeasure != null ? obj.Parameter.ResearchParam.UnitMeasure.Name.Value : null;
                        row.Cells.Add(paramMeasure);

                        DataGridViewCell paramNorm = new DataGridViewTextBoxCell();
                        paramNorm.Value = obj.Parameter.ResearchParam.GetAttributeAsString(RESEARCH_PARAM.siaNorma);
                        row.Cells.Add(paramNorm);

                        // A non-empty list of allowed values turns the value cell into a
                        // drop-down.
                        if (!obj.Parameter.ResearchParam.ParamValues.IsEmpty)
                        {                            
                            DataGridViewComboBoxCell cell = new DataGridViewComboBoxCell();

                            // The allowed values are one semicolon-separated string; for example
                            // "нет;есть" yields the two items "нет" and "есть".
                            List<string> values = new List<string>(obj.Parameter.ResearchParam.ParamValues.Value.Split(';'));
                            // The Tag links the cell back to its parameter object;
                            // parmsDataGridView_CellEndEdit ignores cells without it.
                            cell.Tag = obj;
                            if (obj.ParamValue.IsNull)
                            {
                                // An unset value defaults to the first allowed item, "нет" in the
                                // example, and this writes it into the data object itself.
                                obj.ParamValue.Value = values[0];
                            }
                            else if (!values.Contains(obj.ParamValue.Value))
                            {
                                // A stored value no longer in the list, such as "следы", is
                                // appended so the combo cell's value stays among its items.
                                values.Add(obj.ParamValue.Value);
                            }
                            cell.DataSource = values;                        
                            cell.Value = obj.ParamValue.Value;
                            
                            row.Cells.Add(cell);
                        }
                        else
                        {
                            DataGridViewTextBoxCell cell = new DataGridViewTextBoxCell();
                            cell.Tag = obj;
                            // A min or max bound marks the parameter as numeric: the cell shows
                            // DecimalValue as text, and otherwise it shows the free-text
                            // ParamValue.
                            if (!obj.Parameter.ResearchParam.MinValue.IsNull || !obj.Parameter.ResearchParam.MaxValue.IsNull)
                            {
                                cell.Value = !obj.DecimalValue.IsNull ? obj.DecimalValue.Value.ToString() : null;
                            }
                            else
                            {
                                cell.Value = obj.ParamValue.Value;
                            }

                            row.Cells.Add(cell);
                        }
                        parmsDataGridView.Rows.Add(row);                        
                    }
                }
                finally
                {
                    this.firstRefresh = false;
                }
            }

            // Re-sorts by the parameter name column on every refresh.
            parmsDataGridView.Sort(parmsDataGridView.Columns[0], ListSortDirection.Ascending);
            // Editing is closed when the intoxication event has a close date or when the form runs
            // in any context other than "IntoxicationLabContext".
            if (!IntoxicationResearchResult.IntoxicationEvent.CloseDate.IsNull || this.Context != "IntoxicationLabContext")
            {
                MakeReadOnly();
            }
            base.RefreshData();
        }

        /// <summary>
        /// Конец редактирования значения в гриде.
        /// </summary>
        /// <param name="sender">Объект отправитель.</param>
        /// <param name="e">Параметры события.</param>
        private void parmsDataGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {                       
            // Name, unit and norm cells have no Tag, so edits end here only for value cells.
            DataGridViewCell cell = ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex];
            DIAGNOSTIC_PARAMS param = cell.Tag as DIAGNOSTIC_PARAMS;
            if (param != null)
            {                
                bool changed = false;
                decimal decValue;
                // Numeric parameters accept a decimal: the entered text has '.' replaced by ','
                // before parsing with the current culture. So "1.5" becomes "1,5" and parses to
                // 1.5 where the decimal separator is a comma. The stored number goes to
                // DecimalValue and the text value is cleared.
                if (cell.Value != null &&
                    (!param.Parameter.ResearchParam.MinValue.IsNull || !param.Parameter.ResearchParam.MaxValue.IsNull) &&
                    Decimal.TryParse(((string)cell.Value).Replace('.', ','), out decValue))
                {
                    param.DecimalValue.Value = decValue;
                    param.ParamValue.IsNull = true;
                    changed = true;
                }
                else if (!param.ParamValue.IsEmpty || !param.DecimalValue.IsNull || cell.Value != null)
                {
                    param.ParamValue.Value = (string)cell.Value;
                    param.DecimalValue.IsNull = true;
                    changed = true;
                }

                if (changed)
                {
                    // Only a real change to the parameter object marks the form dirty.
                    SetDirty();
                }
            }                       
        }

        /// <summary>
        /// Нажатие на кнопку "Направление".
        /// </summary>
        /// <param name="sender">Объект отправитель.</param>
        /// <param name="e">Параметры события.</param>
        private void button1_Click(object sender, EventArgs e)
        {
            // The route is opened read-only. Its context is derived from this form's context, and
            // any other context passes null.
            ROUTE_TO_INTOXICATION_RESEARCH route = this.IntoxicationResearchResult.RouteToIntoxicationResearch;
            string context = null;
            if (this.Context == "IntoxicationContext")
            {
                context = "IntoxicationReadOnly";
            }
            else if (this.Context == "IntoxicationLabContext")
            {
                context = "IntoxicationLabReadOnly";
            }
            if (route != null)
            {
                // The route is looked up through the medical record relationship links, taken as a
                // route to intoxication research.
                OpenFormProcess.Run(route, true, context, this, new Path(
                    MEDICAL_RECORD.sicRelationships,
                    MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
                    new StepAs("AKUZ.ROUTE_TO_INTOXICATION_RESEARCH")));
            }
            else
            {
                // Without a route, the user only gets a warning and nothing is opened.
                MessageBox.Show(
                    this,
                    "У текущего результата отсутствует направление!",
                    "Открытие направления",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Ввести форму в режим Только для чтения.
        /// </summary>
        private void MakeReadOnly()
        {
            // The grid is set read-only separately because it is filled by hand and never passed
            // to Connect.
            this.parmsDataGridView.ReadOnly = true;
            this.ForceReadOnly = true;
        }

        /// <summary>
        /// Добавление методов исследования.
        /// </summary>
        /// <param name="sender">Объект отправитель.</param>
        /// <param name="e">Параметры события.</param>
        private void InitialMethodsListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {            
            // New links are created in the clone's apartment and added to the clone, and the clone
            // is then merged back into the bound result.
            INTOXICATION_RESEARCH_RESULT clone = (INTOXICATION_RESEARCH_RESULT)this.IntoxicationResearchResult.Clone();
            StandardListFormParameters parameters = new StandardListFormParameters();
            parameters.Entity = "AKUZ.RESEARCH_METHODS";
            parameters.MultiSelect = true;
            // The picker shows only methods whose sample type matches one of this result's
            // biological samples.
            parameters.HiddenFilterLexem = this.GetSamplesCriteria();
            parameters.Caption = "Выберите методы исследований";
            var qr = OpenListProcess.OpenListModalMultiSelect(parameters);
            // If the user selects nothing, the result and the list are left untouched.
            if (qr.Count != 0)
            {
                foreach (BaseObject method in qr)
                {
                    RESEARCH_METHODS res = (RESEARCH_METHODS)method; 
                    RESEARCH_METHODS_LINK link = (RESEARCH_METHODS_LINK)clone.Apartment.GetInstance("AKUZ.RESEARCH_METHODS_LINK", true);
                    // Type 0 makes the new link pass the initial list's ViewFilter.
                    link.MethodType.Value = 0;
                    link.ResearchMethods = res;
                    clone.InitialResearchMethods.Add(link);                    
                }
                this.IntoxicationResearchResult.MergeFrom(clone, null);
                this.SetDirty();
                // The list is told to load data again and then redrawn, so the merged links
                // appear.
                this.InitialMethodsListView.NeedMoreData();
                this.InitialMethodsListView.RefreshData();
            }
        }

        /// <summary>
        /// Добавление подтверждающих методов исследования.
        /// </summary>
        /// <param name="sender">Объект отправитель.</param>
        /// <param name="e">Параметры события.</param>
        private void ConfirmingMethodsListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // Same flow as the initial-methods handler, but links get type 1 and go to the
            // confirming collection.
            INTOXICATION_RESEARCH_RESULT clone = (INTOXICATION_RESEARCH_RESULT)this.IntoxicationResearchResult.Clone();
            StandardListFormParameters parameters = new StandardListFormParameters();
            parameters.Entity = "AKUZ.RESEARCH_METHODS";
            parameters.MultiSelect = true;
            parameters.HiddenFilterLexem = this.GetSamplesCriteria();
            parameters.Caption = "Выберите методы исследований";
            var qr = OpenListProcess.OpenListModalMultiSelect(parameters);
            if (qr.Count != 0)
            {
                foreach (BaseObject method in qr)
                {
                    RESEARCH_METHODS res = (RESEARCH_METHODS)method;
                    RESEARCH_METHODS_LINK link = (RESEARCH_METHODS_LINK)clone.Apartment.GetInstance("AKUZ.RESEARCH_METHODS_LINK", true);
                    link.MethodType.Value = 1;
                    link.ResearchMethods = res;
                    clone.ConfirmingResearchMethods.Add(link);
                }
                this.IntoxicationResearchResult.MergeFrom(clone, null);
                this.SetDirty();
                this.ConfirmingMethodsListView.NeedMoreData();
                this.ConfirmingMethodsListView.RefreshData();
            }
        }

        /// <summary>
        /// Получаем критерий для фильтрации методов исследований по образцам.
        /// </summary>
        private Lexem GetSamplesCriteria()
        {
            // Gathers the primary keys of the sample types of every biological sample, checking
            // with Contains before each add.
            LexemList lexemsList = new LexemList();
            foreach (ROUTE_TO_DIAGNOSTICS_SAMPLES it in IntoxicationResearchResult.BiologicalObjects)
            {
                if (!lexemsList.Contains(new ConstOperand(it.SampleDiagnostics.PrimaryKey)))
                    lexemsList.Add(new ConstOperand(it.SampleDiagnostics.PrimaryKey));
            }
            Criteria crt = new Criteria();
            // A single In criterion: a research method matches when its sample type ID is one of
            // the gathered keys.
            crt.Add(new Criterion(new Path(RESEARCH_METHODS.sipSampleDiagnostics, SAMPLE_DIAGNOSTICS.siaSampleDiagnosticsID), lexemsList, CriterionOperator.In));
            return crt;
        }
    }
}
