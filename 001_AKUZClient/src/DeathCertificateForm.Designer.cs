namespace AKUZ.Client
{
    partial class DeathCertificateForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.PolicyTextBox = new PriteTra.UI.DbcTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.PatientDocButton = new System.Windows.Forms.Button();
            this.DocumentTextBox = new PriteTra.UI.DbcTextBox();
            this.snilsTextBox = new PriteTra.UI.DbcMaskBox2();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.TermOfPregnancyDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.TermOfPregnancyLabel = new System.Windows.Forms.Label();
            this.MaritalStatusDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.MaritalStatusLabel = new System.Windows.Forms.Label();
            this.EmploymentDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.HighEducationLabel = new System.Windows.Forms.Label();
            this.EmploymentLabel = new System.Windows.Forms.Label();
            this.RelativesFilledDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.HighEducationDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.NumberOfChildbirthLabel = new System.Windows.Forms.Label();
            this.YearAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.AddressLegalEditLinkLabel = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.DistrictBirthPlace = new PriteTra.UI.DbcComboBoxTbl();
            this.AddressLegalTextBox = new PriteTra.UI.DbcTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ChildNumberLabel = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.MomsAgeDbcLabel = new PriteTra.UI.DbcLabel();
            this.MomsFatherNameTextBox = new PriteTra.UI.DbcTextBox();
            this.MomsLastNameTextBox = new PriteTra.UI.DbcTextBox();
            this.MomsFirstNameTextBox = new PriteTra.UI.DbcTextBox();
            this.WeightAtBirthAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.WeightAtBirthLabel = new System.Windows.Forms.Label();
            this.ChildNumberAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.MomsFIOLabel = new System.Windows.Forms.Label();
            this.MomsBirthdateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.MomsBirthdateLabel = new System.Windows.Forms.Label();
            this.PlaceOfBirthDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PlaceOfBirthLabel = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.FirstNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FatherNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.LastNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FIoLabel = new System.Windows.Forms.Label();
            this.BirthdayVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.BirthdayLabel = new System.Windows.Forms.Label();
            this.SexDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.SexLabel = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.DeathPlaceButton = new System.Windows.Forms.Button();
            this.realAndLegalCheckBox = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.DistrictDeathPlace = new PriteTra.UI.DbcComboBoxTbl();
            this.DeathPlaceTextBox = new PriteTra.UI.DbcTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.DeathTimeBox = new PriteTra.UI.VCLibDateBox();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.BasicInformationTabPage = new System.Windows.Forms.TabPage();
            this.TheDeathOccuredDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.BasementDeathDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.BasementDeathLabel = new System.Windows.Forms.Label();
            this.DeathCausesDeterminedDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.DeathCausesDeterminedLabel = new System.Windows.Forms.Label();
            this.TheDeathOccuredLabel = new System.Windows.Forms.Label();
            this.CarAccidentDeathDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.CarAccidentDeathLabel = new System.Windows.Forms.Label();
            this.PregnantDeathDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.PregnantDeathLabel = new System.Windows.Forms.Label();
            this.CausesOfDeathTabPage = new System.Windows.Forms.TabPage();
            this.DeathCausesDbcListView = new PriteTra.UI.VCLibListView();
            this.MainColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.MkbColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.DiagnosisColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.CauseOfDeathColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.PeriodBetweenPatProcAndDeathTextBoxColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.DeathCauseDetectPanel = new System.Windows.Forms.Panel();
            this.DeathCauseAutoDetectLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddLinkLabel = new System.Windows.Forms.LinkLabel();
            this.DeleteLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AdditionalInformationTabPage = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.InjuryDateTimeLabel = new System.Windows.Forms.Label();
            this.InjuryPlaceDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.InjuryDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.InjuryPlaceLabel = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.TiesComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label15 = new System.Windows.Forms.Label();
            this.SearchTextBox = new PriteTra.UI.DbcTextBox();
            this.FindRecieverButton = new System.Windows.Forms.Button();
            this.SnilsMaskedTextBox = new PriteTra.UI.AKUZMaskedTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.editDocumentButton = new System.Windows.Forms.Button();
            this.FatherNameLabel1 = new System.Windows.Forms.Label();
            this.FirstNameLabel1 = new System.Windows.Forms.Label();
            this.LastNameLabel1 = new System.Windows.Forms.Label();
            this.FatherNameTextBox = new PriteTra.UI.DbcTextBox();
            this.FirstNameTextBox = new PriteTra.UI.DbcTextBox();
            this.LastNameTextBox = new PriteTra.UI.DbcTextBox();
            this.RecipientDocumentDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.RecipientDocumentLabel = new System.Windows.Forms.Label();
            this.RecipientDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.RecipientLabel = new System.Windows.Forms.Label();
            this.DeathDateTimeLabel = new System.Windows.Forms.Label();
            this.DeathDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DeathOccuredLabel = new System.Windows.Forms.Label();
            this.DeathOccuredDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.IsElectronicCheckBox = new System.Windows.Forms.CheckBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.CardNotesListView = new PriteTra.UI.DbcListView2();
            this.DuplicateCheckBox = new System.Windows.Forms.CheckBox();
            this.PreviewBbutton = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.IssueDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.NumberTextBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.TypeComboBox = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.PrintListView = new PriteTra.UI.VCLibListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.PrintButton = new System.Windows.Forms.Button();
            this.PostLabel = new System.Windows.Forms.Label();
            this.PostLinkBox = new PriteTra.UI.PostLinkBox();
            this.AutopsyDoctorLinkBox = new PriteTra.UI.PostLinkBox();
            this.label7 = new System.Windows.Forms.Label();
            this.ResponsiblePostLinkBox = new PriteTra.UI.PostLinkBox();
            this.label8 = new System.Windows.Forms.Label();
            this.ChiefDoctorTextBox = new PriteTra.UI.DbcTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.CheckMoAttachmentLinkLabel = new System.Windows.Forms.LinkLabel();
            this.LpuMainToLabel = new System.Windows.Forms.Label();
            this.MoRegistrationVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.BasicInformationTabPage.SuspendLayout();
            this.CausesOfDeathTabPage.SuspendLayout();
            this.DeathCauseDetectPanel.SuspendLayout();
            this.AdditionalInformationTabPage.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Location = new System.Drawing.Point(3, 3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(577, 510);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.PolicyTextBox);
            this.tabPage1.Controls.Add(this.label14);
            this.tabPage1.Controls.Add(this.label13);
            this.tabPage1.Controls.Add(this.PatientDocButton);
            this.tabPage1.Controls.Add(this.DocumentTextBox);
            this.tabPage1.Controls.Add(this.snilsTextBox);
            this.tabPage1.Controls.Add(this.label10);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Controls.Add(this.MaritalStatusDbcComboBoxTbl);
            this.tabPage1.Controls.Add(this.MaritalStatusLabel);
            this.tabPage1.Controls.Add(this.EmploymentDbcComboBoxTbl);
            this.tabPage1.Controls.Add(this.HighEducationLabel);
            this.tabPage1.Controls.Add(this.EmploymentLabel);
            this.tabPage1.Controls.Add(this.RelativesFilledDbcCheckBox);
            this.tabPage1.Controls.Add(this.HighEducationDbcComboBoxTbl);
            this.tabPage1.Controls.Add(this.NumberOfChildbirthLabel);
            this.tabPage1.Controls.Add(this.YearAKUZNumBox);
            this.tabPage1.Controls.Add(this.AddressLegalEditLinkLabel);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.DistrictBirthPlace);
            this.tabPage1.Controls.Add(this.AddressLegalTextBox);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.FirstNameDbcTextBox);
            this.tabPage1.Controls.Add(this.FatherNameDbcTextBox);
            this.tabPage1.Controls.Add(this.LastNameDbcTextBox);
            this.tabPage1.Controls.Add(this.FIoLabel);
            this.tabPage1.Controls.Add(this.BirthdayVCLibDateBox);
            this.tabPage1.Controls.Add(this.BirthdayLabel);
            this.tabPage1.Controls.Add(this.SexDbcComboBoxTbl);
            this.tabPage1.Controls.Add(this.SexLabel);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(569, 484);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Информация о пациенте";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // PolicyTextBox
            // 
            this.PolicyTextBox.Location = new System.Drawing.Point(101, 86);
            this.PolicyTextBox.Name = "PolicyTextBox";
            this.PolicyTextBox.Size = new System.Drawing.Size(299, 20);
            this.PolicyTextBox.TabIndex = 8;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 89);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(42, 13);
            this.label14.TabIndex = 105;
            this.label14.Text = "Полис:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 65);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(61, 13);
            this.label13.TabIndex = 103;
            this.label13.Text = "Документ:";
            // 
            // PatientDocButton
            // 
            this.PatientDocButton.Location = new System.Drawing.Point(460, 59);
            this.PatientDocButton.Name = "PatientDocButton";
            this.PatientDocButton.Size = new System.Drawing.Size(103, 23);
            this.PatientDocButton.TabIndex = 7;
            this.PatientDocButton.Text = "Заполнить";
            this.PatientDocButton.UseVisualStyleBackColor = true;
            this.PatientDocButton.Click += new System.EventHandler(this.PatientDocButton_Click);
            // 
            // DocumentTextBox
            // 
            this.DocumentTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DocumentTextBox.ForceReadOnly = true;
            this.DocumentTextBox.Location = new System.Drawing.Point(101, 60);
            this.DocumentTextBox.Name = "DocumentTextBox";
            this.DocumentTextBox.ReadOnly = true;
            this.DocumentTextBox.Size = new System.Drawing.Size(353, 21);
            this.DocumentTextBox.TabIndex = 6;
            // 
            // snilsTextBox
            // 
            this.snilsTextBox.Location = new System.Drawing.Point(460, 86);
            this.snilsTextBox.Mask = "000-000-000 00";
            this.snilsTextBox.Name = "snilsTextBox";
            this.snilsTextBox.Size = new System.Drawing.Size(103, 20);
            this.snilsTextBox.TabIndex = 9;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(406, 89);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(48, 13);
            this.label10.TabIndex = 90;
            this.label10.Text = "СНИЛС:";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.TermOfPregnancyDbcComboBoxTbl);
            this.groupBox3.Controls.Add(this.TermOfPregnancyLabel);
            this.groupBox3.Location = new System.Drawing.Point(6, 375);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(550, 44);
            this.groupBox3.TabIndex = 18;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Для детей до 1 месяца";
            // 
            // TermOfPregnancyDbcComboBoxTbl
            // 
            this.TermOfPregnancyDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.TermOfPregnancyDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TermOfPregnancyDbcComboBoxTbl.FormattingEnabled = true;
            this.TermOfPregnancyDbcComboBoxTbl.Location = new System.Drawing.Point(126, 19);
            this.TermOfPregnancyDbcComboBoxTbl.Name = "TermOfPregnancyDbcComboBoxTbl";
            this.TermOfPregnancyDbcComboBoxTbl.Size = new System.Drawing.Size(135, 21);
            this.TermOfPregnancyDbcComboBoxTbl.TabIndex = 1;
            // 
            // TermOfPregnancyLabel
            // 
            this.TermOfPregnancyLabel.AutoSize = true;
            this.TermOfPregnancyLabel.Location = new System.Drawing.Point(6, 22);
            this.TermOfPregnancyLabel.Name = "TermOfPregnancyLabel";
            this.TermOfPregnancyLabel.Size = new System.Drawing.Size(111, 13);
            this.TermOfPregnancyLabel.TabIndex = 48;
            this.TermOfPregnancyLabel.Text = "Срок беременности:";
            // 
            // MaritalStatusDbcComboBoxTbl
            // 
            this.MaritalStatusDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.MaritalStatusDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MaritalStatusDbcComboBoxTbl.FormattingEnabled = true;
            this.MaritalStatusDbcComboBoxTbl.Location = new System.Drawing.Point(132, 218);
            this.MaritalStatusDbcComboBoxTbl.Name = "MaritalStatusDbcComboBoxTbl";
            this.MaritalStatusDbcComboBoxTbl.Size = new System.Drawing.Size(431, 21);
            this.MaritalStatusDbcComboBoxTbl.TabIndex = 16;
            // 
            // MaritalStatusLabel
            // 
            this.MaritalStatusLabel.AutoSize = true;
            this.MaritalStatusLabel.Location = new System.Drawing.Point(6, 221);
            this.MaritalStatusLabel.Name = "MaritalStatusLabel";
            this.MaritalStatusLabel.Size = new System.Drawing.Size(120, 13);
            this.MaritalStatusLabel.TabIndex = 78;
            this.MaritalStatusLabel.Text = "Семейное положение:";
            // 
            // EmploymentDbcComboBoxTbl
            // 
            this.EmploymentDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.EmploymentDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EmploymentDbcComboBoxTbl.FormattingEnabled = true;
            this.EmploymentDbcComboBoxTbl.Location = new System.Drawing.Point(101, 191);
            this.EmploymentDbcComboBoxTbl.Name = "EmploymentDbcComboBoxTbl";
            this.EmploymentDbcComboBoxTbl.Size = new System.Drawing.Size(462, 21);
            this.EmploymentDbcComboBoxTbl.TabIndex = 15;
            // 
            // HighEducationLabel
            // 
            this.HighEducationLabel.AutoSize = true;
            this.HighEducationLabel.Location = new System.Drawing.Point(6, 167);
            this.HighEducationLabel.Name = "HighEducationLabel";
            this.HighEducationLabel.Size = new System.Drawing.Size(78, 13);
            this.HighEducationLabel.TabIndex = 46;
            this.HighEducationLabel.Text = "Образование:";
            // 
            // EmploymentLabel
            // 
            this.EmploymentLabel.AutoSize = true;
            this.EmploymentLabel.Location = new System.Drawing.Point(6, 194);
            this.EmploymentLabel.Name = "EmploymentLabel";
            this.EmploymentLabel.Size = new System.Drawing.Size(63, 13);
            this.EmploymentLabel.TabIndex = 80;
            this.EmploymentLabel.Text = "Занятость:";
            // 
            // RelativesFilledDbcCheckBox
            // 
            this.RelativesFilledDbcCheckBox.AutoSize = true;
            this.RelativesFilledDbcCheckBox.Location = new System.Drawing.Point(394, 114);
            this.RelativesFilledDbcCheckBox.Name = "RelativesFilledDbcCheckBox";
            this.RelativesFilledDbcCheckBox.Size = new System.Drawing.Size(176, 17);
            this.RelativesFilledDbcCheckBox.TabIndex = 11;
            this.RelativesFilledDbcCheckBox.Text = "Заполнено со слов родствен.";
            this.RelativesFilledDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // HighEducationDbcComboBoxTbl
            // 
            this.HighEducationDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.HighEducationDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HighEducationDbcComboBoxTbl.FormattingEnabled = true;
            this.HighEducationDbcComboBoxTbl.Location = new System.Drawing.Point(101, 164);
            this.HighEducationDbcComboBoxTbl.Name = "HighEducationDbcComboBoxTbl";
            this.HighEducationDbcComboBoxTbl.Size = new System.Drawing.Size(462, 21);
            this.HighEducationDbcComboBoxTbl.TabIndex = 14;
            // 
            // NumberOfChildbirthLabel
            // 
            this.NumberOfChildbirthLabel.AutoSize = true;
            this.NumberOfChildbirthLabel.Location = new System.Drawing.Point(302, 35);
            this.NumberOfChildbirthLabel.Name = "NumberOfChildbirthLabel";
            this.NumberOfChildbirthLabel.Size = new System.Drawing.Size(28, 13);
            this.NumberOfChildbirthLabel.TabIndex = 88;
            this.NumberOfChildbirthLabel.Text = "Год:";
            // 
            // YearAKUZNumBox
            // 
            this.YearAKUZNumBox.Editing = false;
            this.YearAKUZNumBox.Location = new System.Drawing.Point(344, 32);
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
            this.YearAKUZNumBox.Size = new System.Drawing.Size(74, 20);
            this.YearAKUZNumBox.TabIndex = 4;
            // 
            // AddressLegalEditLinkLabel
            // 
            this.AddressLegalEditLinkLabel.Location = new System.Drawing.Point(471, 136);
            this.AddressLegalEditLinkLabel.Name = "AddressLegalEditLinkLabel";
            this.AddressLegalEditLinkLabel.Size = new System.Drawing.Size(92, 23);
            this.AddressLegalEditLinkLabel.TabIndex = 13;
            this.AddressLegalEditLinkLabel.Text = "Редактировать";
            this.AddressLegalEditLinkLabel.UseVisualStyleBackColor = true;
            this.AddressLegalEditLinkLabel.Click += new System.EventHandler(this.AddressLegalEditLinkLabel_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 115);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 13);
            this.label4.TabIndex = 87;
            this.label4.Text = "Местность:";
            // 
            // DistrictBirthPlace
            // 
            this.DistrictBirthPlace.ChoiceAttributeMode = true;
            this.DistrictBirthPlace.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DistrictBirthPlace.Enabled = false;
            this.DistrictBirthPlace.ForceReadOnly = true;
            this.DistrictBirthPlace.FormattingEnabled = true;
            this.DistrictBirthPlace.Location = new System.Drawing.Point(101, 112);
            this.DistrictBirthPlace.Name = "DistrictBirthPlace";
            this.DistrictBirthPlace.Size = new System.Drawing.Size(141, 21);
            this.DistrictBirthPlace.TabIndex = 10;
            // 
            // AddressLegalTextBox
            // 
            this.AddressLegalTextBox.Enabled = false;
            this.AddressLegalTextBox.ForceReadOnly = true;
            this.AddressLegalTextBox.Location = new System.Drawing.Point(101, 138);
            this.AddressLegalTextBox.Name = "AddressLegalTextBox";
            this.AddressLegalTextBox.Size = new System.Drawing.Size(364, 20);
            this.AddressLegalTextBox.TabIndex = 12;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 141);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 84;
            this.label2.Text = "Адрес:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.ChildNumberLabel);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.MomsAgeDbcLabel);
            this.groupBox2.Controls.Add(this.MomsFatherNameTextBox);
            this.groupBox2.Controls.Add(this.MomsLastNameTextBox);
            this.groupBox2.Controls.Add(this.MomsFirstNameTextBox);
            this.groupBox2.Controls.Add(this.WeightAtBirthAKUZNumBox);
            this.groupBox2.Controls.Add(this.WeightAtBirthLabel);
            this.groupBox2.Controls.Add(this.ChildNumberAKUZNumBox);
            this.groupBox2.Controls.Add(this.MomsFIOLabel);
            this.groupBox2.Controls.Add(this.MomsBirthdateVCLibDateBox);
            this.groupBox2.Controls.Add(this.MomsBirthdateLabel);
            this.groupBox2.Controls.Add(this.PlaceOfBirthDbcTextBox);
            this.groupBox2.Controls.Add(this.PlaceOfBirthLabel);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Location = new System.Drawing.Point(6, 242);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(557, 127);
            this.groupBox2.TabIndex = 17;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Для детей до 1 года";
            // 
            // ChildNumberLabel
            // 
            this.ChildNumberLabel.Location = new System.Drawing.Point(214, 93);
            this.ChildNumberLabel.Name = "ChildNumberLabel";
            this.ChildNumberLabel.Size = new System.Drawing.Size(273, 31);
            this.ChildNumberLabel.TabIndex = 6;
            this.ChildNumberLabel.Text = "Каким по счету был ребенок у матери (считая \r\nумерших и не считая мертворожденны" +
    "х):";
            this.ChildNumberLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Location = new System.Drawing.Point(189, 99);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(18, 13);
            this.label17.TabIndex = 99;
            this.label17.Text = "гр";
            // 
            // MomsAgeDbcLabel
            // 
            this.MomsAgeDbcLabel.AutoSize = true;
            this.MomsAgeDbcLabel.ForeColor = System.Drawing.SystemColors.Desktop;
            this.MomsAgeDbcLabel.Location = new System.Drawing.Point(352, 51);
            this.MomsAgeDbcLabel.Name = "MomsAgeDbcLabel";
            this.MomsAgeDbcLabel.Size = new System.Drawing.Size(26, 13);
            this.MomsAgeDbcLabel.TabIndex = 49;
            this.MomsAgeDbcLabel.Text = "Age";
            // 
            // MomsFatherNameTextBox
            // 
            this.MomsFatherNameTextBox.Location = new System.Drawing.Point(404, 15);
            this.MomsFatherNameTextBox.Name = "MomsFatherNameTextBox";
            this.MomsFatherNameTextBox.Size = new System.Drawing.Size(147, 20);
            this.MomsFatherNameTextBox.TabIndex = 2;
            // 
            // MomsLastNameTextBox
            // 
            this.MomsLastNameTextBox.Location = new System.Drawing.Point(126, 15);
            this.MomsLastNameTextBox.Name = "MomsLastNameTextBox";
            this.MomsLastNameTextBox.Size = new System.Drawing.Size(135, 20);
            this.MomsLastNameTextBox.TabIndex = 0;
            // 
            // MomsFirstNameTextBox
            // 
            this.MomsFirstNameTextBox.Location = new System.Drawing.Point(267, 15);
            this.MomsFirstNameTextBox.Name = "MomsFirstNameTextBox";
            this.MomsFirstNameTextBox.Size = new System.Drawing.Size(131, 20);
            this.MomsFirstNameTextBox.TabIndex = 1;
            // 
            // WeightAtBirthAKUZNumBox
            // 
            this.WeightAtBirthAKUZNumBox.Editing = false;
            this.WeightAtBirthAKUZNumBox.Location = new System.Drawing.Point(126, 96);
            this.WeightAtBirthAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.WeightAtBirthAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.WeightAtBirthAKUZNumBox.Name = "WeightAtBirthAKUZNumBox";
            this.WeightAtBirthAKUZNumBox.Size = new System.Drawing.Size(57, 20);
            this.WeightAtBirthAKUZNumBox.TabIndex = 5;
            // 
            // WeightAtBirthLabel
            // 
            this.WeightAtBirthLabel.AutoSize = true;
            this.WeightAtBirthLabel.Location = new System.Drawing.Point(6, 101);
            this.WeightAtBirthLabel.Name = "WeightAtBirthLabel";
            this.WeightAtBirthLabel.Size = new System.Drawing.Size(103, 13);
            this.WeightAtBirthLabel.TabIndex = 46;
            this.WeightAtBirthLabel.Text = "Вес при рождении:";
            // 
            // ChildNumberAKUZNumBox
            // 
            this.ChildNumberAKUZNumBox.Editing = false;
            this.ChildNumberAKUZNumBox.Location = new System.Drawing.Point(493, 96);
            this.ChildNumberAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ChildNumberAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ChildNumberAKUZNumBox.Name = "ChildNumberAKUZNumBox";
            this.ChildNumberAKUZNumBox.Size = new System.Drawing.Size(31, 20);
            this.ChildNumberAKUZNumBox.TabIndex = 5;
            // 
            // MomsFIOLabel
            // 
            this.MomsFIOLabel.AutoSize = true;
            this.MomsFIOLabel.Location = new System.Drawing.Point(6, 22);
            this.MomsFIOLabel.Name = "MomsFIOLabel";
            this.MomsFIOLabel.Size = new System.Drawing.Size(80, 13);
            this.MomsFIOLabel.TabIndex = 8;
            this.MomsFIOLabel.Text = "ФИО матери :";
            // 
            // MomsBirthdateVCLibDateBox
            // 
            this.MomsBirthdateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MomsBirthdateVCLibDateBox.EditTextInShortDateFromat = true;
            this.MomsBirthdateVCLibDateBox.Location = new System.Drawing.Point(126, 44);
            this.MomsBirthdateVCLibDateBox.Name = "MomsBirthdateVCLibDateBox";
            this.MomsBirthdateVCLibDateBox.Size = new System.Drawing.Size(111, 20);
            this.MomsBirthdateVCLibDateBox.TabIndex = 3;
            this.MomsBirthdateVCLibDateBox.OnEdited += new System.EventHandler(this.MomsBirthdateVCLibDateBox_OnEdited);
            // 
            // MomsBirthdateLabel
            // 
            this.MomsBirthdateLabel.AutoSize = true;
            this.MomsBirthdateLabel.Location = new System.Drawing.Point(6, 48);
            this.MomsBirthdateLabel.Name = "MomsBirthdateLabel";
            this.MomsBirthdateLabel.Size = new System.Drawing.Size(108, 13);
            this.MomsBirthdateLabel.TabIndex = 4;
            this.MomsBirthdateLabel.Text = "Дата рожд. матери:";
            // 
            // PlaceOfBirthDbcTextBox
            // 
            this.PlaceOfBirthDbcTextBox.Location = new System.Drawing.Point(126, 70);
            this.PlaceOfBirthDbcTextBox.Name = "PlaceOfBirthDbcTextBox";
            this.PlaceOfBirthDbcTextBox.Size = new System.Drawing.Size(425, 20);
            this.PlaceOfBirthDbcTextBox.TabIndex = 4;
            // 
            // PlaceOfBirthLabel
            // 
            this.PlaceOfBirthLabel.AutoSize = true;
            this.PlaceOfBirthLabel.Location = new System.Drawing.Point(6, 73);
            this.PlaceOfBirthLabel.Name = "PlaceOfBirthLabel";
            this.PlaceOfBirthLabel.Size = new System.Drawing.Size(95, 13);
            this.PlaceOfBirthLabel.TabIndex = 26;
            this.PlaceOfBirthLabel.Text = "Место рождения:";
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label6.Location = new System.Drawing.Point(261, 38);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(156, 29);
            this.label6.TabIndex = 50;
            this.label6.Text = "Возраст матери на дату смерти ребенка:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FirstNameDbcTextBox
            // 
            this.FirstNameDbcTextBox.Location = new System.Drawing.Point(259, 6);
            this.FirstNameDbcTextBox.Name = "FirstNameDbcTextBox";
            this.FirstNameDbcTextBox.Size = new System.Drawing.Size(152, 20);
            this.FirstNameDbcTextBox.TabIndex = 1;
            // 
            // FatherNameDbcTextBox
            // 
            this.FatherNameDbcTextBox.Location = new System.Drawing.Point(417, 6);
            this.FatherNameDbcTextBox.Name = "FatherNameDbcTextBox";
            this.FatherNameDbcTextBox.Size = new System.Drawing.Size(146, 20);
            this.FatherNameDbcTextBox.TabIndex = 2;
            // 
            // LastNameDbcTextBox
            // 
            this.LastNameDbcTextBox.Location = new System.Drawing.Point(101, 6);
            this.LastNameDbcTextBox.Name = "LastNameDbcTextBox";
            this.LastNameDbcTextBox.Size = new System.Drawing.Size(152, 20);
            this.LastNameDbcTextBox.TabIndex = 0;
            // 
            // FIoLabel
            // 
            this.FIoLabel.AutoSize = true;
            this.FIoLabel.Location = new System.Drawing.Point(6, 9);
            this.FIoLabel.Name = "FIoLabel";
            this.FIoLabel.Size = new System.Drawing.Size(37, 13);
            this.FIoLabel.TabIndex = 68;
            this.FIoLabel.Text = "ФИО:";
            // 
            // BirthdayVCLibDateBox
            // 
            this.BirthdayVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BirthdayVCLibDateBox.EditTextInShortDateFromat = true;
            this.BirthdayVCLibDateBox.Location = new System.Drawing.Point(101, 32);
            this.BirthdayVCLibDateBox.Name = "BirthdayVCLibDateBox";
            this.BirthdayVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.BirthdayVCLibDateBox.TabIndex = 3;
            this.BirthdayVCLibDateBox.OnEdited += new System.EventHandler(this.BirthdayVCLibDateBox_OnEdited);
            // 
            // BirthdayLabel
            // 
            this.BirthdayLabel.AutoSize = true;
            this.BirthdayLabel.Location = new System.Drawing.Point(6, 35);
            this.BirthdayLabel.Name = "BirthdayLabel";
            this.BirthdayLabel.Size = new System.Drawing.Size(89, 13);
            this.BirthdayLabel.TabIndex = 72;
            this.BirthdayLabel.Text = "Дата рождения:";
            // 
            // SexDbcComboBoxTbl
            // 
            this.SexDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SexDbcComboBoxTbl.EnumAutoFillMode = true;
            this.SexDbcComboBoxTbl.FormattingEnabled = true;
            this.SexDbcComboBoxTbl.Location = new System.Drawing.Point(460, 32);
            this.SexDbcComboBoxTbl.Name = "SexDbcComboBoxTbl";
            this.SexDbcComboBoxTbl.Size = new System.Drawing.Size(103, 21);
            this.SexDbcComboBoxTbl.TabIndex = 5;
            // 
            // SexLabel
            // 
            this.SexLabel.AutoSize = true;
            this.SexLabel.Location = new System.Drawing.Point(424, 35);
            this.SexLabel.Name = "SexLabel";
            this.SexLabel.Size = new System.Drawing.Size(30, 13);
            this.SexLabel.TabIndex = 74;
            this.SexLabel.Text = "Пол:";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.DeathPlaceButton);
            this.tabPage2.Controls.Add(this.realAndLegalCheckBox);
            this.tabPage2.Controls.Add(this.label5);
            this.tabPage2.Controls.Add(this.DistrictDeathPlace);
            this.tabPage2.Controls.Add(this.DeathPlaceTextBox);
            this.tabPage2.Controls.Add(this.label1);
            this.tabPage2.Controls.Add(this.DeathTimeBox);
            this.tabPage2.Controls.Add(this.tabControl2);
            this.tabPage2.Controls.Add(this.groupBox4);
            this.tabPage2.Controls.Add(this.DeathDateTimeLabel);
            this.tabPage2.Controls.Add(this.DeathDateTimeVCLibDateBox);
            this.tabPage2.Controls.Add(this.DeathOccuredLabel);
            this.tabPage2.Controls.Add(this.DeathOccuredDbcComboBoxTbl);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(569, 484);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Информация о смерти";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // DeathPlaceButton
            // 
            this.DeathPlaceButton.Location = new System.Drawing.Point(470, 84);
            this.DeathPlaceButton.Name = "DeathPlaceButton";
            this.DeathPlaceButton.Size = new System.Drawing.Size(93, 23);
            this.DeathPlaceButton.TabIndex = 6;
            this.DeathPlaceButton.Text = "Редактировать";
            this.DeathPlaceButton.UseVisualStyleBackColor = true;
            this.DeathPlaceButton.Click += new System.EventHandler(this.DeathPlaceButton_Click);
            // 
            // realAndLegalCheckBox
            // 
            this.realAndLegalCheckBox.AutoSize = true;
            this.realAndLegalCheckBox.Location = new System.Drawing.Point(369, 61);
            this.realAndLegalCheckBox.Name = "realAndLegalCheckBox";
            this.realAndLegalCheckBox.Size = new System.Drawing.Size(194, 17);
            this.realAndLegalCheckBox.TabIndex = 4;
            this.realAndLegalCheckBox.Text = "Совпадает с местом жительства";
            this.realAndLegalCheckBox.UseVisualStyleBackColor = true;
            this.realAndLegalCheckBox.CheckedChanged += new System.EventHandler(this.realAndLegalCheckBox_CheckedChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 62);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 13);
            this.label5.TabIndex = 89;
            this.label5.Text = "Местность:";
            // 
            // DistrictDeathPlace
            // 
            this.DistrictDeathPlace.ChoiceAttributeMode = true;
            this.DistrictDeathPlace.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DistrictDeathPlace.Enabled = false;
            this.DistrictDeathPlace.ForceReadOnly = true;
            this.DistrictDeathPlace.FormattingEnabled = true;
            this.DistrictDeathPlace.Location = new System.Drawing.Point(132, 59);
            this.DistrictDeathPlace.Name = "DistrictDeathPlace";
            this.DistrictDeathPlace.Size = new System.Drawing.Size(110, 21);
            this.DistrictDeathPlace.TabIndex = 3;
            // 
            // DeathPlaceTextBox
            // 
            this.DeathPlaceTextBox.Enabled = false;
            this.DeathPlaceTextBox.ForceReadOnly = true;
            this.DeathPlaceTextBox.Location = new System.Drawing.Point(132, 86);
            this.DeathPlaceTextBox.Name = "DeathPlaceTextBox";
            this.DeathPlaceTextBox.Size = new System.Drawing.Size(332, 20);
            this.DeathPlaceTextBox.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 89);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 13);
            this.label1.TabIndex = 83;
            this.label1.Text = "Место смерти:";
            // 
            // DeathTimeBox
            // 
            this.DeathTimeBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DeathTimeBox.ButtonVisible = false;
            this.DeathTimeBox.DateTimeFormat = "HH:mm";
            this.DeathTimeBox.EditTextInShortDateFromat = true;
            this.DeathTimeBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
            this.DeathTimeBox.Location = new System.Drawing.Point(248, 6);
            this.DeathTimeBox.Name = "DeathTimeBox";
            this.DeathTimeBox.Size = new System.Drawing.Size(85, 20);
            this.DeathTimeBox.TabIndex = 1;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.BasicInformationTabPage);
            this.tabControl2.Controls.Add(this.CausesOfDeathTabPage);
            this.tabControl2.Controls.Add(this.AdditionalInformationTabPage);
            this.tabControl2.Location = new System.Drawing.Point(6, 112);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(557, 181);
            this.tabControl2.TabIndex = 7;
            // 
            // BasicInformationTabPage
            // 
            this.BasicInformationTabPage.Controls.Add(this.TheDeathOccuredDbcComboBoxTbl);
            this.BasicInformationTabPage.Controls.Add(this.BasementDeathDbcComboBoxTbl);
            this.BasicInformationTabPage.Controls.Add(this.BasementDeathLabel);
            this.BasicInformationTabPage.Controls.Add(this.DeathCausesDeterminedDbcComboBoxTbl);
            this.BasicInformationTabPage.Controls.Add(this.DeathCausesDeterminedLabel);
            this.BasicInformationTabPage.Controls.Add(this.TheDeathOccuredLabel);
            this.BasicInformationTabPage.Controls.Add(this.CarAccidentDeathDbcComboBoxTbl);
            this.BasicInformationTabPage.Controls.Add(this.CarAccidentDeathLabel);
            this.BasicInformationTabPage.Controls.Add(this.PregnantDeathDbcComboBoxTbl);
            this.BasicInformationTabPage.Controls.Add(this.PregnantDeathLabel);
            this.BasicInformationTabPage.Location = new System.Drawing.Point(4, 22);
            this.BasicInformationTabPage.Name = "BasicInformationTabPage";
            this.BasicInformationTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.BasicInformationTabPage.Size = new System.Drawing.Size(549, 155);
            this.BasicInformationTabPage.TabIndex = 0;
            this.BasicInformationTabPage.Text = "Основная инф.";
            this.BasicInformationTabPage.UseVisualStyleBackColor = true;
            // 
            // TheDeathOccuredDbcComboBoxTbl
            // 
            this.TheDeathOccuredDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.TheDeathOccuredDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TheDeathOccuredDbcComboBoxTbl.FormattingEnabled = true;
            this.TheDeathOccuredDbcComboBoxTbl.Location = new System.Drawing.Point(248, 6);
            this.TheDeathOccuredDbcComboBoxTbl.Name = "TheDeathOccuredDbcComboBoxTbl";
            this.TheDeathOccuredDbcComboBoxTbl.Size = new System.Drawing.Size(295, 21);
            this.TheDeathOccuredDbcComboBoxTbl.TabIndex = 0;
            // 
            // BasementDeathDbcComboBoxTbl
            // 
            this.BasementDeathDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.BasementDeathDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BasementDeathDbcComboBoxTbl.FormattingEnabled = true;
            this.BasementDeathDbcComboBoxTbl.Location = new System.Drawing.Point(248, 60);
            this.BasementDeathDbcComboBoxTbl.Name = "BasementDeathDbcComboBoxTbl";
            this.BasementDeathDbcComboBoxTbl.Size = new System.Drawing.Size(295, 21);
            this.BasementDeathDbcComboBoxTbl.TabIndex = 2;
            // 
            // BasementDeathLabel
            // 
            this.BasementDeathLabel.AutoSize = true;
            this.BasementDeathLabel.Location = new System.Drawing.Point(6, 63);
            this.BasementDeathLabel.Name = "BasementDeathLabel";
            this.BasementDeathLabel.Size = new System.Drawing.Size(234, 13);
            this.BasementDeathLabel.TabIndex = 56;
            this.BasementDeathLabel.Text = "Основание выдачи свидетельства о смерти:";
            // 
            // DeathCausesDeterminedDbcComboBoxTbl
            // 
            this.DeathCausesDeterminedDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.DeathCausesDeterminedDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DeathCausesDeterminedDbcComboBoxTbl.FormattingEnabled = true;
            this.DeathCausesDeterminedDbcComboBoxTbl.Location = new System.Drawing.Point(248, 33);
            this.DeathCausesDeterminedDbcComboBoxTbl.Name = "DeathCausesDeterminedDbcComboBoxTbl";
            this.DeathCausesDeterminedDbcComboBoxTbl.Size = new System.Drawing.Size(295, 21);
            this.DeathCausesDeterminedDbcComboBoxTbl.TabIndex = 1;
            // 
            // DeathCausesDeterminedLabel
            // 
            this.DeathCausesDeterminedLabel.AutoSize = true;
            this.DeathCausesDeterminedLabel.Location = new System.Drawing.Point(6, 36);
            this.DeathCausesDeterminedLabel.Name = "DeathCausesDeterminedLabel";
            this.DeathCausesDeterminedLabel.Size = new System.Drawing.Size(164, 13);
            this.DeathCausesDeterminedLabel.TabIndex = 54;
            this.DeathCausesDeterminedLabel.Text = "Причины смерти установлены:";
            // 
            // TheDeathOccuredLabel
            // 
            this.TheDeathOccuredLabel.AutoSize = true;
            this.TheDeathOccuredLabel.Location = new System.Drawing.Point(6, 9);
            this.TheDeathOccuredLabel.Name = "TheDeathOccuredLabel";
            this.TheDeathOccuredLabel.Size = new System.Drawing.Size(107, 13);
            this.TheDeathOccuredLabel.TabIndex = 52;
            this.TheDeathOccuredLabel.Text = "Смерть произошла:";
            // 
            // CarAccidentDeathDbcComboBoxTbl
            // 
            this.CarAccidentDeathDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.CarAccidentDeathDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CarAccidentDeathDbcComboBoxTbl.FormattingEnabled = true;
            this.CarAccidentDeathDbcComboBoxTbl.Location = new System.Drawing.Point(248, 87);
            this.CarAccidentDeathDbcComboBoxTbl.Name = "CarAccidentDeathDbcComboBoxTbl";
            this.CarAccidentDeathDbcComboBoxTbl.Size = new System.Drawing.Size(295, 21);
            this.CarAccidentDeathDbcComboBoxTbl.TabIndex = 3;
            // 
            // CarAccidentDeathLabel
            // 
            this.CarAccidentDeathLabel.AutoSize = true;
            this.CarAccidentDeathLabel.Location = new System.Drawing.Point(6, 90);
            this.CarAccidentDeathLabel.Name = "CarAccidentDeathLabel";
            this.CarAccidentDeathLabel.Size = new System.Drawing.Size(202, 13);
            this.CarAccidentDeathLabel.TabIndex = 58;
            this.CarAccidentDeathLabel.Text = "Cмерть в результате ДТП наступила :";
            // 
            // PregnantDeathDbcComboBoxTbl
            // 
            this.PregnantDeathDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.PregnantDeathDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PregnantDeathDbcComboBoxTbl.FormattingEnabled = true;
            this.PregnantDeathDbcComboBoxTbl.Location = new System.Drawing.Point(248, 114);
            this.PregnantDeathDbcComboBoxTbl.Name = "PregnantDeathDbcComboBoxTbl";
            this.PregnantDeathDbcComboBoxTbl.Size = new System.Drawing.Size(295, 21);
            this.PregnantDeathDbcComboBoxTbl.TabIndex = 4;
            // 
            // PregnantDeathLabel
            // 
            this.PregnantDeathLabel.AutoSize = true;
            this.PregnantDeathLabel.Location = new System.Drawing.Point(6, 117);
            this.PregnantDeathLabel.Name = "PregnantDeathLabel";
            this.PregnantDeathLabel.Size = new System.Drawing.Size(168, 13);
            this.PregnantDeathLabel.TabIndex = 60;
            this.PregnantDeathLabel.Text = "Смерть беременной наступила:";
            // 
            // CausesOfDeathTabPage
            // 
            this.CausesOfDeathTabPage.Controls.Add(this.DeathCausesDbcListView);
            this.CausesOfDeathTabPage.Controls.Add(this.DeathCauseDetectPanel);
            this.CausesOfDeathTabPage.Location = new System.Drawing.Point(4, 22);
            this.CausesOfDeathTabPage.Name = "CausesOfDeathTabPage";
            this.CausesOfDeathTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.CausesOfDeathTabPage.Size = new System.Drawing.Size(549, 155);
            this.CausesOfDeathTabPage.TabIndex = 2;
            this.CausesOfDeathTabPage.Text = "Причины смерти";
            this.CausesOfDeathTabPage.UseVisualStyleBackColor = true;
            // 
            // DeathCausesDbcListView
            // 
            this.DeathCausesDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.MainColumnHeader,
            this.MkbColumnHeader,
            this.DiagnosisColumnHeader,
            this.CauseOfDeathColumnHeader,
            this.PeriodBetweenPatProcAndDeathTextBoxColumnHeader});
            this.DeathCausesDbcListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DeathCausesDbcListView.FocusColor = System.Drawing.Color.LightSteelBlue;
            this.DeathCausesDbcListView.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.DeathCausesDbcListView.FullRowSelect = true;
            this.DeathCausesDbcListView.GridLines = true;
            this.DeathCausesDbcListView.HeaderImages = null;
            this.DeathCausesDbcListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.DeathCausesDbcListView.HideSelection = false;
            this.DeathCausesDbcListView.Location = new System.Drawing.Point(3, 23);
            this.DeathCausesDbcListView.MultiSelect = false;
            this.DeathCausesDbcListView.Name = "DeathCausesDbcListView";
            this.DeathCausesDbcListView.OwnerDraw = true;
            this.DeathCausesDbcListView.SelectedObject = null;
            this.DeathCausesDbcListView.ShowItemToolTips = true;
            this.DeathCausesDbcListView.Size = new System.Drawing.Size(543, 129);
            this.DeathCausesDbcListView.StyleType = null;
            this.DeathCausesDbcListView.TabIndex = 181;
            this.DeathCausesDbcListView.UseCompatibleStateImageBehavior = false;
            this.DeathCausesDbcListView.View = System.Windows.Forms.View.Details;
            this.DeathCausesDbcListView.ViewFilter = null;
            // 
            // MainColumnHeader
            // 
            this.MainColumnHeader.Text = "Основная причина";
            this.MainColumnHeader.Width = 42;
            // 
            // MkbColumnHeader
            // 
            this.MkbColumnHeader.Text = "Код МКБ";
            this.MkbColumnHeader.Width = 81;
            // 
            // DiagnosisColumnHeader
            // 
            this.DiagnosisColumnHeader.Text = "Диагноз";
            // 
            // CauseOfDeathColumnHeader
            // 
            this.CauseOfDeathColumnHeader.Text = "Наименование";
            this.CauseOfDeathColumnHeader.Width = 181;
            // 
            // PeriodBetweenPatProcAndDeathTextBoxColumnHeader
            // 
            this.PeriodBetweenPatProcAndDeathTextBoxColumnHeader.Text = "Приблизительный период времени между началом патологического процесса и смертью" +
    "";
            this.PeriodBetweenPatProcAndDeathTextBoxColumnHeader.Width = 535;
            // 
            // DeathCauseDetectPanel
            // 
            this.DeathCauseDetectPanel.Controls.Add(this.DeathCauseAutoDetectLinkLabel);
            this.DeathCauseDetectPanel.Controls.Add(this.AddLinkLabel);
            this.DeathCauseDetectPanel.Controls.Add(this.DeleteLinkLabel);
            this.DeathCauseDetectPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.DeathCauseDetectPanel.Location = new System.Drawing.Point(3, 3);
            this.DeathCauseDetectPanel.Name = "DeathCauseDetectPanel";
            this.DeathCauseDetectPanel.Size = new System.Drawing.Size(543, 20);
            this.DeathCauseDetectPanel.TabIndex = 182;
            // 
            // DeathCauseAutoDetectLinkLabel
            // 
            this.DeathCauseAutoDetectLinkLabel.AutoSize = true;
            this.DeathCauseAutoDetectLinkLabel.Location = new System.Drawing.Point(270, 4);
            this.DeathCauseAutoDetectLinkLabel.Name = "DeathCauseAutoDetectLinkLabel";
            this.DeathCauseAutoDetectLinkLabel.Size = new System.Drawing.Size(151, 13);
            this.DeathCauseAutoDetectLinkLabel.TabIndex = 182;
            this.DeathCauseAutoDetectLinkLabel.TabStop = true;
            this.DeathCauseAutoDetectLinkLabel.Text = "Определить причину смерти";
            this.DeathCauseAutoDetectLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.DeathCauseAutoDetectLinkLabel_LinkClicked);
            // 
            // AddLinkLabel
            // 
            this.AddLinkLabel.AutoSize = true;
            this.AddLinkLabel.Location = new System.Drawing.Point(427, 4);
            this.AddLinkLabel.Name = "AddLinkLabel";
            this.AddLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.AddLinkLabel.TabIndex = 186;
            this.AddLinkLabel.TabStop = true;
            this.AddLinkLabel.Text = "Добавить";
            // 
            // DeleteLinkLabel
            // 
            this.DeleteLinkLabel.AutoSize = true;
            this.DeleteLinkLabel.Location = new System.Drawing.Point(490, 4);
            this.DeleteLinkLabel.Name = "DeleteLinkLabel";
            this.DeleteLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DeleteLinkLabel.TabIndex = 185;
            this.DeleteLinkLabel.TabStop = true;
            this.DeleteLinkLabel.Text = "Удалить";
            // 
            // AdditionalInformationTabPage
            // 
            this.AdditionalInformationTabPage.Controls.Add(this.groupBox5);
            this.AdditionalInformationTabPage.Location = new System.Drawing.Point(4, 22);
            this.AdditionalInformationTabPage.Name = "AdditionalInformationTabPage";
            this.AdditionalInformationTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.AdditionalInformationTabPage.Size = new System.Drawing.Size(549, 155);
            this.AdditionalInformationTabPage.TabIndex = 1;
            this.AdditionalInformationTabPage.Text = "Доп инф.";
            this.AdditionalInformationTabPage.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.InjuryDateTimeLabel);
            this.groupBox5.Controls.Add(this.InjuryPlaceDbcTextBox);
            this.groupBox5.Controls.Add(this.InjuryDateTimeVCLibDateBox);
            this.groupBox5.Controls.Add(this.InjuryPlaceLabel);
            this.groupBox5.Location = new System.Drawing.Point(6, 6);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(534, 143);
            this.groupBox5.TabIndex = 69;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "В  случае  смерти  от  несчастного  случая,  убийства, самоубийства и т.д.";
            // 
            // InjuryDateTimeLabel
            // 
            this.InjuryDateTimeLabel.AutoSize = true;
            this.InjuryDateTimeLabel.Location = new System.Drawing.Point(6, 21);
            this.InjuryDateTimeLabel.Name = "InjuryDateTimeLabel";
            this.InjuryDateTimeLabel.Size = new System.Drawing.Size(187, 13);
            this.InjuryDateTimeLabel.TabIndex = 28;
            this.InjuryDateTimeLabel.Text = "Дата и время травмы(отравления):";
            // 
            // InjuryPlaceDbcTextBox
            // 
            this.InjuryPlaceDbcTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.InjuryPlaceDbcTextBox.Location = new System.Drawing.Point(6, 58);
            this.InjuryPlaceDbcTextBox.Multiline = true;
            this.InjuryPlaceDbcTextBox.Name = "InjuryPlaceDbcTextBox";
            this.InjuryPlaceDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.InjuryPlaceDbcTextBox.Size = new System.Drawing.Size(522, 79);
            this.InjuryPlaceDbcTextBox.TabIndex = 1;
            // 
            // InjuryDateTimeVCLibDateBox
            // 
            this.InjuryDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.InjuryDateTimeVCLibDateBox.DateTimeFormat = "dd.MM.yyyy HH:mm";
            this.InjuryDateTimeVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
            this.InjuryDateTimeVCLibDateBox.Location = new System.Drawing.Point(199, 19);
            this.InjuryDateTimeVCLibDateBox.Name = "InjuryDateTimeVCLibDateBox";
            this.InjuryDateTimeVCLibDateBox.Size = new System.Drawing.Size(110, 20);
            this.InjuryDateTimeVCLibDateBox.TabIndex = 0;
            // 
            // InjuryPlaceLabel
            // 
            this.InjuryPlaceLabel.AutoSize = true;
            this.InjuryPlaceLabel.Location = new System.Drawing.Point(6, 42);
            this.InjuryPlaceLabel.Name = "InjuryPlaceLabel";
            this.InjuryPlaceLabel.Size = new System.Drawing.Size(261, 13);
            this.InjuryPlaceLabel.TabIndex = 24;
            this.InjuryPlaceLabel.Text = "Место и обстоятельства при травме(отравлении):";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.TiesComboBox);
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.SearchTextBox);
            this.groupBox4.Controls.Add(this.FindRecieverButton);
            this.groupBox4.Controls.Add(this.SnilsMaskedTextBox);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.editDocumentButton);
            this.groupBox4.Controls.Add(this.FatherNameLabel1);
            this.groupBox4.Controls.Add(this.FirstNameLabel1);
            this.groupBox4.Controls.Add(this.LastNameLabel1);
            this.groupBox4.Controls.Add(this.FatherNameTextBox);
            this.groupBox4.Controls.Add(this.FirstNameTextBox);
            this.groupBox4.Controls.Add(this.LastNameTextBox);
            this.groupBox4.Controls.Add(this.RecipientDocumentDbcTextBox);
            this.groupBox4.Controls.Add(this.RecipientDocumentLabel);
            this.groupBox4.Controls.Add(this.RecipientDbcTextBox);
            this.groupBox4.Controls.Add(this.RecipientLabel);
            this.groupBox4.Location = new System.Drawing.Point(6, 299);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(557, 179);
            this.groupBox4.TabIndex = 8;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Получатель";
            // 
            // TiesComboBox
            // 
            this.TiesComboBox.ChoiceAttributeMode = true;
            this.TiesComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TiesComboBox.FormattingEnabled = true;
            this.TiesComboBox.Location = new System.Drawing.Point(146, 44);
            this.TiesComboBox.Name = "TiesComboBox";
            this.TiesComboBox.Size = new System.Drawing.Size(405, 21);
            this.TiesComboBox.TabIndex = 93;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(10, 48);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(130, 13);
            this.label15.TabIndex = 92;
            this.label15.Text = "Тип родственной связи:";
            // 
            // SearchTextBox
            // 
            this.SearchTextBox.ForceReadOnly = true;
            this.SearchTextBox.Location = new System.Drawing.Point(13, 19);
            this.SearchTextBox.Name = "SearchTextBox";
            this.SearchTextBox.Size = new System.Drawing.Size(461, 20);
            this.SearchTextBox.TabIndex = 91;
            this.SearchTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SearchTextBox_KeyDown);
            // 
            // FindRecieverButton
            // 
            this.FindRecieverButton.Location = new System.Drawing.Point(480, 16);
            this.FindRecieverButton.Name = "FindRecieverButton";
            this.FindRecieverButton.Size = new System.Drawing.Size(71, 23);
            this.FindRecieverButton.TabIndex = 90;
            this.FindRecieverButton.Text = "Найти";
            this.FindRecieverButton.UseVisualStyleBackColor = true;
            this.FindRecieverButton.Click += new System.EventHandler(this.FindRecipientButton_Click);
            // 
            // SnilsMaskedTextBox
            // 
            this.SnilsMaskedTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SnilsMaskedTextBox.Editing = false;
            this.SnilsMaskedTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SnilsMaskedTextBox.Location = new System.Drawing.Point(454, 151);
            this.SnilsMaskedTextBox.Mask = "999-999-999 99";
            this.SnilsMaskedTextBox.Name = "SnilsMaskedTextBox";
            this.SnilsMaskedTextBox.Size = new System.Drawing.Size(97, 21);
            this.SnilsMaskedTextBox.TabIndex = 30;
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(403, 156);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(45, 13);
            this.label11.TabIndex = 29;
            this.label11.Text = "СНИЛС";
            // 
            // editDocumentButton
            // 
            this.editDocumentButton.Location = new System.Drawing.Point(454, 122);
            this.editDocumentButton.Name = "editDocumentButton";
            this.editDocumentButton.Size = new System.Drawing.Size(97, 23);
            this.editDocumentButton.TabIndex = 5;
            this.editDocumentButton.Text = "Редактировать";
            this.editDocumentButton.UseVisualStyleBackColor = true;
            this.editDocumentButton.Click += new System.EventHandler(this.EditDocumentButton_Click);
            // 
            // FatherNameLabel1
            // 
            this.FatherNameLabel1.AutoSize = true;
            this.FatherNameLabel1.Location = new System.Drawing.Point(354, 74);
            this.FatherNameLabel1.Name = "FatherNameLabel1";
            this.FatherNameLabel1.Size = new System.Drawing.Size(57, 13);
            this.FatherNameLabel1.TabIndex = 20;
            this.FatherNameLabel1.Text = "Отчество:";
            // 
            // FirstNameLabel1
            // 
            this.FirstNameLabel1.AutoSize = true;
            this.FirstNameLabel1.Location = new System.Drawing.Point(195, 74);
            this.FirstNameLabel1.Name = "FirstNameLabel1";
            this.FirstNameLabel1.Size = new System.Drawing.Size(32, 13);
            this.FirstNameLabel1.TabIndex = 19;
            this.FirstNameLabel1.Text = "Имя:";
            // 
            // LastNameLabel1
            // 
            this.LastNameLabel1.AutoSize = true;
            this.LastNameLabel1.Location = new System.Drawing.Point(6, 74);
            this.LastNameLabel1.Name = "LastNameLabel1";
            this.LastNameLabel1.Size = new System.Drawing.Size(59, 13);
            this.LastNameLabel1.TabIndex = 18;
            this.LastNameLabel1.Text = "Фамилия:";
            // 
            // FatherNameTextBox
            // 
            this.FatherNameTextBox.Location = new System.Drawing.Point(417, 71);
            this.FatherNameTextBox.Name = "FatherNameTextBox";
            this.FatherNameTextBox.Size = new System.Drawing.Size(134, 20);
            this.FatherNameTextBox.TabIndex = 2;
            // 
            // FirstNameTextBox
            // 
            this.FirstNameTextBox.Location = new System.Drawing.Point(233, 71);
            this.FirstNameTextBox.Name = "FirstNameTextBox";
            this.FirstNameTextBox.Size = new System.Drawing.Size(115, 20);
            this.FirstNameTextBox.TabIndex = 1;
            // 
            // LastNameTextBox
            // 
            this.LastNameTextBox.Location = new System.Drawing.Point(71, 71);
            this.LastNameTextBox.Name = "LastNameTextBox";
            this.LastNameTextBox.Size = new System.Drawing.Size(118, 20);
            this.LastNameTextBox.TabIndex = 0;
            // 
            // RecipientDocumentDbcTextBox
            // 
            this.RecipientDocumentDbcTextBox.ForceReadOnly = true;
            this.RecipientDocumentDbcTextBox.Location = new System.Drawing.Point(109, 123);
            this.RecipientDocumentDbcTextBox.Name = "RecipientDocumentDbcTextBox";
            this.RecipientDocumentDbcTextBox.Size = new System.Drawing.Size(339, 20);
            this.RecipientDocumentDbcTextBox.TabIndex = 4;
            // 
            // RecipientDocumentLabel
            // 
            this.RecipientDocumentLabel.AutoSize = true;
            this.RecipientDocumentLabel.Location = new System.Drawing.Point(6, 125);
            this.RecipientDocumentLabel.Name = "RecipientDocumentLabel";
            this.RecipientDocumentLabel.Size = new System.Drawing.Size(61, 13);
            this.RecipientDocumentLabel.TabIndex = 10;
            this.RecipientDocumentLabel.Text = "Документ:";
            // 
            // RecipientDbcTextBox
            // 
            this.RecipientDbcTextBox.ForceReadOnly = true;
            this.RecipientDbcTextBox.Location = new System.Drawing.Point(109, 97);
            this.RecipientDbcTextBox.Name = "RecipientDbcTextBox";
            this.RecipientDbcTextBox.Size = new System.Drawing.Size(442, 20);
            this.RecipientDbcTextBox.TabIndex = 3;
            // 
            // RecipientLabel
            // 
            this.RecipientLabel.AutoSize = true;
            this.RecipientLabel.Location = new System.Drawing.Point(6, 100);
            this.RecipientLabel.Name = "RecipientLabel";
            this.RecipientLabel.Size = new System.Drawing.Size(97, 13);
            this.RecipientLabel.TabIndex = 14;
            this.RecipientLabel.Text = "ФИО получателя:";
            // 
            // DeathDateTimeLabel
            // 
            this.DeathDateTimeLabel.AutoSize = true;
            this.DeathDateTimeLabel.Location = new System.Drawing.Point(6, 9);
            this.DeathDateTimeLabel.Name = "DeathDateTimeLabel";
            this.DeathDateTimeLabel.Size = new System.Drawing.Size(120, 13);
            this.DeathDateTimeLabel.TabIndex = 71;
            this.DeathDateTimeLabel.Text = "Дата и время смерти:";
            // 
            // DeathDateTimeVCLibDateBox
            // 
            this.DeathDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DeathDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.DeathDateTimeVCLibDateBox.Location = new System.Drawing.Point(132, 6);
            this.DeathDateTimeVCLibDateBox.Name = "DeathDateTimeVCLibDateBox";
            this.DeathDateTimeVCLibDateBox.Size = new System.Drawing.Size(110, 20);
            this.DeathDateTimeVCLibDateBox.TabIndex = 0;
            this.DeathDateTimeVCLibDateBox.OnEdited += new System.EventHandler(this.DeathDateTimeVCLibDateBox_OnEdited);
            // 
            // DeathOccuredLabel
            // 
            this.DeathOccuredLabel.AutoSize = true;
            this.DeathOccuredLabel.Location = new System.Drawing.Point(6, 35);
            this.DeathOccuredLabel.Name = "DeathOccuredLabel";
            this.DeathOccuredLabel.Size = new System.Drawing.Size(103, 13);
            this.DeathOccuredLabel.TabIndex = 75;
            this.DeathOccuredLabel.Text = "Смерть наступила:";
            // 
            // DeathOccuredDbcComboBoxTbl
            // 
            this.DeathOccuredDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.DeathOccuredDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DeathOccuredDbcComboBoxTbl.FormattingEnabled = true;
            this.DeathOccuredDbcComboBoxTbl.Location = new System.Drawing.Point(132, 32);
            this.DeathOccuredDbcComboBoxTbl.Name = "DeathOccuredDbcComboBoxTbl";
            this.DeathOccuredDbcComboBoxTbl.Size = new System.Drawing.Size(201, 21);
            this.DeathOccuredDbcComboBoxTbl.TabIndex = 2;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.IsElectronicCheckBox);
            this.tabPage6.Controls.Add(this.groupBox6);
            this.tabPage6.Controls.Add(this.DuplicateCheckBox);
            this.tabPage6.Controls.Add(this.PreviewBbutton);
            this.tabPage6.Controls.Add(this.label12);
            this.tabPage6.Controls.Add(this.IssueDateTimePicker);
            this.tabPage6.Controls.Add(this.NumberTextBox);
            this.tabPage6.Controls.Add(this.label3);
            this.tabPage6.Controls.Add(this.TypeComboBox);
            this.tabPage6.Controls.Add(this.groupBox1);
            this.tabPage6.Controls.Add(this.PrintButton);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(569, 484);
            this.tabPage6.TabIndex = 2;
            this.tabPage6.Text = "Печать";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // IsElectronicCheckBox
            // 
            this.IsElectronicCheckBox.AutoSize = true;
            this.IsElectronicCheckBox.Location = new System.Drawing.Point(9, 66);
            this.IsElectronicCheckBox.Name = "IsElectronicCheckBox";
            this.IsElectronicCheckBox.Size = new System.Drawing.Size(423, 17);
            this.IsElectronicCheckBox.TabIndex = 18;
            this.IsElectronicCheckBox.Text = "Согласие на формирование свидетельства в форме электронного документа";
            this.IsElectronicCheckBox.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.CardNotesListView);
            this.groupBox6.Location = new System.Drawing.Point(7, 342);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(556, 140);
            this.groupBox6.TabIndex = 16;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "СЭМДЫ";
            // 
            // CardNotesListView
            // 
            this.CardNotesListView.CanAddObjects = false;
            this.CardNotesListView.CanDeleteObjects = false;
            this.CardNotesListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CardNotesListView.ForceReadOnly = false;
            this.CardNotesListView.FullRowSelect = true;
            this.CardNotesListView.GridLines = true;
            this.CardNotesListView.HideSelection = false;
            this.CardNotesListView.Location = new System.Drawing.Point(3, 16);
            this.CardNotesListView.Name = "CardNotesListView";
            this.CardNotesListView.SelectedObject = null;
            this.CardNotesListView.ShowItemToolTips = true;
            this.CardNotesListView.Size = new System.Drawing.Size(550, 121);
            this.CardNotesListView.StyleType = null;
            this.CardNotesListView.TabIndex = 0;
            this.CardNotesListView.UseCompatibleStateImageBehavior = false;
            this.CardNotesListView.View = System.Windows.Forms.View.Details;
            this.CardNotesListView.ItemActivate += new System.EventHandler(this.CardNotesListView21_ItemActivate);
            // 
            // DuplicateCheckBox
            // 
            this.DuplicateCheckBox.AutoSize = true;
            this.DuplicateCheckBox.Location = new System.Drawing.Point(485, 36);
            this.DuplicateCheckBox.Name = "DuplicateCheckBox";
            this.DuplicateCheckBox.Size = new System.Drawing.Size(75, 17);
            this.DuplicateCheckBox.TabIndex = 14;
            this.DuplicateCheckBox.Text = "Дубликат";
            this.DuplicateCheckBox.UseVisualStyleBackColor = true;
            // 
            // PreviewBbutton
            // 
            this.PreviewBbutton.Location = new System.Drawing.Point(370, 5);
            this.PreviewBbutton.Name = "PreviewBbutton";
            this.PreviewBbutton.Size = new System.Drawing.Size(193, 23);
            this.PreviewBbutton.TabIndex = 13;
            this.PreviewBbutton.Text = "Предварительный просмотр";
            this.PreviewBbutton.UseVisualStyleBackColor = true;
            this.PreviewBbutton.Click += new System.EventHandler(this.PreviewButton_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 36);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(72, 13);
            this.label12.TabIndex = 9;
            this.label12.Text = "Номер/Дата";
            // 
            // IssueDateTimePicker
            // 
            this.IssueDateTimePicker.Location = new System.Drawing.Point(227, 33);
            this.IssueDateTimePicker.Name = "IssueDateTimePicker";
            this.IssueDateTimePicker.Size = new System.Drawing.Size(137, 20);
            this.IssueDateTimePicker.TabIndex = 7;
            // 
            // NumberTextBox
            // 
            this.NumberTextBox.Location = new System.Drawing.Point(84, 33);
            this.NumberTextBox.Name = "NumberTextBox";
            this.NumberTextBox.Size = new System.Drawing.Size(137, 20);
            this.NumberTextBox.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(26, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Тип";
            // 
            // TypeComboBox
            // 
            this.TypeComboBox.FormattingEnabled = true;
            this.TypeComboBox.Items.AddRange(new object[] {
            "окончательное",
            "предварительное",
            "взамен предварительного",
            "взамен окончательного"});
            this.TypeComboBox.Location = new System.Drawing.Point(84, 6);
            this.TypeComboBox.Name = "TypeComboBox";
            this.TypeComboBox.Size = new System.Drawing.Size(199, 21);
            this.TypeComboBox.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.PrintListView);
            this.groupBox1.Location = new System.Drawing.Point(4, 89);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(559, 247);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Журнал печати";
            // 
            // PrintListView
            // 
            this.PrintListView.CanAddObjects = false;
            this.PrintListView.CanDeleteObjects = false;
            this.PrintListView.CanOpenObjects = false;
            this.PrintListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader6,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader7,
            this.columnHeader1,
            this.columnHeader2});
            this.PrintListView.ContextMenuStrip = this.contextMenuStrip1;
            this.PrintListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PrintListView.FocusColor = System.Drawing.Color.LightSteelBlue;
            this.PrintListView.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.PrintListView.FullRowSelect = true;
            this.PrintListView.GridLines = true;
            this.PrintListView.HeaderImages = null;
            this.PrintListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.PrintListView.HideSelection = false;
            this.PrintListView.Location = new System.Drawing.Point(3, 16);
            this.PrintListView.MultiSelect = false;
            this.PrintListView.Name = "PrintListView";
            this.PrintListView.OwnerDraw = true;
            this.PrintListView.SelectedObject = null;
            this.PrintListView.ShowItemToolTips = true;
            this.PrintListView.Size = new System.Drawing.Size(553, 228);
            this.PrintListView.StyleType = null;
            this.PrintListView.TabIndex = 182;
            this.PrintListView.UseCompatibleStateImageBehavior = false;
            this.PrintListView.View = System.Windows.Forms.View.Details;
            this.PrintListView.ViewFilter = null;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Дата";
            this.columnHeader3.Width = 75;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Номер";
            this.columnHeader6.Width = 95;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Тип";
            this.columnHeader4.Width = 110;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Пользователь";
            this.columnHeader5.Width = 126;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Отбраковано";
            this.columnHeader7.Width = 56;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Дубликат";
            this.columnHeader1.Width = 50;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Согласие";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(268, 26);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(267, 22);
            this.toolStripMenuItem1.Text = "Отбраковать/отменить отбраковку";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // PrintButton
            // 
            this.PrintButton.Location = new System.Drawing.Point(289, 5);
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.Size = new System.Drawing.Size(75, 23);
            this.PrintButton.TabIndex = 1;
            this.PrintButton.Text = "Печать";
            this.PrintButton.UseVisualStyleBackColor = true;
            this.PrintButton.Click += new System.EventHandler(this.PrintButton_Click);
            // 
            // PostLabel
            // 
            this.PostLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PostLabel.AutoSize = true;
            this.PostLabel.Location = new System.Drawing.Point(4, 548);
            this.PostLabel.Name = "PostLabel";
            this.PostLabel.Size = new System.Drawing.Size(59, 13);
            this.PostLabel.TabIndex = 73;
            this.PostLabel.Text = "Заполнил:";
            // 
            // PostLinkBox
            // 
            this.PostLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PostLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PostLinkBox.EnteredText = "";
            this.PostLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PostLinkBox.Location = new System.Drawing.Point(112, 545);
            this.PostLinkBox.Name = "PostLinkBox";
            this.PostLinkBox.Size = new System.Drawing.Size(464, 20);
            this.PostLinkBox.TabIndex = 2;
            // 
            // AutopsyDoctorLinkBox
            // 
            this.AutopsyDoctorLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.AutopsyDoctorLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AutopsyDoctorLinkBox.EnteredText = "";
            this.AutopsyDoctorLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.AutopsyDoctorLinkBox.Location = new System.Drawing.Point(159, 519);
            this.AutopsyDoctorLinkBox.Name = "AutopsyDoctorLinkBox";
            this.AutopsyDoctorLinkBox.Size = new System.Drawing.Size(417, 20);
            this.AutopsyDoctorLinkBox.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(4, 522);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(145, 13);
            this.label7.TabIndex = 75;
            this.label7.Text = "Врач сделавший вскрытие:";
            // 
            // ResponsiblePostLinkBox
            // 
            this.ResponsiblePostLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ResponsiblePostLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ResponsiblePostLinkBox.EnteredText = "";
            this.ResponsiblePostLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ResponsiblePostLinkBox.Location = new System.Drawing.Point(112, 571);
            this.ResponsiblePostLinkBox.Name = "ResponsiblePostLinkBox";
            this.ResponsiblePostLinkBox.Size = new System.Drawing.Size(464, 20);
            this.ResponsiblePostLinkBox.TabIndex = 3;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(4, 574);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(60, 13);
            this.label8.TabIndex = 76;
            this.label8.Text = "Проверил:";
            // 
            // ChiefDoctorTextBox
            // 
            this.ChiefDoctorTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ChiefDoctorTextBox.Location = new System.Drawing.Point(112, 597);
            this.ChiefDoctorTextBox.Name = "ChiefDoctorTextBox";
            this.ChiefDoctorTextBox.Size = new System.Drawing.Size(463, 20);
            this.ChiefDoctorTextBox.TabIndex = 4;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(5, 600);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(101, 13);
            this.label9.TabIndex = 79;
            this.label9.Text = "Руководитель МО:";
            // 
            // CheckMoAttachmentLinkLabel
            // 
            this.CheckMoAttachmentLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CheckMoAttachmentLinkLabel.AutoSize = true;
            this.CheckMoAttachmentLinkLabel.Enabled = false;
            this.CheckMoAttachmentLinkLabel.Location = new System.Drawing.Point(461, 626);
            this.CheckMoAttachmentLinkLabel.Name = "CheckMoAttachmentLinkLabel";
            this.CheckMoAttachmentLinkLabel.Size = new System.Drawing.Size(114, 13);
            this.CheckMoAttachmentLinkLabel.TabIndex = 6;
            this.CheckMoAttachmentLinkLabel.TabStop = true;
            this.CheckMoAttachmentLinkLabel.Text = "Получить из ТФОМС";
            this.CheckMoAttachmentLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.CheckMoAttachmentLinkLabel_LinkClicked);
            // 
            // LpuMainToLabel
            // 
            this.LpuMainToLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LpuMainToLabel.AutoSize = true;
            this.LpuMainToLabel.Location = new System.Drawing.Point(4, 626);
            this.LpuMainToLabel.Name = "LpuMainToLabel";
            this.LpuMainToLabel.Size = new System.Drawing.Size(102, 13);
            this.LpuMainToLabel.TabIndex = 84;
            this.LpuMainToLabel.Text = "МО прикрепления:";
            // 
            // MoRegistrationVCLibLinkBox
            // 
            this.MoRegistrationVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.MoRegistrationVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MoRegistrationVCLibLinkBox.EnteredText = "";
            this.MoRegistrationVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.MoRegistrationVCLibLinkBox.Location = new System.Drawing.Point(112, 623);
            this.MoRegistrationVCLibLinkBox.Name = "MoRegistrationVCLibLinkBox";
            this.MoRegistrationVCLibLinkBox.Size = new System.Drawing.Size(343, 20);
            this.MoRegistrationVCLibLinkBox.TabIndex = 5;
            // 
            // DeathCertificateForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.CheckMoAttachmentLinkLabel);
            this.Controls.Add(this.LpuMainToLabel);
            this.Controls.Add(this.MoRegistrationVCLibLinkBox);
            this.Controls.Add(this.ChiefDoctorTextBox);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.ResponsiblePostLinkBox);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.AutopsyDoctorLinkBox);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.PostLinkBox);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.PostLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(583, 647);
            this.MinimumSize = new System.Drawing.Size(583, 647);
            this.Name = "DeathCertificateForm";
            this.Size = new System.Drawing.Size(583, 647);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.BasicInformationTabPage.ResumeLayout(false);
            this.BasicInformationTabPage.PerformLayout();
            this.CausesOfDeathTabPage.ResumeLayout(false);
            this.DeathCauseDetectPanel.ResumeLayout(false);
            this.DeathCauseDetectPanel.PerformLayout();
            this.AdditionalInformationTabPage.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
