namespace AKUZ.Client
{
    partial class CdaSectionPregnancyChildbirthForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.NameLabel = new System.Windows.Forms.Label();
            this.SurnameLabel = new System.Windows.Forms.Label();
            this.MiddleNameLabel = new System.Windows.Forms.Label();
            this.SnilsLabel = new System.Windows.Forms.Label();
            this.OmsNumberLabel = new System.Windows.Forms.Label();
            this.EhrRusSlm365Label = new System.Windows.Forms.Label();
            this.SeriesLabel = new System.Windows.Forms.Label();
            this.NumberLabel = new System.Windows.Forms.Label();
            this.IssueDateLabel = new System.Windows.Forms.Label();
            this.IssueOrgLabel = new System.Windows.Forms.Label();
            this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.SurnameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MiddleNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRusSlm365VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ActualSignDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.IssueOrgDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.OmsNumberDbcMaskedTextBox = new PriteTra.UI.AKUZMaskedTextBox();
            this.SnilsDbcMaskedTextBox = new PriteTra.UI.AKUZMaskedTextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.UpdateAddressRegistryAddrLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddressRegistryTextSearchComboBox = new PriteTra.UI.DbcFullTextSearchComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.UpdateAddressLivingAddrLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddressLivingTextSearchComboBox = new PriteTra.UI.DbcFullTextSearchComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.IssueDateDbcDateBox = new PriteTra.UI.VCLibDateBox();
            this.NumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.SeriesDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.TelephoneTextBox = new PriteTra.UI.DbcTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.BirthdayDateBox = new PriteTra.UI.VCLibDateBox();
            this.ChildRepresentativeComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label5 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.BackColor = System.Drawing.Color.Transparent;
            this.NameLabel.Location = new System.Drawing.Point(14, 80);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(32, 13);
            this.NameLabel.TabIndex = 4;
            this.NameLabel.Text = "Имя:";
            // 
            // SurnameLabel
            // 
            this.SurnameLabel.AutoSize = true;
            this.SurnameLabel.BackColor = System.Drawing.Color.Transparent;
            this.SurnameLabel.Location = new System.Drawing.Point(14, 52);
            this.SurnameLabel.Name = "SurnameLabel";
            this.SurnameLabel.Size = new System.Drawing.Size(59, 13);
            this.SurnameLabel.TabIndex = 2;
            this.SurnameLabel.Text = "Фамилия:";
            // 
            // MiddleNameLabel
            // 
            this.MiddleNameLabel.AutoSize = true;
            this.MiddleNameLabel.BackColor = System.Drawing.Color.Transparent;
            this.MiddleNameLabel.Location = new System.Drawing.Point(14, 108);
            this.MiddleNameLabel.Name = "MiddleNameLabel";
            this.MiddleNameLabel.Size = new System.Drawing.Size(57, 13);
            this.MiddleNameLabel.TabIndex = 6;
            this.MiddleNameLabel.Text = "Отчество:";
            // 
            // SnilsLabel
            // 
            this.SnilsLabel.AutoSize = true;
            this.SnilsLabel.BackColor = System.Drawing.Color.Transparent;
            this.SnilsLabel.Location = new System.Drawing.Point(11, 25);
            this.SnilsLabel.Name = "SnilsLabel";
            this.SnilsLabel.Size = new System.Drawing.Size(48, 13);
            this.SnilsLabel.TabIndex = 0;
            this.SnilsLabel.Text = "СНИЛС:";
            // 
            // OmsNumberLabel
            // 
            this.OmsNumberLabel.AutoSize = true;
            this.OmsNumberLabel.BackColor = System.Drawing.Color.Transparent;
            this.OmsNumberLabel.Location = new System.Drawing.Point(11, 51);
            this.OmsNumberLabel.Name = "OmsNumberLabel";
            this.OmsNumberLabel.Size = new System.Drawing.Size(110, 13);
            this.OmsNumberLabel.TabIndex = 2;
            this.OmsNumberLabel.Text = "Номер полиса ОМС:";
            // 
            // EhrRusSlm365Label
            // 
            this.EhrRusSlm365Label.AutoSize = true;
            this.EhrRusSlm365Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusSlm365Label.Location = new System.Drawing.Point(18, 22);
            this.EhrRusSlm365Label.Name = "EhrRusSlm365Label";
            this.EhrRusSlm365Label.Size = new System.Drawing.Size(224, 13);
            this.EhrRusSlm365Label.TabIndex = 0;
            this.EhrRusSlm365Label.Text = "Тип документ удостоверяющего личность:";
            // 
            // SeriesLabel
            // 
            this.SeriesLabel.AutoSize = true;
            this.SeriesLabel.BackColor = System.Drawing.Color.Transparent;
            this.SeriesLabel.Location = new System.Drawing.Point(18, 69);
            this.SeriesLabel.Name = "SeriesLabel";
            this.SeriesLabel.Size = new System.Drawing.Size(41, 13);
            this.SeriesLabel.TabIndex = 2;
            this.SeriesLabel.Text = "Серия:";
            // 
            // NumberLabel
            // 
            this.NumberLabel.AutoSize = true;
            this.NumberLabel.BackColor = System.Drawing.Color.Transparent;
            this.NumberLabel.Location = new System.Drawing.Point(195, 69);
            this.NumberLabel.Name = "NumberLabel";
            this.NumberLabel.Size = new System.Drawing.Size(44, 13);
            this.NumberLabel.TabIndex = 4;
            this.NumberLabel.Text = "Номер:";
            // 
            // IssueDateLabel
            // 
            this.IssueDateLabel.AutoSize = true;
            this.IssueDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.IssueDateLabel.Location = new System.Drawing.Point(18, 95);
            this.IssueDateLabel.Name = "IssueDateLabel";
            this.IssueDateLabel.Size = new System.Drawing.Size(76, 13);
            this.IssueDateLabel.TabIndex = 6;
            this.IssueDateLabel.Text = "Дата выдачи:";
            // 
            // IssueOrgLabel
            // 
            this.IssueOrgLabel.AutoSize = true;
            this.IssueOrgLabel.BackColor = System.Drawing.Color.Transparent;
            this.IssueOrgLabel.Location = new System.Drawing.Point(230, 95);
            this.IssueOrgLabel.Name = "IssueOrgLabel";
            this.IssueOrgLabel.Size = new System.Drawing.Size(66, 13);
            this.IssueOrgLabel.TabIndex = 8;
            this.IssueOrgLabel.Text = "Кем выдан:";
            // 
            // NameDbcTextBox
            // 
            this.NameDbcTextBox.Location = new System.Drawing.Point(230, 76);
            this.NameDbcTextBox.Name = "NameDbcTextBox";
            this.NameDbcTextBox.Size = new System.Drawing.Size(274, 20);
            this.NameDbcTextBox.TabIndex = 5;
            // 
            // SurnameDbcTextBox
            // 
            this.SurnameDbcTextBox.Location = new System.Drawing.Point(230, 48);
            this.SurnameDbcTextBox.Name = "SurnameDbcTextBox";
            this.SurnameDbcTextBox.Size = new System.Drawing.Size(274, 20);
            this.SurnameDbcTextBox.TabIndex = 3;
            // 
            // MiddleNameDbcTextBox
            // 
            this.MiddleNameDbcTextBox.Location = new System.Drawing.Point(230, 104);
            this.MiddleNameDbcTextBox.Name = "MiddleNameDbcTextBox";
            this.MiddleNameDbcTextBox.Size = new System.Drawing.Size(274, 20);
            this.MiddleNameDbcTextBox.TabIndex = 7;
            // 
            // EhrRusSlm365VCLibLinkBox
            // 
            this.EhrRusSlm365VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusSlm365VCLibLinkBox.EnteredText = "";
            this.EhrRusSlm365VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusSlm365VCLibLinkBox.Location = new System.Drawing.Point(21, 40);
            this.EhrRusSlm365VCLibLinkBox.Name = "EhrRusSlm365VCLibLinkBox";
            this.EhrRusSlm365VCLibLinkBox.Size = new System.Drawing.Size(425, 20);
            this.EhrRusSlm365VCLibLinkBox.TabIndex = 1;
            // 
            // ActualSignDbcCheckBox
            // 
            this.ActualSignDbcCheckBox.AutoSize = true;
            this.ActualSignDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.ActualSignDbcCheckBox.Location = new System.Drawing.Point(14, 315);
            this.ActualSignDbcCheckBox.Name = "ActualSignDbcCheckBox";
            this.ActualSignDbcCheckBox.Size = new System.Drawing.Size(246, 17);
            this.ActualSignDbcCheckBox.TabIndex = 7;
            this.ActualSignDbcCheckBox.Text = "Есть более актуальные сведения о матери";
            this.ActualSignDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // IssueOrgDbcTextBox
            // 
            this.IssueOrgDbcTextBox.Location = new System.Drawing.Point(304, 92);
            this.IssueOrgDbcTextBox.Name = "IssueOrgDbcTextBox";
            this.IssueOrgDbcTextBox.Size = new System.Drawing.Size(142, 20);
            this.IssueOrgDbcTextBox.TabIndex = 9;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.OmsNumberDbcMaskedTextBox);
            this.groupBox1.Controls.Add(this.SnilsDbcMaskedTextBox);
            this.groupBox1.Controls.Add(this.groupBox4);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.SnilsLabel);
            this.groupBox1.Controls.Add(this.OmsNumberLabel);
            this.groupBox1.Controls.Add(this.ActualSignDbcCheckBox);
            this.groupBox1.Location = new System.Drawing.Point(14, 191);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(499, 336);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Сведения о документах";
            // 
            // OmsNumberDbcMaskedTextBox
            // 
            this.OmsNumberDbcMaskedTextBox.Editing = false;
            this.OmsNumberDbcMaskedTextBox.Location = new System.Drawing.Point(129, 48);
            this.OmsNumberDbcMaskedTextBox.Mask = "0000000000000000";
            this.OmsNumberDbcMaskedTextBox.Name = "OmsNumberDbcMaskedTextBox";
            this.OmsNumberDbcMaskedTextBox.Size = new System.Drawing.Size(224, 20);
            this.OmsNumberDbcMaskedTextBox.TabIndex = 14;
            this.OmsNumberDbcMaskedTextBox.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            // 
            // SnilsDbcMaskedTextBox
            // 
            this.SnilsDbcMaskedTextBox.Editing = false;
            this.SnilsDbcMaskedTextBox.Location = new System.Drawing.Point(129, 22);
            this.SnilsDbcMaskedTextBox.Mask = "000-000-000 00";
            this.SnilsDbcMaskedTextBox.Name = "SnilsDbcMaskedTextBox";
            this.SnilsDbcMaskedTextBox.Size = new System.Drawing.Size(224, 20);
            this.SnilsDbcMaskedTextBox.TabIndex = 14;
            this.SnilsDbcMaskedTextBox.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.Transparent;
            this.groupBox4.Controls.Add(this.UpdateAddressRegistryAddrLinkLabel);
            this.groupBox4.Controls.Add(this.AddressRegistryTextSearchComboBox);
            this.groupBox4.Location = new System.Drawing.Point(14, 258);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(465, 51);
            this.groupBox4.TabIndex = 6;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Адрес регистрации";
            // 
            // UpdateAddressRegistryAddrLinkLabel
            // 
            this.UpdateAddressRegistryAddrLinkLabel.AutoSize = true;
            this.UpdateAddressRegistryAddrLinkLabel.Location = new System.Drawing.Point(406, 22);
            this.UpdateAddressRegistryAddrLinkLabel.Name = "UpdateAddressRegistryAddrLinkLabel";
            this.UpdateAddressRegistryAddrLinkLabel.Size = new System.Drawing.Size(49, 13);
            this.UpdateAddressRegistryAddrLinkLabel.TabIndex = 69;
            this.UpdateAddressRegistryAddrLinkLabel.TabStop = true;
            this.UpdateAddressRegistryAddrLinkLabel.Text = "Создать";
            this.UpdateAddressRegistryAddrLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.UpdateAddressRegistryAddrLinkLabel_LinkClicked);
            // 
            // AddressRegistryTextSearchComboBox
            // 
            this.AddressRegistryTextSearchComboBox.AllowResizeDropDown = true;
            this.AddressRegistryTextSearchComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AddressRegistryTextSearchComboBox.Cacheable = false;
            this.AddressRegistryTextSearchComboBox.ControlSize = new System.Drawing.Size(150, 150);
            this.AddressRegistryTextSearchComboBox.DisplayPath = null;
            this.AddressRegistryTextSearchComboBox.DropSize = new System.Drawing.Size(248, 75);
            this.AddressRegistryTextSearchComboBox.FetchAttributes = null;
            this.AddressRegistryTextSearchComboBox.HiddenFilter = null;
            this.AddressRegistryTextSearchComboBox.IsExactSearch = true;
            this.AddressRegistryTextSearchComboBox.Location = new System.Drawing.Point(10, 19);
            this.AddressRegistryTextSearchComboBox.MinQueryItemCount = 10;
            this.AddressRegistryTextSearchComboBox.Name = "AddressRegistryTextSearchComboBox";
            this.AddressRegistryTextSearchComboBox.Size = new System.Drawing.Size(389, 21);
            this.AddressRegistryTextSearchComboBox.TabIndex = 68;
            this.AddressRegistryTextSearchComboBox.TempTableMode = false;
            this.AddressRegistryTextSearchComboBox.TextChanged += new System.EventHandler(this.AddressRegistryTextSearchComboBox_TextChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.UpdateAddressLivingAddrLinkLabel);
            this.groupBox3.Controls.Add(this.AddressLivingTextSearchComboBox);
            this.groupBox3.Location = new System.Drawing.Point(14, 201);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(465, 51);
            this.groupBox3.TabIndex = 5;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Адрес проживания";
            // 
            // UpdateAddressLivingAddrLinkLabel
            // 
            this.UpdateAddressLivingAddrLinkLabel.AutoSize = true;
            this.UpdateAddressLivingAddrLinkLabel.Location = new System.Drawing.Point(406, 22);
            this.UpdateAddressLivingAddrLinkLabel.Name = "UpdateAddressLivingAddrLinkLabel";
            this.UpdateAddressLivingAddrLinkLabel.Size = new System.Drawing.Size(49, 13);
            this.UpdateAddressLivingAddrLinkLabel.TabIndex = 67;
            this.UpdateAddressLivingAddrLinkLabel.TabStop = true;
            this.UpdateAddressLivingAddrLinkLabel.Text = "Создать";
            this.UpdateAddressLivingAddrLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.UpdateAddressLivingAddrLinkLabel_LinkClicked);
            // 
            // AddressLivingTextSearchComboBox
            // 
            this.AddressLivingTextSearchComboBox.AllowResizeDropDown = true;
            this.AddressLivingTextSearchComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AddressLivingTextSearchComboBox.Cacheable = false;
            this.AddressLivingTextSearchComboBox.ControlSize = new System.Drawing.Size(150, 150);
            this.AddressLivingTextSearchComboBox.DisplayPath = null;
            this.AddressLivingTextSearchComboBox.DropSize = new System.Drawing.Size(248, 75);
            this.AddressLivingTextSearchComboBox.FetchAttributes = null;
            this.AddressLivingTextSearchComboBox.HiddenFilter = null;
            this.AddressLivingTextSearchComboBox.IsExactSearch = true;
            this.AddressLivingTextSearchComboBox.Location = new System.Drawing.Point(10, 19);
            this.AddressLivingTextSearchComboBox.MinQueryItemCount = 10;
            this.AddressLivingTextSearchComboBox.Name = "AddressLivingTextSearchComboBox";
            this.AddressLivingTextSearchComboBox.Size = new System.Drawing.Size(389, 21);
            this.AddressLivingTextSearchComboBox.TabIndex = 66;
            this.AddressLivingTextSearchComboBox.TempTableMode = false;
            this.AddressLivingTextSearchComboBox.TextChanged += new System.EventHandler(this.AddressLivingTextSearchComboBox_TextChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.EhrRusSlm365VCLibLinkBox);
            this.groupBox2.Controls.Add(this.IssueDateDbcDateBox);
            this.groupBox2.Controls.Add(this.EhrRusSlm365Label);
            this.groupBox2.Controls.Add(this.NumberLabel);
            this.groupBox2.Controls.Add(this.SeriesLabel);
            this.groupBox2.Controls.Add(this.IssueDateLabel);
            this.groupBox2.Controls.Add(this.IssueOrgLabel);
            this.groupBox2.Controls.Add(this.IssueOrgDbcTextBox);
            this.groupBox2.Controls.Add(this.NumberDbcTextBox);
            this.groupBox2.Controls.Add(this.SeriesDbcTextBox);
            this.groupBox2.Location = new System.Drawing.Point(14, 74);
            this.groupBox2.MaximumSize = new System.Drawing.Size(465, 189);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(465, 121);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Документ удостоверяющий личность";
            // 
            // IssueDateDbcDateBox
            // 
            this.IssueDateDbcDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.IssueDateDbcDateBox.EditTextInShortDateFromat = true;
            this.IssueDateDbcDateBox.Location = new System.Drawing.Point(102, 92);
            this.IssueDateDbcDateBox.Name = "IssueDateDbcDateBox";
            this.IssueDateDbcDateBox.Size = new System.Drawing.Size(120, 20);
            this.IssueDateDbcDateBox.TabIndex = 7;
            // 
            // NumberDbcTextBox
            // 
            this.NumberDbcTextBox.Location = new System.Drawing.Point(247, 66);
            this.NumberDbcTextBox.Name = "NumberDbcTextBox";
            this.NumberDbcTextBox.Size = new System.Drawing.Size(199, 20);
            this.NumberDbcTextBox.TabIndex = 9;
            // 
            // SeriesDbcTextBox
            // 
            this.SeriesDbcTextBox.Location = new System.Drawing.Point(67, 66);
            this.SeriesDbcTextBox.Name = "SeriesDbcTextBox";
            this.SeriesDbcTextBox.Size = new System.Drawing.Size(120, 20);
            this.SeriesDbcTextBox.TabIndex = 9;
            // 
            // TelephoneTextBox
            // 
            this.TelephoneTextBox.Location = new System.Drawing.Point(230, 130);
            this.TelephoneTextBox.Name = "TelephoneTextBox";
            this.TelephoneTextBox.Size = new System.Drawing.Size(274, 20);
            this.TelephoneTextBox.TabIndex = 9;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(14, 134);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(117, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Контактный телефон:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(14, 160);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(86, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "Дата рождения";
            // 
            // BirthdayDateBox
            // 
            this.BirthdayDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BirthdayDateBox.EditTextInShortDateFromat = true;
            this.BirthdayDateBox.Location = new System.Drawing.Point(230, 156);
            this.BirthdayDateBox.Name = "BirthdayDateBox";
            this.BirthdayDateBox.Size = new System.Drawing.Size(120, 20);
            this.BirthdayDateBox.TabIndex = 11;
            // 
            // ChildRepresentativeComboBox
            // 
            this.ChildRepresentativeComboBox.ChoiceAttributeMode = true;
            this.ChildRepresentativeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ChildRepresentativeComboBox.Enabled = false;
            this.ChildRepresentativeComboBox.EnumAutoFillMode = true;
            this.ChildRepresentativeComboBox.ForceReadOnly = true;
            this.ChildRepresentativeComboBox.FormattingEnabled = true;
            this.ChildRepresentativeComboBox.Location = new System.Drawing.Point(230, 20);
            this.ChildRepresentativeComboBox.Name = "ChildRepresentativeComboBox";
            this.ChildRepresentativeComboBox.Size = new System.Drawing.Size(274, 21);
            this.ChildRepresentativeComboBox.TabIndex = 1;
            this.ChildRepresentativeComboBox.OnEdited += new System.EventHandler(this.ChildRepresentativeComboBox_OnEdited);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(14, 23);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(133, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Представитель ребенка:";
            // 
            // CdaSectionPregnancyChildbirthForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.AutoScrollMargin = new System.Drawing.Size(10, 20);
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.ChildRepresentativeComboBox);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.BirthdayDateBox);
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.NameDbcTextBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.SurnameLabel);
            this.Controls.Add(this.SurnameDbcTextBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.MiddleNameLabel);
            this.Controls.Add(this.TelephoneTextBox);
            this.Controls.Add(this.MiddleNameDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(527, 551);
            this.MinimumSize = new System.Drawing.Size(527, 551);
            this.Name = "CdaSectionPregnancyChildbirthForm";
            this.Size = new System.Drawing.Size(527, 551);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.DbcTextBox NameDbcTextBox;
        private PriteTra.UI.DbcTextBox SurnameDbcTextBox;
        private PriteTra.UI.DbcTextBox MiddleNameDbcTextBox;
        private PriteTra.UI.VCLibLinkBox EhrRusSlm365VCLibLinkBox;
        private PriteTra.UI.DbcCheckBox ActualSignDbcCheckBox;
        private PriteTra.UI.DbcTextBox IssueOrgDbcTextBox;
        private System.Windows.Forms.Label NameLabel;
        private System.Windows.Forms.Label SurnameLabel;
        private System.Windows.Forms.Label MiddleNameLabel;
        private System.Windows.Forms.Label SnilsLabel;
        private System.Windows.Forms.Label OmsNumberLabel;
        private System.Windows.Forms.Label EhrRusSlm365Label;
        private System.Windows.Forms.Label SeriesLabel;
        private System.Windows.Forms.Label NumberLabel;
        private System.Windows.Forms.Label IssueDateLabel;
        private System.Windows.Forms.Label IssueOrgLabel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private PriteTra.UI.VCLibDateBox IssueDateDbcDateBox;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox3;
        private PriteTra.UI.DbcTextBox TelephoneTextBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private PriteTra.UI.VCLibDateBox BirthdayDateBox;
        private PriteTra.UI.DbcComboBoxTbl ChildRepresentativeComboBox;
        private System.Windows.Forms.Label label5;
        private PriteTra.UI.AKUZMaskedTextBox SnilsDbcMaskedTextBox;
        private PriteTra.UI.AKUZMaskedTextBox OmsNumberDbcMaskedTextBox;
        private PriteTra.UI.DbcTextBox NumberDbcTextBox;
        private PriteTra.UI.DbcTextBox SeriesDbcTextBox;
        private System.Windows.Forms.LinkLabel UpdateAddressLivingAddrLinkLabel;
        private PriteTra.UI.DbcFullTextSearchComboBox AddressLivingTextSearchComboBox;
        private System.Windows.Forms.LinkLabel UpdateAddressRegistryAddrLinkLabel;
        private PriteTra.UI.DbcFullTextSearchComboBox AddressRegistryTextSearchComboBox;
    }
}
