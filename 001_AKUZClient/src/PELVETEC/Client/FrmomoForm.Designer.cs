namespace AKUZ.Client
{
    partial class FrmomoForm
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
            this.AddressMoLabel = new PriteTra.UI.DbcLabel();
            this.AddressLabel = new PriteTra.UI.DbcLabel();
            this.OpenMoAddress = new System.Windows.Forms.LinkLabel();
            this.OpenAddress = new System.Windows.Forms.LinkLabel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.regOrgNameLabel = new System.Windows.Forms.Label();
            this.RegOrgAddress = new PriteTra.UI.DbcLabel();
            this.regOrgNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.regDateLabel = new System.Windows.Forms.Label();
            this.RegOrgAddressLimk = new System.Windows.Forms.LinkLabel();
            this.FrmoRegOrgAddressLabel = new System.Windows.Forms.Label();
            this.regDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.regOrgLabel = new System.Windows.Forms.Label();
            this.regOrgDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.lawFormNameFullLabel = new System.Windows.Forms.Label();
            this.lawFormNameFullDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.certSeriesDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.certNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.certSeriesLabel = new System.Windows.Forms.Label();
            this.certNumberLabel = new System.Windows.Forms.Label();
            this.certDateLabel = new System.Windows.Forms.Label();
            this.certDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.DeleteButton = new System.Windows.Forms.Button();
            this.createDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.createDateLabel = new System.Windows.Forms.Label();
            this.modifyDateLabel = new System.Windows.Forms.Label();
            this.modifyDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ObjectStatusLabel = new System.Windows.Forms.Label();
            this.ObjectStatusDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.deleteDateLabel = new System.Windows.Forms.Label();
            this.deleteDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.deleteReasonLabel = new System.Windows.Forms.Label();
            this.deleteReasonVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.routingOKSDbcComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.FRMOmedicalAidForm = new System.Windows.Forms.TabPage();
            this.FrmoMedicalAidFormsDbcListView = new PriteTra.UI.DbcListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.FRMOmedicalAidCondition = new System.Windows.Forms.TabPage();
            this.FrmoMedicalAidConditionssDbcListView = new PriteTra.UI.DbcListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.FRMOmedicalSubjectId = new System.Windows.Forms.TabPage();
            this.FrmoMedicalSubjectIdsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.FRMOStructurestabPage = new System.Windows.Forms.TabPage();
            this.FrmoStructuresDbcListView2 = new PriteTra.UI.DbcListView2();
            this.FRMOLandsstabPage = new System.Windows.Forms.TabPage();
            this.FrmoLandssDbcListView = new PriteTra.UI.DbcListView2();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.marksDbcListView2 = new PriteTra.UI.DbcListView2();
            this.medicalInformationSystemDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.nameFullDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.parkingAreaPELVETECNumBox = new PriteTra.UI.AKUZNumBox();
            this.nameShortDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.innDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.emailDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.kppDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.siteDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.attachedPeoplePELVETECNumBox = new PriteTra.UI.AKUZNumBox();
            this.ogrnDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.routingNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.maxServiceDistancePELVETECNumBox = new PriteTra.UI.AKUZNumBox();
            this.parentIdDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.oldOidDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.founderDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.FrmoMoAddressLabel = new System.Windows.Forms.Label();
            this.nameFullLabel = new System.Windows.Forms.Label();
            this.parkingAreaLabel = new System.Windows.Forms.Label();
            this.primaryVascularDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.moAgencyKindIdLabel = new System.Windows.Forms.Label();
            this.okopfIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ogrnDateLabel = new System.Windows.Forms.Label();
            this.moAgencyKindIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ogrnDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.okopfIdLabel = new System.Windows.Forms.Label();
            this.moAgencyProfileIdLabel = new System.Windows.Forms.Label();
            this.nameShortLabel = new System.Windows.Forms.Label();
            this.moAgencyProfileIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.moTerritoryIdLabel = new System.Windows.Forms.Label();
            this.regionIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.moTerritoryIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.moLevelIdLabel = new System.Windows.Forms.Label();
            this.regionIdLabel = new System.Windows.Forms.Label();
            this.moLevelIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.innLabel = new System.Windows.Forms.Label();
            this.LpuMainVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.eoOrganizationTypeLabel = new System.Windows.Forms.Label();
            this.LpuMainLabel = new System.Windows.Forms.Label();
            this.eoOrganizationTypeVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.kppLabel = new System.Windows.Forms.Label();
            this.emailLabel = new System.Windows.Forms.Label();
            this.siteLabel = new System.Windows.Forms.Label();
            this.ogrnLabel = new System.Windows.Forms.Label();
            this.attachedPeopleLabel = new System.Windows.Forms.Label();
            this.routingOKSLabel = new System.Windows.Forms.Label();
            this.orgTypeLabel = new System.Windows.Forms.Label();
            this.routingNumberLabel = new System.Windows.Forms.Label();
            this.orgTypeVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.parentIdLabel = new System.Windows.Forms.Label();
            this.maxServiceDistanceLabel = new System.Windows.Forms.Label();
            this.moDeptIdLabel = new System.Windows.Forms.Label();
            this.moDeptIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.oldOidLabel = new System.Windows.Forms.Label();
            this.founderLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.FRMOmedicalAidForm.SuspendLayout();
            this.FRMOmedicalAidCondition.SuspendLayout();
            this.FRMOmedicalSubjectId.SuspendLayout();
            this.FRMOStructurestabPage.SuspendLayout();
            this.FRMOLandsstabPage.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // AddressMoLabel
            // 
            this.AddressMoLabel.AutoSize = true;
            this.AddressMoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.AddressMoLabel.Location = new System.Drawing.Point(155, 98);
            this.AddressMoLabel.MaximumSize = new System.Drawing.Size(366, 21);
            this.AddressMoLabel.MinimumSize = new System.Drawing.Size(366, 21);
            this.AddressMoLabel.Name = "AddressMoLabel";
            this.AddressMoLabel.Size = new System.Drawing.Size(366, 21);
            this.AddressMoLabel.TabIndex = 202;
            this.AddressMoLabel.Text = "Не указан";
            // 
            // AddressLabel
            // 
            this.AddressLabel.AutoSize = true;
            this.AddressLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.AddressLabel.Location = new System.Drawing.Point(155, 73);
            this.AddressLabel.MaximumSize = new System.Drawing.Size(366, 21);
            this.AddressLabel.MinimumSize = new System.Drawing.Size(366, 21);
            this.AddressLabel.Name = "AddressLabel";
            this.AddressLabel.Size = new System.Drawing.Size(366, 21);
            this.AddressLabel.TabIndex = 201;
            this.AddressLabel.Text = "Не указан";
            // 
            // OpenMoAddress
            // 
            this.OpenMoAddress.AutoSize = true;
            this.OpenMoAddress.Location = new System.Drawing.Point(527, 95);
            this.OpenMoAddress.Name = "OpenMoAddress";
            this.OpenMoAddress.Size = new System.Drawing.Size(51, 13);
            this.OpenMoAddress.TabIndex = 200;
            this.OpenMoAddress.TabStop = true;
            this.OpenMoAddress.Text = "Открыть";
            this.OpenMoAddress.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OpenMoAddress_LinkClicked);
            // 
            // OpenAddress
            // 
            this.OpenAddress.AutoSize = true;
            this.OpenAddress.Location = new System.Drawing.Point(527, 73);
            this.OpenAddress.Name = "OpenAddress";
            this.OpenAddress.Size = new System.Drawing.Size(51, 13);
            this.OpenAddress.TabIndex = 199;
            this.OpenAddress.TabStop = true;
            this.OpenAddress.Text = "Открыть";
            this.OpenAddress.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OpenAddress_LinkClicked);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.regOrgNameLabel);
            this.groupBox3.Controls.Add(this.RegOrgAddress);
            this.groupBox3.Controls.Add(this.regOrgNameDbcTextBox);
            this.groupBox3.Controls.Add(this.regDateLabel);
            this.groupBox3.Controls.Add(this.RegOrgAddressLimk);
            this.groupBox3.Controls.Add(this.FrmoRegOrgAddressLabel);
            this.groupBox3.Controls.Add(this.regDateVCLibDateBox);
            this.groupBox3.Controls.Add(this.regOrgLabel);
            this.groupBox3.Controls.Add(this.regOrgDbcTextBox);
            this.groupBox3.Controls.Add(this.lawFormNameFullLabel);
            this.groupBox3.Controls.Add(this.lawFormNameFullDbcTextBox);
            this.groupBox3.Location = new System.Drawing.Point(602, 15);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(539, 223);
            this.groupBox3.TabIndex = 198;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Регистрирующий (налоговый) орган";
            // 
            // regOrgNameLabel
            // 
            this.regOrgNameLabel.AutoSize = true;
            this.regOrgNameLabel.Location = new System.Drawing.Point(8, 16);
            this.regOrgNameLabel.Name = "regOrgNameLabel";
            this.regOrgNameLabel.Size = new System.Drawing.Size(285, 13);
            this.regOrgNameLabel.TabIndex = 60;
            this.regOrgNameLabel.Text = "Наименование регистрирующего (налогового) органа:";
            // 
            // RegOrgAddress
            // 
            this.RegOrgAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.RegOrgAddress.Location = new System.Drawing.Point(187, 107);
            this.RegOrgAddress.Name = "RegOrgAddress";
            this.RegOrgAddress.Size = new System.Drawing.Size(281, 21);
            this.RegOrgAddress.TabIndex = 138;
            this.RegOrgAddress.Text = "Не указан";
            // 
            // regOrgNameDbcTextBox
            // 
            this.regOrgNameDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.regOrgNameDbcTextBox.Location = new System.Drawing.Point(11, 34);
            this.regOrgNameDbcTextBox.Name = "regOrgNameDbcTextBox";
            this.regOrgNameDbcTextBox.Size = new System.Drawing.Size(514, 20);
            this.regOrgNameDbcTextBox.TabIndex = 61;
            // 
            // regDateLabel
            // 
            this.regDateLabel.AutoSize = true;
            this.regDateLabel.Location = new System.Drawing.Point(8, 171);
            this.regDateLabel.Name = "regDateLabel";
            this.regDateLabel.Size = new System.Drawing.Size(242, 13);
            this.regDateLabel.TabIndex = 62;
            this.regDateLabel.Text = "Дата постановки на учет в налоговом органе:";
            // 
            // RegOrgAddressLimk
            // 
            this.RegOrgAddressLimk.AutoSize = true;
            this.RegOrgAddressLimk.Location = new System.Drawing.Point(474, 110);
            this.RegOrgAddressLimk.Name = "RegOrgAddressLimk";
            this.RegOrgAddressLimk.Size = new System.Drawing.Size(51, 13);
            this.RegOrgAddressLimk.TabIndex = 130;
            this.RegOrgAddressLimk.TabStop = true;
            this.RegOrgAddressLimk.Text = "Открыть";
            this.RegOrgAddressLimk.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.RegOrgAddressLimk_LinkClicked);
            // 
            // FrmoRegOrgAddressLabel
            // 
            this.FrmoRegOrgAddressLabel.AutoSize = true;
            this.FrmoRegOrgAddressLabel.Location = new System.Drawing.Point(8, 107);
            this.FrmoRegOrgAddressLabel.Name = "FrmoRegOrgAddressLabel";
            this.FrmoRegOrgAddressLabel.Size = new System.Drawing.Size(173, 13);
            this.FrmoRegOrgAddressLabel.TabIndex = 122;
            this.FrmoRegOrgAddressLabel.Text = "Адрес регистрирующего органа:";
            // 
            // regDateVCLibDateBox
            // 
            this.regDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.regDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.regDateVCLibDateBox.Location = new System.Drawing.Point(11, 189);
            this.regDateVCLibDateBox.Name = "regDateVCLibDateBox";
            this.regDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.regDateVCLibDateBox.TabIndex = 63;
            // 
            // regOrgLabel
            // 
            this.regOrgLabel.AutoSize = true;
            this.regOrgLabel.Location = new System.Drawing.Point(8, 59);
            this.regOrgLabel.Name = "regOrgLabel";
            this.regOrgLabel.Size = new System.Drawing.Size(344, 13);
            this.regOrgLabel.TabIndex = 64;
            this.regOrgLabel.Text = "Налоговый орган, в котором юр.лицо  состоит\\состояло на учете:";
            // 
            // regOrgDbcTextBox
            // 
            this.regOrgDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.regOrgDbcTextBox.Location = new System.Drawing.Point(11, 77);
            this.regOrgDbcTextBox.Name = "regOrgDbcTextBox";
            this.regOrgDbcTextBox.Size = new System.Drawing.Size(514, 20);
            this.regOrgDbcTextBox.TabIndex = 65;
            // 
            // lawFormNameFullLabel
            // 
            this.lawFormNameFullLabel.AutoSize = true;
            this.lawFormNameFullLabel.Location = new System.Drawing.Point(8, 128);
            this.lawFormNameFullLabel.Name = "lawFormNameFullLabel";
            this.lawFormNameFullLabel.Size = new System.Drawing.Size(301, 13);
            this.lawFormNameFullLabel.TabIndex = 66;
            this.lawFormNameFullLabel.Text = "Полное наименование организационно-правовой формы:";
            // 
            // lawFormNameFullDbcTextBox
            // 
            this.lawFormNameFullDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lawFormNameFullDbcTextBox.Location = new System.Drawing.Point(11, 146);
            this.lawFormNameFullDbcTextBox.Name = "lawFormNameFullDbcTextBox";
            this.lawFormNameFullDbcTextBox.Size = new System.Drawing.Size(514, 20);
            this.lawFormNameFullDbcTextBox.TabIndex = 67;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.certSeriesDbcTextBox);
            this.groupBox2.Controls.Add(this.certNumberDbcTextBox);
            this.groupBox2.Controls.Add(this.certSeriesLabel);
            this.groupBox2.Controls.Add(this.certNumberLabel);
            this.groupBox2.Controls.Add(this.certDateLabel);
            this.groupBox2.Controls.Add(this.certDateVCLibDateBox);
            this.groupBox2.Location = new System.Drawing.Point(602, 250);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(539, 100);
            this.groupBox2.TabIndex = 197;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Бланк свидетельства";
            // 
            // certSeriesDbcTextBox
            // 
            this.certSeriesDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.certSeriesDbcTextBox.Location = new System.Drawing.Point(95, 18);
            this.certSeriesDbcTextBox.Name = "certSeriesDbcTextBox";
            this.certSeriesDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.certSeriesDbcTextBox.TabIndex = 61;
            // 
            // certNumberDbcTextBox
            // 
            this.certNumberDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.certNumberDbcTextBox.Location = new System.Drawing.Point(95, 43);
            this.certNumberDbcTextBox.Name = "certNumberDbcTextBox";
            this.certNumberDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.certNumberDbcTextBox.TabIndex = 63;
            // 
            // certSeriesLabel
            // 
            this.certSeriesLabel.AutoSize = true;
            this.certSeriesLabel.Location = new System.Drawing.Point(8, 22);
            this.certSeriesLabel.Name = "certSeriesLabel";
            this.certSeriesLabel.Size = new System.Drawing.Size(41, 13);
            this.certSeriesLabel.TabIndex = 60;
            this.certSeriesLabel.Text = "Серия:";
            // 
            // certNumberLabel
            // 
            this.certNumberLabel.AutoSize = true;
            this.certNumberLabel.Location = new System.Drawing.Point(8, 47);
            this.certNumberLabel.Name = "certNumberLabel";
            this.certNumberLabel.Size = new System.Drawing.Size(44, 13);
            this.certNumberLabel.TabIndex = 62;
            this.certNumberLabel.Text = "Номер:";
            // 
            // certDateLabel
            // 
            this.certDateLabel.AutoSize = true;
            this.certDateLabel.Location = new System.Drawing.Point(8, 72);
            this.certDateLabel.Name = "certDateLabel";
            this.certDateLabel.Size = new System.Drawing.Size(76, 13);
            this.certDateLabel.TabIndex = 64;
            this.certDateLabel.Text = "Дата выдачи:";
            // 
            // certDateVCLibDateBox
            // 
            this.certDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.certDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.certDateVCLibDateBox.Location = new System.Drawing.Point(95, 68);
            this.certDateVCLibDateBox.Name = "certDateVCLibDateBox";
            this.certDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.certDateVCLibDateBox.TabIndex = 65;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.linkLabel1);
            this.groupBox1.Controls.Add(this.DeleteButton);
            this.groupBox1.Controls.Add(this.createDateVCLibDateBox);
            this.groupBox1.Controls.Add(this.createDateLabel);
            this.groupBox1.Controls.Add(this.modifyDateLabel);
            this.groupBox1.Controls.Add(this.modifyDateVCLibDateBox);
            this.groupBox1.Controls.Add(this.ObjectStatusLabel);
            this.groupBox1.Controls.Add(this.ObjectStatusDbcComboBoxTbl);
            this.groupBox1.Controls.Add(this.deleteDateLabel);
            this.groupBox1.Controls.Add(this.deleteDateVCLibDateBox);
            this.groupBox1.Controls.Add(this.deleteReasonLabel);
            this.groupBox1.Controls.Add(this.deleteReasonVCLibLinkBox);
            this.groupBox1.Location = new System.Drawing.Point(22, 585);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(561, 178);
            this.groupBox1.TabIndex = 195;
            this.groupBox1.TabStop = false;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(8, 147);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(109, 13);
            this.linkLabel1.TabIndex = 130;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "История изменений";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // DeleteButton
            // 
            this.DeleteButton.Location = new System.Drawing.Point(188, 147);
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.Size = new System.Drawing.Size(150, 23);
            this.DeleteButton.TabIndex = 130;
            this.DeleteButton.Text = "Пометить к удалению";
            this.DeleteButton.UseVisualStyleBackColor = true;
            this.DeleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
            // 
            // createDateVCLibDateBox
            // 
            this.createDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.createDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.createDateVCLibDateBox.Enabled = false;
            this.createDateVCLibDateBox.Location = new System.Drawing.Point(257, 41);
            this.createDateVCLibDateBox.Name = "createDateVCLibDateBox";
            this.createDateVCLibDateBox.Size = new System.Drawing.Size(116, 20);
            this.createDateVCLibDateBox.TabIndex = 27;
            // 
            // createDateLabel
            // 
            this.createDateLabel.AutoSize = true;
            this.createDateLabel.Location = new System.Drawing.Point(8, 43);
            this.createDateLabel.Name = "createDateLabel";
            this.createDateLabel.Size = new System.Drawing.Size(170, 13);
            this.createDateLabel.TabIndex = 26;
            this.createDateLabel.Text = "Дата и время создания записи:";
            // 
            // modifyDateLabel
            // 
            this.modifyDateLabel.AutoSize = true;
            this.modifyDateLabel.Location = new System.Drawing.Point(8, 69);
            this.modifyDateLabel.Name = "modifyDateLabel";
            this.modifyDateLabel.Size = new System.Drawing.Size(240, 13);
            this.modifyDateLabel.TabIndex = 28;
            this.modifyDateLabel.Text = "Дата и время последнего изменения записи:";
            // 
            // modifyDateVCLibDateBox
            // 
            this.modifyDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.modifyDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.modifyDateVCLibDateBox.Enabled = false;
            this.modifyDateVCLibDateBox.Location = new System.Drawing.Point(257, 66);
            this.modifyDateVCLibDateBox.Name = "modifyDateVCLibDateBox";
            this.modifyDateVCLibDateBox.Size = new System.Drawing.Size(116, 20);
            this.modifyDateVCLibDateBox.TabIndex = 29;
            // 
            // ObjectStatusLabel
            // 
            this.ObjectStatusLabel.AutoSize = true;
            this.ObjectStatusLabel.Location = new System.Drawing.Point(8, 17);
            this.ObjectStatusLabel.Name = "ObjectStatusLabel";
            this.ObjectStatusLabel.Size = new System.Drawing.Size(44, 13);
            this.ObjectStatusLabel.TabIndex = 32;
            this.ObjectStatusLabel.Text = "Статус:";
            // 
            // ObjectStatusDbcComboBoxTbl
            // 
            this.ObjectStatusDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.ObjectStatusDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ObjectStatusDbcComboBoxTbl.Enabled = false;
            this.ObjectStatusDbcComboBoxTbl.ForceReadOnly = true;
            this.ObjectStatusDbcComboBoxTbl.FormattingEnabled = true;
            this.ObjectStatusDbcComboBoxTbl.Location = new System.Drawing.Point(257, 15);
            this.ObjectStatusDbcComboBoxTbl.Name = "ObjectStatusDbcComboBoxTbl";
            this.ObjectStatusDbcComboBoxTbl.Size = new System.Drawing.Size(286, 21);
            this.ObjectStatusDbcComboBoxTbl.TabIndex = 33;
            // 
            // deleteDateLabel
            // 
            this.deleteDateLabel.AutoSize = true;
            this.deleteDateLabel.Location = new System.Drawing.Point(8, 95);
            this.deleteDateLabel.Name = "deleteDateLabel";
            this.deleteDateLabel.Size = new System.Drawing.Size(86, 13);
            this.deleteDateLabel.TabIndex = 20;
            this.deleteDateLabel.Text = "Дата удаления:";
            // 
            // deleteDateVCLibDateBox
            // 
            this.deleteDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.deleteDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.deleteDateVCLibDateBox.Enabled = false;
            this.deleteDateVCLibDateBox.Location = new System.Drawing.Point(257, 91);
            this.deleteDateVCLibDateBox.Name = "deleteDateVCLibDateBox";
            this.deleteDateVCLibDateBox.Size = new System.Drawing.Size(116, 20);
            this.deleteDateVCLibDateBox.TabIndex = 21;
            // 
            // deleteReasonLabel
            // 
            this.deleteReasonLabel.AutoSize = true;
            this.deleteReasonLabel.Location = new System.Drawing.Point(8, 118);
            this.deleteReasonLabel.Name = "deleteReasonLabel";
            this.deleteReasonLabel.Size = new System.Drawing.Size(103, 13);
            this.deleteReasonLabel.TabIndex = 22;
            this.deleteReasonLabel.Text = "Причина удаления:";
            // 
            // deleteReasonVCLibLinkBox
            // 
            this.deleteReasonVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.deleteReasonVCLibLinkBox.Enabled = false;
            this.deleteReasonVCLibLinkBox.EnteredText = "";
            this.deleteReasonVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.deleteReasonVCLibLinkBox.Location = new System.Drawing.Point(257, 118);
            this.deleteReasonVCLibLinkBox.Name = "deleteReasonVCLibLinkBox";
            this.deleteReasonVCLibLinkBox.Size = new System.Drawing.Size(279, 20);
            this.deleteReasonVCLibLinkBox.TabIndex = 23;
            // 
            // routingOKSDbcComboBox
            // 
            this.routingOKSDbcComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.routingOKSDbcComboBox.FormattingEnabled = true;
            this.routingOKSDbcComboBox.Items.AddRange(new object[] {
            "РСЦ",
            "ПСО",
            "не входит в маршрутизацию"});
            this.routingOKSDbcComboBox.Location = new System.Drawing.Point(821, 472);
            this.routingOKSDbcComboBox.Name = "routingOKSDbcComboBox";
            this.routingOKSDbcComboBox.Size = new System.Drawing.Size(317, 21);
            this.routingOKSDbcComboBox.TabIndex = 196;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.FRMOmedicalAidForm);
            this.tabControl2.Controls.Add(this.FRMOmedicalAidCondition);
            this.tabControl2.Controls.Add(this.FRMOmedicalSubjectId);
            this.tabControl2.Controls.Add(this.FRMOStructurestabPage);
            this.tabControl2.Controls.Add(this.FRMOLandsstabPage);
            this.tabControl2.Controls.Add(this.tabPage1);
            this.tabControl2.Location = new System.Drawing.Point(602, 590);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(536, 145);
            this.tabControl2.TabIndex = 194;
            // 
            // FRMOmedicalAidForm
            // 
            this.FRMOmedicalAidForm.Controls.Add(this.FrmoMedicalAidFormsDbcListView);
            this.FRMOmedicalAidForm.Location = new System.Drawing.Point(4, 22);
            this.FRMOmedicalAidForm.Name = "FRMOmedicalAidForm";
            this.FRMOmedicalAidForm.Padding = new System.Windows.Forms.Padding(3);
            this.FRMOmedicalAidForm.Size = new System.Drawing.Size(528, 119);
            this.FRMOmedicalAidForm.TabIndex = 0;
            this.FRMOmedicalAidForm.Text = "Форма оказания мед.помощи";
            this.FRMOmedicalAidForm.UseVisualStyleBackColor = true;
            // 
            // FrmoMedicalAidFormsDbcListView
            // 
            this.FrmoMedicalAidFormsDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FrmoMedicalAidFormsDbcListView.CanOpenObjects = false;
            this.FrmoMedicalAidFormsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.FrmoMedicalAidFormsDbcListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FrmoMedicalAidFormsDbcListView.FullRowSelect = true;
            this.FrmoMedicalAidFormsDbcListView.GridLines = true;
            this.FrmoMedicalAidFormsDbcListView.HeaderImages = null;
            this.FrmoMedicalAidFormsDbcListView.HideSelection = false;
            this.FrmoMedicalAidFormsDbcListView.Location = new System.Drawing.Point(3, 3);
            this.FrmoMedicalAidFormsDbcListView.MultiSelect = false;
            this.FrmoMedicalAidFormsDbcListView.Name = "FrmoMedicalAidFormsDbcListView";
            this.FrmoMedicalAidFormsDbcListView.OwnerDraw = true;
            this.FrmoMedicalAidFormsDbcListView.SelectedObject = null;
            this.FrmoMedicalAidFormsDbcListView.ShowItemToolTips = true;
            this.FrmoMedicalAidFormsDbcListView.Size = new System.Drawing.Size(522, 113);
            this.FrmoMedicalAidFormsDbcListView.StyleType = null;
            this.FrmoMedicalAidFormsDbcListView.TabIndex = 126;
            this.FrmoMedicalAidFormsDbcListView.UseCompatibleStateImageBehavior = false;
            this.FrmoMedicalAidFormsDbcListView.View = System.Windows.Forms.View.Details;
            this.FrmoMedicalAidFormsDbcListView.ViewFilter = null;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Наименование";
            this.columnHeader1.Width = 500;
            // 
            // FRMOmedicalAidCondition
            // 
            this.FRMOmedicalAidCondition.Controls.Add(this.FrmoMedicalAidConditionssDbcListView);
            this.FRMOmedicalAidCondition.Location = new System.Drawing.Point(4, 22);
            this.FRMOmedicalAidCondition.Name = "FRMOmedicalAidCondition";
            this.FRMOmedicalAidCondition.Padding = new System.Windows.Forms.Padding(3);
            this.FRMOmedicalAidCondition.Size = new System.Drawing.Size(528, 119);
            this.FRMOmedicalAidCondition.TabIndex = 1;
            this.FRMOmedicalAidCondition.Text = "Условия оказания мед.помощи";
            this.FRMOmedicalAidCondition.UseVisualStyleBackColor = true;
            // 
            // FrmoMedicalAidConditionssDbcListView
            // 
            this.FrmoMedicalAidConditionssDbcListView.CanOpenObjects = false;
            this.FrmoMedicalAidConditionssDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
            this.FrmoMedicalAidConditionssDbcListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FrmoMedicalAidConditionssDbcListView.FullRowSelect = true;
            this.FrmoMedicalAidConditionssDbcListView.GridLines = true;
            this.FrmoMedicalAidConditionssDbcListView.HeaderImages = null;
            this.FrmoMedicalAidConditionssDbcListView.HideSelection = false;
            this.FrmoMedicalAidConditionssDbcListView.Location = new System.Drawing.Point(3, 3);
            this.FrmoMedicalAidConditionssDbcListView.MultiSelect = false;
            this.FrmoMedicalAidConditionssDbcListView.Name = "FrmoMedicalAidConditionssDbcListView";
            this.FrmoMedicalAidConditionssDbcListView.OwnerDraw = true;
            this.FrmoMedicalAidConditionssDbcListView.SelectedObject = null;
            this.FrmoMedicalAidConditionssDbcListView.ShowItemToolTips = true;
            this.FrmoMedicalAidConditionssDbcListView.Size = new System.Drawing.Size(522, 113);
            this.FrmoMedicalAidConditionssDbcListView.StyleType = null;
            this.FrmoMedicalAidConditionssDbcListView.TabIndex = 127;
            this.FrmoMedicalAidConditionssDbcListView.UseCompatibleStateImageBehavior = false;
            this.FrmoMedicalAidConditionssDbcListView.View = System.Windows.Forms.View.Details;
            this.FrmoMedicalAidConditionssDbcListView.ViewFilter = null;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Наименование";
            this.columnHeader2.Width = 500;
            // 
            // FRMOmedicalSubjectId
            // 
            this.FRMOmedicalSubjectId.Controls.Add(this.FrmoMedicalSubjectIdsDbcListView2);
            this.FRMOmedicalSubjectId.Location = new System.Drawing.Point(4, 22);
            this.FRMOmedicalSubjectId.Name = "FRMOmedicalSubjectId";
            this.FRMOmedicalSubjectId.Padding = new System.Windows.Forms.Padding(3);
            this.FRMOmedicalSubjectId.Size = new System.Drawing.Size(528, 119);
            this.FRMOmedicalSubjectId.TabIndex = 2;
            this.FRMOmedicalSubjectId.Text = "Тип субъекта организации";
            this.FRMOmedicalSubjectId.UseVisualStyleBackColor = true;
            // 
            // FrmoMedicalSubjectIdsDbcListView2
            // 
            this.FrmoMedicalSubjectIdsDbcListView2.CanOpenObjects = true;
            this.FrmoMedicalSubjectIdsDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FrmoMedicalSubjectIdsDbcListView2.ForceReadOnly = false;
            this.FrmoMedicalSubjectIdsDbcListView2.FullRowSelect = true;
            this.FrmoMedicalSubjectIdsDbcListView2.GridLines = true;
            this.FrmoMedicalSubjectIdsDbcListView2.HideSelection = false;
            this.FrmoMedicalSubjectIdsDbcListView2.Location = new System.Drawing.Point(3, 3);
            this.FrmoMedicalSubjectIdsDbcListView2.Name = "FrmoMedicalSubjectIdsDbcListView2";
            this.FrmoMedicalSubjectIdsDbcListView2.OwnerDraw = true;
            this.FrmoMedicalSubjectIdsDbcListView2.SelectedObject = null;
            this.FrmoMedicalSubjectIdsDbcListView2.ShowItemToolTips = true;
            this.FrmoMedicalSubjectIdsDbcListView2.Size = new System.Drawing.Size(522, 113);
            this.FrmoMedicalSubjectIdsDbcListView2.StyleType = null;
            this.FrmoMedicalSubjectIdsDbcListView2.TabIndex = 95;
            this.FrmoMedicalSubjectIdsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.FrmoMedicalSubjectIdsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // FRMOStructurestabPage
            // 
            this.FRMOStructurestabPage.Controls.Add(this.FrmoStructuresDbcListView2);
            this.FRMOStructurestabPage.Location = new System.Drawing.Point(4, 22);
            this.FRMOStructurestabPage.Name = "FRMOStructurestabPage";
            this.FRMOStructurestabPage.Padding = new System.Windows.Forms.Padding(3);
            this.FRMOStructurestabPage.Size = new System.Drawing.Size(528, 119);
            this.FRMOStructurestabPage.TabIndex = 3;
            this.FRMOStructurestabPage.Text = "Структура организации";
            this.FRMOStructurestabPage.UseVisualStyleBackColor = true;
            // 
            // FrmoStructuresDbcListView2
            // 
            this.FrmoStructuresDbcListView2.CanOpenObjects = true;
            this.FrmoStructuresDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FrmoStructuresDbcListView2.ForceReadOnly = false;
            this.FrmoStructuresDbcListView2.FullRowSelect = true;
            this.FrmoStructuresDbcListView2.GridLines = true;
            this.FrmoStructuresDbcListView2.HideSelection = false;
            this.FrmoStructuresDbcListView2.Location = new System.Drawing.Point(3, 3);
            this.FrmoStructuresDbcListView2.Name = "FrmoStructuresDbcListView2";
            this.FrmoStructuresDbcListView2.OwnerDraw = true;
            this.FrmoStructuresDbcListView2.SelectedObject = null;
            this.FrmoStructuresDbcListView2.ShowItemToolTips = true;
            this.FrmoStructuresDbcListView2.Size = new System.Drawing.Size(522, 113);
            this.FrmoStructuresDbcListView2.StyleType = null;
            this.FrmoStructuresDbcListView2.TabIndex = 88;
            this.FrmoStructuresDbcListView2.UseCompatibleStateImageBehavior = false;
            this.FrmoStructuresDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // FRMOLandsstabPage
            // 
            this.FRMOLandsstabPage.Controls.Add(this.FrmoLandssDbcListView);
            this.FRMOLandsstabPage.Location = new System.Drawing.Point(4, 22);
            this.FRMOLandsstabPage.Name = "FRMOLandsstabPage";
            this.FRMOLandsstabPage.Padding = new System.Windows.Forms.Padding(3);
            this.FRMOLandsstabPage.Size = new System.Drawing.Size(528, 119);
            this.FRMOLandsstabPage.TabIndex = 4;
            this.FRMOLandsstabPage.Text = "Земельные участки";
            this.FRMOLandsstabPage.UseVisualStyleBackColor = true;
            // 
            // FrmoLandssDbcListView
            // 
            this.FrmoLandssDbcListView.CanOpenObjects = true;
            this.FrmoLandssDbcListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FrmoLandssDbcListView.ForceReadOnly = false;
            this.FrmoLandssDbcListView.FullRowSelect = true;
            this.FrmoLandssDbcListView.GridLines = true;
            this.FrmoLandssDbcListView.HideSelection = false;
            this.FrmoLandssDbcListView.Location = new System.Drawing.Point(3, 3);
            this.FrmoLandssDbcListView.Name = "FrmoLandssDbcListView";
            this.FrmoLandssDbcListView.OwnerDraw = true;
            this.FrmoLandssDbcListView.SelectedObject = null;
            this.FrmoLandssDbcListView.ShowItemToolTips = true;
            this.FrmoLandssDbcListView.Size = new System.Drawing.Size(522, 113);
            this.FrmoLandssDbcListView.StyleType = null;
            this.FrmoLandssDbcListView.TabIndex = 89;
            this.FrmoLandssDbcListView.UseCompatibleStateImageBehavior = false;
            this.FrmoLandssDbcListView.View = System.Windows.Forms.View.Details;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.marksDbcListView2);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(528, 119);
            this.tabPage1.TabIndex = 5;
            this.tabPage1.Text = "Специализированные признаки";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // marksDbcListView2
            // 
            this.marksDbcListView2.CanOpenObjects = true;
            this.marksDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.marksDbcListView2.ForceReadOnly = false;
            this.marksDbcListView2.FullRowSelect = true;
            this.marksDbcListView2.GridLines = true;
            this.marksDbcListView2.HideSelection = false;
            this.marksDbcListView2.Location = new System.Drawing.Point(3, 3);
            this.marksDbcListView2.Name = "marksDbcListView2";
            this.marksDbcListView2.OwnerDraw = true;
            this.marksDbcListView2.SelectedObject = null;
            this.marksDbcListView2.ShowItemToolTips = true;
            this.marksDbcListView2.Size = new System.Drawing.Size(522, 113);
            this.marksDbcListView2.StyleType = null;
            this.marksDbcListView2.TabIndex = 50;
            this.marksDbcListView2.UseCompatibleStateImageBehavior = false;
            this.marksDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // medicalInformationSystemDbcCheckBox
            // 
            this.medicalInformationSystemDbcCheckBox.AutoSize = true;
            this.medicalInformationSystemDbcCheckBox.Location = new System.Drawing.Point(609, 559);
            this.medicalInformationSystemDbcCheckBox.Name = "medicalInformationSystemDbcCheckBox";
            this.medicalInformationSystemDbcCheckBox.Size = new System.Drawing.Size(279, 17);
            this.medicalInformationSystemDbcCheckBox.TabIndex = 185;
            this.medicalInformationSystemDbcCheckBox.Text = "Наличие медицинской информационной системы";
            this.medicalInformationSystemDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // nameFullDbcTextBox
            // 
            this.nameFullDbcTextBox.Location = new System.Drawing.Point(158, 42);
            this.nameFullDbcTextBox.Name = "nameFullDbcTextBox";
            this.nameFullDbcTextBox.Size = new System.Drawing.Size(422, 20);
            this.nameFullDbcTextBox.TabIndex = 140;
            // 
            // parkingAreaPELVETECNumBox
            // 
            this.parkingAreaPELVETECNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.parkingAreaPELVETECNumBox.Editing = false;
            this.parkingAreaPELVETECNumBox.Location = new System.Drawing.Point(821, 360);
            this.parkingAreaPELVETECNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.parkingAreaPELVETECNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.parkingAreaPELVETECNumBox.Name = "parkingAreaPELVETECNumBox";
            this.parkingAreaPELVETECNumBox.Size = new System.Drawing.Size(317, 20);
            this.parkingAreaPELVETECNumBox.TabIndex = 174;
            // 
            // nameShortDbcTextBox
            // 
            this.nameShortDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nameShortDbcTextBox.Location = new System.Drawing.Point(272, 122);
            this.nameShortDbcTextBox.Name = "nameShortDbcTextBox";
            this.nameShortDbcTextBox.Size = new System.Drawing.Size(306, 20);
            this.nameShortDbcTextBox.TabIndex = 142;
            // 
            // innDbcTextBox
            // 
            this.innDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.innDbcTextBox.Location = new System.Drawing.Point(272, 149);
            this.innDbcTextBox.Name = "innDbcTextBox";
            this.innDbcTextBox.Size = new System.Drawing.Size(306, 20);
            this.innDbcTextBox.TabIndex = 144;
            // 
            // emailDbcTextBox
            // 
            this.emailDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.emailDbcTextBox.Location = new System.Drawing.Point(821, 388);
            this.emailDbcTextBox.Name = "emailDbcTextBox";
            this.emailDbcTextBox.Size = new System.Drawing.Size(317, 20);
            this.emailDbcTextBox.TabIndex = 180;
            // 
            // kppDbcTextBox
            // 
            this.kppDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.kppDbcTextBox.Location = new System.Drawing.Point(272, 174);
            this.kppDbcTextBox.Name = "kppDbcTextBox";
            this.kppDbcTextBox.Size = new System.Drawing.Size(306, 20);
            this.kppDbcTextBox.TabIndex = 146;
            // 
            // siteDbcTextBox
            // 
            this.siteDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.siteDbcTextBox.Location = new System.Drawing.Point(821, 416);
            this.siteDbcTextBox.Name = "siteDbcTextBox";
            this.siteDbcTextBox.Size = new System.Drawing.Size(317, 20);
            this.siteDbcTextBox.TabIndex = 182;
            // 
            // attachedPeoplePELVETECNumBox
            // 
            this.attachedPeoplePELVETECNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.attachedPeoplePELVETECNumBox.Editing = false;
            this.attachedPeoplePELVETECNumBox.Location = new System.Drawing.Point(821, 444);
            this.attachedPeoplePELVETECNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.attachedPeoplePELVETECNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.attachedPeoplePELVETECNumBox.Name = "attachedPeoplePELVETECNumBox";
            this.attachedPeoplePELVETECNumBox.Size = new System.Drawing.Size(317, 20);
            this.attachedPeoplePELVETECNumBox.TabIndex = 184;
            // 
            // ogrnDbcTextBox
            // 
            this.ogrnDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ogrnDbcTextBox.Location = new System.Drawing.Point(272, 199);
            this.ogrnDbcTextBox.Name = "ogrnDbcTextBox";
            this.ogrnDbcTextBox.Size = new System.Drawing.Size(306, 20);
            this.ogrnDbcTextBox.TabIndex = 148;
            // 
            // routingNumberDbcTextBox
            // 
            this.routingNumberDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.routingNumberDbcTextBox.Location = new System.Drawing.Point(821, 501);
            this.routingNumberDbcTextBox.Name = "routingNumberDbcTextBox";
            this.routingNumberDbcTextBox.Size = new System.Drawing.Size(317, 20);
            this.routingNumberDbcTextBox.TabIndex = 188;
            // 
            // maxServiceDistancePELVETECNumBox
            // 
            this.maxServiceDistancePELVETECNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.maxServiceDistancePELVETECNumBox.Editing = false;
            this.maxServiceDistancePELVETECNumBox.Location = new System.Drawing.Point(440, 559);
            this.maxServiceDistancePELVETECNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.maxServiceDistancePELVETECNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.maxServiceDistancePELVETECNumBox.Name = "maxServiceDistancePELVETECNumBox";
            this.maxServiceDistancePELVETECNumBox.Size = new System.Drawing.Size(138, 20);
            this.maxServiceDistancePELVETECNumBox.TabIndex = 191;
            // 
            // parentIdDbcTextBox
            // 
            this.parentIdDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.parentIdDbcTextBox.Location = new System.Drawing.Point(272, 274);
            this.parentIdDbcTextBox.Name = "parentIdDbcTextBox";
            this.parentIdDbcTextBox.Size = new System.Drawing.Size(306, 20);
            this.parentIdDbcTextBox.TabIndex = 152;
            // 
            // oldOidDbcTextBox
            // 
            this.oldOidDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oldOidDbcTextBox.Location = new System.Drawing.Point(272, 351);
            this.oldOidDbcTextBox.Name = "oldOidDbcTextBox";
            this.oldOidDbcTextBox.Size = new System.Drawing.Size(306, 20);
            this.oldOidDbcTextBox.TabIndex = 158;
            // 
            // founderDbcTextBox
            // 
            this.founderDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.founderDbcTextBox.Location = new System.Drawing.Point(272, 324);
            this.founderDbcTextBox.Name = "founderDbcTextBox";
            this.founderDbcTextBox.Size = new System.Drawing.Size(306, 20);
            this.founderDbcTextBox.TabIndex = 156;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(19, 74);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(111, 13);
            this.label1.TabIndex = 192;
            this.label1.Text = "Юридический адрес:";
            // 
            // FrmoMoAddressLabel
            // 
            this.FrmoMoAddressLabel.AutoSize = true;
            this.FrmoMoAddressLabel.Location = new System.Drawing.Point(19, 100);
            this.FrmoMoAddressLabel.Name = "FrmoMoAddressLabel";
            this.FrmoMoAddressLabel.Size = new System.Drawing.Size(41, 13);
            this.FrmoMoAddressLabel.TabIndex = 193;
            this.FrmoMoAddressLabel.Text = "Адрес:";
            // 
            // nameFullLabel
            // 
            this.nameFullLabel.AutoSize = true;
            this.nameFullLabel.Location = new System.Drawing.Point(19, 46);
            this.nameFullLabel.Name = "nameFullLabel";
            this.nameFullLabel.Size = new System.Drawing.Size(125, 13);
            this.nameFullLabel.TabIndex = 139;
            this.nameFullLabel.Text = "Полное наименование:";
            // 
            // parkingAreaLabel
            // 
            this.parkingAreaLabel.AutoSize = true;
            this.parkingAreaLabel.Location = new System.Drawing.Point(608, 363);
            this.parkingAreaLabel.Name = "parkingAreaLabel";
            this.parkingAreaLabel.Size = new System.Drawing.Size(183, 13);
            this.parkingAreaLabel.TabIndex = 173;
            this.parkingAreaLabel.Text = "Площадь автомобильной стоянки:";
            // 
            // primaryVascularDbcCheckBox
            // 
            this.primaryVascularDbcCheckBox.AutoSize = true;
            this.primaryVascularDbcCheckBox.Location = new System.Drawing.Point(609, 532);
            this.primaryVascularDbcCheckBox.Name = "primaryVascularDbcCheckBox";
            this.primaryVascularDbcCheckBox.Size = new System.Drawing.Size(289, 17);
            this.primaryVascularDbcCheckBox.TabIndex = 189;
            this.primaryVascularDbcCheckBox.Text = "Идентификатор первичного сосудистого отделения";
            this.primaryVascularDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // moAgencyKindIdLabel
            // 
            this.moAgencyKindIdLabel.AutoSize = true;
            this.moAgencyKindIdLabel.Location = new System.Drawing.Point(17, 432);
            this.moAgencyKindIdLabel.Name = "moAgencyKindIdLabel";
            this.moAgencyKindIdLabel.Size = new System.Drawing.Size(160, 13);
            this.moAgencyKindIdLabel.TabIndex = 165;
            this.moAgencyKindIdLabel.Text = "Описание вида деятельности:";
            // 
            // okopfIdVCLibLinkBox
            // 
            this.okopfIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.okopfIdVCLibLinkBox.EnteredText = "";
            this.okopfIdVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.okopfIdVCLibLinkBox.Location = new System.Drawing.Point(272, 407);
            this.okopfIdVCLibLinkBox.Name = "okopfIdVCLibLinkBox";
            this.okopfIdVCLibLinkBox.Size = new System.Drawing.Size(306, 20);
            this.okopfIdVCLibLinkBox.TabIndex = 164;
            // 
            // ogrnDateLabel
            // 
            this.ogrnDateLabel.AutoSize = true;
            this.ogrnDateLabel.Location = new System.Drawing.Point(16, 225);
            this.ogrnDateLabel.Name = "ogrnDateLabel";
            this.ogrnDateLabel.Size = new System.Drawing.Size(181, 13);
            this.ogrnDateLabel.TabIndex = 175;
            this.ogrnDateLabel.Text = "Дата присвоения ОГРН/ОГРНИП:";
            // 
            // moAgencyKindIdVCLibLinkBox
            // 
            this.moAgencyKindIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.moAgencyKindIdVCLibLinkBox.EnteredText = "";
            this.moAgencyKindIdVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.moAgencyKindIdVCLibLinkBox.Location = new System.Drawing.Point(272, 432);
            this.moAgencyKindIdVCLibLinkBox.Name = "moAgencyKindIdVCLibLinkBox";
            this.moAgencyKindIdVCLibLinkBox.Size = new System.Drawing.Size(306, 20);
            this.moAgencyKindIdVCLibLinkBox.TabIndex = 166;
            // 
            // ogrnDateVCLibDateBox
            // 
            this.ogrnDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ogrnDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.ogrnDateVCLibDateBox.Location = new System.Drawing.Point(272, 225);
            this.ogrnDateVCLibDateBox.Name = "ogrnDateVCLibDateBox";
            this.ogrnDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.ogrnDateVCLibDateBox.TabIndex = 176;
            // 
            // okopfIdLabel
            // 
            this.okopfIdLabel.AutoSize = true;
            this.okopfIdLabel.Location = new System.Drawing.Point(17, 407);
            this.okopfIdLabel.Name = "okopfIdLabel";
            this.okopfIdLabel.Size = new System.Drawing.Size(111, 13);
            this.okopfIdLabel.TabIndex = 163;
            this.okopfIdLabel.Text = "ОКОПФ для ФРМО:";
            // 
            // moAgencyProfileIdLabel
            // 
            this.moAgencyProfileIdLabel.AutoSize = true;
            this.moAgencyProfileIdLabel.Location = new System.Drawing.Point(17, 457);
            this.moAgencyProfileIdLabel.Name = "moAgencyProfileIdLabel";
            this.moAgencyProfileIdLabel.Size = new System.Drawing.Size(180, 13);
            this.moAgencyProfileIdLabel.TabIndex = 167;
            this.moAgencyProfileIdLabel.Text = "Описание профиля деятельности:";
            // 
            // nameShortLabel
            // 
            this.nameShortLabel.AutoSize = true;
            this.nameShortLabel.Location = new System.Drawing.Point(17, 125);
            this.nameShortLabel.Name = "nameShortLabel";
            this.nameShortLabel.Size = new System.Drawing.Size(157, 13);
            this.nameShortLabel.TabIndex = 141;
            this.nameShortLabel.Text = "Сокращенное наименование:";
            // 
            // moAgencyProfileIdVCLibLinkBox
            // 
            this.moAgencyProfileIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.moAgencyProfileIdVCLibLinkBox.EnteredText = "";
            this.moAgencyProfileIdVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.moAgencyProfileIdVCLibLinkBox.Location = new System.Drawing.Point(272, 457);
            this.moAgencyProfileIdVCLibLinkBox.Name = "moAgencyProfileIdVCLibLinkBox";
            this.moAgencyProfileIdVCLibLinkBox.Size = new System.Drawing.Size(306, 20);
            this.moAgencyProfileIdVCLibLinkBox.TabIndex = 168;
            // 
            // moTerritoryIdLabel
            // 
            this.moTerritoryIdLabel.AutoSize = true;
            this.moTerritoryIdLabel.Location = new System.Drawing.Point(17, 482);
            this.moTerritoryIdLabel.Name = "moTerritoryIdLabel";
            this.moTerritoryIdLabel.Size = new System.Drawing.Size(147, 13);
            this.moTerritoryIdLabel.TabIndex = 169;
            this.moTerritoryIdLabel.Text = "Территориальный признак:";
            // 
            // regionIdVCLibLinkBox
            // 
            this.regionIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.regionIdVCLibLinkBox.EnteredText = "";
            this.regionIdVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.regionIdVCLibLinkBox.Location = new System.Drawing.Point(272, 382);
            this.regionIdVCLibLinkBox.Name = "regionIdVCLibLinkBox";
            this.regionIdVCLibLinkBox.Size = new System.Drawing.Size(306, 20);
            this.regionIdVCLibLinkBox.TabIndex = 162;
            // 
            // moTerritoryIdVCLibLinkBox
            // 
            this.moTerritoryIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.moTerritoryIdVCLibLinkBox.EnteredText = "";
            this.moTerritoryIdVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.moTerritoryIdVCLibLinkBox.Location = new System.Drawing.Point(272, 482);
            this.moTerritoryIdVCLibLinkBox.Name = "moTerritoryIdVCLibLinkBox";
            this.moTerritoryIdVCLibLinkBox.Size = new System.Drawing.Size(306, 20);
            this.moTerritoryIdVCLibLinkBox.TabIndex = 170;
            // 
            // moLevelIdLabel
            // 
            this.moLevelIdLabel.AutoSize = true;
            this.moLevelIdLabel.Location = new System.Drawing.Point(17, 507);
            this.moLevelIdLabel.Name = "moLevelIdLabel";
            this.moLevelIdLabel.Size = new System.Drawing.Size(193, 13);
            this.moLevelIdLabel.TabIndex = 171;
            this.moLevelIdLabel.Text = "Уровень медицинской организации:";
            // 
            // regionIdLabel
            // 
            this.regionIdLabel.AutoSize = true;
            this.regionIdLabel.Location = new System.Drawing.Point(17, 382);
            this.regionIdLabel.Name = "regionIdLabel";
            this.regionIdLabel.Size = new System.Drawing.Size(186, 13);
            this.regionIdLabel.TabIndex = 161;
            this.regionIdLabel.Text = "Субъекты Российской Федерации:";
            // 
            // moLevelIdVCLibLinkBox
            // 
            this.moLevelIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.moLevelIdVCLibLinkBox.EnteredText = "";
            this.moLevelIdVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.moLevelIdVCLibLinkBox.Location = new System.Drawing.Point(272, 507);
            this.moLevelIdVCLibLinkBox.Name = "moLevelIdVCLibLinkBox";
            this.moLevelIdVCLibLinkBox.Size = new System.Drawing.Size(306, 20);
            this.moLevelIdVCLibLinkBox.TabIndex = 172;
            // 
            // innLabel
            // 
            this.innLabel.AutoSize = true;
            this.innLabel.Location = new System.Drawing.Point(17, 149);
            this.innLabel.Name = "innLabel";
            this.innLabel.Size = new System.Drawing.Size(102, 13);
            this.innLabel.TabIndex = 143;
            this.innLabel.Text = "ИНН организации:";
            // 
            // LpuMainVCLibLinkBox
            // 
            this.LpuMainVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LpuMainVCLibLinkBox.EnteredText = "";
            this.LpuMainVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LpuMainVCLibLinkBox.Location = new System.Drawing.Point(158, 12);
            this.LpuMainVCLibLinkBox.Name = "LpuMainVCLibLinkBox";
            this.LpuMainVCLibLinkBox.Size = new System.Drawing.Size(422, 20);
            this.LpuMainVCLibLinkBox.TabIndex = 160;
            // 
            // eoOrganizationTypeLabel
            // 
            this.eoOrganizationTypeLabel.AutoSize = true;
            this.eoOrganizationTypeLabel.Location = new System.Drawing.Point(17, 533);
            this.eoOrganizationTypeLabel.Name = "eoOrganizationTypeLabel";
            this.eoOrganizationTypeLabel.Size = new System.Drawing.Size(189, 13);
            this.eoOrganizationTypeLabel.TabIndex = 177;
            this.eoOrganizationTypeLabel.Text = "Тип образовательной организации:";
            // 
            // LpuMainLabel
            // 
            this.LpuMainLabel.AutoSize = true;
            this.LpuMainLabel.Location = new System.Drawing.Point(19, 15);
            this.LpuMainLabel.Name = "LpuMainLabel";
            this.LpuMainLabel.Size = new System.Drawing.Size(27, 13);
            this.LpuMainLabel.TabIndex = 159;
            this.LpuMainLabel.Text = "МО:";
            // 
            // eoOrganizationTypeVCLibLinkBox
            // 
            this.eoOrganizationTypeVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.eoOrganizationTypeVCLibLinkBox.EnteredText = "";
            this.eoOrganizationTypeVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.eoOrganizationTypeVCLibLinkBox.Location = new System.Drawing.Point(272, 533);
            this.eoOrganizationTypeVCLibLinkBox.Name = "eoOrganizationTypeVCLibLinkBox";
            this.eoOrganizationTypeVCLibLinkBox.Size = new System.Drawing.Size(306, 20);
            this.eoOrganizationTypeVCLibLinkBox.TabIndex = 178;
            // 
            // kppLabel
            // 
            this.kppLabel.AutoSize = true;
            this.kppLabel.Location = new System.Drawing.Point(17, 174);
            this.kppLabel.Name = "kppLabel";
            this.kppLabel.Size = new System.Drawing.Size(101, 13);
            this.kppLabel.TabIndex = 145;
            this.kppLabel.Text = "КПП организации:";
            // 
            // emailLabel
            // 
            this.emailLabel.AutoSize = true;
            this.emailLabel.Location = new System.Drawing.Point(608, 391);
            this.emailLabel.Name = "emailLabel";
            this.emailLabel.Size = new System.Drawing.Size(107, 13);
            this.emailLabel.TabIndex = 179;
            this.emailLabel.Text = "Электронная почта:";
            // 
            // siteLabel
            // 
            this.siteLabel.AutoSize = true;
            this.siteLabel.Location = new System.Drawing.Point(608, 419);
            this.siteLabel.Name = "siteLabel";
            this.siteLabel.Size = new System.Drawing.Size(73, 13);
            this.siteLabel.TabIndex = 181;
            this.siteLabel.Text = "Адрес сайта:";
            // 
            // ogrnLabel
            // 
            this.ogrnLabel.AutoSize = true;
            this.ogrnLabel.Location = new System.Drawing.Point(17, 199);
            this.ogrnLabel.Name = "ogrnLabel";
            this.ogrnLabel.Size = new System.Drawing.Size(107, 13);
            this.ogrnLabel.TabIndex = 147;
            this.ogrnLabel.Text = "ОГРН организации:";
            // 
            // attachedPeopleLabel
            // 
            this.attachedPeopleLabel.AutoSize = true;
            this.attachedPeopleLabel.Location = new System.Drawing.Point(608, 447);
            this.attachedPeopleLabel.Name = "attachedPeopleLabel";
            this.attachedPeopleLabel.Size = new System.Drawing.Size(176, 13);
            this.attachedPeopleLabel.TabIndex = 183;
            this.attachedPeopleLabel.Text = "Прикрепленное население к МО:";
            // 
            // routingOKSLabel
            // 
            this.routingOKSLabel.AutoSize = true;
            this.routingOKSLabel.Location = new System.Drawing.Point(608, 475);
            this.routingOKSLabel.Name = "routingOKSLabel";
            this.routingOKSLabel.Size = new System.Drawing.Size(190, 13);
            this.routingOKSLabel.TabIndex = 186;
            this.routingOKSLabel.Text = "Участие в маршрутизации при ОКС:";
            // 
            // orgTypeLabel
            // 
            this.orgTypeLabel.AutoSize = true;
            this.orgTypeLabel.Location = new System.Drawing.Point(17, 249);
            this.orgTypeLabel.Name = "orgTypeLabel";
            this.orgTypeLabel.Size = new System.Drawing.Size(97, 13);
            this.orgTypeLabel.TabIndex = 149;
            this.orgTypeLabel.Text = "Тип организации:";
            // 
            // routingNumberLabel
            // 
            this.routingNumberLabel.AutoSize = true;
            this.routingNumberLabel.Location = new System.Drawing.Point(608, 503);
            this.routingNumberLabel.Name = "routingNumberLabel";
            this.routingNumberLabel.Size = new System.Drawing.Size(181, 13);
            this.routingNumberLabel.TabIndex = 187;
            this.routingNumberLabel.Text = "Номер приказа о маршрутизации:";
            // 
            // orgTypeVCLibLinkBox
            // 
            this.orgTypeVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.orgTypeVCLibLinkBox.EnteredText = "";
            this.orgTypeVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.orgTypeVCLibLinkBox.Location = new System.Drawing.Point(272, 249);
            this.orgTypeVCLibLinkBox.Name = "orgTypeVCLibLinkBox";
            this.orgTypeVCLibLinkBox.Size = new System.Drawing.Size(306, 20);
            this.orgTypeVCLibLinkBox.TabIndex = 150;
            // 
            // parentIdLabel
            // 
            this.parentIdLabel.AutoSize = true;
            this.parentIdLabel.Location = new System.Drawing.Point(17, 274);
            this.parentIdLabel.Name = "parentIdLabel";
            this.parentIdLabel.Size = new System.Drawing.Size(231, 13);
            this.parentIdLabel.TabIndex = 151;
            this.parentIdLabel.Text = "Идентификатор головной организации (oid):";
            // 
            // maxServiceDistanceLabel
            // 
            this.maxServiceDistanceLabel.AutoSize = true;
            this.maxServiceDistanceLabel.Location = new System.Drawing.Point(17, 562);
            this.maxServiceDistanceLabel.Name = "maxServiceDistanceLabel";
            this.maxServiceDistanceLabel.Size = new System.Drawing.Size(417, 13);
            this.maxServiceDistanceLabel.TabIndex = 190;
            this.maxServiceDistanceLabel.Text = "Расстояние до наиболее удалённого обслуживаемого населённого пункта в км:";
            // 
            // moDeptIdLabel
            // 
            this.moDeptIdLabel.AutoSize = true;
            this.moDeptIdLabel.Location = new System.Drawing.Point(17, 299);
            this.moDeptIdLabel.Name = "moDeptIdLabel";
            this.moDeptIdLabel.Size = new System.Drawing.Size(193, 13);
            this.moDeptIdLabel.TabIndex = 153;
            this.moDeptIdLabel.Text = "Ведомственая принадлежность РФ:";
            // 
            // moDeptIdVCLibLinkBox
            // 
            this.moDeptIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.moDeptIdVCLibLinkBox.EnteredText = "";
            this.moDeptIdVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.moDeptIdVCLibLinkBox.Location = new System.Drawing.Point(272, 299);
            this.moDeptIdVCLibLinkBox.Name = "moDeptIdVCLibLinkBox";
            this.moDeptIdVCLibLinkBox.Size = new System.Drawing.Size(306, 20);
            this.moDeptIdVCLibLinkBox.TabIndex = 154;
            // 
            // oldOidLabel
            // 
            this.oldOidLabel.AutoSize = true;
            this.oldOidLabel.Location = new System.Drawing.Point(17, 351);
            this.oldOidLabel.Name = "oldOidLabel";
            this.oldOidLabel.Size = new System.Drawing.Size(90, 13);
            this.oldOidLabel.TabIndex = 157;
            this.oldOidLabel.Text = "Неактивный oid:";
            // 
            // founderLabel
            // 
            this.founderLabel.AutoSize = true;
            this.founderLabel.Location = new System.Drawing.Point(17, 324);
            this.founderLabel.Name = "founderLabel";
            this.founderLabel.Size = new System.Drawing.Size(138, 13);
            this.founderLabel.TabIndex = 155;
            this.founderLabel.Text = "Учредитель организации:";
            // 
            // FrmomoForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.AddressMoLabel);
            this.Controls.Add(this.AddressLabel);
            this.Controls.Add(this.OpenMoAddress);
            this.Controls.Add(this.OpenAddress);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.routingOKSDbcComboBox);
            this.Controls.Add(this.tabControl2);
            this.Controls.Add(this.medicalInformationSystemDbcCheckBox);
            this.Controls.Add(this.nameFullDbcTextBox);
            this.Controls.Add(this.parkingAreaPELVETECNumBox);
            this.Controls.Add(this.nameShortDbcTextBox);
            this.Controls.Add(this.innDbcTextBox);
            this.Controls.Add(this.emailDbcTextBox);
            this.Controls.Add(this.kppDbcTextBox);
            this.Controls.Add(this.siteDbcTextBox);
            this.Controls.Add(this.attachedPeoplePELVETECNumBox);
            this.Controls.Add(this.ogrnDbcTextBox);
            this.Controls.Add(this.routingNumberDbcTextBox);
            this.Controls.Add(this.maxServiceDistancePELVETECNumBox);
            this.Controls.Add(this.parentIdDbcTextBox);
            this.Controls.Add(this.oldOidDbcTextBox);
            this.Controls.Add(this.founderDbcTextBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.FrmoMoAddressLabel);
            this.Controls.Add(this.nameFullLabel);
            this.Controls.Add(this.parkingAreaLabel);
            this.Controls.Add(this.primaryVascularDbcCheckBox);
            this.Controls.Add(this.moAgencyKindIdLabel);
            this.Controls.Add(this.okopfIdVCLibLinkBox);
            this.Controls.Add(this.ogrnDateLabel);
            this.Controls.Add(this.moAgencyKindIdVCLibLinkBox);
            this.Controls.Add(this.ogrnDateVCLibDateBox);
            this.Controls.Add(this.okopfIdLabel);
            this.Controls.Add(this.moAgencyProfileIdLabel);
            this.Controls.Add(this.nameShortLabel);
            this.Controls.Add(this.moAgencyProfileIdVCLibLinkBox);
            this.Controls.Add(this.moTerritoryIdLabel);
            this.Controls.Add(this.regionIdVCLibLinkBox);
            this.Controls.Add(this.moTerritoryIdVCLibLinkBox);
            this.Controls.Add(this.moLevelIdLabel);
            this.Controls.Add(this.regionIdLabel);
            this.Controls.Add(this.moLevelIdVCLibLinkBox);
            this.Controls.Add(this.innLabel);
            this.Controls.Add(this.LpuMainVCLibLinkBox);
            this.Controls.Add(this.eoOrganizationTypeLabel);
            this.Controls.Add(this.LpuMainLabel);
            this.Controls.Add(this.eoOrganizationTypeVCLibLinkBox);
            this.Controls.Add(this.kppLabel);
            this.Controls.Add(this.emailLabel);
            this.Controls.Add(this.siteLabel);
            this.Controls.Add(this.ogrnLabel);
            this.Controls.Add(this.attachedPeopleLabel);
            this.Controls.Add(this.routingOKSLabel);
            this.Controls.Add(this.orgTypeLabel);
            this.Controls.Add(this.routingNumberLabel);
            this.Controls.Add(this.orgTypeVCLibLinkBox);
            this.Controls.Add(this.parentIdLabel);
            this.Controls.Add(this.maxServiceDistanceLabel);
            this.Controls.Add(this.moDeptIdLabel);
            this.Controls.Add(this.moDeptIdVCLibLinkBox);
            this.Controls.Add(this.oldOidLabel);
            this.Controls.Add(this.founderLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(1160, 775);
            this.Name = "FrmomoForm";
            this.Size = new System.Drawing.Size(1160, 775);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.FRMOmedicalAidForm.ResumeLayout(false);
            this.FRMOmedicalAidCondition.ResumeLayout(false);
            this.FRMOmedicalSubjectId.ResumeLayout(false);
            this.FRMOStructurestabPage.ResumeLayout(false);
            this.FRMOLandsstabPage.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label founderLabel;
        private System.Windows.Forms.Label oldOidLabel;
        private PriteTra.UI.VCLibLinkBox moDeptIdVCLibLinkBox;
        private System.Windows.Forms.Label moDeptIdLabel;
        private System.Windows.Forms.Label parentIdLabel;
        private System.Windows.Forms.Label maxServiceDistanceLabel;
        private System.Windows.Forms.Label routingNumberLabel;
        private System.Windows.Forms.Label orgTypeLabel;
        private System.Windows.Forms.Label ogrnLabel;
        private System.Windows.Forms.Label attachedPeopleLabel;
        private System.Windows.Forms.Label routingOKSLabel;
        private System.Windows.Forms.Label kppLabel;
        private System.Windows.Forms.Label emailLabel;
        private System.Windows.Forms.Label siteLabel;
        private System.Windows.Forms.Label eoOrganizationTypeLabel;
        private System.Windows.Forms.Label LpuMainLabel;
        private PriteTra.UI.VCLibLinkBox eoOrganizationTypeVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox LpuMainVCLibLinkBox;
        private System.Windows.Forms.Label innLabel;
        private System.Windows.Forms.Label moLevelIdLabel;
        private System.Windows.Forms.Label regionIdLabel;
        private PriteTra.UI.VCLibLinkBox moLevelIdVCLibLinkBox;
        private System.Windows.Forms.Label moTerritoryIdLabel;
        private PriteTra.UI.VCLibLinkBox regionIdVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox moTerritoryIdVCLibLinkBox;
        private System.Windows.Forms.Label moAgencyProfileIdLabel;
        private System.Windows.Forms.Label nameShortLabel;
        private PriteTra.UI.VCLibLinkBox moAgencyProfileIdVCLibLinkBox;
        private System.Windows.Forms.Label okopfIdLabel;
        private PriteTra.UI.VCLibLinkBox okopfIdVCLibLinkBox;
        private System.Windows.Forms.Label ogrnDateLabel;
        private PriteTra.UI.VCLibLinkBox moAgencyKindIdVCLibLinkBox;
        private PriteTra.UI.VCLibDateBox ogrnDateVCLibDateBox;
        private System.Windows.Forms.Label moAgencyKindIdLabel;
        private PriteTra.UI.DbcCheckBox primaryVascularDbcCheckBox;
        private System.Windows.Forms.Label parkingAreaLabel;
        private System.Windows.Forms.Label nameFullLabel;
        private System.Windows.Forms.Label FrmoMoAddressLabel;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.DbcTextBox founderDbcTextBox;
        private PriteTra.UI.DbcTextBox oldOidDbcTextBox;
        private PriteTra.UI.DbcTextBox parentIdDbcTextBox;
        private PriteTra.UI.AKUZNumBox maxServiceDistancePELVETECNumBox;
        private PriteTra.UI.DbcTextBox routingNumberDbcTextBox;
        private PriteTra.UI.DbcTextBox ogrnDbcTextBox;
        private PriteTra.UI.AKUZNumBox attachedPeoplePELVETECNumBox;
        private PriteTra.UI.DbcTextBox siteDbcTextBox;
        private PriteTra.UI.DbcTextBox kppDbcTextBox;
        private PriteTra.UI.DbcTextBox emailDbcTextBox;
        private PriteTra.UI.DbcTextBox innDbcTextBox;
        private PriteTra.UI.DbcTextBox nameShortDbcTextBox;
        private PriteTra.UI.AKUZNumBox parkingAreaPELVETECNumBox;
        private PriteTra.UI.DbcTextBox nameFullDbcTextBox;
        private PriteTra.UI.DbcCheckBox medicalInformationSystemDbcCheckBox;
        private PriteTra.UI.DbcListView2 marksDbcListView2;
        private System.Windows.Forms.TabPage tabPage1;
        private PriteTra.UI.DbcListView2 FrmoLandssDbcListView;
        private System.Windows.Forms.TabPage FRMOLandsstabPage;
        private PriteTra.UI.DbcListView2 FrmoStructuresDbcListView2;
        private System.Windows.Forms.TabPage FRMOStructurestabPage;
        private PriteTra.UI.DbcListView2 FrmoMedicalSubjectIdsDbcListView2;
        private System.Windows.Forms.TabPage FRMOmedicalSubjectId;
        private PriteTra.UI.DbcListView FrmoMedicalAidConditionssDbcListView;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.TabPage FRMOmedicalAidCondition;
        private PriteTra.UI.DbcListView FrmoMedicalAidFormsDbcListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.TabPage FRMOmedicalAidForm;
        private System.Windows.Forms.TabControl tabControl2;
        private PriteTra.UI.DbcComboBoxTbl routingOKSDbcComboBox;
        private PriteTra.UI.VCLibLinkBox deleteReasonVCLibLinkBox;
        private System.Windows.Forms.Label deleteReasonLabel;
        private PriteTra.UI.VCLibDateBox deleteDateVCLibDateBox;
        private System.Windows.Forms.Label deleteDateLabel;
        private PriteTra.UI.DbcComboBoxTbl ObjectStatusDbcComboBoxTbl;
        private System.Windows.Forms.Label ObjectStatusLabel;
        private PriteTra.UI.VCLibDateBox modifyDateVCLibDateBox;
        private System.Windows.Forms.Label modifyDateLabel;
        private System.Windows.Forms.Label createDateLabel;
        private PriteTra.UI.VCLibDateBox createDateVCLibDateBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button DeleteButton;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private PriteTra.UI.VCLibDateBox certDateVCLibDateBox;
        private System.Windows.Forms.Label certDateLabel;
        private System.Windows.Forms.Label certNumberLabel;
        private System.Windows.Forms.Label certSeriesLabel;
        private PriteTra.UI.DbcTextBox certNumberDbcTextBox;
        private PriteTra.UI.DbcTextBox certSeriesDbcTextBox;
        private System.Windows.Forms.GroupBox groupBox2;
        private PriteTra.UI.DbcTextBox lawFormNameFullDbcTextBox;
        private System.Windows.Forms.Label lawFormNameFullLabel;
        private PriteTra.UI.DbcTextBox regOrgDbcTextBox;
        private System.Windows.Forms.Label regOrgLabel;
        private PriteTra.UI.VCLibDateBox regDateVCLibDateBox;
        private System.Windows.Forms.Label FrmoRegOrgAddressLabel;
        private System.Windows.Forms.LinkLabel RegOrgAddressLimk;
        private System.Windows.Forms.Label regDateLabel;
        private PriteTra.UI.DbcTextBox regOrgNameDbcTextBox;
        private System.Windows.Forms.Label regOrgNameLabel;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.LinkLabel OpenAddress;
        private System.Windows.Forms.LinkLabel OpenMoAddress;
        private PriteTra.UI.DbcLabel AddressLabel;
        private PriteTra.UI.DbcLabel AddressMoLabel;
        private PriteTra.UI.DbcLabel RegOrgAddress;
    }
}
