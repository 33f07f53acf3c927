namespace AKUZ.Client
{
    partial class BirthCertificate2NewForm
    {
        /// <summary>
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.DocSeriesLabel = new System.Windows.Forms.Label();
            this.DocumentNumberLabel = new System.Windows.Forms.Label();
            this.ExecuteDateLabel = new System.Windows.Forms.Label();
            this.EhrRus6cm4779hldLabel = new System.Windows.Forms.Label();
            this.MotherFirstNameLabel = new System.Windows.Forms.Label();
            this.MotherLastNameLabel = new System.Windows.Forms.Label();
            this.MotherFathNameLabel = new System.Windows.Forms.Label();
            this.MotherBirthdayLabel = new System.Windows.Forms.Label();
            this.HomeAddressLabel = new System.Windows.Forms.Label();
            this.EhrRusJjd6fhfvqcLabel = new System.Windows.Forms.Label();
            this.EhrRusSrml41u2geLabel = new System.Windows.Forms.Label();
            this.EhrRusNn5meatu5tLabel = new System.Windows.Forms.Label();
            this.OMSPolicyLabel = new System.Windows.Forms.Label();
            this.BirthCountLabel = new System.Windows.Forms.Label();
            this.IssuedByLabel = new System.Windows.Forms.Label();
            this.IssueDateLabel = new System.Windows.Forms.Label();
            this.EhrRusPrk438Label = new System.Windows.Forms.Label();
            this.FirstContactDateLabel = new System.Windows.Forms.Label();
            this.EhrRusAnhco4hvboLabel = new System.Windows.Forms.Label();
            this.ChildbirthPostLabel = new System.Windows.Forms.Label();
            this.EhrRusNoterddv83Label = new System.Windows.Forms.Label();
            this.ChildCountLabel = new System.Windows.Forms.Label();
            this.EhrRus2pgin0j8k4Label = new System.Windows.Forms.Label();
            this.TermOfDeliveryLabel = new System.Windows.Forms.Label();
            this.ChildBirthdayLabel = new System.Windows.Forms.Label();
            this.ChildTimeBirthdayLabel = new System.Windows.Forms.Label();
            this.ChildNameLabel = new System.Windows.Forms.Label();
            this.ChildFamilynameLabel = new System.Windows.Forms.Label();
            this.ChildSecondNameLabel = new System.Windows.Forms.Label();
            this.ChildCountInFamilyLabel = new System.Windows.Forms.Label();
            this.ChildCountInDeliveryLabel = new System.Windows.Forms.Label();
            this.EhrRusPrk438ChildLabel = new System.Windows.Forms.Label();
            this.BirthMassLabel = new System.Windows.Forms.Label();
            this.SexLabel = new System.Windows.Forms.Label();
            this.BirthHeightLabel = new System.Windows.Forms.Label();
            this.SNILSLabel = new System.Windows.Forms.Label();
            this.DocSeriesRecLabel = new System.Windows.Forms.Label();
            this.DocNumberRecLabel = new System.Windows.Forms.Label();
            this.EhrRus7c1skgluahLabel = new System.Windows.Forms.Label();
            this.ReceivingDateLabel = new System.Windows.Forms.Label();
            this.MotherAddressVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DocSeriesDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DocumentNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ExecuteDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRus6cm4779hldVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.MotherFirstNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MotherLastNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MotherFathNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MotherBirthdayVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRusJjd6fhfvqcVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusSrml41u2geVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.OMSPolicyDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.BirthCountAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.IssuedByDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRusPrk438VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.FirstContactDateAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.EhrRusAnhco4hvboVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ChildbirthPostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusNoterddv83VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ChildCountAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.EhrRus2pgin0j8k4VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.TermOfDeliveryAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.ChildBirthdayVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ChildNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ChildFamilynameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ChildSecondNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ChildCountInFamilyAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.ChildCountInDeliveryAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.EhrRusPrk438ChildVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.BirthMassAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.SexDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.BirthHeightAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.SNILSDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DocSeriesRecDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DocNumberRecDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRus7c1skgluahVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ReceivingDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.RequestButton = new System.Windows.Forms.Button();
            this.PresenceAgreeCheckBox = new PriteTra.UI.DbcCheckBox();
            this.LicenceNumberTextBox = new PriteTra.UI.DbcTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.LicenseDateDateBox = new PriteTra.UI.VCLibDateBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.motherInfoLinkLabel = new System.Windows.Forms.LinkLabel();
            this.label4 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.EhrRusNn5meatu5tLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DepartmentCodeTextBox = new PriteTra.UI.DbcTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.DateIssueDateBox = new PriteTra.UI.VCLibDateBox();
            this.label5 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label19 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.TimeBurnTextBox = new PriteTra.UI.DbcTextBox();
            this.CityTextBox1 = new PriteTra.UI.DbcTextBox();
            this.DistrictTextBox1 = new PriteTra.UI.DbcTextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.SubjectTextBox1 = new PriteTra.UI.DbcTextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.dbcGroupBox1 = new VCLib.Client.CustomControls.DbcGroupBox.DbcGroupBox();
            this.RecIssueDateDateBox = new PriteTra.UI.VCLibDateBox();
            this.label18 = new System.Windows.Forms.Label();
            this.RecDepartmentCodeTextBox = new PriteTra.UI.DbcTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.IssueDocTextBox = new PriteTra.UI.DbcTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.DocRecNumberTextBox = new PriteTra.UI.DbcTextBox();
            this.DocRecSeriaTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRusNn5meatu5tLinkBoxRec = new PriteTra.UI.VCLibLinkBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.RecipientLastNameTextBox = new PriteTra.UI.DbcTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.RecipientFirstNameTextBox = new PriteTra.UI.DbcTextBox();
            this.RecipientFatherNameTextBox = new PriteTra.UI.DbcTextBox();
            this.IsMotherCheckBox = new PriteTra.UI.DbcCheckBox();
            this.CreateSEMD = new System.Windows.Forms.Button();
            this.Page2 = new System.Windows.Forms.Button();
            this.Page1 = new System.Windows.Forms.Button();
            this.panel12 = new System.Windows.Forms.Panel();
            this.label25 = new System.Windows.Forms.Label();
            this.RouteToDiagnListView = new PriteTra.UI.DbcListView2();
            this.label24 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.SEMDListView = new PriteTra.UI.DbcListView2();
            this.panel11 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel10.SuspendLayout();
            this.dbcGroupBox1.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel11.SuspendLayout();
            this.SuspendLayout();
            // 
            // DocSeriesLabel
            // 
            this.DocSeriesLabel.AutoSize = true;
            this.DocSeriesLabel.Location = new System.Drawing.Point(9, 12);
            this.DocSeriesLabel.Name = "DocSeriesLabel";
            this.DocSeriesLabel.Size = new System.Drawing.Size(44, 15);
            this.DocSeriesLabel.TabIndex = 32;
            this.DocSeriesLabel.Text = "Серия:";
            // 
            // DocumentNumberLabel
            // 
            this.DocumentNumberLabel.AutoSize = true;
            this.DocumentNumberLabel.Location = new System.Drawing.Point(212, 12);
            this.DocumentNumberLabel.Name = "DocumentNumberLabel";
            this.DocumentNumberLabel.Size = new System.Drawing.Size(48, 15);
            this.DocumentNumberLabel.TabIndex = 34;
            this.DocumentNumberLabel.Text = "Номер:";
            // 
            // ExecuteDateLabel
            // 
            this.ExecuteDateLabel.AutoSize = true;
            this.ExecuteDateLabel.Location = new System.Drawing.Point(432, 12);
            this.ExecuteDateLabel.Name = "ExecuteDateLabel";
            this.ExecuteDateLabel.Size = new System.Drawing.Size(140, 15);
            this.ExecuteDateLabel.TabIndex = 36;
            this.ExecuteDateLabel.Text = "Дата выдачи документа:";
            // 
            // EhrRus6cm4779hldLabel
            // 
            this.EhrRus6cm4779hldLabel.AutoSize = true;
            this.EhrRus6cm4779hldLabel.Location = new System.Drawing.Point(9, 266);
            this.EhrRus6cm4779hldLabel.Name = "EhrRus6cm4779hldLabel";
            this.EhrRus6cm4779hldLabel.Size = new System.Drawing.Size(65, 15);
            this.EhrRus6cm4779hldLabel.TabIndex = 40;
            this.EhrRus6cm4779hldLabel.Text = "Занятость:";
            // 
            // MotherFirstNameLabel
            // 
            this.MotherFirstNameLabel.AutoSize = true;
            this.MotherFirstNameLabel.Location = new System.Drawing.Point(9, 40);
            this.MotherFirstNameLabel.Name = "MotherFirstNameLabel";
            this.MotherFirstNameLabel.Size = new System.Drawing.Size(77, 15);
            this.MotherFirstNameLabel.TabIndex = 42;
            this.MotherFirstNameLabel.Text = "Имя матери:";
            // 
            // MotherLastNameLabel
            // 
            this.MotherLastNameLabel.AutoSize = true;
            this.MotherLastNameLabel.Location = new System.Drawing.Point(9, 10);
            this.MotherLastNameLabel.Name = "MotherLastNameLabel";
            this.MotherLastNameLabel.Size = new System.Drawing.Size(104, 15);
            this.MotherLastNameLabel.TabIndex = 44;
            this.MotherLastNameLabel.Text = "Фамилия матери:";
            // 
            // MotherFathNameLabel
            // 
            this.MotherFathNameLabel.AutoSize = true;
            this.MotherFathNameLabel.Location = new System.Drawing.Point(9, 72);
            this.MotherFathNameLabel.Name = "MotherFathNameLabel";
            this.MotherFathNameLabel.Size = new System.Drawing.Size(104, 15);
            this.MotherFathNameLabel.TabIndex = 46;
            this.MotherFathNameLabel.Text = "Отчество матери:";
            // 
            // MotherBirthdayLabel
            // 
            this.MotherBirthdayLabel.AutoSize = true;
            this.MotherBirthdayLabel.Location = new System.Drawing.Point(9, 101);
            this.MotherBirthdayLabel.Name = "MotherBirthdayLabel";
            this.MotherBirthdayLabel.Size = new System.Drawing.Size(93, 15);
            this.MotherBirthdayLabel.TabIndex = 48;
            this.MotherBirthdayLabel.Text = "Дата рождения:";
            // 
            // HomeAddressLabel
            // 
            this.HomeAddressLabel.AutoSize = true;
            this.HomeAddressLabel.Location = new System.Drawing.Point(9, 132);
            this.HomeAddressLabel.Name = "HomeAddressLabel";
            this.HomeAddressLabel.Size = new System.Drawing.Size(116, 15);
            this.HomeAddressLabel.TabIndex = 50;
            this.HomeAddressLabel.Text = "Адрес регистрации:";
            // 
            // EhrRusJjd6fhfvqcLabel
            // 
            this.EhrRusJjd6fhfvqcLabel.AutoSize = true;
            this.EhrRusJjd6fhfvqcLabel.Location = new System.Drawing.Point(3, 205);
            this.EhrRusJjd6fhfvqcLabel.Name = "EhrRusJjd6fhfvqcLabel";
            this.EhrRusJjd6fhfvqcLabel.Size = new System.Drawing.Size(132, 15);
            this.EhrRusJjd6fhfvqcLabel.TabIndex = 52;
            this.EhrRusJjd6fhfvqcLabel.Text = "Семейное положение:";
            // 
            // EhrRusSrml41u2geLabel
            // 
            this.EhrRusSrml41u2geLabel.AutoSize = true;
            this.EhrRusSrml41u2geLabel.Location = new System.Drawing.Point(9, 240);
            this.EhrRusSrml41u2geLabel.Name = "EhrRusSrml41u2geLabel";
            this.EhrRusSrml41u2geLabel.Size = new System.Drawing.Size(83, 15);
            this.EhrRusSrml41u2geLabel.TabIndex = 54;
            this.EhrRusSrml41u2geLabel.Text = "Образование:";
            // 
            // EhrRusNn5meatu5tLabel
            // 
            this.EhrRusNn5meatu5tLabel.AutoSize = true;
            this.EhrRusNn5meatu5tLabel.Location = new System.Drawing.Point(3, 374);
            this.EhrRusNn5meatu5tLabel.Name = "EhrRusNn5meatu5tLabel";
            this.EhrRusNn5meatu5tLabel.Size = new System.Drawing.Size(221, 15);
            this.EhrRusNn5meatu5tLabel.TabIndex = 56;
            this.EhrRusNn5meatu5tLabel.Text = "Документ, удостоверяющие личность:";
            // 
            // OMSPolicyLabel
            // 
            this.OMSPolicyLabel.AutoSize = true;
            this.OMSPolicyLabel.Location = new System.Drawing.Point(6, 504);
            this.OMSPolicyLabel.Name = "OMSPolicyLabel";
            this.OMSPolicyLabel.Size = new System.Drawing.Size(77, 15);
            this.OMSPolicyLabel.TabIndex = 58;
            this.OMSPolicyLabel.Text = "Полис ОМС:";
            // 
            // BirthCountLabel
            // 
            this.BirthCountLabel.AutoSize = true;
            this.BirthCountLabel.Location = new System.Drawing.Point(335, 307);
            this.BirthCountLabel.Name = "BirthCountLabel";
            this.BirthCountLabel.Size = new System.Drawing.Size(89, 15);
            this.BirthCountLabel.TabIndex = 60;
            this.BirthCountLabel.Text = "Роды по счету:";
            // 
            // IssuedByLabel
            // 
            this.IssuedByLabel.AutoSize = true;
            this.IssuedByLabel.Location = new System.Drawing.Point(442, 407);
            this.IssuedByLabel.Name = "IssuedByLabel";
            this.IssuedByLabel.Size = new System.Drawing.Size(124, 15);
            this.IssuedByLabel.TabIndex = 62;
            this.IssuedByLabel.Text = "Кем выдан документ:";
            // 
            // IssueDateLabel
            // 
            this.IssueDateLabel.AutoSize = true;
            this.IssueDateLabel.Location = new System.Drawing.Point(6, 432);
            this.IssueDateLabel.Name = "IssueDateLabel";
            this.IssueDateLabel.Size = new System.Drawing.Size(140, 15);
            this.IssueDateLabel.TabIndex = 64;
            this.IssueDateLabel.Text = "Дата выдачи документа:";
            // 
            // EhrRusPrk438Label
            // 
            this.EhrRusPrk438Label.AutoSize = true;
            this.EhrRusPrk438Label.Location = new System.Drawing.Point(3, 167);
            this.EhrRusPrk438Label.Name = "EhrRusPrk438Label";
            this.EhrRusPrk438Label.Size = new System.Drawing.Size(142, 15);
            this.EhrRusPrk438Label.TabIndex = 66;
            this.EhrRusPrk438Label.Text = "Местность регистрации:";
            // 
            // FirstContactDateLabel
            // 
            this.FirstContactDateLabel.AutoSize = true;
            this.FirstContactDateLabel.Location = new System.Drawing.Point(9, 307);
            this.FirstContactDateLabel.Name = "FirstContactDateLabel";
            this.FirstContactDateLabel.Size = new System.Drawing.Size(214, 15);
            this.FirstContactDateLabel.TabIndex = 68;
            this.FirstContactDateLabel.Text = "Срок первой явки к врачу(в неделях):";
            // 
            // EhrRusAnhco4hvboLabel
            // 
            this.EhrRusAnhco4hvboLabel.AutoSize = true;
            this.EhrRusAnhco4hvboLabel.Location = new System.Drawing.Point(6, 44);
            this.EhrRusAnhco4hvboLabel.Name = "EhrRusAnhco4hvboLabel";
            this.EhrRusAnhco4hvboLabel.Size = new System.Drawing.Size(72, 15);
            this.EhrRusAnhco4hvboLabel.TabIndex = 72;
            this.EhrRusAnhco4hvboLabel.Text = "Должность:";
            // 
            // ChildbirthPostLabel
            // 
            this.ChildbirthPostLabel.AutoSize = true;
            this.ChildbirthPostLabel.Location = new System.Drawing.Point(6, 12);
            this.ChildbirthPostLabel.Name = "ChildbirthPostLabel";
            this.ChildbirthPostLabel.Size = new System.Drawing.Size(153, 15);
            this.ChildbirthPostLabel.TabIndex = 74;
            this.ChildbirthPostLabel.Text = "Лицо принимавшее роды:";
            // 
            // EhrRusNoterddv83Label
            // 
            this.EhrRusNoterddv83Label.AutoSize = true;
            this.EhrRusNoterddv83Label.Location = new System.Drawing.Point(6, 81);
            this.EhrRusNoterddv83Label.Name = "EhrRusNoterddv83Label";
            this.EhrRusNoterddv83Label.Size = new System.Drawing.Size(66, 15);
            this.EhrRusNoterddv83Label.TabIndex = 76;
            this.EhrRusNoterddv83Label.Text = "Тип родов:";
            // 
            // ChildCountLabel
            // 
            this.ChildCountLabel.AutoSize = true;
            this.ChildCountLabel.Location = new System.Drawing.Point(6, 117);
            this.ChildCountLabel.Name = "ChildCountLabel";
            this.ChildCountLabel.Size = new System.Drawing.Size(150, 15);
            this.ChildCountLabel.TabIndex = 78;
            this.ChildCountLabel.Text = "Число родившихся детей:";
            // 
            // EhrRus2pgin0j8k4Label
            // 
            this.EhrRus2pgin0j8k4Label.AutoSize = true;
            this.EhrRus2pgin0j8k4Label.Location = new System.Drawing.Point(6, 147);
            this.EhrRus2pgin0j8k4Label.Name = "EhrRus2pgin0j8k4Label";
            this.EhrRus2pgin0j8k4Label.Size = new System.Drawing.Size(171, 15);
            this.EhrRus2pgin0j8k4Label.TabIndex = 80;
            this.EhrRus2pgin0j8k4Label.Text = "Тип места рождения ребёнка:";
            // 
            // TermOfDeliveryLabel
            // 
            this.TermOfDeliveryLabel.AutoSize = true;
            this.TermOfDeliveryLabel.Location = new System.Drawing.Point(7, 182);
            this.TermOfDeliveryLabel.Name = "TermOfDeliveryLabel";
            this.TermOfDeliveryLabel.Size = new System.Drawing.Size(74, 15);
            this.TermOfDeliveryLabel.TabIndex = 82;
            this.TermOfDeliveryLabel.Text = "Срок родов:";
            // 
            // ChildBirthdayLabel
            // 
            this.ChildBirthdayLabel.AutoSize = true;
            this.ChildBirthdayLabel.Location = new System.Drawing.Point(9, 13);
            this.ChildBirthdayLabel.Name = "ChildBirthdayLabel";
            this.ChildBirthdayLabel.Size = new System.Drawing.Size(141, 15);
            this.ChildBirthdayLabel.TabIndex = 84;
            this.ChildBirthdayLabel.Text = "Дата рождения ребенка:";
            // 
            // ChildTimeBirthdayLabel
            // 
            this.ChildTimeBirthdayLabel.AutoSize = true;
            this.ChildTimeBirthdayLabel.Location = new System.Drawing.Point(342, 13);
            this.ChildTimeBirthdayLabel.Name = "ChildTimeBirthdayLabel";
            this.ChildTimeBirthdayLabel.Size = new System.Drawing.Size(151, 15);
            this.ChildTimeBirthdayLabel.TabIndex = 86;
            this.ChildTimeBirthdayLabel.Text = "Время рождения ребенка:";
            // 
            // ChildNameLabel
            // 
            this.ChildNameLabel.AutoSize = true;
            this.ChildNameLabel.Location = new System.Drawing.Point(9, 68);
            this.ChildNameLabel.Name = "ChildNameLabel";
            this.ChildNameLabel.Size = new System.Drawing.Size(82, 15);
            this.ChildNameLabel.TabIndex = 88;
            this.ChildNameLabel.Text = "Имя ребенка:";
            // 
            // ChildFamilynameLabel
            // 
            this.ChildFamilynameLabel.AutoSize = true;
            this.ChildFamilynameLabel.Location = new System.Drawing.Point(9, 93);
            this.ChildFamilynameLabel.Name = "ChildFamilynameLabel";
            this.ChildFamilynameLabel.Size = new System.Drawing.Size(109, 15);
            this.ChildFamilynameLabel.TabIndex = 90;
            this.ChildFamilynameLabel.Text = "Фамилия ребенка:";
            // 
            // ChildSecondNameLabel
            // 
            this.ChildSecondNameLabel.AutoSize = true;
            this.ChildSecondNameLabel.Location = new System.Drawing.Point(9, 118);
            this.ChildSecondNameLabel.Name = "ChildSecondNameLabel";
            this.ChildSecondNameLabel.Size = new System.Drawing.Size(109, 15);
            this.ChildSecondNameLabel.TabIndex = 92;
            this.ChildSecondNameLabel.Text = "Отчество ребенка:";
            // 
            // ChildCountInFamilyLabel
            // 
            this.ChildCountInFamilyLabel.AutoSize = true;
            this.ChildCountInFamilyLabel.Location = new System.Drawing.Point(10, 153);
            this.ChildCountInFamilyLabel.Name = "ChildCountInFamilyLabel";
            this.ChildCountInFamilyLabel.Size = new System.Drawing.Size(283, 15);
            this.ChildCountInFamilyLabel.TabIndex = 94;
            this.ChildCountInFamilyLabel.Text = "Которым по счету ребёнок был рождён у матери:";
            // 
            // ChildCountInDeliveryLabel
            // 
            this.ChildCountInDeliveryLabel.AutoSize = true;
            this.ChildCountInDeliveryLabel.Location = new System.Drawing.Point(10, 186);
            this.ChildCountInDeliveryLabel.Name = "ChildCountInDeliveryLabel";
            this.ChildCountInDeliveryLabel.Size = new System.Drawing.Size(319, 15);
            this.ChildCountInDeliveryLabel.TabIndex = 96;
            this.ChildCountInDeliveryLabel.Text = "Которым по счёту ребёнок был рождён в данных родах:";
            // 
            // EhrRusPrk438ChildLabel
            // 
            this.EhrRusPrk438ChildLabel.AutoSize = true;
            this.EhrRusPrk438ChildLabel.Location = new System.Drawing.Point(10, 220);
            this.EhrRusPrk438ChildLabel.Name = "EhrRusPrk438ChildLabel";
            this.EhrRusPrk438ChildLabel.Size = new System.Drawing.Size(69, 15);
            this.EhrRusPrk438ChildLabel.TabIndex = 98;
            this.EhrRusPrk438ChildLabel.Text = "Местность:";
            // 
            // BirthMassLabel
            // 
            this.BirthMassLabel.AutoSize = true;
            this.BirthMassLabel.Location = new System.Drawing.Point(407, 153);
            this.BirthMassLabel.Name = "BirthMassLabel";
            this.BirthMassLabel.Size = new System.Drawing.Size(128, 15);
            this.BirthMassLabel.TabIndex = 100;
            this.BirthMassLabel.Text = "Масса при рождении:";
            // 
            // SexLabel
            // 
            this.SexLabel.AutoSize = true;
            this.SexLabel.Location = new System.Drawing.Point(9, 44);
            this.SexLabel.Name = "SexLabel";
            this.SexLabel.Size = new System.Drawing.Size(33, 15);
            this.SexLabel.TabIndex = 102;
            this.SexLabel.Text = "Пол:";
            // 
            // BirthHeightLabel
            // 
            this.BirthHeightLabel.AutoSize = true;
            this.BirthHeightLabel.Location = new System.Drawing.Point(407, 186);
            this.BirthHeightLabel.Name = "BirthHeightLabel";
            this.BirthHeightLabel.Size = new System.Drawing.Size(118, 15);
            this.BirthHeightLabel.TabIndex = 104;
            this.BirthHeightLabel.Text = "Рост при рождении:";
            // 
            // SNILSLabel
            // 
            this.SNILSLabel.AutoSize = true;
            this.SNILSLabel.Location = new System.Drawing.Point(311, 229);
            this.SNILSLabel.Name = "SNILSLabel";
            this.SNILSLabel.Size = new System.Drawing.Size(119, 15);
            this.SNILSLabel.TabIndex = 110;
            this.SNILSLabel.Text = "СНИЛС получателя:";
            // 
            // DocSeriesRecLabel
            // 
            this.DocSeriesRecLabel.AutoSize = true;
            this.DocSeriesRecLabel.Location = new System.Drawing.Point(6, 403);
            this.DocSeriesRecLabel.Name = "DocSeriesRecLabel";
            this.DocSeriesRecLabel.Size = new System.Drawing.Size(44, 15);
            this.DocSeriesRecLabel.TabIndex = 112;
            this.DocSeriesRecLabel.Text = "Серия:";
            // 
            // DocNumberRecLabel
            // 
            this.DocNumberRecLabel.AutoSize = true;
            this.DocNumberRecLabel.Location = new System.Drawing.Point(162, 402);
            this.DocNumberRecLabel.Name = "DocNumberRecLabel";
            this.DocNumberRecLabel.Size = new System.Drawing.Size(48, 15);
            this.DocNumberRecLabel.TabIndex = 114;
            this.DocNumberRecLabel.Text = "Номер:";
            // 
            // EhrRus7c1skgluahLabel
            // 
            this.EhrRus7c1skgluahLabel.AutoSize = true;
            this.EhrRus7c1skgluahLabel.Location = new System.Drawing.Point(9, 123);
            this.EhrRus7c1skgluahLabel.Name = "EhrRus7c1skgluahLabel";
            this.EhrRus7c1skgluahLabel.Size = new System.Drawing.Size(137, 15);
            this.EhrRus7c1skgluahLabel.TabIndex = 116;
            this.EhrRus7c1skgluahLabel.Text = "Тип родственной связи:";
            // 
            // ReceivingDateLabel
            // 
            this.ReceivingDateLabel.AutoSize = true;
            this.ReceivingDateLabel.Location = new System.Drawing.Point(9, 467);
            this.ReceivingDateLabel.Name = "ReceivingDateLabel";
            this.ReceivingDateLabel.Size = new System.Drawing.Size(331, 15);
            this.ReceivingDateLabel.TabIndex = 118;
            this.ReceivingDateLabel.Text = "Дата получения медицинского свидетельства о рождении:";
            // 
            // MotherAddressVCLibLinkBox
            // 
            this.MotherAddressVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MotherAddressVCLibLinkBox.EnteredText = "";
            this.MotherAddressVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0xCC)));
            this.MotherAddressVCLibLinkBox.Location = new System.Drawing.Point(137, 127);
            this.MotherAddressVCLibLinkBox.Name = "MotherAddressVCLibLinkBox";
            this.MotherAddressVCLibLinkBox.Size = new System.Drawing.Size(560, 20);
            this.MotherAddressVCLibLinkBox.TabIndex = 31;
            // 
            // DocSeriesDbcTextBox
            // 
            this.DocSeriesDbcTextBox.Location = new System.Drawing.Point(61, 9);
            this.DocSeriesDbcTextBox.Name = "DocSeriesDbcTextBox";
            this.DocSeriesDbcTextBox.Size = new System.Drawing.Size(135, 23);
            this.DocSeriesDbcTextBox.TabIndex = 33;
            // 
            // DocumentNumberDbcTextBox
            // 
            this.DocumentNumberDbcTextBox.Location = new System.Drawing.Point(262, 9);
            this.DocumentNumberDbcTextBox.Name = "DocumentNumberDbcTextBox";
            this.DocumentNumberDbcTextBox.Size = new System.Drawing.Size(149, 23);
            this.DocumentNumberDbcTextBox.TabIndex = 35;
            // 
            // ExecuteDateVCLibDateBox
            // 
            this.ExecuteDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ExecuteDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.ExecuteDateVCLibDateBox.Location = new System.Drawing.Point(577, 7);
            this.ExecuteDateVCLibDateBox.Name = "ExecuteDateVCLibDateBox";
            this.ExecuteDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.ExecuteDateVCLibDateBox.TabIndex = 37;
            this.ExecuteDateVCLibDateBox.OnEdited += new System.EventHandler(this.ExecuteDateVCLibDateBox_OnEdited);
            // 
            // EhrRus6cm4779hldVCLibLinkBox
            // 
            this.EhrRus6cm4779hldVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus6cm4779hldVCLibLinkBox.EnteredText = "";
            this.EhrRus6cm4779hldVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0xCC)));
            this.EhrRus6cm4779hldVCLibLinkBox.Location = new System.Drawing.Point(151, 266);
            this.EhrRus6cm4779hldVCLibLinkBox.Name = "EhrRus6cm4779hldVCLibLinkBox";
            this.EhrRus6cm4779hldVCLibLinkBox.Size = new System.Drawing.Size(549, 20);
            this.EhrRus6cm4779hldVCLibLinkBox.TabIndex = 41;
            // 
            // MotherFirstNameDbcTextBox
            // 
            this.MotherFirstNameDbcTextBox.Location = new System.Drawing.Point(137, 40);
            this.MotherFirstNameDbcTextBox.Name = "MotherFirstNameDbcTextBox";
            this.MotherFirstNameDbcTextBox.Size = new System.Drawing.Size(563, 23);
            this.MotherFirstNameDbcTextBox.TabIndex = 43;
            this.MotherFirstNameDbcTextBox.OnEdited += new System.EventHandler(this.MotherDataEdit);
            // 
            // MotherLastNameDbcTextBox
            // 
            this.MotherLastNameDbcTextBox.Location = new System.Drawing.Point(137, 10);
            this.MotherLastNameDbcTextBox.Name = "MotherLastNameDbcTextBox";
            this.MotherLastNameDbcTextBox.Size = new System.Drawing.Size(563, 23);
            this.MotherLastNameDbcTextBox.TabIndex = 45;
            this.MotherLastNameDbcTextBox.OnEdited += new System.EventHandler(this.MotherDataEdit);
            // 
            // MotherFathNameDbcTextBox
            // 
            this.MotherFathNameDbcTextBox.Location = new System.Drawing.Point(137, 72);
            this.MotherFathNameDbcTextBox.Name = "MotherFathNameDbcTextBox";
            this.MotherFathNameDbcTextBox.Size = new System.Drawing.Size(563, 23);
            this.MotherFathNameDbcTextBox.TabIndex = 47;
            this.MotherFathNameDbcTextBox.OnEdited += new System.EventHandler(this.MotherDataEdit);
            // 
            // MotherBirthdayVCLibDateBox
            // 
            this.MotherBirthdayVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MotherBirthdayVCLibDateBox.EditTextInShortDateFromat = true;
            this.MotherBirthdayVCLibDateBox.Location = new System.Drawing.Point(137, 101);
            this.MotherBirthdayVCLibDateBox.Name = "MotherBirthdayVCLibDateBox";
            this.MotherBirthdayVCLibDateBox.Size = new System.Drawing.Size(119, 20);
            this.MotherBirthdayVCLibDateBox.TabIndex = 49;
            // 
            // EhrRusJjd6fhfvqcVCLibLinkBox
            // 
            this.EhrRusJjd6fhfvqcVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusJjd6fhfvqcVCLibLinkBox.EnteredText = "";
            this.EhrRusJjd6fhfvqcVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0xCC)));
            this.EhrRusJjd6fhfvqcVCLibLinkBox.Location = new System.Drawing.Point(151, 198);
            this.EhrRusJjd6fhfvqcVCLibLinkBox.Name = "EhrRusJjd6fhfvqcVCLibLinkBox";
            this.EhrRusJjd6fhfvqcVCLibLinkBox.Size = new System.Drawing.Size(549, 20);
            this.EhrRusJjd6fhfvqcVCLibLinkBox.TabIndex = 53;
            // 
            // EhrRusSrml41u2geVCLibLinkBox
            // 
            this.EhrRusSrml41u2geVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusSrml41u2geVCLibLinkBox.EnteredText = "";
            this.EhrRusSrml41u2geVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0xCC)));
            this.EhrRusSrml41u2geVCLibLinkBox.Location = new System.Drawing.Point(151, 233);
            this.EhrRusSrml41u2geVCLibLinkBox.Name = "EhrRusSrml41u2geVCLibLinkBox";
            this.EhrRusSrml41u2geVCLibLinkBox.Size = new System.Drawing.Size(549, 20);
            this.EhrRusSrml41u2geVCLibLinkBox.TabIndex = 55;
            // 
            // OMSPolicyDbcTextBox
            // 
            this.OMSPolicyDbcTextBox.Location = new System.Drawing.Point(96, 501);
            this.OMSPolicyDbcTextBox.Name = "OMSPolicyDbcTextBox";
            this.OMSPolicyDbcTextBox.Size = new System.Drawing.Size(210, 23);
            this.OMSPolicyDbcTextBox.TabIndex = 59;
            // 
            // BirthCountAKUZNumBox
            // 
            this.BirthCountAKUZNumBox.Editing = false;
            this.BirthCountAKUZNumBox.Location = new System.Drawing.Point(435, 304);
            this.BirthCountAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.BirthCountAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.BirthCountAKUZNumBox.Name = "BirthCountAKUZNumBox";
            this.BirthCountAKUZNumBox.Size = new System.Drawing.Size(100, 23);
            this.BirthCountAKUZNumBox.TabIndex = 61;
            // 
            // IssuedByDbcTextBox
            // 
            this.IssuedByDbcTextBox.Location = new System.Drawing.Point(324, 432);
            this.IssuedByDbcTextBox.Multiline = true;
            this.IssuedByDbcTextBox.Name = "IssuedByDbcTextBox";
            this.IssuedByDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.IssuedByDbcTextBox.Size = new System.Drawing.Size(376, 90);
            this.IssuedByDbcTextBox.TabIndex = 63;
            // 
            // EhrRusPrk438VCLibLinkBox
            // 
            this.EhrRusPrk438VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusPrk438VCLibLinkBox.EnteredText = "";
            this.EhrRusPrk438VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0xCC)));
            this.EhrRusPrk438VCLibLinkBox.Location = new System.Drawing.Point(151, 167);
            this.EhrRusPrk438VCLibLinkBox.Name = "EhrRusPrk438VCLibLinkBox";
            this.EhrRusPrk438VCLibLinkBox.Size = new System.Drawing.Size(549, 20);
            this.EhrRusPrk438VCLibLinkBox.TabIndex = 67;
            // 
            // FirstContactDateAKUZNumBox
            // 
            this.FirstContactDateAKUZNumBox.Editing = false;
            this.FirstContactDateAKUZNumBox.Location = new System.Drawing.Point(229, 304);
            this.FirstContactDateAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.FirstContactDateAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.FirstContactDateAKUZNumBox.Name = "FirstContactDateAKUZNumBox";
            this.FirstContactDateAKUZNumBox.Size = new System.Drawing.Size(100, 23);
            this.FirstContactDateAKUZNumBox.TabIndex = 69;
            // 
            // EhrRusAnhco4hvboVCLibLinkBox
            // 
            this.EhrRusAnhco4hvboVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusAnhco4hvboVCLibLinkBox.EnteredText = "";
            this.EhrRusAnhco4hvboVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0xCC)));
            this.EhrRusAnhco4hvboVCLibLinkBox.Location = new System.Drawing.Point(190, 44);
            this.EhrRusAnhco4hvboVCLibLinkBox.Name = "EhrRusAnhco4hvboVCLibLinkBox";
            this.EhrRusAnhco4hvboVCLibLinkBox.Size = new System.Drawing.Size(507, 20);
            this.EhrRusAnhco4hvboVCLibLinkBox.TabIndex = 73;
            // 
            // ChildbirthPostVCLibLinkBox
            // 
            this.ChildbirthPostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ChildbirthPostVCLibLinkBox.EnteredText = "";
            this.ChildbirthPostVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0xCC)));
            this.ChildbirthPostVCLibLinkBox.Location = new System.Drawing.Point(190, 12);
            this.ChildbirthPostVCLibLinkBox.Name = "ChildbirthPostVCLibLinkBox";
            this.ChildbirthPostVCLibLinkBox.Size = new System.Drawing.Size(507, 20);
            this.ChildbirthPostVCLibLinkBox.TabIndex = 75;
            // 
            // EhrRusNoterddv83VCLibLinkBox
            // 
            this.EhrRusNoterddv83VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusNoterddv83VCLibLinkBox.EnteredText = "";
            this.EhrRusNoterddv83VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0xCC)));
            this.EhrRusNoterddv83VCLibLinkBox.Location = new System.Drawing.Point(190, 81);
            this.EhrRusNoterddv83VCLibLinkBox.Name = "EhrRusNoterddv83VCLibLinkBox";
            this.EhrRusNoterddv83VCLibLinkBox.Size = new System.Drawing.Size(507, 20);
            this.EhrRusNoterddv83VCLibLinkBox.TabIndex = 77;
            // 
            // ChildCountAKUZNumBox
            // 
            this.ChildCountAKUZNumBox.Editing = false;
            this.ChildCountAKUZNumBox.Location = new System.Drawing.Point(190, 114);
            this.ChildCountAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ChildCountAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ChildCountAKUZNumBox.Name = "ChildCountAKUZNumBox";
            this.ChildCountAKUZNumBox.Size = new System.Drawing.Size(88, 23);
            this.ChildCountAKUZNumBox.TabIndex = 79;
            // 
            // EhrRus2pgin0j8k4VCLibLinkBox
            // 
            this.EhrRus2pgin0j8k4VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus2pgin0j8k4VCLibLinkBox.EnteredText = "";
            this.EhrRus2pgin0j8k4VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0xCC)));
            this.EhrRus2pgin0j8k4VCLibLinkBox.Location = new System.Drawing.Point(190, 147);
            this.EhrRus2pgin0j8k4VCLibLinkBox.Name = "EhrRus2pgin0j8k4VCLibLinkBox";
            this.EhrRus2pgin0j8k4VCLibLinkBox.Size = new System.Drawing.Size(507, 20);
            this.EhrRus2pgin0j8k4VCLibLinkBox.TabIndex = 81;
            // 
            // TermOfDeliveryAKUZNumBox
            // 
            this.TermOfDeliveryAKUZNumBox.Editing = false;
            this.TermOfDeliveryAKUZNumBox.Location = new System.Drawing.Point(190, 179);
            this.TermOfDeliveryAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.TermOfDeliveryAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TermOfDeliveryAKUZNumBox.Name = "TermOfDeliveryAKUZNumBox";
            this.TermOfDeliveryAKUZNumBox.Size = new System.Drawing.Size(88, 23);
            this.TermOfDeliveryAKUZNumBox.TabIndex = 83;
            // 
            // ChildBirthdayVCLibDateBox
            // 
            this.ChildBirthdayVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ChildBirthdayVCLibDateBox.EditTextInShortDateFromat = true;
            this.ChildBirthdayVCLibDateBox.Location = new System.Drawing.Point(165, 13);
            this.ChildBirthdayVCLibDateBox.Name = "ChildBirthdayVCLibDateBox";
            this.ChildBirthdayVCLibDateBox.Size = new System.Drawing.Size(171, 20);
            this.ChildBirthdayVCLibDateBox.TabIndex = 85;
            // 
            // ChildNameDbcTextBox
            // 
            this.ChildNameDbcTextBox.Location = new System.Drawing.Point(165, 68);
            this.ChildNameDbcTextBox.Name = "ChildNameDbcTextBox";
            this.ChildNameDbcTextBox.Size = new System.Drawing.Size(532, 23);
            this.ChildNameDbcTextBox.TabIndex = 89;
            // 
            // ChildFamilynameDbcTextBox
            // 
            this.ChildFamilynameDbcTextBox.Location = new System.Drawing.Point(165, 92);
            this.ChildFamilynameDbcTextBox.Name = "ChildFamilynameDbcTextBox";
            this.ChildFamilynameDbcTextBox.Size = new System.Drawing.Size(532, 23);
            this.ChildFamilynameDbcTextBox.TabIndex = 91;
            // 
            // ChildSecondNameDbcTextBox
            // 
            this.ChildSecondNameDbcTextBox.Location = new System.Drawing.Point(165, 118);
            this.ChildSecondNameDbcTextBox.Name = "ChildSecondNameDbcTextBox";
            this.ChildSecondNameDbcTextBox.Size = new System.Drawing.Size(532, 23);
            this.ChildSecondNameDbcTextBox.TabIndex = 93;
            // 
            // ChildCountInFamilyAKUZNumBox
            // 
            this.ChildCountInFamilyAKUZNumBox.Editing = false;
            this.ChildCountInFamilyAKUZNumBox.Location = new System.Drawing.Point(330, 153);
            this.ChildCountInFamilyAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ChildCountInFamilyAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ChildCountInFamilyAKUZNumBox.Name = "ChildCountInFamilyAKUZNumBox";
            this.ChildCountInFamilyAKUZNumBox.Size = new System.Drawing.Size(66, 23);
            this.ChildCountInFamilyAKUZNumBox.TabIndex = 95;
            // 
            // ChildCountInDeliveryAKUZNumBox
            // 
            this.ChildCountInDeliveryAKUZNumBox.Editing = false;
            this.ChildCountInDeliveryAKUZNumBox.Location = new System.Drawing.Point(330, 186);
            this.ChildCountInDeliveryAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ChildCountInDeliveryAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ChildCountInDeliveryAKUZNumBox.Name = "ChildCountInDeliveryAKUZNumBox";
            this.ChildCountInDeliveryAKUZNumBox.Size = new System.Drawing.Size(66, 23);
            this.ChildCountInDeliveryAKUZNumBox.TabIndex = 97;
            // 
            // EhrRusPrk438ChildVCLibLinkBox
            // 
            this.EhrRusPrk438ChildVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusPrk438ChildVCLibLinkBox.EnteredText = "";
            this.EhrRusPrk438ChildVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0xCC)));
            this.EhrRusPrk438ChildVCLibLinkBox.Location = new System.Drawing.Point(175, 220);
            this.EhrRusPrk438ChildVCLibLinkBox.Name = "EhrRusPrk438ChildVCLibLinkBox";
            this.EhrRusPrk438ChildVCLibLinkBox.Size = new System.Drawing.Size(522, 20);
            this.EhrRusPrk438ChildVCLibLinkBox.TabIndex = 99;
            // 
            // BirthMassAKUZNumBox
            // 
            this.BirthMassAKUZNumBox.Editing = false;
            this.BirthMassAKUZNumBox.Location = new System.Drawing.Point(538, 150);
            this.BirthMassAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.BirthMassAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.BirthMassAKUZNumBox.Name = "BirthMassAKUZNumBox";
            this.BirthMassAKUZNumBox.Size = new System.Drawing.Size(159, 23);
            this.BirthMassAKUZNumBox.TabIndex = 101;
            // 
            // SexDbcComboBoxTbl
            // 
            this.SexDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SexDbcComboBoxTbl.EnumAutoFillMode = true;
            this.SexDbcComboBoxTbl.FormattingEnabled = true;
            this.SexDbcComboBoxTbl.Location = new System.Drawing.Point(55, 44);
            this.SexDbcComboBoxTbl.Name = "SexDbcComboBoxTbl";
            this.SexDbcComboBoxTbl.Size = new System.Drawing.Size(98, 23);
            this.SexDbcComboBoxTbl.TabIndex = 103;
            // 
            // BirthHeightAKUZNumBox
            // 
            this.BirthHeightAKUZNumBox.Editing = false;
            this.BirthHeightAKUZNumBox.Location = new System.Drawing.Point(538, 183);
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
            this.BirthHeightAKUZNumBox.Size = new System.Drawing.Size(159, 23);
            this.BirthHeightAKUZNumBox.TabIndex = 105;
            // 
            // SNILSDbcTextBox
            // 
            this.SNILSDbcTextBox.Location = new System.Drawing.Point(285, 254);
            this.SNILSDbcTextBox.Name = "SNILSDbcTextBox";
            this.SNILSDbcTextBox.Size = new System.Drawing.Size(159, 23);
            this.SNILSDbcTextBox.TabIndex = 111;
            // 
            // DocSeriesRecDbcTextBox
            // 
            this.DocSeriesRecDbcTextBox.Location = new System.Drawing.Point(55, 400);
            this.DocSeriesRecDbcTextBox.Name = "DocSeriesRecDbcTextBox";
            this.DocSeriesRecDbcTextBox.Size = new System.Drawing.Size(95, 23);
            this.DocSeriesRecDbcTextBox.TabIndex = 113;
            // 
            // DocNumberRecDbcTextBox
            // 
            this.DocNumberRecDbcTextBox.Location = new System.Drawing.Point(215, 400);
            this.DocNumberRecDbcTextBox.Name = "DocNumberRecDbcTextBox";
            this.DocNumberRecDbcTextBox.Size = new System.Drawing.Size(91, 23);
            this.DocNumberRecDbcTextBox.TabIndex = 115;
            // 
            // EhrRus7c1skgluahVCLibLinkBox
            // 
            this.EhrRus7c1skgluahVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus7c1skgluahVCLibLinkBox.EnteredText = "";
            this.EhrRus7c1skgluahVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0xCC)));
            this.EhrRus7c1skgluahVCLibLinkBox.Location = new System.Drawing.Point(162, 123);
            this.EhrRus7c1skgluahVCLibLinkBox.Name = "EhrRus7c1skgluahVCLibLinkBox";
            this.EhrRus7c1skgluahVCLibLinkBox.Size = new System.Drawing.Size(535, 20);
            this.EhrRus7c1skgluahVCLibLinkBox.TabIndex = 117;
            // 
            // ReceivingDateVCLibDateBox
            // 
            this.ReceivingDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ReceivingDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.ReceivingDateVCLibDateBox.Location = new System.Drawing.Point(356, 467);
            this.ReceivingDateVCLibDateBox.Name = "ReceivingDateVCLibDateBox";
            this.ReceivingDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.ReceivingDateVCLibDateBox.TabIndex = 119;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(702, 42);
            this.panel1.TabIndex = 120;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0xCC)));
            this.label1.Location = new System.Drawing.Point(9, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(176, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Сведения о документе";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.RequestButton);
            this.panel2.Controls.Add(this.PresenceAgreeCheckBox);
            this.panel2.Controls.Add(this.LicenceNumberTextBox);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.LicenseDateDateBox);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.DocSeriesLabel);
            this.panel2.Controls.Add(this.DocumentNumberDbcTextBox);
            this.panel2.Controls.Add(this.DocumentNumberLabel);
            this.panel2.Controls.Add(this.DocSeriesDbcTextBox);
            this.panel2.Controls.Add(this.ExecuteDateLabel);
            this.panel2.Controls.Add(this.ExecuteDateVCLibDateBox);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 42);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(702, 126);
            this.panel2.TabIndex = 121;
            // 
            // RequestButton
            // 
            this.RequestButton.Location = new System.Drawing.Point(12, 63);
            this.RequestButton.Name = "RequestButton";
            this.RequestButton.Size = new System.Drawing.Size(182, 23);
            this.RequestButton.TabIndex = 44;
            this.RequestButton.Text = "Запросить серию и номер";
            this.RequestButton.UseVisualStyleBackColor = true;
            this.RequestButton.Click += new System.EventHandler(this.RequestButton_Click);
            // 
            // PresenceAgreeCheckBox
            // 
            this.PresenceAgreeCheckBox.AutoSize = true;
            this.PresenceAgreeCheckBox.Location = new System.Drawing.Point(12, 38);
            this.PresenceAgreeCheckBox.Name = "PresenceAgreeCheckBox";
            this.PresenceAgreeCheckBox.Size = new System.Drawing.Size(600, 19);
            this.PresenceAgreeCheckBox.TabIndex = 43;
            this.PresenceAgreeCheckBox.Text = "Наличие согласия на формирование мед.свидетельства о рождении в форме электронно" +
    "го документа:";
            this.PresenceAgreeCheckBox.UseVisualStyleBackColor = true;
            // 
            // LicenceNumberTextBox
            // 
            this.LicenceNumberTextBox.Location = new System.Drawing.Point(137, 96);
            this.LicenceNumberTextBox.Name = "LicenceNumberTextBox";
            this.LicenceNumberTextBox.Size = new System.Drawing.Size(274, 23);
            this.LicenceNumberTextBox.TabIndex = 41;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 99);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(131, 15);
            this.label3.TabIndex = 40;
            this.label3.Text = "Номер лицензии ЛПУ:";
            // 
            // LicenseDateDateBox
            // 
            this.LicenseDateDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LicenseDateDateBox.EditTextInShortDateFromat = true;
            this.LicenseDateDateBox.Location = new System.Drawing.Point(577, 99);
            this.LicenseDateDateBox.Name = "LicenseDateDateBox";
            this.LicenseDateDateBox.Size = new System.Drawing.Size(120, 20);
            this.LicenseDateDateBox.TabIndex = 39;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(422, 104);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(135, 15);
            this.label2.TabIndex = 38;
            this.label2.Text = "Дата выдачи лицензии:";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.motherInfoLinkLabel);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 168);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(702, 41);
            this.panel3.TabIndex = 122;
            // 
            // motherInfoLinkLabel
            // 
            this.motherInfoLinkLabel.AutoSize = true;
            this.motherInfoLinkLabel.Location = new System.Drawing.Point(218, 14);
            this.motherInfoLinkLabel.Name = "motherInfoLinkLabel";
            this.motherInfoLinkLabel.Size = new System.Drawing.Size(165, 15);
            this.motherInfoLinkLabel.TabIndex = 2;
            this.motherInfoLinkLabel.TabStop = true;
            this.motherInfoLinkLabel.Text = "Добавить сведения о матери";
            this.motherInfoLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.motherInfoLinkLabel_LinkClicked);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0xCC)));
            this.label4.Location = new System.Drawing.Point(9, 13);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(150, 16);
            this.label4.TabIndex = 1;
            this.label4.Text = "Сведения о матери";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.EhrRusNn5meatu5tLinkBox);
            this.panel4.Controls.Add(this.DepartmentCodeTextBox);
            this.panel4.Controls.Add(this.label6);
            this.panel4.Controls.Add(this.DateIssueDateBox);
            this.panel4.Controls.Add(this.label5);
            this.panel4.Controls.Add(this.MotherLastNameLabel);
            this.panel4.Controls.Add(this.MotherLastNameDbcTextBox);
            this.panel4.Controls.Add(this.MotherFirstNameLabel);
            this.panel4.Controls.Add(this.MotherFirstNameDbcTextBox);
            this.panel4.Controls.Add(this.MotherFathNameLabel);
            this.panel4.Controls.Add(this.MotherFathNameDbcTextBox);
            this.panel4.Controls.Add(this.MotherBirthdayLabel);
            this.panel4.Controls.Add(this.IssueDateLabel);
            this.panel4.Controls.Add(this.IssuedByDbcTextBox);
            this.panel4.Controls.Add(this.IssuedByLabel);
            this.panel4.Controls.Add(this.OMSPolicyDbcTextBox);
            this.panel4.Controls.Add(this.OMSPolicyLabel);
            this.panel4.Controls.Add(this.MotherBirthdayVCLibDateBox);
            this.panel4.Controls.Add(this.EhrRusNn5meatu5tLabel);
            this.panel4.Controls.Add(this.HomeAddressLabel);
            this.panel4.Controls.Add(this.MotherAddressVCLibLinkBox);
            this.panel4.Controls.Add(this.EhrRusPrk438Label);
            this.panel4.Controls.Add(this.EhrRus6cm4779hldLabel);
            this.panel4.Controls.Add(this.EhrRus6cm4779hldVCLibLinkBox);
            this.panel4.Controls.Add(this.EhrRusPrk438VCLibLinkBox);
            this.panel4.Controls.Add(this.EhrRusJjd6fhfvqcLabel);
            this.panel4.Controls.Add(this.BirthCountLabel);
            this.panel4.Controls.Add(this.BirthCountAKUZNumBox);
            this.panel4.Controls.Add(this.EhrRusSrml41u2geLabel);
            this.panel4.Controls.Add(this.EhrRusSrml41u2geVCLibLinkBox);
            this.panel4.Controls.Add(this.EhrRusJjd6fhfvqcVCLibLinkBox);
            this.panel4.Controls.Add(this.FirstContactDateLabel);
            this.panel4.Controls.Add(this.FirstContactDateAKUZNumBox);
            this.panel4.Controls.Add(this.DocSeriesRecLabel);
            this.panel4.Controls.Add(this.DocNumberRecDbcTextBox);
            this.panel4.Controls.Add(this.DocNumberRecLabel);
            this.panel4.Controls.Add(this.DocSeriesRecDbcTextBox);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 209);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(702, 530);
            this.panel4.TabIndex = 123;
            // 
            // EhrRusNn5meatu5tLinkBox
            // 
            this.EhrRusNn5meatu5tLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusNn5meatu5tLinkBox.EnteredText = "";
            this.EhrRusNn5meatu5tLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0xCC)));
            this.EhrRusNn5meatu5tLinkBox.Location = new System.Drawing.Point(229, 374);
            this.EhrRusNn5meatu5tLinkBox.Name = "EhrRusNn5meatu5tLinkBox";
            this.EhrRusNn5meatu5tLinkBox.Size = new System.Drawing.Size(471, 20);
            this.EhrRusNn5meatu5tLinkBox.TabIndex = 119;
            // 
            // DepartmentCodeTextBox
            // 
            this.DepartmentCodeTextBox.Location = new System.Drawing.Point(165, 464);
            this.DepartmentCodeTextBox.Name = "DepartmentCodeTextBox";
            this.DepartmentCodeTextBox.Size = new System.Drawing.Size(138, 23);
            this.DepartmentCodeTextBox.TabIndex = 118;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 464);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(116, 15);
            this.label6.TabIndex = 117;
            this.label6.Text = "Код подразделения:";
            // 
            // DateIssueDateBox
            // 
            this.DateIssueDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateIssueDateBox.EditTextInShortDateFromat = true;
            this.DateIssueDateBox.Location = new System.Drawing.Point(165, 432);
            this.DateIssueDateBox.Name = "DateIssueDateBox";
            this.DateIssueDateBox.Size = new System.Drawing.Size(141, 20);
            this.DateIssueDateBox.TabIndex = 116;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0xCC)));
            this.label5.Location = new System.Drawing.Point(9, 338);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(206, 16);
            this.label5.TabIndex = 108;
            this.label5.Text = "Информация о документах";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.label7);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 739);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(702, 42);
            this.panel5.TabIndex = 124;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0xCC)));
            this.label7.Location = new System.Drawing.Point(9, 12);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(139, 16);
            this.label7.TabIndex = 2;
            this.label7.Text = "Сведения о родах";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.label19);
            this.panel6.Controls.Add(this.ChildbirthPostLabel);
            this.panel6.Controls.Add(this.ChildbirthPostVCLibLinkBox);
            this.panel6.Controls.Add(this.EhrRusAnhco4hvboLabel);
            this.panel6.Controls.Add(this.EhrRusAnhco4hvboVCLibLinkBox);
            this.panel6.Controls.Add(this.EhrRusNoterddv83Label);
            this.panel6.Controls.Add(this.EhrRusNoterddv83VCLibLinkBox);
            this.panel6.Controls.Add(this.ChildCountLabel);
            this.panel6.Controls.Add(this.ChildCountAKUZNumBox);
            this.panel6.Controls.Add(this.EhrRus2pgin0j8k4Label);
            this.panel6.Controls.Add(this.TermOfDeliveryAKUZNumBox);
            this.panel6.Controls.Add(this.TermOfDeliveryLabel);
            this.panel6.Controls.Add(this.EhrRus2pgin0j8k4VCLibLinkBox);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 781);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(702, 211);
            this.panel6.TabIndex = 125;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(284, 182);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(26, 15);
            this.label19.TabIndex = 87;
            this.label19.Text = "нед";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.label8);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(0, 992);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(702, 42);
            this.panel7.TabIndex = 126;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0xCC)));
            this.label8.Location = new System.Drawing.Point(9, 12);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(158, 16);
            this.label8.TabIndex = 3;
            this.label8.Text = "Сведения о ребёнке";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.TimeBurnTextBox);
            this.panel8.Controls.Add(this.CityTextBox1);
            this.panel8.Controls.Add(this.DistrictTextBox1);
            this.panel8.Controls.Add(this.label21);
            this.panel8.Controls.Add(this.label22);
            this.panel8.Controls.Add(this.SubjectTextBox1);
            this.panel8.Controls.Add(this.label23);
            this.panel8.Controls.Add(this.ChildBirthdayLabel);
            this.panel8.Controls.Add(this.ChildBirthdayVCLibDateBox);
            this.panel8.Controls.Add(this.ChildTimeBirthdayLabel);
            this.panel8.Controls.Add(this.SexLabel);
            this.panel8.Controls.Add(this.SexDbcComboBoxTbl);
            this.panel8.Controls.Add(this.ChildNameLabel);
            this.panel8.Controls.Add(this.ChildSecondNameDbcTextBox);
            this.panel8.Controls.Add(this.ChildSecondNameLabel);
            this.panel8.Controls.Add(this.ChildFamilynameDbcTextBox);
            this.panel8.Controls.Add(this.ChildFamilynameLabel);
            this.panel8.Controls.Add(this.ChildNameDbcTextBox);
            this.panel8.Controls.Add(this.EhrRusPrk438ChildLabel);
            this.panel8.Controls.Add(this.BirthHeightAKUZNumBox);
            this.panel8.Controls.Add(this.BirthHeightLabel);
            this.panel8.Controls.Add(this.BirthMassAKUZNumBox);
            this.panel8.Controls.Add(this.BirthMassLabel);
            this.panel8.Controls.Add(this.ChildCountInDeliveryAKUZNumBox);
            this.panel8.Controls.Add(this.ChildCountInDeliveryLabel);
            this.panel8.Controls.Add(this.ChildCountInFamilyAKUZNumBox);
            this.panel8.Controls.Add(this.ChildCountInFamilyLabel);
            this.panel8.Controls.Add(this.EhrRusPrk438ChildVCLibLinkBox);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 1034);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(702, 327);
            this.panel8.TabIndex = 127;
            // 
            // TimeBurnTextBox
            // 
            this.TimeBurnTextBox.Location = new System.Drawing.Point(499, 13);
            this.TimeBurnTextBox.Name = "TimeBurnTextBox";
            this.TimeBurnTextBox.Size = new System.Drawing.Size(198, 23);
            this.TimeBurnTextBox.TabIndex = 113;
            // 
            // CityTextBox1
            // 
            this.CityTextBox1.Location = new System.Drawing.Point(175, 298);
            this.CityTextBox1.Name = "CityTextBox1";
            this.CityTextBox1.Size = new System.Drawing.Size(519, 23);
            this.CityTextBox1.TabIndex = 109;
            // 
            // DistrictTextBox1
            // 
            this.DistrictTextBox1.Location = new System.Drawing.Point(175, 272);
            this.DistrictTextBox1.Name = "DistrictTextBox1";
            this.DistrictTextBox1.Size = new System.Drawing.Size(519, 23);
            this.DistrictTextBox1.TabIndex = 108;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(12, 301);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(43, 15);
            this.label21.TabIndex = 111;
            this.label21.Text = "Город:";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(12, 275);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(44, 15);
            this.label22.TabIndex = 110;
            this.label22.Text = "Район:";
            // 
            // SubjectTextBox1
            // 
            this.SubjectTextBox1.Location = new System.Drawing.Point(175, 246);
            this.SubjectTextBox1.Name = "SubjectTextBox1";
            this.SubjectTextBox1.Size = new System.Drawing.Size(519, 23);
            this.SubjectTextBox1.TabIndex = 106;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(12, 249);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(157, 15);
            this.label23.TabIndex = 107;
            this.label23.Text = "Республика, край, область:";
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.label9);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Location = new System.Drawing.Point(0, 1361);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(702, 42);
            this.panel9.TabIndex = 128;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0xCC)));
            this.label9.Location = new System.Drawing.Point(9, 12);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(185, 16);
            this.label9.TabIndex = 4;
            this.label9.Text = "Сведения о получателе";
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.dbcGroupBox1);
            this.panel10.Controls.Add(this.RecipientLastNameTextBox);
            this.panel10.Controls.Add(this.label14);
            this.panel10.Controls.Add(this.label13);
            this.panel10.Controls.Add(this.label12);
            this.panel10.Controls.Add(this.RecipientFirstNameTextBox);
            this.panel10.Controls.Add(this.RecipientFatherNameTextBox);
            this.panel10.Controls.Add(this.IsMotherCheckBox);
            this.panel10.Controls.Add(this.EhrRus7c1skgluahLabel);
            this.panel10.Controls.Add(this.EhrRus7c1skgluahVCLibLinkBox);
            this.panel10.Controls.Add(this.ReceivingDateLabel);
            this.panel10.Controls.Add(this.ReceivingDateVCLibDateBox);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel10.Location = new System.Drawing.Point(0, 1403);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(702, 500);
            this.panel10.TabIndex = 129;
            // 
            // dbcGroupBox1
            // 
            this.dbcGroupBox1.Controls.Add(this.RecIssueDateDateBox);
            this.dbcGroupBox1.Controls.Add(this.label18);
            this.dbcGroupBox1.Controls.Add(this.RecDepartmentCodeTextBox);
            this.dbcGroupBox1.Controls.Add(this.label17);
            this.dbcGroupBox1.Controls.Add(this.IssueDocTextBox);
            this.dbcGroupBox1.Controls.Add(this.label16);
            this.dbcGroupBox1.Controls.Add(this.DocRecNumberTextBox);
            this.dbcGroupBox1.Controls.Add(this.DocRecSeriaTextBox);
            this.dbcGroupBox1.Controls.Add(this.EhrRusNn5meatu5tLinkBoxRec);
            this.dbcGroupBox1.Controls.Add(this.label15);
            this.dbcGroupBox1.Controls.Add(this.label11);
            this.dbcGroupBox1.Controls.Add(this.label10);
            this.dbcGroupBox1.Controls.Add(this.SNILSLabel);
            this.dbcGroupBox1.Controls.Add(this.SNILSDbcTextBox);
            this.dbcGroupBox1.Location = new System.Drawing.Point(9, 149);
            this.dbcGroupBox1.Name = "dbcGroupBox1";
            this.dbcGroupBox1.Size = new System.Drawing.Size(694, 304);
            this.dbcGroupBox1.TabIndex = 118;
            this.dbcGroupBox1.TabStop = false;
            this.dbcGroupBox1.Text = "Информация о документах получателя";
            // 
            // RecIssueDateDateBox
            // 
            this.RecIssueDateDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.RecIssueDateDateBox.EditTextInShortDateFromat = true;
            this.RecIssueDateDateBox.Location = new System.Drawing.Point(155, 257);
            this.RecIssueDateDateBox.Name = "RecIssueDateDateBox";
            this.RecIssueDateDateBox.Size = new System.Drawing.Size(104, 20);
            this.RecIssueDateDateBox.TabIndex = 128;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(9, 257);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(140, 15);
            this.label18.TabIndex = 127;
            this.label18.Text = "Дата выдачи документа:";
            // 
            // RecDepartmentCodeTextBox
            // 
            this.RecDepartmentCodeTextBox.Location = new System.Drawing.Point(156, 221);
            this.RecDepartmentCodeTextBox.Name = "RecDepartmentCodeTextBox";
            this.RecDepartmentCodeTextBox.Size = new System.Drawing.Size(104, 23);
            this.RecDepartmentCodeTextBox.TabIndex = 126;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(9, 221);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(116, 15);
            this.label17.TabIndex = 125;
            this.label17.Text = "Код подразделения:";
            // 
            // IssueDocTextBox
            // 
            this.IssueDocTextBox.Location = new System.Drawing.Point(137, 102);
            this.IssueDocTextBox.Multiline = true;
            this.IssueDocTextBox.Name = "IssueDocTextBox";
            this.IssueDocTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.IssueDocTextBox.Size = new System.Drawing.Size(548, 106);
            this.IssueDocTextBox.TabIndex = 124;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(9, 145);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(124, 15);
            this.label16.TabIndex = 123;
            this.label16.Text = "Кем выдан документ:";
            // 
            // DocRecNumberTextBox
            // 
            this.DocRecNumberTextBox.Location = new System.Drawing.Point(314, 63);
            this.DocRecNumberTextBox.Name = "DocRecNumberTextBox";
            this.DocRecNumberTextBox.Size = new System.Drawing.Size(91, 23);
            this.DocRecNumberTextBox.TabIndex = 122;
            // 
            // DocRecSeriaTextBox
            // 
            this.DocRecSeriaTextBox.Location = new System.Drawing.Point(137, 63);
            this.DocRecSeriaTextBox.Name = "DocRecSeriaTextBox";
            this.DocRecSeriaTextBox.Size = new System.Drawing.Size(95, 23);
            this.DocRecSeriaTextBox.TabIndex = 121;
            // 
            // EhrRusNn5meatu5tLinkBoxRec
            // 
            this.EhrRusNn5meatu5tLinkBoxRec.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusNn5meatu5tLinkBoxRec.EnteredText = "";
            this.EhrRusNn5meatu5tLinkBoxRec.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0xCC)));
            this.EhrRusNn5meatu5tLinkBoxRec.Location = new System.Drawing.Point(137, 26);
            this.EhrRusNn5meatu5tLinkBoxRec.Name = "EhrRusNn5meatu5tLinkBoxRec";
            this.EhrRusNn5meatu5tLinkBoxRec.Size = new System.Drawing.Size(551, 20);
            this.EhrRusNn5meatu5tLinkBoxRec.TabIndex = 120;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(251, 66);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(48, 15);
            this.label15.TabIndex = 119;
            this.label15.Text = "Номер:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(9, 66);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(105, 15);
            this.label11.TabIndex = 118;
            this.label11.Text = "Серия документа:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(9, 26);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(91, 15);
            this.label10.TabIndex = 117;
            this.label10.Text = "Тип документа:";
            // 
            // RecipientLastNameTextBox
            // 
            this.RecipientLastNameTextBox.Location = new System.Drawing.Point(162, 39);
            this.RecipientLastNameTextBox.Name = "RecipientLastNameTextBox";
            this.RecipientLastNameTextBox.Size = new System.Drawing.Size(532, 23);
            this.RecipientLastNameTextBox.TabIndex = 22;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(9, 42);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(128, 15);
            this.label14.TabIndex = 25;
            this.label14.Text = "Фамилия получателя:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(9, 68);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(101, 15);
            this.label13.TabIndex = 26;
            this.label13.Text = "Имя получателя:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(9, 93);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(128, 15);
            this.label12.TabIndex = 27;
            this.label12.Text = "Отчество получателя:";
            // 
            // RecipientFirstNameTextBox
            // 
            this.RecipientFirstNameTextBox.Location = new System.Drawing.Point(162, 65);
            this.RecipientFirstNameTextBox.Name = "RecipientFirstNameTextBox";
            this.RecipientFirstNameTextBox.Size = new System.Drawing.Size(532, 23);
            this.RecipientFirstNameTextBox.TabIndex = 23;
            // 
            // RecipientFatherNameTextBox
            // 
            this.RecipientFatherNameTextBox.Location = new System.Drawing.Point(162, 90);
            this.RecipientFatherNameTextBox.Name = "RecipientFatherNameTextBox";
            this.RecipientFatherNameTextBox.Size = new System.Drawing.Size(532, 23);
            this.RecipientFatherNameTextBox.TabIndex = 24;
            // 
            // IsMotherCheckBox
            // 
            this.IsMotherCheckBox.AutoSize = true;
            this.IsMotherCheckBox.Location = new System.Drawing.Point(9, 13);
            this.IsMotherCheckBox.Name = "IsMotherCheckBox";
            this.IsMotherCheckBox.Size = new System.Drawing.Size(129, 19);
            this.IsMotherCheckBox.TabIndex = 1;
            this.IsMotherCheckBox.Text = "Мать - получатель";
            this.IsMotherCheckBox.UseVisualStyleBackColor = true;
            this.IsMotherCheckBox.CheckedChanged += new System.EventHandler(this.IsMotherCheckBox_CheckedChanged);
            // 
            // CreateSEMD
            // 
            this.CreateSEMD.Location = new System.Drawing.Point(523, 22);
            this.CreateSEMD.Name = "CreateSEMD";
            this.CreateSEMD.Size = new System.Drawing.Size(190, 23);
            this.CreateSEMD.TabIndex = 3;
            this.CreateSEMD.Text = "Сформировать СЭМД";
            this.CreateSEMD.UseVisualStyleBackColor = true;
            this.CreateSEMD.Click += new System.EventHandler(this.CreateSEMD_Click);
            // 
            // Page2
            // 
            this.Page2.Location = new System.Drawing.Point(263, 22);
            this.Page2.Name = "Page2";
            this.Page2.Size = new System.Drawing.Size(190, 23);
            this.Page2.TabIndex = 2;
            this.Page2.Text = "Печать второй стороны";
            this.Page2.UseVisualStyleBackColor = true;
            this.Page2.Click += new System.EventHandler(this.PrintPage1Button_Click);
            // 
            // Page1
            // 
            this.Page1.Location = new System.Drawing.Point(9, 22);
            this.Page1.Name = "Page1";
            this.Page1.Size = new System.Drawing.Size(190, 23);
            this.Page1.TabIndex = 1;
            this.Page1.Text = "Печать первой стороны";
            this.Page1.UseVisualStyleBackColor = true;
            this.Page1.Click += new System.EventHandler(this.PrintPage1Button_Click);
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.label25);
            this.panel12.Controls.Add(this.RouteToDiagnListView);
            this.panel12.Controls.Add(this.label24);
            this.panel12.Controls.Add(this.label20);
            this.panel12.Controls.Add(this.SEMDListView);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel12.Location = new System.Drawing.Point(0, 1903);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(702, 303);
            this.panel12.TabIndex = 131;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(7, 155);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(215, 15);
            this.label25.TabIndex = 122;
            this.label25.Text = "Создать направление на диагностику:";
            // 
            // RouteToDiagnListView
            // 
            this.RouteToDiagnListView.CanOpenObjects = true;
            this.RouteToDiagnListView.ForceReadOnly = false;
            this.RouteToDiagnListView.FullRowSelect = true;
            this.RouteToDiagnListView.GridLines = true;
            this.RouteToDiagnListView.HideSelection = false;
            this.RouteToDiagnListView.Location = new System.Drawing.Point(1, 186);
            this.RouteToDiagnListView.Name = "RouteToDiagnListView";
            this.RouteToDiagnListView.OwnerDraw = true;
            this.RouteToDiagnListView.SelectedObject = null;
            this.RouteToDiagnListView.ShowItemToolTips = true;
            this.RouteToDiagnListView.Size = new System.Drawing.Size(699, 117);
            this.RouteToDiagnListView.StyleType = null;
            this.RouteToDiagnListView.TabIndex = 121;
            this.RouteToDiagnListView.UseCompatibleStateImageBehavior = false;
            this.RouteToDiagnListView.View = System.Windows.Forms.View.Details;
            this.RouteToDiagnListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.RouteToDiagnListView_OnAdd);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(10, 7);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(247, 15);
            this.label24.TabIndex = 120;
            this.label24.Text = "Свидетельства о рождении в формате CDA:";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(7, 7);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(0, 15);
            this.label20.TabIndex = 119;
            // 
            // SEMDListView
            // 
            this.SEMDListView.CanAddObjects = false;
            this.SEMDListView.ForceReadOnly = false;
            this.SEMDListView.FullRowSelect = true;
            this.SEMDListView.GridLines = true;
            this.SEMDListView.HideSelection = false;
            this.SEMDListView.Location = new System.Drawing.Point(1, 25);
            this.SEMDListView.Name = "SEMDListView";
            this.SEMDListView.OwnerDraw = true;
            this.SEMDListView.SelectedObject = null;
            this.SEMDListView.ShowItemToolTips = true;
            this.SEMDListView.Size = new System.Drawing.Size(699, 117);
            this.SEMDListView.StyleType = null;
            this.SEMDListView.TabIndex = 0;
            this.SEMDListView.UseCompatibleStateImageBehavior = false;
            this.SEMDListView.View = System.Windows.Forms.View.Details;
            this.SEMDListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.SEMDListView_MouseDoubleClick);
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.CreateSEMD);
            this.panel11.Controls.Add(this.Page1);
            this.panel11.Controls.Add(this.Page2);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel11.Location = new System.Drawing.Point(0, 2206);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(702, 62);
            this.panel11.TabIndex = 132;
            // 
            // BirthCertificate2NewForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.Controls.Add(this.panel11);
            this.Controls.Add(this.panel12);
            this.Controls.Add(this.panel10);
            this.Controls.Add(this.panel9);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.MinimumSize = new System.Drawing.Size(719, 507);
            this.Name = "BirthCertificate2NewForm";
            this.Size = new System.Drawing.Size(702, 507);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.dbcGroupBox1.ResumeLayout(false);
            this.dbcGroupBox1.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private PriteTra.UI.VCLibLinkBox MotherAddressVCLibLinkBox;
        private PriteTra.UI.DbcTextBox DocSeriesDbcTextBox;
        private PriteTra.UI.DbcTextBox DocumentNumberDbcTextBox;
        private PriteTra.UI.VCLibDateBox ExecuteDateVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox EhrRus6cm4779hldVCLibLinkBox;
        private PriteTra.UI.DbcTextBox MotherFirstNameDbcTextBox;
        private PriteTra.UI.DbcTextBox MotherLastNameDbcTextBox;
        private PriteTra.UI.DbcTextBox MotherFathNameDbcTextBox;
        private PriteTra.UI.VCLibDateBox MotherBirthdayVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox EhrRusJjd6fhfvqcVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusSrml41u2geVCLibLinkBox;
        private PriteTra.UI.DbcTextBox OMSPolicyDbcTextBox;
        private PriteTra.UI.AKUZNumBox BirthCountAKUZNumBox;
        private PriteTra.UI.DbcTextBox IssuedByDbcTextBox;
        private PriteTra.UI.VCLibLinkBox EhrRusPrk438VCLibLinkBox;
        private PriteTra.UI.AKUZNumBox FirstContactDateAKUZNumBox;
        private PriteTra.UI.VCLibLinkBox EhrRusAnhco4hvboVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox ChildbirthPostVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusNoterddv83VCLibLinkBox;
        private PriteTra.UI.AKUZNumBox ChildCountAKUZNumBox;
        private PriteTra.UI.VCLibLinkBox EhrRus2pgin0j8k4VCLibLinkBox;
        private PriteTra.UI.AKUZNumBox TermOfDeliveryAKUZNumBox;
        private PriteTra.UI.VCLibDateBox ChildBirthdayVCLibDateBox;
        private PriteTra.UI.DbcTextBox ChildNameDbcTextBox;
        private PriteTra.UI.DbcTextBox ChildFamilynameDbcTextBox;
        private PriteTra.UI.DbcTextBox ChildSecondNameDbcTextBox;
        private PriteTra.UI.AKUZNumBox ChildCountInFamilyAKUZNumBox;
        private PriteTra.UI.AKUZNumBox ChildCountInDeliveryAKUZNumBox;
        private PriteTra.UI.VCLibLinkBox EhrRusPrk438ChildVCLibLinkBox;
        private PriteTra.UI.AKUZNumBox BirthMassAKUZNumBox;
        private PriteTra.UI.DbcComboBoxTbl SexDbcComboBoxTbl;
        private PriteTra.UI.AKUZNumBox BirthHeightAKUZNumBox;
        private PriteTra.UI.DbcTextBox SNILSDbcTextBox;
        private PriteTra.UI.DbcTextBox DocSeriesRecDbcTextBox;
        private PriteTra.UI.DbcTextBox DocNumberRecDbcTextBox;
        private PriteTra.UI.VCLibLinkBox EhrRus7c1skgluahVCLibLinkBox;
        private PriteTra.UI.VCLibDateBox ReceivingDateVCLibDateBox;
        private System.Windows.Forms.Label DocSeriesLabel;
        private System.Windows.Forms.Label DocumentNumberLabel;
        private System.Windows.Forms.Label ExecuteDateLabel;
        private System.Windows.Forms.Label EhrRus6cm4779hldLabel;
        private System.Windows.Forms.Label MotherFirstNameLabel;
        private System.Windows.Forms.Label MotherLastNameLabel;
        private System.Windows.Forms.Label MotherFathNameLabel;
        private System.Windows.Forms.Label MotherBirthdayLabel;
        private System.Windows.Forms.Label HomeAddressLabel;
        private System.Windows.Forms.Label EhrRusJjd6fhfvqcLabel;
        private System.Windows.Forms.Label EhrRusSrml41u2geLabel;
        private System.Windows.Forms.Label EhrRusNn5meatu5tLabel;
        private System.Windows.Forms.Label OMSPolicyLabel;
        private System.Windows.Forms.Label BirthCountLabel;
        private System.Windows.Forms.Label IssuedByLabel;
        private System.Windows.Forms.Label IssueDateLabel;
        private System.Windows.Forms.Label EhrRusPrk438Label;
        private System.Windows.Forms.Label FirstContactDateLabel;
        private System.Windows.Forms.Label EhrRusAnhco4hvboLabel;
        private System.Windows.Forms.Label ChildbirthPostLabel;
        private System.Windows.Forms.Label EhrRusNoterddv83Label;
        private System.Windows.Forms.Label ChildCountLabel;
        private System.Windows.Forms.Label EhrRus2pgin0j8k4Label;
        private System.Windows.Forms.Label TermOfDeliveryLabel;
        private System.Windows.Forms.Label ChildBirthdayLabel;
        private System.Windows.Forms.Label ChildTimeBirthdayLabel;
        private System.Windows.Forms.Label ChildNameLabel;
        private System.Windows.Forms.Label ChildFamilynameLabel;
        private System.Windows.Forms.Label ChildSecondNameLabel;
        private System.Windows.Forms.Label ChildCountInFamilyLabel;
        private System.Windows.Forms.Label ChildCountInDeliveryLabel;
        private System.Windows.Forms.Label EhrRusPrk438ChildLabel;
        private System.Windows.Forms.Label BirthMassLabel;
        private System.Windows.Forms.Label SexLabel;
        private System.Windows.Forms.Label BirthHeightLabel;
        private System.Windows.Forms.Label SNILSLabel;
        private System.Windows.Forms.Label DocSeriesRecLabel;
        private System.Windows.Forms.Label DocNumberRecLabel;
        private System.Windows.Forms.Label EhrRus7c1skgluahLabel;
        private System.Windows.Forms.Label ReceivingDateLabel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel2;
        private PriteTra.UI.VCLibDateBox LicenseDateDateBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.DbcTextBox LicenceNumberTextBox;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label5;
        private PriteTra.UI.VCLibDateBox DateIssueDateBox;
        private PriteTra.UI.DbcTextBox DepartmentCodeTextBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panel8;
        private PriteTra.UI.DbcTextBox CityTextBox1;
        private PriteTra.UI.DbcTextBox DistrictTextBox1;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private PriteTra.UI.DbcTextBox SubjectTextBox1;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel10;
        private PriteTra.UI.DbcCheckBox IsMotherCheckBox;
        private PriteTra.UI.DbcTextBox RecipientLastNameTextBox;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private PriteTra.UI.DbcTextBox RecipientFirstNameTextBox;
        private PriteTra.UI.DbcTextBox RecipientFatherNameTextBox;
        private VCLib.Client.CustomControls.DbcGroupBox.DbcGroupBox dbcGroupBox1;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private PriteTra.UI.VCLibLinkBox EhrRusNn5meatu5tLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusNn5meatu5tLinkBoxRec;
        private PriteTra.UI.DbcTextBox DocRecNumberTextBox;
        private PriteTra.UI.DbcTextBox DocRecSeriaTextBox;
        private PriteTra.UI.DbcTextBox IssueDocTextBox;
        private System.Windows.Forms.Label label16;
        private PriteTra.UI.DbcTextBox RecDepartmentCodeTextBox;
        private System.Windows.Forms.Label label17;
        private PriteTra.UI.VCLibDateBox RecIssueDateDateBox;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Button Page2;
        private System.Windows.Forms.Button Page1;
        private System.Windows.Forms.Button CreateSEMD;
        private PriteTra.UI.DbcCheckBox PresenceAgreeCheckBox;
        private System.Windows.Forms.Button RequestButton;
        private PriteTra.UI.DbcTextBox TimeBurnTextBox;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Panel panel12;
        private PriteTra.UI.DbcListView2 SEMDListView;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Label label25;
        private PriteTra.UI.DbcListView2 RouteToDiagnListView;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.LinkLabel motherInfoLinkLabel;



    }
}
