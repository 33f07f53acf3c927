namespace AKUZ.Client {
    partial class CdaSectionPlansurForm {

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.EhrIndicationLabel = new System.Windows.Forms.Label();
            this.EhrRus1kqrr908p1Label = new System.Windows.Forms.Label();
            this.EhrRus4hr8gh5s7jLabel = new System.Windows.Forms.Label();
            this.BloodGroupDefinitionDateLabel = new System.Windows.Forms.Label();
            this.EhrRusGrp472Label = new System.Windows.Forms.Label();
            this.EhrRus1kqrr908p1VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.PreoperativeEpicrisisDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.OperationJustificationDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.OperationalPlanDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PremedicationDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRus4hr8gh5s7jVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.BloodGroupDefinitionDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRusGrp472VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CdaSurPlannedOpergroupLinksDbcListView = new PriteTra.UI.DbcListView2();
            this.CdaSurPlannedServiceLinksDbcListView = new PriteTra.UI.DbcListView2();
            this.CdaSurPlannedRisksDbcListView = new PriteTra.UI.DbcListView2();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.PreoperativeEpicrisisTabPage = new System.Windows.Forms.TabPage();
            this.OperationJustificationTabPage = new System.Windows.Forms.TabPage();
            this.OperationalPlanTabPage = new System.Windows.Forms.TabPage();
            this.PremedicationTabPage = new System.Windows.Forms.TabPage();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.CdaSurPlannedOpergroupLinksTabPage = new System.Windows.Forms.TabPage();
            this.CdaSurPlannedServiceLinksTabPage = new System.Windows.Forms.TabPage();
            this.CdaSurPlannedRisksTabPage = new System.Windows.Forms.TabPage();
            this.CdaPlansurSurCode = new System.Windows.Forms.TabPage();
            this.CdaPlansurSurCodedbcListView = new PriteTra.UI.DbcListView2();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.CdaPlansurClarificOnkodbcListView = new PriteTra.UI.DbcListView2();
            this.CdaPlansurIndicationsListView = new PriteTra.UI.DbcListView2();
            this.DeleteDGN = new PriteTra.UI.GlassButton();
            this.AddDGN = new PriteTra.UI.GlassButton();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.PreoperativeEpicrisisTabPage.SuspendLayout();
            this.OperationJustificationTabPage.SuspendLayout();
            this.OperationalPlanTabPage.SuspendLayout();
            this.PremedicationTabPage.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.CdaSurPlannedOpergroupLinksTabPage.SuspendLayout();
            this.CdaSurPlannedServiceLinksTabPage.SuspendLayout();
            this.CdaSurPlannedRisksTabPage.SuspendLayout();
            this.CdaPlansurSurCode.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // EhrIndicationLabel
            // 
            this.EhrIndicationLabel.AutoSize = true;
            this.EhrIndicationLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrIndicationLabel.Location = new System.Drawing.Point(12, 9);
            this.EhrIndicationLabel.Name = "EhrIndicationLabel";
            this.EhrIndicationLabel.Size = new System.Drawing.Size(203, 13);
            this.EhrIndicationLabel.TabIndex = 0;
            this.EhrIndicationLabel.Text = "Показания к хирургической операции:";
            // 
            // EhrRus1kqrr908p1Label
            // 
            this.EhrRus1kqrr908p1Label.AutoSize = true;
            this.EhrRus1kqrr908p1Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus1kqrr908p1Label.Location = new System.Drawing.Point(8, 131);
            this.EhrRus1kqrr908p1Label.Name = "EhrRus1kqrr908p1Label";
            this.EhrRus1kqrr908p1Label.Size = new System.Drawing.Size(219, 13);
            this.EhrRus1kqrr908p1Label.TabIndex = 2;
            this.EhrRus1kqrr908p1Label.Text = "Срочность оперативного вмешательства:";
            // 
            // EhrRus4hr8gh5s7jLabel
            // 
            this.EhrRus4hr8gh5s7jLabel.AutoSize = true;
            this.EhrRus4hr8gh5s7jLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus4hr8gh5s7jLabel.Location = new System.Drawing.Point(8, 335);
            this.EhrRus4hr8gh5s7jLabel.Name = "EhrRus4hr8gh5s7jLabel";
            this.EhrRus4hr8gh5s7jLabel.Size = new System.Drawing.Size(209, 13);
            this.EhrRus4hr8gh5s7jLabel.TabIndex = 5;
            this.EhrRus4hr8gh5s7jLabel.Text = "Группа крови и резус-фактор пациента:";
            // 
            // BloodGroupDefinitionDateLabel
            // 
            this.BloodGroupDefinitionDateLabel.AutoSize = true;
            this.BloodGroupDefinitionDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.BloodGroupDefinitionDateLabel.Location = new System.Drawing.Point(523, 336);
            this.BloodGroupDefinitionDateLabel.Name = "BloodGroupDefinitionDateLabel";
            this.BloodGroupDefinitionDateLabel.Size = new System.Drawing.Size(264, 13);
            this.BloodGroupDefinitionDateLabel.TabIndex = 7;
            this.BloodGroupDefinitionDateLabel.Text = "Дата определения группы крови и резус фактора:";
            // 
            // EhrRusGrp472Label
            // 
            this.EhrRusGrp472Label.AutoSize = true;
            this.EhrRusGrp472Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusGrp472Label.Location = new System.Drawing.Point(8, 361);
            this.EhrRusGrp472Label.Name = "EhrRusGrp472Label";
            this.EhrRusGrp472Label.Size = new System.Drawing.Size(217, 13);
            this.EhrRusGrp472Label.TabIndex = 9;
            this.EhrRusGrp472Label.Text = "Келл-принадлежность по антигенам K, k:";
            // 
            // EhrRus1kqrr908p1VCLibLinkBox
            // 
            this.EhrRus1kqrr908p1VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRus1kqrr908p1VCLibLinkBox.EnteredText = "";
            this.EhrRus1kqrr908p1VCLibLinkBox.Location = new System.Drawing.Point(233, 127);
            this.EhrRus1kqrr908p1VCLibLinkBox.Name = "EhrRus1kqrr908p1VCLibLinkBox";
            this.EhrRus1kqrr908p1VCLibLinkBox.Size = new System.Drawing.Size(319, 20);
            this.EhrRus1kqrr908p1VCLibLinkBox.TabIndex = 3;
            // 
            // PreoperativeEpicrisisDbcTextBox
            // 
            this.PreoperativeEpicrisisDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PreoperativeEpicrisisDbcTextBox.Location = new System.Drawing.Point(3, 3);
            this.PreoperativeEpicrisisDbcTextBox.Multiline = true;
            this.PreoperativeEpicrisisDbcTextBox.Name = "PreoperativeEpicrisisDbcTextBox";
            this.PreoperativeEpicrisisDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.PreoperativeEpicrisisDbcTextBox.Size = new System.Drawing.Size(887, 142);
            this.PreoperativeEpicrisisDbcTextBox.TabIndex = 0;
            // 
            // OperationJustificationDbcTextBox
            // 
            this.OperationJustificationDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OperationJustificationDbcTextBox.Location = new System.Drawing.Point(3, 3);
            this.OperationJustificationDbcTextBox.Multiline = true;
            this.OperationJustificationDbcTextBox.Name = "OperationJustificationDbcTextBox";
            this.OperationJustificationDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.OperationJustificationDbcTextBox.Size = new System.Drawing.Size(887, 142);
            this.OperationJustificationDbcTextBox.TabIndex = 0;
            // 
            // OperationalPlanDbcTextBox
            // 
            this.OperationalPlanDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OperationalPlanDbcTextBox.Location = new System.Drawing.Point(0, 0);
            this.OperationalPlanDbcTextBox.Multiline = true;
            this.OperationalPlanDbcTextBox.Name = "OperationalPlanDbcTextBox";
            this.OperationalPlanDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.OperationalPlanDbcTextBox.Size = new System.Drawing.Size(893, 148);
            this.OperationalPlanDbcTextBox.TabIndex = 0;
            // 
            // PremedicationDbcTextBox
            // 
            this.PremedicationDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PremedicationDbcTextBox.Location = new System.Drawing.Point(0, 0);
            this.PremedicationDbcTextBox.Multiline = true;
            this.PremedicationDbcTextBox.Name = "PremedicationDbcTextBox";
            this.PremedicationDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.PremedicationDbcTextBox.Size = new System.Drawing.Size(893, 148);
            this.PremedicationDbcTextBox.TabIndex = 0;
            // 
            // EhrRus4hr8gh5s7jVCLibLinkBox
            // 
            this.EhrRus4hr8gh5s7jVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRus4hr8gh5s7jVCLibLinkBox.EnteredText = "";
            this.EhrRus4hr8gh5s7jVCLibLinkBox.Location = new System.Drawing.Point(231, 333);
            this.EhrRus4hr8gh5s7jVCLibLinkBox.Name = "EhrRus4hr8gh5s7jVCLibLinkBox";
            this.EhrRus4hr8gh5s7jVCLibLinkBox.Size = new System.Drawing.Size(288, 20);
            this.EhrRus4hr8gh5s7jVCLibLinkBox.TabIndex = 6;
            // 
            // BloodGroupDefinitionDateVCLibDateBox
            // 
            this.BloodGroupDefinitionDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BloodGroupDefinitionDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.BloodGroupDefinitionDateVCLibDateBox.Location = new System.Drawing.Point(794, 333);
            this.BloodGroupDefinitionDateVCLibDateBox.Name = "BloodGroupDefinitionDateVCLibDateBox";
            this.BloodGroupDefinitionDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.BloodGroupDefinitionDateVCLibDateBox.TabIndex = 8;
            // 
            // EhrRusGrp472VCLibLinkBox
            // 
            this.EhrRusGrp472VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusGrp472VCLibLinkBox.EnteredText = "";
            this.EhrRusGrp472VCLibLinkBox.Location = new System.Drawing.Point(231, 359);
            this.EhrRusGrp472VCLibLinkBox.Name = "EhrRusGrp472VCLibLinkBox";
            this.EhrRusGrp472VCLibLinkBox.Size = new System.Drawing.Size(288, 20);
            this.EhrRusGrp472VCLibLinkBox.TabIndex = 10;
            // 
            // CdaSurPlannedOpergroupLinksDbcListView
            // 
            this.CdaSurPlannedOpergroupLinksDbcListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CdaSurPlannedOpergroupLinksDbcListView.ForceReadOnly = false;
            this.CdaSurPlannedOpergroupLinksDbcListView.FullRowSelect = true;
            this.CdaSurPlannedOpergroupLinksDbcListView.GridLines = true;
            this.CdaSurPlannedOpergroupLinksDbcListView.HideSelection = false;
            this.CdaSurPlannedOpergroupLinksDbcListView.Location = new System.Drawing.Point(3, 3);
            this.CdaSurPlannedOpergroupLinksDbcListView.Name = "CdaSurPlannedOpergroupLinksDbcListView";
            this.CdaSurPlannedOpergroupLinksDbcListView.OwnerDraw = true;
            this.CdaSurPlannedOpergroupLinksDbcListView.SelectedObject = null;
            this.CdaSurPlannedOpergroupLinksDbcListView.ShowItemToolTips = true;
            this.CdaSurPlannedOpergroupLinksDbcListView.Size = new System.Drawing.Size(890, 113);
            this.CdaSurPlannedOpergroupLinksDbcListView.StyleType = null;
            this.CdaSurPlannedOpergroupLinksDbcListView.TabIndex = 0;
            this.CdaSurPlannedOpergroupLinksDbcListView.UseCompatibleStateImageBehavior = false;
            this.CdaSurPlannedOpergroupLinksDbcListView.View = System.Windows.Forms.View.Details;
            this.CdaSurPlannedOpergroupLinksDbcListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaSurPlannedOpergroupLinksDbcListView_OnAdd);
            // 
            // CdaSurPlannedServiceLinksDbcListView
            // 
            this.CdaSurPlannedServiceLinksDbcListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CdaSurPlannedServiceLinksDbcListView.ForceReadOnly = false;
            this.CdaSurPlannedServiceLinksDbcListView.FullRowSelect = true;
            this.CdaSurPlannedServiceLinksDbcListView.GridLines = true;
            this.CdaSurPlannedServiceLinksDbcListView.HideSelection = false;
            this.CdaSurPlannedServiceLinksDbcListView.Location = new System.Drawing.Point(3, 3);
            this.CdaSurPlannedServiceLinksDbcListView.Name = "CdaSurPlannedServiceLinksDbcListView";
            this.CdaSurPlannedServiceLinksDbcListView.OwnerDraw = true;
            this.CdaSurPlannedServiceLinksDbcListView.SelectedObject = null;
            this.CdaSurPlannedServiceLinksDbcListView.ShowItemToolTips = true;
            this.CdaSurPlannedServiceLinksDbcListView.Size = new System.Drawing.Size(890, 113);
            this.CdaSurPlannedServiceLinksDbcListView.StyleType = null;
            this.CdaSurPlannedServiceLinksDbcListView.TabIndex = 0;
            this.CdaSurPlannedServiceLinksDbcListView.UseCompatibleStateImageBehavior = false;
            this.CdaSurPlannedServiceLinksDbcListView.View = System.Windows.Forms.View.Details;
            this.CdaSurPlannedServiceLinksDbcListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaSurPlannedServiceLinksDbcListView_OnAdd);
            // 
            // CdaSurPlannedRisksDbcListView
            // 
            this.CdaSurPlannedRisksDbcListView.CanOpenObjects = true;
            this.CdaSurPlannedRisksDbcListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CdaSurPlannedRisksDbcListView.ForceReadOnly = false;
            this.CdaSurPlannedRisksDbcListView.FullRowSelect = true;
            this.CdaSurPlannedRisksDbcListView.GridLines = true;
            this.CdaSurPlannedRisksDbcListView.HideSelection = false;
            this.CdaSurPlannedRisksDbcListView.Location = new System.Drawing.Point(0, 0);
            this.CdaSurPlannedRisksDbcListView.Name = "CdaSurPlannedRisksDbcListView";
            this.CdaSurPlannedRisksDbcListView.OwnerDraw = true;
            this.CdaSurPlannedRisksDbcListView.SelectedObject = null;
            this.CdaSurPlannedRisksDbcListView.ShowItemToolTips = true;
            this.CdaSurPlannedRisksDbcListView.Size = new System.Drawing.Size(896, 119);
            this.CdaSurPlannedRisksDbcListView.StyleType = null;
            this.CdaSurPlannedRisksDbcListView.TabIndex = 0;
            this.CdaSurPlannedRisksDbcListView.UseCompatibleStateImageBehavior = false;
            this.CdaSurPlannedRisksDbcListView.View = System.Windows.Forms.View.Details;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.PreoperativeEpicrisisTabPage);
            this.tabControl1.Controls.Add(this.OperationJustificationTabPage);
            this.tabControl1.Controls.Add(this.OperationalPlanTabPage);
            this.tabControl1.Controls.Add(this.PremedicationTabPage);
            this.tabControl1.Location = new System.Drawing.Point(14, 153);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(901, 174);
            this.tabControl1.TabIndex = 4;
            // 
            // PreoperativeEpicrisisTabPage
            // 
            this.PreoperativeEpicrisisTabPage.Controls.Add(this.PreoperativeEpicrisisDbcTextBox);
            this.PreoperativeEpicrisisTabPage.Location = new System.Drawing.Point(4, 22);
            this.PreoperativeEpicrisisTabPage.Name = "PreoperativeEpicrisisTabPage";
            this.PreoperativeEpicrisisTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.PreoperativeEpicrisisTabPage.Size = new System.Drawing.Size(893, 148);
            this.PreoperativeEpicrisisTabPage.TabIndex = 0;
            this.PreoperativeEpicrisisTabPage.Text = "Предоперационный эпикриз";
            this.PreoperativeEpicrisisTabPage.UseVisualStyleBackColor = true;
            // 
            // OperationJustificationTabPage
            // 
            this.OperationJustificationTabPage.Controls.Add(this.OperationJustificationDbcTextBox);
            this.OperationJustificationTabPage.Location = new System.Drawing.Point(4, 22);
            this.OperationJustificationTabPage.Name = "OperationJustificationTabPage";
            this.OperationJustificationTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.OperationJustificationTabPage.Size = new System.Drawing.Size(893, 148);
            this.OperationJustificationTabPage.TabIndex = 1;
            this.OperationJustificationTabPage.Text = "Обоснование необходимости оперативного вмешательства";
            this.OperationJustificationTabPage.UseVisualStyleBackColor = true;
            // 
            // OperationalPlanTabPage
            // 
            this.OperationalPlanTabPage.Controls.Add(this.OperationalPlanDbcTextBox);
            this.OperationalPlanTabPage.Location = new System.Drawing.Point(4, 22);
            this.OperationalPlanTabPage.Name = "OperationalPlanTabPage";
            this.OperationalPlanTabPage.Size = new System.Drawing.Size(893, 148);
            this.OperationalPlanTabPage.TabIndex = 2;
            this.OperationalPlanTabPage.Text = "План операции";
            this.OperationalPlanTabPage.UseVisualStyleBackColor = true;
            // 
            // PremedicationTabPage
            // 
            this.PremedicationTabPage.Controls.Add(this.PremedicationDbcTextBox);
            this.PremedicationTabPage.Location = new System.Drawing.Point(4, 22);
            this.PremedicationTabPage.Name = "PremedicationTabPage";
            this.PremedicationTabPage.Size = new System.Drawing.Size(893, 148);
            this.PremedicationTabPage.TabIndex = 3;
            this.PremedicationTabPage.Text = "Премедикация";
            this.PremedicationTabPage.UseVisualStyleBackColor = true;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.CdaSurPlannedOpergroupLinksTabPage);
            this.tabControl2.Controls.Add(this.CdaSurPlannedServiceLinksTabPage);
            this.tabControl2.Controls.Add(this.CdaSurPlannedRisksTabPage);
            this.tabControl2.Controls.Add(this.CdaPlansurSurCode);
            this.tabControl2.Controls.Add(this.tabPage1);
            this.tabControl2.Location = new System.Drawing.Point(14, 384);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(904, 145);
            this.tabControl2.TabIndex = 11;
            // 
            // CdaSurPlannedOpergroupLinksTabPage
            // 
            this.CdaSurPlannedOpergroupLinksTabPage.Controls.Add(this.CdaSurPlannedOpergroupLinksDbcListView);
            this.CdaSurPlannedOpergroupLinksTabPage.Location = new System.Drawing.Point(4, 22);
            this.CdaSurPlannedOpergroupLinksTabPage.Name = "CdaSurPlannedOpergroupLinksTabPage";
            this.CdaSurPlannedOpergroupLinksTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.CdaSurPlannedOpergroupLinksTabPage.Size = new System.Drawing.Size(896, 119);
            this.CdaSurPlannedOpergroupLinksTabPage.TabIndex = 0;
            this.CdaSurPlannedOpergroupLinksTabPage.Text = "Группы хирургических операций, проводимых в стационаре";
            this.CdaSurPlannedOpergroupLinksTabPage.UseVisualStyleBackColor = true;
            // 
            // CdaSurPlannedServiceLinksTabPage
            // 
            this.CdaSurPlannedServiceLinksTabPage.Controls.Add(this.CdaSurPlannedServiceLinksDbcListView);
            this.CdaSurPlannedServiceLinksTabPage.Location = new System.Drawing.Point(4, 22);
            this.CdaSurPlannedServiceLinksTabPage.Name = "CdaSurPlannedServiceLinksTabPage";
            this.CdaSurPlannedServiceLinksTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.CdaSurPlannedServiceLinksTabPage.Size = new System.Drawing.Size(896, 119);
            this.CdaSurPlannedServiceLinksTabPage.TabIndex = 1;
            this.CdaSurPlannedServiceLinksTabPage.Text = "Планируемые хирургические операции";
            this.CdaSurPlannedServiceLinksTabPage.UseVisualStyleBackColor = true;
            // 
            // CdaSurPlannedRisksTabPage
            // 
            this.CdaSurPlannedRisksTabPage.Controls.Add(this.CdaSurPlannedRisksDbcListView);
            this.CdaSurPlannedRisksTabPage.Location = new System.Drawing.Point(4, 22);
            this.CdaSurPlannedRisksTabPage.Name = "CdaSurPlannedRisksTabPage";
            this.CdaSurPlannedRisksTabPage.Size = new System.Drawing.Size(896, 119);
            this.CdaSurPlannedRisksTabPage.TabIndex = 2;
            this.CdaSurPlannedRisksTabPage.Text = "Степени риска оперативного вмешательства";
            this.CdaSurPlannedRisksTabPage.UseVisualStyleBackColor = true;
            // 
            // CdaPlansurSurCode
            // 
            this.CdaPlansurSurCode.Controls.Add(this.CdaPlansurSurCodedbcListView);
            this.CdaPlansurSurCode.Location = new System.Drawing.Point(4, 22);
            this.CdaPlansurSurCode.Name = "CdaPlansurSurCode";
            this.CdaPlansurSurCode.Padding = new System.Windows.Forms.Padding(3);
            this.CdaPlansurSurCode.Size = new System.Drawing.Size(896, 119);
            this.CdaPlansurSurCode.TabIndex = 3;
            this.CdaPlansurSurCode.Text = "Кодирование операции по Федеральному справочнику хирургических операций";
            this.CdaPlansurSurCode.UseVisualStyleBackColor = true;
            // 
            // CdaPlansurSurCodedbcListView
            // 
            this.CdaPlansurSurCodedbcListView.CanOpenObjects = true;
            this.CdaPlansurSurCodedbcListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CdaPlansurSurCodedbcListView.ForceReadOnly = false;
            this.CdaPlansurSurCodedbcListView.FullRowSelect = true;
            this.CdaPlansurSurCodedbcListView.GridLines = true;
            this.CdaPlansurSurCodedbcListView.HideSelection = false;
            this.CdaPlansurSurCodedbcListView.Location = new System.Drawing.Point(3, 3);
            this.CdaPlansurSurCodedbcListView.Name = "CdaPlansurSurCodedbcListView";
            this.CdaPlansurSurCodedbcListView.OwnerDraw = true;
            this.CdaPlansurSurCodedbcListView.SelectedObject = null;
            this.CdaPlansurSurCodedbcListView.ShowItemToolTips = true;
            this.CdaPlansurSurCodedbcListView.Size = new System.Drawing.Size(890, 113);
            this.CdaPlansurSurCodedbcListView.StyleType = null;
            this.CdaPlansurSurCodedbcListView.TabIndex = 1;
            this.CdaPlansurSurCodedbcListView.UseCompatibleStateImageBehavior = false;
            this.CdaPlansurSurCodedbcListView.View = System.Windows.Forms.View.Details;
            this.CdaPlansurSurCodedbcListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaPlansurSurCodedbcListView_OnAdd);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.CdaPlansurClarificOnkodbcListView);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(896, 119);
            this.tabPage1.TabIndex = 4;
            this.tabPage1.Text = "Уточнение планируемой онкологической операции";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // CdaPlansurClarificOnkodbcListView
            // 
            this.CdaPlansurClarificOnkodbcListView.CanOpenObjects = true;
            this.CdaPlansurClarificOnkodbcListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CdaPlansurClarificOnkodbcListView.ForceReadOnly = false;
            this.CdaPlansurClarificOnkodbcListView.FullRowSelect = true;
            this.CdaPlansurClarificOnkodbcListView.GridLines = true;
            this.CdaPlansurClarificOnkodbcListView.HideSelection = false;
            this.CdaPlansurClarificOnkodbcListView.Location = new System.Drawing.Point(3, 3);
            this.CdaPlansurClarificOnkodbcListView.Name = "CdaPlansurClarificOnkodbcListView";
            this.CdaPlansurClarificOnkodbcListView.OwnerDraw = true;
            this.CdaPlansurClarificOnkodbcListView.SelectedObject = null;
            this.CdaPlansurClarificOnkodbcListView.ShowItemToolTips = true;
            this.CdaPlansurClarificOnkodbcListView.Size = new System.Drawing.Size(890, 113);
            this.CdaPlansurClarificOnkodbcListView.StyleType = null;
            this.CdaPlansurClarificOnkodbcListView.TabIndex = 2;
            this.CdaPlansurClarificOnkodbcListView.UseCompatibleStateImageBehavior = false;
            this.CdaPlansurClarificOnkodbcListView.View = System.Windows.Forms.View.Details;
            this.CdaPlansurClarificOnkodbcListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaPlansurClarificOnkodbcListView_OnAdd);
            // 
            // CdaPlansurIndicationsListView
            // 
            this.CdaPlansurIndicationsListView.CanOpenObjects = true;
            this.CdaPlansurIndicationsListView.ForceReadOnly = false;
            this.CdaPlansurIndicationsListView.FullRowSelect = true;
            this.CdaPlansurIndicationsListView.GridLines = true;
            this.CdaPlansurIndicationsListView.HideSelection = false;
            this.CdaPlansurIndicationsListView.Location = new System.Drawing.Point(14, 26);
            this.CdaPlansurIndicationsListView.Name = "CdaPlansurIndicationsListView";
            this.CdaPlansurIndicationsListView.OwnerDraw = true;
            this.CdaPlansurIndicationsListView.SelectedObject = null;
            this.CdaPlansurIndicationsListView.ShowItemToolTips = true;
            this.CdaPlansurIndicationsListView.Size = new System.Drawing.Size(897, 92);
            this.CdaPlansurIndicationsListView.StyleType = null;
            this.CdaPlansurIndicationsListView.TabIndex = 1;
            this.CdaPlansurIndicationsListView.UseCompatibleStateImageBehavior = false;
            this.CdaPlansurIndicationsListView.View = System.Windows.Forms.View.Details;
            // 
            // DeleteDGN
            // 
            this.DeleteDGN.BackColor = System.Drawing.Color.White;
            this.DeleteDGN.CornerRadius = 1;
            this.DeleteDGN.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.DeleteDGN.Location = new System.Drawing.Point(884, 535);
            this.DeleteDGN.Name = "DeleteDGN";
            this.DeleteDGN.Size = new System.Drawing.Size(30, 23);
            this.DeleteDGN.TabIndex = 14;
            this.DeleteDGN.Click += new System.EventHandler(this.AddDelete_Click);
            // 
            // AddDGN
            // 
            this.AddDGN.BackColor = System.Drawing.Color.White;
            this.AddDGN.CornerRadius = 1;
            this.AddDGN.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.AddDGN.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.AddDGN.GlowColor = System.Drawing.Color.FromArgb(201, 201, 201);
            this.AddDGN.Location = new System.Drawing.Point(803, 535);
            this.AddDGN.Name = "AddDGN";
            this.AddDGN.Size = new System.Drawing.Size(75, 23);
            this.AddDGN.TabIndex = 13;
            this.AddDGN.Tag = "";
            this.AddDGN.Text = "Добавить";
            this.AddDGN.Click += new System.EventHandler(this.AddDelete_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(17, 540);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(294, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "ДИАГНОЗЫ ДО ХИРУРГИЧЕСКОГО ВМЕШАТЕЛЬСТВА";
            // 
            // CdaSectionPlansurForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.DeleteDGN);
            this.Controls.Add(this.AddDGN);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.CdaPlansurIndicationsListView);
            this.Controls.Add(this.tabControl2);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.EhrIndicationLabel);
            this.Controls.Add(this.EhrRus1kqrr908p1Label);
            this.Controls.Add(this.EhrRus1kqrr908p1VCLibLinkBox);
            this.Controls.Add(this.EhrRus4hr8gh5s7jLabel);
            this.Controls.Add(this.EhrRus4hr8gh5s7jVCLibLinkBox);
            this.Controls.Add(this.BloodGroupDefinitionDateLabel);
            this.Controls.Add(this.BloodGroupDefinitionDateVCLibDateBox);
            this.Controls.Add(this.EhrRusGrp472Label);
            this.Controls.Add(this.EhrRusGrp472VCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(931, 567);
            this.MinimumSize = new System.Drawing.Size(931, 567);
            this.Name = "CdaSectionPlansurForm";
            this.Size = new System.Drawing.Size(931, 567);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.PreoperativeEpicrisisTabPage.ResumeLayout(false);
            this.PreoperativeEpicrisisTabPage.PerformLayout();
            this.OperationJustificationTabPage.ResumeLayout(false);
            this.OperationJustificationTabPage.PerformLayout();
            this.OperationalPlanTabPage.ResumeLayout(false);
            this.OperationalPlanTabPage.PerformLayout();
            this.PremedicationTabPage.ResumeLayout(false);
            this.PremedicationTabPage.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.CdaSurPlannedOpergroupLinksTabPage.ResumeLayout(false);
            this.CdaSurPlannedServiceLinksTabPage.ResumeLayout(false);
            this.CdaSurPlannedRisksTabPage.ResumeLayout(false);
            this.CdaPlansurSurCode.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibLinkBox EhrRus1kqrr908p1VCLibLinkBox;
        private PriteTra.UI.DbcTextBox PreoperativeEpicrisisDbcTextBox;
        private PriteTra.UI.DbcTextBox OperationJustificationDbcTextBox;
        private PriteTra.UI.DbcTextBox OperationalPlanDbcTextBox;
        private PriteTra.UI.DbcTextBox PremedicationDbcTextBox;
        private PriteTra.UI.VCLibLinkBox EhrRus4hr8gh5s7jVCLibLinkBox;
        private PriteTra.UI.VCLibDateBox BloodGroupDefinitionDateVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox EhrRusGrp472VCLibLinkBox;
        private System.Windows.Forms.Label EhrIndicationLabel;
        private System.Windows.Forms.Label EhrRus1kqrr908p1Label;
        private System.Windows.Forms.Label EhrRus4hr8gh5s7jLabel;
        private System.Windows.Forms.Label BloodGroupDefinitionDateLabel;
        private System.Windows.Forms.Label EhrRusGrp472Label;
        private PriteTra.UI.DbcListView2 CdaSurPlannedOpergroupLinksDbcListView;
        private PriteTra.UI.DbcListView2 CdaSurPlannedServiceLinksDbcListView;
        private PriteTra.UI.DbcListView2 CdaSurPlannedRisksDbcListView;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage PreoperativeEpicrisisTabPage;
        private System.Windows.Forms.TabPage OperationJustificationTabPage;
        private System.Windows.Forms.TabPage OperationalPlanTabPage;
        private System.Windows.Forms.TabPage PremedicationTabPage;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage CdaSurPlannedOpergroupLinksTabPage;
        private System.Windows.Forms.TabPage CdaSurPlannedServiceLinksTabPage;
        private System.Windows.Forms.TabPage CdaSurPlannedRisksTabPage;
        private System.Windows.Forms.TabPage CdaPlansurSurCode;
        private PriteTra.UI.DbcListView2 CdaPlansurSurCodedbcListView;
        private System.Windows.Forms.TabPage tabPage1;
        private PriteTra.UI.DbcListView2 CdaPlansurClarificOnkodbcListView;
        private PriteTra.UI.DbcListView2 CdaPlansurIndicationsListView;
        private PriteTra.UI.GlassButton DeleteDGN;
        private PriteTra.UI.GlassButton AddDGN;
        private System.Windows.Forms.Label label1;
    }
}
