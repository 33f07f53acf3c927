// Added: the designer half of MedicalCertificateForm, which no shipped piece holds (the form's constructor calls
// InitializeComponent; its fields are declared in MedicalCertificateForm.cs, the data paths set in .2.cs). A plain layout
// written from the other halves: the patient line, the certificate (number, FSS state, duplicate, continuation,
// agreement), cause and diagnosis, dates, workplace, concurrent certificates and the carer with the care periods; then
// the prolongations, mode violation, spoiled blanks, MSE referral and closing (CloseForm); the FSS exchange page; the
// print line. Each control is wired to the handler the other halves hold for it.
namespace AKUZ.Client
{
	partial class MedicalCertificateForm
	{
		#region Component Designer generated code

		/// <summary>
		/// Creates the controls of the form (the data paths are set in CustomInitControls).
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.label5 = new System.Windows.Forms.Label();
			this.PatientLabel = new PriteTra.UI.DbcLabel();
			this.label9 = new System.Windows.Forms.Label();
			this.AgeLabel = new PriteTra.UI.DbcLabel();
			this.label10 = new System.Windows.Forms.Label();
			this.SexLabel = new PriteTra.UI.DbcLabel();
			this.MedCardNumberLabel = new System.Windows.Forms.Label();
			this.MedCardNumberdbcLabel = new PriteTra.UI.DbcLabel();
			this.label17 = new System.Windows.Forms.Label();
			this.CardLpuNameDbcLabel = new PriteTra.UI.DbcLabel();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.CertificateNumberTextBox = new PriteTra.UI.DbcTextBox();
			this.ElnStatusLabel = new System.Windows.Forms.Label();
			this.RequestELNListButton = new System.Windows.Forms.Button();
			this.FssCheckButton = new System.Windows.Forms.Button();
			this.label4 = new System.Windows.Forms.Label();
			this.OpenDateBox = new PriteTra.UI.VCLibDateBox();
			this.label30 = new System.Windows.Forms.Label();
			this.FssLnStatusDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.VoucherButton = new System.Windows.Forms.Button();
			this.IsDuplicateCheckBox = new PriteTra.UI.DbcCheckBox();
			this.label8 = new System.Windows.Forms.Label();
			this.MedcertOutDateBox = new PriteTra.UI.VCLibDateBox();
			this.label32 = new System.Windows.Forms.Label();
			this.LastFssSendVcLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.PreviousMedcertNumberLabel = new System.Windows.Forms.Label();
			this.PreviousMedcertNumberTextBox = new PriteTra.UI.DbcTextBox();
			this.BindButton = new System.Windows.Forms.Button();
			this.fssCheckButton2 = new System.Windows.Forms.Button();
			this.label28 = new System.Windows.Forms.Label();
			this.inReplaceForDcTextBox = new PriteTra.UI.DbcTextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.IHNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label27 = new System.Windows.Forms.Label();
			this.acceptDbcRadioButton = new PriteTra.UI.DbcRadioPanelButton();
			this.declineDbcRadioButton = new PriteTra.UI.DbcRadioPanelButton();
			this.writtenAgreementDbcPanel = new PriteTra.UI.DbcRadioPanel();
			this.UnconditionalDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label2 = new System.Windows.Forms.Label();
			this.PurposeLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label14 = new System.Windows.Forms.Label();
			this.AdditionalCauseDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.label31 = new System.Windows.Forms.Label();
			this.CausesCodeIzmVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label13 = new System.Windows.Forms.Label();
			this.IsEarlyPregnantRegistrationDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.label16 = new System.Windows.Forms.Label();
			this.MkbLinkBox = new PriteTra.UI.MKBCodeLinkBox();
			this.MkbTextBox = new PriteTra.UI.DbcTextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.PostLinkBox = new PriteTra.UI.PostLinkBox();
			this.label7 = new System.Windows.Forms.Label();
			this.HospDateBeginVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.HospDateEndVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.label11 = new System.Windows.Forms.Label();
			this.Date1DateBox = new PriteTra.UI.VCLibDateBox();
			this.label12 = new System.Windows.Forms.Label();
			this.Date2DateBox = new PriteTra.UI.VCLibDateBox();
			this.label19 = new System.Windows.Forms.Label();
			this.DaysCountTextBox = new PriteTra.UI.DbcTextBox();
			this.groupBox10 = new System.Windows.Forms.GroupBox();
			this.UneplyedCheckBox = new PriteTra.UI.DbcCheckBox();
			this.WorkplaceLabel = new System.Windows.Forms.Label();
			this.WorkplaceTextBox = new PriteTra.UI.DbcTextBox();
			this.GetWorkplaceButton = new System.Windows.Forms.Button();
			this.WorkPlaceSearchTextBox = new PriteTra.UI.LinkBox();
			this.MainWorkplaceCheckBox = new PriteTra.UI.DbcCheckBox();
			this.MainMedcertNumberLabel = new System.Windows.Forms.Label();
			this.MainMedcertNumberTextBox = new PriteTra.UI.DbcTextBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.MedCertListView = new PriteTra.UI.VCLibListView();
			this.groupBox9 = new System.Windows.Forms.GroupBox();
			this.OnCarelinkLabel = new System.Windows.Forms.LinkLabel();
			this.SearchParentTextBox = new System.Windows.Forms.TextBox();
			this.GetParentsInfoButton = new System.Windows.Forms.Button();
			this.LastNameLabel = new System.Windows.Forms.Label();
			this.LastNameTextBox = new PriteTra.UI.DbcTextBox();
			this.FirstNameLabel = new System.Windows.Forms.Label();
			this.FirstNameTextBox = new PriteTra.UI.DbcTextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.FatherNameTextBox = new PriteTra.UI.DbcTextBox();
			this.BirthdayLabel = new System.Windows.Forms.Label();
			this.BirthdayDateBox = new PriteTra.UI.VCLibDateBox();
			this.label20 = new System.Windows.Forms.Label();
			this.SexComboBox = new PriteTra.UI.DbcComboBoxTbl();
			this.label29 = new System.Windows.Forms.Label();
			this.SNILSTextBox = new PriteTra.UI.AKUZMaskedTextBox();
			this.servDataDbcDataGridView = new PriteTra.UI.DbcDataGridView();
			this.addServDataLinkLabel = new System.Windows.Forms.LinkLabel();
			this.copyServDataLinkLabel = new System.Windows.Forms.LinkLabel();
			this.delServDataLinkLabel = new System.Windows.Forms.LinkLabel();
			this.servDataGroupBox = new System.Windows.Forms.GroupBox();
			this.CarryOneTabPage = new System.Windows.Forms.TabPage();
			this.OnCareTabControl = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.columnHeader0 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
			this.TreatDoctorRoleColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.addProlongationLinkLabel = new System.Windows.Forms.LinkLabel();
			this.delProlongationLinkLabel = new System.Windows.Forms.LinkLabel();
			this.MedSertifProlongationListView = new PriteTra.UI.VCLibListView();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.ViolationCheckBox = new System.Windows.Forms.CheckBox();
			this.ModeViolationTypeLabel = new System.Windows.Forms.Label();
			this.ModeViolationTypeComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.ModeViolationDateLabel = new System.Windows.Forms.Label();
			this.ModeViolationDateBox = new PriteTra.UI.VCLibDateBox();
			this.SignModeViolationButton = new System.Windows.Forms.Button();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
			this.MedicalCertificateFormsCorruptionListView = new PriteTra.UI.VCLibListView();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.CreateMSEButton = new System.Windows.Forms.Button();
			this.RemoveMSEButton = new System.Windows.Forms.Button();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.CloseForm = new AKUZ.Client.MedicalCertificateCloseForm();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
			this.FSSInfoVcLibListView = new PriteTra.UI.VCLibListView();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.PrintButton = new System.Windows.Forms.Button();
			this.radioButton1 = new System.Windows.Forms.RadioButton();
			this.radioButton2 = new System.Windows.Forms.RadioButton();
			this.Include2DCodeCheckBox = new System.Windows.Forms.CheckBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.SignToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.groupBox5.SuspendLayout();
			this.writtenAgreementDbcPanel.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.groupBox10.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox9.SuspendLayout();
			this.servDataGroupBox.SuspendLayout();
			this.CarryOneTabPage.SuspendLayout();
			this.OnCareTabControl.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox8.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(8, 18);
			this.label5.Name = "label5";
			this.label5.TabIndex = 1;
			this.label5.Text = "Пациент:";
			// 
			// PatientLabel
			// 
			this.PatientLabel.Location = new System.Drawing.Point(70, 18);
			this.PatientLabel.Name = "PatientLabel";
			this.PatientLabel.Size = new System.Drawing.Size(380, 16);
			this.PatientLabel.TabIndex = 2;
			this.PatientLabel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.PatientLabel.ForeColor = System.Drawing.Color.Blue;
			this.PatientLabel.Click += new System.EventHandler(this.PatientLabel_Click);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(460, 18);
			this.label9.Name = "label9";
			this.label9.TabIndex = 3;
			this.label9.Text = "Возраст:";
			// 
			// AgeLabel
			// 
			this.AgeLabel.Location = new System.Drawing.Point(520, 18);
			this.AgeLabel.Name = "AgeLabel";
			this.AgeLabel.Size = new System.Drawing.Size(60, 16);
			this.AgeLabel.TabIndex = 4;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(590, 18);
			this.label10.Name = "label10";
			this.label10.TabIndex = 5;
			this.label10.Text = "Пол:";
			// 
			// SexLabel
			// 
			this.SexLabel.Location = new System.Drawing.Point(625, 18);
			this.SexLabel.Name = "SexLabel";
			this.SexLabel.Size = new System.Drawing.Size(90, 16);
			this.SexLabel.TabIndex = 6;
			// 
			// MedCardNumberLabel
			// 
			this.MedCardNumberLabel.AutoSize = true;
			this.MedCardNumberLabel.Location = new System.Drawing.Point(8, 40);
			this.MedCardNumberLabel.Name = "MedCardNumberLabel";
			this.MedCardNumberLabel.TabIndex = 7;
			this.MedCardNumberLabel.Text = "№ карты:";
			// 
			// MedCardNumberdbcLabel
			// 
			this.MedCardNumberdbcLabel.Location = new System.Drawing.Point(70, 40);
			this.MedCardNumberdbcLabel.Name = "MedCardNumberdbcLabel";
			this.MedCardNumberdbcLabel.Size = new System.Drawing.Size(150, 16);
			this.MedCardNumberdbcLabel.TabIndex = 8;
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(230, 40);
			this.label17.Name = "label17";
			this.label17.TabIndex = 9;
			this.label17.Text = "МО карты:";
			// 
			// CardLpuNameDbcLabel
			// 
			this.CardLpuNameDbcLabel.Location = new System.Drawing.Point(300, 40);
			this.CardLpuNameDbcLabel.Name = "CardLpuNameDbcLabel";
			this.CardLpuNameDbcLabel.Size = new System.Drawing.Size(500, 16);
			this.CardLpuNameDbcLabel.TabIndex = 10;
			this.CardLpuNameDbcLabel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.CardLpuNameDbcLabel.ForeColor = System.Drawing.Color.Blue;
			this.CardLpuNameDbcLabel.Click += new System.EventHandler(this.CardLpuNameDbcLabel_Click);
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.label5);
			this.groupBox5.Controls.Add(this.PatientLabel);
			this.groupBox5.Controls.Add(this.label9);
			this.groupBox5.Controls.Add(this.AgeLabel);
			this.groupBox5.Controls.Add(this.label10);
			this.groupBox5.Controls.Add(this.SexLabel);
			this.groupBox5.Controls.Add(this.MedCardNumberLabel);
			this.groupBox5.Controls.Add(this.MedCardNumberdbcLabel);
			this.groupBox5.Controls.Add(this.label17);
			this.groupBox5.Controls.Add(this.CardLpuNameDbcLabel);
			this.groupBox5.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox5.Location = new System.Drawing.Point(0, 0);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(940, 64);
			this.groupBox5.TabIndex = 11;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Пациент";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(8, 22);
			this.label1.Name = "label1";
			this.label1.TabIndex = 12;
			this.label1.Text = "№ ЛН";
			// 
			// CertificateNumberTextBox
			// 
			this.CertificateNumberTextBox.Location = new System.Drawing.Point(60, 19);
			this.CertificateNumberTextBox.Name = "CertificateNumberTextBox";
			this.CertificateNumberTextBox.Size = new System.Drawing.Size(130, 20);
			this.CertificateNumberTextBox.TabIndex = 13;
			this.CertificateNumberTextBox.OnEdited += new System.EventHandler(this.CertificateNumberTextBox_OnEdited);
			// 
			// ElnStatusLabel
			// 
			this.ElnStatusLabel.Location = new System.Drawing.Point(195, 19);
			this.ElnStatusLabel.Name = "ElnStatusLabel";
			this.ElnStatusLabel.Size = new System.Drawing.Size(22, 22);
			this.ElnStatusLabel.TabIndex = 14;
			// 
			// RequestELNListButton
			// 
			this.RequestELNListButton.Location = new System.Drawing.Point(220, 18);
			this.RequestELNListButton.Name = "RequestELNListButton";
			this.RequestELNListButton.Size = new System.Drawing.Size(45, 23);
			this.RequestELNListButton.TabIndex = 15;
			this.RequestELNListButton.Text = "ЭЛН";
			this.RequestELNListButton.UseVisualStyleBackColor = true;
			this.RequestELNListButton.Click += new System.EventHandler(this.RequestELNListButton_Click);
			// 
			// FssCheckButton
			// 
			this.FssCheckButton.Location = new System.Drawing.Point(270, 18);
			this.FssCheckButton.Name = "FssCheckButton";
			this.FssCheckButton.Size = new System.Drawing.Size(45, 23);
			this.FssCheckButton.TabIndex = 16;
			this.FssCheckButton.Text = "ФСС";
			this.FssCheckButton.UseVisualStyleBackColor = true;
			this.FssCheckButton.Click += new System.EventHandler(this.FssCheckButton_Click);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(330, 22);
			this.label4.Name = "label4";
			this.label4.TabIndex = 17;
			this.label4.Text = "Дата выдачи";
			// 
			// OpenDateBox
			// 
			this.OpenDateBox.Location = new System.Drawing.Point(410, 19);
			this.OpenDateBox.Name = "OpenDateBox";
			this.OpenDateBox.Size = new System.Drawing.Size(100, 20);
			this.OpenDateBox.TabIndex = 18;
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.Location = new System.Drawing.Point(520, 22);
			this.label30.Name = "label30";
			this.label30.TabIndex = 19;
			this.label30.Text = "Статус в ФСС";
			// 
			// FssLnStatusDbcComboBoxTbl
			// 
			this.FssLnStatusDbcComboBoxTbl.Location = new System.Drawing.Point(610, 19);
			this.FssLnStatusDbcComboBoxTbl.Name = "FssLnStatusDbcComboBoxTbl";
			this.FssLnStatusDbcComboBoxTbl.Size = new System.Drawing.Size(170, 20);
			this.FssLnStatusDbcComboBoxTbl.TabIndex = 20;
			this.FssLnStatusDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.FssLnStatusDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// VoucherButton
			// 
			this.VoucherButton.Location = new System.Drawing.Point(800, 18);
			this.VoucherButton.Name = "VoucherButton";
			this.VoucherButton.Size = new System.Drawing.Size(80, 23);
			this.VoucherButton.TabIndex = 21;
			this.VoucherButton.Text = "Путевка";
			this.VoucherButton.UseVisualStyleBackColor = true;
			this.VoucherButton.Click += new System.EventHandler(this.VoucherButton_Click);
			// 
			// IsDuplicateCheckBox
			// 
			this.IsDuplicateCheckBox.Location = new System.Drawing.Point(8, 46);
			this.IsDuplicateCheckBox.Name = "IsDuplicateCheckBox";
			this.IsDuplicateCheckBox.Size = new System.Drawing.Size(85, 20);
			this.IsDuplicateCheckBox.TabIndex = 22;
			this.IsDuplicateCheckBox.Text = "Дубликат";
			this.IsDuplicateCheckBox.OnEdited += new System.EventHandler(this.IsDuplicateCheckBox_OnEdited);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(100, 49);
			this.label8.Name = "label8";
			this.label8.TabIndex = 23;
			this.label8.Text = "Дата выдачи дубликата";
			// 
			// MedcertOutDateBox
			// 
			this.MedcertOutDateBox.Location = new System.Drawing.Point(240, 45);
			this.MedcertOutDateBox.Name = "MedcertOutDateBox";
			this.MedcertOutDateBox.Size = new System.Drawing.Size(100, 20);
			this.MedcertOutDateBox.TabIndex = 24;
			// 
			// label32
			// 
			this.label32.AutoSize = true;
			this.label32.Location = new System.Drawing.Point(520, 49);
			this.label32.Name = "label32";
			this.label32.TabIndex = 25;
			this.label32.Text = "Отправлен в ФСС";
			// 
			// LastFssSendVcLibDateBox
			// 
			this.LastFssSendVcLibDateBox.Location = new System.Drawing.Point(630, 45);
			this.LastFssSendVcLibDateBox.Name = "LastFssSendVcLibDateBox";
			this.LastFssSendVcLibDateBox.Size = new System.Drawing.Size(100, 20);
			this.LastFssSendVcLibDateBox.TabIndex = 26;
			// 
			// PreviousMedcertNumberLabel
			// 
			this.PreviousMedcertNumberLabel.AutoSize = true;
			this.PreviousMedcertNumberLabel.Location = new System.Drawing.Point(8, 75);
			this.PreviousMedcertNumberLabel.Name = "PreviousMedcertNumberLabel";
			this.PreviousMedcertNumberLabel.TabIndex = 27;
			this.PreviousMedcertNumberLabel.Text = "Продолжение ЛН №";
			// 
			// PreviousMedcertNumberTextBox
			// 
			this.PreviousMedcertNumberTextBox.Location = new System.Drawing.Point(125, 72);
			this.PreviousMedcertNumberTextBox.Name = "PreviousMedcertNumberTextBox";
			this.PreviousMedcertNumberTextBox.Size = new System.Drawing.Size(130, 20);
			this.PreviousMedcertNumberTextBox.TabIndex = 28;
			// 
			// BindButton
			// 
			this.BindButton.Location = new System.Drawing.Point(258, 71);
			this.BindButton.Name = "BindButton";
			this.BindButton.Size = new System.Drawing.Size(30, 23);
			this.BindButton.TabIndex = 29;
			this.BindButton.Text = "...";
			this.BindButton.UseVisualStyleBackColor = true;
			this.BindButton.Click += new System.EventHandler(this.BindButton_Click);
			// 
			// fssCheckButton2
			// 
			this.fssCheckButton2.Location = new System.Drawing.Point(292, 71);
			this.fssCheckButton2.Name = "fssCheckButton2";
			this.fssCheckButton2.Size = new System.Drawing.Size(45, 23);
			this.fssCheckButton2.TabIndex = 30;
			this.fssCheckButton2.Text = "ФСС";
			this.fssCheckButton2.UseVisualStyleBackColor = true;
			this.fssCheckButton2.Click += new System.EventHandler(this.fssCheckButton2_Click);
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Location = new System.Drawing.Point(345, 75);
			this.label28.Name = "label28";
			this.label28.TabIndex = 31;
			this.label28.Text = "Взамен ЛН №";
			// 
			// inReplaceForDcTextBox
			// 
			this.inReplaceForDcTextBox.Location = new System.Drawing.Point(430, 72);
			this.inReplaceForDcTextBox.Name = "inReplaceForDcTextBox";
			this.inReplaceForDcTextBox.Size = new System.Drawing.Size(130, 20);
			this.inReplaceForDcTextBox.TabIndex = 32;
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(570, 75);
			this.label15.Name = "label15";
			this.label15.TabIndex = 33;
			this.label15.Text = "№ ИБ";
			// 
			// IHNumberDbcTextBox
			// 
			this.IHNumberDbcTextBox.Location = new System.Drawing.Point(610, 72);
			this.IHNumberDbcTextBox.Name = "IHNumberDbcTextBox";
			this.IHNumberDbcTextBox.Size = new System.Drawing.Size(120, 20);
			this.IHNumberDbcTextBox.TabIndex = 34;
			this.IHNumberDbcTextBox.OnEdited += new System.EventHandler(this.IHNumberDbcTextBox_OnEdited);
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Location = new System.Drawing.Point(8, 102);
			this.label27.Name = "label27";
			this.label27.TabIndex = 35;
			this.label27.Text = "Согласие на ЭЛН";
			// 
			// acceptDbcRadioButton
			// 
			this.acceptDbcRadioButton.Location = new System.Drawing.Point(3, 3);
			this.acceptDbcRadioButton.Name = "acceptDbcRadioButton";
			this.acceptDbcRadioButton.Size = new System.Drawing.Size(130, 20);
			this.acceptDbcRadioButton.TabIndex = 36;
			this.acceptDbcRadioButton.ChoiceIndex = 1;
			this.acceptDbcRadioButton.Text = "Согласен";
			// 
			// declineDbcRadioButton
			// 
			this.declineDbcRadioButton.Location = new System.Drawing.Point(140, 3);
			this.declineDbcRadioButton.Name = "declineDbcRadioButton";
			this.declineDbcRadioButton.Size = new System.Drawing.Size(130, 20);
			this.declineDbcRadioButton.TabIndex = 37;
			this.declineDbcRadioButton.ChoiceIndex = 0;
			this.declineDbcRadioButton.Text = "Не согласен";
			// 
			// writtenAgreementDbcPanel
			// 
			this.writtenAgreementDbcPanel.Controls.Add(this.acceptDbcRadioButton);
			this.writtenAgreementDbcPanel.Controls.Add(this.declineDbcRadioButton);
			this.writtenAgreementDbcPanel.Location = new System.Drawing.Point(110, 97);
			this.writtenAgreementDbcPanel.Name = "writtenAgreementDbcPanel";
			this.writtenAgreementDbcPanel.Size = new System.Drawing.Size(280, 26);
			this.writtenAgreementDbcPanel.TabIndex = 38;
			// 
			// UnconditionalDbcCheckBox
			// 
			this.UnconditionalDbcCheckBox.Location = new System.Drawing.Point(400, 100);
			this.UnconditionalDbcCheckBox.Name = "UnconditionalDbcCheckBox";
			this.UnconditionalDbcCheckBox.Size = new System.Drawing.Size(330, 20);
			this.UnconditionalDbcCheckBox.TabIndex = 39;
			this.UnconditionalDbcCheckBox.Text = "Без проверки персональных данных в ФСС";
			this.UnconditionalDbcCheckBox.OnEdited += new System.EventHandler(this.UnconditionalDbcCheckBox_OnEdited);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.CertificateNumberTextBox);
			this.groupBox1.Controls.Add(this.ElnStatusLabel);
			this.groupBox1.Controls.Add(this.RequestELNListButton);
			this.groupBox1.Controls.Add(this.FssCheckButton);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.OpenDateBox);
			this.groupBox1.Controls.Add(this.label30);
			this.groupBox1.Controls.Add(this.FssLnStatusDbcComboBoxTbl);
			this.groupBox1.Controls.Add(this.VoucherButton);
			this.groupBox1.Controls.Add(this.IsDuplicateCheckBox);
			this.groupBox1.Controls.Add(this.label8);
			this.groupBox1.Controls.Add(this.MedcertOutDateBox);
			this.groupBox1.Controls.Add(this.label32);
			this.groupBox1.Controls.Add(this.LastFssSendVcLibDateBox);
			this.groupBox1.Controls.Add(this.PreviousMedcertNumberLabel);
			this.groupBox1.Controls.Add(this.PreviousMedcertNumberTextBox);
			this.groupBox1.Controls.Add(this.BindButton);
			this.groupBox1.Controls.Add(this.fssCheckButton2);
			this.groupBox1.Controls.Add(this.label28);
			this.groupBox1.Controls.Add(this.inReplaceForDcTextBox);
			this.groupBox1.Controls.Add(this.label15);
			this.groupBox1.Controls.Add(this.IHNumberDbcTextBox);
			this.groupBox1.Controls.Add(this.label27);
			this.groupBox1.Controls.Add(this.writtenAgreementDbcPanel);
			this.groupBox1.Controls.Add(this.UnconditionalDbcCheckBox);
			this.groupBox1.Location = new System.Drawing.Point(3, 3);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(930, 132);
			this.groupBox1.TabIndex = 40;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Листок нетрудоспособности";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(8, 22);
			this.label2.Name = "label2";
			this.label2.TabIndex = 41;
			this.label2.Text = "Причина";
			// 
			// PurposeLinkBox
			// 
			this.PurposeLinkBox.Location = new System.Drawing.Point(110, 19);
			this.PurposeLinkBox.Name = "PurposeLinkBox";
			this.PurposeLinkBox.Size = new System.Drawing.Size(330, 20);
			this.PurposeLinkBox.TabIndex = 42;
			this.PurposeLinkBox.OnEdited += new System.EventHandler(this.PurposeLinkBox_OnEdited);
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(450, 22);
			this.label14.Name = "label14";
			this.label14.TabIndex = 43;
			this.label14.Text = "Доп. код";
			// 
			// AdditionalCauseDbcComboBoxTbl
			// 
			this.AdditionalCauseDbcComboBoxTbl.Location = new System.Drawing.Point(520, 19);
			this.AdditionalCauseDbcComboBoxTbl.Name = "AdditionalCauseDbcComboBoxTbl";
			this.AdditionalCauseDbcComboBoxTbl.Size = new System.Drawing.Size(220, 20);
			this.AdditionalCauseDbcComboBoxTbl.TabIndex = 44;
			this.AdditionalCauseDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.AdditionalCauseDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.AdditionalCauseDbcComboBoxTbl.OnEdited += new System.EventHandler(this.AdditionalCauseDbcComboBoxTbl_OnEdited);
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.Location = new System.Drawing.Point(8, 48);
			this.label31.Name = "label31";
			this.label31.TabIndex = 45;
			this.label31.Text = "Код изменения";
			// 
			// CausesCodeIzmVCLibLinkBox
			// 
			this.CausesCodeIzmVCLibLinkBox.Location = new System.Drawing.Point(110, 45);
			this.CausesCodeIzmVCLibLinkBox.Name = "CausesCodeIzmVCLibLinkBox";
			this.CausesCodeIzmVCLibLinkBox.Size = new System.Drawing.Size(330, 20);
			this.CausesCodeIzmVCLibLinkBox.TabIndex = 46;
			this.CausesCodeIzmVCLibLinkBox.OnEdited += new System.EventHandler(this.CodeIzmVcLibLinkBox_OnEdited);
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(450, 48);
			this.label13.Name = "label13";
			this.label13.TabIndex = 47;
			this.label13.Text = "Ранние сроки беременности";
			// 
			// IsEarlyPregnantRegistrationDbcComboBoxTbl
			// 
			this.IsEarlyPregnantRegistrationDbcComboBoxTbl.Location = new System.Drawing.Point(620, 45);
			this.IsEarlyPregnantRegistrationDbcComboBoxTbl.Name = "IsEarlyPregnantRegistrationDbcComboBoxTbl";
			this.IsEarlyPregnantRegistrationDbcComboBoxTbl.Size = new System.Drawing.Size(120, 20);
			this.IsEarlyPregnantRegistrationDbcComboBoxTbl.TabIndex = 48;
			this.IsEarlyPregnantRegistrationDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.IsEarlyPregnantRegistrationDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(8, 74);
			this.label16.Name = "label16";
			this.label16.TabIndex = 49;
			this.label16.Text = "Диагноз";
			// 
			// MkbLinkBox
			// 
			this.MkbLinkBox.Location = new System.Drawing.Point(110, 71);
			this.MkbLinkBox.Name = "MkbLinkBox";
			this.MkbLinkBox.Size = new System.Drawing.Size(100, 20);
			this.MkbLinkBox.TabIndex = 50;
			this.MkbLinkBox.OnEdited += new System.EventHandler(this.MkbLinkBox_OnEdited);
			// 
			// MkbTextBox
			// 
			this.MkbTextBox.Location = new System.Drawing.Point(215, 71);
			this.MkbTextBox.Name = "MkbTextBox";
			this.MkbTextBox.Size = new System.Drawing.Size(525, 20);
			this.MkbTextBox.TabIndex = 51;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(8, 100);
			this.label6.Name = "label6";
			this.label6.TabIndex = 52;
			this.label6.Text = "Врач";
			// 
			// PostLinkBox
			// 
			this.PostLinkBox.Location = new System.Drawing.Point(110, 97);
			this.PostLinkBox.Name = "PostLinkBox";
			this.PostLinkBox.Size = new System.Drawing.Size(330, 20);
			this.PostLinkBox.TabIndex = 53;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(450, 100);
			this.label7.Name = "label7";
			this.label7.TabIndex = 54;
			this.label7.Text = "Стационар с / по";
			// 
			// HospDateBeginVCLibDateBox
			// 
			this.HospDateBeginVCLibDateBox.Location = new System.Drawing.Point(560, 97);
			this.HospDateBeginVCLibDateBox.Name = "HospDateBeginVCLibDateBox";
			this.HospDateBeginVCLibDateBox.Size = new System.Drawing.Size(100, 20);
			this.HospDateBeginVCLibDateBox.TabIndex = 55;
			// 
			// HospDateEndVCLibDateBox
			// 
			this.HospDateEndVCLibDateBox.Location = new System.Drawing.Point(665, 97);
			this.HospDateEndVCLibDateBox.Name = "HospDateEndVCLibDateBox";
			this.HospDateEndVCLibDateBox.Size = new System.Drawing.Size(100, 20);
			this.HospDateEndVCLibDateBox.TabIndex = 56;
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.label2);
			this.groupBox7.Controls.Add(this.PurposeLinkBox);
			this.groupBox7.Controls.Add(this.label14);
			this.groupBox7.Controls.Add(this.AdditionalCauseDbcComboBoxTbl);
			this.groupBox7.Controls.Add(this.label31);
			this.groupBox7.Controls.Add(this.CausesCodeIzmVCLibLinkBox);
			this.groupBox7.Controls.Add(this.label13);
			this.groupBox7.Controls.Add(this.IsEarlyPregnantRegistrationDbcComboBoxTbl);
			this.groupBox7.Controls.Add(this.label16);
			this.groupBox7.Controls.Add(this.MkbLinkBox);
			this.groupBox7.Controls.Add(this.MkbTextBox);
			this.groupBox7.Controls.Add(this.label6);
			this.groupBox7.Controls.Add(this.PostLinkBox);
			this.groupBox7.Controls.Add(this.label7);
			this.groupBox7.Controls.Add(this.HospDateBeginVCLibDateBox);
			this.groupBox7.Controls.Add(this.HospDateEndVCLibDateBox);
			this.groupBox7.Location = new System.Drawing.Point(3, 138);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(930, 128);
			this.groupBox7.TabIndex = 57;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "Причина нетрудоспособности и диагноз";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(8, 22);
			this.label11.Name = "label11";
			this.label11.TabIndex = 58;
			this.label11.Text = "Дата 1";
			// 
			// Date1DateBox
			// 
			this.Date1DateBox.Location = new System.Drawing.Point(60, 19);
			this.Date1DateBox.Name = "Date1DateBox";
			this.Date1DateBox.Size = new System.Drawing.Size(100, 20);
			this.Date1DateBox.TabIndex = 59;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(170, 22);
			this.label12.Name = "label12";
			this.label12.TabIndex = 60;
			this.label12.Text = "Дата 2";
			// 
			// Date2DateBox
			// 
			this.Date2DateBox.Location = new System.Drawing.Point(225, 19);
			this.Date2DateBox.Name = "Date2DateBox";
			this.Date2DateBox.Size = new System.Drawing.Size(100, 20);
			this.Date2DateBox.TabIndex = 61;
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(335, 22);
			this.label19.Name = "label19";
			this.label19.TabIndex = 62;
			this.label19.Text = "Дней";
			// 
			// DaysCountTextBox
			// 
			this.DaysCountTextBox.Location = new System.Drawing.Point(370, 19);
			this.DaysCountTextBox.Name = "DaysCountTextBox";
			this.DaysCountTextBox.Size = new System.Drawing.Size(60, 20);
			this.DaysCountTextBox.TabIndex = 63;
			// 
			// groupBox10
			// 
			this.groupBox10.Controls.Add(this.label11);
			this.groupBox10.Controls.Add(this.Date1DateBox);
			this.groupBox10.Controls.Add(this.label12);
			this.groupBox10.Controls.Add(this.Date2DateBox);
			this.groupBox10.Controls.Add(this.label19);
			this.groupBox10.Controls.Add(this.DaysCountTextBox);
			this.groupBox10.Location = new System.Drawing.Point(3, 269);
			this.groupBox10.Name = "groupBox10";
			this.groupBox10.Size = new System.Drawing.Size(460, 52);
			this.groupBox10.TabIndex = 64;
			this.groupBox10.TabStop = false;
			this.groupBox10.Text = "Даты причины";
			// 
			// UneplyedCheckBox
			// 
			this.UneplyedCheckBox.Location = new System.Drawing.Point(8, 18);
			this.UneplyedCheckBox.Name = "UneplyedCheckBox";
			this.UneplyedCheckBox.Size = new System.Drawing.Size(300, 20);
			this.UneplyedCheckBox.TabIndex = 65;
			this.UneplyedCheckBox.Text = "Состоит на учете в службе занятости";
			this.UneplyedCheckBox.CheckedChanged += new System.EventHandler(this.UneplyedCheckBox_CheckedChanged);
			// 
			// WorkplaceLabel
			// 
			this.WorkplaceLabel.AutoSize = true;
			this.WorkplaceLabel.Location = new System.Drawing.Point(8, 46);
			this.WorkplaceLabel.Name = "WorkplaceLabel";
			this.WorkplaceLabel.TabIndex = 66;
			this.WorkplaceLabel.Text = "Место работы";
			// 
			// WorkplaceTextBox
			// 
			this.WorkplaceTextBox.Location = new System.Drawing.Point(95, 43);
			this.WorkplaceTextBox.Name = "WorkplaceTextBox";
			this.WorkplaceTextBox.Size = new System.Drawing.Size(325, 20);
			this.WorkplaceTextBox.TabIndex = 67;
			// 
			// GetWorkplaceButton
			// 
			this.GetWorkplaceButton.Location = new System.Drawing.Point(425, 42);
			this.GetWorkplaceButton.Name = "GetWorkplaceButton";
			this.GetWorkplaceButton.Size = new System.Drawing.Size(30, 23);
			this.GetWorkplaceButton.TabIndex = 68;
			this.GetWorkplaceButton.Text = "...";
			this.GetWorkplaceButton.UseVisualStyleBackColor = true;
			this.GetWorkplaceButton.Click += new System.EventHandler(this.GetWorkplaceButton_Click);
			// 
			// WorkPlaceSearchTextBox
			// 
			this.WorkPlaceSearchTextBox.Location = new System.Drawing.Point(95, 69);
			this.WorkPlaceSearchTextBox.Name = "WorkPlaceSearchTextBox";
			this.WorkPlaceSearchTextBox.Size = new System.Drawing.Size(325, 20);
			this.WorkPlaceSearchTextBox.TabIndex = 69;
			this.WorkPlaceSearchTextBox.OnEdited += new System.EventHandler(this.WorkPlaceSearchTextBox_OnEdited);
			// 
			// MainWorkplaceCheckBox
			// 
			this.MainWorkplaceCheckBox.Location = new System.Drawing.Point(8, 96);
			this.MainWorkplaceCheckBox.Name = "MainWorkplaceCheckBox";
			this.MainWorkplaceCheckBox.Size = new System.Drawing.Size(170, 20);
			this.MainWorkplaceCheckBox.TabIndex = 70;
			this.MainWorkplaceCheckBox.Text = "Основное место работы";
			this.MainWorkplaceCheckBox.OnEdited += new System.EventHandler(this.MainWorkplaceCheckBox_OnEdited);
			// 
			// MainMedcertNumberLabel
			// 
			this.MainMedcertNumberLabel.AutoSize = true;
			this.MainMedcertNumberLabel.Location = new System.Drawing.Point(185, 99);
			this.MainMedcertNumberLabel.Name = "MainMedcertNumberLabel";
			this.MainMedcertNumberLabel.TabIndex = 71;
			this.MainMedcertNumberLabel.Text = "ЛН по осн. месту №";
			// 
			// MainMedcertNumberTextBox
			// 
			this.MainMedcertNumberTextBox.Location = new System.Drawing.Point(300, 96);
			this.MainMedcertNumberTextBox.Name = "MainMedcertNumberTextBox";
			this.MainMedcertNumberTextBox.Size = new System.Drawing.Size(150, 20);
			this.MainMedcertNumberTextBox.TabIndex = 72;
			this.MainMedcertNumberTextBox.TextChanged += new System.EventHandler(this.MainMedcertNumberTextBox_TextChanged);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.UneplyedCheckBox);
			this.groupBox2.Controls.Add(this.WorkplaceLabel);
			this.groupBox2.Controls.Add(this.WorkplaceTextBox);
			this.groupBox2.Controls.Add(this.GetWorkplaceButton);
			this.groupBox2.Controls.Add(this.WorkPlaceSearchTextBox);
			this.groupBox2.Controls.Add(this.MainWorkplaceCheckBox);
			this.groupBox2.Controls.Add(this.MainMedcertNumberLabel);
			this.groupBox2.Controls.Add(this.MainMedcertNumberTextBox);
			this.groupBox2.Location = new System.Drawing.Point(470, 269);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(463, 126);
			this.groupBox2.TabIndex = 73;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Место работы";
			// 
			// columnHeader5
			// 
			this.columnHeader5.Text = "№ ЛН";
			this.columnHeader5.Width = 120;
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "Врач";
			this.columnHeader6.Width = 300;
			// 
			// MedCertListView
			// 
			this.MedCertListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.MedCertListView.FullRowSelect = true;
			this.MedCertListView.GridLines = true;
			this.MedCertListView.HideSelection = false;
			this.MedCertListView.MultiSelect = false;
			this.MedCertListView.Name = "MedCertListView";
			this.MedCertListView.TabIndex = 74;
			this.MedCertListView.UseCompatibleStateImageBehavior = false;
			this.MedCertListView.View = System.Windows.Forms.View.Details;
			this.MedCertListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.columnHeader5,
				this.columnHeader6});
			this.MedCertListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.MedCertListView_OnAdd);
			// 
			// groupBox9
			// 
			this.groupBox9.Controls.Add(this.MedCertListView);
			this.groupBox9.Location = new System.Drawing.Point(3, 324);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Size = new System.Drawing.Size(460, 71);
			this.groupBox9.TabIndex = 75;
			this.groupBox9.TabStop = false;
			this.groupBox9.Text = "ЛН по совместительству";
			// 
			// OnCarelinkLabel
			// 
			this.OnCarelinkLabel.Location = new System.Drawing.Point(8, 8);
			this.OnCarelinkLabel.Name = "OnCarelinkLabel";
			this.OnCarelinkLabel.Size = new System.Drawing.Size(250, 13);
			this.OnCarelinkLabel.TabIndex = 76;
			this.OnCarelinkLabel.AutoSize = true;
			this.OnCarelinkLabel.TabStop = true;
			this.OnCarelinkLabel.Text = "Уход за больным членом семьи";
			this.OnCarelinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnCarelinkLabel_LinkClicked);
			// 
			// SearchParentTextBox
			// 
			this.SearchParentTextBox.Location = new System.Drawing.Point(300, 5);
			this.SearchParentTextBox.Name = "SearchParentTextBox";
			this.SearchParentTextBox.Size = new System.Drawing.Size(400, 20);
			this.SearchParentTextBox.TabIndex = 77;
			this.SearchParentTextBox.ForeColor = System.Drawing.SystemColors.GrayText;
			this.SearchParentTextBox.Text = "Поиск по № карты, ФИО, году рождения, № полиса, СНИЛС";
			this.SearchParentTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SearchTextBox_KeyDown);
			this.SearchParentTextBox.Enter += new System.EventHandler(this.SearchParentTextBox_Enter);
			this.SearchParentTextBox.Leave += new System.EventHandler(this.SearchParentTextBox_Leave);
			// 
			// GetParentsInfoButton
			// 
			this.GetParentsInfoButton.Location = new System.Drawing.Point(705, 4);
			this.GetParentsInfoButton.Name = "GetParentsInfoButton";
			this.GetParentsInfoButton.Size = new System.Drawing.Size(140, 23);
			this.GetParentsInfoButton.TabIndex = 78;
			this.GetParentsInfoButton.Text = "Из представителей";
			this.GetParentsInfoButton.UseVisualStyleBackColor = true;
			this.GetParentsInfoButton.Click += new System.EventHandler(this.GetParentsInfoButton_Click);
			// 
			// LastNameLabel
			// 
			this.LastNameLabel.AutoSize = true;
			this.LastNameLabel.Location = new System.Drawing.Point(8, 36);
			this.LastNameLabel.Name = "LastNameLabel";
			this.LastNameLabel.TabIndex = 79;
			this.LastNameLabel.Text = "Фамилия";
			// 
			// LastNameTextBox
			// 
			this.LastNameTextBox.Location = new System.Drawing.Point(80, 33);
			this.LastNameTextBox.Name = "LastNameTextBox";
			this.LastNameTextBox.Size = new System.Drawing.Size(170, 20);
			this.LastNameTextBox.TabIndex = 80;
			// 
			// FirstNameLabel
			// 
			this.FirstNameLabel.AutoSize = true;
			this.FirstNameLabel.Location = new System.Drawing.Point(260, 36);
			this.FirstNameLabel.Name = "FirstNameLabel";
			this.FirstNameLabel.TabIndex = 81;
			this.FirstNameLabel.Text = "Имя";
			// 
			// FirstNameTextBox
			// 
			this.FirstNameTextBox.Location = new System.Drawing.Point(295, 33);
			this.FirstNameTextBox.Name = "FirstNameTextBox";
			this.FirstNameTextBox.Size = new System.Drawing.Size(150, 20);
			this.FirstNameTextBox.TabIndex = 82;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(455, 36);
			this.label3.Name = "label3";
			this.label3.TabIndex = 83;
			this.label3.Text = "Отчество";
			// 
			// FatherNameTextBox
			// 
			this.FatherNameTextBox.Location = new System.Drawing.Point(520, 33);
			this.FatherNameTextBox.Name = "FatherNameTextBox";
			this.FatherNameTextBox.Size = new System.Drawing.Size(170, 20);
			this.FatherNameTextBox.TabIndex = 84;
			// 
			// BirthdayLabel
			// 
			this.BirthdayLabel.AutoSize = true;
			this.BirthdayLabel.Location = new System.Drawing.Point(8, 62);
			this.BirthdayLabel.Name = "BirthdayLabel";
			this.BirthdayLabel.TabIndex = 85;
			this.BirthdayLabel.Text = "Дата рождения";
			// 
			// BirthdayDateBox
			// 
			this.BirthdayDateBox.Location = new System.Drawing.Point(110, 59);
			this.BirthdayDateBox.Name = "BirthdayDateBox";
			this.BirthdayDateBox.Size = new System.Drawing.Size(100, 20);
			this.BirthdayDateBox.TabIndex = 86;
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(220, 62);
			this.label20.Name = "label20";
			this.label20.TabIndex = 87;
			this.label20.Text = "Пол";
			// 
			// SexComboBox
			// 
			this.SexComboBox.Location = new System.Drawing.Point(250, 59);
			this.SexComboBox.Name = "SexComboBox";
			this.SexComboBox.EnumAutoFillMode = true;
			this.SexComboBox.Size = new System.Drawing.Size(110, 20);
			this.SexComboBox.TabIndex = 88;
			this.SexComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.Location = new System.Drawing.Point(370, 62);
			this.label29.Name = "label29";
			this.label29.TabIndex = 89;
			this.label29.Text = "СНИЛС";
			// 
			// SNILSTextBox
			// 
			this.SNILSTextBox.Location = new System.Drawing.Point(420, 59);
			this.SNILSTextBox.Name = "SNILSTextBox";
			this.SNILSTextBox.Size = new System.Drawing.Size(110, 20);
			this.SNILSTextBox.TabIndex = 90;
			this.SNILSTextBox.Mask = "999-999-999 99";
			// 
			// servDataDbcDataGridView
			// 
			this.servDataDbcDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.servDataDbcDataGridView.Location = new System.Drawing.Point(6, 36);
			this.servDataDbcDataGridView.Name = "servDataDbcDataGridView";
			this.servDataDbcDataGridView.Size = new System.Drawing.Size(900, 70);
			this.servDataDbcDataGridView.TabIndex = 91;
			this.servDataDbcDataGridView.AllowUserToAddRows = false;
			this.servDataDbcDataGridView.AllowUserToDeleteRows = false;
			this.servDataDbcDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.servDataDbcDataGridView.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.servDataDbcDataGridView_EditingControlShowing);
			this.servDataDbcDataGridView.ColumnDataContolEdited += new System.EventHandler(this.servDataDbcDataGridView_ColumnDataContolEdited);
			this.servDataDbcDataGridView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.servDataDbcDataGridView_OnAdd);
			// 
			// addServDataLinkLabel
			// 
			this.addServDataLinkLabel.AutoSize = true;
			this.addServDataLinkLabel.Location = new System.Drawing.Point(8, 16);
			this.addServDataLinkLabel.Name = "addServDataLinkLabel";
			this.addServDataLinkLabel.TabIndex = 92;
			this.addServDataLinkLabel.TabStop = true;
			this.addServDataLinkLabel.Text = "Добавить";
			this.addServDataLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.addServDataLinkLabel_LinkClicked);
			// 
			// copyServDataLinkLabel
			// 
			this.copyServDataLinkLabel.AutoSize = true;
			this.copyServDataLinkLabel.Location = new System.Drawing.Point(80, 16);
			this.copyServDataLinkLabel.Name = "copyServDataLinkLabel";
			this.copyServDataLinkLabel.TabIndex = 93;
			this.copyServDataLinkLabel.TabStop = true;
			this.copyServDataLinkLabel.Text = "Копировать";
			this.copyServDataLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.copyServDataLinkLabel_LinkClicked);
			// 
			// delServDataLinkLabel
			// 
			this.delServDataLinkLabel.AutoSize = true;
			this.delServDataLinkLabel.Location = new System.Drawing.Point(160, 16);
			this.delServDataLinkLabel.Name = "delServDataLinkLabel";
			this.delServDataLinkLabel.TabIndex = 94;
			this.delServDataLinkLabel.TabStop = true;
			this.delServDataLinkLabel.Text = "Удалить";
			this.delServDataLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.delServDataLinkLabel_LinkClicked);
			// 
			// servDataGroupBox
			// 
			this.servDataGroupBox.Controls.Add(this.addServDataLinkLabel);
			this.servDataGroupBox.Controls.Add(this.copyServDataLinkLabel);
			this.servDataGroupBox.Controls.Add(this.delServDataLinkLabel);
			this.servDataGroupBox.Controls.Add(this.servDataDbcDataGridView);
			this.servDataGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.servDataGroupBox.Location = new System.Drawing.Point(3, 85);
			this.servDataGroupBox.Name = "servDataGroupBox";
			this.servDataGroupBox.Size = new System.Drawing.Size(914, 112);
			this.servDataGroupBox.TabIndex = 95;
			this.servDataGroupBox.TabStop = false;
			this.servDataGroupBox.Text = "Периоды ухода";
			// 
			// CarryOneTabPage
			// 
			this.CarryOneTabPage.Controls.Add(this.OnCarelinkLabel);
			this.CarryOneTabPage.Controls.Add(this.SearchParentTextBox);
			this.CarryOneTabPage.Controls.Add(this.GetParentsInfoButton);
			this.CarryOneTabPage.Controls.Add(this.LastNameLabel);
			this.CarryOneTabPage.Controls.Add(this.LastNameTextBox);
			this.CarryOneTabPage.Controls.Add(this.FirstNameLabel);
			this.CarryOneTabPage.Controls.Add(this.FirstNameTextBox);
			this.CarryOneTabPage.Controls.Add(this.label3);
			this.CarryOneTabPage.Controls.Add(this.FatherNameTextBox);
			this.CarryOneTabPage.Controls.Add(this.BirthdayLabel);
			this.CarryOneTabPage.Controls.Add(this.BirthdayDateBox);
			this.CarryOneTabPage.Controls.Add(this.label20);
			this.CarryOneTabPage.Controls.Add(this.SexComboBox);
			this.CarryOneTabPage.Controls.Add(this.label29);
			this.CarryOneTabPage.Controls.Add(this.SNILSTextBox);
			this.CarryOneTabPage.Controls.Add(this.servDataGroupBox);
			this.CarryOneTabPage.Location = new System.Drawing.Point(4, 22);
			this.CarryOneTabPage.Name = "CarryOneTabPage";
			this.CarryOneTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.CarryOneTabPage.TabIndex = 96;
			this.CarryOneTabPage.Text = "Ухаживающий";
			this.CarryOneTabPage.UseVisualStyleBackColor = true;
			// 
			// OnCareTabControl
			// 
			this.OnCareTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.OnCareTabControl.Controls.Add(this.CarryOneTabPage);
			this.OnCareTabControl.Location = new System.Drawing.Point(3, 398);
			this.OnCareTabControl.Name = "OnCareTabControl";
			this.OnCareTabControl.SelectedIndex = 0;
			this.OnCareTabControl.Size = new System.Drawing.Size(930, 230);
			this.OnCareTabControl.TabIndex = 97;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.groupBox1);
			this.tabPage1.Controls.Add(this.groupBox7);
			this.tabPage1.Controls.Add(this.groupBox10);
			this.tabPage1.Controls.Add(this.groupBox2);
			this.tabPage1.Controls.Add(this.groupBox9);
			this.tabPage1.Controls.Add(this.OnCareTabControl);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.TabIndex = 98;
			this.tabPage1.Text = "Листок нетрудоспособности";
			this.tabPage1.UseVisualStyleBackColor = true;
			this.tabPage1.AutoScroll = true;
			// 
			// columnHeader0
			// 
			this.columnHeader0.Text = "С";
			this.columnHeader0.Width = 90;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "По";
			this.columnHeader1.Width = 90;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Врач";
			this.columnHeader2.Width = 250;
			// 
			// columnHeader14
			// 
			this.columnHeader14.Text = "Специальность";
			this.columnHeader14.Width = 200;
			// 
			// TreatDoctorRoleColumnHeader
			// 
			this.TreatDoctorRoleColumnHeader.Text = "Роль врача";
			this.TreatDoctorRoleColumnHeader.Width = 150;
			// 
			// addProlongationLinkLabel
			// 
			this.addProlongationLinkLabel.AutoSize = true;
			this.addProlongationLinkLabel.Location = new System.Drawing.Point(8, 16);
			this.addProlongationLinkLabel.Name = "addProlongationLinkLabel";
			this.addProlongationLinkLabel.TabIndex = 99;
			this.addProlongationLinkLabel.TabStop = true;
			this.addProlongationLinkLabel.Text = "Добавить";
			// 
			// delProlongationLinkLabel
			// 
			this.delProlongationLinkLabel.AutoSize = true;
			this.delProlongationLinkLabel.Location = new System.Drawing.Point(80, 16);
			this.delProlongationLinkLabel.Name = "delProlongationLinkLabel";
			this.delProlongationLinkLabel.TabIndex = 100;
			this.delProlongationLinkLabel.TabStop = true;
			this.delProlongationLinkLabel.Text = "Удалить";
			// 
			// MedSertifProlongationListView
			// 
			this.MedSertifProlongationListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.MedSertifProlongationListView.Location = new System.Drawing.Point(6, 34);
			this.MedSertifProlongationListView.Size = new System.Drawing.Size(915, 130);
			this.MedSertifProlongationListView.FullRowSelect = true;
			this.MedSertifProlongationListView.GridLines = true;
			this.MedSertifProlongationListView.HideSelection = false;
			this.MedSertifProlongationListView.MultiSelect = false;
			this.MedSertifProlongationListView.Name = "MedSertifProlongationListView";
			this.MedSertifProlongationListView.TabIndex = 101;
			this.MedSertifProlongationListView.UseCompatibleStateImageBehavior = false;
			this.MedSertifProlongationListView.View = System.Windows.Forms.View.Details;
			this.MedSertifProlongationListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.columnHeader0,
				this.columnHeader1,
				this.columnHeader2,
				this.columnHeader14,
				this.TreatDoctorRoleColumnHeader});
			this.MedSertifProlongationListView.OnEdited += new System.EventHandler(this.MedSertifProlongationListView_OnEdited);
			this.MedSertifProlongationListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.MedSertifProlongationListView_OnAdd);
			this.MedSertifProlongationListView.OnAdded += new PriteTra.UI.DbcListViewEventHandler(this.MedSertifProlongationListView_OnAdded);
			this.MedSertifProlongationListView.OnDeleted += new PriteTra.UI.DbcListViewEventHandler(this.MedSertifProlongationListView_OnDeleted);
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.addProlongationLinkLabel);
			this.groupBox3.Controls.Add(this.delProlongationLinkLabel);
			this.groupBox3.Controls.Add(this.MedSertifProlongationListView);
			this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox3.Location = new System.Drawing.Point(3, 3);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(930, 170);
			this.groupBox3.TabIndex = 102;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Освобождение от работы";
			// 
			// ViolationCheckBox
			// 
			this.ViolationCheckBox.Location = new System.Drawing.Point(8, 18);
			this.ViolationCheckBox.Name = "ViolationCheckBox";
			this.ViolationCheckBox.Size = new System.Drawing.Size(160, 20);
			this.ViolationCheckBox.TabIndex = 103;
			this.ViolationCheckBox.Text = "Нарушение режима";
			this.ViolationCheckBox.UseVisualStyleBackColor = true;
			this.ViolationCheckBox.CheckedChanged += new System.EventHandler(this.ViolationCheckBox_CheckedChanged);
			// 
			// ModeViolationTypeLabel
			// 
			this.ModeViolationTypeLabel.AutoSize = true;
			this.ModeViolationTypeLabel.Location = new System.Drawing.Point(8, 46);
			this.ModeViolationTypeLabel.Name = "ModeViolationTypeLabel";
			this.ModeViolationTypeLabel.TabIndex = 104;
			this.ModeViolationTypeLabel.Text = "Вид нарушения";
			// 
			// ModeViolationTypeComboBoxTbl
			// 
			this.ModeViolationTypeComboBoxTbl.Location = new System.Drawing.Point(110, 43);
			this.ModeViolationTypeComboBoxTbl.Name = "ModeViolationTypeComboBoxTbl";
			this.ModeViolationTypeComboBoxTbl.Size = new System.Drawing.Size(330, 20);
			this.ModeViolationTypeComboBoxTbl.TabIndex = 105;
			this.ModeViolationTypeComboBoxTbl.ChoiceAttributeMode = true;
			this.ModeViolationTypeComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// ModeViolationDateLabel
			// 
			this.ModeViolationDateLabel.AutoSize = true;
			this.ModeViolationDateLabel.Location = new System.Drawing.Point(8, 72);
			this.ModeViolationDateLabel.Name = "ModeViolationDateLabel";
			this.ModeViolationDateLabel.TabIndex = 106;
			this.ModeViolationDateLabel.Text = "Дата нарушения";
			// 
			// ModeViolationDateBox
			// 
			this.ModeViolationDateBox.Location = new System.Drawing.Point(110, 69);
			this.ModeViolationDateBox.Name = "ModeViolationDateBox";
			this.ModeViolationDateBox.Size = new System.Drawing.Size(100, 20);
			this.ModeViolationDateBox.TabIndex = 107;
			// 
			// SignModeViolationButton
			// 
			this.SignModeViolationButton.Location = new System.Drawing.Point(340, 68);
			this.SignModeViolationButton.Name = "SignModeViolationButton";
			this.SignModeViolationButton.Size = new System.Drawing.Size(100, 23);
			this.SignModeViolationButton.TabIndex = 108;
			this.SignModeViolationButton.Text = "Подписать";
			this.SignModeViolationButton.UseVisualStyleBackColor = true;
			this.SignModeViolationButton.Click += new System.EventHandler(this.SignModeViolationButton_Click);
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.ViolationCheckBox);
			this.groupBox4.Controls.Add(this.ModeViolationTypeLabel);
			this.groupBox4.Controls.Add(this.ModeViolationTypeComboBoxTbl);
			this.groupBox4.Controls.Add(this.ModeViolationDateLabel);
			this.groupBox4.Controls.Add(this.ModeViolationDateBox);
			this.groupBox4.Controls.Add(this.SignModeViolationButton);
			this.groupBox4.Location = new System.Drawing.Point(3, 176);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(460, 100);
			this.groupBox4.TabIndex = 109;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Нарушение режима";
			// 
			// columnHeader7
			// 
			this.columnHeader7.Text = "№ бланка";
			this.columnHeader7.Width = 120;
			// 
			// columnHeader8
			// 
			this.columnHeader8.Text = "Напечатан";
			this.columnHeader8.Width = 130;
			// 
			// columnHeader9
			// 
			this.columnHeader9.Text = "Тип";
			this.columnHeader9.Width = 150;
			// 
			// MedicalCertificateFormsCorruptionListView
			// 
			this.MedicalCertificateFormsCorruptionListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.MedicalCertificateFormsCorruptionListView.FullRowSelect = true;
			this.MedicalCertificateFormsCorruptionListView.GridLines = true;
			this.MedicalCertificateFormsCorruptionListView.HideSelection = false;
			this.MedicalCertificateFormsCorruptionListView.MultiSelect = false;
			this.MedicalCertificateFormsCorruptionListView.Name = "MedicalCertificateFormsCorruptionListView";
			this.MedicalCertificateFormsCorruptionListView.TabIndex = 110;
			this.MedicalCertificateFormsCorruptionListView.UseCompatibleStateImageBehavior = false;
			this.MedicalCertificateFormsCorruptionListView.View = System.Windows.Forms.View.Details;
			this.MedicalCertificateFormsCorruptionListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.columnHeader7,
				this.columnHeader8,
				this.columnHeader9});
			// 
			// groupBox8
			// 
			this.groupBox8.Controls.Add(this.MedicalCertificateFormsCorruptionListView);
			this.groupBox8.Location = new System.Drawing.Point(470, 176);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(463, 100);
			this.groupBox8.TabIndex = 111;
			this.groupBox8.TabStop = false;
			this.groupBox8.Text = "Испорченные бланки";
			// 
			// CreateMSEButton
			// 
			this.CreateMSEButton.Location = new System.Drawing.Point(3, 282);
			this.CreateMSEButton.Name = "CreateMSEButton";
			this.CreateMSEButton.Size = new System.Drawing.Size(160, 23);
			this.CreateMSEButton.TabIndex = 112;
			this.CreateMSEButton.Text = "Направление на МСЭ";
			this.CreateMSEButton.UseVisualStyleBackColor = true;
			this.CreateMSEButton.Click += new System.EventHandler(this.CreateMSEButton_Click);
			// 
			// RemoveMSEButton
			// 
			this.RemoveMSEButton.Location = new System.Drawing.Point(170, 282);
			this.RemoveMSEButton.Name = "RemoveMSEButton";
			this.RemoveMSEButton.Size = new System.Drawing.Size(190, 23);
			this.RemoveMSEButton.TabIndex = 113;
			this.RemoveMSEButton.Text = "Удалить направление на МСЭ";
			this.RemoveMSEButton.UseVisualStyleBackColor = true;
			this.RemoveMSEButton.Click += new System.EventHandler(this.RemoveMSEButton_Click);
			// 
			// checkBox1
			// 
			this.checkBox1.Location = new System.Drawing.Point(3, 314);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Size = new System.Drawing.Size(160, 20);
			this.checkBox1.TabIndex = 114;
			this.checkBox1.Text = "Закрыть листок";
			this.checkBox1.UseVisualStyleBackColor = true;
			this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
			// 
			// CloseForm
			// 
			this.CloseForm.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.CloseForm.Location = new System.Drawing.Point(3, 338);
			this.CloseForm.Name = "CloseForm";
			this.CloseForm.Size = new System.Drawing.Size(930, 230);
			this.CloseForm.TabIndex = 115;
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.groupBox3);
			this.tabPage2.Controls.Add(this.groupBox4);
			this.tabPage2.Controls.Add(this.groupBox8);
			this.tabPage2.Controls.Add(this.CreateMSEButton);
			this.tabPage2.Controls.Add(this.RemoveMSEButton);
			this.tabPage2.Controls.Add(this.checkBox1);
			this.tabPage2.Controls.Add(this.CloseForm);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.TabIndex = 116;
			this.tabPage2.Text = "Продление и закрытие";
			this.tabPage2.UseVisualStyleBackColor = true;
			this.tabPage2.AutoScroll = true;
			// 
			// columnHeader10
			// 
			this.columnHeader10.Text = "Отправлен";
			this.columnHeader10.Width = 130;
			// 
			// columnHeader11
			// 
			this.columnHeader11.Text = "Ответ";
			this.columnHeader11.Width = 130;
			// 
			// columnHeader12
			// 
			this.columnHeader12.Text = "Вид";
			this.columnHeader12.Width = 200;
			// 
			// columnHeader13
			// 
			this.columnHeader13.Text = "Статус";
			this.columnHeader13.Width = 200;
			// 
			// FSSInfoVcLibListView
			// 
			this.FSSInfoVcLibListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FSSInfoVcLibListView.FullRowSelect = true;
			this.FSSInfoVcLibListView.GridLines = true;
			this.FSSInfoVcLibListView.HideSelection = false;
			this.FSSInfoVcLibListView.MultiSelect = false;
			this.FSSInfoVcLibListView.Name = "FSSInfoVcLibListView";
			this.FSSInfoVcLibListView.TabIndex = 117;
			this.FSSInfoVcLibListView.UseCompatibleStateImageBehavior = false;
			this.FSSInfoVcLibListView.View = System.Windows.Forms.View.Details;
			this.FSSInfoVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.columnHeader10,
				this.columnHeader11,
				this.columnHeader12,
				this.columnHeader13});
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.FSSInfoVcLibListView);
			this.tabPage3.Location = new System.Drawing.Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage3.TabIndex = 118;
			this.tabPage3.Text = "Обмен с ФСС";
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// tabControl1
			// 
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Location = new System.Drawing.Point(0, 64);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(940, 600);
			this.tabControl1.TabIndex = 119;
			// 
			// PrintButton
			// 
			this.PrintButton.Location = new System.Drawing.Point(8, 6);
			this.PrintButton.Name = "PrintButton";
			this.PrintButton.Size = new System.Drawing.Size(90, 23);
			this.PrintButton.TabIndex = 120;
			this.PrintButton.Text = "Печать";
			this.PrintButton.UseVisualStyleBackColor = true;
			this.PrintButton.Click += new System.EventHandler(this.button1_Click);
			// 
			// radioButton1
			// 
			this.radioButton1.Location = new System.Drawing.Point(110, 9);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.Size = new System.Drawing.Size(90, 20);
			this.radioButton1.TabIndex = 121;
			this.radioButton1.AutoSize = true;
			this.radioButton1.Text = "На бланке";
			this.radioButton1.UseVisualStyleBackColor = true;
			// 
			// radioButton2
			// 
			this.radioButton2.Location = new System.Drawing.Point(210, 9);
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.Size = new System.Drawing.Size(120, 20);
			this.radioButton2.TabIndex = 122;
			this.radioButton2.AutoSize = true;
			this.radioButton2.Text = "Специальная форма";
			this.radioButton2.UseVisualStyleBackColor = true;
			// 
			// Include2DCodeCheckBox
			// 
			this.Include2DCodeCheckBox.Location = new System.Drawing.Point(350, 9);
			this.Include2DCodeCheckBox.Name = "Include2DCodeCheckBox";
			this.Include2DCodeCheckBox.Size = new System.Drawing.Size(160, 20);
			this.Include2DCodeCheckBox.TabIndex = 123;
			this.Include2DCodeCheckBox.AutoSize = true;
			this.Include2DCodeCheckBox.Text = "Печатать 2D-код";
			this.Include2DCodeCheckBox.UseVisualStyleBackColor = true;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.PrintButton);
			this.panel1.Controls.Add(this.radioButton1);
			this.panel1.Controls.Add(this.radioButton2);
			this.panel1.Controls.Add(this.Include2DCodeCheckBox);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(0, 664);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(940, 36);
			this.panel1.TabIndex = 124;
			// 
			// SignToolTip
			// 
			// 
			// timer1
			// 
			this.timer1.Interval = 600;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// MedicalCertificateForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.groupBox5);
			this.Name = "MedicalCertificateForm";
			this.Size = new System.Drawing.Size(940, 700);
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.writtenAgreementDbcPanel.ResumeLayout(false);
			this.writtenAgreementDbcPanel.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			this.groupBox10.ResumeLayout(false);
			this.groupBox10.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox9.ResumeLayout(false);
			this.groupBox9.PerformLayout();
			this.servDataGroupBox.ResumeLayout(false);
			this.servDataGroupBox.PerformLayout();
			this.CarryOneTabPage.ResumeLayout(false);
			this.CarryOneTabPage.PerformLayout();
			this.OnCareTabControl.ResumeLayout(false);
			this.OnCareTabControl.PerformLayout();
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.groupBox8.ResumeLayout(false);
			this.groupBox8.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.tabPage3.ResumeLayout(false);
			this.tabPage3.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.tabControl1.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
