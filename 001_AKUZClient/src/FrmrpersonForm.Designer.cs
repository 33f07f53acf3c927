namespace AKUZ.Client
{
    partial class FrmrpersonForm
    {
        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lastNameLabel = new System.Windows.Forms.Label();
            this.firstNameLabel = new System.Windows.Forms.Label();
            this.patronymicLabel = new System.Windows.Forms.Label();
            this.genderLabel = new System.Windows.Forms.Label();
            this.birthDateLabel = new System.Windows.Forms.Label();
            this.snilsLabel = new System.Windows.Forms.Label();
            this.innLabel = new System.Windows.Forms.Label();
            this.citizenShipIdLabel = new System.Windows.Forms.Label();
            this.oksmIdLabel = new System.Windows.Forms.Label();
            this.militaryRelationIdLabel = new System.Windows.Forms.Label();
            this.phoneLabel = new System.Windows.Forms.Label();
            this.oidLabel = new System.Windows.Forms.Label();
            this.lastNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.firstNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.patronymicDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.genderDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.birthDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.innDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.citizenShipIdAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.oksmIdAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.militaryRelationIdAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.oidDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ActionsToolStrip = new System.Windows.Forms.ToolStrip();
            this.MarkToDeleteToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.modifyDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.createDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.createDateLabel = new System.Windows.Forms.Label();
            this.ObjectStatusDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.modifyDateLabel = new System.Windows.Forms.Label();
            this.ObjectStatusLabel = new System.Windows.Forms.Label();
            this.mainTabControl = new System.Windows.Forms.TabControl();
            this.AddressesTabPage = new System.Windows.Forms.TabPage();
            this.AddressesDbcListView2 = new PriteTra.UI.DbcListView2();
            this.DelAddressLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddAddressLinkLabel = new System.Windows.Forms.LinkLabel();
            this.DocumentsTabPage = new System.Windows.Forms.TabPage();
            this.DocumentsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.DelDocumentLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddDocumentLinkLabel = new System.Windows.Forms.LinkLabel();
            this.EducationsTabPage = new System.Windows.Forms.TabPage();
            this.EducationsTabControl = new System.Windows.Forms.TabControl();
            this.CommonTabPage = new System.Windows.Forms.TabPage();
            this.PersonEducationCommonButton = new System.Windows.Forms.Button();
            this.PersonEducationCommonDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PersonEducationCommonLabel = new System.Windows.Forms.Label();
            this.ProfTabPage = new System.Windows.Forms.TabPage();
            this.ProfsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.DelProfLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddProfLinkLabel = new System.Windows.Forms.LinkLabel();
            this.PGTabPage = new System.Windows.Forms.TabPage();
            this.PGsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.DelPGLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddPGLinkLabel = new System.Windows.Forms.LinkLabel();
            this.ExtTabPage = new System.Windows.Forms.TabPage();
            this.ExtsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.DelExtLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddExtLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AccreditationsTabPage = new System.Windows.Forms.TabPage();
            this.PersonEducationAccreditationEditButton = new System.Windows.Forms.Button();
            this.PersonEducationAccreditationDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PersonEducationAccreditationLabel = new System.Windows.Forms.Label();
            this.QualificationTabPage = new System.Windows.Forms.TabPage();
            this.QualsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.DelQualLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddQualLinkLabel = new System.Windows.Forms.LinkLabel();
            this.CertsTabPage = new System.Windows.Forms.TabPage();
            this.CertsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.DelCertLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddCertLinkLabel = new System.Windows.Forms.LinkLabel();
            this.CardsTabPage = new System.Windows.Forms.TabPage();
            this.CardsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.DelCardLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddCardLinkLabel = new System.Windows.Forms.LinkLabel();
            this.NominationsTabPage = new System.Windows.Forms.TabPage();
            this.NomsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.DelNomLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddNomLinkLabel = new System.Windows.Forms.LinkLabel();
            this.ProfOrganizationsTabPage = new System.Windows.Forms.TabPage();
            this.DelProfOrganizationLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddProfOrganizationLinkLabel = new System.Windows.Forms.LinkLabel();
            this.ProfOrgsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.SNILSTextBox = new PriteTra.UI.AKUZMaskedTextBox();
            this.phoneDbcTextBox = new PriteTra.UI.AKUZMaskedTextBox();
            this.citizenShipvcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.oksmvcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.militaryRelationvcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.PersonGroupBox = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.CovidDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.StudentDbcRadioPanelButton = new PriteTra.UI.DbcRadioPanelButton();
            this.DisabledGroupBox = new System.Windows.Forms.GroupBox();
            this.DisableVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.DisableVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DisableGroupAkuzNumBox = new PriteTra.UI.AKUZNumBox();
            this.IsDisabledDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.EmailLabel = new System.Windows.Forms.Label();
            this.MrDbcRadioPanelButton = new PriteTra.UI.DbcRadioPanelButton();
            this.EmailDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.button1 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.ActionsToolStrip.SuspendLayout();
            this.mainTabControl.SuspendLayout();
            this.AddressesTabPage.SuspendLayout();
            this.DocumentsTabPage.SuspendLayout();
            this.EducationsTabPage.SuspendLayout();
            this.EducationsTabControl.SuspendLayout();
            this.CommonTabPage.SuspendLayout();
            this.ProfTabPage.SuspendLayout();
            this.PGTabPage.SuspendLayout();
            this.ExtTabPage.SuspendLayout();
            this.AccreditationsTabPage.SuspendLayout();
            this.QualificationTabPage.SuspendLayout();
            this.CertsTabPage.SuspendLayout();
            this.CardsTabPage.SuspendLayout();
            this.NominationsTabPage.SuspendLayout();
            this.ProfOrganizationsTabPage.SuspendLayout();
            this.PersonGroupBox.SuspendLayout();
            this.DisabledGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // lastNameLabel
            // 
            this.lastNameLabel.AutoSize = true;
            this.lastNameLabel.Location = new System.Drawing.Point(7, 47);
            this.lastNameLabel.Name = "lastNameLabel";
            this.lastNameLabel.Size = new System.Drawing.Size(56, 13);
            this.lastNameLabel.TabIndex = 0;
            this.lastNameLabel.Text = "Фамилия";
            // 
            // firstNameLabel
            // 
            this.firstNameLabel.AutoSize = true;
            this.firstNameLabel.Location = new System.Drawing.Point(7, 72);
            this.firstNameLabel.Name = "firstNameLabel";
            this.firstNameLabel.Size = new System.Drawing.Size(29, 13);
            this.firstNameLabel.TabIndex = 2;
            this.firstNameLabel.Text = "Имя";
            // 
            // patronymicLabel
            // 
            this.patronymicLabel.AutoSize = true;
            this.patronymicLabel.Location = new System.Drawing.Point(7, 97);
            this.patronymicLabel.Name = "patronymicLabel";
            this.patronymicLabel.Size = new System.Drawing.Size(54, 13);
            this.patronymicLabel.TabIndex = 4;
            this.patronymicLabel.Text = "Отчество";
            // 
            // genderLabel
            // 
            this.genderLabel.AutoSize = true;
            this.genderLabel.Location = new System.Drawing.Point(7, 125);
            this.genderLabel.Name = "genderLabel";
            this.genderLabel.Size = new System.Drawing.Size(27, 13);
            this.genderLabel.TabIndex = 6;
            this.genderLabel.Text = "Пол";
            // 
            // birthDateLabel
            // 
            this.birthDateLabel.AutoSize = true;
            this.birthDateLabel.Location = new System.Drawing.Point(248, 124);
            this.birthDateLabel.Name = "birthDateLabel";
            this.birthDateLabel.Size = new System.Drawing.Size(86, 13);
            this.birthDateLabel.TabIndex = 8;
            this.birthDateLabel.Text = "Дата рождения";
            // 
            // snilsLabel
            // 
            this.snilsLabel.AutoSize = true;
            this.snilsLabel.Location = new System.Drawing.Point(7, 154);
            this.snilsLabel.Name = "snilsLabel";
            this.snilsLabel.Size = new System.Drawing.Size(45, 13);
            this.snilsLabel.TabIndex = 10;
            this.snilsLabel.Text = "СНИЛС";
            // 
            // innLabel
            // 
            this.innLabel.AutoSize = true;
            this.innLabel.Location = new System.Drawing.Point(248, 152);
            this.innLabel.Name = "innLabel";
            this.innLabel.Size = new System.Drawing.Size(31, 13);
            this.innLabel.TabIndex = 12;
            this.innLabel.Text = "ИНН";
            // 
            // citizenShipIdLabel
            // 
            this.citizenShipIdLabel.AutoSize = true;
            this.citizenShipIdLabel.Location = new System.Drawing.Point(479, 129);
            this.citizenShipIdLabel.Name = "citizenShipIdLabel";
            this.citizenShipIdLabel.Size = new System.Drawing.Size(74, 13);
            this.citizenShipIdLabel.TabIndex = 14;
            this.citizenShipIdLabel.Text = "Гражданство";
            // 
            // oksmIdLabel
            // 
            this.oksmIdLabel.AutoSize = true;
            this.oksmIdLabel.Location = new System.Drawing.Point(479, 155);
            this.oksmIdLabel.Name = "oksmIdLabel";
            this.oksmIdLabel.Size = new System.Drawing.Size(43, 13);
            this.oksmIdLabel.TabIndex = 16;
            this.oksmIdLabel.Text = "Страна";
            // 
            // militaryRelationIdLabel
            // 
            this.militaryRelationIdLabel.AutoSize = true;
            this.militaryRelationIdLabel.Location = new System.Drawing.Point(479, 180);
            this.militaryRelationIdLabel.Name = "militaryRelationIdLabel";
            this.militaryRelationIdLabel.Size = new System.Drawing.Size(90, 13);
            this.militaryRelationIdLabel.TabIndex = 18;
            this.militaryRelationIdLabel.Text = "Военная служба";
            // 
            // phoneLabel
            // 
            this.phoneLabel.AutoSize = true;
            this.phoneLabel.Location = new System.Drawing.Point(7, 181);
            this.phoneLabel.Name = "phoneLabel";
            this.phoneLabel.Size = new System.Drawing.Size(93, 13);
            this.phoneLabel.TabIndex = 20;
            this.phoneLabel.Text = "Номер телефона";
            // 
            // oidLabel
            // 
            this.oidLabel.AutoSize = true;
            this.oidLabel.Location = new System.Drawing.Point(6, 9);
            this.oidLabel.Name = "oidLabel";
            this.oidLabel.Size = new System.Drawing.Size(89, 13);
            this.oidLabel.TabIndex = 26;
            this.oidLabel.Text = "OID учреждения";
            // 
            // lastNameDbcTextBox
            // 
            this.lastNameDbcTextBox.Location = new System.Drawing.Point(104, 47);
            this.lastNameDbcTextBox.Name = "lastNameDbcTextBox";
            this.lastNameDbcTextBox.Size = new System.Drawing.Size(355, 20);
            this.lastNameDbcTextBox.TabIndex = 0;
            // 
            // firstNameDbcTextBox
            // 
            this.firstNameDbcTextBox.Location = new System.Drawing.Point(104, 72);
            this.firstNameDbcTextBox.Name = "firstNameDbcTextBox";
            this.firstNameDbcTextBox.Size = new System.Drawing.Size(355, 20);
            this.firstNameDbcTextBox.TabIndex = 1;
            // 
            // patronymicDbcTextBox
            // 
            this.patronymicDbcTextBox.Location = new System.Drawing.Point(104, 97);
            this.patronymicDbcTextBox.Name = "patronymicDbcTextBox";
            this.patronymicDbcTextBox.Size = new System.Drawing.Size(355, 20);
            this.patronymicDbcTextBox.TabIndex = 2;
            // 
            // genderDbcComboBoxTbl
            // 
            this.genderDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.genderDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.genderDbcComboBoxTbl.FormattingEnabled = true;
            this.genderDbcComboBoxTbl.Location = new System.Drawing.Point(104, 122);
            this.genderDbcComboBoxTbl.Name = "genderDbcComboBoxTbl";
            this.genderDbcComboBoxTbl.Size = new System.Drawing.Size(123, 21);
            this.genderDbcComboBoxTbl.TabIndex = 3;
            // 
            // birthDateVCLibDateBox
            // 
            this.birthDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.birthDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.birthDateVCLibDateBox.Location = new System.Drawing.Point(339, 122);
            this.birthDateVCLibDateBox.Name = "birthDateVCLibDateBox";
            this.birthDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.birthDateVCLibDateBox.TabIndex = 4;
            // 
            // innDbcTextBox
            // 
            this.innDbcTextBox.Location = new System.Drawing.Point(299, 149);
            this.innDbcTextBox.Name = "innDbcTextBox";
            this.innDbcTextBox.Size = new System.Drawing.Size(160, 20);
            this.innDbcTextBox.TabIndex = 6;
            // 
            // citizenShipIdAKUZNumBox
            // 
            this.citizenShipIdAKUZNumBox.Editing = false;
            this.citizenShipIdAKUZNumBox.ForceReadOnly = true;
            this.citizenShipIdAKUZNumBox.Location = new System.Drawing.Point(576, 125);
            this.citizenShipIdAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.citizenShipIdAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.citizenShipIdAKUZNumBox.Name = "citizenShipIdAKUZNumBox";
            this.citizenShipIdAKUZNumBox.Size = new System.Drawing.Size(67, 20);
            this.citizenShipIdAKUZNumBox.TabIndex = 8;
            // 
            // oksmIdAKUZNumBox
            // 
            this.oksmIdAKUZNumBox.Editing = false;
            this.oksmIdAKUZNumBox.ForceReadOnly = true;
            this.oksmIdAKUZNumBox.Location = new System.Drawing.Point(576, 151);
            this.oksmIdAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.oksmIdAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.oksmIdAKUZNumBox.Name = "oksmIdAKUZNumBox";
            this.oksmIdAKUZNumBox.Size = new System.Drawing.Size(67, 20);
            this.oksmIdAKUZNumBox.TabIndex = 10;
            // 
            // militaryRelationIdAKUZNumBox
            // 
            this.militaryRelationIdAKUZNumBox.Editing = false;
            this.militaryRelationIdAKUZNumBox.ForceReadOnly = true;
            this.militaryRelationIdAKUZNumBox.Location = new System.Drawing.Point(576, 178);
            this.militaryRelationIdAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.militaryRelationIdAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.militaryRelationIdAKUZNumBox.Name = "militaryRelationIdAKUZNumBox";
            this.militaryRelationIdAKUZNumBox.Size = new System.Drawing.Size(67, 20);
            this.militaryRelationIdAKUZNumBox.TabIndex = 12;
            // 
            // oidDbcTextBox
            // 
            this.oidDbcTextBox.ForceReadOnly = true;
            this.oidDbcTextBox.Location = new System.Drawing.Point(117, 9);
            this.oidDbcTextBox.Name = "oidDbcTextBox";
            this.oidDbcTextBox.Size = new System.Drawing.Size(286, 20);
            this.oidDbcTextBox.TabIndex = 1;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.button1);
            this.groupBox2.Controls.Add(this.ActionsToolStrip);
            this.groupBox2.Controls.Add(this.modifyDateVCLibDateBox);
            this.groupBox2.Controls.Add(this.createDateVCLibDateBox);
            this.groupBox2.Controls.Add(this.createDateLabel);
            this.groupBox2.Controls.Add(this.ObjectStatusDbcComboBoxTbl);
            this.groupBox2.Controls.Add(this.modifyDateLabel);
            this.groupBox2.Controls.Add(this.ObjectStatusLabel);
            this.groupBox2.Location = new System.Drawing.Point(723, 306);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(306, 138);
            this.groupBox2.TabIndex = 29;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Запись";
            // 
            // ActionsToolStrip
            // 
            this.ActionsToolStrip.AutoSize = false;
            this.ActionsToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.ActionsToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MarkToDeleteToolStripButton});
            this.ActionsToolStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.ActionsToolStrip.Location = new System.Drawing.Point(230, 78);
            this.ActionsToolStrip.Name = "ActionsToolStrip";
            this.ActionsToolStrip.Size = new System.Drawing.Size(38, 25);
            this.ActionsToolStrip.TabIndex = 31;
            this.ActionsToolStrip.Text = "Действия с  объектом";
            this.ActionsToolStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.ActionsToolStrip_ItemClicked);
            // 
            // MarkToDeleteToolStripButton
            // 
            this.MarkToDeleteToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.MarkToDeleteToolStripButton.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.MarkToDeleteToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MarkToDeleteToolStripButton.Name = "MarkToDeleteToolStripButton";
            this.MarkToDeleteToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.MarkToDeleteToolStripButton.Text = "toolStripButton3";
            this.MarkToDeleteToolStripButton.ToolTipText = "Пометить к удалению";
            // 
            // modifyDateVCLibDateBox
            // 
            this.modifyDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.modifyDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.modifyDateVCLibDateBox.ForceReadOnly = true;
            this.modifyDateVCLibDateBox.Location = new System.Drawing.Point(72, 46);
            this.modifyDateVCLibDateBox.Name = "modifyDateVCLibDateBox";
            this.modifyDateVCLibDateBox.Size = new System.Drawing.Size(196, 20);
            this.modifyDateVCLibDateBox.TabIndex = 1;
            // 
            // createDateVCLibDateBox
            // 
            this.createDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.createDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.createDateVCLibDateBox.ForceReadOnly = true;
            this.createDateVCLibDateBox.Location = new System.Drawing.Point(72, 18);
            this.createDateVCLibDateBox.Name = "createDateVCLibDateBox";
            this.createDateVCLibDateBox.Size = new System.Drawing.Size(196, 20);
            this.createDateVCLibDateBox.TabIndex = 0;
            // 
            // createDateLabel
            // 
            this.createDateLabel.AutoSize = true;
            this.createDateLabel.Location = new System.Drawing.Point(6, 21);
            this.createDateLabel.Name = "createDateLabel";
            this.createDateLabel.Size = new System.Drawing.Size(50, 13);
            this.createDateLabel.TabIndex = 40;
            this.createDateLabel.Text = "Создана";
            // 
            // ObjectStatusDbcComboBoxTbl
            // 
            this.ObjectStatusDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.ObjectStatusDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ObjectStatusDbcComboBoxTbl.ForceReadOnly = true;
            this.ObjectStatusDbcComboBoxTbl.FormattingEnabled = true;
            this.ObjectStatusDbcComboBoxTbl.Location = new System.Drawing.Point(73, 78);
            this.ObjectStatusDbcComboBoxTbl.Name = "ObjectStatusDbcComboBoxTbl";
            this.ObjectStatusDbcComboBoxTbl.Size = new System.Drawing.Size(144, 21);
            this.ObjectStatusDbcComboBoxTbl.TabIndex = 14;
            // 
            // modifyDateLabel
            // 
            this.modifyDateLabel.AutoSize = true;
            this.modifyDateLabel.Location = new System.Drawing.Point(6, 49);
            this.modifyDateLabel.Name = "modifyDateLabel";
            this.modifyDateLabel.Size = new System.Drawing.Size(59, 13);
            this.modifyDateLabel.TabIndex = 42;
            this.modifyDateLabel.Text = "Изменена";
            // 
            // ObjectStatusLabel
            // 
            this.ObjectStatusLabel.AutoSize = true;
            this.ObjectStatusLabel.Location = new System.Drawing.Point(12, 81);
            this.ObjectStatusLabel.Name = "ObjectStatusLabel";
            this.ObjectStatusLabel.Size = new System.Drawing.Size(41, 13);
            this.ObjectStatusLabel.TabIndex = 30;
            this.ObjectStatusLabel.Text = "Статус";
            // 
            // mainTabControl
            // 
            this.mainTabControl.Controls.Add(this.AddressesTabPage);
            this.mainTabControl.Controls.Add(this.DocumentsTabPage);
            this.mainTabControl.Controls.Add(this.EducationsTabPage);
            this.mainTabControl.Controls.Add(this.AccreditationsTabPage);
            this.mainTabControl.Controls.Add(this.QualificationTabPage);
            this.mainTabControl.Controls.Add(this.CertsTabPage);
            this.mainTabControl.Controls.Add(this.CardsTabPage);
            this.mainTabControl.Controls.Add(this.NominationsTabPage);
            this.mainTabControl.Controls.Add(this.ProfOrganizationsTabPage);
            this.mainTabControl.Location = new System.Drawing.Point(9, 284);
            this.mainTabControl.Name = "mainTabControl";
            this.mainTabControl.SelectedIndex = 0;
            this.mainTabControl.Size = new System.Drawing.Size(712, 315);
            this.mainTabControl.TabIndex = 3;
            // 
            // AddressesTabPage
            // 
            this.AddressesTabPage.Controls.Add(this.AddressesDbcListView2);
            this.AddressesTabPage.Controls.Add(this.DelAddressLinkLabel);
            this.AddressesTabPage.Controls.Add(this.AddAddressLinkLabel);
            this.AddressesTabPage.Location = new System.Drawing.Point(4, 22);
            this.AddressesTabPage.Name = "AddressesTabPage";
            this.AddressesTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.AddressesTabPage.Size = new System.Drawing.Size(704, 289);
            this.AddressesTabPage.TabIndex = 0;
            this.AddressesTabPage.Text = "Адреса";
            this.AddressesTabPage.UseVisualStyleBackColor = true;
            // 
            // AddressesDbcListView2
            // 
            this.AddressesDbcListView2.CanOpenObjects = true;
            this.AddressesDbcListView2.ForceReadOnly = false;
            this.AddressesDbcListView2.FullRowSelect = true;
            this.AddressesDbcListView2.GridLines = true;
            this.AddressesDbcListView2.HideSelection = false;
            this.AddressesDbcListView2.Location = new System.Drawing.Point(3, 18);
            this.AddressesDbcListView2.Name = "AddressesDbcListView2";
            this.AddressesDbcListView2.OwnerDraw = true;
            this.AddressesDbcListView2.SelectedObject = null;
            this.AddressesDbcListView2.ShowItemToolTips = true;
            this.AddressesDbcListView2.Size = new System.Drawing.Size(698, 268);
            this.AddressesDbcListView2.StyleType = null;
            this.AddressesDbcListView2.TabIndex = 57;
            this.AddressesDbcListView2.UseCompatibleStateImageBehavior = false;
            this.AddressesDbcListView2.View = System.Windows.Forms.View.Details;
            this.AddressesDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.AddressesDbcListView2_OnAdd);
            // 
            // DelAddressLinkLabel
            // 
            this.DelAddressLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DelAddressLinkLabel.AutoSize = true;
            this.DelAddressLinkLabel.Location = new System.Drawing.Point(647, 2);
            this.DelAddressLinkLabel.Name = "DelAddressLinkLabel";
            this.DelAddressLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DelAddressLinkLabel.TabIndex = 59;
            this.DelAddressLinkLabel.TabStop = true;
            this.DelAddressLinkLabel.Text = "Удалить";
            // 
            // AddAddressLinkLabel
            // 
            this.AddAddressLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddAddressLinkLabel.AutoSize = true;
            this.AddAddressLinkLabel.Location = new System.Drawing.Point(584, 2);
            this.AddAddressLinkLabel.Name = "AddAddressLinkLabel";
            this.AddAddressLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.AddAddressLinkLabel.TabIndex = 58;
            this.AddAddressLinkLabel.TabStop = true;
            this.AddAddressLinkLabel.Text = "Добавить";
            // 
            // DocumentsTabPage
            // 
            this.DocumentsTabPage.Controls.Add(this.DocumentsDbcListView2);
            this.DocumentsTabPage.Controls.Add(this.DelDocumentLinkLabel);
            this.DocumentsTabPage.Controls.Add(this.AddDocumentLinkLabel);
            this.DocumentsTabPage.Location = new System.Drawing.Point(4, 22);
            this.DocumentsTabPage.Name = "DocumentsTabPage";
            this.DocumentsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.DocumentsTabPage.Size = new System.Drawing.Size(704, 289);
            this.DocumentsTabPage.TabIndex = 1;
            this.DocumentsTabPage.Text = "Документы";
            this.DocumentsTabPage.UseVisualStyleBackColor = true;
            // 
            // DocumentsDbcListView2
            // 
            this.DocumentsDbcListView2.CanOpenObjects = true;
            this.DocumentsDbcListView2.ForceReadOnly = false;
            this.DocumentsDbcListView2.FullRowSelect = true;
            this.DocumentsDbcListView2.GridLines = true;
            this.DocumentsDbcListView2.HideSelection = false;
            this.DocumentsDbcListView2.Location = new System.Drawing.Point(3, 18);
            this.DocumentsDbcListView2.Name = "DocumentsDbcListView2";
            this.DocumentsDbcListView2.OwnerDraw = true;
            this.DocumentsDbcListView2.SelectedObject = null;
            this.DocumentsDbcListView2.ShowItemToolTips = true;
            this.DocumentsDbcListView2.Size = new System.Drawing.Size(698, 268);
            this.DocumentsDbcListView2.StyleType = null;
            this.DocumentsDbcListView2.TabIndex = 57;
            this.DocumentsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.DocumentsDbcListView2.View = System.Windows.Forms.View.Details;
            this.DocumentsDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.DocumentsDbcListView2_OnAdd);
            // 
            // DelDocumentLinkLabel
            // 
            this.DelDocumentLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DelDocumentLinkLabel.AutoSize = true;
            this.DelDocumentLinkLabel.Location = new System.Drawing.Point(646, 2);
            this.DelDocumentLinkLabel.Name = "DelDocumentLinkLabel";
            this.DelDocumentLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DelDocumentLinkLabel.TabIndex = 59;
            this.DelDocumentLinkLabel.TabStop = true;
            this.DelDocumentLinkLabel.Text = "Удалить";
            // 
            // AddDocumentLinkLabel
            // 
            this.AddDocumentLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddDocumentLinkLabel.AutoSize = true;
            this.AddDocumentLinkLabel.Location = new System.Drawing.Point(583, 2);
            this.AddDocumentLinkLabel.Name = "AddDocumentLinkLabel";
            this.AddDocumentLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.AddDocumentLinkLabel.TabIndex = 58;
            this.AddDocumentLinkLabel.TabStop = true;
            this.AddDocumentLinkLabel.Text = "Добавить";
            // 
            // EducationsTabPage
            // 
            this.EducationsTabPage.Controls.Add(this.EducationsTabControl);
            this.EducationsTabPage.Location = new System.Drawing.Point(4, 22);
            this.EducationsTabPage.Name = "EducationsTabPage";
            this.EducationsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.EducationsTabPage.Size = new System.Drawing.Size(704, 289);
            this.EducationsTabPage.TabIndex = 2;
            this.EducationsTabPage.Text = "Образование";
            this.EducationsTabPage.UseVisualStyleBackColor = true;
            // 
            // EducationsTabControl
            // 
            this.EducationsTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EducationsTabControl.Controls.Add(this.CommonTabPage);
            this.EducationsTabControl.Controls.Add(this.ProfTabPage);
            this.EducationsTabControl.Controls.Add(this.PGTabPage);
            this.EducationsTabControl.Controls.Add(this.ExtTabPage);
            this.EducationsTabControl.Location = new System.Drawing.Point(3, 6);
            this.EducationsTabControl.Name = "EducationsTabControl";
            this.EducationsTabControl.SelectedIndex = 0;
            this.EducationsTabControl.Size = new System.Drawing.Size(675, 234);
            this.EducationsTabControl.TabIndex = 1;
            // 
            // CommonTabPage
            // 
            this.CommonTabPage.Controls.Add(this.PersonEducationCommonButton);
            this.CommonTabPage.Controls.Add(this.PersonEducationCommonDbcTextBox);
            this.CommonTabPage.Controls.Add(this.PersonEducationCommonLabel);
            this.CommonTabPage.Location = new System.Drawing.Point(4, 22);
            this.CommonTabPage.Name = "CommonTabPage";
            this.CommonTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.CommonTabPage.Size = new System.Drawing.Size(667, 208);
            this.CommonTabPage.TabIndex = 0;
            this.CommonTabPage.Text = "Среднее(общее) образование";
            this.CommonTabPage.UseVisualStyleBackColor = true;
            // 
            // PersonEducationCommonButton
            // 
            this.PersonEducationCommonButton.Location = new System.Drawing.Point(540, 14);
            this.PersonEducationCommonButton.Name = "PersonEducationCommonButton";
            this.PersonEducationCommonButton.Size = new System.Drawing.Size(96, 23);
            this.PersonEducationCommonButton.TabIndex = 2;
            this.PersonEducationCommonButton.Text = "Редактировать";
            this.PersonEducationCommonButton.UseVisualStyleBackColor = true;
            this.PersonEducationCommonButton.Click += new System.EventHandler(this.PersonEducationCommonButton_Click);
            // 
            // PersonEducationCommonDbcTextBox
            // 
            this.PersonEducationCommonDbcTextBox.ForceReadOnly = true;
            this.PersonEducationCommonDbcTextBox.Location = new System.Drawing.Point(194, 15);
            this.PersonEducationCommonDbcTextBox.Name = "PersonEducationCommonDbcTextBox";
            this.PersonEducationCommonDbcTextBox.Size = new System.Drawing.Size(330, 20);
            this.PersonEducationCommonDbcTextBox.TabIndex = 1;
            // 
            // PersonEducationCommonLabel
            // 
            this.PersonEducationCommonLabel.AutoSize = true;
            this.PersonEducationCommonLabel.Location = new System.Drawing.Point(21, 17);
            this.PersonEducationCommonLabel.Name = "PersonEducationCommonLabel";
            this.PersonEducationCommonLabel.Size = new System.Drawing.Size(158, 13);
            this.PersonEducationCommonLabel.TabIndex = 0;
            this.PersonEducationCommonLabel.Text = "Среднее(общее) образование";
            // 
            // ProfTabPage
            // 
            this.ProfTabPage.Controls.Add(this.ProfsDbcListView2);
            this.ProfTabPage.Controls.Add(this.DelProfLinkLabel);
            this.ProfTabPage.Controls.Add(this.AddProfLinkLabel);
            this.ProfTabPage.Location = new System.Drawing.Point(4, 22);
            this.ProfTabPage.Name = "ProfTabPage";
            this.ProfTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.ProfTabPage.Size = new System.Drawing.Size(667, 208);
            this.ProfTabPage.TabIndex = 1;
            this.ProfTabPage.Text = "Профессиональное образование";
            this.ProfTabPage.UseVisualStyleBackColor = true;
            // 
            // ProfsDbcListView2
            // 
            this.ProfsDbcListView2.CanOpenObjects = true;
            this.ProfsDbcListView2.ForceReadOnly = false;
            this.ProfsDbcListView2.FullRowSelect = true;
            this.ProfsDbcListView2.GridLines = true;
            this.ProfsDbcListView2.HideSelection = false;
            this.ProfsDbcListView2.Location = new System.Drawing.Point(6, 24);
            this.ProfsDbcListView2.Name = "ProfsDbcListView2";
            this.ProfsDbcListView2.OwnerDraw = true;
            this.ProfsDbcListView2.SelectedObject = null;
            this.ProfsDbcListView2.ShowItemToolTips = true;
            this.ProfsDbcListView2.Size = new System.Drawing.Size(654, 178);
            this.ProfsDbcListView2.StyleType = null;
            this.ProfsDbcListView2.TabIndex = 57;
            this.ProfsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.ProfsDbcListView2.View = System.Windows.Forms.View.Details;
            this.ProfsDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.DbcListView2_OnAdd);
            // 
            // DelProfLinkLabel
            // 
            this.DelProfLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DelProfLinkLabel.AutoSize = true;
            this.DelProfLinkLabel.Location = new System.Drawing.Point(613, 6);
            this.DelProfLinkLabel.Name = "DelProfLinkLabel";
            this.DelProfLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DelProfLinkLabel.TabIndex = 59;
            this.DelProfLinkLabel.TabStop = true;
            this.DelProfLinkLabel.Text = "Удалить";
            // 
            // AddProfLinkLabel
            // 
            this.AddProfLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddProfLinkLabel.AutoSize = true;
            this.AddProfLinkLabel.Location = new System.Drawing.Point(550, 6);
            this.AddProfLinkLabel.Name = "AddProfLinkLabel";
            this.AddProfLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.AddProfLinkLabel.TabIndex = 58;
            this.AddProfLinkLabel.TabStop = true;
            this.AddProfLinkLabel.Text = "Добавить";
            // 
            // PGTabPage
            // 
            this.PGTabPage.Controls.Add(this.PGsDbcListView2);
            this.PGTabPage.Controls.Add(this.DelPGLinkLabel);
            this.PGTabPage.Controls.Add(this.AddPGLinkLabel);
            this.PGTabPage.Location = new System.Drawing.Point(4, 22);
            this.PGTabPage.Name = "PGTabPage";
            this.PGTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.PGTabPage.Size = new System.Drawing.Size(667, 208);
            this.PGTabPage.TabIndex = 2;
            this.PGTabPage.Text = "Послевузовское образование";
            this.PGTabPage.UseVisualStyleBackColor = true;
            // 
            // PGsDbcListView2
            // 
            this.PGsDbcListView2.CanOpenObjects = true;
            this.PGsDbcListView2.ForceReadOnly = false;
            this.PGsDbcListView2.FullRowSelect = true;
            this.PGsDbcListView2.GridLines = true;
            this.PGsDbcListView2.HideSelection = false;
            this.PGsDbcListView2.Location = new System.Drawing.Point(6, 27);
            this.PGsDbcListView2.Name = "PGsDbcListView2";
            this.PGsDbcListView2.OwnerDraw = true;
            this.PGsDbcListView2.SelectedObject = null;
            this.PGsDbcListView2.ShowItemToolTips = true;
            this.PGsDbcListView2.Size = new System.Drawing.Size(652, 175);
            this.PGsDbcListView2.StyleType = null;
            this.PGsDbcListView2.TabIndex = 57;
            this.PGsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.PGsDbcListView2.View = System.Windows.Forms.View.Details;
            this.PGsDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.DbcListView2_OnAdd);
            // 
            // DelPGLinkLabel
            // 
            this.DelPGLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DelPGLinkLabel.AutoSize = true;
            this.DelPGLinkLabel.Location = new System.Drawing.Point(611, 9);
            this.DelPGLinkLabel.Name = "DelPGLinkLabel";
            this.DelPGLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DelPGLinkLabel.TabIndex = 59;
            this.DelPGLinkLabel.TabStop = true;
            this.DelPGLinkLabel.Text = "Удалить";
            // 
            // AddPGLinkLabel
            // 
            this.AddPGLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddPGLinkLabel.AutoSize = true;
            this.AddPGLinkLabel.Location = new System.Drawing.Point(548, 9);
            this.AddPGLinkLabel.Name = "AddPGLinkLabel";
            this.AddPGLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.AddPGLinkLabel.TabIndex = 58;
            this.AddPGLinkLabel.TabStop = true;
            this.AddPGLinkLabel.Text = "Добавить";
            // 
            // ExtTabPage
            // 
            this.ExtTabPage.Controls.Add(this.ExtsDbcListView2);
            this.ExtTabPage.Controls.Add(this.DelExtLinkLabel);
            this.ExtTabPage.Controls.Add(this.AddExtLinkLabel);
            this.ExtTabPage.Location = new System.Drawing.Point(4, 22);
            this.ExtTabPage.Name = "ExtTabPage";
            this.ExtTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.ExtTabPage.Size = new System.Drawing.Size(667, 208);
            this.ExtTabPage.TabIndex = 3;
            this.ExtTabPage.Text = "Дополнительное образование";
            this.ExtTabPage.UseVisualStyleBackColor = true;
            // 
            // ExtsDbcListView2
            // 
            this.ExtsDbcListView2.CanOpenObjects = true;
            this.ExtsDbcListView2.ForceReadOnly = false;
            this.ExtsDbcListView2.FullRowSelect = true;
            this.ExtsDbcListView2.GridLines = true;
            this.ExtsDbcListView2.HideSelection = false;
            this.ExtsDbcListView2.Location = new System.Drawing.Point(6, 26);
            this.ExtsDbcListView2.Name = "ExtsDbcListView2";
            this.ExtsDbcListView2.OwnerDraw = true;
            this.ExtsDbcListView2.SelectedObject = null;
            this.ExtsDbcListView2.ShowItemToolTips = true;
            this.ExtsDbcListView2.Size = new System.Drawing.Size(655, 176);
            this.ExtsDbcListView2.StyleType = null;
            this.ExtsDbcListView2.TabIndex = 57;
            this.ExtsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.ExtsDbcListView2.View = System.Windows.Forms.View.Details;
            this.ExtsDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.DbcListView2_OnAdd);
            // 
            // DelExtLinkLabel
            // 
            this.DelExtLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DelExtLinkLabel.AutoSize = true;
            this.DelExtLinkLabel.Location = new System.Drawing.Point(614, 8);
            this.DelExtLinkLabel.Name = "DelExtLinkLabel";
            this.DelExtLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DelExtLinkLabel.TabIndex = 59;
            this.DelExtLinkLabel.TabStop = true;
            this.DelExtLinkLabel.Text = "Удалить";
            // 
            // AddExtLinkLabel
            // 
            this.AddExtLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddExtLinkLabel.AutoSize = true;
            this.AddExtLinkLabel.Location = new System.Drawing.Point(551, 8);
            this.AddExtLinkLabel.Name = "AddExtLinkLabel";
            this.AddExtLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.AddExtLinkLabel.TabIndex = 58;
            this.AddExtLinkLabel.TabStop = true;
            this.AddExtLinkLabel.Text = "Добавить";
            // 
            // AccreditationsTabPage
            // 
            this.AccreditationsTabPage.Controls.Add(this.PersonEducationAccreditationEditButton);
            this.AccreditationsTabPage.Controls.Add(this.PersonEducationAccreditationDbcTextBox);
            this.AccreditationsTabPage.Controls.Add(this.PersonEducationAccreditationLabel);
            this.AccreditationsTabPage.Location = new System.Drawing.Point(4, 22);
            this.AccreditationsTabPage.Name = "AccreditationsTabPage";
            this.AccreditationsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.AccreditationsTabPage.Size = new System.Drawing.Size(704, 289);
            this.AccreditationsTabPage.TabIndex = 7;
            this.AccreditationsTabPage.Text = "Аккредитация";
            this.AccreditationsTabPage.UseVisualStyleBackColor = true;
            // 
            // PersonEducationAccreditationEditButton
            // 
            this.PersonEducationAccreditationEditButton.Location = new System.Drawing.Point(430, 11);
            this.PersonEducationAccreditationEditButton.Name = "PersonEducationAccreditationEditButton";
            this.PersonEducationAccreditationEditButton.Size = new System.Drawing.Size(96, 23);
            this.PersonEducationAccreditationEditButton.TabIndex = 2;
            this.PersonEducationAccreditationEditButton.Text = "Редактировать";
            this.PersonEducationAccreditationEditButton.UseVisualStyleBackColor = true;
            this.PersonEducationAccreditationEditButton.Click += new System.EventHandler(this.PersonEducationAccreditationEditButton_Click);
            // 
            // PersonEducationAccreditationDbcTextBox
            // 
            this.PersonEducationAccreditationDbcTextBox.ForceReadOnly = true;
            this.PersonEducationAccreditationDbcTextBox.Location = new System.Drawing.Point(94, 12);
            this.PersonEducationAccreditationDbcTextBox.Name = "PersonEducationAccreditationDbcTextBox";
            this.PersonEducationAccreditationDbcTextBox.Size = new System.Drawing.Size(330, 20);
            this.PersonEducationAccreditationDbcTextBox.TabIndex = 1;
            // 
            // PersonEducationAccreditationLabel
            // 
            this.PersonEducationAccreditationLabel.AutoSize = true;
            this.PersonEducationAccreditationLabel.Location = new System.Drawing.Point(9, 14);
            this.PersonEducationAccreditationLabel.Name = "PersonEducationAccreditationLabel";
            this.PersonEducationAccreditationLabel.Size = new System.Drawing.Size(79, 13);
            this.PersonEducationAccreditationLabel.TabIndex = 0;
            this.PersonEducationAccreditationLabel.Text = "Аккредитация";
            // 
            // QualificationTabPage
            // 
            this.QualificationTabPage.Controls.Add(this.QualsDbcListView2);
            this.QualificationTabPage.Controls.Add(this.DelQualLinkLabel);
            this.QualificationTabPage.Controls.Add(this.AddQualLinkLabel);
            this.QualificationTabPage.Location = new System.Drawing.Point(4, 22);
            this.QualificationTabPage.Name = "QualificationTabPage";
            this.QualificationTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.QualificationTabPage.Size = new System.Drawing.Size(704, 289);
            this.QualificationTabPage.TabIndex = 8;
            this.QualificationTabPage.Text = "Квалификация";
            this.QualificationTabPage.UseVisualStyleBackColor = true;
            // 
            // QualsDbcListView2
            // 
            this.QualsDbcListView2.CanOpenObjects = true;
            this.QualsDbcListView2.ForceReadOnly = false;
            this.QualsDbcListView2.FullRowSelect = true;
            this.QualsDbcListView2.GridLines = true;
            this.QualsDbcListView2.HideSelection = false;
            this.QualsDbcListView2.Location = new System.Drawing.Point(6, 22);
            this.QualsDbcListView2.Name = "QualsDbcListView2";
            this.QualsDbcListView2.OwnerDraw = true;
            this.QualsDbcListView2.SelectedObject = null;
            this.QualsDbcListView2.ShowItemToolTips = true;
            this.QualsDbcListView2.Size = new System.Drawing.Size(692, 267);
            this.QualsDbcListView2.StyleType = null;
            this.QualsDbcListView2.TabIndex = 57;
            this.QualsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.QualsDbcListView2.View = System.Windows.Forms.View.Details;
            this.QualsDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.DbcListView2_OnAdd);
            // 
            // DelQualLinkLabel
            // 
            this.DelQualLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DelQualLinkLabel.AutoSize = true;
            this.DelQualLinkLabel.Location = new System.Drawing.Point(628, 6);
            this.DelQualLinkLabel.Name = "DelQualLinkLabel";
            this.DelQualLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DelQualLinkLabel.TabIndex = 59;
            this.DelQualLinkLabel.TabStop = true;
            this.DelQualLinkLabel.Text = "Удалить";
            // 
            // AddQualLinkLabel
            // 
            this.AddQualLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddQualLinkLabel.AutoSize = true;
            this.AddQualLinkLabel.Location = new System.Drawing.Point(565, 6);
            this.AddQualLinkLabel.Name = "AddQualLinkLabel";
            this.AddQualLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.AddQualLinkLabel.TabIndex = 58;
            this.AddQualLinkLabel.TabStop = true;
            this.AddQualLinkLabel.Text = "Добавить";
            // 
            // CertsTabPage
            // 
            this.CertsTabPage.Controls.Add(this.CertsDbcListView2);
            this.CertsTabPage.Controls.Add(this.DelCertLinkLabel);
            this.CertsTabPage.Controls.Add(this.AddCertLinkLabel);
            this.CertsTabPage.Location = new System.Drawing.Point(4, 22);
            this.CertsTabPage.Name = "CertsTabPage";
            this.CertsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.CertsTabPage.Size = new System.Drawing.Size(704, 289);
            this.CertsTabPage.TabIndex = 3;
            this.CertsTabPage.Text = "Сертификаты";
            this.CertsTabPage.UseVisualStyleBackColor = true;
            // 
            // CertsDbcListView2
            // 
            this.CertsDbcListView2.CanOpenObjects = true;
            this.CertsDbcListView2.ForceReadOnly = false;
            this.CertsDbcListView2.FullRowSelect = true;
            this.CertsDbcListView2.GridLines = true;
            this.CertsDbcListView2.HideSelection = false;
            this.CertsDbcListView2.Location = new System.Drawing.Point(6, 25);
            this.CertsDbcListView2.Name = "CertsDbcListView2";
            this.CertsDbcListView2.OwnerDraw = true;
            this.CertsDbcListView2.SelectedObject = null;
            this.CertsDbcListView2.ShowItemToolTips = true;
            this.CertsDbcListView2.Size = new System.Drawing.Size(695, 264);
            this.CertsDbcListView2.StyleType = null;
            this.CertsDbcListView2.TabIndex = 57;
            this.CertsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CertsDbcListView2.View = System.Windows.Forms.View.Details;
            this.CertsDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.DbcListView2_OnAdd);
            // 
            // DelCertLinkLabel
            // 
            this.DelCertLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DelCertLinkLabel.AutoSize = true;
            this.DelCertLinkLabel.Location = new System.Drawing.Point(628, 7);
            this.DelCertLinkLabel.Name = "DelCertLinkLabel";
            this.DelCertLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DelCertLinkLabel.TabIndex = 59;
            this.DelCertLinkLabel.TabStop = true;
            this.DelCertLinkLabel.Text = "Удалить";
            // 
            // AddCertLinkLabel
            // 
            this.AddCertLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddCertLinkLabel.AutoSize = true;
            this.AddCertLinkLabel.Location = new System.Drawing.Point(565, 7);
            this.AddCertLinkLabel.Name = "AddCertLinkLabel";
            this.AddCertLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.AddCertLinkLabel.TabIndex = 58;
            this.AddCertLinkLabel.TabStop = true;
            this.AddCertLinkLabel.Text = "Добавить";
            // 
            // CardsTabPage
            // 
            this.CardsTabPage.Controls.Add(this.CardsDbcListView2);
            this.CardsTabPage.Controls.Add(this.DelCardLinkLabel);
            this.CardsTabPage.Controls.Add(this.AddCardLinkLabel);
            this.CardsTabPage.Location = new System.Drawing.Point(4, 22);
            this.CardsTabPage.Name = "CardsTabPage";
            this.CardsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.CardsTabPage.Size = new System.Drawing.Size(704, 289);
            this.CardsTabPage.TabIndex = 4;
            this.CardsTabPage.Text = "Трудоустройство";
            this.CardsTabPage.UseVisualStyleBackColor = true;
            // 
            // CardsDbcListView2
            // 
            this.CardsDbcListView2.CanOpenObjects = true;
            this.CardsDbcListView2.ForceReadOnly = false;
            this.CardsDbcListView2.FullRowSelect = true;
            this.CardsDbcListView2.GridLines = true;
            this.CardsDbcListView2.HideSelection = false;
            this.CardsDbcListView2.Location = new System.Drawing.Point(6, 27);
            this.CardsDbcListView2.Name = "CardsDbcListView2";
            this.CardsDbcListView2.OwnerDraw = true;
            this.CardsDbcListView2.SelectedObject = null;
            this.CardsDbcListView2.ShowItemToolTips = true;
            this.CardsDbcListView2.Size = new System.Drawing.Size(692, 256);
            this.CardsDbcListView2.StyleType = null;
            this.CardsDbcListView2.TabIndex = 57;
            this.CardsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CardsDbcListView2.View = System.Windows.Forms.View.Details;
            this.CardsDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.DbcListView2_OnAdd);
            // 
            // DelCardLinkLabel
            // 
            this.DelCardLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DelCardLinkLabel.AutoSize = true;
            this.DelCardLinkLabel.Location = new System.Drawing.Point(628, 9);
            this.DelCardLinkLabel.Name = "DelCardLinkLabel";
            this.DelCardLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DelCardLinkLabel.TabIndex = 59;
            this.DelCardLinkLabel.TabStop = true;
            this.DelCardLinkLabel.Text = "Удалить";
            // 
            // AddCardLinkLabel
            // 
            this.AddCardLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddCardLinkLabel.AutoSize = true;
            this.AddCardLinkLabel.Location = new System.Drawing.Point(565, 9);
            this.AddCardLinkLabel.Name = "AddCardLinkLabel";
            this.AddCardLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.AddCardLinkLabel.TabIndex = 58;
            this.AddCardLinkLabel.TabStop = true;
            this.AddCardLinkLabel.Text = "Добавить";
            // 
            // NominationsTabPage
            // 
            this.NominationsTabPage.Controls.Add(this.NomsDbcListView2);
            this.NominationsTabPage.Controls.Add(this.DelNomLinkLabel);
            this.NominationsTabPage.Controls.Add(this.AddNomLinkLabel);
            this.NominationsTabPage.Location = new System.Drawing.Point(4, 22);
            this.NominationsTabPage.Name = "NominationsTabPage";
            this.NominationsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.NominationsTabPage.Size = new System.Drawing.Size(704, 289);
            this.NominationsTabPage.TabIndex = 5;
            this.NominationsTabPage.Text = "Награды";
            this.NominationsTabPage.UseVisualStyleBackColor = true;
            // 
            // NomsDbcListView2
            // 
            this.NomsDbcListView2.CanOpenObjects = true;
            this.NomsDbcListView2.ForceReadOnly = false;
            this.NomsDbcListView2.FullRowSelect = true;
            this.NomsDbcListView2.GridLines = true;
            this.NomsDbcListView2.HideSelection = false;
            this.NomsDbcListView2.Location = new System.Drawing.Point(6, 27);
            this.NomsDbcListView2.Name = "NomsDbcListView2";
            this.NomsDbcListView2.OwnerDraw = true;
            this.NomsDbcListView2.SelectedObject = null;
            this.NomsDbcListView2.ShowItemToolTips = true;
            this.NomsDbcListView2.Size = new System.Drawing.Size(695, 259);
            this.NomsDbcListView2.StyleType = null;
            this.NomsDbcListView2.TabIndex = 2;
            this.NomsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.NomsDbcListView2.View = System.Windows.Forms.View.Details;
            this.NomsDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.DbcListView2_OnAdd);
            // 
            // DelNomLinkLabel
            // 
            this.DelNomLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DelNomLinkLabel.AutoSize = true;
            this.DelNomLinkLabel.Location = new System.Drawing.Point(628, 9);
            this.DelNomLinkLabel.Name = "DelNomLinkLabel";
            this.DelNomLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DelNomLinkLabel.TabIndex = 1;
            this.DelNomLinkLabel.TabStop = true;
            this.DelNomLinkLabel.Text = "Удалить";
            // 
            // AddNomLinkLabel
            // 
            this.AddNomLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddNomLinkLabel.AutoSize = true;
            this.AddNomLinkLabel.Location = new System.Drawing.Point(565, 9);
            this.AddNomLinkLabel.Name = "AddNomLinkLabel";
            this.AddNomLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.AddNomLinkLabel.TabIndex = 0;
            this.AddNomLinkLabel.TabStop = true;
            this.AddNomLinkLabel.Text = "Добавить";
            // 
            // ProfOrganizationsTabPage
            // 
            this.ProfOrganizationsTabPage.Controls.Add(this.DelProfOrganizationLinkLabel);
            this.ProfOrganizationsTabPage.Controls.Add(this.AddProfOrganizationLinkLabel);
            this.ProfOrganizationsTabPage.Controls.Add(this.ProfOrgsDbcListView2);
            this.ProfOrganizationsTabPage.Location = new System.Drawing.Point(4, 22);
            this.ProfOrganizationsTabPage.Name = "ProfOrganizationsTabPage";
            this.ProfOrganizationsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.ProfOrganizationsTabPage.Size = new System.Drawing.Size(704, 289);
            this.ProfOrganizationsTabPage.TabIndex = 9;
            this.ProfOrganizationsTabPage.Text = "ПНО";
            this.ProfOrganizationsTabPage.UseVisualStyleBackColor = true;
            // 
            // DelProfOrganizationLinkLabel
            // 
            this.DelProfOrganizationLinkLabel.AutoSize = true;
            this.DelProfOrganizationLinkLabel.Location = new System.Drawing.Point(628, 9);
            this.DelProfOrganizationLinkLabel.Name = "DelProfOrganizationLinkLabel";
            this.DelProfOrganizationLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DelProfOrganizationLinkLabel.TabIndex = 2;
            this.DelProfOrganizationLinkLabel.TabStop = true;
            this.DelProfOrganizationLinkLabel.Text = "Удалить";
            // 
            // AddProfOrganizationLinkLabel
            // 
            this.AddProfOrganizationLinkLabel.AutoSize = true;
            this.AddProfOrganizationLinkLabel.Location = new System.Drawing.Point(565, 9);
            this.AddProfOrganizationLinkLabel.Name = "AddProfOrganizationLinkLabel";
            this.AddProfOrganizationLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.AddProfOrganizationLinkLabel.TabIndex = 1;
            this.AddProfOrganizationLinkLabel.TabStop = true;
            this.AddProfOrganizationLinkLabel.Text = "Добавить";
            // 
            // ProfOrgsDbcListView2
            // 
            this.ProfOrgsDbcListView2.CanOpenObjects = true;
            this.ProfOrgsDbcListView2.ForceReadOnly = false;
            this.ProfOrgsDbcListView2.FullRowSelect = true;
            this.ProfOrgsDbcListView2.GridLines = true;
            this.ProfOrgsDbcListView2.HideSelection = false;
            this.ProfOrgsDbcListView2.Location = new System.Drawing.Point(6, 27);
            this.ProfOrgsDbcListView2.Name = "ProfOrgsDbcListView2";
            this.ProfOrgsDbcListView2.OwnerDraw = true;
            this.ProfOrgsDbcListView2.SelectedObject = null;
            this.ProfOrgsDbcListView2.ShowItemToolTips = true;
            this.ProfOrgsDbcListView2.Size = new System.Drawing.Size(695, 259);
            this.ProfOrgsDbcListView2.StyleType = null;
            this.ProfOrgsDbcListView2.TabIndex = 0;
            this.ProfOrgsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.ProfOrgsDbcListView2.View = System.Windows.Forms.View.Details;
            this.ProfOrgsDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.DbcListView2_OnAdd);
            // 
            // SNILSTextBox
            // 
            this.SNILSTextBox.Editing = false;
            this.SNILSTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SNILSTextBox.Location = new System.Drawing.Point(104, 149);
            this.SNILSTextBox.Mask = "999-999-999 99";
            this.SNILSTextBox.Name = "SNILSTextBox";
            this.SNILSTextBox.Size = new System.Drawing.Size(123, 21);
            this.SNILSTextBox.TabIndex = 5;
            this.SNILSTextBox.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            // 
            // phoneDbcTextBox
            // 
            this.phoneDbcTextBox.Editing = false;
            this.phoneDbcTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.phoneDbcTextBox.Location = new System.Drawing.Point(104, 176);
            this.phoneDbcTextBox.Mask = "+7 (000) 000-00-00";
            this.phoneDbcTextBox.Name = "phoneDbcTextBox";
            this.phoneDbcTextBox.SelectOnFocus = true;
            this.phoneDbcTextBox.Size = new System.Drawing.Size(123, 21);
            this.phoneDbcTextBox.TabIndex = 7;
            this.phoneDbcTextBox.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            // 
            // citizenShipvcLibLinkBox
            // 
            this.citizenShipvcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.citizenShipvcLibLinkBox.EnteredText = "";
            this.citizenShipvcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.citizenShipvcLibLinkBox.Location = new System.Drawing.Point(649, 125);
            this.citizenShipvcLibLinkBox.Name = "citizenShipvcLibLinkBox";
            this.citizenShipvcLibLinkBox.Size = new System.Drawing.Size(282, 20);
            this.citizenShipvcLibLinkBox.TabIndex = 9;
            this.citizenShipvcLibLinkBox.OnEdited += new System.EventHandler(this.LinkBox_OnEdited);
            // 
            // oksmvcLibLinkBox
            // 
            this.oksmvcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.oksmvcLibLinkBox.EnteredText = "";
            this.oksmvcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.oksmvcLibLinkBox.Location = new System.Drawing.Point(649, 151);
            this.oksmvcLibLinkBox.Name = "oksmvcLibLinkBox";
            this.oksmvcLibLinkBox.Size = new System.Drawing.Size(282, 20);
            this.oksmvcLibLinkBox.TabIndex = 11;
            this.oksmvcLibLinkBox.OnEdited += new System.EventHandler(this.LinkBox_OnEdited);
            // 
            // militaryRelationvcLibLinkBox
            // 
            this.militaryRelationvcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.militaryRelationvcLibLinkBox.EnteredText = "";
            this.militaryRelationvcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.militaryRelationvcLibLinkBox.Location = new System.Drawing.Point(649, 178);
            this.militaryRelationvcLibLinkBox.Name = "militaryRelationvcLibLinkBox";
            this.militaryRelationvcLibLinkBox.Size = new System.Drawing.Size(282, 20);
            this.militaryRelationvcLibLinkBox.TabIndex = 13;
            this.militaryRelationvcLibLinkBox.OnEdited += new System.EventHandler(this.LinkBox_OnEdited);
            // 
            // PersonGroupBox
            // 
            this.PersonGroupBox.Controls.Add(this.label1);
            this.PersonGroupBox.Controls.Add(this.CovidDbcCheckBox);
            this.PersonGroupBox.Controls.Add(this.StudentDbcRadioPanelButton);
            this.PersonGroupBox.Controls.Add(this.DisabledGroupBox);
            this.PersonGroupBox.Controls.Add(this.EmailLabel);
            this.PersonGroupBox.Controls.Add(this.MrDbcRadioPanelButton);
            this.PersonGroupBox.Controls.Add(this.EmailDbcTextBox);
            this.PersonGroupBox.Controls.Add(this.genderLabel);
            this.PersonGroupBox.Controls.Add(this.militaryRelationvcLibLinkBox);
            this.PersonGroupBox.Controls.Add(this.oksmvcLibLinkBox);
            this.PersonGroupBox.Controls.Add(this.firstNameDbcTextBox);
            this.PersonGroupBox.Controls.Add(this.citizenShipvcLibLinkBox);
            this.PersonGroupBox.Controls.Add(this.patronymicLabel);
            this.PersonGroupBox.Controls.Add(this.phoneDbcTextBox);
            this.PersonGroupBox.Controls.Add(this.firstNameLabel);
            this.PersonGroupBox.Controls.Add(this.SNILSTextBox);
            this.PersonGroupBox.Controls.Add(this.patronymicDbcTextBox);
            this.PersonGroupBox.Controls.Add(this.birthDateVCLibDateBox);
            this.PersonGroupBox.Controls.Add(this.citizenShipIdLabel);
            this.PersonGroupBox.Controls.Add(this.lastNameLabel);
            this.PersonGroupBox.Controls.Add(this.phoneLabel);
            this.PersonGroupBox.Controls.Add(this.citizenShipIdAKUZNumBox);
            this.PersonGroupBox.Controls.Add(this.birthDateLabel);
            this.PersonGroupBox.Controls.Add(this.oksmIdLabel);
            this.PersonGroupBox.Controls.Add(this.genderDbcComboBoxTbl);
            this.PersonGroupBox.Controls.Add(this.innDbcTextBox);
            this.PersonGroupBox.Controls.Add(this.oksmIdAKUZNumBox);
            this.PersonGroupBox.Controls.Add(this.snilsLabel);
            this.PersonGroupBox.Controls.Add(this.lastNameDbcTextBox);
            this.PersonGroupBox.Controls.Add(this.militaryRelationIdAKUZNumBox);
            this.PersonGroupBox.Controls.Add(this.militaryRelationIdLabel);
            this.PersonGroupBox.Controls.Add(this.innLabel);
            this.PersonGroupBox.Location = new System.Drawing.Point(9, 35);
            this.PersonGroupBox.Name = "PersonGroupBox";
            this.PersonGroupBox.Size = new System.Drawing.Size(1020, 243);
            this.PersonGroupBox.TabIndex = 2;
            this.PersonGroupBox.TabStop = false;
            this.PersonGroupBox.Text = "Сотрудник";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(183, 13);
            this.label1.TabIndex = 45;
            this.label1.Text = "Признак медицинского работника";
            // 
            // CovidDbcCheckBox
            // 
            this.CovidDbcCheckBox.AutoSize = true;
            this.CovidDbcCheckBox.Location = new System.Drawing.Point(10, 211);
            this.CovidDbcCheckBox.Name = "CovidDbcCheckBox";
            this.CovidDbcCheckBox.Size = new System.Drawing.Size(368, 17);
            this.CovidDbcCheckBox.TabIndex = 24;
            this.CovidDbcCheckBox.Text = "Может быть привлечен к оказанию медицинской помощи (covid19)";
            this.CovidDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // StudentDbcRadioPanelButton
            // 
            this.StudentDbcRadioPanelButton.AutoSize = true;
            this.StudentDbcRadioPanelButton.ChoiceIndex = null;
            this.StudentDbcRadioPanelButton.Location = new System.Drawing.Point(364, 21);
            this.StudentDbcRadioPanelButton.Name = "StudentDbcRadioPanelButton";
            this.StudentDbcRadioPanelButton.Size = new System.Drawing.Size(95, 17);
            this.StudentDbcRadioPanelButton.TabIndex = 44;
            this.StudentDbcRadioPanelButton.TabStop = true;
            this.StudentDbcRadioPanelButton.Text = "Обучаюшийся";
            this.StudentDbcRadioPanelButton.UseVisualStyleBackColor = true;
            this.StudentDbcRadioPanelButton.CheckedChanged += new System.EventHandler(this.RadioPanelButton_CheckedChanged);
            // 
            // DisabledGroupBox
            // 
            this.DisabledGroupBox.Controls.Add(this.DisableVcLibDateBox);
            this.DisabledGroupBox.Controls.Add(this.label3);
            this.DisabledGroupBox.Controls.Add(this.label2);
            this.DisabledGroupBox.Controls.Add(this.DisableVcLibLinkBox);
            this.DisabledGroupBox.Controls.Add(this.DisableGroupAkuzNumBox);
            this.DisabledGroupBox.Controls.Add(this.IsDisabledDbcCheckBox);
            this.DisabledGroupBox.Location = new System.Drawing.Point(478, 29);
            this.DisabledGroupBox.Name = "DisabledGroupBox";
            this.DisabledGroupBox.Size = new System.Drawing.Size(526, 91);
            this.DisabledGroupBox.TabIndex = 23;
            this.DisabledGroupBox.TabStop = false;
            this.DisabledGroupBox.Text = "Данные о наличии инвалидности";
            // 
            // DisableVcLibDateBox
            // 
            this.DisableVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DisableVcLibDateBox.EditTextInShortDateFromat = true;
            this.DisableVcLibDateBox.Location = new System.Drawing.Point(154, 65);
            this.DisableVcLibDateBox.Name = "DisableVcLibDateBox";
            this.DisableVcLibDateBox.Size = new System.Drawing.Size(135, 20);
            this.DisableVcLibDateBox.TabIndex = 25;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(145, 13);
            this.label3.TabIndex = 26;
            this.label3.Text = "Дата начала инвалидности";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(116, 13);
            this.label2.TabIndex = 24;
            this.label2.Text = "Группа инвалидности";
            // 
            // DisableVcLibLinkBox
            // 
            this.DisableVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DisableVcLibLinkBox.EnteredText = "";
            this.DisableVcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DisableVcLibLinkBox.Location = new System.Drawing.Point(227, 41);
            this.DisableVcLibLinkBox.Name = "DisableVcLibLinkBox";
            this.DisableVcLibLinkBox.Size = new System.Drawing.Size(290, 20);
            this.DisableVcLibLinkBox.TabIndex = 13;
            this.DisableVcLibLinkBox.OnEdited += new System.EventHandler(this.LinkBox_OnEdited);
            // 
            // DisableGroupAkuzNumBox
            // 
            this.DisableGroupAkuzNumBox.Editing = false;
            this.DisableGroupAkuzNumBox.ForceReadOnly = true;
            this.DisableGroupAkuzNumBox.Location = new System.Drawing.Point(154, 41);
            this.DisableGroupAkuzNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DisableGroupAkuzNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DisableGroupAkuzNumBox.Name = "DisableGroupAkuzNumBox";
            this.DisableGroupAkuzNumBox.Size = new System.Drawing.Size(64, 20);
            this.DisableGroupAkuzNumBox.TabIndex = 12;
            // 
            // IsDisabledDbcCheckBox
            // 
            this.IsDisabledDbcCheckBox.AutoSize = true;
            this.IsDisabledDbcCheckBox.Location = new System.Drawing.Point(6, 19);
            this.IsDisabledDbcCheckBox.Name = "IsDisabledDbcCheckBox";
            this.IsDisabledDbcCheckBox.Size = new System.Drawing.Size(99, 17);
            this.IsDisabledDbcCheckBox.TabIndex = 0;
            this.IsDisabledDbcCheckBox.Text = "Инвалидность";
            this.IsDisabledDbcCheckBox.UseVisualStyleBackColor = true;
            this.IsDisabledDbcCheckBox.CheckedChanged += new System.EventHandler(this.IsDisabledDbcCheckBox_CheckedChanged);
            // 
            // EmailLabel
            // 
            this.EmailLabel.AutoSize = true;
            this.EmailLabel.Location = new System.Drawing.Point(248, 183);
            this.EmailLabel.Name = "EmailLabel";
            this.EmailLabel.Size = new System.Drawing.Size(32, 13);
            this.EmailLabel.TabIndex = 22;
            this.EmailLabel.Text = "Email";
            // 
            // MrDbcRadioPanelButton
            // 
            this.MrDbcRadioPanelButton.AutoSize = true;
            this.MrDbcRadioPanelButton.ChoiceIndex = null;
            this.MrDbcRadioPanelButton.Location = new System.Drawing.Point(208, 21);
            this.MrDbcRadioPanelButton.Name = "MrDbcRadioPanelButton";
            this.MrDbcRadioPanelButton.Size = new System.Drawing.Size(144, 17);
            this.MrDbcRadioPanelButton.TabIndex = 43;
            this.MrDbcRadioPanelButton.TabStop = true;
            this.MrDbcRadioPanelButton.Text = "Медицинский работник";
            this.MrDbcRadioPanelButton.UseVisualStyleBackColor = true;
            this.MrDbcRadioPanelButton.CheckedChanged += new System.EventHandler(this.RadioPanelButton_CheckedChanged);
            // 
            // EmailDbcTextBox
            // 
            this.EmailDbcTextBox.Location = new System.Drawing.Point(299, 176);
            this.EmailDbcTextBox.Name = "EmailDbcTextBox";
            this.EmailDbcTextBox.Size = new System.Drawing.Size(160, 20);
            this.EmailDbcTextBox.TabIndex = 21;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(9, 106);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(122, 25);
            this.button1.TabIndex = 30;
            this.button1.Text = "Выгрузить";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // FrmrpersonForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mainTabControl);
            this.Controls.Add(this.PersonGroupBox);
            this.Controls.Add(this.oidLabel);
            this.Controls.Add(this.oidDbcTextBox);
            this.Controls.Add(this.groupBox2);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MinimumSize = new System.Drawing.Size(707, 602);
            this.Name = "FrmrpersonForm";
            this.Size = new System.Drawing.Size(1034, 602);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ActionsToolStrip.ResumeLayout(false);
            this.ActionsToolStrip.PerformLayout();
            this.mainTabControl.ResumeLayout(false);
            this.AddressesTabPage.ResumeLayout(false);
            this.AddressesTabPage.PerformLayout();
            this.DocumentsTabPage.ResumeLayout(false);
            this.DocumentsTabPage.PerformLayout();
            this.EducationsTabPage.ResumeLayout(false);
            this.EducationsTabControl.ResumeLayout(false);
            this.CommonTabPage.ResumeLayout(false);
            this.CommonTabPage.PerformLayout();
            this.ProfTabPage.ResumeLayout(false);
            this.ProfTabPage.PerformLayout();
            this.PGTabPage.ResumeLayout(false);
            this.PGTabPage.PerformLayout();
            this.ExtTabPage.ResumeLayout(false);
            this.ExtTabPage.PerformLayout();
            this.AccreditationsTabPage.ResumeLayout(false);
            this.AccreditationsTabPage.PerformLayout();
            this.QualificationTabPage.ResumeLayout(false);
            this.QualificationTabPage.PerformLayout();
            this.CertsTabPage.ResumeLayout(false);
            this.CertsTabPage.PerformLayout();
            this.CardsTabPage.ResumeLayout(false);
            this.CardsTabPage.PerformLayout();
            this.NominationsTabPage.ResumeLayout(false);
            this.NominationsTabPage.PerformLayout();
            this.ProfOrganizationsTabPage.ResumeLayout(false);
            this.ProfOrganizationsTabPage.PerformLayout();
            this.PersonGroupBox.ResumeLayout(false);
            this.PersonGroupBox.PerformLayout();
            this.DisabledGroupBox.ResumeLayout(false);
            this.DisabledGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #region Controls

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TabControl mainTabControl;
        private System.Windows.Forms.TabPage AddressesTabPage;
        private System.Windows.Forms.TabPage DocumentsTabPage;

        #region Controls for the Person

        private PriteTra.UI.DbcTextBox lastNameDbcTextBox;
        private PriteTra.UI.DbcTextBox firstNameDbcTextBox;
        private PriteTra.UI.DbcTextBox patronymicDbcTextBox;
        private PriteTra.UI.DbcComboBoxTbl genderDbcComboBoxTbl;
        private PriteTra.UI.VCLibDateBox birthDateVCLibDateBox;
        private PriteTra.UI.DbcTextBox innDbcTextBox;
        private PriteTra.UI.AKUZNumBox citizenShipIdAKUZNumBox;
        private PriteTra.UI.AKUZNumBox oksmIdAKUZNumBox;
        private PriteTra.UI.AKUZNumBox militaryRelationIdAKUZNumBox;
        private PriteTra.UI.DbcTextBox oidDbcTextBox;
        private System.Windows.Forms.Label lastNameLabel;
        private System.Windows.Forms.Label firstNameLabel;
        private System.Windows.Forms.Label patronymicLabel;
        private System.Windows.Forms.Label genderLabel;
        private System.Windows.Forms.Label birthDateLabel;
        private System.Windows.Forms.Label snilsLabel;
        private System.Windows.Forms.Label innLabel;
        private System.Windows.Forms.Label citizenShipIdLabel;
        private System.Windows.Forms.Label oksmIdLabel;
        private System.Windows.Forms.Label militaryRelationIdLabel;
        private System.Windows.Forms.Label phoneLabel;
        private System.Windows.Forms.Label oidLabel;

        //controls for Service
        private PriteTra.UI.VCLibDateBox modifyDateVCLibDateBox;
        private PriteTra.UI.VCLibDateBox createDateVCLibDateBox;
        private System.Windows.Forms.Label createDateLabel;
        private System.Windows.Forms.Label modifyDateLabel;
        private System.Windows.Forms.Label ObjectStatusLabel;
        private PriteTra.UI.DbcComboBoxTbl ObjectStatusDbcComboBoxTbl;
        private PriteTra.UI.AKUZMaskedTextBox SNILSTextBox;
        private PriteTra.UI.AKUZMaskedTextBox phoneDbcTextBox;
        private PriteTra.UI.VCLibLinkBox militaryRelationvcLibLinkBox;
        private PriteTra.UI.VCLibLinkBox oksmvcLibLinkBox;
        private PriteTra.UI.VCLibLinkBox citizenShipvcLibLinkBox;
        private System.Windows.Forms.TabPage EducationsTabPage;
        private System.Windows.Forms.TabPage CertsTabPage;
        private System.Windows.Forms.TabPage CardsTabPage;
        private System.Windows.Forms.TabPage NominationsTabPage;
        private System.Windows.Forms.TabPage AccreditationsTabPage;
        private System.Windows.Forms.GroupBox PersonGroupBox;

        #endregion Controls for the Person

        #endregion Controls

        #region FrmrOrganizaions and FrmrAddresses

        private System.Windows.Forms.TabControl EducationsTabControl;
        private System.Windows.Forms.TabPage CommonTabPage;
        private System.Windows.Forms.TabPage ProfTabPage;
        private System.Windows.Forms.TabPage PGTabPage;
        private System.Windows.Forms.TabPage ExtTabPage;
        private System.Windows.Forms.TabPage QualificationTabPage;
        private PriteTra.UI.DbcListView2 AddressesDbcListView2;
        private System.Windows.Forms.LinkLabel DelAddressLinkLabel;
        private System.Windows.Forms.LinkLabel AddAddressLinkLabel;
        private PriteTra.UI.DbcListView2 DocumentsDbcListView2;
        private System.Windows.Forms.LinkLabel DelDocumentLinkLabel;
        private System.Windows.Forms.LinkLabel AddDocumentLinkLabel;
        private PriteTra.UI.DbcListView2 ProfsDbcListView2;
        private System.Windows.Forms.LinkLabel DelProfLinkLabel;
        private System.Windows.Forms.LinkLabel AddProfLinkLabel;
        private PriteTra.UI.DbcListView2 PGsDbcListView2;
        private System.Windows.Forms.LinkLabel DelPGLinkLabel;
        private System.Windows.Forms.LinkLabel AddPGLinkLabel;
        private PriteTra.UI.DbcListView2 ExtsDbcListView2;
        private System.Windows.Forms.LinkLabel DelExtLinkLabel;
        private System.Windows.Forms.LinkLabel AddExtLinkLabel;
        private PriteTra.UI.DbcListView2 QualsDbcListView2;
        private System.Windows.Forms.LinkLabel DelQualLinkLabel;
        private System.Windows.Forms.LinkLabel AddQualLinkLabel;
        private PriteTra.UI.DbcListView2 CertsDbcListView2;
        private System.Windows.Forms.LinkLabel DelCertLinkLabel;
        private System.Windows.Forms.LinkLabel AddCertLinkLabel;
        private PriteTra.UI.DbcListView2 CardsDbcListView2;
        private System.Windows.Forms.LinkLabel DelCardLinkLabel;
        private System.Windows.Forms.LinkLabel AddCardLinkLabel;
        private PriteTra.UI.DbcListView2 NomsDbcListView2;
        private System.Windows.Forms.LinkLabel DelNomLinkLabel;
        private System.Windows.Forms.LinkLabel AddNomLinkLabel;
        private System.Windows.Forms.Button PersonEducationAccreditationEditButton;
        private PriteTra.UI.DbcTextBox PersonEducationAccreditationDbcTextBox;
        private System.Windows.Forms.Label PersonEducationAccreditationLabel;
        private System.Windows.Forms.Button PersonEducationCommonButton;
        private PriteTra.UI.DbcTextBox PersonEducationCommonDbcTextBox;
        private System.Windows.Forms.Label PersonEducationCommonLabel;
        private System.Windows.Forms.TabPage ProfOrganizationsTabPage;
        private PriteTra.UI.DbcListView2 ProfOrgsDbcListView2;
        private System.Windows.Forms.LinkLabel DelProfOrganizationLinkLabel;
        private System.Windows.Forms.LinkLabel AddProfOrganizationLinkLabel;
        private PriteTra.UI.DbcCheckBox CovidDbcCheckBox;
        private System.Windows.Forms.GroupBox DisabledGroupBox;
        private PriteTra.UI.VCLibDateBox DisableVcLibDateBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.VCLibLinkBox DisableVcLibLinkBox;
        private PriteTra.UI.AKUZNumBox DisableGroupAkuzNumBox;
        private PriteTra.UI.DbcCheckBox IsDisabledDbcCheckBox;
        private System.Windows.Forms.Label EmailLabel;
        private PriteTra.UI.DbcTextBox EmailDbcTextBox;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.DbcRadioPanelButton StudentDbcRadioPanelButton;
        private PriteTra.UI.DbcRadioPanelButton MrDbcRadioPanelButton;
        private System.Windows.Forms.ToolStrip ActionsToolStrip;
        private System.Windows.Forms.ToolStripButton MarkToDeleteToolStripButton;
        private System.Windows.Forms.Button button1;

        #endregion FrmrOrganizaions and FrmrAddresses  
    }
    #endregion Windows Form Designer generated code
}
