/*
 * Edits one QUOTA_RULE in a three-tab form. CustomInitControls binds each control to an attribute
 * path of the rule. On the first RefreshData call, the resource, division and branch pickers get
 * hidden filters tied to the rule's LpuMain, and the performer-type handler is run once. That
 * handler shows only the picker whose index equals PerformerType and clears the other picker
 * attributes. The lists controls, labels and steps are matched by position, so their orders must
 * stay aligned.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.Expression;
using PriteTra.Common.Holders;
using AKUZ.Client;
using AKUZ.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Gets its bound object through the base form's DataObjectAtPath and adds performer-type
    /// switching on top of the standard bound controls.
    /// </summary>
    public class QuotaRuleForm : AKUZ.Client.AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.VCLibLinkBox LpuMainVCLibLinkBox;
        private PriteTra.UI.VCLibDateBox DateBeginVCLibDateBox;
        private PriteTra.UI.VCLibDateBox DateEndVCLibDateBox;
        private PriteTra.UI.DbcTextBox NameDbcTextBox;
        private System.Windows.Forms.Label LpuMainLabel;
        private System.Windows.Forms.Label DateBeginLabel;
        private System.Windows.Forms.Label DateEndLabel;
        private System.Windows.Forms.Label NameLabel;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage MainTabPage;
        private System.Windows.Forms.TabPage FilterTabPage;
        private VCLib.Client.dbcFilterEditor EntryFilterDbcFilterEditor;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.DbcTextBox CodeDbcTextBox;
        private PriteTra.UI.DbcCheckBox ActiveDbcCheckBox;
        private System.Windows.Forms.Label DirectorTypeLabel;
        private PriteTra.UI.DbcComboBoxTbl PerformerTypeDbcComboBoxTbl;
        private System.Windows.Forms.Label ResourceLabel;
        private PriteTra.UI.VCLibLinkBox ResourceVCLibLinkBox;
        private System.Windows.Forms.Label DivisionLabel;
        private PriteTra.UI.VCLibLinkBox DivisionVCLibLinkBox;
        private System.Windows.Forms.Label SpecialityLabel;
        private PriteTra.UI.VCLibLinkBox SpecialityVCLibLinkBox;
        private System.Windows.Forms.Label BranchLabel;
        private PriteTra.UI.VCLibLinkBox BranchVCLibLinkBox;
        private System.Windows.Forms.Label LpuMain2Label;
        private PriteTra.UI.VCLibLinkBox LpuMain2VCLibLinkBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TabPage DirectorsTabPage;
        private PriteTra.UI.VCLibListView QuotaRuleDirectorsVcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader21;
        private System.Windows.Forms.ColumnHeader columnHeader22;
        private System.Windows.Forms.ColumnHeader columnHeader23;
        private System.Windows.Forms.LinkLabel DelQuotaRuleDirectorLinkLabel;
        private System.Windows.Forms.LinkLabel AddQuotaRuleDirectorLinkLabel;
        private System.Windows.Forms.ColumnHeader columnHeader1;

        /// <summary>
        /// A direct cast, so it throws if the form is bound to an object that is not a QUOTA_RULE.
        /// </summary>
        QUOTA_RULE QuotaRule { get { return (QUOTA_RULE)DataObjectAtPath; } }

        /// <summary>
        /// Makes RefreshData build the hidden filters and apply the performer visibility on its
        /// first call only. Each filter is built from QuotaRule.LpuMain as it stands at that call.
        /// </summary>
        bool firstrefresh = true;
        /// <summary>
        /// Index order is resource 0, division 1, speciality 2, branch 3, LpuMain2 4.
        /// PerformerType.Value is compared against this index.
        /// </summary>
        List<VCLibLinkBox> controls = new List<VCLibLinkBox>();
        List<Label> labels = new List<Label>();
        public QuotaRuleForm()
        {
            InitializeComponent();
            // The order here must match labels and the static steps list, or a performer type
            // would show one picker and clear another's attribute.
            controls.AddRange(new VCLibLinkBox[] { ResourceVCLibLinkBox, 
                DivisionVCLibLinkBox, 
                SpecialityVCLibLinkBox, 
                BranchVCLibLinkBox,
                LpuMain2VCLibLinkBox});
            labels.AddRange(new Label[] { ResourceLabel, DivisionLabel, SpecialityLabel, BranchLabel, LpuMain2Label });
        }

        protected override void CustomInitControls()
        {
            LpuMainVCLibLinkBox.SetDataPath(QUOTA_RULE.sipLpuMain);
            Connect(LpuMainVCLibLinkBox);

            CodeDbcTextBox.SetDataPath(QUOTA_RULE.siaCode);
            Connect(CodeDbcTextBox);   

            NameDbcTextBox.SetDataPath(QUOTA_RULE.siaName);
            Connect(NameDbcTextBox);

            DateBeginVCLibDateBox.SetDataPath(QUOTA_RULE.siaDateBegin);
            Connect(DateBeginVCLibDateBox);

            DateEndVCLibDateBox.SetDataPath(QUOTA_RULE.siaDateEnd);
            Connect(DateEndVCLibDateBox);

            ActiveDbcCheckBox.SetDataPath(QUOTA_RULE.siaIsActive);
            Connect(ActiveDbcCheckBox);

            PerformerTypeDbcComboBoxTbl.SetDataPath(QUOTA_RULE.sichPerformerType);
            Connect(PerformerTypeDbcComboBoxTbl);

            ResourceVCLibLinkBox.SetDataPath(QUOTA_RULE.sipResource);
            Connect(ResourceVCLibLinkBox);

            DivisionVCLibLinkBox.SetDataPath(QUOTA_RULE.sipDivision);
            Connect(DivisionVCLibLinkBox);

            SpecialityVCLibLinkBox.SetDataPath(QUOTA_RULE.sipSpeciality);
            Connect(SpecialityVCLibLinkBox);

            BranchVCLibLinkBox.SetDataPath(QUOTA_RULE.sipBranch);
            Connect(BranchVCLibLinkBox);
            
            // Uses the same path as LpuMainVCLibLinkBox, so performer type 4 shows the rule's own
            // organization. ForceReadOnly keeps it from being changed from here.
            LpuMain2VCLibLinkBox.SetDataPath(QUOTA_RULE.sipLpuMain);
            Connect(LpuMain2VCLibLinkBox);
            LpuMain2VCLibLinkBox.ForceReadOnly = true;

            QuotaRuleDirectorsVcLibListView.SetDataPath(QUOTA_RULE.sicQuotaRuleDirectors);
            // The four paths fill the list columns in header order: type, director, period, norm.
            QuotaRuleDirectorsVcLibListView.Attributes = new PathsList(new Path(QUOTA_RULE_DIRECTOR.sichDirectorType),
                                    new Path(QUOTA_RULE_DIRECTOR.siaDirector),
                                    new Path(QUOTA_RULE_DIRECTOR.sichPeriod),
                                    new Path(QUOTA_RULE_DIRECTOR.siaNorm));
            Connect(QuotaRuleDirectorsVcLibListView);
            QuotaRuleDirectorsVcLibListView.SetAddButton(AddQuotaRuleDirectorLinkLabel);
            QuotaRuleDirectorsVcLibListView.SetDelButton(DelQuotaRuleDirectorLinkLabel);
            QuotaRuleDirectorsVcLibListView.FormContext = "registry";
            // Rows start sorted by the first column, the director type.
            QuotaRuleDirectorsVcLibListView.ListViewItemSorter = new ListViewSorter(QuotaRuleDirectorsVcLibListView, 0);



            //Условие вхождения
            EntryFilterDbcFilterEditor.SetDataPath(QUOTA_RULE.siaEntryFilter);
            // Sets the entity whose attributes the editor's entry conditions are built against.
            EntryFilterDbcFilterEditor.EntName = "AKUZ.ENTRY_BASE";
            Connect(EntryFilterDbcFilterEditor);
        }


        public override void RefreshData()
        {

            if (firstrefresh)
            {
                // The resource filter keeps resources whose division's branch belongs to the
                // rule's LpuMain. They must also pass an OR group: either a criterion on the
                // resource viewed as AKUZ.ROOM, or DateBegin on or before the current date with
                // DateEnd empty or not yet past.
                firstrefresh = false;
                //Фильтр для должности.  ресурс -> отделение -> филиал -> мед. организация
                ResourceVCLibLinkBox.HiddenFilter = new Criteria
                {
                    new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(QuotaRule.LpuMain)),
                    new Criteria(ConditionType.Or)
                    {
                        new Criterion(new Path(new StepAs("AKUZ.ROOM"), ROOM.siaCode), new ConstOperand(null), true),
                        new Criteria
                        {
                            new Criterion(new Path(RESOURCE.siaDateBegin), new ParamHolderParam(ParametersHolder.StepCurrentDate), CriterionOperator.LessOrEqual),
                            new Criteria(ConditionType.Or)
                            {
                                new Criterion(new Path(RESOURCE.siaDateEnd), new ConstOperand(null)),
                                new Criterion(new Path(RESOURCE.siaDateEnd), new ParamHolderParam(ParametersHolder.StepCurrentDate), CriterionOperator.GreaterOrEqual)
                            }
                        }
                    }
                };
                // The division filter keeps active divisions of branches under the rule's LpuMain
                // whose branch DateRemove is empty or not before the current date.
                DivisionVCLibLinkBox.HiddenFilter = new Criteria
                {
                    new Criterion(new Path(DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(QuotaRule.LpuMain)),
                    new Criterion(new Path(DIVISION.siaIsActive), new ConstOperand(true)),
                    new Criteria(ConditionType.Or)
                    {
                        new Criterion(new Path(DIVISION.sipBranch, BRANCH.siaDateRemove), new ConstOperand(null)),
                        new Criterion(new Path(DIVISION.sipBranch, BRANCH.siaDateRemove), new ParamHolderParam(ParametersHolder.StepCurrentDate), CriterionOperator.GreaterOrEqual)
                    }
                };

                // The branch filter applies the same LpuMain, active-flag and DateRemove test to
                // the branch itself.
                BranchVCLibLinkBox.HiddenFilter = new Criteria
                {
                    new Criterion(new Path(BRANCH.sipLpuMain), new BaseObjectOperand(QuotaRule.LpuMain)),
                    new Criterion(new Path(BRANCH.siaIsActive), new ConstOperand(true)),
                    new Criteria(ConditionType.Or)
                    {
                        new Criterion(new Path(BRANCH.siaDateRemove), new ConstOperand(null)),
                        new Criterion(new Path(BRANCH.siaDateRemove), new ParamHolderParam(ParametersHolder.StepCurrentDate), CriterionOperator.GreaterOrEqual)
                    }
                };
                // Running the handler here makes the visible picker match the PerformerType stored
                // on a loaded rule. As on any edit, it also clears stale attributes of the other
                // pickers.
                PerformerTypeDbcComboBoxTbl_OnEdited(PerformerTypeDbcComboBoxTbl, EventArgs.Empty);
            }
            // Called after the filters are set, so the refreshed pickers already use them.
            base.RefreshData();
        }

        /// <summary>
        /// Shared by all instances. Position i is the attribute shown by controls[i], so this order
        /// must match the controls list.
        /// </summary>
        static List<StepString> steps = new List<StepString>() {QUOTA_RULE.sipResource,
                                                           QUOTA_RULE.sipDivision,
                                                           QUOTA_RULE.sipSpeciality,
                                                           QUOTA_RULE.sipBranch,
                                                           QUOTA_RULE.sipLpuMain};

        /// <summary>
        /// Example: PerformerType 2 makes only the speciality label and box visible. Any set
        /// resource, division or branch attribute is then cleared to null.
        /// </summary>
        void PerformerTypeDbcComboBoxTbl_OnEdited(object sender, EventArgs e)
        {
            for (int i = 0; i < controls.Count; i++)
            {
                // Label and box share one location, set in InitializeComponent, so toggling both
                // shows a single field in that slot.
                labels[i].Visible = controls[i].Visible = (i == QuotaRule.PerformerType.Value);
                // Index 4 is skipped because sipLpuMain is the rule's own organization, also bound
                // to LpuMainVCLibLinkBox. Clearing it would detach the rule and break the hidden
                // filters' LpuMain test.
                if (QuotaRule.GetAttribute(steps[i]) != null && i != QuotaRule.PerformerType.Value && i != 4)
                {
                    QuotaRule.SetAttribute(steps[i], null);
                }
                // Every box is refreshed, not just the visible one, so a cleared attribute stops
                // showing its old text.
                controls[i].RefreshData();
            }
        }

        /// <summary>
        /// Disposes the designer container before the base form releases the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The five performer-dependent labels sit at (6,198) and their boxes at
        /// (104,193), stacked on one spot; only the handler's visibility choice separates them. The
        /// combo box's OnEdited event is wired to the handler here.
        /// </summary>
        private void InitializeComponent()
        {
            this.LpuMainLabel = new System.Windows.Forms.Label();
            this.DateBeginLabel = new System.Windows.Forms.Label();
            this.DateEndLabel = new System.Windows.Forms.Label();
            this.NameLabel = new System.Windows.Forms.Label();
            this.LpuMainVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DateBeginVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DateEndVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.MainTabPage = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.DirectorTypeLabel = new System.Windows.Forms.Label();
            this.PerformerTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.ResourceLabel = new System.Windows.Forms.Label();
            this.ResourceVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DivisionLabel = new System.Windows.Forms.Label();
            this.DivisionVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.SpecialityLabel = new System.Windows.Forms.Label();
            this.SpecialityVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.BranchLabel = new System.Windows.Forms.Label();
            this.BranchVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.LpuMain2Label = new System.Windows.Forms.Label();
            this.LpuMain2VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ActiveDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.CodeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DirectorsTabPage = new System.Windows.Forms.TabPage();
            this.QuotaRuleDirectorsVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader21 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader22 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader23 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.DelQuotaRuleDirectorLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddQuotaRuleDirectorLinkLabel = new System.Windows.Forms.LinkLabel();
            this.FilterTabPage = new System.Windows.Forms.TabPage();
            this.EntryFilterDbcFilterEditor = new VCLib.Client.dbcFilterEditor();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.MainTabPage.SuspendLayout();
            this.DirectorsTabPage.SuspendLayout();
            this.FilterTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // LpuMainLabel
            // 
            this.LpuMainLabel.AutoSize = true;
            this.LpuMainLabel.Location = new System.Drawing.Point(6, 7);
            this.LpuMainLabel.Name = "LpuMainLabel";
            this.LpuMainLabel.Size = new System.Drawing.Size(24, 13);
            this.LpuMainLabel.TabIndex = 0;
            this.LpuMainLabel.Text = "МО";
            // 
            // DateBeginLabel
            // 
            this.DateBeginLabel.AutoSize = true;
            this.DateBeginLabel.Location = new System.Drawing.Point(6, 86);
            this.DateBeginLabel.Name = "DateBeginLabel";
            this.DateBeginLabel.Size = new System.Drawing.Size(71, 13);
            this.DateBeginLabel.TabIndex = 6;
            this.DateBeginLabel.Text = "Дата начала";
            // 
            // DateEndLabel
            // 
            this.DateEndLabel.AutoSize = true;
            this.DateEndLabel.Location = new System.Drawing.Point(6, 111);
            this.DateEndLabel.Name = "DateEndLabel";
            this.DateEndLabel.Size = new System.Drawing.Size(89, 13);
            this.DateEndLabel.TabIndex = 8;
            this.DateEndLabel.Text = "Дата окончания";
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point(6, 60);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(83, 13);
            this.NameLabel.TabIndex = 4;
            this.NameLabel.Text = "Наименование";
            // 
            // LpuMainVCLibLinkBox
            // 
            this.LpuMainVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LpuMainVCLibLinkBox.EnteredText = "";
            this.LpuMainVCLibLinkBox.ForceReadOnly = true;
            this.LpuMainVCLibLinkBox.Location = new System.Drawing.Point(104, 6);
            this.LpuMainVCLibLinkBox.Name = "LpuMainVCLibLinkBox";
            this.LpuMainVCLibLinkBox.Size = new System.Drawing.Size(422, 20);
            this.LpuMainVCLibLinkBox.TabIndex = 1;
            // 
            // DateBeginVCLibDateBox
            // 
            this.DateBeginVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateBeginVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateBeginVCLibDateBox.Location = new System.Drawing.Point(104, 84);
            this.DateBeginVCLibDateBox.Name = "DateBeginVCLibDateBox";
            this.DateBeginVCLibDateBox.Size = new System.Drawing.Size(143, 20);
            this.DateBeginVCLibDateBox.TabIndex = 7;
            // 
            // DateEndVCLibDateBox
            // 
            this.DateEndVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateEndVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateEndVCLibDateBox.Location = new System.Drawing.Point(104, 109);
            this.DateEndVCLibDateBox.Name = "DateEndVCLibDateBox";
            this.DateEndVCLibDateBox.Size = new System.Drawing.Size(143, 20);
            this.DateEndVCLibDateBox.TabIndex = 9;
            // 
            // NameDbcTextBox
            // 
            this.NameDbcTextBox.Location = new System.Drawing.Point(104, 58);
            this.NameDbcTextBox.Name = "NameDbcTextBox";
            this.NameDbcTextBox.Size = new System.Drawing.Size(422, 20);
            this.NameDbcTextBox.TabIndex = 5;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.MainTabPage);
            this.tabControl1.Controls.Add(this.DirectorsTabPage);
            this.tabControl1.Controls.Add(this.FilterTabPage);
            this.tabControl1.Location = new System.Drawing.Point(3, 3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(540, 438);
            this.tabControl1.TabIndex = 0;
            // 
            // MainTabPage
            // 
            this.MainTabPage.Controls.Add(this.groupBox2);
            this.MainTabPage.Controls.Add(this.groupBox1);
            this.MainTabPage.Controls.Add(this.DirectorTypeLabel);
            this.MainTabPage.Controls.Add(this.PerformerTypeDbcComboBoxTbl);
            this.MainTabPage.Controls.Add(this.ResourceLabel);
            this.MainTabPage.Controls.Add(this.ResourceVCLibLinkBox);
            this.MainTabPage.Controls.Add(this.DivisionLabel);
            this.MainTabPage.Controls.Add(this.DivisionVCLibLinkBox);
            this.MainTabPage.Controls.Add(this.SpecialityLabel);
            this.MainTabPage.Controls.Add(this.SpecialityVCLibLinkBox);
            this.MainTabPage.Controls.Add(this.BranchLabel);
            this.MainTabPage.Controls.Add(this.BranchVCLibLinkBox);
            this.MainTabPage.Controls.Add(this.LpuMain2Label);
            this.MainTabPage.Controls.Add(this.LpuMain2VCLibLinkBox);
            this.MainTabPage.Controls.Add(this.ActiveDbcCheckBox);
            this.MainTabPage.Controls.Add(this.LpuMainVCLibLinkBox);
            this.MainTabPage.Controls.Add(this.LpuMainLabel);
            this.MainTabPage.Controls.Add(this.label1);
            this.MainTabPage.Controls.Add(this.NameLabel);
            this.MainTabPage.Controls.Add(this.CodeDbcTextBox);
            this.MainTabPage.Controls.Add(this.NameDbcTextBox);
            this.MainTabPage.Controls.Add(this.DateBeginVCLibDateBox);
            this.MainTabPage.Controls.Add(this.DateBeginLabel);
            this.MainTabPage.Controls.Add(this.DateEndVCLibDateBox);
            this.MainTabPage.Controls.Add(this.DateEndLabel);
            this.MainTabPage.Location = new System.Drawing.Point(4, 22);
            this.MainTabPage.Name = "MainTabPage";
            this.MainTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.MainTabPage.Size = new System.Drawing.Size(532, 412);
            this.MainTabPage.TabIndex = 0;
            this.MainTabPage.Text = "Основное";
            this.MainTabPage.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(5, 235);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(521, 5);
            this.groupBox2.TabIndex = 16;
            this.groupBox2.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(5, 147);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(521, 5);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            // 
            // DirectorTypeLabel
            // 
            this.DirectorTypeLabel.AutoSize = true;
            this.DirectorTypeLabel.Location = new System.Drawing.Point(6, 170);
            this.DirectorTypeLabel.Name = "DirectorTypeLabel";
            this.DirectorTypeLabel.Size = new System.Drawing.Size(74, 13);
            this.DirectorTypeLabel.TabIndex = 12;
            this.DirectorTypeLabel.Text = "Исполнитель";
            // 
            // PerformerTypeDbcComboBoxTbl
            // 
            this.PerformerTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.PerformerTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PerformerTypeDbcComboBoxTbl.FormattingEnabled = true;
            this.PerformerTypeDbcComboBoxTbl.Location = new System.Drawing.Point(104, 166);
            this.PerformerTypeDbcComboBoxTbl.Name = "PerformerTypeDbcComboBoxTbl";
            this.PerformerTypeDbcComboBoxTbl.Size = new System.Drawing.Size(251, 21);
            this.PerformerTypeDbcComboBoxTbl.TabIndex = 13;
            this.PerformerTypeDbcComboBoxTbl.OnEdited += new System.EventHandler(this.PerformerTypeDbcComboBoxTbl_OnEdited);
            // 
            // ResourceLabel
            // 
            this.ResourceLabel.AutoSize = true;
            this.ResourceLabel.Location = new System.Drawing.Point(6, 198);
            this.ResourceLabel.Name = "ResourceLabel";
            this.ResourceLabel.Size = new System.Drawing.Size(65, 13);
            this.ResourceLabel.TabIndex = 14;
            this.ResourceLabel.Text = "Должность";
            // 
            // ResourceVCLibLinkBox
            // 
            this.ResourceVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ResourceVCLibLinkBox.EnteredText = "";
            this.ResourceVCLibLinkBox.Location = new System.Drawing.Point(104, 193);
            this.ResourceVCLibLinkBox.Name = "ResourceVCLibLinkBox";
            this.ResourceVCLibLinkBox.Size = new System.Drawing.Size(422, 20);
            this.ResourceVCLibLinkBox.TabIndex = 15;
            // 
            // DivisionLabel
            // 
            this.DivisionLabel.AutoSize = true;
            this.DivisionLabel.Location = new System.Drawing.Point(6, 198);
            this.DivisionLabel.Name = "DivisionLabel";
            this.DivisionLabel.Size = new System.Drawing.Size(62, 13);
            this.DivisionLabel.TabIndex = 40;
            this.DivisionLabel.Text = "Отделение";
            // 
            // DivisionVCLibLinkBox
            // 
            this.DivisionVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DivisionVCLibLinkBox.EnteredText = "";
            this.DivisionVCLibLinkBox.Location = new System.Drawing.Point(104, 193);
            this.DivisionVCLibLinkBox.Name = "DivisionVCLibLinkBox";
            this.DivisionVCLibLinkBox.Size = new System.Drawing.Size(422, 20);
            this.DivisionVCLibLinkBox.TabIndex = 41;
            // 
            // SpecialityLabel
            // 
            this.SpecialityLabel.AutoSize = true;
            this.SpecialityLabel.Location = new System.Drawing.Point(6, 198);
            this.SpecialityLabel.Name = "SpecialityLabel";
            this.SpecialityLabel.Size = new System.Drawing.Size(85, 13);
            this.SpecialityLabel.TabIndex = 44;
            this.SpecialityLabel.Text = "Специальность";
            // 
            // SpecialityVCLibLinkBox
            // 
            this.SpecialityVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SpecialityVCLibLinkBox.EnteredText = "";
            this.SpecialityVCLibLinkBox.Location = new System.Drawing.Point(104, 193);
            this.SpecialityVCLibLinkBox.Name = "SpecialityVCLibLinkBox";
            this.SpecialityVCLibLinkBox.Size = new System.Drawing.Size(422, 20);
            this.SpecialityVCLibLinkBox.TabIndex = 45;
            // 
            // BranchLabel
            // 
            this.BranchLabel.AutoSize = true;
            this.BranchLabel.Location = new System.Drawing.Point(6, 198);
            this.BranchLabel.Name = "BranchLabel";
            this.BranchLabel.Size = new System.Drawing.Size(85, 13);
            this.BranchLabel.TabIndex = 44;
            this.BranchLabel.Text = "Филиал";
            // 
            // BranchVCLibLinkBox
            // 
            this.BranchVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BranchVCLibLinkBox.EnteredText = "";
            this.BranchVCLibLinkBox.Location = new System.Drawing.Point(104, 193);
            this.BranchVCLibLinkBox.Name = "BranchVCLibLinkBox";
            this.BranchVCLibLinkBox.Size = new System.Drawing.Size(422, 20);
            this.BranchVCLibLinkBox.TabIndex = 45;
            // 
            // LpuMain2Label
            // 
            this.LpuMain2Label.AutoSize = true;
            this.LpuMain2Label.Location = new System.Drawing.Point(6, 198);
            this.LpuMain2Label.Name = "LpuMain2Label";
            this.LpuMain2Label.Size = new System.Drawing.Size(85, 13);
            this.LpuMain2Label.TabIndex = 44;
            this.LpuMain2Label.Text = "Мед. организация";
            // 
            // LpuMain2VCLibLinkBox
            // 
            this.LpuMain2VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LpuMain2VCLibLinkBox.EnteredText = "";
            this.LpuMain2VCLibLinkBox.Location = new System.Drawing.Point(104, 193);
            this.LpuMain2VCLibLinkBox.Name = "LpuMain2VCLibLinkBox";
            this.LpuMain2VCLibLinkBox.Size = new System.Drawing.Size(422, 20);
            this.LpuMain2VCLibLinkBox.TabIndex = 45;
            // 
            // ActiveDbcCheckBox
            // 
            this.ActiveDbcCheckBox.AutoSize = true;
            this.ActiveDbcCheckBox.Location = new System.Drawing.Point(421, 87);
            this.ActiveDbcCheckBox.Name = "ActiveDbcCheckBox";
            this.ActiveDbcCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ActiveDbcCheckBox.Size = new System.Drawing.Size(105, 17);
            this.ActiveDbcCheckBox.TabIndex = 10;
            this.ActiveDbcCheckBox.Text = "Действительна";
            this.ActiveDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(26, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Код";
            // 
            // CodeDbcTextBox
            // 
            this.CodeDbcTextBox.Location = new System.Drawing.Point(104, 32);
            this.CodeDbcTextBox.Name = "CodeDbcTextBox";
            this.CodeDbcTextBox.Size = new System.Drawing.Size(168, 20);
            this.CodeDbcTextBox.TabIndex = 3;
            // 
            // DirectorsTabPage
            // 
            this.DirectorsTabPage.Controls.Add(this.QuotaRuleDirectorsVcLibListView);
            this.DirectorsTabPage.Controls.Add(this.DelQuotaRuleDirectorLinkLabel);
            this.DirectorsTabPage.Controls.Add(this.AddQuotaRuleDirectorLinkLabel);
            this.DirectorsTabPage.Location = new System.Drawing.Point(4, 22);
            this.DirectorsTabPage.Name = "DirectorsTabPage";
            this.DirectorsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.DirectorsTabPage.Size = new System.Drawing.Size(532, 412);
            this.DirectorsTabPage.TabIndex = 5;
            this.DirectorsTabPage.Text = "Направители";
            this.DirectorsTabPage.UseVisualStyleBackColor = true;
            // 
            // QuotaRuleDirectorsVcLibListView
            // 
            this.QuotaRuleDirectorsVcLibListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.QuotaRuleDirectorsVcLibListView.BackColor = System.Drawing.SystemColors.Window;
            this.QuotaRuleDirectorsVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader21,
            this.columnHeader22,
            this.columnHeader23,
            this.columnHeader1});
            this.QuotaRuleDirectorsVcLibListView.FocusColor = System.Drawing.SystemColors.Info;
            this.QuotaRuleDirectorsVcLibListView.ForeColor = System.Drawing.SystemColors.WindowText;
            this.QuotaRuleDirectorsVcLibListView.FullRowSelect = true;
            this.QuotaRuleDirectorsVcLibListView.GridLines = true;
            this.QuotaRuleDirectorsVcLibListView.HideSelection = false;
            this.QuotaRuleDirectorsVcLibListView.Location = new System.Drawing.Point(6, 19);
            this.QuotaRuleDirectorsVcLibListView.MultiSelect = false;
            this.QuotaRuleDirectorsVcLibListView.Name = "QuotaRuleDirectorsVcLibListView";
            this.QuotaRuleDirectorsVcLibListView.SelectedObject = null;
            this.QuotaRuleDirectorsVcLibListView.ShowItemToolTips = true;
            this.QuotaRuleDirectorsVcLibListView.Size = new System.Drawing.Size(521, 387);
            this.QuotaRuleDirectorsVcLibListView.StyleType = null;
            this.QuotaRuleDirectorsVcLibListView.TabIndex = 5;
            this.QuotaRuleDirectorsVcLibListView.UseCompatibleStateImageBehavior = false;
            this.QuotaRuleDirectorsVcLibListView.View = System.Windows.Forms.View.Details;
            this.QuotaRuleDirectorsVcLibListView.ViewFilter = null;
            // 
            // columnHeader21
            // 
            this.columnHeader21.Text = "Тип";
            this.columnHeader21.Width = 100;
            // 
            // columnHeader22
            // 
            this.columnHeader22.Text = "Направитель";
            this.columnHeader22.Width = 210;
            // 
            // columnHeader23
            // 
            this.columnHeader23.Text = "Период";
            this.columnHeader23.Width = 126;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Норма";
            // 
            // DelQuotaRuleDirectorLinkLabel
            // 
            this.DelQuotaRuleDirectorLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DelQuotaRuleDirectorLinkLabel.AutoSize = true;
            this.DelQuotaRuleDirectorLinkLabel.Location = new System.Drawing.Point(476, 3);
            this.DelQuotaRuleDirectorLinkLabel.Name = "DelQuotaRuleDirectorLinkLabel";
            this.DelQuotaRuleDirectorLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DelQuotaRuleDirectorLinkLabel.TabIndex = 4;
            this.DelQuotaRuleDirectorLinkLabel.TabStop = true;
            this.DelQuotaRuleDirectorLinkLabel.Text = "Удалить";
            // 
            // AddQuotaRuleDirectorLinkLabel
            // 
            this.AddQuotaRuleDirectorLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddQuotaRuleDirectorLinkLabel.AutoSize = true;
            this.AddQuotaRuleDirectorLinkLabel.Location = new System.Drawing.Point(413, 3);
            this.AddQuotaRuleDirectorLinkLabel.Name = "AddQuotaRuleDirectorLinkLabel";
            this.AddQuotaRuleDirectorLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.AddQuotaRuleDirectorLinkLabel.TabIndex = 3;
            this.AddQuotaRuleDirectorLinkLabel.TabStop = true;
            this.AddQuotaRuleDirectorLinkLabel.Text = "Добавить";
            // 
            // FilterTabPage
            // 
            this.FilterTabPage.Controls.Add(this.EntryFilterDbcFilterEditor);
            this.FilterTabPage.Location = new System.Drawing.Point(4, 22);
            this.FilterTabPage.Name = "FilterTabPage";
            this.FilterTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.FilterTabPage.Size = new System.Drawing.Size(532, 412);
            this.FilterTabPage.TabIndex = 3;
            this.FilterTabPage.Text = "Условия";
            this.FilterTabPage.UseVisualStyleBackColor = true;
            // 
            // EntryFilterDbcFilterEditor
            // 
            this.EntryFilterDbcFilterEditor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EntryFilterDbcFilterEditor.EntName = null;
            this.EntryFilterDbcFilterEditor.Location = new System.Drawing.Point(3, 3);
            this.EntryFilterDbcFilterEditor.Name = "EntryFilterDbcFilterEditor";
            this.EntryFilterDbcFilterEditor.ShowCalculated = false;
            this.EntryFilterDbcFilterEditor.Size = new System.Drawing.Size(526, 406);
            this.EntryFilterDbcFilterEditor.TabIndex = 1;
            // 
            // QuotaRuleForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(545, 446);
            this.Name = "QuotaRuleForm";
            this.Size = new System.Drawing.Size(545, 446);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.MainTabPage.ResumeLayout(false);
            this.MainTabPage.PerformLayout();
            this.DirectorsTabPage.ResumeLayout(false);
            this.DirectorsTabPage.PerformLayout();
            this.FilterTabPage.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
