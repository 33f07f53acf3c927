namespace AKUZ.Client
{
    partial class PalliativeRegistryForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PalliativeRegistryForm));
            this.LpuMainLabel = new System.Windows.Forms.Label();
            this.LastNameLabel = new System.Windows.Forms.Label();
            this.FirstNameLabel = new System.Windows.Forms.Label();
            this.FatherNameLabel = new System.Windows.Forms.Label();
            this.BirthdayLabel = new System.Windows.Forms.Label();
            this.CareNeededLabel = new System.Windows.Forms.Label();
            this.CreateDateLabel = new System.Windows.Forms.Label();
            this.DateEndLabel = new System.Windows.Forms.Label();
            this.LpuMainVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.LastNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FirstNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FatherNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CareNeededDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.MainTabControl = new System.Windows.Forms.TabControl();
            this.PatientDataTabPage = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.OutcomeStandardListForm = new PriteTra.UI.StandardListForm();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.DateEndVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ClosePostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.PatientStateLabel = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.AmbulanceCardLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AgeLabel = new PriteTra.UI.DbcLabel();
            this.DateTextLabel = new System.Windows.Forms.Label();
            this.HPEndVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DiagnosisDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MKBLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.PostVLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CreateDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.BirthdayVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.DisabilityLabel = new PriteTra.UI.DbcLabel();
            this.DocIssueDateDateBox = new PriteTra.UI.VCLibDateBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.DocIssueOrgTextBox = new PriteTra.UI.DbcTextBox();
            this.DocNumberTextBox = new PriteTra.UI.DbcTextBox();
            this.DocSerialTextBox = new PriteTra.UI.DbcTextBox();
            this.DocTypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.PatientAddress = new System.Windows.Forms.GroupBox();
            this.patientAddressForm1 = new PatientAddressForm();
            this.Records = new System.Windows.Forms.TabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.toolBox = new System.Windows.Forms.TreeView();
            this.ListButton = new PriteTra.UI.GlassButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.TreeButton = new PriteTra.UI.GlassButton();
            this.Documents = new System.Windows.Forms.TabPage();
            this.FilesDbcListView = new PriteTra.UI.DbcListView2();
            this.PrintFileLinkLabel = new System.Windows.Forms.LinkLabel();
            this.OpenFileLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddFileLinkLabel = new System.Windows.Forms.LinkLabel();
            this.DeleteFileLinkLabel = new System.Windows.Forms.LinkLabel();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.MainTabControl.SuspendLayout();
            this.PatientDataTabPage.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.PatientAddress.SuspendLayout();
            this.Records.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.Documents.SuspendLayout();
            this.SuspendLayout();
            // 
            // LpuMainLabel
            // 
            this.LpuMainLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LpuMainLabel.AutoSize = true;
            this.LpuMainLabel.Location = new System.Drawing.Point(275, 74);
            this.LpuMainLabel.Name = "LpuMainLabel";
            this.LpuMainLabel.Size = new System.Drawing.Size(24, 13);
            this.LpuMainLabel.TabIndex = 12;
            this.LpuMainLabel.Text = "МО";
            // 
            // LastNameLabel
            // 
            this.LastNameLabel.AutoSize = true;
            this.LastNameLabel.Location = new System.Drawing.Point(6, 48);
            this.LastNameLabel.Name = "LastNameLabel";
            this.LastNameLabel.Size = new System.Drawing.Size(56, 13);
            this.LastNameLabel.TabIndex = 2;
            this.LastNameLabel.Text = "Фамилия";
            // 
            // FirstNameLabel
            // 
            this.FirstNameLabel.AutoSize = true;
            this.FirstNameLabel.Location = new System.Drawing.Point(6, 74);
            this.FirstNameLabel.Name = "FirstNameLabel";
            this.FirstNameLabel.Size = new System.Drawing.Size(29, 13);
            this.FirstNameLabel.TabIndex = 4;
            this.FirstNameLabel.Text = "Имя";
            // 
            // FatherNameLabel
            // 
            this.FatherNameLabel.AutoSize = true;
            this.FatherNameLabel.Location = new System.Drawing.Point(8, 100);
            this.FatherNameLabel.Name = "FatherNameLabel";
            this.FatherNameLabel.Size = new System.Drawing.Size(54, 13);
            this.FatherNameLabel.TabIndex = 6;
            this.FatherNameLabel.Text = "Отчество";
            // 
            // BirthdayLabel
            // 
            this.BirthdayLabel.AutoSize = true;
            this.BirthdayLabel.Location = new System.Drawing.Point(6, 22);
            this.BirthdayLabel.Name = "BirthdayLabel";
            this.BirthdayLabel.Size = new System.Drawing.Size(86, 13);
            this.BirthdayLabel.TabIndex = 8;
            this.BirthdayLabel.Text = "Дата рождения";
            // 
            // CareNeededLabel
            // 
            this.CareNeededLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CareNeededLabel.AutoSize = true;
            this.CareNeededLabel.Location = new System.Drawing.Point(275, 100);
            this.CareNeededLabel.Name = "CareNeededLabel";
            this.CareNeededLabel.Size = new System.Drawing.Size(193, 13);
            this.CareNeededLabel.TabIndex = 14;
            this.CareNeededLabel.Text = "Нуждается в паллиативной помощи:";
            // 
            // CreateDateLabel
            // 
            this.CreateDateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CreateDateLabel.AutoSize = true;
            this.CreateDateLabel.Location = new System.Drawing.Point(275, 22);
            this.CreateDateLabel.Name = "CreateDateLabel";
            this.CreateDateLabel.Size = new System.Drawing.Size(91, 13);
            this.CreateDateLabel.TabIndex = 0;
            this.CreateDateLabel.Text = "Дата включения";
            // 
            // DateEndLabel
            // 
            this.DateEndLabel.AutoSize = true;
            this.DateEndLabel.Location = new System.Drawing.Point(6, 22);
            this.DateEndLabel.Name = "DateEndLabel";
            this.DateEndLabel.Size = new System.Drawing.Size(61, 13);
            this.DateEndLabel.TabIndex = 0;
            this.DateEndLabel.Text = "Исключил:";
            // 
            // LpuMainVCLibLinkBox
            // 
            this.LpuMainVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LpuMainVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LpuMainVCLibLinkBox.EnteredText = "";
            this.LpuMainVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LpuMainVCLibLinkBox.Location = new System.Drawing.Point(372, 71);
            this.LpuMainVCLibLinkBox.Name = "LpuMainVCLibLinkBox";
            this.LpuMainVCLibLinkBox.Size = new System.Drawing.Size(341, 20);
            this.LpuMainVCLibLinkBox.TabIndex = 8;
            // 
            // LastNameDbcTextBox
            // 
            this.LastNameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.LastNameDbcTextBox.Location = new System.Drawing.Point(106, 45);
            this.LastNameDbcTextBox.Name = "LastNameDbcTextBox";
            this.LastNameDbcTextBox.Size = new System.Drawing.Size(163, 20);
            this.LastNameDbcTextBox.TabIndex = 1;
            // 
            // FirstNameDbcTextBox
            // 
            this.FirstNameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.FirstNameDbcTextBox.Location = new System.Drawing.Point(106, 71);
            this.FirstNameDbcTextBox.Name = "FirstNameDbcTextBox";
            this.FirstNameDbcTextBox.Size = new System.Drawing.Size(163, 20);
            this.FirstNameDbcTextBox.TabIndex = 2;
            // 
            // FatherNameDbcTextBox
            // 
            this.FatherNameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.FatherNameDbcTextBox.Location = new System.Drawing.Point(106, 97);
            this.FatherNameDbcTextBox.Name = "FatherNameDbcTextBox";
            this.FatherNameDbcTextBox.Size = new System.Drawing.Size(163, 20);
            this.FatherNameDbcTextBox.TabIndex = 3;
            // 
            // CareNeededDbcComboBoxTbl
            // 
            this.CareNeededDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CareNeededDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.CareNeededDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CareNeededDbcComboBoxTbl.FormattingEnabled = true;
            this.CareNeededDbcComboBoxTbl.Location = new System.Drawing.Point(474, 97);
            this.CareNeededDbcComboBoxTbl.Name = "CareNeededDbcComboBoxTbl";
            this.CareNeededDbcComboBoxTbl.Size = new System.Drawing.Size(239, 21);
            this.CareNeededDbcComboBoxTbl.TabIndex = 9;
            // 
            // MainTabControl
            // 
            this.MainTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.MainTabControl.Controls.Add(this.PatientDataTabPage);
            this.MainTabControl.Controls.Add(this.Records);
            this.MainTabControl.Controls.Add(this.Documents);
            this.MainTabControl.Location = new System.Drawing.Point(4, 4);
            this.MainTabControl.Name = "MainTabControl";
            this.MainTabControl.SelectedIndex = 0;
            this.MainTabControl.Size = new System.Drawing.Size(733, 755);
            this.MainTabControl.TabIndex = 0;
            // 
            // PatientDataTabPage
            // 
            this.PatientDataTabPage.Controls.Add(this.panel1);
            this.PatientDataTabPage.Controls.Add(this.groupBox3);
            this.PatientDataTabPage.Controls.Add(this.PatientStateLabel);
            this.PatientDataTabPage.Controls.Add(this.groupBox1);
            this.PatientDataTabPage.Controls.Add(this.groupBox2);
            this.PatientDataTabPage.Controls.Add(this.PatientAddress);
            this.PatientDataTabPage.Location = new System.Drawing.Point(4, 22);
            this.PatientDataTabPage.Name = "PatientDataTabPage";
            this.PatientDataTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.PatientDataTabPage.Size = new System.Drawing.Size(725, 729);
            this.PatientDataTabPage.TabIndex = 0;
            this.PatientDataTabPage.Text = "Данные о пациенте";
            this.PatientDataTabPage.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.OutcomeStandardListForm);
            this.panel1.Location = new System.Drawing.Point(3, 479);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(719, 224);
            this.panel1.TabIndex = 19;
            // 
            // OutcomeStandardListForm
            // 
            this.OutcomeStandardListForm.AutoRefreshAllowed = false;
            this.OutcomeStandardListForm.AutoScroll = true;
            this.OutcomeStandardListForm.AutoScrollMinSize = new System.Drawing.Size(0, 132);
            this.OutcomeStandardListForm.AutoSize = true;
            this.OutcomeStandardListForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OutcomeStandardListForm.Filterable = false;
            this.OutcomeStandardListForm.ForceReadOnly = false;
            this.OutcomeStandardListForm.HideSelection = false;
            this.OutcomeStandardListForm.Location = new System.Drawing.Point(0, 0);
            this.OutcomeStandardListForm.Name = "OutcomeStandardListForm";
            this.OutcomeStandardListForm.ProcessIndicatorVisible = false;
            this.OutcomeStandardListForm.Size = new System.Drawing.Size(719, 224);
            this.OutcomeStandardListForm.TabIndex = 18;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.DateEndVcLibDateBox);
            this.groupBox3.Controls.Add(this.ClosePostVCLibLinkBox);
            this.groupBox3.Controls.Add(this.DateEndLabel);
            this.groupBox3.Location = new System.Drawing.Point(6, 425);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(719, 48);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Закрытие записи";
            // 
            // DateEndVcLibDateBox
            // 
            this.DateEndVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DateEndVcLibDateBox.EditTextInShortDateFromat = true;
            this.DateEndVcLibDateBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DateEndVcLibDateBox.Location = new System.Drawing.Point(73, 19);
            this.DateEndVcLibDateBox.Name = "DateEndVcLibDateBox";
            this.DateEndVcLibDateBox.Size = new System.Drawing.Size(116, 20);
            this.DateEndVcLibDateBox.TabIndex = 1;
            this.DateEndVcLibDateBox.OnEdited += new System.EventHandler(this.DateEndVcLibDateBox_OnEdited);
            // 
            // ClosePostVCLibLinkBox
            // 
            this.ClosePostVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ClosePostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ClosePostVCLibLinkBox.EnteredText = "";
            this.ClosePostVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ClosePostVCLibLinkBox.Location = new System.Drawing.Point(195, 19);
            this.ClosePostVCLibLinkBox.Name = "ClosePostVCLibLinkBox";
            this.ClosePostVCLibLinkBox.Size = new System.Drawing.Size(518, 20);
            this.ClosePostVCLibLinkBox.TabIndex = 2;
            // 
            // PatientStateLabel
            // 
            this.PatientStateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PatientStateLabel.AutoSize = true;
            this.PatientStateLabel.ForeColor = System.Drawing.Color.RoyalBlue;
            this.PatientStateLabel.Location = new System.Drawing.Point(3, 713);
            this.PatientStateLabel.Name = "PatientStateLabel";
            this.PatientStateLabel.Size = new System.Drawing.Size(10, 13);
            this.PatientStateLabel.TabIndex = 17;
            this.PatientStateLabel.Tag = "";
            this.PatientStateLabel.Text = " ";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.AmbulanceCardLinkLabel);
            this.groupBox1.Controls.Add(this.AgeLabel);
            this.groupBox1.Controls.Add(this.DateTextLabel);
            this.groupBox1.Controls.Add(this.HPEndVCLibDateBox);
            this.groupBox1.Controls.Add(this.DiagnosisDbcTextBox);
            this.groupBox1.Controls.Add(this.MKBLinkBox);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.PostVLibLinkBox);
            this.groupBox1.Controls.Add(this.CreateDateVCLibDateBox);
            this.groupBox1.Controls.Add(this.BirthdayVcLibDateBox);
            this.groupBox1.Controls.Add(this.BirthdayLabel);
            this.groupBox1.Controls.Add(this.CareNeededLabel);
            this.groupBox1.Controls.Add(this.FatherNameDbcTextBox);
            this.groupBox1.Controls.Add(this.CareNeededDbcComboBoxTbl);
            this.groupBox1.Controls.Add(this.FatherNameLabel);
            this.groupBox1.Controls.Add(this.LpuMainLabel);
            this.groupBox1.Controls.Add(this.FirstNameDbcTextBox);
            this.groupBox1.Controls.Add(this.LpuMainVCLibLinkBox);
            this.groupBox1.Controls.Add(this.FirstNameLabel);
            this.groupBox1.Controls.Add(this.CreateDateLabel);
            this.groupBox1.Controls.Add(this.LastNameLabel);
            this.groupBox1.Controls.Add(this.LastNameDbcTextBox);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(719, 194);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Регистрационные данные";
            // 
            // AmbulanceCardLinkLabel
            // 
            this.AmbulanceCardLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AmbulanceCardLinkLabel.AutoSize = true;
            this.AmbulanceCardLinkLabel.Location = new System.Drawing.Point(601, 16);
            this.AmbulanceCardLinkLabel.Name = "AmbulanceCardLinkLabel";
            this.AmbulanceCardLinkLabel.Size = new System.Drawing.Size(112, 13);
            this.AmbulanceCardLinkLabel.TabIndex = 20;
            this.AmbulanceCardLinkLabel.TabStop = true;
            this.AmbulanceCardLinkLabel.Text = "Амбулаторная карта";
            this.AmbulanceCardLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AmbulanceCardLinkLabel_LinkClicked);
            // 
            // AgeLabel
            // 
            this.AgeLabel.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.AgeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AgeLabel.AutoSize = true;
            this.AgeLabel.ForeColor = System.Drawing.Color.RoyalBlue;
            this.AgeLabel.Location = new System.Drawing.Point(399, 126);
            this.AgeLabel.Name = "AgeLabel";
            this.AgeLabel.Size = new System.Drawing.Size(0, 13);
            this.AgeLabel.TabIndex = 10;
            // 
            // DateTextLabel
            // 
            this.DateTextLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DateTextLabel.AutoSize = true;
            this.DateTextLabel.ForeColor = System.Drawing.Color.RoyalBlue;
            this.DateTextLabel.Location = new System.Drawing.Point(275, 126);
            this.DateTextLabel.Name = "DateTextLabel";
            this.DateTextLabel.Size = new System.Drawing.Size(126, 13);
            this.DateTextLabel.TabIndex = 16;
            this.DateTextLabel.Tag = "";
            this.DateTextLabel.Text = "Срок прогноза жизни - ";
            // 
            // HPEndVCLibDateBox
            // 
            this.HPEndVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.HPEndVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HPEndVCLibDateBox.EditTextInShortDateFromat = true;
            this.HPEndVCLibDateBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.HPEndVCLibDateBox.Location = new System.Drawing.Point(597, 123);
            this.HPEndVCLibDateBox.Name = "HPEndVCLibDateBox";
            this.HPEndVCLibDateBox.Size = new System.Drawing.Size(116, 20);
            this.HPEndVCLibDateBox.TabIndex = 11;
            this.HPEndVCLibDateBox.OnEdited += new System.EventHandler(this.HPEndVCLibDateBox_OnEdited);
            // 
            // DiagnosisDbcTextBox
            // 
            this.DiagnosisDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DiagnosisDbcTextBox.Location = new System.Drawing.Point(106, 149);
            this.DiagnosisDbcTextBox.Multiline = true;
            this.DiagnosisDbcTextBox.Name = "DiagnosisDbcTextBox";
            this.DiagnosisDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DiagnosisDbcTextBox.Size = new System.Drawing.Size(607, 40);
            this.DiagnosisDbcTextBox.TabIndex = 5;
            // 
            // MKBLinkBox
            // 
            this.MKBLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MKBLinkBox.EnteredText = "";
            this.MKBLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.MKBLinkBox.Location = new System.Drawing.Point(106, 123);
            this.MKBLinkBox.Name = "MKBLinkBox";
            this.MKBLinkBox.Size = new System.Drawing.Size(95, 20);
            this.MKBLinkBox.TabIndex = 4;
            this.MKBLinkBox.OnEdited += new System.EventHandler(this.MKBCodeLinkBox_OnEdited);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 130);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 13);
            this.label2.TabIndex = 19;
            this.label2.Text = "Диагноз";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(275, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Врач";
            // 
            // PostVLibLinkBox
            // 
            this.PostVLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PostVLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PostVLibLinkBox.EnteredText = "";
            this.PostVLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PostVLibLinkBox.Location = new System.Drawing.Point(372, 45);
            this.PostVLibLinkBox.Name = "PostVLibLinkBox";
            this.PostVLibLinkBox.Size = new System.Drawing.Size(341, 20);
            this.PostVLibLinkBox.TabIndex = 7;
            // 
            // CreateDateVCLibDateBox
            // 
            this.CreateDateVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CreateDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CreateDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.CreateDateVCLibDateBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.CreateDateVCLibDateBox.Location = new System.Drawing.Point(372, 19);
            this.CreateDateVCLibDateBox.Name = "CreateDateVCLibDateBox";
            this.CreateDateVCLibDateBox.Size = new System.Drawing.Size(123, 20);
            this.CreateDateVCLibDateBox.TabIndex = 6;
            // 
            // BirthdayVcLibDateBox
            // 
            this.BirthdayVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BirthdayVcLibDateBox.EditTextInShortDateFromat = true;
            this.BirthdayVcLibDateBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.BirthdayVcLibDateBox.Location = new System.Drawing.Point(106, 19);
            this.BirthdayVcLibDateBox.Name = "BirthdayVcLibDateBox";
            this.BirthdayVcLibDateBox.Size = new System.Drawing.Size(123, 20);
            this.BirthdayVcLibDateBox.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.DisabilityLabel);
            this.groupBox2.Controls.Add(this.DocIssueDateDateBox);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.label24);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.DocIssueOrgTextBox);
            this.groupBox2.Controls.Add(this.DocNumberTextBox);
            this.groupBox2.Controls.Add(this.DocSerialTextBox);
            this.groupBox2.Controls.Add(this.DocTypeComboBox);
            this.groupBox2.Location = new System.Drawing.Point(6, 203);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(719, 72);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Удостоверение личности:";
            // 
            // DisabilityLabel
            // 
            this.DisabilityLabel.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.DisabilityLabel.AutoSize = true;
            this.DisabilityLabel.ForeColor = System.Drawing.Color.RoyalBlue;
            this.DisabilityLabel.Location = new System.Drawing.Point(6, 48);
            this.DisabilityLabel.Name = "DisabilityLabel";
            this.DisabilityLabel.Size = new System.Drawing.Size(0, 13);
            this.DisabilityLabel.TabIndex = 9;
            // 
            // DocIssueDateDateBox
            // 
            this.DocIssueDateDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DocIssueDateDateBox.EditTextInShortDateFromat = true;
            this.DocIssueDateDateBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DocIssueDateDateBox.Location = new System.Drawing.Point(403, 43);
            this.DocIssueDateDateBox.Name = "DocIssueDateDateBox";
            this.DocIssueDateDateBox.Size = new System.Drawing.Size(105, 20);
            this.DocIssueDateDateBox.TabIndex = 7;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(361, 46);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(40, 13);
            this.label14.TabIndex = 6;
            this.label14.Text = "Выдан";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(514, 21);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(41, 13);
            this.label24.TabIndex = 4;
            this.label24.Text = "Номер";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(361, 21);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(38, 13);
            this.label15.TabIndex = 2;
            this.label15.Text = "Серия";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 21);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(58, 13);
            this.label16.TabIndex = 0;
            this.label16.Text = "Документ";
            // 
            // DocIssueOrgTextBox
            // 
            this.DocIssueOrgTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DocIssueOrgTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DocIssueOrgTextBox.Location = new System.Drawing.Point(517, 43);
            this.DocIssueOrgTextBox.Name = "DocIssueOrgTextBox";
            this.DocIssueOrgTextBox.Size = new System.Drawing.Size(196, 21);
            this.DocIssueOrgTextBox.TabIndex = 8;
            // 
            // DocNumberTextBox
            // 
            this.DocNumberTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DocNumberTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DocNumberTextBox.Location = new System.Drawing.Point(559, 18);
            this.DocNumberTextBox.Name = "DocNumberTextBox";
            this.DocNumberTextBox.Size = new System.Drawing.Size(154, 21);
            this.DocNumberTextBox.TabIndex = 5;
            // 
            // DocSerialTextBox
            // 
            this.DocSerialTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DocSerialTextBox.Location = new System.Drawing.Point(403, 18);
            this.DocSerialTextBox.Name = "DocSerialTextBox";
            this.DocSerialTextBox.Size = new System.Drawing.Size(105, 21);
            this.DocSerialTextBox.TabIndex = 3;
            // 
            // DocTypeComboBox
            // 
            this.DocTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DocTypeComboBox.EnumAutoFillMode = true;
            this.DocTypeComboBox.FormattingEnabled = true;
            this.DocTypeComboBox.Location = new System.Drawing.Point(93, 18);
            this.DocTypeComboBox.Name = "DocTypeComboBox";
            this.DocTypeComboBox.Size = new System.Drawing.Size(262, 21);
            this.DocTypeComboBox.TabIndex = 1;
            // 
            // PatientAddress
            // 
            this.PatientAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.PatientAddress.Controls.Add(this.patientAddressForm1);
            this.PatientAddress.Location = new System.Drawing.Point(6, 281);
            this.PatientAddress.Name = "PatientAddress";
            this.PatientAddress.Size = new System.Drawing.Size(719, 138);
            this.PatientAddress.TabIndex = 2;
            this.PatientAddress.TabStop = false;
            this.PatientAddress.Text = "Адрес места проживания:";
            // 
            // patientAddressForm1
            // 
            this.patientAddressForm1.DisplayAttributes = null;
            this.patientAddressForm1.DisplayFormat = null;
            this.patientAddressForm1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.patientAddressForm1.InModalState = false;
            this.patientAddressForm1.IsolationLevel = System.Data.IsolationLevel.Unspecified;
            this.patientAddressForm1.Location = new System.Drawing.Point(3, 16);
            this.patientAddressForm1.MinimumSize = new System.Drawing.Size(631, 113);
            this.patientAddressForm1.Name = "patientAddressForm1";
            this.patientAddressForm1.ShowErrorsForm = true;
            this.patientAddressForm1.Size = new System.Drawing.Size(713, 119);
            this.patientAddressForm1.TabIndex = 0;
            this.patientAddressForm1.UseFrontPercent = false;
            // 
            // Records
            // 
            this.Records.Controls.Add(this.splitContainer1);
            this.Records.Controls.Add(this.ListButton);
            this.Records.Controls.Add(this.TreeButton);
            this.Records.Location = new System.Drawing.Point(4, 22);
            this.Records.Name = "Records";
            this.Records.Padding = new System.Windows.Forms.Padding(3);
            this.Records.Size = new System.Drawing.Size(725, 729);
            this.Records.TabIndex = 1;
            this.Records.Text = "Записи о паллиативном лечении";
            this.Records.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(3, 22);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.toolBox);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.AutoScroll = true;
            this.splitContainer1.Size = new System.Drawing.Size(719, 685);
            this.splitContainer1.SplitterDistance = 237;
            this.splitContainer1.TabIndex = 4;
            // 
            // toolBox
            // 
            this.toolBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolBox.ItemHeight = 14;
            this.toolBox.Location = new System.Drawing.Point(0, 0);
            this.toolBox.Name = "toolBox";
            this.toolBox.Size = new System.Drawing.Size(237, 685);
            this.toolBox.TabIndex = 0;
            this.toolBox.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.toolBox_AfterSelect);
            // 
            // ListButton
            // 
            this.ListButton.AlternativeFocusBorderColor = System.Drawing.Color.Transparent;
            this.ListButton.BackColor = System.Drawing.Color.Transparent;
            this.ListButton.ImageIndex = 1;
            this.ListButton.ImageList = this.imageList1;
            this.ListButton.InnerBorderColor = System.Drawing.Color.Transparent;
            this.ListButton.Location = new System.Drawing.Point(22, 2);
            this.ListButton.Name = "ListButton";
            this.ListButton.ShineColor = System.Drawing.Color.Transparent;
            this.ListButton.Size = new System.Drawing.Size(17, 17);
            this.ListButton.SpecialSymbolColor = System.Drawing.Color.Transparent;
            this.ListButton.TabIndex = 2;
            this.ListButton.Click += new System.EventHandler(this.ListButton_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "text_linespacing.png");
            this.imageList1.Images.SetKeyName(1, "text_list_bullets.png");
            // 
            // TreeButton
            // 
            this.TreeButton.AlternativeFocusBorderColor = System.Drawing.Color.Transparent;
            this.TreeButton.BackColor = System.Drawing.Color.Transparent;
            this.TreeButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.TreeButton.ImageIndex = 0;
            this.TreeButton.ImageList = this.imageList1;
            this.TreeButton.InnerBorderColor = System.Drawing.Color.Transparent;
            this.TreeButton.Location = new System.Drawing.Point(2, 2);
            this.TreeButton.Name = "TreeButton";
            this.TreeButton.OuterBorderColor = System.Drawing.Color.Transparent;
            this.TreeButton.ShineColor = System.Drawing.Color.Transparent;
            this.TreeButton.Size = new System.Drawing.Size(17, 17);
            this.TreeButton.SpecialSymbolColor = System.Drawing.Color.Transparent;
            this.TreeButton.TabIndex = 1;
            this.TreeButton.Click += new System.EventHandler(this.TreeButton_Click);
            // 
            // Documents
            // 
            this.Documents.Controls.Add(this.FilesDbcListView);
            this.Documents.Controls.Add(this.PrintFileLinkLabel);
            this.Documents.Controls.Add(this.OpenFileLinkLabel);
            this.Documents.Controls.Add(this.AddFileLinkLabel);
            this.Documents.Controls.Add(this.DeleteFileLinkLabel);
            this.Documents.Controls.Add(this.label3);
            this.Documents.Location = new System.Drawing.Point(4, 22);
            this.Documents.Name = "Documents";
            this.Documents.Size = new System.Drawing.Size(725, 729);
            this.Documents.TabIndex = 2;
            this.Documents.Text = "Документы";
            this.Documents.UseVisualStyleBackColor = true;
            // 
            // FilesDbcListView
            // 
            this.FilesDbcListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.FilesDbcListView.CanOpenObjects = true;
            this.FilesDbcListView.ForceReadOnly = false;
            this.FilesDbcListView.FullRowSelect = true;
            this.FilesDbcListView.GridLines = true;
            this.FilesDbcListView.HideSelection = false;
            this.FilesDbcListView.Location = new System.Drawing.Point(3, 20);
            this.FilesDbcListView.Name = "FilesDbcListView";
            this.FilesDbcListView.SelectedObject = null;
            this.FilesDbcListView.ShowItemToolTips = true;
            this.FilesDbcListView.Size = new System.Drawing.Size(719, 687);
            this.FilesDbcListView.StyleType = null;
            this.FilesDbcListView.TabIndex = 0;
            this.FilesDbcListView.UseCompatibleStateImageBehavior = false;
            this.FilesDbcListView.View = System.Windows.Forms.View.Details;
            this.FilesDbcListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.FilesDbcListView_OnAdd);
            this.FilesDbcListView.OnOpen += new PriteTra.UI.DbcListViewEventHandler(this.FilesDbcListView_OnOpen);
            this.FilesDbcListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.FilesDbcListView_OnDel);
            // 
            // PrintFileLinkLabel
            // 
            this.PrintFileLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PrintFileLinkLabel.AutoSize = true;
            this.PrintFileLinkLabel.Location = new System.Drawing.Point(678, 4);
            this.PrintFileLinkLabel.Name = "PrintFileLinkLabel";
            this.PrintFileLinkLabel.Size = new System.Drawing.Size(43, 13);
            this.PrintFileLinkLabel.TabIndex = 43;
            this.PrintFileLinkLabel.TabStop = true;
            this.PrintFileLinkLabel.Text = "Печать";
            this.PrintFileLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.PrintFileLinkLabel_LinkClicked);
            // 
            // OpenFileLinkLabel
            // 
            this.OpenFileLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.OpenFileLinkLabel.AutoSize = true;
            this.OpenFileLinkLabel.Location = new System.Drawing.Point(621, 4);
            this.OpenFileLinkLabel.Name = "OpenFileLinkLabel";
            this.OpenFileLinkLabel.Size = new System.Drawing.Size(51, 13);
            this.OpenFileLinkLabel.TabIndex = 42;
            this.OpenFileLinkLabel.TabStop = true;
            this.OpenFileLinkLabel.Text = "Открыть";
            // 
            // AddFileLinkLabel
            // 
            this.AddFileLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddFileLinkLabel.AutoSize = true;
            this.AddFileLinkLabel.Location = new System.Drawing.Point(502, 4);
            this.AddFileLinkLabel.Name = "AddFileLinkLabel";
            this.AddFileLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.AddFileLinkLabel.TabIndex = 40;
            this.AddFileLinkLabel.TabStop = true;
            this.AddFileLinkLabel.Text = "Добавить";
            // 
            // DeleteFileLinkLabel
            // 
            this.DeleteFileLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DeleteFileLinkLabel.AutoSize = true;
            this.DeleteFileLinkLabel.Location = new System.Drawing.Point(565, 4);
            this.DeleteFileLinkLabel.Name = "DeleteFileLinkLabel";
            this.DeleteFileLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DeleteFileLinkLabel.TabIndex = 41;
            this.DeleteFileLinkLabel.TabStop = true;
            this.DeleteFileLinkLabel.Text = "Удалить";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(4, 4);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(148, 13);
            this.label3.TabIndex = 44;
            this.label3.Text = "Прикреплённые документы";
            // 
            // PalliativeRegistryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MainTabControl);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.MinimumSize = new System.Drawing.Size(740, 759);
            this.Name = "PalliativeRegistryForm";
            this.Size = new System.Drawing.Size(740, 759);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.MainTabControl.ResumeLayout(false);
            this.PatientDataTabPage.ResumeLayout(false);
            this.PatientDataTabPage.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.PatientAddress.ResumeLayout(false);
            this.Records.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.Documents.ResumeLayout(false);
            this.Documents.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private PriteTra.UI.VCLibLinkBox LpuMainVCLibLinkBox;
        private PriteTra.UI.DbcTextBox LastNameDbcTextBox;
        private PriteTra.UI.DbcTextBox FirstNameDbcTextBox;
        private PriteTra.UI.DbcTextBox FatherNameDbcTextBox;
        private PriteTra.UI.DbcComboBoxTbl CareNeededDbcComboBoxTbl;
        private System.Windows.Forms.Label LpuMainLabel;
        private System.Windows.Forms.Label LastNameLabel;
        private System.Windows.Forms.Label FirstNameLabel;
        private System.Windows.Forms.Label FatherNameLabel;
        private System.Windows.Forms.Label BirthdayLabel;
        private System.Windows.Forms.Label CareNeededLabel;
        private System.Windows.Forms.Label CreateDateLabel;
        private System.Windows.Forms.Label DateEndLabel;
        private System.Windows.Forms.TabControl MainTabControl;
        private System.Windows.Forms.TabPage PatientDataTabPage;
        private System.Windows.Forms.TabPage Records;
        private System.Windows.Forms.GroupBox PatientAddress;
        private PatientAddressForm patientAddressForm1;
        private System.Windows.Forms.GroupBox groupBox2;
        private PriteTra.UI.VCLibDateBox DocIssueDateDateBox;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private PriteTra.UI.DbcTextBox DocIssueOrgTextBox;
        private PriteTra.UI.DbcTextBox DocNumberTextBox;
        private PriteTra.UI.DbcTextBox DocSerialTextBox;
        private PriteTra.UI.DbcComboBoxTbl DocTypeComboBox;
        private PriteTra.UI.VCLibDateBox BirthdayVcLibDateBox;
        private PriteTra.UI.VCLibDateBox DateEndVcLibDateBox;
        private PriteTra.UI.VCLibDateBox CreateDateVCLibDateBox;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TreeView toolBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibLinkBox PostVLibLinkBox;
        private System.Windows.Forms.GroupBox groupBox3;
        private PriteTra.UI.VCLibLinkBox ClosePostVCLibLinkBox;
        private PriteTra.UI.DbcTextBox DiagnosisDbcTextBox;
        private PriteTra.UI.MKBCodeLinkBox MKBLinkBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TabPage Documents;
        private PriteTra.UI.DbcListView2 FilesDbcListView;
        private System.Windows.Forms.LinkLabel PrintFileLinkLabel;
        private System.Windows.Forms.LinkLabel OpenFileLinkLabel;
        private System.Windows.Forms.LinkLabel AddFileLinkLabel;
        private System.Windows.Forms.LinkLabel DeleteFileLinkLabel;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.VCLibDateBox HPEndVCLibDateBox;
        private PriteTra.UI.DbcLabel AgeLabel;
        private System.Windows.Forms.Label DateTextLabel;
        private PriteTra.UI.DbcLabel DisabilityLabel;
        private PriteTra.UI.GlassButton TreeButton;
        private System.Windows.Forms.ImageList imageList1;
        private PriteTra.UI.GlassButton ListButton;
        private System.Windows.Forms.Label PatientStateLabel;
        private System.Windows.Forms.LinkLabel AmbulanceCardLinkLabel;
        private PriteTra.UI.StandardListForm OutcomeStandardListForm;
        private System.Windows.Forms.Panel panel1;
    }
}
