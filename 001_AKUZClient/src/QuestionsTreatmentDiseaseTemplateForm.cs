/*
 * Lets the user review numeric parameters of a treatment disease and pick which template factors
 * apply to it. The grid edits the parameter values and the checked list shows the factors. On the
 * first refresh, FillParams computes patient values from server-side expressions and writes them
 * into the parameter rows. Every non-null value is then stored as a constant in the Parametrs map,
 * keyed by parameter name. Check evaluates each factor's expression against that map and adds or
 * removes the matching question record. Leaving an edited value cell updates the map and runs
 * Check again, while factors tied to parameters cannot be toggled by hand.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using VCLib.Extensions.BaseObject;

namespace AKUZ.Client
{
    public class QuestionsTreatmentDiseaseTemplateForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components = null;
        protected PriteTra.UI.DbcCheckedListBox CheckedListBox;
        private PriteTra.UI.DbcDataGridView ElementsDataGrid;
        private System.Windows.Forms.GroupBox ParamsGroupBox;
        private System.Windows.Forms.LinkLabel InfoLinkLabel;
        private System.Windows.Forms.GroupBox FactorsGroupBox;

        /// <summary>
        /// Resolves to null when the bound object is not a TREATMENT_DISEASE, and most methods
        /// below dereference it without a check.
        /// </summary>
        private AKUZ.Entities.TREATMENT_DISEASE TreatmentDisease
        {
            get { return DataObjectAtPath as AKUZ.Entities.TREATMENT_DISEASE; }
        }
        /// <summary>
        /// Gates the one-time work in RefreshData and FillParams, and is cleared only after the
        /// first RefreshData has run Check.
        /// </summary>
        private bool FirstRefresh = true;
        /// <summary>
        /// Values computed by FillParams, keyed by parameter name, which RefreshData copies over
        /// the matching rows' values.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, decimal> PatientParams = new System.Collections.Generic.Dictionary<string, decimal>();
        /// <summary>
        /// Constant operands keyed by parameter name, handed to ImportResolvedUserQueries in Check.
        /// A name is present only while its row holds a non-null value.
        /// </summary>
        private Dictionary<string, PriteTra.Expression.ILexem> Parametrs = new Dictionary<string, PriteTra.Expression.ILexem>();

        public QuestionsTreatmentDiseaseTemplateForm()
            : base()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Binds the checked list to the disease's question records, linked through each record's
        /// factor, and binds the grid to the disease's parameter rows. The grid gets three columns:
        /// read-only name, editable value and read-only units.
        /// </summary>
        protected override void CustomInitControls()
        {
            this.CheckedListBox.SetDataPath((PriteTra.Expression.Step)AKUZ.Entities.TREATMENT_DISEASE.sicQuestionsTreatmentDiseaseTemplates);
            this.CheckedListBox.ParentLink = new PriteTra.Expression.Path((PriteTra.Expression.Step)AKUZ.Entities.QUESTIONS_TREATMENT_DISEASE_TEMPLATE.sipTreatmentDiseaseTemplateFactor);
            this.CheckedListBox.StyleType = "COLOR_TYPE";
            this.CheckedListBox.AddAnotherObject = false;
            this.Connect(CheckedListBox);

            this.ElementsDataGrid.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.TREATMENT_DISEASE.sicTreatmentDiseasesQuestionsParametrss));
            this.ElementsDataGrid.Columns.Add(new PriteTra.UI.DbcDataGridViewColumn(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.TREATMENT_DISEASES_QUESTIONS_PARAMETRS.sipParametrs, PHARM.Entities.PARAMETRS.siaName }), null, null, null)
            {
                HeaderText = "Наименование",
                Width = 200,
                ReadOnly = true
            });
            // The editor type set here is what ElementsDataGrid_EditingControlShowing tests for in
            // order to hook Leave.
            this.ElementsDataGrid.Columns.Add(new PriteTra.UI.DbcDataGridViewColumn(new PriteTra.Expression.Path(AKUZ.Entities.TREATMENT_DISEASES_QUESTIONS_PARAMETRS.siaVal), typeof(PriteTra.UI.AKUZNumBox), null, null)
            {
                HeaderText = "Значение",
                Width = 50
            });
            this.ElementsDataGrid.Columns.Add(new PriteTra.UI.DbcDataGridViewColumn(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.TREATMENT_DISEASES_QUESTIONS_PARAMETRS.sipParametrs, PHARM.Entities.PARAMETRS.siaMeasureUnits }), null, null, null)
            {
                HeaderText = "Единицы измерения",
                Width = 200,
                ReadOnly = true
            });
            
            this.Connect(ElementsDataGrid);
        }

        /// <summary>
        /// The first call must run FillParams before the loop so computed values can overwrite
        /// stored ones. It then loads the factor items and builds Parametrs, and runs Check only
        /// after base.RefreshData has bound the controls. Later calls only rebind.
        /// </summary>
        public override void RefreshData()
        {
            if (FirstRefresh)
            {
                FillParams();

                CheckedListBox.ItemsList = TreatmentHelperClientModule.GetQueryResultQuestions(TreatmentDisease.TreatmentDiseaseTemplate);
                
                foreach (AKUZ.Entities.TREATMENT_DISEASES_QUESTIONS_PARAMETRS elem in TreatmentDisease.TreatmentDiseasesQuestionsParametrss)
                {
                    decimal Param;
                    // Rows with no computed value keep their stored value. With PatientParams
                    // holding X→70, row X gets Val 70 and Parametrs["X"] becomes a constant 70.
                    if (PatientParams.TryGetValue(elem.Parametrs.Name.Value, out Param))
                    {
                        elem.Val.Value = Param;
                    }
                    // A null value stays out of Parametrs, so Check treats that parameter as
                    // unanswered.
                    if (!elem.Val.IsNull)
                    {
                        if (!Parametrs.ContainsKey(elem.Parametrs.Name.Value))
                        {
                            Parametrs.Add(elem.Parametrs.Name.Value, new PriteTra.Expression.ConstOperand(elem.Val.Value));
                        }
                        else
                        {
                            Parametrs[elem.Parametrs.Name.Value] = new PriteTra.Expression.ConstOperand(elem.Val.Value);
                        }
                    }
                }
                
                base.RefreshData();
                Check();
                FirstRefresh = false;
            }
            else
                base.RefreshData();
            
        }

        /// <summary>
        /// Adds fetch paths for each parameter row's value and name. It also adds the Lexem and
        /// Name of factors reached from the template along three routes: through medicament links,
        /// through medicament combinations, and through the groups inside combinations.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PriteTra.Expression.PathsCollection Result = base.GetRequiredAttributes(context);
            Result.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.TREATMENT_DISEASE.sicTreatmentDiseasesQuestionsParametrss, AKUZ.Entities.TREATMENT_DISEASES_QUESTIONS_PARAMETRS.siaVal }));
            Result.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.TREATMENT_DISEASE.sicTreatmentDiseasesQuestionsParametrss, AKUZ.Entities.TREATMENT_DISEASES_QUESTIONS_PARAMETRS.sipParametrs, PHARM.Entities.PARAMETRS.siaName }));
            Result.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.TREATMENT_DISEASE.sipTreatmentDiseaseTemplate, AKUZ.Entities.TREATMENT_DISEASE_TEMPLATE.sicTreatmentTemplateLinkMedicaments, AKUZ.Entities.TREATMENT_TEMPLATE_LINK_MEDICAMENT.sicObjectLinkMedicalFactorss, AKUZ.Entities.OBJECT_LINK_MEDICAL_FACTORS.sipTreatmentDiseaseTemplateFactor, AKUZ.Entities.TREATMENT_DISEASE_TEMPLATE_FACTOR.siaLexem }));
            Result.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.TREATMENT_DISEASE.sipTreatmentDiseaseTemplate, AKUZ.Entities.TREATMENT_DISEASE_TEMPLATE.sicTreatmentTemplateLinkMedicaments, AKUZ.Entities.TREATMENT_TEMPLATE_LINK_MEDICAMENT.sicObjectLinkMedicalFactorss, AKUZ.Entities.OBJECT_LINK_MEDICAL_FACTORS.sipTreatmentDiseaseTemplateFactor, AKUZ.Entities.TREATMENT_DISEASE_TEMPLATE_FACTOR.siaName }));
            Result.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.TREATMENT_DISEASE.sipTreatmentDiseaseTemplate, AKUZ.Entities.TREATMENT_DISEASE_TEMPLATE.sicTreatmentTemplateMedicamentCombinations, AKUZ.Entities.TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION.sicObjectLinkMedicalFactorss, AKUZ.Entities.OBJECT_LINK_MEDICAL_FACTORS.sipTreatmentDiseaseTemplateFactor, AKUZ.Entities.TREATMENT_DISEASE_TEMPLATE_FACTOR.siaLexem }));
            Result.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.TREATMENT_DISEASE.sipTreatmentDiseaseTemplate, AKUZ.Entities.TREATMENT_DISEASE_TEMPLATE.sicTreatmentTemplateMedicamentCombinations, AKUZ.Entities.TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION.sicObjectLinkMedicalFactorss, AKUZ.Entities.OBJECT_LINK_MEDICAL_FACTORS.sipTreatmentDiseaseTemplateFactor, AKUZ.Entities.TREATMENT_DISEASE_TEMPLATE_FACTOR.siaName }));
            Result.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.TREATMENT_DISEASE.sipTreatmentDiseaseTemplate, AKUZ.Entities.TREATMENT_DISEASE_TEMPLATE.sicTreatmentTemplateMedicamentCombinations, AKUZ.Entities.TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION.sicTreatmentTemplateGroupLinkCombinations, AKUZ.Entities.TREATMENT_TEMPLATE_GROUP_LINK_COMBINATION.sipTreatmentTemplateMedicamentGroup, AKUZ.Entities.TREATMENT_TEMPLATE_MEDICAMENT_GROUP.sicObjectLinkMedicalFactorss, AKUZ.Entities.OBJECT_LINK_MEDICAL_FACTORS.sipTreatmentDiseaseTemplateFactor, AKUZ.Entities.TREATMENT_DISEASE_TEMPLATE_FACTOR.siaLexem }));
            Result.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.TREATMENT_DISEASE.sipTreatmentDiseaseTemplate, AKUZ.Entities.TREATMENT_DISEASE_TEMPLATE.sicTreatmentTemplateMedicamentCombinations, AKUZ.Entities.TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION.sicTreatmentTemplateGroupLinkCombinations, AKUZ.Entities.TREATMENT_TEMPLATE_GROUP_LINK_COMBINATION.sipTreatmentTemplateMedicamentGroup, AKUZ.Entities.TREATMENT_TEMPLATE_MEDICAMENT_GROUP.sicObjectLinkMedicalFactorss, AKUZ.Entities.OBJECT_LINK_MEDICAL_FACTORS.sipTreatmentDiseaseTemplateFactor, AKUZ.Entities.TREATMENT_DISEASE_TEMPLATE_FACTOR.siaName }));
            return Result;
        }

        /// <summary>
        /// Editing controls can be reused between cells, so the handler is removed before it is
        /// added to keep a single subscription per control.
        /// </summary>
        private void ElementsDataGrid_EditingControlShowing(object sender, System.Windows.Forms.DataGridViewEditingControlShowingEventArgs e)
        {
            if (this.ElementsDataGrid.EditingControl is PriteTra.UI.AKUZNumBox)
            {
                PriteTra.UI.AKUZNumBox Nb = this.ElementsDataGrid.EditingControl as PriteTra.UI.AKUZNumBox;
                Nb.Leave -= new EventHandler(Nb_Leave);
                if (Nb != null)
                {
                    Nb.Leave += new EventHandler(Nb_Leave);
                }                
            }
        }

        /// <summary>
        /// Copies the edited row into Parametrs and then re-evaluates every factor. A value of 5
        /// stores constant 5 under the row's name, while clearing the cell removes the name so
        /// dependent factors become false.
        /// </summary>
        void Nb_Leave(object sender, EventArgs e)
        {
            AKUZ.Entities.TREATMENT_DISEASES_QUESTIONS_PARAMETRS Elem = (sender as PriteTra.UI.AKUZNumBox).DataObject as AKUZ.Entities.TREATMENT_DISEASES_QUESTIONS_PARAMETRS;
            if (!Elem.Val.IsNull)
            {
                if (!Parametrs.ContainsKey(Elem.Parametrs.Name.Value))
                {
                    Parametrs.Add(Elem.Parametrs.Name.Value, new PriteTra.Expression.ConstOperand(Elem.Val.Value));
                }
                else
                {
                    Parametrs[Elem.Parametrs.Name.Value] = new PriteTra.Expression.ConstOperand(Elem.Val.Value);
                }
            }                
            else
            {
                if (Parametrs.ContainsKey(Elem.Parametrs.Name.Value))
                {
                    Parametrs.Remove(Elem.Parametrs.Name.Value);
                }                
            }
            Check();
        }

        /// <summary>
        /// Any factor with at least one parameter link gets its state from Check, so an attempted
        /// toggle is undone by restoring CurrentValue before the message is shown. The factor is
        /// taken from the list's selected item, not from e.Index.
        /// </summary>
        private void ContraindicationsCheckedListBox_ItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e)
        {
            PriteTra.UI.IDbcCheckedListBoxItem Item = ((sender as PriteTra.UI.DbcCheckedListBox).SelectedItem) as PriteTra.UI.IDbcCheckedListBoxItem;
            if (Item != null)
            {
                AKUZ.Entities.TREATMENT_DISEASE_TEMPLATE_FACTOR Fact = Item.Object as AKUZ.Entities.TREATMENT_DISEASE_TEMPLATE_FACTOR;
                if (Fact != null && Fact.MedicalFactorsParametrsLinkObjectLinks.Count > 0 && e.NewValue != e.CurrentValue)
                {
                    e.NewValue = e.CurrentValue;
                    MessageBox.Show("Данный фактор содержит параметр, ручной выбор запрещен!", "Выбор значения", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Factors without a Lexem are left untouched. For the others the expression decides
        /// whether a question record for that factor exists, and the list is refreshed once at the
        /// end.
        /// </summary>
        private void Check()
        {
            AKUZ.Entities.QUESTIONS_TREATMENT_DISEASE_TEMPLATE QUESTIONS_TREATMENT_DISEASE_TEMPLATE;
            foreach (object Item in this.CheckedListBox.Items)
            {
                AKUZ.Entities.TREATMENT_DISEASE_TEMPLATE_FACTOR Fact = (Item as PriteTra.UI.IDbcCheckedListBoxItem).Object as AKUZ.Entities.TREATMENT_DISEASE_TEMPLATE_FACTOR;
                if (Fact != null && !Fact.Lexem.IsNull)
                {
                    bool Result = true; bool NotNull = true;
                    List<PriteTra.Expression.UserQueryOperand> Queries = new List<PriteTra.Expression.UserQueryOperand>();
                    // The stored expression text is parsed here only to collect the names of the
                    // user-query operands it refers to.
                    PriteTra.Expression.UserQueryOperand.CollectUserQueryOperands(PriteTra.Expression.XmlHRSerializer.ReadString(Fact.Lexem.Value), Queries);
                    List<string> QueriesList = new List<string>(Queries.Count);
                    foreach (PriteTra.Expression.UserQueryOperand Q in Queries)
                    {
                        QueriesList.Add(Q.Text);
                    }
                    foreach (AKUZ.Entities.TREATMENT_DISEASES_QUESTIONS_PARAMETRS Param in TreatmentDisease.TreatmentDiseasesQuestionsParametrss)
                    {
                        // When a factor refers to A and B and B's row is null, the factor is false
                        // without evaluation, so an existing record for it is removed.
                        if (Param.Val.IsNull && QueriesList.Contains(Param.Parametrs.Name.Value))
                        {
                            NotNull = false;
                            Result = false;
                            break;
                        }
                    }
                    if (NotNull)
                    {
                        // Names in Parametrs are imported into the expression before evaluating it
                        // against the factor.
                        PriteTra.Expression.ILexem Lexem = Fact.LexemValue;
                        PriteTra.Expression.UserQueryOperand.ImportResolvedUserQueries(Lexem, Parametrs);
                        // Only a result whose text parses as a boolean counts, so any other value,
                        // such as a number, makes the factor false.
                        if (!Boolean.TryParse(Lexem.Evaluate(Fact, null).ToString(), out Result))
                            Result = false;
                    }

                    QUESTIONS_TREATMENT_DISEASE_TEMPLATE = null;
                    foreach (AKUZ.Entities.QUESTIONS_TREATMENT_DISEASE_TEMPLATE Elem in TreatmentDisease.QuestionsTreatmentDiseaseTemplates)
                    {
                        // Matching uses BaseObject.Equals on the record's factor, and the first
                        // matching record is used.
                        if (PriteTra.Common.BaseObject.Equals(Elem.TreatmentDiseaseTemplateFactor, Fact))
                        {
                            QUESTIONS_TREATMENT_DISEASE_TEMPLATE = Elem;
                            break;
                        }
                    }

                    if (Result)
                    {
                        if (QUESTIONS_TREATMENT_DISEASE_TEMPLATE == null)
                        {
                            AKUZ.Entities.QUESTIONS_TREATMENT_DISEASE_TEMPLATE NewElem = (AKUZ.Entities.QUESTIONS_TREATMENT_DISEASE_TEMPLATE)TreatmentDisease.QuestionsTreatmentDiseaseTemplates.AddNewChild();
                            // GetTheSame obtains the factor as an object of the new record's
                            // apartment, requesting its parameter-links collection through the
                            // given path.
                            NewElem.TreatmentDiseaseTemplateFactor = Fact.GetTheSame<AKUZ.Entities.TREATMENT_DISEASE_TEMPLATE_FACTOR>(new PriteTra.Expression.PathsCollection(new PriteTra.Expression.Path(AKUZ.Entities.TREATMENT_DISEASE_TEMPLATE_FACTOR.sicMedicalFactorsParametrsLinkObjectLinks)), NewElem.Apartment);
                        }
                    }
                    else//если клинический фактор стал неактивным, удалим его из списка выбранных
                    {
                        if (QUESTIONS_TREATMENT_DISEASE_TEMPLATE != null)
                        {
                            TreatmentDisease.QuestionsTreatmentDiseaseTemplates.Remove(QUESTIONS_TREATMENT_DISEASE_TEMPLATE);
                        }
                    }
                }
            }
            // Rebinds the list so check marks follow the records added or removed above.
            CheckedListBox.RefreshData();
        }

        /// <summary>
        /// Supplies the data object for an item the user checks. A factor with parameter links gets
        /// null, since Check owns its record. Other factors get a new question record that is
        /// linked to the item, and non-factor items get null.
        /// </summary>
        private void ContraindicationsCheckedListBox_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
        {
            PriteTra.UI.IDbcCheckedListBoxItem Item = ((sender as PriteTra.UI.DbcCheckedListBox).SelectedItem) as PriteTra.UI.IDbcCheckedListBoxItem;
            if (Item != null)
            {
                AKUZ.Entities.TREATMENT_DISEASE_TEMPLATE_FACTOR Fact = Item.Object as AKUZ.Entities.TREATMENT_DISEASE_TEMPLATE_FACTOR;
                if (Fact != null)
                {
                    if (Fact.MedicalFactorsParametrsLinkObjectLinks.Count > 0)
                    {
                        e.DataObjects.Add(null);
                    }
                    else
                    {
                        AKUZ.Entities.QUESTIONS_TREATMENT_DISEASE_TEMPLATE NewElem = (AKUZ.Entities.QUESTIONS_TREATMENT_DISEASE_TEMPLATE)TreatmentDisease.QuestionsTreatmentDiseaseTemplates.AddNewChild();
                        NewElem.TreatmentDiseaseTemplateFactor = Fact.GetTheSame<AKUZ.Entities.TREATMENT_DISEASE_TEMPLATE_FACTOR>(new PriteTra.Expression.PathsCollection(new PriteTra.Expression.Path(AKUZ.Entities.TREATMENT_DISEASE_TEMPLATE_FACTOR.sicMedicalFactorsParametrsLinkObjectLinks)), NewElem.Apartment);
                        Item.LinkObject = NewElem;
                        e.DataObjects.Add(NewElem);
                    }
                }
                else
                {
                    e.DataObjects.Add(null);
                }
            }
        }

        /// <summary>
        /// Runs once, only while FirstRefresh is set and PatientParams is still empty. It queries
        /// FILL_TREATMENT_DISEASES_PARAMETRS rows whose Name is one of the disease's parameter
        /// names, fetches onto the disease every attribute their expressions need, then evaluates
        /// each expression against the disease.
        /// </summary>
        private void FillParams()
        {
            if (FirstRefresh && PatientParams.Count == 0)
            {
                // Collects the disease's parameter names as constants for the In criterion below.
                PriteTra.Expression.LexemList Names = new PriteTra.Expression.LexemList();
                foreach (AKUZ.Entities.TREATMENT_DISEASES_QUESTIONS_PARAMETRS Param in TreatmentDisease.TreatmentDiseasesQuestionsParametrss)
                {
                    Names.Add(new PriteTra.Expression.ConstOperand(Param.Parametrs.Name.Value));
                }

                PriteTra.Expression.Query Q = new PriteTra.Expression.Query("AKUZ.FILL_TREATMENT_DISEASES_PARAMETRS");
                Q.ReturnAttributes = new PriteTra.Expression.PathsCollection(AKUZ.Entities.FILL_TREATMENT_DISEASES_PARAMETRS.siaLexem);
                Q.ReturnAttributes.Add(AKUZ.Entities.FILL_TREATMENT_DISEASES_PARAMETRS.siaName);

                PriteTra.Expression.Criteria Criteria = new PriteTra.Expression.Criteria();
                Criteria.Add(new PriteTra.Expression.Criterion(
                    AKUZ.Entities.FILL_TREATMENT_DISEASES_PARAMETRS.siaName, Names, PriteTra.Expression.CriterionOperator.In
                ));
                Q.Condition = Criteria;
                
                PriteTra.Common.QueryResult Result = Q.Run();
                PriteTra.Expression.PathsCollection Attributes = new PriteTra.Expression.PathsCollection();
                foreach (AKUZ.Entities.FILL_TREATMENT_DISEASES_PARAMETRS Elem in Result)
                {
                    Attributes.Add(PriteTra.Expression.LexemProcessor.GetRequiredAttributes(Elem.LexemValue, null));
                }


                // The fetch must come before the evaluation loop so each expression finds its
                // attributes already loaded on the disease.
                TreatmentDisease.FetchAttributes = Attributes;
                TreatmentDisease.Fetch(false);


                foreach (AKUZ.Entities.FILL_TREATMENT_DISEASES_PARAMETRS Elem in Result)
                {
                    object Val = Elem.LexemValue.Evaluate(TreatmentDisease, null);
                    if (Val != null)
                    {
                        // A field result is unwrapped to its value. For example, a field holding
                        // 37 becomes "37" and parses to 37.
                        if (Val is PriteTra.Common.IObjectField)
                            Val = (Val as PriteTra.Common.IObjectField).Value;
                        decimal Num;
                        // Results that are not numeric in the current culture are skipped. When
                        // two rows share a name, the later row's value replaces the earlier one.
                        if (decimal.TryParse(Val.ToString(), out Num))
                        {
                            if (!PatientParams.ContainsKey(Elem.Name.Value))
                                PatientParams.Add(Elem.Name.Value, Num);
                            else
                                PatientParams[Elem.Name.Value] = Num;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shows the selected factor's description, or a notice when it has none, and does nothing
        /// when no item is selected.
        /// </summary>
        private void InfoLinkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            if (this.CheckedListBox.SelectedItem != null)
            {
                AKUZ.Entities.TREATMENT_DISEASE_TEMPLATE_FACTOR Fact = (this.CheckedListBox.SelectedItem as PriteTra.UI.IDbcCheckedListBoxItem).Object as AKUZ.Entities.TREATMENT_DISEASE_TEMPLATE_FACTOR;
                if (Fact.Descr.IsNull)
                {
                    MessageBox.Show("У выбранного фактора отсутствует описание!", "Описание", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show(Fact.Descr.Value, "Описание", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Освобождение неуправляемых ресурсов.
        /// </summary>
        /// <param name="disposing">Значение <c>true</c>, если управляемые ресурсы должны
        /// быть удалены; иначе — <c>false</c>.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the parameter grid on the left and the factor list, with the info link above it,
        /// on the right, and wires the four event handlers used above. The grid cannot add or
        /// delete rows, so its rows come only from the bound collection.
        /// </summary>
        private void InitializeComponent()
        {
            this.CheckedListBox = new PriteTra.UI.DbcCheckedListBox();
            this.ElementsDataGrid = new PriteTra.UI.DbcDataGridView();
            this.ParamsGroupBox = new System.Windows.Forms.GroupBox();
            this.InfoLinkLabel = new System.Windows.Forms.LinkLabel();
            this.FactorsGroupBox = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ElementsDataGrid)).BeginInit();
            this.ParamsGroupBox.SuspendLayout();
            this.FactorsGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // CheckedListBox
            // 
            this.CheckedListBox.CheckedFirst = true;
            this.CheckedListBox.CheckOnClick = true;
            this.CheckedListBox.ColumnWidth = 270;
            this.CheckedListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CheckedListBox.EnableCheckCorrection = true;
            this.CheckedListBox.ItemsList = null;
            this.CheckedListBox.Location = new System.Drawing.Point(3, 16);
            this.CheckedListBox.Name = "CheckedListBox";
            this.CheckedListBox.Size = new System.Drawing.Size(371, 462);
            this.CheckedListBox.TabIndex = 2;
            this.CheckedListBox.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.ContraindicationsCheckedListBox_OnAdd);
            this.CheckedListBox.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.ContraindicationsCheckedListBox_ItemCheck);
            // 
            // ElementsDataGrid
            // 
            this.ElementsDataGrid.CanAddObjects = false;
            this.ElementsDataGrid.CanDeleteObjects = false;
            this.ElementsDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ElementsDataGrid.Context = null;
            this.ElementsDataGrid.DataObject = null;
            this.ElementsDataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ElementsDataGrid.ForceEditable = false;
            this.ElementsDataGrid.ForceReadOnly = false;
            this.ElementsDataGrid.Location = new System.Drawing.Point(3, 16);
            this.ElementsDataGrid.Name = "ElementsDataGrid";
            this.ElementsDataGrid.ParentControl = null;
            this.ElementsDataGrid.Size = new System.Drawing.Size(405, 461);
            this.ElementsDataGrid.StyleType = null;
            this.ElementsDataGrid.TabIndex = 3;
            this.ElementsDataGrid.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.ElementsDataGrid_EditingControlShowing);
            // 
            // ParamsGroupBox
            // 
            this.ParamsGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.ParamsGroupBox.Controls.Add(this.ElementsDataGrid);
            this.ParamsGroupBox.Location = new System.Drawing.Point(3, 3);
            this.ParamsGroupBox.Name = "ParamsGroupBox";
            this.ParamsGroupBox.Size = new System.Drawing.Size(411, 480);
            this.ParamsGroupBox.TabIndex = 4;
            this.ParamsGroupBox.TabStop = false;
            this.ParamsGroupBox.Text = "Параметры";
            // 
            // InfoLinkLabel
            // 
            this.InfoLinkLabel.AutoSize = true;
            this.InfoLinkLabel.Location = new System.Drawing.Point(317, -1);
            this.InfoLinkLabel.Name = "InfoLinkLabel";
            this.InfoLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.InfoLinkLabel.TabIndex = 3;
            this.InfoLinkLabel.TabStop = true;
            this.InfoLinkLabel.Text = "Описание";
            this.InfoLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.InfoLinkLabel_LinkClicked);
            // 
            // FactorsGroupBox
            // 
            this.FactorsGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FactorsGroupBox.Controls.Add(this.InfoLinkLabel);
            this.FactorsGroupBox.Controls.Add(this.CheckedListBox);
            this.FactorsGroupBox.Location = new System.Drawing.Point(420, 3);
            this.FactorsGroupBox.Name = "FactorsGroupBox";
            this.FactorsGroupBox.Size = new System.Drawing.Size(377, 481);
            this.FactorsGroupBox.TabIndex = 4;
            this.FactorsGroupBox.TabStop = false;
            this.FactorsGroupBox.Text = "Факторы";
            // 
            // QuestionsTreatmentDiseaseTemplateForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.FactorsGroupBox);
            this.Controls.Add(this.ParamsGroupBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MinimumSize = new System.Drawing.Size(490, 486);
            this.Name = "QuestionsTreatmentDiseaseTemplateForm";
            this.Size = new System.Drawing.Size(800, 487);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ElementsDataGrid)).EndInit();
            this.ParamsGroupBox.ResumeLayout(false);
            this.FactorsGroupBox.ResumeLayout(false);
            this.FactorsGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
