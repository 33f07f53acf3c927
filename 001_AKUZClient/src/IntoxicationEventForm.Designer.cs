namespace AKUZ.Client
{
    partial class IntoxicationEventForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IntoxicationEventForm));
			this.EventDateLabel = new System.Windows.Forms.Label();
			this.NumberLabel = new System.Windows.Forms.Label();
			this.EventDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.NumberAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.DocumentNumberLabel = new System.Windows.Forms.Label();
			this.DocumentNumberTextBox = new PriteTra.UI.DbcTextBox();
			this.PatientInformationDocumentDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.PatientInformationDocumentlabel = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.SexLabel = new PriteTra.UI.DbcLabel();
			this.label10 = new System.Windows.Forms.Label();
			this.BirthdayLabel = new PriteTra.UI.DbcLabel();
			this.PatientFIOLabel = new PriteTra.UI.DbcLabel();
			this.HomeAddressLabel = new System.Windows.Forms.Label();
			this.HomeAddressDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.checkActButton = new PriteTra.UI.GlassButton();
			this.rejectionButton = new PriteTra.UI.GlassButton();
			this.DelActButton = new System.Windows.Forms.Button();
			this.DelRejectionButton = new System.Windows.Forms.Button();
			this.resultButton = new PriteTra.UI.GlassButton();
			this.DelResultButton = new System.Windows.Forms.Button();
			this.ResearchGroupBox = new System.Windows.Forms.GroupBox();
			this.AddIntoxDiagnosticLinkLabel = new System.Windows.Forms.LinkLabel();
			this.RouteToDiagnosticsListView = new PriteTra.UI.DbcListView2();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.DeleteRouteToDiagnosticsLinkLabel = new System.Windows.Forms.LinkLabel();
			this.ProvisionalDiagnosisDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.AddRouteToDiagnosticsLinkLabel = new System.Windows.Forms.LinkLabel();
			this.SentByDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.DiagnosticsResultListView = new PriteTra.UI.DbcListView2();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.closeActGlassButton = new PriteTra.UI.GlassButton();
			this.rejectionLabel = new PriteTra.UI.DbcLabel();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.PlaceDbcLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.GuideDbcLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.InspectionTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.InspectionDateTimeLabel = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.InspectionDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.InspectionReasonDocumentDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.ProtocolNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.ProtocolNumberLabel = new System.Windows.Forms.Label();
			this.DirectorNameLabel = new System.Windows.Forms.Label();
			this.InspectionReasonLabel = new System.Windows.Forms.Label();
			this.ConclusionLabel = new System.Windows.Forms.Label();
			this.ConclusionInfoLabel = new System.Windows.Forms.Label();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.CloseTimeDateBox = new PriteTra.UI.VCLibDateBox();
			this.CloseDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.label5 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.groupBox3.SuspendLayout();
			this.ResearchGroupBox.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.SuspendLayout();
			// 
			// EventDateLabel
			// 
			this.EventDateLabel.AutoSize = true;
			this.EventDateLabel.Location = new System.Drawing.Point(368, 40);
			this.EventDateLabel.Name = "EventDateLabel";
			this.EventDateLabel.Size = new System.Drawing.Size(96, 13);
			this.EventDateLabel.TabIndex = 113;
			this.EventDateLabel.Text = "Дата обращения:";
			// 
			// NumberLabel
			// 
			this.NumberLabel.AutoSize = true;
			this.NumberLabel.Location = new System.Drawing.Point(16, 40);
			this.NumberLabel.Name = "NumberLabel";
			this.NumberLabel.Size = new System.Drawing.Size(70, 13);
			this.NumberLabel.TabIndex = 20;
			this.NumberLabel.Text = "Номер акта:";
			// 
			// EventDateVCLibDateBox
			// 
			this.EventDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EventDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.EventDateVCLibDateBox.Location = new System.Drawing.Point(506, 37);
			this.EventDateVCLibDateBox.Name = "EventDateVCLibDateBox";
			this.EventDateVCLibDateBox.Size = new System.Drawing.Size(143, 20);
			this.EventDateVCLibDateBox.TabIndex = 1;
			// 
			// NumberAKUZNumBox
			// 
			this.NumberAKUZNumBox.Editing = false;
			this.NumberAKUZNumBox.Enabled = false;
			this.NumberAKUZNumBox.Location = new System.Drawing.Point(115, 37);
			this.NumberAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.NumberAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.NumberAKUZNumBox.Name = "NumberAKUZNumBox";
			this.NumberAKUZNumBox.Size = new System.Drawing.Size(144, 20);
			this.NumberAKUZNumBox.TabIndex = 21;
			this.NumberAKUZNumBox.TabStop = false;
			this.NumberAKUZNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.DocumentNumberLabel);
			this.groupBox3.Controls.Add(this.DocumentNumberTextBox);
			this.groupBox3.Controls.Add(this.PatientInformationDocumentDbcComboBoxTbl);
			this.groupBox3.Controls.Add(this.PatientInformationDocumentlabel);
			this.groupBox3.Controls.Add(this.label9);
			this.groupBox3.Controls.Add(this.SexLabel);
			this.groupBox3.Controls.Add(this.label10);
			this.groupBox3.Controls.Add(this.BirthdayLabel);
			this.groupBox3.Controls.Add(this.PatientFIOLabel);
			this.groupBox3.Controls.Add(this.HomeAddressLabel);
			this.groupBox3.Controls.Add(this.HomeAddressDbcTextBox);
			this.groupBox3.Controls.Add(this.label1);
			this.groupBox3.Location = new System.Drawing.Point(15, 63);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(634, 120);
			this.groupBox3.TabIndex = 2;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Информация об освидетельствуемом";
			// 
			// DocumentNumberLabel
			// 
			this.DocumentNumberLabel.AutoSize = true;
			this.DocumentNumberLabel.Location = new System.Drawing.Point(13, 94);
			this.DocumentNumberLabel.Name = "DocumentNumberLabel";
			this.DocumentNumberLabel.Size = new System.Drawing.Size(61, 13);
			this.DocumentNumberLabel.TabIndex = 118;
			this.DocumentNumberLabel.Text = "Документ:";
			// 
			// DocumentNumberTextBox
			// 
			this.DocumentNumberTextBox.Location = new System.Drawing.Point(387, 91);
			this.DocumentNumberTextBox.Name = "DocumentNumberTextBox";
			this.DocumentNumberTextBox.Size = new System.Drawing.Size(241, 20);
			this.DocumentNumberTextBox.TabIndex = 117;
			// 
			// PatientInformationDocumentDbcComboBoxTbl
			// 
			this.PatientInformationDocumentDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.PatientInformationDocumentDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.PatientInformationDocumentDbcComboBoxTbl.FormattingEnabled = true;
			this.PatientInformationDocumentDbcComboBoxTbl.Location = new System.Drawing.Point(387, 64);
			this.PatientInformationDocumentDbcComboBoxTbl.Name = "PatientInformationDocumentDbcComboBoxTbl";
			this.PatientInformationDocumentDbcComboBoxTbl.Size = new System.Drawing.Size(241, 21);
			this.PatientInformationDocumentDbcComboBoxTbl.TabIndex = 5;
			// 
			// PatientInformationDocumentlabel
			// 
			this.PatientInformationDocumentlabel.AutoSize = true;
			this.PatientInformationDocumentlabel.Location = new System.Drawing.Point(13, 67);
			this.PatientInformationDocumentlabel.Name = "PatientInformationDocumentlabel";
			this.PatientInformationDocumentlabel.Size = new System.Drawing.Size(317, 13);
			this.PatientInformationDocumentlabel.TabIndex = 116;
			this.PatientInformationDocumentlabel.Text = "Сведения об освидетельствуемом заполнены на основании:";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(384, 42);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(30, 13);
			this.label9.TabIndex = 114;
			this.label9.Text = "Пол:";
			// 
			// SexLabel
			// 
			this.SexLabel.AutoSize = true;
			this.SexLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.SexLabel.Location = new System.Drawing.Point(479, 43);
			this.SexLabel.Name = "SexLabel";
			this.SexLabel.Size = new System.Drawing.Size(66, 13);
			this.SexLabel.TabIndex = 112;
			this.SexLabel.Text = "dbcLabel1";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(384, 16);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(78, 13);
			this.label10.TabIndex = 115;
			this.label10.Text = "Возраст (лет):";
			// 
			// BirthdayLabel
			// 
			this.BirthdayLabel.AutoSize = true;
			this.BirthdayLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.BirthdayLabel.Location = new System.Drawing.Point(479, 16);
			this.BirthdayLabel.Name = "BirthdayLabel";
			this.BirthdayLabel.Size = new System.Drawing.Size(66, 13);
			this.BirthdayLabel.TabIndex = 113;
			this.BirthdayLabel.Text = "dbcLabel1";
			// 
			// PatientFIOLabel
			// 
			this.PatientFIOLabel.AutoSize = true;
			this.PatientFIOLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.PatientFIOLabel.Location = new System.Drawing.Point(130, 21);
			this.PatientFIOLabel.Name = "PatientFIOLabel";
			this.PatientFIOLabel.Size = new System.Drawing.Size(66, 13);
			this.PatientFIOLabel.TabIndex = 111;
			this.PatientFIOLabel.Text = "dbcLabel1";
			// 
			// HomeAddressLabel
			// 
			this.HomeAddressLabel.AutoSize = true;
			this.HomeAddressLabel.Location = new System.Drawing.Point(13, 42);
			this.HomeAddressLabel.Name = "HomeAddressLabel";
			this.HomeAddressLabel.Size = new System.Drawing.Size(98, 13);
			this.HomeAddressLabel.TabIndex = 96;
			this.HomeAddressLabel.Text = "Домашний адрес:";
			// 
			// HomeAddressDbcTextBox
			// 
			this.HomeAddressDbcTextBox.Location = new System.Drawing.Point(133, 39);
			this.HomeAddressDbcTextBox.Name = "HomeAddressDbcTextBox";
			this.HomeAddressDbcTextBox.Size = new System.Drawing.Size(236, 20);
			this.HomeAddressDbcTextBox.TabIndex = 3;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 23);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(37, 13);
			this.label1.TabIndex = 110;
			this.label1.Text = "ФИО:";
			// 
			// checkActButton
			// 
			this.checkActButton.BackColor = System.Drawing.Color.Transparent;
			this.checkActButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkActButton.ForeColor = System.Drawing.Color.Black;
			this.checkActButton.GlowColor = System.Drawing.Color.Teal;
			this.checkActButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.checkActButton.Location = new System.Drawing.Point(52, 345);
			this.checkActButton.Name = "checkActButton";
			this.checkActButton.Size = new System.Drawing.Size(255, 25);
			this.checkActButton.TabIndex = 11;
			this.checkActButton.Text = "Осмотр";
			this.checkActButton.Click += new System.EventHandler(this.checkActButton_Click);
			// 
			// rejectionButton
			// 
			this.rejectionButton.BackColor = System.Drawing.Color.Transparent;
			this.rejectionButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rejectionButton.ForeColor = System.Drawing.Color.Black;
			this.rejectionButton.GlowColor = System.Drawing.Color.Teal;
			this.rejectionButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.rejectionButton.Location = new System.Drawing.Point(352, 345);
			this.rejectionButton.Name = "rejectionButton";
			this.rejectionButton.Size = new System.Drawing.Size(255, 25);
			this.rejectionButton.TabIndex = 13;
			this.rejectionButton.Text = "Отказ от освидетельствования";
			this.rejectionButton.Click += new System.EventHandler(this.rejectionButton_Click);
			// 
			// DelActButton
			// 
			this.DelActButton.Image = ((System.Drawing.Image)(resources.GetObject("DelActButton.Image")));
			this.DelActButton.Location = new System.Drawing.Point(20, 345);
			this.DelActButton.Name = "DelActButton";
			this.DelActButton.Size = new System.Drawing.Size(25, 25);
			this.DelActButton.TabIndex = 12;
			this.DelActButton.UseVisualStyleBackColor = true;
			this.DelActButton.Click += new System.EventHandler(this.DelActButton_Click);
			// 
			// DelRejectionButton
			// 
			this.DelRejectionButton.Image = ((System.Drawing.Image)(resources.GetObject("DelRejectionButton.Image")));
			this.DelRejectionButton.Location = new System.Drawing.Point(613, 345);
			this.DelRejectionButton.Name = "DelRejectionButton";
			this.DelRejectionButton.Size = new System.Drawing.Size(25, 25);
			this.DelRejectionButton.TabIndex = 14;
			this.DelRejectionButton.UseVisualStyleBackColor = true;
			this.DelRejectionButton.Click += new System.EventHandler(this.DelRejectionButton_Click);
			// 
			// resultButton
			// 
			this.resultButton.BackColor = System.Drawing.Color.Transparent;
			this.resultButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.resultButton.ForeColor = System.Drawing.Color.Black;
			this.resultButton.GlowColor = System.Drawing.Color.Teal;
			this.resultButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.resultButton.Location = new System.Drawing.Point(51, 778);
			this.resultButton.Name = "resultButton";
			this.resultButton.Size = new System.Drawing.Size(255, 25);
			this.resultButton.TabIndex = 21;
			this.resultButton.Text = "Заключение";
			this.resultButton.Click += new System.EventHandler(this.resultButton_Click);
			// 
			// DelResultButton
			// 
			this.DelResultButton.Image = ((System.Drawing.Image)(resources.GetObject("DelResultButton.Image")));
			this.DelResultButton.Location = new System.Drawing.Point(20, 778);
			this.DelResultButton.Name = "DelResultButton";
			this.DelResultButton.Size = new System.Drawing.Size(25, 25);
			this.DelResultButton.TabIndex = 22;
			this.DelResultButton.UseVisualStyleBackColor = true;
			this.DelResultButton.Click += new System.EventHandler(this.DelResultButton_Click);
			// 
			// ResearchGroupBox
			// 
			this.ResearchGroupBox.Controls.Add(this.AddIntoxDiagnosticLinkLabel);
			this.ResearchGroupBox.Controls.Add(this.RouteToDiagnosticsListView);
			this.ResearchGroupBox.Controls.Add(this.DeleteRouteToDiagnosticsLinkLabel);
			this.ResearchGroupBox.Controls.Add(this.ProvisionalDiagnosisDbcComboBoxTbl);
			this.ResearchGroupBox.Controls.Add(this.AddRouteToDiagnosticsLinkLabel);
			this.ResearchGroupBox.Controls.Add(this.SentByDbcTextBox);
			this.ResearchGroupBox.Controls.Add(this.label4);
			this.ResearchGroupBox.Controls.Add(this.label2);
			this.ResearchGroupBox.Enabled = false;
			this.ResearchGroupBox.Location = new System.Drawing.Point(20, 432);
			this.ResearchGroupBox.Name = "ResearchGroupBox";
			this.ResearchGroupBox.Size = new System.Drawing.Size(618, 201);
			this.ResearchGroupBox.TabIndex = 15;
			this.ResearchGroupBox.TabStop = false;
			this.ResearchGroupBox.Text = "Направление на исследование";
			// 
			// AddIntoxDiagnosticLinkLabel
			// 
			this.AddIntoxDiagnosticLinkLabel.AutoSize = true;
			this.AddIntoxDiagnosticLinkLabel.Location = new System.Drawing.Point(432, 73);
			this.AddIntoxDiagnosticLinkLabel.Name = "AddIntoxDiagnosticLinkLabel";
			this.AddIntoxDiagnosticLinkLabel.Size = new System.Drawing.Size(29, 13);
			this.AddIntoxDiagnosticLinkLabel.TabIndex = 23;
			this.AddIntoxDiagnosticLinkLabel.TabStop = true;
			this.AddIntoxDiagnosticLinkLabel.Text = "ХТИ";
			this.AddIntoxDiagnosticLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AddIntoxDiagnosticLinkLabel_LinkClicked);
			// 
			// RouteToDiagnosticsListView
			// 
			this.RouteToDiagnosticsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
			this.RouteToDiagnosticsListView.ForceReadOnly = false;
			this.RouteToDiagnosticsListView.FullRowSelect = true;
			this.RouteToDiagnosticsListView.GridLines = true;
			this.RouteToDiagnosticsListView.HideSelection = false;
			this.RouteToDiagnosticsListView.Location = new System.Drawing.Point(4, 90);
			this.RouteToDiagnosticsListView.MultiSelect = false;
			this.RouteToDiagnosticsListView.Name = "RouteToDiagnosticsListView";
			this.RouteToDiagnosticsListView.OwnerDraw = true;
			this.RouteToDiagnosticsListView.SelectedObject = null;
			this.RouteToDiagnosticsListView.ShowItemToolTips = true;
			this.RouteToDiagnosticsListView.Size = new System.Drawing.Size(608, 103);
			this.RouteToDiagnosticsListView.StyleType = null;
			this.RouteToDiagnosticsListView.TabIndex = 18;
			this.RouteToDiagnosticsListView.TabStop = false;
			this.RouteToDiagnosticsListView.UseCompatibleStateImageBehavior = false;
			this.RouteToDiagnosticsListView.View = System.Windows.Forms.View.Details;
			this.RouteToDiagnosticsListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.RouteToDiagnosticsListView_OnDel);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Код";
			this.columnHeader1.Width = 100;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Наименование";
			this.columnHeader2.Width = 350;
			// 
			// DeleteRouteToDiagnosticsLinkLabel
			// 
			this.DeleteRouteToDiagnosticsLinkLabel.AutoSize = true;
			this.DeleteRouteToDiagnosticsLinkLabel.Location = new System.Drawing.Point(553, 73);
			this.DeleteRouteToDiagnosticsLinkLabel.Name = "DeleteRouteToDiagnosticsLinkLabel";
			this.DeleteRouteToDiagnosticsLinkLabel.Size = new System.Drawing.Size(57, 13);
			this.DeleteRouteToDiagnosticsLinkLabel.TabIndex = 17;
			this.DeleteRouteToDiagnosticsLinkLabel.TabStop = true;
			this.DeleteRouteToDiagnosticsLinkLabel.Text = "Отменить";
			// 
			// ProvisionalDiagnosisDbcComboBoxTbl
			// 
			this.ProvisionalDiagnosisDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.ProvisionalDiagnosisDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ProvisionalDiagnosisDbcComboBoxTbl.FormattingEnabled = true;
			this.ProvisionalDiagnosisDbcComboBoxTbl.Location = new System.Drawing.Point(269, 19);
			this.ProvisionalDiagnosisDbcComboBoxTbl.Name = "ProvisionalDiagnosisDbcComboBoxTbl";
			this.ProvisionalDiagnosisDbcComboBoxTbl.Size = new System.Drawing.Size(341, 21);
			this.ProvisionalDiagnosisDbcComboBoxTbl.TabIndex = 7;
			// 
			// AddRouteToDiagnosticsLinkLabel
			// 
			this.AddRouteToDiagnosticsLinkLabel.AutoSize = true;
			this.AddRouteToDiagnosticsLinkLabel.Location = new System.Drawing.Point(472, 73);
			this.AddRouteToDiagnosticsLinkLabel.Name = "AddRouteToDiagnosticsLinkLabel";
			this.AddRouteToDiagnosticsLinkLabel.Size = new System.Drawing.Size(75, 13);
			this.AddRouteToDiagnosticsLinkLabel.TabIndex = 16;
			this.AddRouteToDiagnosticsLinkLabel.TabStop = true;
			this.AddRouteToDiagnosticsLinkLabel.Text = "Направление";
			this.AddRouteToDiagnosticsLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AddRouteToDiagnosticsLinkLabel_LinkClicked);
			// 
			// SentByDbcTextBox
			// 
			this.SentByDbcTextBox.Location = new System.Drawing.Point(269, 45);
			this.SentByDbcTextBox.Name = "SentByDbcTextBox";
			this.SentByDbcTextBox.Size = new System.Drawing.Size(341, 20);
			this.SentByDbcTextBox.TabIndex = 8;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(6, 48);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(135, 13);
			this.label4.TabIndex = 22;
			this.label4.Text = "Направлен сотрудником:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(6, 22);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(215, 13);
			this.label2.TabIndex = 22;
			this.label2.Text = "Предварительный клинический диагноз:";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.DiagnosticsResultListView);
			this.groupBox1.Location = new System.Drawing.Point(20, 639);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(618, 128);
			this.groupBox1.TabIndex = 19;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Результаты исследований";
			// 
			// DiagnosticsResultListView
			// 
			this.DiagnosticsResultListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4});
			this.DiagnosticsResultListView.ForceReadOnly = false;
			this.DiagnosticsResultListView.FullRowSelect = true;
			this.DiagnosticsResultListView.GridLines = true;
			this.DiagnosticsResultListView.HideSelection = false;
			this.DiagnosticsResultListView.Location = new System.Drawing.Point(3, 19);
			this.DiagnosticsResultListView.MultiSelect = false;
			this.DiagnosticsResultListView.Name = "DiagnosticsResultListView";
			this.DiagnosticsResultListView.OwnerDraw = true;
			this.DiagnosticsResultListView.SelectedObject = null;
			this.DiagnosticsResultListView.ShowItemToolTips = true;
			this.DiagnosticsResultListView.Size = new System.Drawing.Size(608, 103);
			this.DiagnosticsResultListView.StyleType = null;
			this.DiagnosticsResultListView.TabIndex = 20;
			this.DiagnosticsResultListView.TabStop = false;
			this.DiagnosticsResultListView.UseCompatibleStateImageBehavior = false;
			this.DiagnosticsResultListView.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Код";
			this.columnHeader3.Width = 100;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "Наименование";
			this.columnHeader4.Width = 350;
			// 
			// closeActGlassButton
			// 
			this.closeActGlassButton.BackColor = System.Drawing.Color.Transparent;
			this.closeActGlassButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.closeActGlassButton.ForeColor = System.Drawing.Color.Black;
			this.closeActGlassButton.GlowColor = System.Drawing.Color.Teal;
			this.closeActGlassButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.closeActGlassButton.Location = new System.Drawing.Point(351, 778);
			this.closeActGlassButton.Name = "closeActGlassButton";
			this.closeActGlassButton.Size = new System.Drawing.Size(287, 25);
			this.closeActGlassButton.TabIndex = 23;
			this.closeActGlassButton.Text = "Закрыть акт";
			this.closeActGlassButton.Click += new System.EventHandler(this.closeActGlassButton_Click);
			// 
			// rejectionLabel
			// 
			this.rejectionLabel.AutoSize = true;
			this.rejectionLabel.ForeColor = System.Drawing.Color.Red;
			this.rejectionLabel.Location = new System.Drawing.Point(355, 801);
			this.rejectionLabel.Name = "rejectionLabel";
			this.rejectionLabel.Size = new System.Drawing.Size(0, 13);
			this.rejectionLabel.TabIndex = 114;
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.PlaceDbcLinkBox);
			this.groupBox4.Controls.Add(this.GuideDbcLinkBox);
			this.groupBox4.Controls.Add(this.InspectionTimeVCLibDateBox);
			this.groupBox4.Controls.Add(this.InspectionDateTimeLabel);
			this.groupBox4.Controls.Add(this.label3);
			this.groupBox4.Controls.Add(this.InspectionDateVCLibDateBox);
			this.groupBox4.Controls.Add(this.InspectionReasonDocumentDbcComboBoxTbl);
			this.groupBox4.Controls.Add(this.ProtocolNumberDbcTextBox);
			this.groupBox4.Controls.Add(this.ProtocolNumberLabel);
			this.groupBox4.Controls.Add(this.DirectorNameLabel);
			this.groupBox4.Controls.Add(this.InspectionReasonLabel);
			this.groupBox4.Location = new System.Drawing.Point(15, 188);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(634, 150);
			this.groupBox4.TabIndex = 6;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Информация о направителе и месте проведения";
			// 
			// PlaceDbcLinkBox
			// 
			this.PlaceDbcLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PlaceDbcLinkBox.EnteredText = "";
			this.PlaceDbcLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.PlaceDbcLinkBox.Location = new System.Drawing.Point(293, 94);
			this.PlaceDbcLinkBox.Name = "PlaceDbcLinkBox";
			this.PlaceDbcLinkBox.Size = new System.Drawing.Size(330, 20);
			this.PlaceDbcLinkBox.TabIndex = 119;
			// 
			// GuideDbcLinkBox
			// 
			this.GuideDbcLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.GuideDbcLinkBox.EnteredText = "";
			this.GuideDbcLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.GuideDbcLinkBox.Location = new System.Drawing.Point(294, 42);
			this.GuideDbcLinkBox.Name = "GuideDbcLinkBox";
			this.GuideDbcLinkBox.Size = new System.Drawing.Size(330, 20);
			this.GuideDbcLinkBox.TabIndex = 118;
			// 
			// InspectionTimeVCLibDateBox
			// 
			this.InspectionTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.InspectionTimeVCLibDateBox.ButtonVisible = false;
			this.InspectionTimeVCLibDateBox.DateTimeFormat = "HH:mm";
			this.InspectionTimeVCLibDateBox.EditTextInShortDateFromat = true;
			this.InspectionTimeVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
			this.InspectionTimeVCLibDateBox.Location = new System.Drawing.Point(554, 121);
			this.InspectionTimeVCLibDateBox.Name = "InspectionTimeVCLibDateBox";
			this.InspectionTimeVCLibDateBox.Size = new System.Drawing.Size(69, 20);
			this.InspectionTimeVCLibDateBox.TabIndex = 117;
			// 
			// InspectionDateTimeLabel
			// 
			this.InspectionDateTimeLabel.AutoSize = true;
			this.InspectionDateTimeLabel.Location = new System.Drawing.Point(8, 124);
			this.InspectionDateTimeLabel.Name = "InspectionDateTimeLabel";
			this.InspectionDateTimeLabel.Size = new System.Drawing.Size(270, 13);
			this.InspectionDateTimeLabel.TabIndex = 115;
			this.InspectionDateTimeLabel.Text = "Дата и точное время начала освидетельствования:";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(8, 97);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(220, 13);
			this.label3.TabIndex = 117;
			this.label3.Text = "Место проведения освидетельствования:";
			// 
			// InspectionDateVCLibDateBox
			// 
			this.InspectionDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.InspectionDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.InspectionDateVCLibDateBox.Location = new System.Drawing.Point(294, 121);
			this.InspectionDateVCLibDateBox.Name = "InspectionDateVCLibDateBox";
			this.InspectionDateVCLibDateBox.Size = new System.Drawing.Size(254, 20);
			this.InspectionDateVCLibDateBox.TabIndex = 116;
			// 
			// InspectionReasonDocumentDbcComboBoxTbl
			// 
			this.InspectionReasonDocumentDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.InspectionReasonDocumentDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.InspectionReasonDocumentDbcComboBoxTbl.FormattingEnabled = true;
			this.InspectionReasonDocumentDbcComboBoxTbl.Location = new System.Drawing.Point(294, 15);
			this.InspectionReasonDocumentDbcComboBoxTbl.Name = "InspectionReasonDocumentDbcComboBoxTbl";
			this.InspectionReasonDocumentDbcComboBoxTbl.Size = new System.Drawing.Size(330, 21);
			this.InspectionReasonDocumentDbcComboBoxTbl.TabIndex = 7;
			// 
			// ProtocolNumberDbcTextBox
			// 
			this.ProtocolNumberDbcTextBox.Location = new System.Drawing.Point(294, 68);
			this.ProtocolNumberDbcTextBox.Name = "ProtocolNumberDbcTextBox";
			this.ProtocolNumberDbcTextBox.Size = new System.Drawing.Size(329, 20);
			this.ProtocolNumberDbcTextBox.TabIndex = 9;
			// 
			// ProtocolNumberLabel
			// 
			this.ProtocolNumberLabel.AutoSize = true;
			this.ProtocolNumberLabel.Location = new System.Drawing.Point(8, 71);
			this.ProtocolNumberLabel.Name = "ProtocolNumberLabel";
			this.ProtocolNumberLabel.Size = new System.Drawing.Size(160, 13);
			this.ProtocolNumberLabel.TabIndex = 24;
			this.ProtocolNumberLabel.Text = "Должностное лицо; протокол:";
			// 
			// DirectorNameLabel
			// 
			this.DirectorNameLabel.AutoSize = true;
			this.DirectorNameLabel.Location = new System.Drawing.Point(8, 45);
			this.DirectorNameLabel.Name = "DirectorNameLabel";
			this.DirectorNameLabel.Size = new System.Drawing.Size(153, 13);
			this.DirectorNameLabel.TabIndex = 22;
			this.DirectorNameLabel.Text = "Информация о направителе:";
			// 
			// InspectionReasonLabel
			// 
			this.InspectionReasonLabel.AutoSize = true;
			this.InspectionReasonLabel.Location = new System.Drawing.Point(8, 18);
			this.InspectionReasonLabel.Name = "InspectionReasonLabel";
			this.InspectionReasonLabel.Size = new System.Drawing.Size(228, 13);
			this.InspectionReasonLabel.TabIndex = 20;
			this.InspectionReasonLabel.Text = "Основание для мед. освидетельствования:";
			// 
			// ConclusionLabel
			// 
			this.ConclusionLabel.AutoSize = true;
			this.ConclusionLabel.BackColor = System.Drawing.Color.Transparent;
			this.ConclusionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ConclusionLabel.ForeColor = System.Drawing.Color.Crimson;
			this.ConclusionLabel.Location = new System.Drawing.Point(17, 3);
			this.ConclusionLabel.Name = "ConclusionLabel";
			this.ConclusionLabel.Size = new System.Drawing.Size(34, 15);
			this.ConclusionLabel.TabIndex = 115;
			this.ConclusionLabel.Text = "label";
			// 
			// ConclusionInfoLabel
			// 
			this.ConclusionInfoLabel.AutoSize = true;
			this.ConclusionInfoLabel.BackColor = System.Drawing.Color.Transparent;
			this.ConclusionInfoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.ConclusionInfoLabel.ForeColor = System.Drawing.Color.Crimson;
			this.ConclusionInfoLabel.Location = new System.Drawing.Point(17, 19);
			this.ConclusionInfoLabel.Name = "ConclusionInfoLabel";
			this.ConclusionInfoLabel.Size = new System.Drawing.Size(34, 15);
			this.ConclusionInfoLabel.TabIndex = 115;
			this.ConclusionInfoLabel.Text = "label";
			// 
			// toolTip1
			// 
			this.toolTip1.AutoPopDelay = 30000;
			this.toolTip1.InitialDelay = 500;
			this.toolTip1.IsBalloon = true;
			this.toolTip1.ReshowDelay = 100;
			// 
			// CloseTimeDateBox
			// 
			this.CloseTimeDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CloseTimeDateBox.ButtonVisible = false;
			this.CloseTimeDateBox.DateTimeFormat = "HH:mm";
			this.CloseTimeDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
			this.CloseTimeDateBox.Location = new System.Drawing.Point(405, 403);
			this.CloseTimeDateBox.Name = "CloseTimeDateBox";
			this.CloseTimeDateBox.Size = new System.Drawing.Size(59, 20);
			this.CloseTimeDateBox.TabIndex = 118;
			// 
			// CloseDateVCLibDateBox
			// 
			this.CloseDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CloseDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.CloseDateVCLibDateBox.Location = new System.Drawing.Point(179, 403);
			this.CloseDateVCLibDateBox.Name = "CloseDateVCLibDateBox";
			this.CloseDateVCLibDateBox.Size = new System.Drawing.Size(220, 20);
			this.CloseDateVCLibDateBox.TabIndex = 117;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(176, 384);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(288, 13);
			this.label5.TabIndex = 116;
			this.label5.Text = "Дата и точное время окончания освидетельствования:";
			// 
			// IntoxicationEventForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.Controls.Add(this.CloseTimeDateBox);
			this.Controls.Add(this.CloseDateVCLibDateBox);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.ConclusionInfoLabel);
			this.Controls.Add(this.ConclusionLabel);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.rejectionLabel);
			this.Controls.Add(this.closeActGlassButton);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.ResearchGroupBox);
			this.Controls.Add(this.DelResultButton);
			this.Controls.Add(this.resultButton);
			this.Controls.Add(this.DelRejectionButton);
			this.Controls.Add(this.DelActButton);
			this.Controls.Add(this.rejectionButton);
			this.Controls.Add(this.checkActButton);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.EventDateLabel);
			this.Controls.Add(this.EventDateVCLibDateBox);
			this.Controls.Add(this.NumberLabel);
			this.Controls.Add(this.NumberAKUZNumBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(670, 800);
			this.MinimumSize = new System.Drawing.Size(670, 800);
			this.Name = "IntoxicationEventForm";
			this.Size = new System.Drawing.Size(653, 800);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.ResearchGroupBox.ResumeLayout(false);
			this.ResearchGroupBox.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

        }
        #endregion

		private System.Windows.Forms.Label EventDateLabel;
		private System.Windows.Forms.Label NumberLabel;
		private PriteTra.UI.VCLibDateBox EventDateVCLibDateBox;
		private PriteTra.UI.AKUZNumBox NumberAKUZNumBox;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Label HomeAddressLabel;
		private PriteTra.UI.DbcTextBox HomeAddressDbcTextBox;
		private System.Windows.Forms.Label label1;
		private PriteTra.UI.DbcLabel BirthdayLabel;
		private PriteTra.UI.DbcLabel PatientFIOLabel;
		private System.Windows.Forms.Label label9;
		private PriteTra.UI.DbcLabel SexLabel;
		private System.Windows.Forms.Label label10;
		private PriteTra.UI.GlassButton checkActButton;
		private PriteTra.UI.GlassButton rejectionButton;
		private System.Windows.Forms.Button DelActButton;
		private System.Windows.Forms.Button DelRejectionButton;
		private PriteTra.UI.GlassButton resultButton;
		private System.Windows.Forms.Button DelResultButton;
		private System.Windows.Forms.GroupBox ResearchGroupBox;
		private PriteTra.UI.DbcListView2 RouteToDiagnosticsListView;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.LinkLabel DeleteRouteToDiagnosticsLinkLabel;
		private System.Windows.Forms.LinkLabel AddRouteToDiagnosticsLinkLabel;
		private System.Windows.Forms.GroupBox groupBox1;
		private PriteTra.UI.DbcListView2 DiagnosticsResultListView;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private PriteTra.UI.GlassButton closeActGlassButton;
		private PriteTra.UI.DbcLabel rejectionLabel;
		private System.Windows.Forms.GroupBox groupBox4;
		private PriteTra.UI.DbcComboBoxTbl InspectionReasonDocumentDbcComboBoxTbl;
		private PriteTra.UI.DbcTextBox ProtocolNumberDbcTextBox;
		private System.Windows.Forms.Label ProtocolNumberLabel;
		private System.Windows.Forms.Label DirectorNameLabel;
		private System.Windows.Forms.Label InspectionReasonLabel;
		private System.Windows.Forms.Label label3;
		private PriteTra.UI.DbcComboBoxTbl PatientInformationDocumentDbcComboBoxTbl;
		private System.Windows.Forms.Label PatientInformationDocumentlabel;
		private System.Windows.Forms.Label label2;
		private PriteTra.UI.DbcTextBox SentByDbcTextBox;
		private System.Windows.Forms.Label label4;
		private PriteTra.UI.DbcComboBoxTbl ProvisionalDiagnosisDbcComboBoxTbl;
		private PriteTra.UI.VCLibDateBox InspectionTimeVCLibDateBox;
		private System.Windows.Forms.Label InspectionDateTimeLabel;
		private PriteTra.UI.VCLibDateBox InspectionDateVCLibDateBox;
		private System.Windows.Forms.Label ConclusionLabel;
		private System.Windows.Forms.Label ConclusionInfoLabel;
		private System.Windows.Forms.ToolTip toolTip1;
		private PriteTra.UI.VCLibDateBox CloseTimeDateBox;
		private PriteTra.UI.VCLibDateBox CloseDateVCLibDateBox;
		private System.Windows.Forms.Label label5;
		private PriteTra.UI.VCLibLinkBox PlaceDbcLinkBox;
		private PriteTra.UI.VCLibLinkBox GuideDbcLinkBox;
		private System.Windows.Forms.LinkLabel AddIntoxDiagnosticLinkLabel;
		private System.Windows.Forms.Label DocumentNumberLabel;
		private PriteTra.UI.DbcTextBox DocumentNumberTextBox;
	}
}
