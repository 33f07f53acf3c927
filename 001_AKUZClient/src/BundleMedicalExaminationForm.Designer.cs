namespace AKUZ.Client
{
    partial class BundleMedicalExaminationForm
    {
        private System.ComponentModel.IContainer components = null;
        private PriteTra.UI.AKUZNumBox ExaminationCountAKUZNumBox;
        private PriteTra.UI.AKUZNumBox PriorityAKUZNumBox;
        private PriteTra.UI.VCLibLinkBox SpecialityVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox AgeGroupVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox MedicalServiceVCLibLinkBox;
        private PriteTra.UI.DbcListView2 RequiredDocsForExaminationLinksDbcListView2;
        private PriteTra.UI.DbcComboBoxTbl TypeDbcComboBoxTbl;
        private PriteTra.UI.DbcComboBoxTbl ConditionDbcComboBoxTbl;
        private PriteTra.UI.DbcComboBoxTbl RouteRequiredDbcComboBoxTbl;
        private PriteTra.UI.DbcComboBoxTbl BundleTypeDbcComboBoxTbl;
        private System.Windows.Forms.Label ExaminationCountLabel;
        private System.Windows.Forms.Label PriorityLabel;
        private System.Windows.Forms.Label AgeGroupLabel;
        private System.Windows.Forms.Label MedicalServiceLabel;
        private System.Windows.Forms.Label TypeLabel;
        private System.Windows.Forms.Label ConditionLabel;
        private System.Windows.Forms.Label RouteRequiredLabel;
        private System.Windows.Forms.Label BundleTypeLabel;
        private PriteTra.UI.VCPageControl vcPageControl1;
        private PriteTra.UI.VCPage MedicalService;
        private PriteTra.UI.VCPage SpecialityPage;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.LinkLabel DeviationlinkLabel;
        private PriteTra.UI.VCViewLexemBoxTT ResultLexemBox;
        private PriteTra.UI.VCPage ProcedurePage;
        private PriteTra.UI.VCLibLinkBox ProcedureLinkBox;
        private PriteTra.UI.VCLibLinkBox CommonSpecialityLinkBox;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibLinkBox EhrRusP6NDSKTKOBVcLibLinkBox;
        private System.Windows.Forms.Label EhrRusP6NDSKTKOBLabel;
        private PriteTra.UI.AKUZNumBox ExpirationDateNumBox;
        private System.Windows.Forms.Label label2;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ExaminationCountLabel = new System.Windows.Forms.Label();
            this.PriorityLabel = new System.Windows.Forms.Label();
            this.AgeGroupLabel = new System.Windows.Forms.Label();
            this.MedicalServiceLabel = new System.Windows.Forms.Label();
            this.TypeLabel = new System.Windows.Forms.Label();
            this.ConditionLabel = new System.Windows.Forms.Label();
            this.RouteRequiredLabel = new System.Windows.Forms.Label();
            this.BundleTypeLabel = new System.Windows.Forms.Label();
            this.ExaminationCountAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.PriorityAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.SpecialityVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.AgeGroupVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.MedicalServiceVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.RequiredDocsForExaminationLinksDbcListView2 = new PriteTra.UI.DbcListView2();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.TypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.ConditionDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.RouteRequiredDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.BundleTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.vcPageControl1 = new PriteTra.UI.VCPageControl();
            this.ProcedurePage = new PriteTra.UI.VCPage();
            this.ProcedureLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.SpecialityPage = new PriteTra.UI.VCPage();
            this.MedicalService = new PriteTra.UI.VCPage();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.ResultLexemBox = new PriteTra.UI.VCViewLexemBoxTT();
            this.DeviationlinkLabel = new System.Windows.Forms.LinkLabel();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.CommonSpecialityLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label1 = new System.Windows.Forms.Label();
            this.EhrRusP6NDSKTKOBVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusP6NDSKTKOBLabel = new System.Windows.Forms.Label();
            this.ExpirationDateNumBox = new PriteTra.UI.AKUZNumBox();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.vcPageControl1.SuspendLayout();
            this.ProcedurePage.SuspendLayout();
            this.SpecialityPage.SuspendLayout();
            this.MedicalService.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ExaminationCountLabel
            // 
            this.ExaminationCountLabel.AutoSize = true;
            this.ExaminationCountLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ExaminationCountLabel.Location = new System.Drawing.Point(7, 117);
            this.ExaminationCountLabel.Name = "ExaminationCountLabel";
            this.ExaminationCountLabel.Size = new System.Drawing.Size(72, 13);
            this.ExaminationCountLabel.TabIndex = 0;
            this.ExaminationCountLabel.Text = "Количество:";
            // 
            // PriorityLabel
            // 
            this.PriorityLabel.AutoSize = true;
            this.PriorityLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PriorityLabel.Location = new System.Drawing.Point(437, 117);
            this.PriorityLabel.Name = "PriorityLabel";
            this.PriorityLabel.Size = new System.Drawing.Size(69, 13);
            this.PriorityLabel.TabIndex = 11;
            this.PriorityLabel.Text = "Приоритет:";
            // 
            // AgeGroupLabel
            // 
            this.AgeGroupLabel.AutoSize = true;
            this.AgeGroupLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.AgeGroupLabel.Location = new System.Drawing.Point(7, 173);
            this.AgeGroupLabel.Name = "AgeGroupLabel";
            this.AgeGroupLabel.Size = new System.Drawing.Size(110, 13);
            this.AgeGroupLabel.TabIndex = 10;
            this.AgeGroupLabel.Text = "Возрастная группа:";
            // 
            // MedicalServiceLabel
            // 
            this.MedicalServiceLabel.AutoSize = true;
            this.MedicalServiceLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.MedicalServiceLabel.Location = new System.Drawing.Point(7, 37);
            this.MedicalServiceLabel.Name = "MedicalServiceLabel";
            this.MedicalServiceLabel.Size = new System.Drawing.Size(65, 13);
            this.MedicalServiceLabel.TabIndex = 12;
            this.MedicalServiceLabel.Text = "Вид услуги:";
            // 
            // TypeLabel
            // 
            this.TypeLabel.AutoSize = true;
            this.TypeLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.TypeLabel.Location = new System.Drawing.Point(7, 10);
            this.TypeLabel.Name = "TypeLabel";
            this.TypeLabel.Size = new System.Drawing.Size(66, 13);
            this.TypeLabel.TabIndex = 16;
            this.TypeLabel.Text = "Тип услуги:";
            // 
            // ConditionLabel
            // 
            this.ConditionLabel.AutoSize = true;
            this.ConditionLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ConditionLabel.Location = new System.Drawing.Point(7, 201);
            this.ConditionLabel.Name = "ConditionLabel";
            this.ConditionLabel.Size = new System.Drawing.Size(139, 13);
            this.ConditionLabel.TabIndex = 18;
            this.ConditionLabel.Text = "Условие на выполнение:";
            // 
            // RouteRequiredLabel
            // 
            this.RouteRequiredLabel.AutoSize = true;
            this.RouteRequiredLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.RouteRequiredLabel.Location = new System.Drawing.Point(7, 228);
            this.RouteRequiredLabel.Name = "RouteRequiredLabel";
            this.RouteRequiredLabel.Size = new System.Drawing.Size(82, 13);
            this.RouteRequiredLabel.TabIndex = 20;
            this.RouteRequiredLabel.Text = "Направление:";
            // 
            // BundleTypeLabel
            // 
            this.BundleTypeLabel.AutoSize = true;
            this.BundleTypeLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.BundleTypeLabel.Location = new System.Drawing.Point(7, 254);
            this.BundleTypeLabel.Name = "BundleTypeLabel";
            this.BundleTypeLabel.Size = new System.Drawing.Size(100, 13);
            this.BundleTypeLabel.TabIndex = 22;
            this.BundleTypeLabel.Text = "Способ подбора:";
            // 
            // ExaminationCountAKUZNumBox
            // 
            this.ExaminationCountAKUZNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ExaminationCountAKUZNumBox.Editing = false;
            this.ExaminationCountAKUZNumBox.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ExaminationCountAKUZNumBox.Location = new System.Drawing.Point(235, 114);
            this.ExaminationCountAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ExaminationCountAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ExaminationCountAKUZNumBox.Name = "ExaminationCountAKUZNumBox";
            this.ExaminationCountAKUZNumBox.Size = new System.Drawing.Size(87, 22);
            this.ExaminationCountAKUZNumBox.TabIndex = 3;
            // 
            // PriorityAKUZNumBox
            // 
            this.PriorityAKUZNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PriorityAKUZNumBox.Editing = false;
            this.PriorityAKUZNumBox.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PriorityAKUZNumBox.Location = new System.Drawing.Point(512, 114);
            this.PriorityAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.PriorityAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.PriorityAKUZNumBox.Name = "PriorityAKUZNumBox";
            this.PriorityAKUZNumBox.Size = new System.Drawing.Size(87, 22);
            this.PriorityAKUZNumBox.TabIndex = 4;
            // 
            // SpecialityVCLibLinkBox
            // 
            this.SpecialityVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SpecialityVCLibLinkBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SpecialityVCLibLinkBox.EnteredText = "";
            this.SpecialityVCLibLinkBox.Location = new System.Drawing.Point(0, 0);
            this.SpecialityVCLibLinkBox.Name = "SpecialityVCLibLinkBox";
            this.SpecialityVCLibLinkBox.Size = new System.Drawing.Size(364, 20);
            this.SpecialityVCLibLinkBox.TabIndex = 7;
            // 
            // AgeGroupVCLibLinkBox
            // 
            this.AgeGroupVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AgeGroupVCLibLinkBox.EnteredText = "";
            this.AgeGroupVCLibLinkBox.Location = new System.Drawing.Point(235, 170);
            this.AgeGroupVCLibLinkBox.Name = "AgeGroupVCLibLinkBox";
            this.AgeGroupVCLibLinkBox.Size = new System.Drawing.Size(364, 20);
            this.AgeGroupVCLibLinkBox.TabIndex = 6;
            // 
            // MedicalServiceVCLibLinkBox
            // 
            this.MedicalServiceVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MedicalServiceVCLibLinkBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MedicalServiceVCLibLinkBox.EnteredText = "";
            this.MedicalServiceVCLibLinkBox.Location = new System.Drawing.Point(0, 0);
            this.MedicalServiceVCLibLinkBox.Name = "MedicalServiceVCLibLinkBox";
            this.MedicalServiceVCLibLinkBox.Size = new System.Drawing.Size(364, 20);
            this.MedicalServiceVCLibLinkBox.TabIndex = 13;
            // 
            // RequiredDocsForExaminationLinksDbcListView2
            // 
            this.RequiredDocsForExaminationLinksDbcListView2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.RequiredDocsForExaminationLinksDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RequiredDocsForExaminationLinksDbcListView2.ForceReadOnly = false;
            this.RequiredDocsForExaminationLinksDbcListView2.FullRowSelect = true;
            this.RequiredDocsForExaminationLinksDbcListView2.GridLines = true;
            this.RequiredDocsForExaminationLinksDbcListView2.HideSelection = false;
            this.RequiredDocsForExaminationLinksDbcListView2.Location = new System.Drawing.Point(3, 3);
            this.RequiredDocsForExaminationLinksDbcListView2.Name = "RequiredDocsForExaminationLinksDbcListView2";
            this.RequiredDocsForExaminationLinksDbcListView2.OwnerDraw = true;
            this.RequiredDocsForExaminationLinksDbcListView2.SelectedObject = null;
            this.RequiredDocsForExaminationLinksDbcListView2.ShowItemToolTips = true;
            this.RequiredDocsForExaminationLinksDbcListView2.Size = new System.Drawing.Size(576, 215);
            this.RequiredDocsForExaminationLinksDbcListView2.StyleType = null;
            this.RequiredDocsForExaminationLinksDbcListView2.TabIndex = 15;
            this.RequiredDocsForExaminationLinksDbcListView2.UseCompatibleStateImageBehavior = false;
            this.RequiredDocsForExaminationLinksDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Наименование";
            this.columnHeader1.Width = 398;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Обязательность";
            this.columnHeader2.Width = 186;
            // 
            // TypeDbcComboBoxTbl
            // 
            this.TypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.TypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TypeDbcComboBoxTbl.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.TypeDbcComboBoxTbl.FormattingEnabled = true;
            this.TypeDbcComboBoxTbl.Location = new System.Drawing.Point(235, 7);
            this.TypeDbcComboBoxTbl.Name = "TypeDbcComboBoxTbl";
            this.TypeDbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
            this.TypeDbcComboBoxTbl.TabIndex = 0;
            this.TypeDbcComboBoxTbl.SelectedIndexChanged += new System.EventHandler(this.TypeDbcComboBoxTbl_SelectedIndexChanged);
            // 
            // ConditionDbcComboBoxTbl
            // 
            this.ConditionDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.ConditionDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ConditionDbcComboBoxTbl.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ConditionDbcComboBoxTbl.FormattingEnabled = true;
            this.ConditionDbcComboBoxTbl.Location = new System.Drawing.Point(235, 196);
            this.ConditionDbcComboBoxTbl.Name = "ConditionDbcComboBoxTbl";
            this.ConditionDbcComboBoxTbl.Size = new System.Drawing.Size(364, 21);
            this.ConditionDbcComboBoxTbl.TabIndex = 7;
            // 
            // RouteRequiredDbcComboBoxTbl
            // 
            this.RouteRequiredDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.RouteRequiredDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RouteRequiredDbcComboBoxTbl.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.RouteRequiredDbcComboBoxTbl.FormattingEnabled = true;
            this.RouteRequiredDbcComboBoxTbl.Location = new System.Drawing.Point(235, 223);
            this.RouteRequiredDbcComboBoxTbl.Name = "RouteRequiredDbcComboBoxTbl";
            this.RouteRequiredDbcComboBoxTbl.Size = new System.Drawing.Size(364, 21);
            this.RouteRequiredDbcComboBoxTbl.TabIndex = 8;
            // 
            // BundleTypeDbcComboBoxTbl
            // 
            this.BundleTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.BundleTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BundleTypeDbcComboBoxTbl.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.BundleTypeDbcComboBoxTbl.FormattingEnabled = true;
            this.BundleTypeDbcComboBoxTbl.Location = new System.Drawing.Point(235, 250);
            this.BundleTypeDbcComboBoxTbl.Name = "BundleTypeDbcComboBoxTbl";
            this.BundleTypeDbcComboBoxTbl.Size = new System.Drawing.Size(364, 21);
            this.BundleTypeDbcComboBoxTbl.TabIndex = 9;
            // 
            // vcPageControl1
            // 
            this.vcPageControl1.Controls.Add(this.ProcedurePage);
            this.vcPageControl1.Controls.Add(this.SpecialityPage);
            this.vcPageControl1.Controls.Add(this.MedicalService);
            this.vcPageControl1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vcPageControl1.Location = new System.Drawing.Point(235, 34);
            this.vcPageControl1.Name = "vcPageControl1";
            this.vcPageControl1.Pages.AddRange(new PriteTra.UI.VCPage[] {
            this.MedicalService,
            this.SpecialityPage,
            this.ProcedurePage});
            this.vcPageControl1.Size = new System.Drawing.Size(364, 20);
            this.vcPageControl1.TabIndex = 24;
            this.vcPageControl1.VCPage = this.ProcedurePage;
            // 
            // ProcedurePage
            // 
            this.ProcedurePage.Controls.Add(this.ProcedureLinkBox);
            this.ProcedurePage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProcedurePage.Location = new System.Drawing.Point(0, 0);
            this.ProcedurePage.Name = "ProcedurePage";
            this.ProcedurePage.Size = new System.Drawing.Size(364, 20);
            this.ProcedurePage.TabIndex = 2;
            // 
            // ProcedureLinkBox
            // 
            this.ProcedureLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ProcedureLinkBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProcedureLinkBox.EnteredText = "";
            this.ProcedureLinkBox.Location = new System.Drawing.Point(0, 0);
            this.ProcedureLinkBox.Name = "ProcedureLinkBox";
            this.ProcedureLinkBox.Size = new System.Drawing.Size(364, 20);
            this.ProcedureLinkBox.TabIndex = 0;
            // 
            // SpecialityPage
            // 
            this.SpecialityPage.Controls.Add(this.SpecialityVCLibLinkBox);
            this.SpecialityPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SpecialityPage.Location = new System.Drawing.Point(0, 0);
            this.SpecialityPage.Name = "SpecialityPage";
            this.SpecialityPage.Size = new System.Drawing.Size(364, 20);
            this.SpecialityPage.TabIndex = 1;
            // 
            // MedicalService
            // 
            this.MedicalService.Controls.Add(this.MedicalServiceVCLibLinkBox);
            this.MedicalService.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MedicalService.Location = new System.Drawing.Point(0, 0);
            this.MedicalService.Name = "MedicalService";
            this.MedicalService.Size = new System.Drawing.Size(364, 20);
            this.MedicalService.TabIndex = 0;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tabControl1.Location = new System.Drawing.Point(9, 283);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(590, 247);
            this.tabControl1.TabIndex = 10;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.ResultLexemBox);
            this.tabPage1.Controls.Add(this.DeviationlinkLabel);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(582, 221);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Критерий отклонения";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // ResultLexemBox
            // 
            this.ResultLexemBox.BackColor = System.Drawing.SystemColors.Window;
            this.ResultLexemBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ResultLexemBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ResultLexemBox.Location = new System.Drawing.Point(3, 20);
            this.ResultLexemBox.Name = "ResultLexemBox";
            this.ResultLexemBox.Size = new System.Drawing.Size(576, 198);
            this.ResultLexemBox.TabIndex = 1;
            this.ResultLexemBox.ValueMode = true;
            // 
            // DeviationlinkLabel
            // 
            this.DeviationlinkLabel.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.DeviationlinkLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.DeviationlinkLabel.Location = new System.Drawing.Point(3, 3);
            this.DeviationlinkLabel.Name = "DeviationlinkLabel";
            this.DeviationlinkLabel.Size = new System.Drawing.Size(576, 17);
            this.DeviationlinkLabel.TabIndex = 0;
            this.DeviationlinkLabel.TabStop = true;
            this.DeviationlinkLabel.Text = "Изменить";
            this.DeviationlinkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.DeviationlinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.DeviationLexem_LinkClicked);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.RequiredDocsForExaminationLinksDbcListView2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(582, 221);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Необходимые документы";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // CommonSpecialityLinkBox
            // 
            this.CommonSpecialityLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CommonSpecialityLinkBox.EnteredText = "";
            this.CommonSpecialityLinkBox.Location = new System.Drawing.Point(235, 86);
            this.CommonSpecialityLinkBox.Name = "CommonSpecialityLinkBox";
            this.CommonSpecialityLinkBox.Size = new System.Drawing.Size(364, 20);
            this.CommonSpecialityLinkBox.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(7, 89);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Специальность:";
            // 
            // EhrRusP6NDSKTKOBVcLibLinkBox
            // 
            this.EhrRusP6NDSKTKOBVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusP6NDSKTKOBVcLibLinkBox.EnteredText = "";
            this.EhrRusP6NDSKTKOBVcLibLinkBox.Location = new System.Drawing.Point(235, 60);
            this.EhrRusP6NDSKTKOBVcLibLinkBox.Name = "EhrRusP6NDSKTKOBVcLibLinkBox";
            this.EhrRusP6NDSKTKOBVcLibLinkBox.Size = new System.Drawing.Size(364, 20);
            this.EhrRusP6NDSKTKOBVcLibLinkBox.TabIndex = 1;
            // 
            // EhrRusP6NDSKTKOBLabel
            // 
            this.EhrRusP6NDSKTKOBLabel.AutoSize = true;
            this.EhrRusP6NDSKTKOBLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusP6NDSKTKOBLabel.Location = new System.Drawing.Point(7, 63);
            this.EhrRusP6NDSKTKOBLabel.Name = "EhrRusP6NDSKTKOBLabel";
            this.EhrRusP6NDSKTKOBLabel.Size = new System.Drawing.Size(223, 13);
            this.EhrRusP6NDSKTKOBLabel.TabIndex = 25;
            this.EhrRusP6NDSKTKOBLabel.Text = "Мероприятия ПМО и диспансеризаций:";
            // 
            // ExpirationDateNumBox
            // 
            this.ExpirationDateNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ExpirationDateNumBox.Editing = false;
            this.ExpirationDateNumBox.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ExpirationDateNumBox.Location = new System.Drawing.Point(235, 142);
            this.ExpirationDateNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ExpirationDateNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ExpirationDateNumBox.Name = "ExpirationDateNumBox";
            this.ExpirationDateNumBox.Size = new System.Drawing.Size(87, 22);
            this.ExpirationDateNumBox.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label2.Location = new System.Drawing.Point(7, 145);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(131, 13);
            this.label2.TabIndex = 27;
            this.label2.Text = "Срок годности (в днях):";
            // 
            // BundleMedicalExaminationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.ExpirationDateNumBox);
            this.Controls.Add(this.EhrRusP6NDSKTKOBLabel);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.vcPageControl1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ExaminationCountLabel);
            this.Controls.Add(this.ExaminationCountAKUZNumBox);
            this.Controls.Add(this.PriorityLabel);
            this.Controls.Add(this.PriorityAKUZNumBox);
            this.Controls.Add(this.AgeGroupLabel);
            this.Controls.Add(this.EhrRusP6NDSKTKOBVcLibLinkBox);
            this.Controls.Add(this.CommonSpecialityLinkBox);
            this.Controls.Add(this.AgeGroupVCLibLinkBox);
            this.Controls.Add(this.MedicalServiceLabel);
            this.Controls.Add(this.TypeLabel);
            this.Controls.Add(this.TypeDbcComboBoxTbl);
            this.Controls.Add(this.ConditionLabel);
            this.Controls.Add(this.ConditionDbcComboBoxTbl);
            this.Controls.Add(this.RouteRequiredLabel);
            this.Controls.Add(this.RouteRequiredDbcComboBoxTbl);
            this.Controls.Add(this.BundleTypeLabel);
            this.Controls.Add(this.BundleTypeDbcComboBoxTbl);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(603, 536);
            this.MinimumSize = new System.Drawing.Size(603, 536);
            this.Name = "BundleMedicalExaminationForm";
            this.Size = new System.Drawing.Size(603, 536);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.vcPageControl1.ResumeLayout(false);
            this.ProcedurePage.ResumeLayout(false);
            this.SpecialityPage.ResumeLayout(false);
            this.MedicalService.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
