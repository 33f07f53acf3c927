namespace AKUZ.Client
{
	partial class PatientRrpRegistrationForm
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

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.PatientLabel = new System.Windows.Forms.Label();
			this.snilsLabel = new System.Windows.Forms.Label();
			this.LastNameLabel = new System.Windows.Forms.Label();
			this.LastNameOldLabel = new System.Windows.Forms.Label();
			this.FirstNameLabel = new System.Windows.Forms.Label();
			this.MiddleNameLabel = new System.Windows.Forms.Label();
			this.BirthDateLabel = new System.Windows.Forms.Label();
			this.BirthPlaceLabel = new System.Windows.Forms.Label();
			this.SexLabel = new System.Windows.Forms.Label();
			this.PolicyLabel = new System.Windows.Forms.Label();
			this.PhoneLabel = new System.Windows.Forms.Label();
			this.EmailLabel = new System.Windows.Forms.Label();
			this.NationalityLabel = new System.Windows.Forms.Label();
			this.EducationLabel = new System.Windows.Forms.Label();
			this.MaritalStatusLabel = new System.Windows.Forms.Label();
			this.CitizenShipLabel = new System.Windows.Forms.Label();
			this.WorkplaceLabel = new System.Windows.Forms.Label();
			this.WorkPositionLabel = new System.Windows.Forms.Label();
			this.InvGroupLabel = new System.Windows.Forms.Label();
			this.PatientVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.snilsDbcTextBox = new PriteTra.UI.AKUZMaskedTextBox();
			this.LastNameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.LastNameOldDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.FirstNameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.MiddleNameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.BirthDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.BirthPlaceDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.SexVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.PatientIdentityDbcListView2 = new PriteTra.UI.DbcListView2();
			this.AddressFIASDbcListView2 = new PriteTra.UI.DbcListView2();
			this.PhoneDbcTextBox = new PriteTra.UI.AKUZMaskedTextBox();
			this.EmailDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.SocialStatusDbcListView2 = new PriteTra.UI.DbcListView2();
			this.NationalityVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EducationVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.MaritalStatusVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.CitizenShipVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.WorkplaceDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.WorkPositionDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.InvGroupDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.PrivilegesDbcListView2 = new PriteTra.UI.DbcListView2();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.button1 = new System.Windows.Forms.Button();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.button2 = new System.Windows.Forms.Button();
			this.button3 = new System.Windows.Forms.Button();
			this.MotherLabel = new System.Windows.Forms.Label();
			this.MotherVcLibLinkBox = new PriteTra.UI.LinkBox();
			this.FatherVcLibLinkBox = new PriteTra.UI.LinkBox();
			this.FatherLabel = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.SnilsFromRrp = new System.Windows.Forms.Label();
			this.BirthDateFromRrp = new System.Windows.Forms.Label();
			this.SexFromRrp = new System.Windows.Forms.Label();
			this.FIOFromRrp = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.FatherFromRrp = new System.Windows.Forms.Label();
			this.MotherFromRrp = new System.Windows.Forms.Label();
			this.EmailFromRrp = new System.Windows.Forms.Label();
			this.PhoneFromRrp = new System.Windows.Forms.Label();
			this.InvGroupFromRrp = new System.Windows.Forms.Label();
			this.WorkPositionFromRrp = new System.Windows.Forms.Label();
			this.WorkplaceFromRrp = new System.Windows.Forms.Label();
			this.CitizenShipFromRrp = new System.Windows.Forms.Label();
			this.MaritalStatusFromRrp = new System.Windows.Forms.Label();
			this.EducationFromRrp = new System.Windows.Forms.Label();
			this.NationalityFromRrp = new System.Windows.Forms.Label();
			this.BirthPlaceFromRrp = new System.Windows.Forms.Label();
			this.LastNameOldFromRrp = new System.Windows.Forms.Label();
			this.SnilsMissingReasonFromRrp = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// PatientLabel
			// 
			this.PatientLabel.AutoSize = true;
			this.PatientLabel.Location = new System.Drawing.Point(84, 14);
			this.PatientLabel.Name = "PatientLabel";
			this.PatientLabel.Size = new System.Drawing.Size(53, 13);
			this.PatientLabel.TabIndex = 0;
			this.PatientLabel.Text = "Пациент:";
			// 
			// snilsLabel
			// 
			this.snilsLabel.AutoSize = true;
			this.snilsLabel.Location = new System.Drawing.Point(89, 40);
			this.snilsLabel.Name = "snilsLabel";
			this.snilsLabel.Size = new System.Drawing.Size(48, 13);
			this.snilsLabel.TabIndex = 12;
			this.snilsLabel.Text = "СНИЛС:";
			// 
			// LastNameLabel
			// 
			this.LastNameLabel.AutoSize = true;
			this.LastNameLabel.Location = new System.Drawing.Point(78, 66);
			this.LastNameLabel.Name = "LastNameLabel";
			this.LastNameLabel.Size = new System.Drawing.Size(59, 13);
			this.LastNameLabel.TabIndex = 16;
			this.LastNameLabel.Text = "Фамилия:";
			// 
			// LastNameOldLabel
			// 
			this.LastNameOldLabel.AutoSize = true;
			this.LastNameOldLabel.Location = new System.Drawing.Point(12, 146);
			this.LastNameOldLabel.Name = "LastNameOldLabel";
			this.LastNameOldLabel.Size = new System.Drawing.Size(125, 13);
			this.LastNameOldLabel.TabIndex = 18;
			this.LastNameOldLabel.Text = "Предыдущая фамилия:";
			// 
			// FirstNameLabel
			// 
			this.FirstNameLabel.AutoSize = true;
			this.FirstNameLabel.Location = new System.Drawing.Point(105, 92);
			this.FirstNameLabel.Name = "FirstNameLabel";
			this.FirstNameLabel.Size = new System.Drawing.Size(32, 13);
			this.FirstNameLabel.TabIndex = 20;
			this.FirstNameLabel.Text = "Имя:";
			// 
			// MiddleNameLabel
			// 
			this.MiddleNameLabel.AutoSize = true;
			this.MiddleNameLabel.Location = new System.Drawing.Point(80, 118);
			this.MiddleNameLabel.Name = "MiddleNameLabel";
			this.MiddleNameLabel.Size = new System.Drawing.Size(57, 13);
			this.MiddleNameLabel.TabIndex = 22;
			this.MiddleNameLabel.Text = "Отчество:";
			// 
			// BirthDateLabel
			// 
			this.BirthDateLabel.AutoSize = true;
			this.BirthDateLabel.Location = new System.Drawing.Point(249, 40);
			this.BirthDateLabel.Name = "BirthDateLabel";
			this.BirthDateLabel.Size = new System.Drawing.Size(89, 13);
			this.BirthDateLabel.TabIndex = 24;
			this.BirthDateLabel.Text = "Дата рождения:";
			// 
			// BirthPlaceLabel
			// 
			this.BirthPlaceLabel.AutoSize = true;
			this.BirthPlaceLabel.Location = new System.Drawing.Point(42, 172);
			this.BirthPlaceLabel.Name = "BirthPlaceLabel";
			this.BirthPlaceLabel.Size = new System.Drawing.Size(95, 13);
			this.BirthPlaceLabel.TabIndex = 26;
			this.BirthPlaceLabel.Text = "Место рождения:";
			// 
			// SexLabel
			// 
			this.SexLabel.AutoSize = true;
			this.SexLabel.Location = new System.Drawing.Point(451, 40);
			this.SexLabel.Name = "SexLabel";
			this.SexLabel.Size = new System.Drawing.Size(30, 13);
			this.SexLabel.TabIndex = 28;
			this.SexLabel.Text = "Пол:";
			// 
			// PolicyLabel
			// 
			this.PolicyLabel.AutoSize = true;
			this.PolicyLabel.Location = new System.Drawing.Point(41, 407);
			this.PolicyLabel.Name = "PolicyLabel";
			this.PolicyLabel.Size = new System.Drawing.Size(96, 13);
			this.PolicyLabel.TabIndex = 30;
			this.PolicyLabel.Text = "Cтраховой полис:";
			// 
			// PhoneLabel
			// 
			this.PhoneLabel.AutoSize = true;
			this.PhoneLabel.Location = new System.Drawing.Point(82, 381);
			this.PhoneLabel.Name = "PhoneLabel";
			this.PhoneLabel.Size = new System.Drawing.Size(55, 13);
			this.PhoneLabel.TabIndex = 36;
			this.PhoneLabel.Text = "Телефон:";
			// 
			// EmailLabel
			// 
			this.EmailLabel.AutoSize = true;
			this.EmailLabel.Location = new System.Drawing.Point(235, 381);
			this.EmailLabel.Name = "EmailLabel";
			this.EmailLabel.Size = new System.Drawing.Size(142, 13);
			this.EmailLabel.TabIndex = 38;
			this.EmailLabel.Text = "Адрес электронной почты:";
			// 
			// NationalityLabel
			// 
			this.NationalityLabel.AutoSize = true;
			this.NationalityLabel.Location = new System.Drawing.Point(42, 198);
			this.NationalityLabel.Name = "NationalityLabel";
			this.NationalityLabel.Size = new System.Drawing.Size(95, 13);
			this.NationalityLabel.TabIndex = 42;
			this.NationalityLabel.Text = "Национальность:";
			// 
			// EducationLabel
			// 
			this.EducationLabel.AutoSize = true;
			this.EducationLabel.Location = new System.Drawing.Point(59, 224);
			this.EducationLabel.Name = "EducationLabel";
			this.EducationLabel.Size = new System.Drawing.Size(78, 13);
			this.EducationLabel.TabIndex = 44;
			this.EducationLabel.Text = "Образование:";
			// 
			// MaritalStatusLabel
			// 
			this.MaritalStatusLabel.AutoSize = true;
			this.MaritalStatusLabel.Location = new System.Drawing.Point(17, 250);
			this.MaritalStatusLabel.Name = "MaritalStatusLabel";
			this.MaritalStatusLabel.Size = new System.Drawing.Size(120, 13);
			this.MaritalStatusLabel.TabIndex = 46;
			this.MaritalStatusLabel.Text = "Семейное положение:";
			// 
			// CitizenShipLabel
			// 
			this.CitizenShipLabel.AutoSize = true;
			this.CitizenShipLabel.Location = new System.Drawing.Point(60, 276);
			this.CitizenShipLabel.Name = "CitizenShipLabel";
			this.CitizenShipLabel.Size = new System.Drawing.Size(77, 13);
			this.CitizenShipLabel.TabIndex = 48;
			this.CitizenShipLabel.Text = "Гражданство:";
			// 
			// WorkplaceLabel
			// 
			this.WorkplaceLabel.AutoSize = true;
			this.WorkplaceLabel.Location = new System.Drawing.Point(55, 302);
			this.WorkplaceLabel.Name = "WorkplaceLabel";
			this.WorkplaceLabel.Size = new System.Drawing.Size(82, 13);
			this.WorkplaceLabel.TabIndex = 50;
			this.WorkplaceLabel.Text = "Место работы:";
			// 
			// WorkPositionLabel
			// 
			this.WorkPositionLabel.AutoSize = true;
			this.WorkPositionLabel.Location = new System.Drawing.Point(69, 328);
			this.WorkPositionLabel.Name = "WorkPositionLabel";
			this.WorkPositionLabel.Size = new System.Drawing.Size(68, 13);
			this.WorkPositionLabel.TabIndex = 52;
			this.WorkPositionLabel.Text = "Должность:";
			// 
			// InvGroupLabel
			// 
			this.InvGroupLabel.AutoSize = true;
			this.InvGroupLabel.Location = new System.Drawing.Point(18, 354);
			this.InvGroupLabel.Name = "InvGroupLabel";
			this.InvGroupLabel.Size = new System.Drawing.Size(119, 13);
			this.InvGroupLabel.TabIndex = 54;
			this.InvGroupLabel.Text = "Группа инвалидности:";
			// 
			// PatientVCLibLinkBox
			// 
			this.PatientVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PatientVCLibLinkBox.Enabled = false;
			this.PatientVCLibLinkBox.EnteredText = "";
			this.PatientVCLibLinkBox.Location = new System.Drawing.Point(143, 11);
			this.PatientVCLibLinkBox.Name = "PatientVCLibLinkBox";
			this.PatientVCLibLinkBox.Size = new System.Drawing.Size(440, 20);
			this.PatientVCLibLinkBox.TabIndex = 1;
			// 
			// snilsDbcTextBox
			// 
			this.snilsDbcTextBox.Editing = false;
			this.snilsDbcTextBox.Location = new System.Drawing.Point(143, 37);
			this.snilsDbcTextBox.Mask = "999-999-999 99";
			this.snilsDbcTextBox.Name = "snilsDbcTextBox";
			this.snilsDbcTextBox.Size = new System.Drawing.Size(100, 20);
			this.snilsDbcTextBox.TabIndex = 13;
			this.snilsDbcTextBox.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
			// 
			// LastNameDbcTextBox
			// 
			this.LastNameDbcTextBox.Location = new System.Drawing.Point(143, 63);
			this.LastNameDbcTextBox.Name = "LastNameDbcTextBox";
			this.LastNameDbcTextBox.Size = new System.Drawing.Size(440, 20);
			this.LastNameDbcTextBox.TabIndex = 17;
			// 
			// LastNameOldDbcTextBox
			// 
			this.LastNameOldDbcTextBox.Location = new System.Drawing.Point(143, 143);
			this.LastNameOldDbcTextBox.Name = "LastNameOldDbcTextBox";
			this.LastNameOldDbcTextBox.Size = new System.Drawing.Size(440, 20);
			this.LastNameOldDbcTextBox.TabIndex = 19;
			// 
			// FirstNameDbcTextBox
			// 
			this.FirstNameDbcTextBox.Location = new System.Drawing.Point(143, 89);
			this.FirstNameDbcTextBox.Name = "FirstNameDbcTextBox";
			this.FirstNameDbcTextBox.Size = new System.Drawing.Size(440, 20);
			this.FirstNameDbcTextBox.TabIndex = 21;
			// 
			// MiddleNameDbcTextBox
			// 
			this.MiddleNameDbcTextBox.Location = new System.Drawing.Point(143, 115);
			this.MiddleNameDbcTextBox.Name = "MiddleNameDbcTextBox";
			this.MiddleNameDbcTextBox.Size = new System.Drawing.Size(440, 20);
			this.MiddleNameDbcTextBox.TabIndex = 23;
			// 
			// BirthDateVCLibDateBox
			// 
			this.BirthDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.BirthDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.BirthDateVCLibDateBox.Location = new System.Drawing.Point(344, 37);
			this.BirthDateVCLibDateBox.Name = "BirthDateVCLibDateBox";
			this.BirthDateVCLibDateBox.Size = new System.Drawing.Size(101, 20);
			this.BirthDateVCLibDateBox.TabIndex = 25;
			// 
			// BirthPlaceDbcTextBox
			// 
			this.BirthPlaceDbcTextBox.Location = new System.Drawing.Point(143, 169);
			this.BirthPlaceDbcTextBox.Name = "BirthPlaceDbcTextBox";
			this.BirthPlaceDbcTextBox.Size = new System.Drawing.Size(440, 20);
			this.BirthPlaceDbcTextBox.TabIndex = 27;
			// 
			// SexVCLibLinkBox
			// 
			this.SexVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.SexVCLibLinkBox.EnteredText = "";
			this.SexVCLibLinkBox.Location = new System.Drawing.Point(487, 37);
			this.SexVCLibLinkBox.Name = "SexVCLibLinkBox";
			this.SexVCLibLinkBox.Size = new System.Drawing.Size(96, 20);
			this.SexVCLibLinkBox.TabIndex = 29;
			// 
			// PatientIdentityDbcListView2
			// 
			this.PatientIdentityDbcListView2.CanOpenObjects = true;
			this.PatientIdentityDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PatientIdentityDbcListView2.ForceReadOnly = false;
			this.PatientIdentityDbcListView2.FullRowSelect = true;
			this.PatientIdentityDbcListView2.GridLines = true;
			this.PatientIdentityDbcListView2.HideSelection = false;
			this.PatientIdentityDbcListView2.Location = new System.Drawing.Point(3, 3);
			this.PatientIdentityDbcListView2.Name = "PatientIdentityDbcListView2";
			this.PatientIdentityDbcListView2.SelectedObject = null;
			this.PatientIdentityDbcListView2.ShowItemToolTips = true;
			this.PatientIdentityDbcListView2.Size = new System.Drawing.Size(875, 98);
			this.PatientIdentityDbcListView2.StyleType = null;
			this.PatientIdentityDbcListView2.TabIndex = 33;
			this.PatientIdentityDbcListView2.UseCompatibleStateImageBehavior = false;
			this.PatientIdentityDbcListView2.View = System.Windows.Forms.View.Details;
			this.PatientIdentityDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.PatientIdentityDbcListView2_OnAdd);
			this.PatientIdentityDbcListView2.OnOpen += new PriteTra.UI.DbcListViewEventHandler(this.PatientIdentityDbcListView2_OnOpen);
			// 
			// AddressFIASDbcListView2
			// 
			this.AddressFIASDbcListView2.CanOpenObjects = true;
			this.AddressFIASDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.AddressFIASDbcListView2.ForceReadOnly = false;
			this.AddressFIASDbcListView2.FullRowSelect = true;
			this.AddressFIASDbcListView2.GridLines = true;
			this.AddressFIASDbcListView2.HideSelection = false;
			this.AddressFIASDbcListView2.Location = new System.Drawing.Point(3, 3);
			this.AddressFIASDbcListView2.Name = "AddressFIASDbcListView2";
			this.AddressFIASDbcListView2.SelectedObject = null;
			this.AddressFIASDbcListView2.ShowItemToolTips = true;
			this.AddressFIASDbcListView2.Size = new System.Drawing.Size(875, 98);
			this.AddressFIASDbcListView2.StyleType = null;
			this.AddressFIASDbcListView2.TabIndex = 35;
			this.AddressFIASDbcListView2.UseCompatibleStateImageBehavior = false;
			this.AddressFIASDbcListView2.View = System.Windows.Forms.View.Details;
			this.AddressFIASDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.AddressFIASDbcListView2_OnAdd);
			this.AddressFIASDbcListView2.OnOpen += new PriteTra.UI.DbcListViewEventHandler(this.AddressFIASDbcListView2_OnOpen);
			// 
			// PhoneDbcTextBox
			// 
			this.PhoneDbcTextBox.Editing = false;
			this.PhoneDbcTextBox.Location = new System.Drawing.Point(143, 378);
			this.PhoneDbcTextBox.Mask = "(999) 000-0000";
			this.PhoneDbcTextBox.Name = "PhoneDbcTextBox";
			this.PhoneDbcTextBox.Size = new System.Drawing.Size(86, 20);
			this.PhoneDbcTextBox.TabIndex = 37;
			// 
			// EmailDbcTextBox
			// 
			this.EmailDbcTextBox.Location = new System.Drawing.Point(383, 378);
			this.EmailDbcTextBox.Name = "EmailDbcTextBox";
			this.EmailDbcTextBox.Size = new System.Drawing.Size(200, 20);
			this.EmailDbcTextBox.TabIndex = 39;
			// 
			// SocialStatusDbcListView2
			// 
			this.SocialStatusDbcListView2.CanOpenObjects = true;
			this.SocialStatusDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.SocialStatusDbcListView2.ForceReadOnly = false;
			this.SocialStatusDbcListView2.FullRowSelect = true;
			this.SocialStatusDbcListView2.GridLines = true;
			this.SocialStatusDbcListView2.HideSelection = false;
			this.SocialStatusDbcListView2.Location = new System.Drawing.Point(3, 3);
			this.SocialStatusDbcListView2.Name = "SocialStatusDbcListView2";
			this.SocialStatusDbcListView2.SelectedObject = null;
			this.SocialStatusDbcListView2.ShowItemToolTips = true;
			this.SocialStatusDbcListView2.Size = new System.Drawing.Size(875, 98);
			this.SocialStatusDbcListView2.StyleType = null;
			this.SocialStatusDbcListView2.TabIndex = 41;
			this.SocialStatusDbcListView2.UseCompatibleStateImageBehavior = false;
			this.SocialStatusDbcListView2.View = System.Windows.Forms.View.Details;
			this.SocialStatusDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.SocialStatusDbcListView2_OnAdd);
			this.SocialStatusDbcListView2.OnOpen += new PriteTra.UI.DbcListViewEventHandler(this.SocialStatusDbcListView2_OnOpen);
			// 
			// NationalityVCLibLinkBox
			// 
			this.NationalityVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.NationalityVCLibLinkBox.EnteredText = "";
			this.NationalityVCLibLinkBox.Location = new System.Drawing.Point(143, 195);
			this.NationalityVCLibLinkBox.Name = "NationalityVCLibLinkBox";
			this.NationalityVCLibLinkBox.Size = new System.Drawing.Size(440, 20);
			this.NationalityVCLibLinkBox.TabIndex = 43;
			// 
			// EducationVCLibLinkBox
			// 
			this.EducationVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EducationVCLibLinkBox.EnteredText = "";
			this.EducationVCLibLinkBox.Location = new System.Drawing.Point(143, 221);
			this.EducationVCLibLinkBox.Name = "EducationVCLibLinkBox";
			this.EducationVCLibLinkBox.Size = new System.Drawing.Size(440, 20);
			this.EducationVCLibLinkBox.TabIndex = 45;
			// 
			// MaritalStatusVCLibLinkBox
			// 
			this.MaritalStatusVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.MaritalStatusVCLibLinkBox.EnteredText = "";
			this.MaritalStatusVCLibLinkBox.Location = new System.Drawing.Point(143, 247);
			this.MaritalStatusVCLibLinkBox.Name = "MaritalStatusVCLibLinkBox";
			this.MaritalStatusVCLibLinkBox.Size = new System.Drawing.Size(440, 20);
			this.MaritalStatusVCLibLinkBox.TabIndex = 47;
			// 
			// CitizenShipVCLibLinkBox
			// 
			this.CitizenShipVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.CitizenShipVCLibLinkBox.EnteredText = "";
			this.CitizenShipVCLibLinkBox.Location = new System.Drawing.Point(143, 273);
			this.CitizenShipVCLibLinkBox.Name = "CitizenShipVCLibLinkBox";
			this.CitizenShipVCLibLinkBox.Size = new System.Drawing.Size(440, 20);
			this.CitizenShipVCLibLinkBox.TabIndex = 49;
			// 
			// WorkplaceDbcTextBox
			// 
			this.WorkplaceDbcTextBox.Location = new System.Drawing.Point(143, 299);
			this.WorkplaceDbcTextBox.Name = "WorkplaceDbcTextBox";
			this.WorkplaceDbcTextBox.Size = new System.Drawing.Size(440, 20);
			this.WorkplaceDbcTextBox.TabIndex = 51;
			// 
			// WorkPositionDbcTextBox
			// 
			this.WorkPositionDbcTextBox.Location = new System.Drawing.Point(143, 325);
			this.WorkPositionDbcTextBox.Name = "WorkPositionDbcTextBox";
			this.WorkPositionDbcTextBox.Size = new System.Drawing.Size(440, 20);
			this.WorkPositionDbcTextBox.TabIndex = 53;
			// 
			// InvGroupDbcComboBoxTbl
			// 
			this.InvGroupDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.InvGroupDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.InvGroupDbcComboBoxTbl.FormattingEnabled = true;
			this.InvGroupDbcComboBoxTbl.Location = new System.Drawing.Point(143, 351);
			this.InvGroupDbcComboBoxTbl.Name = "InvGroupDbcComboBoxTbl";
			this.InvGroupDbcComboBoxTbl.Size = new System.Drawing.Size(440, 21);
			this.InvGroupDbcComboBoxTbl.TabIndex = 55;
			// 
			// PrivilegesDbcListView2
			// 
			this.PrivilegesDbcListView2.CanOpenObjects = true;
			this.PrivilegesDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PrivilegesDbcListView2.ForceReadOnly = false;
			this.PrivilegesDbcListView2.FullRowSelect = true;
			this.PrivilegesDbcListView2.GridLines = true;
			this.PrivilegesDbcListView2.HideSelection = false;
			this.PrivilegesDbcListView2.Location = new System.Drawing.Point(3, 3);
			this.PrivilegesDbcListView2.Name = "PrivilegesDbcListView2";
			this.PrivilegesDbcListView2.SelectedObject = null;
			this.PrivilegesDbcListView2.ShowItemToolTips = true;
			this.PrivilegesDbcListView2.Size = new System.Drawing.Size(875, 98);
			this.PrivilegesDbcListView2.StyleType = null;
			this.PrivilegesDbcListView2.TabIndex = 57;
			this.PrivilegesDbcListView2.UseCompatibleStateImageBehavior = false;
			this.PrivilegesDbcListView2.View = System.Windows.Forms.View.Details;
			this.PrivilegesDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.PrivilegesDbcListView2_OnAdd);
			this.PrivilegesDbcListView2.OnOpen += new PriteTra.UI.DbcListViewEventHandler(this.PrivilegesDbcListView2_OnOpen);
			// 
			// tabControl1
			// 
			this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Controls.Add(this.tabPage4);
			this.tabControl1.Location = new System.Drawing.Point(7, 481);
			this.tabControl1.Multiline = true;
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(889, 130);
			this.tabControl1.TabIndex = 69;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.PrivilegesDbcListView2);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(881, 104);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Данные о льготах";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.AddressFIASDbcListView2);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(881, 104);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Адрес пациента";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.SocialStatusDbcListView2);
			this.tabPage3.Location = new System.Drawing.Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage3.Size = new System.Drawing.Size(881, 104);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "Социальный статус";
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// tabPage4
			// 
			this.tabPage4.Controls.Add(this.PatientIdentityDbcListView2);
			this.tabPage4.Location = new System.Drawing.Point(4, 22);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage4.Size = new System.Drawing.Size(881, 104);
			this.tabPage4.TabIndex = 3;
			this.tabPage4.Text = "Данные о документе, удостоверяющем личность";
			this.tabPage4.UseVisualStyleBackColor = true;
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(504, 402);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(79, 23);
			this.button1.TabIndex = 70;
			this.button1.Text = "Добавить";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// textBox1
			// 
			this.textBox1.Enabled = false;
			this.textBox1.Location = new System.Drawing.Point(143, 404);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(270, 20);
			this.textBox1.TabIndex = 71;
			// 
			// button2
			// 
			this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.button2.Location = new System.Drawing.Point(7, 617);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(889, 23);
			this.button2.TabIndex = 72;
			this.button2.Text = "Отправить";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// button3
			// 
			this.button3.Location = new System.Drawing.Point(419, 402);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(79, 23);
			this.button3.TabIndex = 73;
			this.button3.Text = "Обновить";
			this.button3.UseVisualStyleBackColor = true;
			this.button3.Click += new System.EventHandler(this.button3_Click);
			// 
			// MotherLabel
			// 
			this.MotherLabel.AutoSize = true;
			this.MotherLabel.Location = new System.Drawing.Point(101, 434);
			this.MotherLabel.Name = "MotherLabel";
			this.MotherLabel.Size = new System.Drawing.Size(36, 13);
			this.MotherLabel.TabIndex = 74;
			this.MotherLabel.Text = "Мать:";
			// 
			// MotherVcLibLinkBox
			// 
			this.MotherVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.MotherVcLibLinkBox.Location = new System.Drawing.Point(143, 431);
			this.MotherVcLibLinkBox.Name = "MotherVcLibLinkBox";
			this.MotherVcLibLinkBox.Size = new System.Drawing.Size(440, 20);
			this.MotherVcLibLinkBox.TabIndex = 75;
			this.MotherVcLibLinkBox.OnEdited += new System.EventHandler(this.MotherVcLibLinkBox_OnEdited);
			// 
			// FatherVcLibLinkBox
			// 
			this.FatherVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.FatherVcLibLinkBox.Location = new System.Drawing.Point(143, 457);
			this.FatherVcLibLinkBox.Name = "FatherVcLibLinkBox";
			this.FatherVcLibLinkBox.Size = new System.Drawing.Size(440, 20);
			this.FatherVcLibLinkBox.TabIndex = 76;
			this.FatherVcLibLinkBox.OnEdited += new System.EventHandler(this.FatherVcLibLinkBox_OnEdited);
			// 
			// FatherLabel
			// 
			this.FatherLabel.AutoSize = true;
			this.FatherLabel.Location = new System.Drawing.Point(102, 460);
			this.FatherLabel.Name = "FatherLabel";
			this.FatherLabel.Size = new System.Drawing.Size(35, 13);
			this.FatherLabel.TabIndex = 77;
			this.FatherLabel.Text = "Отец:";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label1.Location = new System.Drawing.Point(3, 3);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(294, 13);
			this.label1.TabIndex = 78;
			this.label1.Text = "Данные из Регионального регистра пациентов:";
			// 
			// SnilsFromRrp
			// 
			this.SnilsFromRrp.AutoSize = true;
			this.SnilsFromRrp.Location = new System.Drawing.Point(3, 29);
			this.SnilsFromRrp.Name = "SnilsFromRrp";
			this.SnilsFromRrp.Size = new System.Drawing.Size(51, 13);
			this.SnilsFromRrp.TabIndex = 79;
			this.SnilsFromRrp.Text = "СНИЛС: ";
			// 
			// BirthDateFromRrp
			// 
			this.BirthDateFromRrp.AutoSize = true;
			this.BirthDateFromRrp.Location = new System.Drawing.Point(3, 55);
			this.BirthDateFromRrp.Name = "BirthDateFromRrp";
			this.BirthDateFromRrp.Size = new System.Drawing.Size(92, 13);
			this.BirthDateFromRrp.TabIndex = 80;
			this.BirthDateFromRrp.Text = "Дата рождения: ";
			// 
			// SexFromRrp
			// 
			this.SexFromRrp.AutoSize = true;
			this.SexFromRrp.Location = new System.Drawing.Point(3, 81);
			this.SexFromRrp.Name = "SexFromRrp";
			this.SexFromRrp.Size = new System.Drawing.Size(33, 13);
			this.SexFromRrp.TabIndex = 81;
			this.SexFromRrp.Text = "Пол: ";
			// 
			// FIOFromRrp
			// 
			this.FIOFromRrp.AutoSize = true;
			this.FIOFromRrp.Location = new System.Drawing.Point(3, 107);
			this.FIOFromRrp.Name = "FIOFromRrp";
			this.FIOFromRrp.Size = new System.Drawing.Size(40, 13);
			this.FIOFromRrp.TabIndex = 82;
			this.FIOFromRrp.Text = "ФИО: ";
			// 
			// panel1
			// 
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.SnilsMissingReasonFromRrp);
			this.panel1.Controls.Add(this.FatherFromRrp);
			this.panel1.Controls.Add(this.MotherFromRrp);
			this.panel1.Controls.Add(this.EmailFromRrp);
			this.panel1.Controls.Add(this.PhoneFromRrp);
			this.panel1.Controls.Add(this.InvGroupFromRrp);
			this.panel1.Controls.Add(this.WorkPositionFromRrp);
			this.panel1.Controls.Add(this.WorkplaceFromRrp);
			this.panel1.Controls.Add(this.CitizenShipFromRrp);
			this.panel1.Controls.Add(this.MaritalStatusFromRrp);
			this.panel1.Controls.Add(this.EducationFromRrp);
			this.panel1.Controls.Add(this.NationalityFromRrp);
			this.panel1.Controls.Add(this.BirthPlaceFromRrp);
			this.panel1.Controls.Add(this.LastNameOldFromRrp);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.FIOFromRrp);
			this.panel1.Controls.Add(this.SnilsFromRrp);
			this.panel1.Controls.Add(this.SexFromRrp);
			this.panel1.Controls.Add(this.BirthDateFromRrp);
			this.panel1.Location = new System.Drawing.Point(589, 11);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(300, 489);
			this.panel1.TabIndex = 83;
			// 
			// FatherFromRrp
			// 
			this.FatherFromRrp.AutoSize = true;
			this.FatherFromRrp.Location = new System.Drawing.Point(3, 449);
			this.FatherFromRrp.Name = "FatherFromRrp";
			this.FatherFromRrp.Size = new System.Drawing.Size(38, 13);
			this.FatherFromRrp.TabIndex = 84;
			this.FatherFromRrp.Text = "Отец: ";
			// 
			// MotherFromRrp
			// 
			this.MotherFromRrp.AutoSize = true;
			this.MotherFromRrp.Location = new System.Drawing.Point(3, 423);
			this.MotherFromRrp.Name = "MotherFromRrp";
			this.MotherFromRrp.Size = new System.Drawing.Size(39, 13);
			this.MotherFromRrp.TabIndex = 84;
			this.MotherFromRrp.Text = "Мать: ";
			// 
			// EmailFromRrp
			// 
			this.EmailFromRrp.AutoSize = true;
			this.EmailFromRrp.Location = new System.Drawing.Point(3, 396);
			this.EmailFromRrp.Name = "EmailFromRrp";
			this.EmailFromRrp.Size = new System.Drawing.Size(145, 13);
			this.EmailFromRrp.TabIndex = 84;
			this.EmailFromRrp.Text = "Адрес электронной почты: ";
			// 
			// PhoneFromRrp
			// 
			this.PhoneFromRrp.AutoSize = true;
			this.PhoneFromRrp.Location = new System.Drawing.Point(3, 370);
			this.PhoneFromRrp.Name = "PhoneFromRrp";
			this.PhoneFromRrp.Size = new System.Drawing.Size(58, 13);
			this.PhoneFromRrp.TabIndex = 84;
			this.PhoneFromRrp.Text = "Телефон: ";
			// 
			// InvGroupFromRrp
			// 
			this.InvGroupFromRrp.AutoSize = true;
			this.InvGroupFromRrp.Location = new System.Drawing.Point(3, 343);
			this.InvGroupFromRrp.Name = "InvGroupFromRrp";
			this.InvGroupFromRrp.Size = new System.Drawing.Size(122, 13);
			this.InvGroupFromRrp.TabIndex = 84;
			this.InvGroupFromRrp.Text = "Группа инвалидности: ";
			// 
			// WorkPositionFromRrp
			// 
			this.WorkPositionFromRrp.AutoSize = true;
			this.WorkPositionFromRrp.Location = new System.Drawing.Point(3, 317);
			this.WorkPositionFromRrp.Name = "WorkPositionFromRrp";
			this.WorkPositionFromRrp.Size = new System.Drawing.Size(71, 13);
			this.WorkPositionFromRrp.TabIndex = 84;
			this.WorkPositionFromRrp.Text = "Должность: ";
			// 
			// WorkplaceFromRrp
			// 
			this.WorkplaceFromRrp.AutoSize = true;
			this.WorkplaceFromRrp.Location = new System.Drawing.Point(3, 291);
			this.WorkplaceFromRrp.Name = "WorkplaceFromRrp";
			this.WorkplaceFromRrp.Size = new System.Drawing.Size(85, 13);
			this.WorkplaceFromRrp.TabIndex = 84;
			this.WorkplaceFromRrp.Text = "Место работы: ";
			// 
			// CitizenShipFromRrp
			// 
			this.CitizenShipFromRrp.AutoSize = true;
			this.CitizenShipFromRrp.Location = new System.Drawing.Point(3, 265);
			this.CitizenShipFromRrp.Name = "CitizenShipFromRrp";
			this.CitizenShipFromRrp.Size = new System.Drawing.Size(80, 13);
			this.CitizenShipFromRrp.TabIndex = 84;
			this.CitizenShipFromRrp.Text = "Гражданство: ";
			// 
			// MaritalStatusFromRrp
			// 
			this.MaritalStatusFromRrp.AutoSize = true;
			this.MaritalStatusFromRrp.Location = new System.Drawing.Point(3, 239);
			this.MaritalStatusFromRrp.Name = "MaritalStatusFromRrp";
			this.MaritalStatusFromRrp.Size = new System.Drawing.Size(123, 13);
			this.MaritalStatusFromRrp.TabIndex = 84;
			this.MaritalStatusFromRrp.Text = "Семейное положение: ";
			// 
			// EducationFromRrp
			// 
			this.EducationFromRrp.AutoSize = true;
			this.EducationFromRrp.Location = new System.Drawing.Point(3, 213);
			this.EducationFromRrp.Name = "EducationFromRrp";
			this.EducationFromRrp.Size = new System.Drawing.Size(81, 13);
			this.EducationFromRrp.TabIndex = 84;
			this.EducationFromRrp.Text = "Образование: ";
			// 
			// NationalityFromRrp
			// 
			this.NationalityFromRrp.AutoSize = true;
			this.NationalityFromRrp.Location = new System.Drawing.Point(3, 187);
			this.NationalityFromRrp.Name = "NationalityFromRrp";
			this.NationalityFromRrp.Size = new System.Drawing.Size(98, 13);
			this.NationalityFromRrp.TabIndex = 84;
			this.NationalityFromRrp.Text = "Национальность: ";
			// 
			// BirthPlaceFromRrp
			// 
			this.BirthPlaceFromRrp.AutoSize = true;
			this.BirthPlaceFromRrp.Location = new System.Drawing.Point(3, 161);
			this.BirthPlaceFromRrp.Name = "BirthPlaceFromRrp";
			this.BirthPlaceFromRrp.Size = new System.Drawing.Size(98, 13);
			this.BirthPlaceFromRrp.TabIndex = 84;
			this.BirthPlaceFromRrp.Text = "Место рождения: ";
			// 
			// LastNameOldFromRrp
			// 
			this.LastNameOldFromRrp.AutoSize = true;
			this.LastNameOldFromRrp.Location = new System.Drawing.Point(3, 135);
			this.LastNameOldFromRrp.Name = "LastNameOldFromRrp";
			this.LastNameOldFromRrp.Size = new System.Drawing.Size(128, 13);
			this.LastNameOldFromRrp.TabIndex = 84;
			this.LastNameOldFromRrp.Text = "Предыдущая фамилия: ";
			// 
			// SnilsMissingReasonFromRrp
			// 
			this.SnilsMissingReasonFromRrp.AutoSize = true;
			this.SnilsMissingReasonFromRrp.Location = new System.Drawing.Point(3, 472);
			this.SnilsMissingReasonFromRrp.Name = "SnilsMissingReasonFromRrp";
			this.SnilsMissingReasonFromRrp.Size = new System.Drawing.Size(156, 13);
			this.SnilsMissingReasonFromRrp.TabIndex = 85;
			this.SnilsMissingReasonFromRrp.Text = "Причина отсутствия СНИЛС: ";
			// 
			// PatientRrpRegistrationForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.FatherLabel);
			this.Controls.Add(this.FatherVcLibLinkBox);
			this.Controls.Add(this.MotherVcLibLinkBox);
			this.Controls.Add(this.MotherLabel);
			this.Controls.Add(this.button3);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.textBox1);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.PatientLabel);
			this.Controls.Add(this.PatientVCLibLinkBox);
			this.Controls.Add(this.snilsLabel);
			this.Controls.Add(this.snilsDbcTextBox);
			this.Controls.Add(this.LastNameLabel);
			this.Controls.Add(this.LastNameDbcTextBox);
			this.Controls.Add(this.LastNameOldLabel);
			this.Controls.Add(this.LastNameOldDbcTextBox);
			this.Controls.Add(this.FirstNameLabel);
			this.Controls.Add(this.FirstNameDbcTextBox);
			this.Controls.Add(this.MiddleNameLabel);
			this.Controls.Add(this.MiddleNameDbcTextBox);
			this.Controls.Add(this.BirthDateLabel);
			this.Controls.Add(this.BirthDateVCLibDateBox);
			this.Controls.Add(this.BirthPlaceLabel);
			this.Controls.Add(this.BirthPlaceDbcTextBox);
			this.Controls.Add(this.SexLabel);
			this.Controls.Add(this.SexVCLibLinkBox);
			this.Controls.Add(this.PolicyLabel);
			this.Controls.Add(this.PhoneLabel);
			this.Controls.Add(this.PhoneDbcTextBox);
			this.Controls.Add(this.EmailLabel);
			this.Controls.Add(this.EmailDbcTextBox);
			this.Controls.Add(this.NationalityLabel);
			this.Controls.Add(this.NationalityVCLibLinkBox);
			this.Controls.Add(this.EducationLabel);
			this.Controls.Add(this.EducationVCLibLinkBox);
			this.Controls.Add(this.MaritalStatusLabel);
			this.Controls.Add(this.MaritalStatusVCLibLinkBox);
			this.Controls.Add(this.CitizenShipLabel);
			this.Controls.Add(this.CitizenShipVCLibLinkBox);
			this.Controls.Add(this.WorkplaceLabel);
			this.Controls.Add(this.WorkplaceDbcTextBox);
			this.Controls.Add(this.WorkPositionLabel);
			this.Controls.Add(this.WorkPositionDbcTextBox);
			this.Controls.Add(this.InvGroupLabel);
			this.Controls.Add(this.InvGroupDbcComboBoxTbl);
			this.FetchMode = default(PriteTra.UI.FetchMode);
			this.MaximumSize = new System.Drawing.Size(900, 700);
			this.MinimumSize = new System.Drawing.Size(587, 595);
			this.Name = "PatientRrpRegistrationForm";
			this.Size = new System.Drawing.Size(900, 646);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.tabPage3.ResumeLayout(false);
			this.tabPage4.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private PriteTra.UI.VCLibLinkBox PatientVCLibLinkBox;
		private PriteTra.UI.AKUZMaskedTextBox snilsDbcTextBox;
		private PriteTra.UI.DbcTextBox LastNameDbcTextBox;
		private PriteTra.UI.DbcTextBox LastNameOldDbcTextBox;
		private PriteTra.UI.DbcTextBox FirstNameDbcTextBox;
		private PriteTra.UI.DbcTextBox MiddleNameDbcTextBox;
		private PriteTra.UI.VCLibDateBox BirthDateVCLibDateBox;
		private PriteTra.UI.DbcTextBox BirthPlaceDbcTextBox;
		private PriteTra.UI.VCLibLinkBox SexVCLibLinkBox;
		private PriteTra.UI.DbcListView2 PatientIdentityDbcListView2;
		private PriteTra.UI.DbcListView2 AddressFIASDbcListView2;
		private PriteTra.UI.AKUZMaskedTextBox PhoneDbcTextBox;
		private PriteTra.UI.DbcTextBox EmailDbcTextBox;
		private PriteTra.UI.DbcListView2 SocialStatusDbcListView2;
		private PriteTra.UI.VCLibLinkBox NationalityVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EducationVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox MaritalStatusVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox CitizenShipVCLibLinkBox;
		private PriteTra.UI.DbcTextBox WorkplaceDbcTextBox;
		private PriteTra.UI.DbcTextBox WorkPositionDbcTextBox;
		private PriteTra.UI.DbcComboBoxTbl InvGroupDbcComboBoxTbl;
		private PriteTra.UI.DbcListView2 PrivilegesDbcListView2;
		private System.Windows.Forms.Label PatientLabel;
		private System.Windows.Forms.Label snilsLabel;
		private System.Windows.Forms.Label LastNameLabel;
		private System.Windows.Forms.Label LastNameOldLabel;
		private System.Windows.Forms.Label FirstNameLabel;
		private System.Windows.Forms.Label MiddleNameLabel;
		private System.Windows.Forms.Label BirthDateLabel;
		private System.Windows.Forms.Label BirthPlaceLabel;
		private System.Windows.Forms.Label SexLabel;
		private System.Windows.Forms.Label PolicyLabel;
		private System.Windows.Forms.Label PhoneLabel;
		private System.Windows.Forms.Label EmailLabel;
		private System.Windows.Forms.Label NationalityLabel;
		private System.Windows.Forms.Label EducationLabel;
		private System.Windows.Forms.Label MaritalStatusLabel;
		private System.Windows.Forms.Label CitizenShipLabel;
		private System.Windows.Forms.Label WorkplaceLabel;
		private System.Windows.Forms.Label WorkPositionLabel;
		private System.Windows.Forms.Label InvGroupLabel;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.TabPage tabPage4;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.Label MotherLabel;
		private PriteTra.UI.LinkBox MotherVcLibLinkBox;
		private PriteTra.UI.LinkBox FatherVcLibLinkBox;
		private System.Windows.Forms.Label FatherLabel;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label SnilsFromRrp;
		private System.Windows.Forms.Label BirthDateFromRrp;
		private System.Windows.Forms.Label SexFromRrp;
		private System.Windows.Forms.Label FIOFromRrp;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label NationalityFromRrp;
		private System.Windows.Forms.Label BirthPlaceFromRrp;
		private System.Windows.Forms.Label LastNameOldFromRrp;
		private System.Windows.Forms.Label EducationFromRrp;
		private System.Windows.Forms.Label InvGroupFromRrp;
		private System.Windows.Forms.Label WorkPositionFromRrp;
		private System.Windows.Forms.Label WorkplaceFromRrp;
		private System.Windows.Forms.Label CitizenShipFromRrp;
		private System.Windows.Forms.Label MaritalStatusFromRrp;
		private System.Windows.Forms.Label FatherFromRrp;
		private System.Windows.Forms.Label MotherFromRrp;
		private System.Windows.Forms.Label EmailFromRrp;
		private System.Windows.Forms.Label PhoneFromRrp;
		private System.Windows.Forms.Label SnilsMissingReasonFromRrp;
	}
}
