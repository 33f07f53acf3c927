/*
 * Edits one final clinical diagnosis record, bound to the form's data object, through data-bound
 * controls: a main diagnosis code with its read-only name, lists of complications and accompanying
 * diseases, an external reason code with its name, and two "none" check boxes. The constructor
 * builds the controls, and CustomInitControls then binds each one to an attribute path and
 * attaches the add and delete links to the lists. The two OnAdd handlers do the adding themselves.
 * They open a modal multi-select list of the classifier's latest version, leave out codes the list
 * already holds, append one child per picked row, refresh the list and mark the form dirty.
 */
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Data;
using PriteTra.Common.UI;
using PriteTra.Exceptions;
using PriteTra.Expression;
using PriteTra.Processes.Data;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI;using PriteTra.Exceptions;

using PriteTra.Common;
using PriteTra.Common.Data;
using PriteTra.Reflection;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма Финального клинического диагноза для КОВИД
    /// </summary>
    public class CovidRegistryFinalClinicalDiagForm : AKUZDataForm
    {
		private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// An explicit cast, so a bound object of another entity type throws InvalidCastException
        /// on first use; a null data object passes through as null.
        /// </summary>
        private AKUZ.Entities.COVID_REGISTRY_FINAL_CLINICAL_DIAG CovidRegistryFinalClinicalDiag
        {
            get { return (AKUZ.Entities.COVID_REGISTRY_FINAL_CLINICAL_DIAG)this.DataObjectAtPath; }
        }
        private PriteTra.UI.DbcListView2 ComplicationsDbcListView2;
        private PriteTra.UI.DbcListView2 AccompaniesDbcListView2;
        private PriteTra.UI.DbcTextBox ds_clinfin_exreasonDbcTextBox;
        private System.Windows.Forms.Label mainLabel;
        private System.Windows.Forms.Label ComplicationsLabel;
        private System.Windows.Forms.Label AccompaniesLabel;
        private System.Windows.Forms.Label ds_clinfin_exreasonLabel;
        private EHR.Client.MKBCodeLinkBox mainMKBCodeLinkBox;
        private PriteTra.UI.DbcTextBox mainDbcTextBox;
        private EHR.Client.MKBCodeLinkBox ds_clinfin_exreasonMKBCodeLinkBox;
        private System.Windows.Forms.LinkLabel AddComplicationLinkLabel;
        private System.Windows.Forms.LinkLabel DelComplicationLinkLabel;
        private System.Windows.Forms.LinkLabel DelAccompanyLinkLabel;
        private System.Windows.Forms.LinkLabel AddAccompanyLinkLabel;
        private PriteTra.UI.DbcCheckBox hasnt_complicationDbcCheckBox;
        private System.Windows.Forms.Label hasnt_complicationLabel;
        private PriteTra.UI.DbcCheckBox hasnt_accompanyDbcCheckBox;
        private System.Windows.Forms.Label hasnt_accompanyLabel;

        public CovidRegistryFinalClinicalDiagForm()
        {
            InitializeComponent();
        }

        #region Override methods

        protected override void CustomInitControls()
        {
            // Код обработки справочника МКБ расширенной версии

            this.mainMKBCodeLinkBox.SetDataPath(AKUZ.Entities.COVID_REGISTRY_FINAL_CLINICAL_DIAG.siamain);
            // The code box is connected to the form, but the name box is connected to the code
            // box, because its path is an attribute of the classifier entity, not of the diagnosis
            // record.
            this.Connect(this.mainMKBCodeLinkBox);
            this.mainDbcTextBox.SetDataPath(EHR.Entities.EHR_RUS_MKB308.siaNameEHR);
            this.mainMKBCodeLinkBox.Connect(this.mainDbcTextBox);

            // Each list is given a Path over a child collection; the add and delete links work
            // through the list, and adding runs the OnAdd handlers wired in InitializeComponent.
            this.ComplicationsDbcListView2.SetDataPath(new Path(AKUZ.Entities.COVID_REGISTRY_FINAL_CLINICAL_DIAG.sicComplications));
            this.ComplicationsDbcListView2.SetAddButton(this.AddComplicationLinkLabel);
            this.ComplicationsDbcListView2.SetDelButton(this.DelComplicationLinkLabel);
            this.Connect(this.ComplicationsDbcListView2);

            this.AccompaniesDbcListView2.SetDataPath(new Path(AKUZ.Entities.COVID_REGISTRY_FINAL_CLINICAL_DIAG.sicAccompanies));
            this.AccompaniesDbcListView2.SetAddButton(this.AddAccompanyLinkLabel);
            this.AccompaniesDbcListView2.SetDelButton(this.DelAccompanyLinkLabel);
            this.Connect(this.AccompaniesDbcListView2);

            this.ds_clinfin_exreasonMKBCodeLinkBox.SetDataPath(AKUZ.Entities.COVID_REGISTRY_FINAL_CLINICAL_DIAG.siads_clinfin_exreason);
            this.Connect(this.ds_clinfin_exreasonMKBCodeLinkBox);
            // This text box is bound to the classifier's name attribute, like the main name box.
            this.ds_clinfin_exreasonDbcTextBox.SetDataPath(EHR.Entities.EHR_RUS_MKB308.siaNameEHR);
            this.ds_clinfin_exreasonMKBCodeLinkBox.Connect(this.ds_clinfin_exreasonDbcTextBox);
            this.hasnt_complicationDbcCheckBox.SetDataPath(AKUZ.Entities.COVID_REGISTRY_FINAL_CLINICAL_DIAG.siahasnt_complication);
            this.Connect(this.hasnt_complicationDbcCheckBox);
            this.hasnt_accompanyDbcCheckBox.SetDataPath(AKUZ.Entities.COVID_REGISTRY_FINAL_CLINICAL_DIAG.siahasnt_accompany);
            this.Connect(this.hasnt_accompanyDbcCheckBox);
        }

        /// <summary>
        /// Builds the pick list for complications. Example: with two existing children coded A and
        /// B, lexems holds two operands, the NotIn criterion hides A and B, and picking three rows
        /// adds three new children.
        /// </summary>
        private void ComplicationsDbcListView2_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
        {
            

            // Код параметров справочника МКБ расширенной версии

            LexemList lexems = new LexemList();

            // Отбор выбранных
            foreach (BaseObject obj in this.CovidRegistryFinalClinicalDiag.Complications)
            {
                AKUZ.Entities.COVID_REGISTRY_FCD_COMPLICATION item = (AKUZ.Entities.COVID_REGISTRY_FCD_COMPLICATION)obj;
                // Every existing child's code goes into the exclusion list, so the picker cannot
                // offer a code twice through this path.
                lexems.Add(new ConstOperand(item.MKBCode.Value));                
            }

            StandardListFormParameters p = new StandardListFormParameters();
            p.Entity = "EHR.EHR_RUS_MKB308";
            p.SaveListState = false;
            p.ShowFilterBar = true;
            // Resolves the GUID of the classifier's latest reference book on every click, so the
            // picker only shows rows of that version.
            string GUID = EHR.Processes.GetLatestEhrRefBookProcess.Run("EHR.EHR_RUS_MKB308");

            Criteria hiddenCriteria = new Criteria();

            // These two hidden criteria are always applied: one compares the code with an empty
            // string, the other ties rows to the resolved reference book.
            hiddenCriteria.Add(new Criterion(EHR.Entities.EHR_RUS_MKB308.siaMKB_CODE, new ConstOperand(string.Empty), true));

            hiddenCriteria.Add(new Criterion(new Path(EHR.Entities.EHR_RUS_MKB308.sipEhrRusRefBooks),
                                                new ConstOperand(GUID)));


            // With an empty collection no NotIn criterion is added, and the whole version is
            // offered.
            if (lexems.Count > 0)
            {
                hiddenCriteria.Add(new Criterion(new Path(EHR.Entities.EHR_RUS_MKB308.siaMKB_CODE), lexems, CriterionOperator.NotIn, true));
            }

            p.HiddenFilterLexem = hiddenCriteria;
            // Only the code attribute is fetched, which is the only value the loop below reads
            // from each picked row.
            p.FetchAttributes = new PathsCollection(EHR.Entities.EHR_RUS_MKB308.siaMKB_CODE);

            // A result of zero rows leaves the record, the list and the dirty state untouched.
            QueryResult queryResult = OpenListProcess.OpenListModalMultiSelect(p);
            if (queryResult.Count > 0)
            {
                foreach (EHR.Entities.EHR_RUS_MKB308 item in queryResult)
                {
                    ((AKUZ.Entities.COVID_REGISTRY_FCD_COMPLICATION)CovidRegistryFinalClinicalDiag.Complications.AddNewChild()).MKBCode.Value = item.MKB_CODE.Value;
                }
                // The list is refreshed because children were added straight to the collection,
                // and SetDirty records the unsaved change.
                this.ComplicationsDbcListView2.RefreshData();
                this.SetDirty();
            }
        }

        /// <summary>
        /// Same steps as the complications handler, over the Accompanies collection and its child
        /// type; changes made to one handler usually belong in both.
        /// </summary>
        private void AccompaniesDbcListView2_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
        {

            // Код параметров справочника МКБ расширенной версии

            LexemList lexems = new LexemList();

            // Отбор выбранных
            foreach (BaseObject obj in this.CovidRegistryFinalClinicalDiag.Accompanies)
            {
                AKUZ.Entities.COVID_REGISTRY_FCD_ACCOMPANY item = (AKUZ.Entities.COVID_REGISTRY_FCD_ACCOMPANY)obj;
                lexems.Add(new ConstOperand(item.MKBCode.Value));
            }

            StandardListFormParameters p = new StandardListFormParameters();
            p.Entity = "EHR.EHR_RUS_MKB308";
            p.SaveListState = false;
            p.ShowFilterBar = true;
            string GUID = EHR.Processes.GetLatestEhrRefBookProcess.Run("EHR.EHR_RUS_MKB308");

            Criteria hiddenCriteria = new Criteria();

            hiddenCriteria.Add(new Criterion(EHR.Entities.EHR_RUS_MKB308.siaMKB_CODE, new ConstOperand(string.Empty), true));

            hiddenCriteria.Add(new Criterion(new Path(EHR.Entities.EHR_RUS_MKB308.sipEhrRusRefBooks),
                                                new ConstOperand(GUID)));


            if (lexems.Count > 0)
            {
                hiddenCriteria.Add(new Criterion(new Path(EHR.Entities.EHR_RUS_MKB308.siaMKB_CODE), lexems, CriterionOperator.NotIn, true));
            }

            p.HiddenFilterLexem = hiddenCriteria;
            p.FetchAttributes = new PathsCollection(EHR.Entities.EHR_RUS_MKB308.siaMKB_CODE);

            QueryResult queryResult = OpenListProcess.OpenListModalMultiSelect(p);
            if (queryResult.Count > 0)
            {
                foreach (EHR.Entities.EHR_RUS_MKB308 item in queryResult)
                {
					((AKUZ.Entities.COVID_REGISTRY_FCD_ACCOMPANY)CovidRegistryFinalClinicalDiag.Accompanies.AddNewChild()).MKBCode.Value = item.MKB_CODE.Value;
                }
                this.AccompaniesDbcListView2.RefreshData();
                this.SetDirty();
            }
        }

        #endregion

        #region Dispose

	    
	    /// <summary>
	    /// Creates and places every control and wires the two OnAdd events. Equal minimum and
	    /// maximum sizes fix the form at 498 by 476. The base class's errorProvider and
	    /// presetProvider are wrapped in BeginInit and EndInit, and layout is suspended until all
	    /// controls are added.
	    /// </summary>
	    private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mainLabel = new System.Windows.Forms.Label();
            this.ComplicationsLabel = new System.Windows.Forms.Label();
            this.AccompaniesLabel = new System.Windows.Forms.Label();
            this.ds_clinfin_exreasonLabel = new System.Windows.Forms.Label();
            this.ComplicationsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.AccompaniesDbcListView2 = new PriteTra.UI.DbcListView2();
            this.ds_clinfin_exreasonDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.mainMKBCodeLinkBox = new EHR.Client.MKBCodeLinkBox();
            this.mainDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ds_clinfin_exreasonMKBCodeLinkBox = new EHR.Client.MKBCodeLinkBox();
            this.AddComplicationLinkLabel = new System.Windows.Forms.LinkLabel();
            this.DelComplicationLinkLabel = new System.Windows.Forms.LinkLabel();
            this.DelAccompanyLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddAccompanyLinkLabel = new System.Windows.Forms.LinkLabel();
            this.hasnt_complicationDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.hasnt_complicationLabel = new System.Windows.Forms.Label();
            this.hasnt_accompanyDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.hasnt_accompanyLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // mainLabel
            // 
            this.mainLabel.AutoSize = true;
            this.mainLabel.Location = new System.Drawing.Point(10, 9);
            this.mainLabel.Name = "mainLabel";
            this.mainLabel.Size = new System.Drawing.Size(104, 13);
            this.mainLabel.TabIndex = 2;
            this.mainLabel.Text = "Основной диагноз:";
            // 
            // ComplicationsLabel
            // 
            this.ComplicationsLabel.AutoSize = true;
            this.ComplicationsLabel.Location = new System.Drawing.Point(10, 142);
            this.ComplicationsLabel.Name = "ComplicationsLabel";
            this.ComplicationsLabel.Size = new System.Drawing.Size(74, 13);
            this.ComplicationsLabel.TabIndex = 4;
            this.ComplicationsLabel.Text = "Осложнения:";
            // 
            // AccompaniesLabel
            // 
            this.AccompaniesLabel.Location = new System.Drawing.Point(10, 263);
            this.AccompaniesLabel.Name = "AccompaniesLabel";
            this.AccompaniesLabel.Size = new System.Drawing.Size(104, 32);
            this.AccompaniesLabel.TabIndex = 6;
            this.AccompaniesLabel.Text = "Сопутствующие заболевания:";
            // 
            // ds_clinfin_exreasonLabel
            // 
            this.ds_clinfin_exreasonLabel.AutoSize = true;
            this.ds_clinfin_exreasonLabel.Location = new System.Drawing.Point(10, 353);
            this.ds_clinfin_exreasonLabel.Name = "ds_clinfin_exreasonLabel";
            this.ds_clinfin_exreasonLabel.Size = new System.Drawing.Size(99, 13);
            this.ds_clinfin_exreasonLabel.TabIndex = 8;
            this.ds_clinfin_exreasonLabel.Text = "Внешняя причина:";
            // 
            // ComplicationsDbcListView2
            // 
            this.ComplicationsDbcListView2.ForceReadOnly = false;
            this.ComplicationsDbcListView2.FullRowSelect = true;
            this.ComplicationsDbcListView2.GridLines = true;
            this.ComplicationsDbcListView2.HideSelection = false;
            this.ComplicationsDbcListView2.Location = new System.Drawing.Point(125, 139);
            this.ComplicationsDbcListView2.Name = "ComplicationsDbcListView2";
            this.ComplicationsDbcListView2.OwnerDraw = true;
            this.ComplicationsDbcListView2.SelectedObject = null;
            this.ComplicationsDbcListView2.ShowItemToolTips = true;
            this.ComplicationsDbcListView2.Size = new System.Drawing.Size(365, 80);
            this.ComplicationsDbcListView2.StyleType = null;
            this.ComplicationsDbcListView2.TabIndex = 4;
            this.ComplicationsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.ComplicationsDbcListView2.View = System.Windows.Forms.View.Details;
            this.ComplicationsDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.ComplicationsDbcListView2_OnAdd);
            // 
            // AccompaniesDbcListView2
            // 
            this.AccompaniesDbcListView2.ForceReadOnly = false;
            this.AccompaniesDbcListView2.FullRowSelect = true;
            this.AccompaniesDbcListView2.GridLines = true;
            this.AccompaniesDbcListView2.HideSelection = false;
            this.AccompaniesDbcListView2.Location = new System.Drawing.Point(125, 263);
            this.AccompaniesDbcListView2.Name = "AccompaniesDbcListView2";
            this.AccompaniesDbcListView2.OwnerDraw = true;
            this.AccompaniesDbcListView2.SelectedObject = null;
            this.AccompaniesDbcListView2.ShowItemToolTips = true;
            this.AccompaniesDbcListView2.Size = new System.Drawing.Size(365, 84);
            this.AccompaniesDbcListView2.StyleType = null;
            this.AccompaniesDbcListView2.TabIndex = 7;
            this.AccompaniesDbcListView2.UseCompatibleStateImageBehavior = false;
            this.AccompaniesDbcListView2.View = System.Windows.Forms.View.Details;
            this.AccompaniesDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.AccompaniesDbcListView2_OnAdd);
            // 
            // ds_clinfin_exreasonDbcTextBox
            // 
            this.ds_clinfin_exreasonDbcTextBox.ForceReadOnly = true;
            this.ds_clinfin_exreasonDbcTextBox.Location = new System.Drawing.Point(125, 378);
            this.ds_clinfin_exreasonDbcTextBox.Multiline = true;
            this.ds_clinfin_exreasonDbcTextBox.Name = "ds_clinfin_exreasonDbcTextBox";
            this.ds_clinfin_exreasonDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ds_clinfin_exreasonDbcTextBox.Size = new System.Drawing.Size(365, 90);
            this.ds_clinfin_exreasonDbcTextBox.TabIndex = 9;
            // 
            // mainMKBCodeLinkBox
            // 
            this.mainMKBCodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mainMKBCodeLinkBox.EnteredText = "";
            this.mainMKBCodeLinkBox.Location = new System.Drawing.Point(125, 7);
            this.mainMKBCodeLinkBox.Name = "mainMKBCodeLinkBox";
            this.mainMKBCodeLinkBox.Size = new System.Drawing.Size(120, 20);
            this.mainMKBCodeLinkBox.TabIndex = 0;
            // 
            // mainDbcTextBox
            // 
            this.mainDbcTextBox.ForceReadOnly = true;
            this.mainDbcTextBox.Location = new System.Drawing.Point(125, 31);
            this.mainDbcTextBox.Multiline = true;
            this.mainDbcTextBox.Name = "mainDbcTextBox";
            this.mainDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.mainDbcTextBox.Size = new System.Drawing.Size(365, 63);
            this.mainDbcTextBox.TabIndex = 1;
            // 
            // ds_clinfin_exreasonMKBCodeLinkBox
            // 
            this.ds_clinfin_exreasonMKBCodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ds_clinfin_exreasonMKBCodeLinkBox.EnteredText = "";
            this.ds_clinfin_exreasonMKBCodeLinkBox.Location = new System.Drawing.Point(125, 353);
            this.ds_clinfin_exreasonMKBCodeLinkBox.Name = "ds_clinfin_exreasonMKBCodeLinkBox";
            this.ds_clinfin_exreasonMKBCodeLinkBox.Size = new System.Drawing.Size(120, 20);
            this.ds_clinfin_exreasonMKBCodeLinkBox.TabIndex = 8;
            // 
            // AddComplicationLinkLabel
            // 
            this.AddComplicationLinkLabel.AutoSize = true;
            this.AddComplicationLinkLabel.Location = new System.Drawing.Point(376, 123);
            this.AddComplicationLinkLabel.Name = "AddComplicationLinkLabel";
            this.AddComplicationLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.AddComplicationLinkLabel.TabIndex = 2;
            this.AddComplicationLinkLabel.TabStop = true;
            this.AddComplicationLinkLabel.Text = "Добавить";
            // 
            // DelComplicationLinkLabel
            // 
            this.DelComplicationLinkLabel.AutoSize = true;
            this.DelComplicationLinkLabel.Location = new System.Drawing.Point(437, 122);
            this.DelComplicationLinkLabel.Name = "DelComplicationLinkLabel";
            this.DelComplicationLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DelComplicationLinkLabel.TabIndex = 3;
            this.DelComplicationLinkLabel.TabStop = true;
            this.DelComplicationLinkLabel.Text = "Удалить";
            // 
            // DelAccompanyLinkLabel
            // 
            this.DelAccompanyLinkLabel.AutoSize = true;
            this.DelAccompanyLinkLabel.Location = new System.Drawing.Point(437, 244);
            this.DelAccompanyLinkLabel.Name = "DelAccompanyLinkLabel";
            this.DelAccompanyLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DelAccompanyLinkLabel.TabIndex = 6;
            this.DelAccompanyLinkLabel.TabStop = true;
            this.DelAccompanyLinkLabel.Text = "Удалить";
            // 
            // AddAccompanyLinkLabel
            // 
            this.AddAccompanyLinkLabel.AutoSize = true;
            this.AddAccompanyLinkLabel.Location = new System.Drawing.Point(376, 245);
            this.AddAccompanyLinkLabel.Name = "AddAccompanyLinkLabel";
            this.AddAccompanyLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.AddAccompanyLinkLabel.TabIndex = 5;
            this.AddAccompanyLinkLabel.TabStop = true;
            this.AddAccompanyLinkLabel.Text = "Добавить";
            // 
            // hasnt_complicationDbcCheckBox
            // 
            this.hasnt_complicationDbcCheckBox.AutoSize = true;
            this.hasnt_complicationDbcCheckBox.Location = new System.Drawing.Point(125, 110);
            this.hasnt_complicationDbcCheckBox.Name = "hasnt_complicationDbcCheckBox";
            this.hasnt_complicationDbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.hasnt_complicationDbcCheckBox.TabIndex = 15;
            this.hasnt_complicationDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // hasnt_complicationLabel
            // 
            this.hasnt_complicationLabel.AutoSize = true;
            this.hasnt_complicationLabel.Location = new System.Drawing.Point(10, 110);
            this.hasnt_complicationLabel.Name = "hasnt_complicationLabel";
            this.hasnt_complicationLabel.Size = new System.Drawing.Size(94, 13);
            this.hasnt_complicationLabel.TabIndex = 14;
            this.hasnt_complicationLabel.Text = "Без осложнений:";
            // 
            // hasnt_accompanyDbcCheckBox
            // 
            this.hasnt_accompanyDbcCheckBox.AutoSize = true;
            this.hasnt_accompanyDbcCheckBox.Location = new System.Drawing.Point(125, 233);
            this.hasnt_accompanyDbcCheckBox.Name = "hasnt_accompanyDbcCheckBox";
            this.hasnt_accompanyDbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.hasnt_accompanyDbcCheckBox.TabIndex = 17;
            this.hasnt_accompanyDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // hasnt_accompanyLabel
            // 
            this.hasnt_accompanyLabel.AutoSize = true;
            this.hasnt_accompanyLabel.Location = new System.Drawing.Point(10, 233);
            this.hasnt_accompanyLabel.Name = "hasnt_accompanyLabel";
            this.hasnt_accompanyLabel.Size = new System.Drawing.Size(110, 13);
            this.hasnt_accompanyLabel.TabIndex = 16;
            this.hasnt_accompanyLabel.Text = "Без сопутствующих:";
            // 
            // CovidRegistryFinalClinicalDiagForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.hasnt_accompanyDbcCheckBox);
            this.Controls.Add(this.hasnt_accompanyLabel);
            this.Controls.Add(this.hasnt_complicationDbcCheckBox);
            this.Controls.Add(this.hasnt_complicationLabel);
            this.Controls.Add(this.ds_clinfin_exreasonMKBCodeLinkBox);
            this.Controls.Add(this.mainMKBCodeLinkBox);
            this.Controls.Add(this.mainLabel);
            this.Controls.Add(this.mainDbcTextBox);
            this.Controls.Add(this.ComplicationsLabel);
            this.Controls.Add(this.ComplicationsDbcListView2);
            this.Controls.Add(this.AccompaniesLabel);
            this.Controls.Add(this.AccompaniesDbcListView2);
            this.Controls.Add(this.ds_clinfin_exreasonLabel);
            this.Controls.Add(this.ds_clinfin_exreasonDbcTextBox);
            this.Controls.Add(this.AddComplicationLinkLabel);
            this.Controls.Add(this.DelComplicationLinkLabel);
            this.Controls.Add(this.AddAccompanyLinkLabel);
            this.Controls.Add(this.DelAccompanyLinkLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(498, 476);
            this.MinimumSize = new System.Drawing.Size(498, 476);
            this.Name = "CovidRegistryFinalClinicalDiagForm";
            this.Size = new System.Drawing.Size(498, 476);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
	    
	    /// <summary>
	    /// Releases the designer container only on explicit disposal, then always lets the base
	    /// class dispose its own resources.
	    /// </summary>
	    protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if( components != null )
                    components.Dispose();
            }
            base.Dispose( disposing );
        }
        #endregion

     }

}
