namespace AKUZ.Client {
    partial class FrvichNewbornDataForm : AKUZDataForm {
        /// <summary> 
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Обязательный метод для поддержки конструктора - не изменяйте 
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent() {
			this.FrvichPreventionsVCLibListView = new PriteTra.UI.VCLibListView();
			this.PreventionTypeColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.MnnIdColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.BeginDateColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.EndDateColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.VisitMoOidLabel = new System.Windows.Forms.Label();
			this.VisitMoOidVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.ConsultationRegisteredLabel = new System.Windows.Forms.Label();
			this.MomLastNameLabel = new System.Windows.Forms.Label();
			this.ConsultationRegisteredDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.MomFirstNameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.RegistrationPeriodLabel = new System.Windows.Forms.Label();
			this.InfectionPathIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.RegistrationPeriodDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.MomLocAddressButton = new System.Windows.Forms.Button();
			this.DeliveryPeriodAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.DeliveryPeriodLabel = new System.Windows.Forms.Label();
			this.InfectionPathIdLabel = new System.Windows.Forms.Label();
			this.HivDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.FirstVisitDateLabel = new System.Windows.Forms.Label();
			this.CaesarianLabel = new System.Windows.Forms.Label();
			this.FirstVisitDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.MomPatronymicLabel = new System.Windows.Forms.Label();
			this.CaesarianDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.MomRegAddressButton = new System.Windows.Forms.Button();
			this.HivDateLabel = new System.Windows.Forms.Label();
			this.MomBirthDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.MomFirstNameLabel = new System.Windows.Forms.Label();
			this.MomBirthDateLabel = new System.Windows.Forms.Label();
			this.MomPatronymicDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.MomLastNameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.DeseasesVCLibListView = new PriteTra.UI.VCLibListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.BirthMoOidVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.BirthMoOidLabel = new System.Windows.Forms.Label();
			this.ChildLivingPlaceDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.ChildLivingPlaceLabel = new System.Windows.Forms.Label();
			this.ChildStatusDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.ChildStatusLabel = new System.Windows.Forms.Label();
			this.AbandonedChildDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.AbandonedChildLabel = new System.Windows.Forms.Label();
			this.BreastFeedingDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.BreastFeedingLabel = new System.Windows.Forms.Label();
			this.BirthHeightLabel = new System.Windows.Forms.Label();
			this.BirthWeightLabel = new System.Windows.Forms.Label();
			this.BirthHeightAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.BirthWeightAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.DiagnosesLabel = new System.Windows.Forms.Label();
			this.FrvichPreventionsLabel = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.groupBox2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// FrvichPreventionsVCLibListView
			// 
			this.FrvichPreventionsVCLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.PreventionTypeColumnHeader,
            this.MnnIdColumnHeader,
            this.BeginDateColumnHeader,
            this.EndDateColumnHeader});
			this.FrvichPreventionsVCLibListView.FullRowSelect = true;
			this.FrvichPreventionsVCLibListView.GridLines = true;
			this.FrvichPreventionsVCLibListView.HideSelection = false;
			this.FrvichPreventionsVCLibListView.Location = new System.Drawing.Point(7, 382);
			this.FrvichPreventionsVCLibListView.MultiSelect = false;
			this.FrvichPreventionsVCLibListView.Name = "FrvichPreventionsVCLibListView";
			this.FrvichPreventionsVCLibListView.SelectedObject = null;
			this.FrvichPreventionsVCLibListView.Size = new System.Drawing.Size(867, 118);
			this.FrvichPreventionsVCLibListView.StyleType = null;
			this.FrvichPreventionsVCLibListView.TabIndex = 122;
			this.FrvichPreventionsVCLibListView.UseCompatibleStateImageBehavior = false;
			this.FrvichPreventionsVCLibListView.View = System.Windows.Forms.View.Details;
			this.FrvichPreventionsVCLibListView.ViewFilter = null;
			// 
			// PreventionTypeColumnHeader
			// 
			this.PreventionTypeColumnHeader.Text = "Тип химиопрофиктики";
			this.PreventionTypeColumnHeader.Width = 222;
			// 
			// MnnIdColumnHeader
			// 
			this.MnnIdColumnHeader.Text = "МНН";
			this.MnnIdColumnHeader.Width = 126;
			// 
			// BeginDateColumnHeader
			// 
			this.BeginDateColumnHeader.Text = "Дата начала";
			this.BeginDateColumnHeader.Width = 108;
			// 
			// EndDateColumnHeader
			// 
			this.EndDateColumnHeader.Text = "Дата окончания";
			this.EndDateColumnHeader.Width = 111;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.VisitMoOidLabel);
			this.groupBox2.Controls.Add(this.VisitMoOidVCLibLinkBox);
			this.groupBox2.Controls.Add(this.ConsultationRegisteredLabel);
			this.groupBox2.Controls.Add(this.MomLastNameLabel);
			this.groupBox2.Controls.Add(this.ConsultationRegisteredDbcCheckBox);
			this.groupBox2.Controls.Add(this.MomFirstNameDbcTextBox);
			this.groupBox2.Controls.Add(this.RegistrationPeriodLabel);
			this.groupBox2.Controls.Add(this.InfectionPathIdVCLibLinkBox);
			this.groupBox2.Controls.Add(this.RegistrationPeriodDbcComboBoxTbl);
			this.groupBox2.Controls.Add(this.MomLocAddressButton);
			this.groupBox2.Controls.Add(this.DeliveryPeriodAKUZNumBox);
			this.groupBox2.Controls.Add(this.DeliveryPeriodLabel);
			this.groupBox2.Controls.Add(this.InfectionPathIdLabel);
			this.groupBox2.Controls.Add(this.HivDateVCLibDateBox);
			this.groupBox2.Controls.Add(this.FirstVisitDateLabel);
			this.groupBox2.Controls.Add(this.CaesarianLabel);
			this.groupBox2.Controls.Add(this.FirstVisitDateVCLibDateBox);
			this.groupBox2.Controls.Add(this.MomPatronymicLabel);
			this.groupBox2.Controls.Add(this.CaesarianDbcCheckBox);
			this.groupBox2.Controls.Add(this.MomRegAddressButton);
			this.groupBox2.Controls.Add(this.HivDateLabel);
			this.groupBox2.Controls.Add(this.MomBirthDateVCLibDateBox);
			this.groupBox2.Controls.Add(this.MomFirstNameLabel);
			this.groupBox2.Controls.Add(this.MomBirthDateLabel);
			this.groupBox2.Controls.Add(this.MomPatronymicDbcTextBox);
			this.groupBox2.Controls.Add(this.MomLastNameDbcTextBox);
			this.groupBox2.Location = new System.Drawing.Point(7, 5);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(867, 203);
			this.groupBox2.TabIndex = 121;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Сведения о матери";
			// 
			// VisitMoOidLabel
			// 
			this.VisitMoOidLabel.AutoSize = true;
			this.VisitMoOidLabel.Location = new System.Drawing.Point(429, 41);
			this.VisitMoOidLabel.Name = "VisitMoOidLabel";
			this.VisitMoOidLabel.Size = new System.Drawing.Size(84, 13);
			this.VisitMoOidLabel.TabIndex = 116;
			this.VisitMoOidLabel.Text = "МО обращения";
			// 
			// VisitMoOidVCLibLinkBox
			// 
			this.VisitMoOidVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.VisitMoOidVCLibLinkBox.EnteredText = "";
			this.VisitMoOidVCLibLinkBox.Location = new System.Drawing.Point(616, 41);
			this.VisitMoOidVCLibLinkBox.Name = "VisitMoOidVCLibLinkBox";
			this.VisitMoOidVCLibLinkBox.Size = new System.Drawing.Size(245, 20);
			this.VisitMoOidVCLibLinkBox.TabIndex = 117;
			// 
			// ConsultationRegisteredLabel
			// 
			this.ConsultationRegisteredLabel.AutoSize = true;
			this.ConsultationRegisteredLabel.Location = new System.Drawing.Point(429, 69);
			this.ConsultationRegisteredLabel.Name = "ConsultationRegisteredLabel";
			this.ConsultationRegisteredLabel.Size = new System.Drawing.Size(130, 13);
			this.ConsultationRegisteredLabel.TabIndex = 112;
			this.ConsultationRegisteredLabel.Text = "Состояла на учете в ЖК";
			// 
			// MomLastNameLabel
			// 
			this.MomLastNameLabel.AutoSize = true;
			this.MomLastNameLabel.Location = new System.Drawing.Point(10, 16);
			this.MomLastNameLabel.Name = "MomLastNameLabel";
			this.MomLastNameLabel.Size = new System.Drawing.Size(56, 13);
			this.MomLastNameLabel.TabIndex = 106;
			this.MomLastNameLabel.Text = "Фамилия";
			// 
			// ConsultationRegisteredDbcCheckBox
			// 
			this.ConsultationRegisteredDbcCheckBox.AutoSize = true;
			this.ConsultationRegisteredDbcCheckBox.Location = new System.Drawing.Point(616, 66);
			this.ConsultationRegisteredDbcCheckBox.Name = "ConsultationRegisteredDbcCheckBox";
			this.ConsultationRegisteredDbcCheckBox.Size = new System.Drawing.Size(15, 14);
			this.ConsultationRegisteredDbcCheckBox.TabIndex = 113;
			this.ConsultationRegisteredDbcCheckBox.UseVisualStyleBackColor = true;
			// 
			// MomFirstNameDbcTextBox
			// 
			this.MomFirstNameDbcTextBox.Location = new System.Drawing.Point(147, 41);
			this.MomFirstNameDbcTextBox.Name = "MomFirstNameDbcTextBox";
			this.MomFirstNameDbcTextBox.Size = new System.Drawing.Size(261, 20);
			this.MomFirstNameDbcTextBox.TabIndex = 109;
			// 
			// RegistrationPeriodLabel
			// 
			this.RegistrationPeriodLabel.AutoSize = true;
			this.RegistrationPeriodLabel.Location = new System.Drawing.Point(429, 93);
			this.RegistrationPeriodLabel.Name = "RegistrationPeriodLabel";
			this.RegistrationPeriodLabel.Size = new System.Drawing.Size(133, 13);
			this.RegistrationPeriodLabel.TabIndex = 114;
			this.RegistrationPeriodLabel.Text = "Срок постановки на учет";
			// 
			// InfectionPathIdVCLibLinkBox
			// 
			this.InfectionPathIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.InfectionPathIdVCLibLinkBox.EnteredText = "";
			this.InfectionPathIdVCLibLinkBox.Location = new System.Drawing.Point(616, 175);
			this.InfectionPathIdVCLibLinkBox.Name = "InfectionPathIdVCLibLinkBox";
			this.InfectionPathIdVCLibLinkBox.Size = new System.Drawing.Size(245, 20);
			this.InfectionPathIdVCLibLinkBox.TabIndex = 75;
			// 
			// RegistrationPeriodDbcComboBoxTbl
			// 
			this.RegistrationPeriodDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.RegistrationPeriodDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.RegistrationPeriodDbcComboBoxTbl.FormattingEnabled = true;
			this.RegistrationPeriodDbcComboBoxTbl.Location = new System.Drawing.Point(616, 90);
			this.RegistrationPeriodDbcComboBoxTbl.Name = "RegistrationPeriodDbcComboBoxTbl";
			this.RegistrationPeriodDbcComboBoxTbl.Size = new System.Drawing.Size(245, 21);
			this.RegistrationPeriodDbcComboBoxTbl.TabIndex = 115;
			// 
			// MomLocAddressButton
			// 
			this.MomLocAddressButton.Location = new System.Drawing.Point(13, 146);
			this.MomLocAddressButton.Name = "MomLocAddressButton";
			this.MomLocAddressButton.Size = new System.Drawing.Size(395, 23);
			this.MomLocAddressButton.TabIndex = 115;
			this.MomLocAddressButton.Text = "Место проживания";
			this.MomLocAddressButton.UseVisualStyleBackColor = true;
			this.MomLocAddressButton.Click += new System.EventHandler(this.MomLocAddressButton_Click);
			// 
			// DeliveryPeriodAKUZNumBox
			// 
			this.DeliveryPeriodAKUZNumBox.Editing = false;
			this.DeliveryPeriodAKUZNumBox.Location = new System.Drawing.Point(616, 120);
			this.DeliveryPeriodAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.DeliveryPeriodAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.DeliveryPeriodAKUZNumBox.Name = "DeliveryPeriodAKUZNumBox";
			this.DeliveryPeriodAKUZNumBox.Size = new System.Drawing.Size(245, 20);
			this.DeliveryPeriodAKUZNumBox.TabIndex = 95;
			// 
			// DeliveryPeriodLabel
			// 
			this.DeliveryPeriodLabel.AutoSize = true;
			this.DeliveryPeriodLabel.Location = new System.Drawing.Point(429, 122);
			this.DeliveryPeriodLabel.Name = "DeliveryPeriodLabel";
			this.DeliveryPeriodLabel.Size = new System.Drawing.Size(159, 13);
			this.DeliveryPeriodLabel.TabIndex = 94;
			this.DeliveryPeriodLabel.Text = "Срок берем. родоразрешения";
			// 
			// InfectionPathIdLabel
			// 
			this.InfectionPathIdLabel.AutoSize = true;
			this.InfectionPathIdLabel.Location = new System.Drawing.Point(429, 178);
			this.InfectionPathIdLabel.Name = "InfectionPathIdLabel";
			this.InfectionPathIdLabel.Size = new System.Drawing.Size(114, 13);
			this.InfectionPathIdLabel.TabIndex = 74;
			this.InfectionPathIdLabel.Text = "Путь инфицирования";
			// 
			// HivDateVCLibDateBox
			// 
			this.HivDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.HivDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.HivDateVCLibDateBox.Location = new System.Drawing.Point(201, 175);
			this.HivDateVCLibDateBox.Name = "HivDateVCLibDateBox";
			this.HivDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.HivDateVCLibDateBox.TabIndex = 73;
			// 
			// FirstVisitDateLabel
			// 
			this.FirstVisitDateLabel.AutoSize = true;
			this.FirstVisitDateLabel.Location = new System.Drawing.Point(429, 19);
			this.FirstVisitDateLabel.Name = "FirstVisitDateLabel";
			this.FirstVisitDateLabel.Size = new System.Drawing.Size(181, 13);
			this.FirstVisitDateLabel.TabIndex = 64;
			this.FirstVisitDateLabel.Text = "Первое обращ. по причине берем.";
			// 
			// CaesarianLabel
			// 
			this.CaesarianLabel.AutoSize = true;
			this.CaesarianLabel.Location = new System.Drawing.Point(429, 151);
			this.CaesarianLabel.Name = "CaesarianLabel";
			this.CaesarianLabel.Size = new System.Drawing.Size(100, 13);
			this.CaesarianLabel.TabIndex = 96;
			this.CaesarianLabel.Text = "Кесарево сечение";
			// 
			// FirstVisitDateVCLibDateBox
			// 
			this.FirstVisitDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.FirstVisitDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.FirstVisitDateVCLibDateBox.Location = new System.Drawing.Point(616, 16);
			this.FirstVisitDateVCLibDateBox.Name = "FirstVisitDateVCLibDateBox";
			this.FirstVisitDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.FirstVisitDateVCLibDateBox.TabIndex = 65;
			// 
			// MomPatronymicLabel
			// 
			this.MomPatronymicLabel.AutoSize = true;
			this.MomPatronymicLabel.Location = new System.Drawing.Point(10, 66);
			this.MomPatronymicLabel.Name = "MomPatronymicLabel";
			this.MomPatronymicLabel.Size = new System.Drawing.Size(54, 13);
			this.MomPatronymicLabel.TabIndex = 110;
			this.MomPatronymicLabel.Text = "Отчество";
			// 
			// CaesarianDbcCheckBox
			// 
			this.CaesarianDbcCheckBox.AutoSize = true;
			this.CaesarianDbcCheckBox.Location = new System.Drawing.Point(616, 150);
			this.CaesarianDbcCheckBox.Name = "CaesarianDbcCheckBox";
			this.CaesarianDbcCheckBox.Size = new System.Drawing.Size(15, 14);
			this.CaesarianDbcCheckBox.TabIndex = 97;
			this.CaesarianDbcCheckBox.UseVisualStyleBackColor = true;
			// 
			// MomRegAddressButton
			// 
			this.MomRegAddressButton.Location = new System.Drawing.Point(13, 117);
			this.MomRegAddressButton.Name = "MomRegAddressButton";
			this.MomRegAddressButton.Size = new System.Drawing.Size(395, 23);
			this.MomRegAddressButton.TabIndex = 114;
			this.MomRegAddressButton.Text = "Место регистрации";
			this.MomRegAddressButton.UseVisualStyleBackColor = true;
			this.MomRegAddressButton.Click += new System.EventHandler(this.MomRegAddressButton_Click);
			// 
			// HivDateLabel
			// 
			this.HivDateLabel.AutoSize = true;
			this.HivDateLabel.Location = new System.Drawing.Point(10, 178);
			this.HivDateLabel.Name = "HivDateLabel";
			this.HivDateLabel.Size = new System.Drawing.Size(185, 13);
			this.HivDateLabel.TabIndex = 72;
			this.HivDateLabel.Text = "Дата установления ВИЧ-инфекции";
			// 
			// MomBirthDateVCLibDateBox
			// 
			this.MomBirthDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.MomBirthDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.MomBirthDateVCLibDateBox.Location = new System.Drawing.Point(147, 91);
			this.MomBirthDateVCLibDateBox.Name = "MomBirthDateVCLibDateBox";
			this.MomBirthDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.MomBirthDateVCLibDateBox.TabIndex = 113;
			// 
			// MomFirstNameLabel
			// 
			this.MomFirstNameLabel.AutoSize = true;
			this.MomFirstNameLabel.Location = new System.Drawing.Point(10, 41);
			this.MomFirstNameLabel.Name = "MomFirstNameLabel";
			this.MomFirstNameLabel.Size = new System.Drawing.Size(29, 13);
			this.MomFirstNameLabel.TabIndex = 108;
			this.MomFirstNameLabel.Text = "Имя";
			// 
			// MomBirthDateLabel
			// 
			this.MomBirthDateLabel.AutoSize = true;
			this.MomBirthDateLabel.Location = new System.Drawing.Point(10, 91);
			this.MomBirthDateLabel.Name = "MomBirthDateLabel";
			this.MomBirthDateLabel.Size = new System.Drawing.Size(86, 13);
			this.MomBirthDateLabel.TabIndex = 112;
			this.MomBirthDateLabel.Text = "Дата рождения";
			// 
			// MomPatronymicDbcTextBox
			// 
			this.MomPatronymicDbcTextBox.Location = new System.Drawing.Point(147, 66);
			this.MomPatronymicDbcTextBox.Name = "MomPatronymicDbcTextBox";
			this.MomPatronymicDbcTextBox.Size = new System.Drawing.Size(261, 20);
			this.MomPatronymicDbcTextBox.TabIndex = 111;
			// 
			// MomLastNameDbcTextBox
			// 
			this.MomLastNameDbcTextBox.Location = new System.Drawing.Point(147, 16);
			this.MomLastNameDbcTextBox.Name = "MomLastNameDbcTextBox";
			this.MomLastNameDbcTextBox.Size = new System.Drawing.Size(261, 20);
			this.MomLastNameDbcTextBox.TabIndex = 107;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.DeseasesVCLibListView);
			this.groupBox1.Controls.Add(this.BirthMoOidVCLibLinkBox);
			this.groupBox1.Controls.Add(this.BirthMoOidLabel);
			this.groupBox1.Controls.Add(this.ChildLivingPlaceDbcComboBoxTbl);
			this.groupBox1.Controls.Add(this.ChildLivingPlaceLabel);
			this.groupBox1.Controls.Add(this.ChildStatusDbcComboBoxTbl);
			this.groupBox1.Controls.Add(this.ChildStatusLabel);
			this.groupBox1.Controls.Add(this.AbandonedChildDbcCheckBox);
			this.groupBox1.Controls.Add(this.AbandonedChildLabel);
			this.groupBox1.Controls.Add(this.BreastFeedingDbcCheckBox);
			this.groupBox1.Controls.Add(this.BreastFeedingLabel);
			this.groupBox1.Controls.Add(this.BirthHeightLabel);
			this.groupBox1.Controls.Add(this.BirthWeightLabel);
			this.groupBox1.Controls.Add(this.BirthHeightAKUZNumBox);
			this.groupBox1.Controls.Add(this.BirthWeightAKUZNumBox);
			this.groupBox1.Controls.Add(this.DiagnosesLabel);
			this.groupBox1.Location = new System.Drawing.Point(7, 214);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(867, 137);
			this.groupBox1.TabIndex = 120;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Сведения о новорожденном";
			// 
			// DeseasesVCLibListView
			// 
			this.DeseasesVCLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
			this.DeseasesVCLibListView.FullRowSelect = true;
			this.DeseasesVCLibListView.GridLines = true;
			this.DeseasesVCLibListView.HideSelection = false;
			this.DeseasesVCLibListView.Location = new System.Drawing.Point(566, 29);
			this.DeseasesVCLibListView.MultiSelect = false;
			this.DeseasesVCLibListView.Name = "DeseasesVCLibListView";
			this.DeseasesVCLibListView.SelectedObject = null;
			this.DeseasesVCLibListView.Size = new System.Drawing.Size(295, 100);
			this.DeseasesVCLibListView.StyleType = null;
			this.DeseasesVCLibListView.TabIndex = 123;
			this.DeseasesVCLibListView.UseCompatibleStateImageBehavior = false;
			this.DeseasesVCLibListView.View = System.Windows.Forms.View.Details;
			this.DeseasesVCLibListView.ViewFilter = null;
			this.DeseasesVCLibListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.DeseasesVCLibListView_OnAdd);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "МКБ";
			this.columnHeader1.Width = 70;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Описание";
			this.columnHeader2.Width = 194;
			// 
			// BirthMoOidVCLibLinkBox
			// 
			this.BirthMoOidVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.BirthMoOidVCLibLinkBox.EnteredText = "";
			this.BirthMoOidVCLibLinkBox.Location = new System.Drawing.Point(186, 101);
			this.BirthMoOidVCLibLinkBox.Name = "BirthMoOidVCLibLinkBox";
			this.BirthMoOidVCLibLinkBox.Size = new System.Drawing.Size(366, 20);
			this.BirthMoOidVCLibLinkBox.TabIndex = 111;
			// 
			// BirthMoOidLabel
			// 
			this.BirthMoOidLabel.AutoSize = true;
			this.BirthMoOidLabel.Location = new System.Drawing.Point(10, 103);
			this.BirthMoOidLabel.Name = "BirthMoOidLabel";
			this.BirthMoOidLabel.Size = new System.Drawing.Size(170, 13);
			this.BirthMoOidLabel.TabIndex = 110;
			this.BirthMoOidLabel.Text = "МО, в которой родился ребенок";
			// 
			// ChildLivingPlaceDbcComboBoxTbl
			// 
			this.ChildLivingPlaceDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.ChildLivingPlaceDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ChildLivingPlaceDbcComboBoxTbl.FormattingEnabled = true;
			this.ChildLivingPlaceDbcComboBoxTbl.Location = new System.Drawing.Point(398, 49);
			this.ChildLivingPlaceDbcComboBoxTbl.Name = "ChildLivingPlaceDbcComboBoxTbl";
			this.ChildLivingPlaceDbcComboBoxTbl.Size = new System.Drawing.Size(154, 21);
			this.ChildLivingPlaceDbcComboBoxTbl.TabIndex = 109;
			// 
			// ChildLivingPlaceLabel
			// 
			this.ChildLivingPlaceLabel.AutoSize = true;
			this.ChildLivingPlaceLabel.Location = new System.Drawing.Point(272, 52);
			this.ChildLivingPlaceLabel.Name = "ChildLivingPlaceLabel";
			this.ChildLivingPlaceLabel.Size = new System.Drawing.Size(116, 13);
			this.ChildLivingPlaceLabel.TabIndex = 108;
			this.ChildLivingPlaceLabel.Text = "Проживание ребенка";
			// 
			// ChildStatusDbcComboBoxTbl
			// 
			this.ChildStatusDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.ChildStatusDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ChildStatusDbcComboBoxTbl.FormattingEnabled = true;
			this.ChildStatusDbcComboBoxTbl.Location = new System.Drawing.Point(398, 22);
			this.ChildStatusDbcComboBoxTbl.Name = "ChildStatusDbcComboBoxTbl";
			this.ChildStatusDbcComboBoxTbl.Size = new System.Drawing.Size(154, 21);
			this.ChildStatusDbcComboBoxTbl.TabIndex = 107;
			// 
			// ChildStatusLabel
			// 
			this.ChildStatusLabel.AutoSize = true;
			this.ChildStatusLabel.Location = new System.Drawing.Point(272, 25);
			this.ChildStatusLabel.Name = "ChildStatusLabel";
			this.ChildStatusLabel.Size = new System.Drawing.Size(86, 13);
			this.ChildStatusLabel.TabIndex = 106;
			this.ChildStatusLabel.Text = "Статус ребенка";
			// 
			// AbandonedChildDbcCheckBox
			// 
			this.AbandonedChildDbcCheckBox.AutoSize = true;
			this.AbandonedChildDbcCheckBox.Location = new System.Drawing.Point(398, 76);
			this.AbandonedChildDbcCheckBox.Name = "AbandonedChildDbcCheckBox";
			this.AbandonedChildDbcCheckBox.Size = new System.Drawing.Size(15, 14);
			this.AbandonedChildDbcCheckBox.TabIndex = 105;
			this.AbandonedChildDbcCheckBox.UseVisualStyleBackColor = true;
			// 
			// AbandonedChildLabel
			// 
			this.AbandonedChildLabel.AutoSize = true;
			this.AbandonedChildLabel.Location = new System.Drawing.Point(272, 77);
			this.AbandonedChildLabel.Name = "AbandonedChildLabel";
			this.AbandonedChildLabel.Size = new System.Drawing.Size(101, 13);
			this.AbandonedChildLabel.TabIndex = 104;
			this.AbandonedChildLabel.Text = "Отказной ребенок";
			// 
			// BreastFeedingDbcCheckBox
			// 
			this.BreastFeedingDbcCheckBox.AutoSize = true;
			this.BreastFeedingDbcCheckBox.Location = new System.Drawing.Point(147, 77);
			this.BreastFeedingDbcCheckBox.Name = "BreastFeedingDbcCheckBox";
			this.BreastFeedingDbcCheckBox.Size = new System.Drawing.Size(15, 14);
			this.BreastFeedingDbcCheckBox.TabIndex = 103;
			this.BreastFeedingDbcCheckBox.UseVisualStyleBackColor = true;
			// 
			// BreastFeedingLabel
			// 
			this.BreastFeedingLabel.AutoSize = true;
			this.BreastFeedingLabel.Location = new System.Drawing.Point(10, 78);
			this.BreastFeedingLabel.Name = "BreastFeedingLabel";
			this.BreastFeedingLabel.Size = new System.Drawing.Size(131, 13);
			this.BreastFeedingLabel.TabIndex = 102;
			this.BreastFeedingLabel.Text = "Грудное вскармливание";
			// 
			// BirthHeightLabel
			// 
			this.BirthHeightLabel.AutoSize = true;
			this.BirthHeightLabel.Location = new System.Drawing.Point(10, 51);
			this.BirthHeightLabel.Name = "BirthHeightLabel";
			this.BirthHeightLabel.Size = new System.Drawing.Size(128, 13);
			this.BirthHeightLabel.TabIndex = 100;
			this.BirthHeightLabel.Text = "Рост при рождении (см)";
			// 
			// BirthWeightLabel
			// 
			this.BirthWeightLabel.AutoSize = true;
			this.BirthWeightLabel.Location = new System.Drawing.Point(10, 24);
			this.BirthWeightLabel.Name = "BirthWeightLabel";
			this.BirthWeightLabel.Size = new System.Drawing.Size(128, 13);
			this.BirthWeightLabel.TabIndex = 98;
			this.BirthWeightLabel.Text = "Масса при рождении (г)";
			// 
			// BirthHeightAKUZNumBox
			// 
			this.BirthHeightAKUZNumBox.Editing = false;
			this.BirthHeightAKUZNumBox.Location = new System.Drawing.Point(147, 48);
			this.BirthHeightAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.BirthHeightAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.BirthHeightAKUZNumBox.Name = "BirthHeightAKUZNumBox";
			this.BirthHeightAKUZNumBox.Size = new System.Drawing.Size(78, 20);
			this.BirthHeightAKUZNumBox.TabIndex = 101;
			// 
			// BirthWeightAKUZNumBox
			// 
			this.BirthWeightAKUZNumBox.Editing = false;
			this.BirthWeightAKUZNumBox.Location = new System.Drawing.Point(147, 21);
			this.BirthWeightAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.BirthWeightAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.BirthWeightAKUZNumBox.Name = "BirthWeightAKUZNumBox";
			this.BirthWeightAKUZNumBox.Size = new System.Drawing.Size(78, 20);
			this.BirthWeightAKUZNumBox.TabIndex = 99;
			// 
			// DiagnosesLabel
			// 
			this.DiagnosesLabel.AutoSize = true;
			this.DiagnosesLabel.Location = new System.Drawing.Point(563, 12);
			this.DiagnosesLabel.Name = "DiagnosesLabel";
			this.DiagnosesLabel.Size = new System.Drawing.Size(59, 13);
			this.DiagnosesLabel.TabIndex = 124;
			this.DiagnosesLabel.Text = "Диагнозы";
			// 
			// FrvichPreventionsLabel
			// 
			this.FrvichPreventionsLabel.AutoSize = true;
			this.FrvichPreventionsLabel.Location = new System.Drawing.Point(4, 365);
			this.FrvichPreventionsLabel.Name = "FrvichPreventionsLabel";
			this.FrvichPreventionsLabel.Size = new System.Drawing.Size(172, 13);
			this.FrvichPreventionsLabel.TabIndex = 119;
			this.FrvichPreventionsLabel.Text = "Сведения о химиопрофилактике";
			// 
			// FrvichNewbornDataForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.FrvichPreventionsVCLibListView);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.FrvichPreventionsLabel);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.Name = "FrvichNewbornDataForm";
			this.Size = new System.Drawing.Size(879, 508);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion

		private PriteTra.UI.VCLibListView FrvichPreventionsVCLibListView;
		private System.Windows.Forms.ColumnHeader PreventionTypeColumnHeader;
		private System.Windows.Forms.ColumnHeader MnnIdColumnHeader;
		private System.Windows.Forms.ColumnHeader BeginDateColumnHeader;
		private System.Windows.Forms.ColumnHeader EndDateColumnHeader;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label VisitMoOidLabel;
		private PriteTra.UI.VCLibLinkBox VisitMoOidVCLibLinkBox;
		private System.Windows.Forms.Label ConsultationRegisteredLabel;
		private System.Windows.Forms.Label MomLastNameLabel;
		private PriteTra.UI.DbcCheckBox ConsultationRegisteredDbcCheckBox;
		private PriteTra.UI.DbcTextBox MomFirstNameDbcTextBox;
		private System.Windows.Forms.Label RegistrationPeriodLabel;
		private PriteTra.UI.VCLibLinkBox InfectionPathIdVCLibLinkBox;
		private PriteTra.UI.DbcComboBoxTbl RegistrationPeriodDbcComboBoxTbl;
		private System.Windows.Forms.Button MomLocAddressButton;
		private PriteTra.UI.AKUZNumBox DeliveryPeriodAKUZNumBox;
		private System.Windows.Forms.Label DeliveryPeriodLabel;
		private System.Windows.Forms.Label InfectionPathIdLabel;
		private PriteTra.UI.VCLibDateBox HivDateVCLibDateBox;
		private System.Windows.Forms.Label FirstVisitDateLabel;
		private System.Windows.Forms.Label CaesarianLabel;
		private PriteTra.UI.VCLibDateBox FirstVisitDateVCLibDateBox;
		private System.Windows.Forms.Label MomPatronymicLabel;
		private PriteTra.UI.DbcCheckBox CaesarianDbcCheckBox;
		private System.Windows.Forms.Button MomRegAddressButton;
		private System.Windows.Forms.Label HivDateLabel;
		private PriteTra.UI.VCLibDateBox MomBirthDateVCLibDateBox;
		private System.Windows.Forms.Label MomFirstNameLabel;
		private System.Windows.Forms.Label MomBirthDateLabel;
		private PriteTra.UI.DbcTextBox MomPatronymicDbcTextBox;
		private PriteTra.UI.DbcTextBox MomLastNameDbcTextBox;
		private System.Windows.Forms.GroupBox groupBox1;
		private PriteTra.UI.VCLibLinkBox BirthMoOidVCLibLinkBox;
		private System.Windows.Forms.Label BirthMoOidLabel;
		private PriteTra.UI.DbcComboBoxTbl ChildLivingPlaceDbcComboBoxTbl;
		private System.Windows.Forms.Label ChildLivingPlaceLabel;
		private PriteTra.UI.DbcComboBoxTbl ChildStatusDbcComboBoxTbl;
		private System.Windows.Forms.Label ChildStatusLabel;
		private PriteTra.UI.DbcCheckBox AbandonedChildDbcCheckBox;
		private System.Windows.Forms.Label AbandonedChildLabel;
		private PriteTra.UI.DbcCheckBox BreastFeedingDbcCheckBox;
		private System.Windows.Forms.Label BreastFeedingLabel;
		private System.Windows.Forms.Label BirthHeightLabel;
		private System.Windows.Forms.Label BirthWeightLabel;
		private PriteTra.UI.AKUZNumBox BirthHeightAKUZNumBox;
		private PriteTra.UI.AKUZNumBox BirthWeightAKUZNumBox;
		private System.Windows.Forms.Label FrvichPreventionsLabel;
		private System.Windows.Forms.Label DiagnosesLabel;
		private PriteTra.UI.VCLibListView DeseasesVCLibListView;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;

    }
}
