namespace AKUZ.Client
{
    partial class PulmoRegistryForm2
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PulmoRegistryForm2));
            this.RecordDateLabel = new System.Windows.Forms.Label();
            this.LastNameLabel = new System.Windows.Forms.Label();
            this.BirthDayLabel = new System.Windows.Forms.Label();
            this.PhoneNumberLabel = new System.Windows.Forms.Label();
            this.CreatedPostLabel = new System.Windows.Forms.Label();
            this.RecordDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.LastNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.BirthDayVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.PulmoRecordsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.CreatedPostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.PulmoHospitalMovementCardsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.PhoneNumberDbcTextBox = new PriteTra.UI.AKUZMaskedTextBox();
            this.PulmoComputerTomographysGroupBox = new System.Windows.Forms.GroupBox();
            this.AddRecordLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddRecordMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.KtToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CoagulogramToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.InfectionSignsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.InstrumentalResearchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.FatherNameIcon = new System.Windows.Forms.Label();
            this.ImageList = new System.Windows.Forms.ImageList(this.components);
            this.Familiapanel = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.AddressDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CardNumberTextBox = new PriteTra.UI.DbcTextBox();
            this.LpuMainNameTextBox = new PriteTra.UI.DbcTextBox();
            this.OpenACLinkLabel = new System.Windows.Forms.LinkLabel();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.StateLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.LpuMainLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.PulmoHospitalMovementCardsGroupBox = new System.Windows.Forms.GroupBox();
            this.PulmoOutcomeGlassButton = new PriteTra.UI.GlassButton();
            this.PulmoOutcomeDelButton = new System.Windows.Forms.Button();
            this.BaseDataGroupBox = new System.Windows.Forms.GroupBox();
            this.DateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.PostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label1 = new System.Windows.Forms.Label();
            this.IllnessDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.IllnessDateLabel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.AmbCheckBox = new PriteTra.UI.DbcCheckBox();
            this.DrugsGroupBox = new System.Windows.Forms.GroupBox();
            this.DrugsDbcBitCheckedListBox = new PriteTra.UI.DbcBitCheckedListBox();
            this.AnotherDrugsDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PastIllnessesGroupBox = new System.Windows.Forms.GroupBox();
            this.PastIllnessesDbcBitCheckedListBox = new PriteTra.UI.DbcBitCheckedListBox();
            this.ConcomitantConditionsGroupBox = new System.Windows.Forms.GroupBox();
            this.ConcomitantConditionsDbcBitCheckedListBox = new PriteTra.UI.DbcBitCheckedListBox();
            this.StateGroupBox = new System.Windows.Forms.GroupBox();
            this.label25 = new System.Windows.Forms.Label();
            this.GestationalDaysNumBox = new PriteTra.UI.AKUZNumBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.PointSumPregnantNumBox = new PriteTra.UI.AKUZNumBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.ThrombosisRiskComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.GestationalAgeLabel = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.DiseaseCourseComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.GestationalAgeNumBox = new PriteTra.UI.AKUZNumBox();
            this.GestationalAgeLabelName = new System.Windows.Forms.Label();
            this.PregnantRiskAssessmentLinkLabel = new System.Windows.Forms.LinkLabel();
            this.MassLabel = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.WeightPELVETECNumBox = new PriteTra.UI.AKUZNumBox();
            this.label9 = new System.Windows.Forms.Label();
            this.WeightLabel = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.BodyMassIndexPELVETECNumBox = new PriteTra.UI.AKUZNumBox();
            this.label7 = new System.Windows.Forms.Label();
            this.HeghtPELVETECNumBox = new PriteTra.UI.AKUZNumBox();
            this.label3 = new System.Windows.Forms.Label();
            this.HeghtLabel = new System.Windows.Forms.Label();
            this.FibrinogenLabel = new System.Windows.Forms.Label();
            this.CReactiveProteinLevelPELVETECNumBox = new PriteTra.UI.AKUZNumBox();
            this.CReactiveProteinLevelLabel = new System.Windows.Forms.Label();
            this.DDimerPELVETECNumBox = new PriteTra.UI.AKUZNumBox();
            this.DDimerLabel = new System.Windows.Forms.Label();
            this.FibrinogenPELVETECNumBox = new PriteTra.UI.AKUZNumBox();
            this.ThrombolysisPointSumLabel = new System.Windows.Forms.Label();
            this.ThrombolysisPointSumPELVETECNumBox = new PriteTra.UI.AKUZNumBox();
            this.DirectedToRehabilitationDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.DispDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DirectedToRehabilitationLabel = new System.Windows.Forms.Label();
            this.DispDateLabel = new System.Windows.Forms.Label();
            this.LowWeightHeparinsAnticoagulationTherapyDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.LowWeightHeparinsAnticoagulationTherapyLabel = new System.Windows.Forms.Label();
            this.FillLinkLabel = new System.Windows.Forms.LinkLabel();
            this.label22 = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.PrintSignalCardButton = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.ConsultationLpuLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.NumberPelvetecNumBox = new PriteTra.UI.AKUZNumBox();
            this.LpuMainToLabel = new System.Windows.Forms.Label();
            this.LpuMainToVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label4 = new System.Windows.Forms.Label();
            this.GestationalGroupBox = new System.Windows.Forms.GroupBox();
            this.DeliveryTermNumBox = new PriteTra.UI.AKUZNumBox();
            this.DueDateDateBox = new PriteTra.UI.VCLibDateBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.EhrRusFrn430LinkBox = new PriteTra.UI.VCLibLinkBox();
            this.PulmoExaminationsGroupBox = new System.Windows.Forms.GroupBox();
            this.PulmoExaminationsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.CommonToolTip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.PulmoComputerTomographysGroupBox.SuspendLayout();
            this.AddRecordMenuStrip.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.PulmoHospitalMovementCardsGroupBox.SuspendLayout();
            this.BaseDataGroupBox.SuspendLayout();
            this.DrugsGroupBox.SuspendLayout();
            this.PastIllnessesGroupBox.SuspendLayout();
            this.ConcomitantConditionsGroupBox.SuspendLayout();
            this.StateGroupBox.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.GestationalGroupBox.SuspendLayout();
            this.PulmoExaminationsGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // RecordDateLabel
            // 
            this.RecordDateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.RecordDateLabel.AutoSize = true;
            this.RecordDateLabel.Location = new System.Drawing.Point(187, 5);
            this.RecordDateLabel.Name = "RecordDateLabel";
            this.RecordDateLabel.Size = new System.Drawing.Size(84, 13);
            this.RecordDateLabel.TabIndex = 2;
            this.RecordDateLabel.Text = "Дата внесения";
            // 
            // LastNameLabel
            // 
            this.LastNameLabel.AutoSize = true;
            this.LastNameLabel.Location = new System.Drawing.Point(6, 22);
            this.LastNameLabel.Name = "LastNameLabel";
            this.LastNameLabel.Size = new System.Drawing.Size(34, 13);
            this.LastNameLabel.TabIndex = 0;
            this.LastNameLabel.Text = "ФИО";
            // 
            // BirthDayLabel
            // 
            this.BirthDayLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BirthDayLabel.AutoSize = true;
            this.BirthDayLabel.Location = new System.Drawing.Point(264, 50);
            this.BirthDayLabel.Name = "BirthDayLabel";
            this.BirthDayLabel.Size = new System.Drawing.Size(86, 13);
            this.BirthDayLabel.TabIndex = 5;
            this.BirthDayLabel.Text = "Дата рождения";
            // 
            // PhoneNumberLabel
            // 
            this.PhoneNumberLabel.AutoSize = true;
            this.PhoneNumberLabel.Location = new System.Drawing.Point(6, 50);
            this.PhoneNumberLabel.Name = "PhoneNumberLabel";
            this.PhoneNumberLabel.Size = new System.Drawing.Size(64, 13);
            this.PhoneNumberLabel.TabIndex = 3;
            this.PhoneNumberLabel.Text = "Номер тел.";
            // 
            // CreatedPostLabel
            // 
            this.CreatedPostLabel.AutoSize = true;
            this.CreatedPostLabel.Location = new System.Drawing.Point(9, 32);
            this.CreatedPostLabel.Name = "CreatedPostLabel";
            this.CreatedPostLabel.Size = new System.Drawing.Size(52, 13);
            this.CreatedPostLabel.TabIndex = 4;
            this.CreatedPostLabel.Text = "Добавил";
            // 
            // RecordDateVCLibDateBox
            // 
            this.RecordDateVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.RecordDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.RecordDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.RecordDateVCLibDateBox.Location = new System.Drawing.Point(277, 3);
            this.RecordDateVCLibDateBox.Name = "RecordDateVCLibDateBox";
            this.RecordDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.RecordDateVCLibDateBox.TabIndex = 3;
            // 
            // LastNameDbcTextBox
            // 
            this.LastNameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.LastNameDbcTextBox.ForceReadOnly = true;
            this.LastNameDbcTextBox.Location = new System.Drawing.Point(68, 19);
            this.LastNameDbcTextBox.Name = "LastNameDbcTextBox";
            this.LastNameDbcTextBox.Size = new System.Drawing.Size(313, 20);
            this.LastNameDbcTextBox.TabIndex = 1;
            // 
            // BirthDayVCLibDateBox
            // 
            this.BirthDayVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BirthDayVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BirthDayVCLibDateBox.EditTextInShortDateFromat = true;
            this.BirthDayVCLibDateBox.Location = new System.Drawing.Point(355, 45);
            this.BirthDayVCLibDateBox.Name = "BirthDayVCLibDateBox";
            this.BirthDayVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.BirthDayVCLibDateBox.TabIndex = 6;
            // 
            // PulmoRecordsDbcListView2
            // 
            this.PulmoRecordsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.PulmoRecordsDbcListView2.CanOpenObjects = true;
            this.PulmoRecordsDbcListView2.ForceReadOnly = false;
            this.PulmoRecordsDbcListView2.FullRowSelect = true;
            this.PulmoRecordsDbcListView2.GridLines = true;
            this.PulmoRecordsDbcListView2.HideSelection = false;
            this.PulmoRecordsDbcListView2.Location = new System.Drawing.Point(6, 19);
            this.PulmoRecordsDbcListView2.Name = "PulmoRecordsDbcListView2";
            this.PulmoRecordsDbcListView2.SelectedObject = null;
            this.PulmoRecordsDbcListView2.ShowItemToolTips = true;
            this.PulmoRecordsDbcListView2.Size = new System.Drawing.Size(469, 162);
            this.PulmoRecordsDbcListView2.StyleType = null;
            this.PulmoRecordsDbcListView2.TabIndex = 0;
            this.PulmoRecordsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.PulmoRecordsDbcListView2.View = System.Windows.Forms.View.Details;
            this.PulmoRecordsDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.PulmoComputerTomographysDbcListView2_OnAdd);
            this.PulmoRecordsDbcListView2.OnOpen += new PriteTra.UI.DbcListViewEventHandler(this.PulmoComputerTomographysDbcListView2_OnOpen);
            this.PulmoRecordsDbcListView2.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.PulmoComputerTomographysDbcListView2_OnDel);
            // 
            // CreatedPostVCLibLinkBox
            // 
            this.CreatedPostVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.CreatedPostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CreatedPostVCLibLinkBox.EnteredText = "";
            this.CreatedPostVCLibLinkBox.Location = new System.Drawing.Point(67, 29);
            this.CreatedPostVCLibLinkBox.Name = "CreatedPostVCLibLinkBox";
            this.CreatedPostVCLibLinkBox.Size = new System.Drawing.Size(411, 20);
            this.CreatedPostVCLibLinkBox.TabIndex = 5;
            // 
            // PulmoHospitalMovementCardsDbcListView2
            // 
            this.PulmoHospitalMovementCardsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.PulmoHospitalMovementCardsDbcListView2.CanOpenObjects = true;
            this.PulmoHospitalMovementCardsDbcListView2.ForceReadOnly = false;
            this.PulmoHospitalMovementCardsDbcListView2.FullRowSelect = true;
            this.PulmoHospitalMovementCardsDbcListView2.GridLines = true;
            this.PulmoHospitalMovementCardsDbcListView2.HideSelection = false;
            this.PulmoHospitalMovementCardsDbcListView2.Location = new System.Drawing.Point(6, 19);
            this.PulmoHospitalMovementCardsDbcListView2.Name = "PulmoHospitalMovementCardsDbcListView2";
            this.PulmoHospitalMovementCardsDbcListView2.SelectedObject = null;
            this.PulmoHospitalMovementCardsDbcListView2.ShowItemToolTips = true;
            this.PulmoHospitalMovementCardsDbcListView2.Size = new System.Drawing.Size(469, 137);
            this.PulmoHospitalMovementCardsDbcListView2.StyleType = null;
            this.PulmoHospitalMovementCardsDbcListView2.TabIndex = 0;
            this.PulmoHospitalMovementCardsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.PulmoHospitalMovementCardsDbcListView2.View = System.Windows.Forms.View.Details;
            this.PulmoHospitalMovementCardsDbcListView2.OnOpen += new PriteTra.UI.DbcListViewEventHandler(this.PulmoHospitalMovementCardsDbcListView2_OnOpen);
            this.PulmoHospitalMovementCardsDbcListView2.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.PulmoHospitalMovementCardsDbcListView2_OnDel);
            this.PulmoHospitalMovementCardsDbcListView2.OnEdited += new System.EventHandler(this.PulmoHospitalMovementCardsDbcListView2_OnEdited);
            // 
            // PhoneNumberDbcTextBox
            // 
            this.PhoneNumberDbcTextBox.Editing = false;
            this.PhoneNumberDbcTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PhoneNumberDbcTextBox.Location = new System.Drawing.Point(68, 45);
            this.PhoneNumberDbcTextBox.Mask = "+7 (000) 000-00-00";
            this.PhoneNumberDbcTextBox.Name = "PhoneNumberDbcTextBox";
            this.PhoneNumberDbcTextBox.SelectOnFocus = true;
            this.PhoneNumberDbcTextBox.Size = new System.Drawing.Size(120, 21);
            this.PhoneNumberDbcTextBox.TabIndex = 4;
            // 
            // PulmoComputerTomographysGroupBox
            // 
            this.PulmoComputerTomographysGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.PulmoComputerTomographysGroupBox.Controls.Add(this.AddRecordLinkLabel);
            this.PulmoComputerTomographysGroupBox.Controls.Add(this.PulmoRecordsDbcListView2);
            this.PulmoComputerTomographysGroupBox.Location = new System.Drawing.Point(3, 264);
            this.PulmoComputerTomographysGroupBox.Name = "PulmoComputerTomographysGroupBox";
            this.PulmoComputerTomographysGroupBox.Size = new System.Drawing.Size(481, 187);
            this.PulmoComputerTomographysGroupBox.TabIndex = 13;
            this.PulmoComputerTomographysGroupBox.TabStop = false;
            this.PulmoComputerTomographysGroupBox.Text = "Исследования";
            // 
            // AddRecordLinkLabel
            // 
            this.AddRecordLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddRecordLinkLabel.AutoSize = true;
            this.AddRecordLinkLabel.ContextMenuStrip = this.AddRecordMenuStrip;
            this.AddRecordLinkLabel.Location = new System.Drawing.Point(418, 0);
            this.AddRecordLinkLabel.Name = "AddRecordLinkLabel";
            this.AddRecordLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.AddRecordLinkLabel.TabIndex = 1;
            this.AddRecordLinkLabel.TabStop = true;
            this.AddRecordLinkLabel.Text = "Добавить";
            this.AddRecordLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AddRecordLinkLabel_LinkClicked);
            // 
            // AddRecordMenuStrip
            // 
            this.AddRecordMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.KtToolStripMenuItem,
            this.CoagulogramToolStripMenuItem,
            this.InfectionSignsToolStripMenuItem,
            this.InstrumentalResearchToolStripMenuItem});
            this.AddRecordMenuStrip.Name = "AddRecordMenuStrip";
            this.AddRecordMenuStrip.Size = new System.Drawing.Size(275, 92);
            // 
            // KtToolStripMenuItem
            // 
            this.KtToolStripMenuItem.Name = "KtToolStripMenuItem";
            this.KtToolStripMenuItem.Size = new System.Drawing.Size(274, 22);
            this.KtToolStripMenuItem.Text = "KT";
            this.KtToolStripMenuItem.Click += new System.EventHandler(this.KtToolStripMenuItem_Click);
            // 
            // CoagulogramToolStripMenuItem
            // 
            this.CoagulogramToolStripMenuItem.Name = "CoagulogramToolStripMenuItem";
            this.CoagulogramToolStripMenuItem.Size = new System.Drawing.Size(274, 22);
            this.CoagulogramToolStripMenuItem.Text = "Коагулограмма";
            this.CoagulogramToolStripMenuItem.Click += new System.EventHandler(this.CoagulogramToolStripMenuItem_Click);
            // 
            // InfectionSignsToolStripMenuItem
            // 
            this.InfectionSignsToolStripMenuItem.Name = "InfectionSignsToolStripMenuItem";
            this.InfectionSignsToolStripMenuItem.Size = new System.Drawing.Size(274, 22);
            this.InfectionSignsToolStripMenuItem.Text = "Признаки бактериальной инфекции";
            this.InfectionSignsToolStripMenuItem.Click += new System.EventHandler(this.InfectionSignsToolStripMenuItem_Click);
            // 
            // InstrumentalResearchToolStripMenuItem
            // 
            this.InstrumentalResearchToolStripMenuItem.Name = "InstrumentalResearchToolStripMenuItem";
            this.InstrumentalResearchToolStripMenuItem.Size = new System.Drawing.Size(274, 22);
            this.InstrumentalResearchToolStripMenuItem.Text = "Другое исследование";
            this.InstrumentalResearchToolStripMenuItem.Click += new System.EventHandler(this.InstrumentalResearchToolStripMenuItem_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.FatherNameIcon);
            this.groupBox2.Controls.Add(this.Familiapanel);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.AddressDbcTextBox);
            this.groupBox2.Controls.Add(this.CardNumberTextBox);
            this.groupBox2.Controls.Add(this.LpuMainNameTextBox);
            this.groupBox2.Controls.Add(this.OpenACLinkLabel);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.StateLinkBox);
            this.groupBox2.Controls.Add(this.LpuMainLinkBox);
            this.groupBox2.Controls.Add(this.LastNameDbcTextBox);
            this.groupBox2.Controls.Add(this.PhoneNumberDbcTextBox);
            this.groupBox2.Controls.Add(this.PhoneNumberLabel);
            this.groupBox2.Controls.Add(this.BirthDayVCLibDateBox);
            this.groupBox2.Controls.Add(this.LastNameLabel);
            this.groupBox2.Controls.Add(this.BirthDayLabel);
            this.groupBox2.Location = new System.Drawing.Point(3, 55);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(481, 149);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Данные о пациенте";
            // 
            // FatherNameIcon
            // 
            this.FatherNameIcon.AutoSize = true;
            this.FatherNameIcon.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FatherNameIcon.ImageIndex = 0;
            this.FatherNameIcon.ImageList = this.ImageList;
            this.FatherNameIcon.Location = new System.Drawing.Point(39, 17);
            this.FatherNameIcon.Name = "FatherNameIcon";
            this.FatherNameIcon.Size = new System.Drawing.Size(24, 16);
            this.FatherNameIcon.TabIndex = 16;
            this.FatherNameIcon.Text = "    ";
            this.CommonToolTip.SetToolTip(this.FatherNameIcon, "Отсутствует отчество");
            // 
            // ImageList
            // 
            this.ImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList.ImageStream")));
            this.ImageList.TransparentColor = System.Drawing.Color.Fuchsia;
            this.ImageList.Images.SetKeyName(0, "Help.bmp");
            // 
            // Familiapanel
            // 
            this.Familiapanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Familiapanel.BackColor = System.Drawing.SystemColors.Control;
            this.Familiapanel.BackgroundImage = global::AKUZ.Client.Properties.Resources.CustomActionsEditor_5850;
            this.Familiapanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Familiapanel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Familiapanel.Location = new System.Drawing.Point(381, 18);
            this.Familiapanel.Name = "Familiapanel";
            this.Familiapanel.Size = new System.Drawing.Size(21, 21);
            this.Familiapanel.TabIndex = 17;
            this.Familiapanel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Familiapanel_MouseClick);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 126);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(38, 13);
            this.label13.TabIndex = 14;
            this.label13.Text = "Адрес";
            // 
            // AddressDbcTextBox
            // 
            this.AddressDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.AddressDbcTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.AddressDbcTextBox.ForceReadOnly = true;
            this.AddressDbcTextBox.Location = new System.Drawing.Point(68, 123);
            this.AddressDbcTextBox.Name = "AddressDbcTextBox";
            this.AddressDbcTextBox.ReadOnly = true;
            this.AddressDbcTextBox.Size = new System.Drawing.Size(407, 20);
            this.AddressDbcTextBox.TabIndex = 15;
            // 
            // CardNumberTextBox
            // 
            this.CardNumberTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CardNumberTextBox.ForceReadOnly = true;
            this.CardNumberTextBox.Location = new System.Drawing.Point(355, 71);
            this.CardNumberTextBox.Name = "CardNumberTextBox";
            this.CardNumberTextBox.Size = new System.Drawing.Size(120, 20);
            this.CardNumberTextBox.TabIndex = 10;
            // 
            // LpuMainNameTextBox
            // 
            this.LpuMainNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.LpuMainNameTextBox.ForceReadOnly = true;
            this.LpuMainNameTextBox.Location = new System.Drawing.Point(193, 97);
            this.LpuMainNameTextBox.Name = "LpuMainNameTextBox";
            this.LpuMainNameTextBox.ReadOnly = true;
            this.LpuMainNameTextBox.Size = new System.Drawing.Size(282, 20);
            this.LpuMainNameTextBox.TabIndex = 13;
            // 
            // OpenACLinkLabel
            // 
            this.OpenACLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.OpenACLinkLabel.AutoSize = true;
            this.OpenACLinkLabel.Location = new System.Drawing.Point(407, 22);
            this.OpenACLinkLabel.Name = "OpenACLinkLabel";
            this.OpenACLinkLabel.Size = new System.Drawing.Size(68, 13);
            this.OpenACLinkLabel.TabIndex = 2;
            this.OpenACLinkLabel.TabStop = true;
            this.OpenACLinkLabel.Text = "Открыть АК";
            this.OpenACLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OpenACLinkLabel_LinkClicked);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 74);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(49, 13);
            this.label10.TabIndex = 7;
            this.label10.Text = "Участок";
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(264, 74);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(75, 13);
            this.label11.TabIndex = 9;
            this.label11.Text = "Номер карты";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 100);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(24, 13);
            this.label12.TabIndex = 11;
            this.label12.Text = "МО";
            // 
            // StateLinkBox
            // 
            this.StateLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.StateLinkBox.EnteredText = "";
            this.StateLinkBox.ForceReadOnly = true;
            this.StateLinkBox.Location = new System.Drawing.Point(68, 71);
            this.StateLinkBox.Name = "StateLinkBox";
            this.StateLinkBox.Size = new System.Drawing.Size(85, 20);
            this.StateLinkBox.TabIndex = 8;
            // 
            // LpuMainLinkBox
            // 
            this.LpuMainLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LpuMainLinkBox.EnteredText = "";
            this.LpuMainLinkBox.ForceReadOnly = true;
            this.LpuMainLinkBox.Location = new System.Drawing.Point(68, 97);
            this.LpuMainLinkBox.Name = "LpuMainLinkBox";
            this.LpuMainLinkBox.Size = new System.Drawing.Size(119, 20);
            this.LpuMainLinkBox.TabIndex = 12;
            // 
            // PulmoHospitalMovementCardsGroupBox
            // 
            this.PulmoHospitalMovementCardsGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.PulmoHospitalMovementCardsGroupBox.Controls.Add(this.PulmoHospitalMovementCardsDbcListView2);
            this.PulmoHospitalMovementCardsGroupBox.Location = new System.Drawing.Point(3, 457);
            this.PulmoHospitalMovementCardsGroupBox.Name = "PulmoHospitalMovementCardsGroupBox";
            this.PulmoHospitalMovementCardsGroupBox.Size = new System.Drawing.Size(481, 162);
            this.PulmoHospitalMovementCardsGroupBox.TabIndex = 14;
            this.PulmoHospitalMovementCardsGroupBox.TabStop = false;
            this.PulmoHospitalMovementCardsGroupBox.Text = "Лечение в стационаре";
            // 
            // PulmoOutcomeGlassButton
            // 
            this.PulmoOutcomeGlassButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.PulmoOutcomeGlassButton.BackColor = System.Drawing.Color.Transparent;
            this.PulmoOutcomeGlassButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PulmoOutcomeGlassButton.ForeColor = System.Drawing.Color.Black;
            this.PulmoOutcomeGlassButton.GlowColor = System.Drawing.Color.Teal;
            this.PulmoOutcomeGlassButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.PulmoOutcomeGlassButton.Location = new System.Drawing.Point(3, 625);
            this.PulmoOutcomeGlassButton.Name = "PulmoOutcomeGlassButton";
            this.PulmoOutcomeGlassButton.Size = new System.Drawing.Size(440, 25);
            this.PulmoOutcomeGlassButton.TabIndex = 15;
            this.PulmoOutcomeGlassButton.Text = "Исключение из регистра";
            this.PulmoOutcomeGlassButton.Click += new System.EventHandler(this.PulmoOutcomeGlassButton_Click);
            // 
            // PulmoOutcomeDelButton
            // 
            this.PulmoOutcomeDelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.PulmoOutcomeDelButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.PulmoOutcomeDelButton.Image = ((System.Drawing.Image)(resources.GetObject("PulmoOutcomeDelButton.Image")));
            this.PulmoOutcomeDelButton.Location = new System.Drawing.Point(449, 625);
            this.PulmoOutcomeDelButton.Name = "PulmoOutcomeDelButton";
            this.PulmoOutcomeDelButton.Size = new System.Drawing.Size(29, 25);
            this.PulmoOutcomeDelButton.TabIndex = 16;
            this.PulmoOutcomeDelButton.UseVisualStyleBackColor = true;
            this.PulmoOutcomeDelButton.Click += new System.EventHandler(this.PulmoOutcomeDelButton_Click);
            // 
            // BaseDataGroupBox
            // 
            this.BaseDataGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.BaseDataGroupBox.Controls.Add(this.DateVCLibDateBox);
            this.BaseDataGroupBox.Controls.Add(this.PostVCLibLinkBox);
            this.BaseDataGroupBox.Controls.Add(this.label1);
            this.BaseDataGroupBox.Controls.Add(this.IllnessDateVCLibDateBox);
            this.BaseDataGroupBox.Controls.Add(this.IllnessDateLabel);
            this.BaseDataGroupBox.Controls.Add(this.label2);
            this.BaseDataGroupBox.Location = new System.Drawing.Point(3, 6);
            this.BaseDataGroupBox.Name = "BaseDataGroupBox";
            this.BaseDataGroupBox.Size = new System.Drawing.Size(295, 97);
            this.BaseDataGroupBox.TabIndex = 0;
            this.BaseDataGroupBox.TabStop = false;
            this.BaseDataGroupBox.Text = "      Динамическое наблюдение (амбулаторно)";
            // 
            // DateVCLibDateBox
            // 
            this.DateVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateVCLibDateBox.Location = new System.Drawing.Point(164, 19);
            this.DateVCLibDateBox.Name = "DateVCLibDateBox";
            this.DateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateVCLibDateBox.TabIndex = 1;
            // 
            // PostVCLibLinkBox
            // 
            this.PostVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PostVCLibLinkBox.EnteredText = "";
            this.PostVCLibLinkBox.Location = new System.Drawing.Point(60, 71);
            this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
            this.PostVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.PostVCLibLinkBox.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 74);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Врач";
            // 
            // IllnessDateVCLibDateBox
            // 
            this.IllnessDateVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.IllnessDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.IllnessDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.IllnessDateVCLibDateBox.Location = new System.Drawing.Point(164, 45);
            this.IllnessDateVCLibDateBox.Name = "IllnessDateVCLibDateBox";
            this.IllnessDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.IllnessDateVCLibDateBox.TabIndex = 3;
            // 
            // IllnessDateLabel
            // 
            this.IllnessDateLabel.AutoSize = true;
            this.IllnessDateLabel.Location = new System.Drawing.Point(7, 48);
            this.IllnessDateLabel.Name = "IllnessDateLabel";
            this.IllnessDateLabel.Size = new System.Drawing.Size(140, 13);
            this.IllnessDateLabel.TabIndex = 2;
            this.IllnessDateLabel.Text = "Дата начала заболевания";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(151, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Дата внесения информации";
            // 
            // AmbCheckBox
            // 
            this.AmbCheckBox.AutoSize = true;
            this.AmbCheckBox.Location = new System.Drawing.Point(13, 6);
            this.AmbCheckBox.Name = "AmbCheckBox";
            this.AmbCheckBox.Size = new System.Drawing.Size(15, 14);
            this.AmbCheckBox.TabIndex = 1;
            this.AmbCheckBox.UseVisualStyleBackColor = true;
            this.AmbCheckBox.CheckedChanged += new System.EventHandler(this.AmbCheckBox_CheckedChanged);
            // 
            // DrugsGroupBox
            // 
            this.DrugsGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DrugsGroupBox.Controls.Add(this.DrugsDbcBitCheckedListBox);
            this.DrugsGroupBox.Controls.Add(this.AnotherDrugsDbcTextBox);
            this.DrugsGroupBox.Location = new System.Drawing.Point(304, 413);
            this.DrugsGroupBox.Name = "DrugsGroupBox";
            this.DrugsGroupBox.Size = new System.Drawing.Size(295, 126);
            this.DrugsGroupBox.TabIndex = 5;
            this.DrugsGroupBox.TabStop = false;
            this.DrugsGroupBox.Text = "Препараты";
            // 
            // DrugsDbcBitCheckedListBox
            // 
            this.DrugsDbcBitCheckedListBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DrugsDbcBitCheckedListBox.CheckOnClick = true;
            this.DrugsDbcBitCheckedListBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.DrugsDbcBitCheckedListBox.ItemsList = null;
            this.DrugsDbcBitCheckedListBox.Location = new System.Drawing.Point(8, 15);
            this.DrugsDbcBitCheckedListBox.Name = "DrugsDbcBitCheckedListBox";
            this.DrugsDbcBitCheckedListBox.Size = new System.Drawing.Size(281, 79);
            this.DrugsDbcBitCheckedListBox.TabIndex = 0;
            this.DrugsDbcBitCheckedListBox.OnEdited += new System.EventHandler(this.DrugsDbcBitCheckedListBox_OnEdited);
            // 
            // AnotherDrugsDbcTextBox
            // 
            this.AnotherDrugsDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.AnotherDrugsDbcTextBox.Location = new System.Drawing.Point(8, 100);
            this.AnotherDrugsDbcTextBox.Name = "AnotherDrugsDbcTextBox";
            this.AnotherDrugsDbcTextBox.Size = new System.Drawing.Size(281, 20);
            this.AnotherDrugsDbcTextBox.TabIndex = 1;
            // 
            // PastIllnessesGroupBox
            // 
            this.PastIllnessesGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PastIllnessesGroupBox.Controls.Add(this.PastIllnessesDbcBitCheckedListBox);
            this.PastIllnessesGroupBox.Location = new System.Drawing.Point(304, 3);
            this.PastIllnessesGroupBox.Name = "PastIllnessesGroupBox";
            this.PastIllnessesGroupBox.Size = new System.Drawing.Size(295, 89);
            this.PastIllnessesGroupBox.TabIndex = 3;
            this.PastIllnessesGroupBox.TabStop = false;
            this.PastIllnessesGroupBox.Text = "Перенесенные заболевания";
            // 
            // PastIllnessesDbcBitCheckedListBox
            // 
            this.PastIllnessesDbcBitCheckedListBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.PastIllnessesDbcBitCheckedListBox.CheckOnClick = true;
            this.PastIllnessesDbcBitCheckedListBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.PastIllnessesDbcBitCheckedListBox.ItemsList = null;
            this.PastIllnessesDbcBitCheckedListBox.Location = new System.Drawing.Point(6, 19);
            this.PastIllnessesDbcBitCheckedListBox.Name = "PastIllnessesDbcBitCheckedListBox";
            this.PastIllnessesDbcBitCheckedListBox.Size = new System.Drawing.Size(283, 64);
            this.PastIllnessesDbcBitCheckedListBox.TabIndex = 0;
            // 
            // ConcomitantConditionsGroupBox
            // 
            this.ConcomitantConditionsGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ConcomitantConditionsGroupBox.Controls.Add(this.ConcomitantConditionsDbcBitCheckedListBox);
            this.ConcomitantConditionsGroupBox.Location = new System.Drawing.Point(304, 97);
            this.ConcomitantConditionsGroupBox.Name = "ConcomitantConditionsGroupBox";
            this.ConcomitantConditionsGroupBox.Size = new System.Drawing.Size(295, 313);
            this.ConcomitantConditionsGroupBox.TabIndex = 4;
            this.ConcomitantConditionsGroupBox.TabStop = false;
            this.ConcomitantConditionsGroupBox.Text = "Наличие сопутствующих состояний";
            // 
            // ConcomitantConditionsDbcBitCheckedListBox
            // 
            this.ConcomitantConditionsDbcBitCheckedListBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ConcomitantConditionsDbcBitCheckedListBox.CheckOnClick = true;
            this.ConcomitantConditionsDbcBitCheckedListBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.ConcomitantConditionsDbcBitCheckedListBox.ItemsList = null;
            this.ConcomitantConditionsDbcBitCheckedListBox.Location = new System.Drawing.Point(6, 19);
            this.ConcomitantConditionsDbcBitCheckedListBox.Name = "ConcomitantConditionsDbcBitCheckedListBox";
            this.ConcomitantConditionsDbcBitCheckedListBox.Size = new System.Drawing.Size(283, 289);
            this.ConcomitantConditionsDbcBitCheckedListBox.TabIndex = 0;
            this.ConcomitantConditionsDbcBitCheckedListBox.OnEdited += new System.EventHandler(this.ConcomitantConditionsDbcBitCheckedListBox_OnEdited);
            // 
            // StateGroupBox
            // 
            this.StateGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.StateGroupBox.Controls.Add(this.label25);
            this.StateGroupBox.Controls.Add(this.GestationalDaysNumBox);
            this.StateGroupBox.Controls.Add(this.label23);
            this.StateGroupBox.Controls.Add(this.label21);
            this.StateGroupBox.Controls.Add(this.PointSumPregnantNumBox);
            this.StateGroupBox.Controls.Add(this.label18);
            this.StateGroupBox.Controls.Add(this.label14);
            this.StateGroupBox.Controls.Add(this.ThrombosisRiskComboBoxTbl);
            this.StateGroupBox.Controls.Add(this.GestationalAgeLabel);
            this.StateGroupBox.Controls.Add(this.label15);
            this.StateGroupBox.Controls.Add(this.DiseaseCourseComboBoxTbl);
            this.StateGroupBox.Controls.Add(this.GestationalAgeNumBox);
            this.StateGroupBox.Controls.Add(this.GestationalAgeLabelName);
            this.StateGroupBox.Controls.Add(this.PregnantRiskAssessmentLinkLabel);
            this.StateGroupBox.Controls.Add(this.MassLabel);
            this.StateGroupBox.Controls.Add(this.label5);
            this.StateGroupBox.Controls.Add(this.label6);
            this.StateGroupBox.Controls.Add(this.WeightPELVETECNumBox);
            this.StateGroupBox.Controls.Add(this.label9);
            this.StateGroupBox.Controls.Add(this.WeightLabel);
            this.StateGroupBox.Controls.Add(this.label8);
            this.StateGroupBox.Controls.Add(this.BodyMassIndexPELVETECNumBox);
            this.StateGroupBox.Controls.Add(this.label7);
            this.StateGroupBox.Controls.Add(this.HeghtPELVETECNumBox);
            this.StateGroupBox.Controls.Add(this.label3);
            this.StateGroupBox.Controls.Add(this.HeghtLabel);
            this.StateGroupBox.Controls.Add(this.FibrinogenLabel);
            this.StateGroupBox.Controls.Add(this.CReactiveProteinLevelPELVETECNumBox);
            this.StateGroupBox.Controls.Add(this.CReactiveProteinLevelLabel);
            this.StateGroupBox.Controls.Add(this.DDimerPELVETECNumBox);
            this.StateGroupBox.Controls.Add(this.DDimerLabel);
            this.StateGroupBox.Controls.Add(this.FibrinogenPELVETECNumBox);
            this.StateGroupBox.Controls.Add(this.ThrombolysisPointSumLabel);
            this.StateGroupBox.Controls.Add(this.ThrombolysisPointSumPELVETECNumBox);
            this.StateGroupBox.Controls.Add(this.DirectedToRehabilitationDbcComboBoxTbl);
            this.StateGroupBox.Controls.Add(this.DispDateVCLibDateBox);
            this.StateGroupBox.Controls.Add(this.DirectedToRehabilitationLabel);
            this.StateGroupBox.Controls.Add(this.DispDateLabel);
            this.StateGroupBox.Controls.Add(this.LowWeightHeparinsAnticoagulationTherapyDbcComboBoxTbl);
            this.StateGroupBox.Controls.Add(this.LowWeightHeparinsAnticoagulationTherapyLabel);
            this.StateGroupBox.Controls.Add(this.FillLinkLabel);
            this.StateGroupBox.Controls.Add(this.label22);
            this.StateGroupBox.Location = new System.Drawing.Point(3, 105);
            this.StateGroupBox.Name = "StateGroupBox";
            this.StateGroupBox.Size = new System.Drawing.Size(295, 357);
            this.StateGroupBox.TabIndex = 2;
            this.StateGroupBox.TabStop = false;
            this.StateGroupBox.Text = "Данные о состоянии";
            // 
            // label25
            // 
            this.label25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(261, 20);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(31, 13);
            this.label25.TabIndex = 4;
            this.label25.Text = "дней";
            // 
            // GestationalDaysNumBox
            // 
            this.GestationalDaysNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.GestationalDaysNumBox.Editing = false;
            this.GestationalDaysNumBox.Location = new System.Drawing.Point(214, 17);
            this.GestationalDaysNumBox.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.GestationalDaysNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.GestationalDaysNumBox.Name = "GestationalDaysNumBox";
            this.GestationalDaysNumBox.Size = new System.Drawing.Size(45, 20);
            this.GestationalDaysNumBox.TabIndex = 3;
            // 
            // label23
            // 
            this.label23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(261, 173);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(31, 13);
            this.label23.TabIndex = 26;
            this.label23.Text = "балл";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(6, 224);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(133, 13);
            this.label21.TabIndex = 32;
            this.label21.Text = "Вероятность тромбообр.";
            // 
            // PointSumPregnantNumBox
            // 
            this.PointSumPregnantNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.PointSumPregnantNumBox.Editing = false;
            this.PointSumPregnantNumBox.Enabled = false;
            this.PointSumPregnantNumBox.Location = new System.Drawing.Point(214, 170);
            this.PointSumPregnantNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.PointSumPregnantNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.PointSumPregnantNumBox.Name = "PointSumPregnantNumBox";
            this.PointSumPregnantNumBox.Size = new System.Drawing.Size(45, 20);
            this.PointSumPregnantNumBox.TabIndex = 25;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(6, 251);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(118, 13);
            this.label18.TabIndex = 34;
            this.label18.Text = "Течение заболевания";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(202, 173);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(10, 13);
            this.label14.TabIndex = 24;
            this.label14.Text = ")";
            // 
            // ThrombosisRiskComboBoxTbl
            // 
            this.ThrombosisRiskComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ThrombosisRiskComboBoxTbl.ChoiceAttributeMode = true;
            this.ThrombosisRiskComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ThrombosisRiskComboBoxTbl.FormattingEnabled = true;
            this.ThrombosisRiskComboBoxTbl.Location = new System.Drawing.Point(164, 221);
            this.ThrombosisRiskComboBoxTbl.Name = "ThrombosisRiskComboBoxTbl";
            this.ThrombosisRiskComboBoxTbl.Size = new System.Drawing.Size(120, 21);
            this.ThrombosisRiskComboBoxTbl.TabIndex = 33;
            // 
            // GestationalAgeLabel
            // 
            this.GestationalAgeLabel.AutoSize = true;
            this.GestationalAgeLabel.Location = new System.Drawing.Point(166, 20);
            this.GestationalAgeLabel.Name = "GestationalAgeLabel";
            this.GestationalAgeLabel.Size = new System.Drawing.Size(43, 13);
            this.GestationalAgeLabel.TabIndex = 2;
            this.GestationalAgeLabel.Text = "нелель";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 173);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(135, 13);
            this.label15.TabIndex = 22;
            this.label15.Text = "Риски при беременнсти (";
            // 
            // DiseaseCourseComboBoxTbl
            // 
            this.DiseaseCourseComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DiseaseCourseComboBoxTbl.ChoiceAttributeMode = true;
            this.DiseaseCourseComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DiseaseCourseComboBoxTbl.FormattingEnabled = true;
            this.DiseaseCourseComboBoxTbl.Location = new System.Drawing.Point(164, 248);
            this.DiseaseCourseComboBoxTbl.Name = "DiseaseCourseComboBoxTbl";
            this.DiseaseCourseComboBoxTbl.Size = new System.Drawing.Size(120, 21);
            this.DiseaseCourseComboBoxTbl.TabIndex = 35;
            // 
            // GestationalAgeNumBox
            // 
            this.GestationalAgeNumBox.Editing = false;
            this.GestationalAgeNumBox.Enabled = false;
            this.GestationalAgeNumBox.Location = new System.Drawing.Point(118, 17);
            this.GestationalAgeNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.GestationalAgeNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.GestationalAgeNumBox.Name = "GestationalAgeNumBox";
            this.GestationalAgeNumBox.Size = new System.Drawing.Size(45, 20);
            this.GestationalAgeNumBox.TabIndex = 1;
            // 
            // GestationalAgeLabelName
            // 
            this.GestationalAgeLabelName.AutoSize = true;
            this.GestationalAgeLabelName.Location = new System.Drawing.Point(6, 21);
            this.GestationalAgeLabelName.Name = "GestationalAgeLabelName";
            this.GestationalAgeLabelName.Size = new System.Drawing.Size(108, 13);
            this.GestationalAgeLabelName.TabIndex = 0;
            this.GestationalAgeLabelName.Text = "Срок беременности";
            // 
            // PregnantRiskAssessmentLinkLabel
            // 
            this.PregnantRiskAssessmentLinkLabel.AutoSize = true;
            this.PregnantRiskAssessmentLinkLabel.Enabled = false;
            this.PregnantRiskAssessmentLinkLabel.Location = new System.Drawing.Point(142, 173);
            this.PregnantRiskAssessmentLinkLabel.Name = "PregnantRiskAssessmentLinkLabel";
            this.PregnantRiskAssessmentLinkLabel.Size = new System.Drawing.Size(60, 13);
            this.PregnantRiskAssessmentLinkLabel.TabIndex = 23;
            this.PregnantRiskAssessmentLinkLabel.TabStop = true;
            this.PregnantRiskAssessmentLinkLabel.Text = "заполнить";
            this.PregnantRiskAssessmentLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // MassLabel
            // 
            this.MassLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.MassLabel.AutoSize = true;
            this.MassLabel.Location = new System.Drawing.Point(262, 72);
            this.MassLabel.Name = "MassLabel";
            this.MassLabel.Size = new System.Drawing.Size(15, 13);
            this.MassLabel.TabIndex = 12;
            this.MassLabel.Text = "м";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(262, 46);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(18, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "кг";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 46);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(108, 13);
            this.label6.TabIndex = 5;
            this.label6.Text = "Индекс массы тела";
            // 
            // WeightPELVETECNumBox
            // 
            this.WeightPELVETECNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.WeightPELVETECNumBox.Editing = false;
            this.WeightPELVETECNumBox.Location = new System.Drawing.Point(214, 43);
            this.WeightPELVETECNumBox.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.WeightPELVETECNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.WeightPELVETECNumBox.Name = "WeightPELVETECNumBox";
            this.WeightPELVETECNumBox.Size = new System.Drawing.Size(45, 20);
            this.WeightPELVETECNumBox.TabIndex = 8;
            this.WeightPELVETECNumBox.OnEdited += new System.EventHandler(this.BodyMass_OnEdited);
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(261, 148);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(31, 13);
            this.label9.TabIndex = 21;
            this.label9.Text = "мг/л";
            // 
            // WeightLabel
            // 
            this.WeightLabel.AutoSize = true;
            this.WeightLabel.Location = new System.Drawing.Point(184, 46);
            this.WeightLabel.Name = "WeightLabel";
            this.WeightLabel.Size = new System.Drawing.Size(26, 13);
            this.WeightLabel.TabIndex = 7;
            this.WeightLabel.Text = "Вес";
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(261, 123);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(37, 13);
            this.label8.TabIndex = 18;
            this.label8.Text = "нг/мл";
            // 
            // BodyMassIndexPELVETECNumBox
            // 
            this.BodyMassIndexPELVETECNumBox.Editing = false;
            this.BodyMassIndexPELVETECNumBox.Location = new System.Drawing.Point(118, 43);
            this.BodyMassIndexPELVETECNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.BodyMassIndexPELVETECNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.BodyMassIndexPELVETECNumBox.Name = "BodyMassIndexPELVETECNumBox";
            this.BodyMassIndexPELVETECNumBox.Size = new System.Drawing.Size(45, 20);
            this.BodyMassIndexPELVETECNumBox.TabIndex = 6;
            this.BodyMassIndexPELVETECNumBox.TabStop = false;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(261, 98);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(23, 13);
            this.label7.TabIndex = 15;
            this.label7.Text = "г/л";
            // 
            // HeghtPELVETECNumBox
            // 
            this.HeghtPELVETECNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.HeghtPELVETECNumBox.CheckRange = true;
            this.HeghtPELVETECNumBox.Editing = false;
            this.HeghtPELVETECNumBox.Location = new System.Drawing.Point(214, 69);
            this.HeghtPELVETECNumBox.MaxLength = 4;
            this.HeghtPELVETECNumBox.MaxValue = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.HeghtPELVETECNumBox.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.HeghtPELVETECNumBox.Name = "HeghtPELVETECNumBox";
            this.HeghtPELVETECNumBox.Size = new System.Drawing.Size(45, 20);
            this.HeghtPELVETECNumBox.TabIndex = 11;
            this.HeghtPELVETECNumBox.OnEdited += new System.EventHandler(this.BodyMass_OnEdited);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(189, 198);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(10, 13);
            this.label3.TabIndex = 29;
            this.label3.Text = ")";
            // 
            // HeghtLabel
            // 
            this.HeghtLabel.AutoSize = true;
            this.HeghtLabel.Location = new System.Drawing.Point(179, 72);
            this.HeghtLabel.Name = "HeghtLabel";
            this.HeghtLabel.Size = new System.Drawing.Size(31, 13);
            this.HeghtLabel.TabIndex = 10;
            this.HeghtLabel.Text = "Рост";
            // 
            // FibrinogenLabel
            // 
            this.FibrinogenLabel.AutoSize = true;
            this.FibrinogenLabel.Location = new System.Drawing.Point(6, 98);
            this.FibrinogenLabel.Name = "FibrinogenLabel";
            this.FibrinogenLabel.Size = new System.Drawing.Size(71, 13);
            this.FibrinogenLabel.TabIndex = 13;
            this.FibrinogenLabel.Text = "Фибриноген";
            // 
            // CReactiveProteinLevelPELVETECNumBox
            // 
            this.CReactiveProteinLevelPELVETECNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.CReactiveProteinLevelPELVETECNumBox.Editing = false;
            this.CReactiveProteinLevelPELVETECNumBox.Location = new System.Drawing.Point(214, 145);
            this.CReactiveProteinLevelPELVETECNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.CReactiveProteinLevelPELVETECNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.CReactiveProteinLevelPELVETECNumBox.Name = "CReactiveProteinLevelPELVETECNumBox";
            this.CReactiveProteinLevelPELVETECNumBox.Size = new System.Drawing.Size(45, 20);
            this.CReactiveProteinLevelPELVETECNumBox.TabIndex = 20;
            // 
            // CReactiveProteinLevelLabel
            // 
            this.CReactiveProteinLevelLabel.AutoSize = true;
            this.CReactiveProteinLevelLabel.Location = new System.Drawing.Point(6, 148);
            this.CReactiveProteinLevelLabel.Name = "CReactiveProteinLevelLabel";
            this.CReactiveProteinLevelLabel.Size = new System.Drawing.Size(161, 13);
            this.CReactiveProteinLevelLabel.TabIndex = 19;
            this.CReactiveProteinLevelLabel.Text = "Уровень С-реактивного белка";
            // 
            // DDimerPELVETECNumBox
            // 
            this.DDimerPELVETECNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DDimerPELVETECNumBox.Editing = false;
            this.DDimerPELVETECNumBox.Location = new System.Drawing.Point(214, 120);
            this.DDimerPELVETECNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DDimerPELVETECNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DDimerPELVETECNumBox.Name = "DDimerPELVETECNumBox";
            this.DDimerPELVETECNumBox.Size = new System.Drawing.Size(45, 20);
            this.DDimerPELVETECNumBox.TabIndex = 17;
            // 
            // DDimerLabel
            // 
            this.DDimerLabel.AutoSize = true;
            this.DDimerLabel.Location = new System.Drawing.Point(6, 123);
            this.DDimerLabel.Name = "DDimerLabel";
            this.DDimerLabel.Size = new System.Drawing.Size(51, 13);
            this.DDimerLabel.TabIndex = 16;
            this.DDimerLabel.Text = "Д-димер";
            // 
            // FibrinogenPELVETECNumBox
            // 
            this.FibrinogenPELVETECNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.FibrinogenPELVETECNumBox.Editing = false;
            this.FibrinogenPELVETECNumBox.Location = new System.Drawing.Point(214, 95);
            this.FibrinogenPELVETECNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.FibrinogenPELVETECNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.FibrinogenPELVETECNumBox.Name = "FibrinogenPELVETECNumBox";
            this.FibrinogenPELVETECNumBox.Size = new System.Drawing.Size(45, 20);
            this.FibrinogenPELVETECNumBox.TabIndex = 14;
            // 
            // ThrombolysisPointSumLabel
            // 
            this.ThrombolysisPointSumLabel.AutoSize = true;
            this.ThrombolysisPointSumLabel.Location = new System.Drawing.Point(6, 198);
            this.ThrombolysisPointSumLabel.Name = "ThrombolysisPointSumLabel";
            this.ThrombolysisPointSumLabel.Size = new System.Drawing.Size(122, 13);
            this.ThrombolysisPointSumLabel.TabIndex = 27;
            this.ThrombolysisPointSumLabel.Text = "Риск тромбоэмболии (";
            // 
            // ThrombolysisPointSumPELVETECNumBox
            // 
            this.ThrombolysisPointSumPELVETECNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ThrombolysisPointSumPELVETECNumBox.Editing = false;
            this.ThrombolysisPointSumPELVETECNumBox.Location = new System.Drawing.Point(214, 195);
            this.ThrombolysisPointSumPELVETECNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ThrombolysisPointSumPELVETECNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ThrombolysisPointSumPELVETECNumBox.Name = "ThrombolysisPointSumPELVETECNumBox";
            this.ThrombolysisPointSumPELVETECNumBox.Size = new System.Drawing.Size(45, 20);
            this.ThrombolysisPointSumPELVETECNumBox.TabIndex = 30;
            // 
            // DirectedToRehabilitationDbcComboBoxTbl
            // 
            this.DirectedToRehabilitationDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DirectedToRehabilitationDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.DirectedToRehabilitationDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DirectedToRehabilitationDbcComboBoxTbl.FormattingEnabled = true;
            this.DirectedToRehabilitationDbcComboBoxTbl.Location = new System.Drawing.Point(224, 301);
            this.DirectedToRehabilitationDbcComboBoxTbl.Name = "DirectedToRehabilitationDbcComboBoxTbl";
            this.DirectedToRehabilitationDbcComboBoxTbl.Size = new System.Drawing.Size(60, 21);
            this.DirectedToRehabilitationDbcComboBoxTbl.TabIndex = 39;
            // 
            // DispDateVCLibDateBox
            // 
            this.DispDateVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DispDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DispDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.DispDateVCLibDateBox.Location = new System.Drawing.Point(164, 275);
            this.DispDateVCLibDateBox.Name = "DispDateVCLibDateBox";
            this.DispDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DispDateVCLibDateBox.TabIndex = 37;
            // 
            // DirectedToRehabilitationLabel
            // 
            this.DirectedToRehabilitationLabel.AutoSize = true;
            this.DirectedToRehabilitationLabel.Location = new System.Drawing.Point(6, 304);
            this.DirectedToRehabilitationLabel.Name = "DirectedToRehabilitationLabel";
            this.DirectedToRehabilitationLabel.Size = new System.Drawing.Size(154, 13);
            this.DirectedToRehabilitationLabel.TabIndex = 38;
            this.DirectedToRehabilitationLabel.Text = "Направлен на реабилитацию";
            // 
            // DispDateLabel
            // 
            this.DispDateLabel.AutoSize = true;
            this.DispDateLabel.Location = new System.Drawing.Point(6, 278);
            this.DispDateLabel.Name = "DispDateLabel";
            this.DispDateLabel.Size = new System.Drawing.Size(147, 13);
            this.DispDateLabel.TabIndex = 36;
            this.DispDateLabel.Text = "Взят под дисп. наблюдение";
            // 
            // LowWeightHeparinsAnticoagulationTherapyDbcComboBoxTbl
            // 
            this.LowWeightHeparinsAnticoagulationTherapyDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LowWeightHeparinsAnticoagulationTherapyDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.LowWeightHeparinsAnticoagulationTherapyDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LowWeightHeparinsAnticoagulationTherapyDbcComboBoxTbl.FormattingEnabled = true;
            this.LowWeightHeparinsAnticoagulationTherapyDbcComboBoxTbl.Location = new System.Drawing.Point(224, 328);
            this.LowWeightHeparinsAnticoagulationTherapyDbcComboBoxTbl.Name = "LowWeightHeparinsAnticoagulationTherapyDbcComboBoxTbl";
            this.LowWeightHeparinsAnticoagulationTherapyDbcComboBoxTbl.Size = new System.Drawing.Size(60, 21);
            this.LowWeightHeparinsAnticoagulationTherapyDbcComboBoxTbl.TabIndex = 41;
            // 
            // LowWeightHeparinsAnticoagulationTherapyLabel
            // 
            this.LowWeightHeparinsAnticoagulationTherapyLabel.Location = new System.Drawing.Point(6, 325);
            this.LowWeightHeparinsAnticoagulationTherapyLabel.Name = "LowWeightHeparinsAnticoagulationTherapyLabel";
            this.LowWeightHeparinsAnticoagulationTherapyLabel.Size = new System.Drawing.Size(190, 26);
            this.LowWeightHeparinsAnticoagulationTherapyLabel.TabIndex = 40;
            this.LowWeightHeparinsAnticoagulationTherapyLabel.Text = "Антикоагуляционная терапия низкомолекулярными гепаринами";
            // 
            // FillLinkLabel
            // 
            this.FillLinkLabel.AutoSize = true;
            this.FillLinkLabel.Location = new System.Drawing.Point(129, 198);
            this.FillLinkLabel.Name = "FillLinkLabel";
            this.FillLinkLabel.Size = new System.Drawing.Size(60, 13);
            this.FillLinkLabel.TabIndex = 28;
            this.FillLinkLabel.TabStop = true;
            this.FillLinkLabel.Text = "заполнить";
            this.FillLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.FillLinkLabel_LinkClicked);
            // 
            // label22
            // 
            this.label22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(261, 198);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(31, 13);
            this.label22.TabIndex = 31;
            this.label22.Text = "балл";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(3, 3);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.PrintSignalCardButton);
            this.splitContainer1.Panel1.Controls.Add(this.label24);
            this.splitContainer1.Panel1.Controls.Add(this.ConsultationLpuLinkBox);
            this.splitContainer1.Panel1.Controls.Add(this.button2);
            this.splitContainer1.Panel1.Controls.Add(this.button1);
            this.splitContainer1.Panel1.Controls.Add(this.NumberPelvetecNumBox);
            this.splitContainer1.Panel1.Controls.Add(this.LpuMainToLabel);
            this.splitContainer1.Panel1.Controls.Add(this.PulmoHospitalMovementCardsGroupBox);
            this.splitContainer1.Panel1.Controls.Add(this.LpuMainToVCLibLinkBox);
            this.splitContainer1.Panel1.Controls.Add(this.PulmoComputerTomographysGroupBox);
            this.splitContainer1.Panel1.Controls.Add(this.label4);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox2);
            this.splitContainer1.Panel1.Controls.Add(this.CreatedPostVCLibLinkBox);
            this.splitContainer1.Panel1.Controls.Add(this.CreatedPostLabel);
            this.splitContainer1.Panel1.Controls.Add(this.PulmoOutcomeDelButton);
            this.splitContainer1.Panel1.Controls.Add(this.RecordDateVCLibDateBox);
            this.splitContainer1.Panel1.Controls.Add(this.RecordDateLabel);
            this.splitContainer1.Panel1.Controls.Add(this.PulmoOutcomeGlassButton);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.GestationalGroupBox);
            this.splitContainer1.Panel2.Controls.Add(this.AmbCheckBox);
            this.splitContainer1.Panel2.Controls.Add(this.PulmoExaminationsGroupBox);
            this.splitContainer1.Panel2.Controls.Add(this.BaseDataGroupBox);
            this.splitContainer1.Panel2.Controls.Add(this.StateGroupBox);
            this.splitContainer1.Panel2.Controls.Add(this.DrugsGroupBox);
            this.splitContainer1.Panel2.Controls.Add(this.ConcomitantConditionsGroupBox);
            this.splitContainer1.Panel2.Controls.Add(this.PastIllnessesGroupBox);
            this.splitContainer1.Size = new System.Drawing.Size(1093, 654);
            this.splitContainer1.SplitterDistance = 487;
            this.splitContainer1.TabIndex = 0;
            // 
            // PrintSignalCardButton
            // 
            this.PrintSignalCardButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PrintSignalCardButton.Location = new System.Drawing.Point(403, 3);
            this.PrintSignalCardButton.Name = "PrintSignalCardButton";
            this.PrintSignalCardButton.Size = new System.Drawing.Size(75, 20);
            this.PrintSignalCardButton.TabIndex = 17;
            this.PrintSignalCardButton.Text = "Печать";
            this.PrintSignalCardButton.UseVisualStyleBackColor = true;
            this.PrintSignalCardButton.Click += new System.EventHandler(this.PrintSignalCardButton_Click);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(8, 241);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(127, 13);
            this.label24.TabIndex = 11;
            this.label24.Text = "Женская консультация";
            // 
            // ConsultationLpuLinkBox
            // 
            this.ConsultationLpuLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ConsultationLpuLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ConsultationLpuLinkBox.Enabled = false;
            this.ConsultationLpuLinkBox.EnteredText = "";
            this.ConsultationLpuLinkBox.Location = new System.Drawing.Point(141, 238);
            this.ConsultationLpuLinkBox.Name = "ConsultationLpuLinkBox";
            this.ConsultationLpuLinkBox.Size = new System.Drawing.Size(337, 20);
            this.ConsultationLpuLinkBox.TabIndex = 12;
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.Location = new System.Drawing.Point(434, 211);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(44, 20);
            this.button2.TabIndex = 10;
            this.button2.Text = "из АК";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Location = new System.Drawing.Point(353, 211);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 20);
            this.button1.TabIndex = 9;
            this.button1.Text = "из ТФОМС";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // NumberPelvetecNumBox
            // 
            this.NumberPelvetecNumBox.Editing = false;
            this.NumberPelvetecNumBox.Location = new System.Drawing.Point(67, 3);
            this.NumberPelvetecNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.NumberPelvetecNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.NumberPelvetecNumBox.Name = "NumberPelvetecNumBox";
            this.NumberPelvetecNumBox.Size = new System.Drawing.Size(102, 20);
            this.NumberPelvetecNumBox.TabIndex = 1;
            // 
            // LpuMainToLabel
            // 
            this.LpuMainToLabel.AutoSize = true;
            this.LpuMainToLabel.Location = new System.Drawing.Point(8, 215);
            this.LpuMainToLabel.Name = "LpuMainToLabel";
            this.LpuMainToLabel.Size = new System.Drawing.Size(81, 13);
            this.LpuMainToLabel.TabIndex = 7;
            this.LpuMainToLabel.Text = "Прикрепление";
            // 
            // LpuMainToVCLibLinkBox
            // 
            this.LpuMainToVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.LpuMainToVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LpuMainToVCLibLinkBox.EnteredText = "";
            this.LpuMainToVCLibLinkBox.Location = new System.Drawing.Point(93, 212);
            this.LpuMainToVCLibLinkBox.Name = "LpuMainToVCLibLinkBox";
            this.LpuMainToVCLibLinkBox.Size = new System.Drawing.Size(254, 20);
            this.LpuMainToVCLibLinkBox.TabIndex = 8;
            this.LpuMainToVCLibLinkBox.OnEdited += new System.EventHandler(this.LpuMainToVCLibLinkBox_OnEdited);
            this.LpuMainToVCLibLinkBox.OnSelecting += new System.EventHandler(this.LpuMainToVCLibLinkBox_OnSelecting);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 5);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Номер";
            // 
            // GestationalGroupBox
            // 
            this.GestationalGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.GestationalGroupBox.Controls.Add(this.DeliveryTermNumBox);
            this.GestationalGroupBox.Controls.Add(this.DueDateDateBox);
            this.GestationalGroupBox.Controls.Add(this.label20);
            this.GestationalGroupBox.Controls.Add(this.label16);
            this.GestationalGroupBox.Controls.Add(this.label17);
            this.GestationalGroupBox.Controls.Add(this.label19);
            this.GestationalGroupBox.Controls.Add(this.EhrRusFrn430LinkBox);
            this.GestationalGroupBox.Enabled = false;
            this.GestationalGroupBox.Location = new System.Drawing.Point(3, 466);
            this.GestationalGroupBox.Name = "GestationalGroupBox";
            this.GestationalGroupBox.Size = new System.Drawing.Size(295, 70);
            this.GestationalGroupBox.TabIndex = 6;
            this.GestationalGroupBox.TabStop = false;
            this.GestationalGroupBox.Text = "Родоразрешение";
            // 
            // DeliveryTermNumBox
            // 
            this.DeliveryTermNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DeliveryTermNumBox.Editing = false;
            this.DeliveryTermNumBox.Location = new System.Drawing.Point(231, 19);
            this.DeliveryTermNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DeliveryTermNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DeliveryTermNumBox.Name = "DeliveryTermNumBox";
            this.DeliveryTermNumBox.Size = new System.Drawing.Size(45, 20);
            this.DeliveryTermNumBox.TabIndex = 3;
            // 
            // DueDateDateBox
            // 
            this.DueDateDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DueDateDateBox.EditTextInShortDateFromat = true;
            this.DueDateDateBox.Location = new System.Drawing.Point(75, 19);
            this.DueDateDateBox.Name = "DueDateDateBox";
            this.DueDateDateBox.Size = new System.Drawing.Size(120, 20);
            this.DueDateDateBox.TabIndex = 1;
            // 
            // label20
            // 
            this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(278, 22);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(13, 13);
            this.label20.TabIndex = 4;
            this.label20.Text = "н";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(197, 22);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(32, 13);
            this.label16.TabIndex = 2;
            this.label16.Text = "Срок";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(6, 22);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(66, 13);
            this.label17.TabIndex = 0;
            this.label17.Text = "Дата родов";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(6, 47);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(44, 13);
            this.label19.TabIndex = 5;
            this.label19.Text = "Способ";
            // 
            // EhrRusFrn430LinkBox
            // 
            this.EhrRusFrn430LinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusFrn430LinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusFrn430LinkBox.EnteredText = "";
            this.EhrRusFrn430LinkBox.Location = new System.Drawing.Point(75, 44);
            this.EhrRusFrn430LinkBox.Name = "EhrRusFrn430LinkBox";
            this.EhrRusFrn430LinkBox.Size = new System.Drawing.Size(214, 20);
            this.EhrRusFrn430LinkBox.TabIndex = 6;
            // 
            // PulmoExaminationsGroupBox
            // 
            this.PulmoExaminationsGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.PulmoExaminationsGroupBox.Controls.Add(this.PulmoExaminationsDbcListView2);
            this.PulmoExaminationsGroupBox.Location = new System.Drawing.Point(3, 542);
            this.PulmoExaminationsGroupBox.Name = "PulmoExaminationsGroupBox";
            this.PulmoExaminationsGroupBox.Size = new System.Drawing.Size(596, 109);
            this.PulmoExaminationsGroupBox.TabIndex = 7;
            this.PulmoExaminationsGroupBox.TabStop = false;
            this.PulmoExaminationsGroupBox.Text = "Осмотры";
            // 
            // PulmoExaminationsDbcListView2
            // 
            this.PulmoExaminationsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.PulmoExaminationsDbcListView2.CanOpenObjects = true;
            this.PulmoExaminationsDbcListView2.ForceReadOnly = false;
            this.PulmoExaminationsDbcListView2.FullRowSelect = true;
            this.PulmoExaminationsDbcListView2.GridLines = true;
            this.PulmoExaminationsDbcListView2.HideSelection = false;
            this.PulmoExaminationsDbcListView2.Location = new System.Drawing.Point(6, 19);
            this.PulmoExaminationsDbcListView2.Name = "PulmoExaminationsDbcListView2";
            this.PulmoExaminationsDbcListView2.SelectedObject = null;
            this.PulmoExaminationsDbcListView2.ShowItemToolTips = true;
            this.PulmoExaminationsDbcListView2.Size = new System.Drawing.Size(584, 84);
            this.PulmoExaminationsDbcListView2.StyleType = null;
            this.PulmoExaminationsDbcListView2.TabIndex = 0;
            this.PulmoExaminationsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.PulmoExaminationsDbcListView2.View = System.Windows.Forms.View.Details;
            this.PulmoExaminationsDbcListView2.OnOpen += new PriteTra.UI.DbcListViewEventHandler(this.PulmoExaminationsDbcListView2_OnOpen);
            this.PulmoExaminationsDbcListView2.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.PulmoExaminationsDbcListView2_OnDel);
            // 
            // PulmoRegistryForm2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(1099, 660);
            this.Name = "PulmoRegistryForm2";
            this.Size = new System.Drawing.Size(1099, 660);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.PulmoComputerTomographysGroupBox.ResumeLayout(false);
            this.PulmoComputerTomographysGroupBox.PerformLayout();
            this.AddRecordMenuStrip.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.PulmoHospitalMovementCardsGroupBox.ResumeLayout(false);
            this.BaseDataGroupBox.ResumeLayout(false);
            this.BaseDataGroupBox.PerformLayout();
            this.DrugsGroupBox.ResumeLayout(false);
            this.DrugsGroupBox.PerformLayout();
            this.PastIllnessesGroupBox.ResumeLayout(false);
            this.ConcomitantConditionsGroupBox.ResumeLayout(false);
            this.StateGroupBox.ResumeLayout(false);
            this.StateGroupBox.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.GestationalGroupBox.ResumeLayout(false);
            this.GestationalGroupBox.PerformLayout();
            this.PulmoExaminationsGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private PriteTra.UI.VCLibDateBox RecordDateVCLibDateBox;
        private PriteTra.UI.DbcTextBox LastNameDbcTextBox;
        private PriteTra.UI.VCLibDateBox BirthDayVCLibDateBox;
        private PriteTra.UI.DbcListView2 PulmoRecordsDbcListView2;
        private PriteTra.UI.VCLibLinkBox CreatedPostVCLibLinkBox;
        private PriteTra.UI.DbcListView2 PulmoHospitalMovementCardsDbcListView2;
        private System.Windows.Forms.Label RecordDateLabel;
        private System.Windows.Forms.Label LastNameLabel;
        private System.Windows.Forms.Label BirthDayLabel;
        private System.Windows.Forms.Label PhoneNumberLabel;
        private System.Windows.Forms.Label CreatedPostLabel;
        private PriteTra.UI.AKUZMaskedTextBox PhoneNumberDbcTextBox;
        private System.Windows.Forms.GroupBox PulmoComputerTomographysGroupBox;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox PulmoHospitalMovementCardsGroupBox;
        private PriteTra.UI.GlassButton PulmoOutcomeGlassButton;
        private System.Windows.Forms.Button PulmoOutcomeDelButton;
        private System.Windows.Forms.GroupBox BaseDataGroupBox;
        private PriteTra.UI.VCLibDateBox DateVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox PostVCLibLinkBox;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibDateBox IllnessDateVCLibDateBox;
        private System.Windows.Forms.Label IllnessDateLabel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox DrugsGroupBox;
        private PriteTra.UI.DbcBitCheckedListBox DrugsDbcBitCheckedListBox;
        private PriteTra.UI.DbcTextBox AnotherDrugsDbcTextBox;
        private System.Windows.Forms.GroupBox PastIllnessesGroupBox;
        private PriteTra.UI.DbcBitCheckedListBox PastIllnessesDbcBitCheckedListBox;
        private System.Windows.Forms.GroupBox ConcomitantConditionsGroupBox;
        private PriteTra.UI.DbcBitCheckedListBox ConcomitantConditionsDbcBitCheckedListBox;
        private System.Windows.Forms.GroupBox StateGroupBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label FibrinogenLabel;
        private PriteTra.UI.AKUZNumBox CReactiveProteinLevelPELVETECNumBox;
        private System.Windows.Forms.Label CReactiveProteinLevelLabel;
        private PriteTra.UI.AKUZNumBox DDimerPELVETECNumBox;
        private System.Windows.Forms.Label DDimerLabel;
        private PriteTra.UI.AKUZNumBox BodyMassIndexPELVETECNumBox;
        private PriteTra.UI.AKUZNumBox WeightPELVETECNumBox;
        private System.Windows.Forms.Label WeightLabel;
        private PriteTra.UI.AKUZNumBox HeghtPELVETECNumBox;
        private System.Windows.Forms.Label HeghtLabel;
        private PriteTra.UI.AKUZNumBox FibrinogenPELVETECNumBox;
        private System.Windows.Forms.Label ThrombolysisPointSumLabel;
        private PriteTra.UI.AKUZNumBox ThrombolysisPointSumPELVETECNumBox;
        private PriteTra.UI.DbcComboBoxTbl DirectedToRehabilitationDbcComboBoxTbl;
        private PriteTra.UI.VCLibDateBox DispDateVCLibDateBox;
        private System.Windows.Forms.Label DirectedToRehabilitationLabel;
        private System.Windows.Forms.Label DispDateLabel;
        private PriteTra.UI.DbcComboBoxTbl LowWeightHeparinsAnticoagulationTherapyDbcComboBoxTbl;
        private System.Windows.Forms.Label LowWeightHeparinsAnticoagulationTherapyLabel;
        private System.Windows.Forms.LinkLabel FillLinkLabel;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox PulmoExaminationsGroupBox;
        private PriteTra.UI.DbcListView2 PulmoExaminationsDbcListView2;
        private PriteTra.UI.DbcCheckBox AmbCheckBox;
        private PriteTra.UI.AKUZNumBox NumberPelvetecNumBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.LinkLabel OpenACLinkLabel;
        private System.Windows.Forms.Label LpuMainToLabel;
        private PriteTra.UI.VCLibLinkBox LpuMainToVCLibLinkBox;
        private PriteTra.UI.DbcTextBox CardNumberTextBox;
        private PriteTra.UI.DbcTextBox LpuMainNameTextBox;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private PriteTra.UI.VCLibLinkBox StateLinkBox;
        private PriteTra.UI.VCLibLinkBox LpuMainLinkBox;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label13;
        private PriteTra.UI.DbcTextBox AddressDbcTextBox;
        private System.Windows.Forms.Panel Familiapanel;
        private System.Windows.Forms.ToolTip CommonToolTip;
        private System.Windows.Forms.Label FatherNameIcon;
        private System.Windows.Forms.ImageList ImageList;
        private System.Windows.Forms.Label GestationalAgeLabel;
        private PriteTra.UI.AKUZNumBox GestationalAgeNumBox;
        private System.Windows.Forms.Label GestationalAgeLabelName;
        private System.Windows.Forms.Label MassLabel;
        private System.Windows.Forms.LinkLabel AddRecordLinkLabel;
        private System.Windows.Forms.ContextMenuStrip AddRecordMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem KtToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CoagulogramToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem InstrumentalResearchToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem InfectionSignsToolStripMenuItem;
        private PriteTra.UI.DbcComboBoxTbl ThrombosisRiskComboBoxTbl;
        private PriteTra.UI.AKUZNumBox PointSumPregnantNumBox;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.LinkLabel PregnantRiskAssessmentLinkLabel;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private PriteTra.UI.VCLibLinkBox EhrRusFrn430LinkBox;
        private PriteTra.UI.AKUZNumBox DeliveryTermNumBox;
        private PriteTra.UI.DbcComboBoxTbl DiseaseCourseComboBoxTbl;
        private PriteTra.UI.VCLibDateBox DueDateDateBox;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.GroupBox GestationalGroupBox;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private PriteTra.UI.VCLibLinkBox ConsultationLpuLinkBox;
        private System.Windows.Forms.Button PrintSignalCardButton;
        private System.Windows.Forms.Label label25;
        private PriteTra.UI.AKUZNumBox GestationalDaysNumBox;
    }
}
