namespace AKUZ.Client
{
    partial class AutopsyProtocolForm
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.ProtocolDateLabel = new System.Windows.Forms.Label();
            this.LpuMainLabel = new System.Windows.Forms.Label();
            this.NumberLabel = new System.Windows.Forms.Label();
            this.LpuMainDeathLabel = new System.Windows.Forms.Label();
            this.CardNumberLabel = new System.Windows.Forms.Label();
            this.FIOLabel = new System.Windows.Forms.Label();
            this.BirthdayLabel = new System.Windows.Forms.Label();
            this.SexLabel = new System.Windows.Forms.Label();
            this.BaseEducationLabel = new System.Windows.Forms.Label();
            this.EmploymentLabel = new System.Windows.Forms.Label();
            this.MaritalStatusLabel = new System.Windows.Forms.Label();
            this.LpuAdmissionDateLabel = new System.Windows.Forms.Label();
            this.PostLabel = new System.Windows.Forms.Label();
            this.AutopsyDateLabel = new System.Windows.Forms.Label();
            this.DeathOccurredThroughHourLabel = new System.Windows.Forms.Label();
            this.ProtocolDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.LpuMainVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.NumberAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.LpuMainDeathVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CardNumberAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.LastNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FatherNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.BirthdayVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.FirstNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.SexDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.HighEducationDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.EmploymentDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.MaritalStatusDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.LpuAdmissionDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.PostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.AutopsyDoctorPresenceDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.AutopsyDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DeathOccurredThroughHourAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.DeathOccurredThroughDayAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.YearAKUZNumBox = new PriteTra.UI.VCNumBoxTT();
            this.AddressLegalEditLinkLabel = new System.Windows.Forms.Button();
            this.AddressLegalTextBox = new PriteTra.UI.DbcTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.TypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label3 = new System.Windows.Forms.Label();
            this.DeathDateLabel = new System.Windows.Forms.Label();
            this.DeathTimeBox = new PriteTra.UI.VCLibDateBox();
            this.DeathDateVCLibDateBox = new PriteTra.UI.VCDateBoxTT();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ProtocolDateLabel
            // 
            this.ProtocolDateLabel.AutoSize = true;
            this.ProtocolDateLabel.Location = new System.Drawing.Point(3, 6);
            this.ProtocolDateLabel.Name = "ProtocolDateLabel";
            this.ProtocolDateLabel.Size = new System.Drawing.Size(92, 13);
            this.ProtocolDateLabel.TabIndex = 0;
            this.ProtocolDateLabel.Text = "Дата протокола:";
            // 
            // LpuMainLabel
            // 
            this.LpuMainLabel.AutoSize = true;
            this.LpuMainLabel.Location = new System.Drawing.Point(3, 32);
            this.LpuMainLabel.Name = "LpuMainLabel";
            this.LpuMainLabel.Size = new System.Drawing.Size(27, 13);
            this.LpuMainLabel.TabIndex = 2;
            this.LpuMainLabel.Text = "МО:";
            // 
            // NumberLabel
            // 
            this.NumberLabel.AutoSize = true;
            this.NumberLabel.Location = new System.Drawing.Point(227, 6);
            this.NumberLabel.Name = "NumberLabel";
            this.NumberLabel.Size = new System.Drawing.Size(44, 13);
            this.NumberLabel.TabIndex = 4;
            this.NumberLabel.Text = "Номер:";
            // 
            // LpuMainDeathLabel
            // 
            this.LpuMainDeathLabel.AutoSize = true;
            this.LpuMainDeathLabel.Location = new System.Drawing.Point(6, 35);
            this.LpuMainDeathLabel.Name = "LpuMainDeathLabel";
            this.LpuMainDeathLabel.Size = new System.Drawing.Size(27, 13);
            this.LpuMainDeathLabel.TabIndex = 6;
            this.LpuMainDeathLabel.Text = "МО:";
            // 
            // CardNumberLabel
            // 
            this.CardNumberLabel.AutoSize = true;
            this.CardNumberLabel.Location = new System.Drawing.Point(6, 13);
            this.CardNumberLabel.Name = "CardNumberLabel";
            this.CardNumberLabel.Size = new System.Drawing.Size(104, 13);
            this.CardNumberLabel.TabIndex = 8;
            this.CardNumberLabel.Text = "Номер карты / ИБ:";
            // 
            // FIOLabel
            // 
            this.FIOLabel.AutoSize = true;
            this.FIOLabel.Location = new System.Drawing.Point(6, 39);
            this.FIOLabel.Name = "FIOLabel";
            this.FIOLabel.Size = new System.Drawing.Size(37, 13);
            this.FIOLabel.TabIndex = 10;
            this.FIOLabel.Text = "ФИО:";
            // 
            // BirthdayLabel
            // 
            this.BirthdayLabel.AutoSize = true;
            this.BirthdayLabel.Location = new System.Drawing.Point(6, 65);
            this.BirthdayLabel.Name = "BirthdayLabel";
            this.BirthdayLabel.Size = new System.Drawing.Size(89, 13);
            this.BirthdayLabel.TabIndex = 14;
            this.BirthdayLabel.Text = "Дата рождения:";
            // 
            // SexLabel
            // 
            this.SexLabel.AutoSize = true;
            this.SexLabel.Location = new System.Drawing.Point(6, 91);
            this.SexLabel.Name = "SexLabel";
            this.SexLabel.Size = new System.Drawing.Size(30, 13);
            this.SexLabel.TabIndex = 18;
            this.SexLabel.Text = "Пол:";
            // 
            // BaseEducationLabel
            // 
            this.BaseEducationLabel.AutoSize = true;
            this.BaseEducationLabel.Location = new System.Drawing.Point(6, 144);
            this.BaseEducationLabel.Name = "BaseEducationLabel";
            this.BaseEducationLabel.Size = new System.Drawing.Size(78, 13);
            this.BaseEducationLabel.TabIndex = 24;
            this.BaseEducationLabel.Text = "Образование:";
            // 
            // EmploymentLabel
            // 
            this.EmploymentLabel.AutoSize = true;
            this.EmploymentLabel.Location = new System.Drawing.Point(6, 171);
            this.EmploymentLabel.Name = "EmploymentLabel";
            this.EmploymentLabel.Size = new System.Drawing.Size(63, 13);
            this.EmploymentLabel.TabIndex = 26;
            this.EmploymentLabel.Text = "Занятость:";
            // 
            // MaritalStatusLabel
            // 
            this.MaritalStatusLabel.AutoSize = true;
            this.MaritalStatusLabel.Location = new System.Drawing.Point(275, 91);
            this.MaritalStatusLabel.Name = "MaritalStatusLabel";
            this.MaritalStatusLabel.Size = new System.Drawing.Size(120, 13);
            this.MaritalStatusLabel.TabIndex = 28;
            this.MaritalStatusLabel.Text = "Семейное положение:";
            // 
            // LpuAdmissionDateLabel
            // 
            this.LpuAdmissionDateLabel.AutoSize = true;
            this.LpuAdmissionDateLabel.Location = new System.Drawing.Point(6, 9);
            this.LpuAdmissionDateLabel.Name = "LpuAdmissionDateLabel";
            this.LpuAdmissionDateLabel.Size = new System.Drawing.Size(103, 13);
            this.LpuAdmissionDateLabel.TabIndex = 32;
            this.LpuAdmissionDateLabel.Text = "Дата поступления:";
            // 
            // PostLabel
            // 
            this.PostLabel.AutoSize = true;
            this.PostLabel.Location = new System.Drawing.Point(6, 122);
            this.PostLabel.Name = "PostLabel";
            this.PostLabel.Size = new System.Drawing.Size(68, 13);
            this.PostLabel.TabIndex = 34;
            this.PostLabel.Text = "Должность:";
            // 
            // AutopsyDateLabel
            // 
            this.AutopsyDateLabel.AutoSize = true;
            this.AutopsyDateLabel.Location = new System.Drawing.Point(314, 282);
            this.AutopsyDateLabel.Name = "AutopsyDateLabel";
            this.AutopsyDateLabel.Size = new System.Drawing.Size(151, 13);
            this.AutopsyDateLabel.TabIndex = 38;
            this.AutopsyDateLabel.Text = "Дата проведения вскрытия:";
            // 
            // DeathOccurredThroughHourLabel
            // 
            this.DeathOccurredThroughHourLabel.AutoSize = true;
            this.DeathOccurredThroughHourLabel.Location = new System.Drawing.Point(6, 61);
            this.DeathOccurredThroughHourLabel.Name = "DeathOccurredThroughHourLabel";
            this.DeathOccurredThroughHourLabel.Size = new System.Drawing.Size(139, 13);
            this.DeathOccurredThroughHourLabel.TabIndex = 40;
            this.DeathOccurredThroughHourLabel.Text = "Смерть произошла через:";
            // 
            // ProtocolDateVCLibDateBox
            // 
            this.ProtocolDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ProtocolDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.ProtocolDateVCLibDateBox.Location = new System.Drawing.Point(101, 3);
            this.ProtocolDateVCLibDateBox.Name = "ProtocolDateVCLibDateBox";
            this.ProtocolDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.ProtocolDateVCLibDateBox.TabIndex = 0;
            // 
            // LpuMainVCLibLinkBox
            // 
            this.LpuMainVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LpuMainVCLibLinkBox.EnteredText = "";
            this.LpuMainVCLibLinkBox.Location = new System.Drawing.Point(101, 29);
            this.LpuMainVCLibLinkBox.Name = "LpuMainVCLibLinkBox";
            this.LpuMainVCLibLinkBox.Size = new System.Drawing.Size(492, 20);
            this.LpuMainVCLibLinkBox.TabIndex = 3;
            // 
            // NumberAKUZNumBox
            // 
            this.NumberAKUZNumBox.Editing = false;
            this.NumberAKUZNumBox.Location = new System.Drawing.Point(277, 3);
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
            this.NumberAKUZNumBox.Size = new System.Drawing.Size(104, 20);
            this.NumberAKUZNumBox.TabIndex = 1;
            // 
            // LpuMainDeathVCLibLinkBox
            // 
            this.LpuMainDeathVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LpuMainDeathVCLibLinkBox.EnteredText = "";
            this.LpuMainDeathVCLibLinkBox.Location = new System.Drawing.Point(115, 32);
            this.LpuMainDeathVCLibLinkBox.Name = "LpuMainDeathVCLibLinkBox";
            this.LpuMainDeathVCLibLinkBox.Size = new System.Drawing.Size(461, 20);
            this.LpuMainDeathVCLibLinkBox.TabIndex = 1;
            // 
            // CardNumberAKUZNumBox
            // 
            this.CardNumberAKUZNumBox.Editing = false;
            this.CardNumberAKUZNumBox.Location = new System.Drawing.Point(119, 10);
            this.CardNumberAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.CardNumberAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.CardNumberAKUZNumBox.Name = "CardNumberAKUZNumBox";
            this.CardNumberAKUZNumBox.Size = new System.Drawing.Size(150, 20);
            this.CardNumberAKUZNumBox.TabIndex = 0;
            // 
            // LastNameDbcTextBox
            // 
            this.LastNameDbcTextBox.Location = new System.Drawing.Point(119, 36);
            this.LastNameDbcTextBox.Name = "LastNameDbcTextBox";
            this.LastNameDbcTextBox.Size = new System.Drawing.Size(150, 20);
            this.LastNameDbcTextBox.TabIndex = 1;
            // 
            // FatherNameDbcTextBox
            // 
            this.FatherNameDbcTextBox.Location = new System.Drawing.Point(431, 36);
            this.FatherNameDbcTextBox.Name = "FatherNameDbcTextBox";
            this.FatherNameDbcTextBox.Size = new System.Drawing.Size(145, 20);
            this.FatherNameDbcTextBox.TabIndex = 2;
            // 
            // BirthdayVCLibDateBox
            // 
            this.BirthdayVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BirthdayVCLibDateBox.EditTextInShortDateFromat = true;
            this.BirthdayVCLibDateBox.Location = new System.Drawing.Point(119, 62);
            this.BirthdayVCLibDateBox.Name = "BirthdayVCLibDateBox";
            this.BirthdayVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.BirthdayVCLibDateBox.TabIndex = 4;
            this.BirthdayVCLibDateBox.OnEdited += new System.EventHandler(this.BirthdayVCLibDateBox_OnEdited);
            this.BirthdayVCLibDateBox.Leave += new System.EventHandler(this.BirthdayVCLibDateBox_Leave);
            // 
            // FirstNameDbcTextBox
            // 
            this.FirstNameDbcTextBox.Location = new System.Drawing.Point(275, 36);
            this.FirstNameDbcTextBox.Name = "FirstNameDbcTextBox";
            this.FirstNameDbcTextBox.Size = new System.Drawing.Size(150, 20);
            this.FirstNameDbcTextBox.TabIndex = 3;
            // 
            // SexDbcComboBoxTbl
            // 
            this.SexDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SexDbcComboBoxTbl.EnumAutoFillMode = true;
            this.SexDbcComboBoxTbl.FormattingEnabled = true;
            this.SexDbcComboBoxTbl.Location = new System.Drawing.Point(119, 88);
            this.SexDbcComboBoxTbl.Name = "SexDbcComboBoxTbl";
            this.SexDbcComboBoxTbl.Size = new System.Drawing.Size(150, 21);
            this.SexDbcComboBoxTbl.TabIndex = 6;
            // 
            // HighEducationDbcComboBoxTbl
            // 
            this.HighEducationDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.HighEducationDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HighEducationDbcComboBoxTbl.FormattingEnabled = true;
            this.HighEducationDbcComboBoxTbl.Location = new System.Drawing.Point(119, 141);
            this.HighEducationDbcComboBoxTbl.Name = "HighEducationDbcComboBoxTbl";
            this.HighEducationDbcComboBoxTbl.Size = new System.Drawing.Size(459, 21);
            this.HighEducationDbcComboBoxTbl.TabIndex = 10;
            // 
            // EmploymentDbcComboBoxTbl
            // 
            this.EmploymentDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.EmploymentDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EmploymentDbcComboBoxTbl.FormattingEnabled = true;
            this.EmploymentDbcComboBoxTbl.Location = new System.Drawing.Point(119, 168);
            this.EmploymentDbcComboBoxTbl.Name = "EmploymentDbcComboBoxTbl";
            this.EmploymentDbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
            this.EmploymentDbcComboBoxTbl.TabIndex = 11;
            // 
            // MaritalStatusDbcComboBoxTbl
            // 
            this.MaritalStatusDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.MaritalStatusDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MaritalStatusDbcComboBoxTbl.FormattingEnabled = true;
            this.MaritalStatusDbcComboBoxTbl.Location = new System.Drawing.Point(401, 88);
            this.MaritalStatusDbcComboBoxTbl.Name = "MaritalStatusDbcComboBoxTbl";
            this.MaritalStatusDbcComboBoxTbl.Size = new System.Drawing.Size(177, 21);
            this.MaritalStatusDbcComboBoxTbl.TabIndex = 7;
            // 
            // LpuAdmissionDateVCLibDateBox
            // 
            this.LpuAdmissionDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LpuAdmissionDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.LpuAdmissionDateVCLibDateBox.Location = new System.Drawing.Point(115, 6);
            this.LpuAdmissionDateVCLibDateBox.Name = "LpuAdmissionDateVCLibDateBox";
            this.LpuAdmissionDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.LpuAdmissionDateVCLibDateBox.TabIndex = 0;
            // 
            // PostVCLibLinkBox
            // 
            this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PostVCLibLinkBox.EnteredText = "";
            this.PostVCLibLinkBox.Location = new System.Drawing.Point(115, 119);
            this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
            this.PostVCLibLinkBox.Size = new System.Drawing.Size(461, 20);
            this.PostVCLibLinkBox.TabIndex = 4;
            // 
            // AutopsyDoctorPresenceDbcCheckBox
            // 
            this.AutopsyDoctorPresenceDbcCheckBox.AutoSize = true;
            this.AutopsyDoctorPresenceDbcCheckBox.Location = new System.Drawing.Point(115, 145);
            this.AutopsyDoctorPresenceDbcCheckBox.Name = "AutopsyDoctorPresenceDbcCheckBox";
            this.AutopsyDoctorPresenceDbcCheckBox.Size = new System.Drawing.Size(292, 17);
            this.AutopsyDoctorPresenceDbcCheckBox.TabIndex = 5;
            this.AutopsyDoctorPresenceDbcCheckBox.Text = "Присутствие лечащего врача(зав. отд.) на вскрытии";
            this.AutopsyDoctorPresenceDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // AutopsyDateVCLibDateBox
            // 
            this.AutopsyDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AutopsyDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.AutopsyDateVCLibDateBox.Location = new System.Drawing.Point(471, 279);
            this.AutopsyDateVCLibDateBox.Name = "AutopsyDateVCLibDateBox";
            this.AutopsyDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.AutopsyDateVCLibDateBox.TabIndex = 7;
            // 
            // DeathOccurredThroughHourAKUZNumBox
            // 
            this.DeathOccurredThroughHourAKUZNumBox.Editing = false;
            this.DeathOccurredThroughHourAKUZNumBox.Location = new System.Drawing.Point(151, 58);
            this.DeathOccurredThroughHourAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DeathOccurredThroughHourAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DeathOccurredThroughHourAKUZNumBox.Name = "DeathOccurredThroughHourAKUZNumBox";
            this.DeathOccurredThroughHourAKUZNumBox.Size = new System.Drawing.Size(84, 20);
            this.DeathOccurredThroughHourAKUZNumBox.TabIndex = 2;
            // 
            // DeathOccurredThroughDayAKUZNumBox
            // 
            this.DeathOccurredThroughDayAKUZNumBox.Editing = false;
            this.DeathOccurredThroughDayAKUZNumBox.Location = new System.Drawing.Point(151, 84);
            this.DeathOccurredThroughDayAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DeathOccurredThroughDayAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DeathOccurredThroughDayAKUZNumBox.Name = "DeathOccurredThroughDayAKUZNumBox";
            this.DeathOccurredThroughDayAKUZNumBox.Size = new System.Drawing.Size(84, 20);
            this.DeathOccurredThroughDayAKUZNumBox.TabIndex = 3;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(3, 55);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(590, 218);
            this.tabControl1.TabIndex = 4;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.YearAKUZNumBox);
            this.tabPage1.Controls.Add(this.HighEducationDbcComboBoxTbl);
            this.tabPage1.Controls.Add(this.BaseEducationLabel);
            this.tabPage1.Controls.Add(this.AddressLegalEditLinkLabel);
            this.tabPage1.Controls.Add(this.AddressLegalTextBox);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.label15);
            this.tabPage1.Controls.Add(this.CardNumberLabel);
            this.tabPage1.Controls.Add(this.CardNumberAKUZNumBox);
            this.tabPage1.Controls.Add(this.BirthdayVCLibDateBox);
            this.tabPage1.Controls.Add(this.MaritalStatusDbcComboBoxTbl);
            this.tabPage1.Controls.Add(this.BirthdayLabel);
            this.tabPage1.Controls.Add(this.MaritalStatusLabel);
            this.tabPage1.Controls.Add(this.FatherNameDbcTextBox);
            this.tabPage1.Controls.Add(this.EmploymentDbcComboBoxTbl);
            this.tabPage1.Controls.Add(this.FirstNameDbcTextBox);
            this.tabPage1.Controls.Add(this.EmploymentLabel);
            this.tabPage1.Controls.Add(this.SexLabel);
            this.tabPage1.Controls.Add(this.LastNameDbcTextBox);
            this.tabPage1.Controls.Add(this.SexDbcComboBoxTbl);
            this.tabPage1.Controls.Add(this.FIOLabel);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(582, 192);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Информация о пациенте";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // YearAKUZNumBox
            // 
            this.YearAKUZNumBox.Editing = false;
            this.YearAKUZNumBox.Location = new System.Drawing.Point(338, 62);
            this.YearAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.YearAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.YearAKUZNumBox.Name = "YearAKUZNumBox";
            this.YearAKUZNumBox.Size = new System.Drawing.Size(116, 20);
            this.YearAKUZNumBox.TabIndex = 5;
            this.YearAKUZNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.YearAKUZNumBox.ToolTipBackColor = System.Drawing.Color.Yellow;
            this.YearAKUZNumBox.ToolTipText = null;
            // 
            // AddressLegalEditLinkLabel
            // 
            this.AddressLegalEditLinkLabel.Location = new System.Drawing.Point(486, 113);
            this.AddressLegalEditLinkLabel.Name = "AddressLegalEditLinkLabel";
            this.AddressLegalEditLinkLabel.Size = new System.Drawing.Size(92, 23);
            this.AddressLegalEditLinkLabel.TabIndex = 9;
            this.AddressLegalEditLinkLabel.Text = "Редактировать";
            this.AddressLegalEditLinkLabel.UseVisualStyleBackColor = true;
            this.AddressLegalEditLinkLabel.Click += new System.EventHandler(this.AddressLegalEditLinkLabel_Click);
            // 
            // AddressLegalTextBox
            // 
            this.AddressLegalTextBox.Enabled = false;
            this.AddressLegalTextBox.ForceReadOnly = true;
            this.AddressLegalTextBox.Location = new System.Drawing.Point(119, 115);
            this.AddressLegalTextBox.Name = "AddressLegalTextBox";
            this.AddressLegalTextBox.Size = new System.Drawing.Size(361, 20);
            this.AddressLegalTextBox.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 118);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 13);
            this.label4.TabIndex = 95;
            this.label4.Text = "Адрес:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(251, 64);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(81, 13);
            this.label15.TabIndex = 92;
            this.label15.Text = "Год рождения:";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Controls.Add(this.label1);
            this.tabPage2.Controls.Add(this.LpuAdmissionDateVCLibDateBox);
            this.tabPage2.Controls.Add(this.LpuAdmissionDateLabel);
            this.tabPage2.Controls.Add(this.DeathOccurredThroughDayAKUZNumBox);
            this.tabPage2.Controls.Add(this.LpuMainDeathVCLibLinkBox);
            this.tabPage2.Controls.Add(this.LpuMainDeathLabel);
            this.tabPage2.Controls.Add(this.DeathOccurredThroughHourAKUZNumBox);
            this.tabPage2.Controls.Add(this.PostLabel);
            this.tabPage2.Controls.Add(this.DeathOccurredThroughHourLabel);
            this.tabPage2.Controls.Add(this.PostVCLibLinkBox);
            this.tabPage2.Controls.Add(this.AutopsyDoctorPresenceDbcCheckBox);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(582, 192);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Информация о МО в которой наблюдался и умер пациент";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(241, 87);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 13);
            this.label2.TabIndex = 45;
            this.label2.Text = "(дней)";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(241, 61);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(18, 13);
            this.label1.TabIndex = 44;
            this.label1.Text = "(ч)";
            // 
            // TypeComboBox
            // 
            this.TypeComboBox.ChoiceAttributeMode = true;
            this.TypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TypeComboBox.FormattingEnabled = true;
            this.TypeComboBox.Location = new System.Drawing.Point(422, 3);
            this.TypeComboBox.Name = "TypeComboBox";
            this.TypeComboBox.Size = new System.Drawing.Size(171, 21);
            this.TypeComboBox.TabIndex = 2;
            this.TypeComboBox.OnEdited += new System.EventHandler(this.TypeComboBox_OnEdited);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(387, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 13);
            this.label3.TabIndex = 40;
            this.label3.Text = "Тип:";
            // 
            // DeathDateLabel
            // 
            this.DeathDateLabel.AutoSize = true;
            this.DeathDateLabel.Location = new System.Drawing.Point(3, 282);
            this.DeathDateLabel.Name = "DeathDateLabel";
            this.DeathDateLabel.Size = new System.Drawing.Size(76, 13);
            this.DeathDateLabel.TabIndex = 30;
            this.DeathDateLabel.Text = "Дата смерти:";
            // 
            // DeathTimeBox
            // 
            this.DeathTimeBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DeathTimeBox.ButtonVisible = false;
            this.DeathTimeBox.DateTimeFormat = "HH:mm";
            this.DeathTimeBox.EditTextInShortDateFromat = true;
            this.DeathTimeBox.InputDateFormat = default(PriteTra.UI.VCLibDateBox.InputFormat);
            this.DeathTimeBox.Location = new System.Drawing.Point(211, 279);
            this.DeathTimeBox.Name = "DeathTimeBox";
            this.DeathTimeBox.Size = new System.Drawing.Size(65, 20);
            this.DeathTimeBox.TabIndex = 6;
            this.DeathTimeBox.OnEdited += new System.EventHandler(this.DeathTimeBox_OnEdited);
            // 
            // DeathDateVCLibDateBox
            // 
            this.DeathDateVCLibDateBox.Location = new System.Drawing.Point(80, 278);
            this.DeathDateVCLibDateBox.Name = "DeathDateVCLibDateBox";
            this.DeathDateVCLibDateBox.Size = new System.Drawing.Size(125, 20);
            this.DeathDateVCLibDateBox.TabIndex = 5;
            this.DeathDateVCLibDateBox.ToolTipBackColor = System.Drawing.Color.Yellow;
            this.DeathDateVCLibDateBox.ToolTipText = "";
            // 
            // AutopsyProtocolForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DeathDateVCLibDateBox);
            this.Controls.Add(this.DeathTimeBox);
            this.Controls.Add(this.TypeComboBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.ProtocolDateLabel);
            this.Controls.Add(this.ProtocolDateVCLibDateBox);
            this.Controls.Add(this.LpuMainLabel);
            this.Controls.Add(this.LpuMainVCLibLinkBox);
            this.Controls.Add(this.NumberLabel);
            this.Controls.Add(this.NumberAKUZNumBox);
            this.Controls.Add(this.DeathDateLabel);
            this.Controls.Add(this.AutopsyDateLabel);
            this.Controls.Add(this.AutopsyDateVCLibDateBox);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.MaximumSize = new System.Drawing.Size(596, 303);
            this.MinimumSize = new System.Drawing.Size(596, 303);
            this.Name = "AutopsyProtocolForm";
            this.Size = new System.Drawing.Size(596, 303);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private PriteTra.UI.VCLibDateBox ProtocolDateVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox LpuMainVCLibLinkBox;
        private PriteTra.UI.AKUZNumBox NumberAKUZNumBox;
        private PriteTra.UI.VCLibLinkBox LpuMainDeathVCLibLinkBox;
        private PriteTra.UI.AKUZNumBox CardNumberAKUZNumBox;
        private PriteTra.UI.DbcTextBox LastNameDbcTextBox;
        private PriteTra.UI.DbcTextBox FatherNameDbcTextBox;
        private PriteTra.UI.VCLibDateBox BirthdayVCLibDateBox;
        private PriteTra.UI.DbcTextBox FirstNameDbcTextBox;
        private PriteTra.UI.DbcComboBoxTbl SexDbcComboBoxTbl;
        private PriteTra.UI.DbcComboBoxTbl HighEducationDbcComboBoxTbl;
        private PriteTra.UI.DbcComboBoxTbl EmploymentDbcComboBoxTbl;
        private PriteTra.UI.DbcComboBoxTbl MaritalStatusDbcComboBoxTbl;
        private PriteTra.UI.VCLibDateBox LpuAdmissionDateVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox PostVCLibLinkBox;
        private PriteTra.UI.DbcCheckBox AutopsyDoctorPresenceDbcCheckBox;
        private PriteTra.UI.VCLibDateBox AutopsyDateVCLibDateBox;
        private PriteTra.UI.AKUZNumBox DeathOccurredThroughHourAKUZNumBox;
        private PriteTra.UI.AKUZNumBox DeathOccurredThroughDayAKUZNumBox;
        private System.Windows.Forms.Label ProtocolDateLabel;
        private System.Windows.Forms.Label LpuMainLabel;
        private System.Windows.Forms.Label NumberLabel;
        private System.Windows.Forms.Label LpuMainDeathLabel;
        private System.Windows.Forms.Label CardNumberLabel;
        private System.Windows.Forms.Label FIOLabel;
        private System.Windows.Forms.Label BirthdayLabel;
        private System.Windows.Forms.Label SexLabel;
        private System.Windows.Forms.Label BaseEducationLabel;
        private System.Windows.Forms.Label EmploymentLabel;
        private System.Windows.Forms.Label MaritalStatusLabel;
        private System.Windows.Forms.Label LpuAdmissionDateLabel;
        private System.Windows.Forms.Label PostLabel;
        private System.Windows.Forms.Label AutopsyDateLabel;
        private System.Windows.Forms.Label DeathOccurredThroughHourLabel;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.DbcComboBoxTbl TypeComboBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label DeathDateLabel;
        private PriteTra.UI.VCLibDateBox DeathTimeBox;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button AddressLegalEditLinkLabel;
        private PriteTra.UI.DbcTextBox AddressLegalTextBox;
        private System.Windows.Forms.Label label4;
        private PriteTra.UI.VCDateBoxTT DeathDateVCLibDateBox;
        private PriteTra.UI.VCNumBoxTT YearAKUZNumBox;
    }
}
