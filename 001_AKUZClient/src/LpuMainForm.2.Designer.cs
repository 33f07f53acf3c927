namespace AKUZ.Client
{
    partial class LpuMainForm
    {
        /// <summary> 
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LpuMainForm));
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.SettingsParameter = new PriteTra.UI.DbcDataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.NameTextBox = new PriteTra.UI.DbcTextBox();
            this.CodeTextBox = new PriteTra.UI.DbcTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.addressLinkLabel = new System.Windows.Forms.LinkLabel();
            this.MainTabControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.OKPOCodeTextBox = new PriteTra.UI.DbcTextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.tabControl3 = new System.Windows.Forms.TabControl();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.AddressForm = new OrgAddressForm();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.LicensePanelForm = new LicenseForm();
            this.BankRequisitesTabPage = new System.Windows.Forms.TabPage();
            this.BankRequisBIKDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.BankRequisKSDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.BankRequisKLSOMSDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.BankRequisRSDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.BankRequisBankNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.BankRequisBIKLabel = new System.Windows.Forms.Label();
            this.BankRequisKLSOMSLabel = new System.Windows.Forms.Label();
            this.BankRequisRSLabel = new System.Windows.Forms.Label();
            this.BankRequisBankNameLabel = new System.Windows.Forms.Label();
            this.BankRequisKSLabel = new System.Windows.Forms.Label();
            this.PhonedbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.DPC365VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.frmomoLinkLabel = new System.Windows.Forms.LinkLabel();
            this.label21 = new System.Windows.Forms.Label();
            this.MRD308VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.labelMDR308 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.ActiveCheckBox = new System.Windows.Forms.CheckBox();
            this.BranchesListView = new PriteTra.UI.DbcListView2();
            this.branchAddLinkLabel = new System.Windows.Forms.LinkLabel();
            this.branchDelLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddressStringLabel = new System.Windows.Forms.Label();
            this.AddressStringTextBox = new PriteTra.UI.DbcTextBox();
            this.ChiefDoctorLabel = new System.Windows.Forms.Label();
            this.ChiefAccountantLabel = new System.Windows.Forms.Label();
            this.ChiefDoctorTextBox = new PriteTra.UI.DbcTextBox();
            this.ChiefAccountantTextBox = new PriteTra.UI.DbcTextBox();
            this.TFomsCodeTextBox = new PriteTra.UI.DbcTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.ProfileComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label8 = new System.Windows.Forms.Label();
            this.RajonCodeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.LpuCodeTextBox = new PriteTra.UI.DbcTextBox();
            this.InnCodeTextBox = new PriteTra.UI.DbcTextBox();
            this.KppCodeTextBox = new PriteTra.UI.DbcTextBox();
            this.OgrnCodeTextBox = new PriteTra.UI.DbcTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.FullNameTextBox = new PriteTra.UI.DbcTextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.ContractTabPage = new System.Windows.Forms.TabPage();
            this.ArxivLabel = new System.Windows.Forms.LinkLabel();
            this.ContractsTabControl = new System.Windows.Forms.TabControl();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.OmsListView = new PriteTra.UI.DbcListView2();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.DeleteOMSButton = new System.Windows.Forms.ToolStripButton();
            this.AddOmsButton = new System.Windows.Forms.ToolStripButton();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.DmsListView = new PriteTra.UI.DbcListView2();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.DeleteDmsButton = new System.Windows.Forms.ToolStripButton();
            this.AddDmsDogovorButton = new System.Windows.Forms.ToolStripButton();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.OrgListView = new PriteTra.UI.DbcListView2();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.DeleteOrgButton = new System.Windows.Forms.ToolStripButton();
            this.AddOrgDogovorButton = new System.Windows.Forms.ToolStripButton();
            this.FssContractsTabPage = new System.Windows.Forms.TabPage();
            this.FssContractsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.toolStrip4 = new System.Windows.Forms.ToolStrip();
            this.DelFssContractToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.OpenFssContractToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.AddFssContractToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.FssContractDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.FssContractDateLabel = new System.Windows.Forms.Label();
            this.FssContractNumberLabel = new System.Windows.Forms.Label();
            this.FssContractNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ContractTemplatesAkuzListView = new PriteTra.UI.VCLibListView();
            this.TemplateNameColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.label6 = new System.Windows.Forms.Label();
            this.AddTemplateLinkLabel = new System.Windows.Forms.LinkLabel();
            this.DelTemplateLinkLabel = new System.Windows.Forms.LinkLabel();
            this.ShareTabPage = new System.Windows.Forms.TabPage();
            this.DiscountListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.DeleteShareLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddShareLinkLabel = new System.Windows.Forms.LinkLabel();
            this.LpuSettingsTabPage = new System.Windows.Forms.TabPage();
            this.ResourceGroupTabControl = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.dbcTextBoxLexem = new PriteTra.UI.DbcTextBoxWaterMark();
            this.CardNumberNameFormatInfoPanel = new System.Windows.Forms.Panel();
            this.CardNumberDisplayFormatInfoPanel = new System.Windows.Forms.Panel();
            this.WaitingListGroupBox = new System.Windows.Forms.GroupBox();
            this.EnableWaitingListAutoRecDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.WaitingLIstNotifyTypeDbcBitCheckedListBox = new PriteTra.UI.DbcBitCheckedListBox();
            this.PreferencesDbcBitCheckedListBox = new PriteTra.UI.DbcBitCheckedListBox();
            this.HandBarcodeInfoTypeDbcComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.HandBarcodePrintTypeDbcComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.DLOAccessModeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.RegionDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.DefaultEventTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.PaidServicesEventTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.PaidServicesEventTypeLabel = new System.Windows.Forms.Label();
            this.CardNumberNameFormatDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.DefaultEventTypeLabel = new System.Windows.Forms.Label();
            this.RegionLabel = new System.Windows.Forms.Label();
            this.CardNumberNameFormatLabel = new System.Windows.Forms.Label();
            this.CardNumberDisplayFormatDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ScheduleSetWayLabel = new System.Windows.Forms.Label();
            this.WorkerHolidaysLinkLabel = new System.Windows.Forms.LinkLabel();
            this.CardNumberDisplayFormatLabel = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.ScheduleSetWayDbcComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label17 = new System.Windows.Forms.Label();
            this.DLOAccessModeLabel = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.CdaWeaponGroupBox = new System.Windows.Forms.GroupBox();
            this.CdaWeaponNumberBeginDbcNumBox = new PriteTra.UI.DbcNumBox();
            this.CdaWeaponNumberEndDbcNumBox = new PriteTra.UI.DbcNumBox();
            this.CdaWeaponSeriaDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CdaWeaponSeriaLabel = new System.Windows.Forms.Label();
            this.CdaWeaponNumberBeginLabel = new System.Windows.Forms.Label();
            this.CdaWeaponNumberEndLabel = new System.Windows.Forms.Label();
            this.CdaBirthCertificateGroupBox = new System.Windows.Forms.GroupBox();
            this.CdaBirthCertificateSecondRankDbcNumBox = new PriteTra.UI.DbcNumBox();
            this.CdaBirthCertificateNumberBeginDbcNumBox = new PriteTra.UI.DbcNumBox();
            this.CdaBirthCertificateNumberEndDbcNumBox = new PriteTra.UI.DbcNumBox();
            this.CdaBirthCertificateSeriaDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CdaBirthCertificateSecondRankLabel = new System.Windows.Forms.Label();
            this.CdaBirthCertificateSeriaLabel = new System.Windows.Forms.Label();
            this.CdaBirthCertificateNumberBeginLabel = new System.Windows.Forms.Label();
            this.CdaBirthCertificateNumberEndLabel = new System.Windows.Forms.Label();
            this.RecipeFormSerialTextBox = new PriteTra.UI.DbcTextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.PerinatalDeathNumberEndTextBox = new PriteTra.UI.DbcTextBox();
            this.PerinatalDeathNumberBeginTextBox = new PriteTra.UI.DbcTextBox();
            this.PerinatalDeathSeriaTextBox = new PriteTra.UI.DbcTextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.DeathNumberEndTextBox = new PriteTra.UI.DbcTextBox();
            this.DeathNumberBeginTextBox = new PriteTra.UI.DbcTextBox();
            this.DeathSeriaTextBox = new PriteTra.UI.DbcTextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label19 = new System.Windows.Forms.Label();
            this.SeriaNumBox = new PriteTra.UI.DbcNumBox();
            this.Number3NumBox = new PriteTra.UI.DbcNumBox();
            this.label7 = new System.Windows.Forms.Label();
            this.Number4NumBox = new PriteTra.UI.DbcNumBox();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.SchetPackNumberBeginNumBox = new PriteTra.UI.DbcNumBox();
            this.label15 = new System.Windows.Forms.Label();
            this.ResourceGroupTadPage = new System.Windows.Forms.TabPage();
            this.ResourceGroupListView = new PriteTra.UI.VCLibListView();
            this.GropName = new System.Windows.Forms.ColumnHeader();
            this.DelResourceGroupLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddResourceGroupLinkLabel = new System.Windows.Forms.LinkLabel();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.RecipePrescriptionControlComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label31 = new System.Windows.Forms.Label();
            this.AllowRequestRecipeBitCheckedListBox = new PriteTra.UI.DbcBitCheckedListBox();
            this.NegativeRestOptionsComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label29 = new System.Windows.Forms.Label();
            this.RecipeNumberGenerationTypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label16 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.RecipeHandNumberEndDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.RecipeHandNumberBeginDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.SerialButton = new System.Windows.Forms.Button();
            this.label28 = new System.Windows.Forms.Label();
            this.Number1NumBox = new PriteTra.UI.DbcNumBox();
            this.label10 = new System.Windows.Forms.Label();
            this.Number2NumBox = new PriteTra.UI.DbcNumBox();
            this.label11 = new System.Windows.Forms.Label();
            this.LpuGroupTabPage = new System.Windows.Forms.TabPage();
            this.LpuGroupListView = new PriteTra.UI.VCLibListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.DeleteLpuGroupLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddLpuGroupLinkLabel = new System.Windows.Forms.LinkLabel();
            this.WPTabPage = new System.Windows.Forms.TabPage();
            this.WPMOFilterDbcListView = new PriteTra.UI.DbcListView2();
            this.label35 = new System.Windows.Forms.Label();
            this.HIMSSPage = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.HIMSSExludeCheckedBox = new PriteTra.UI.DbcBitCheckedListBox();
            this.HIMSSCheckBox = new PriteTra.UI.DbcCheckBox();
            this.DiagnosticsTabPage = new System.Windows.Forms.TabPage();
            this.DiagnosticsTabControl = new System.Windows.Forms.TabControl();
            this.LpuPointExchangeTabPage = new System.Windows.Forms.TabPage();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.PointExchangeDbcListView = new PriteTra.UI.DbcListView2();
            this.AddPointExchangeLinkLabel = new System.Windows.Forms.LinkLabel();
            this.DelPointExchangeLinkLabel = new System.Windows.Forms.LinkLabel();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.DefaultExcangePointsListView = new PriteTra.UI.DbcListView2();
            this.DeleteDefaultExchangePointLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddDefaultExchangePointLinkLabel = new System.Windows.Forms.LinkLabel();
            this.RouteTemplatesSetTabPage = new System.Windows.Forms.TabPage();
            this.RouteTemplatesSetDbcListView2 = new PriteTra.UI.DbcListView2();
            this.MedicalServiceTabPage = new System.Windows.Forms.TabPage();
            this.MedicamentListView = new PriteTra.UI.VCLibListView();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.EquipmentTabPage = new System.Windows.Forms.TabPage();
            this.PrgDevicesDbcListView2 = new PriteTra.UI.DbcListView2();
            this.VmpPlanTabPage = new System.Windows.Forms.TabPage();
            this.VmpPlanStandardListForm = new PriteTra.UI.StandardListForm();
            this.LLOProductsTabPage = new System.Windows.Forms.TabPage();
            this.LLOStandardListForm = new PriteTra.UI.StandardListForm();
            this.AddLLOProductLinkLabel = new System.Windows.Forms.LinkLabel();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.MainToolTip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SettingsParameter)).BeginInit();
            this.MainTabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabControl3.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.BankRequisitesTabPage.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.ContractTabPage.SuspendLayout();
            this.ContractsTabControl.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.toolStrip3.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.FssContractsTabPage.SuspendLayout();
            this.toolStrip4.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.ShareTabPage.SuspendLayout();
            this.LpuSettingsTabPage.SuspendLayout();
            this.ResourceGroupTabControl.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.WaitingListGroupBox.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.CdaWeaponGroupBox.SuspendLayout();
            this.CdaBirthCertificateGroupBox.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.ResourceGroupTadPage.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.LpuGroupTabPage.SuspendLayout();
            this.WPTabPage.SuspendLayout();
            this.HIMSSPage.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.DiagnosticsTabPage.SuspendLayout();
            this.DiagnosticsTabControl.SuspendLayout();
            this.LpuPointExchangeTabPage.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.RouteTemplatesSetTabPage.SuspendLayout();
            this.MedicalServiceTabPage.SuspendLayout();
            this.EquipmentTabPage.SuspendLayout();
            this.VmpPlanTabPage.SuspendLayout();
            this.LLOProductsTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox6
            // 
            this.groupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox6.Controls.Add(this.SettingsParameter);
            this.groupBox6.Location = new System.Drawing.Point(6, 445);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(669, 166);
            this.groupBox6.TabIndex = 1;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Параметры установок";
            // 
            // SettingsParameter
            // 
            this.SettingsParameter.AllowDrop = true;
            this.SettingsParameter.Context = null;
            this.SettingsParameter.DataObject = null;
            this.SettingsParameter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SettingsParameter.ForceEditable = false;
            this.SettingsParameter.ForceReadOnly = false;
            this.SettingsParameter.Location = new System.Drawing.Point(3, 16);
            this.SettingsParameter.Name = "SettingsParameter";
            this.SettingsParameter.ParentControl = null;
            this.SettingsParameter.Size = new System.Drawing.Size(663, 147);
            this.SettingsParameter.StyleType = null;
            this.SettingsParameter.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Наименование";
            // 
            // NameTextBox
            // 
            this.NameTextBox.Location = new System.Drawing.Point(105, 4);
            this.NameTextBox.Name = "NameTextBox";
            this.NameTextBox.Size = new System.Drawing.Size(570, 20);
            this.NameTextBox.TabIndex = 1;
            // 
            // CodeTextBox
            // 
            this.CodeTextBox.Location = new System.Drawing.Point(105, 81);
            this.CodeTextBox.Name = "CodeTextBox";
            this.CodeTextBox.Size = new System.Drawing.Size(70, 20);
            this.CodeTextBox.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 84);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(26, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Код";
            // 
            // addressLinkLabel
            // 
            this.addressLinkLabel.AutoSize = true;
            this.addressLinkLabel.Location = new System.Drawing.Point(604, 3);
            this.addressLinkLabel.Name = "addressLinkLabel";
            this.addressLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.addressLinkLabel.TabIndex = 0;
            this.addressLinkLabel.TabStop = true;
            this.addressLinkLabel.Text = "Добавить";
            this.addressLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.addressLinkLabel_LinkClicked);
            // 
            // MainTabControl
            // 
            this.MainTabControl.Controls.Add(this.tabPage1);
            this.MainTabControl.Controls.Add(this.ContractTabPage);
            this.MainTabControl.Controls.Add(this.ShareTabPage);
            this.MainTabControl.Controls.Add(this.LpuSettingsTabPage);
            this.MainTabControl.Controls.Add(this.DiagnosticsTabPage);
            this.MainTabControl.Controls.Add(this.MedicalServiceTabPage);
            this.MainTabControl.Controls.Add(this.EquipmentTabPage);
            this.MainTabControl.Controls.Add(this.VmpPlanTabPage);
            this.MainTabControl.Controls.Add(this.LLOProductsTabPage);
            this.MainTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainTabControl.Location = new System.Drawing.Point(0, 0);
            this.MainTabControl.Name = "MainTabControl";
            this.MainTabControl.SelectedIndex = 0;
            this.MainTabControl.Size = new System.Drawing.Size(689, 644);
            this.MainTabControl.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.OKPOCodeTextBox);
            this.tabPage1.Controls.Add(this.label34);
            this.tabPage1.Controls.Add(this.tabControl3);
            this.tabPage1.Controls.Add(this.PhonedbcTextBox);
            this.tabPage1.Controls.Add(this.label20);
            this.tabPage1.Controls.Add(this.groupBox7);
            this.tabPage1.Controls.Add(this.groupBox4);
            this.tabPage1.Controls.Add(this.AddressStringLabel);
            this.tabPage1.Controls.Add(this.AddressStringTextBox);
            this.tabPage1.Controls.Add(this.ChiefDoctorLabel);
            this.tabPage1.Controls.Add(this.ChiefAccountantLabel);
            this.tabPage1.Controls.Add(this.ChiefDoctorTextBox);
            this.tabPage1.Controls.Add(this.ChiefAccountantTextBox);
            this.tabPage1.Controls.Add(this.TFomsCodeTextBox);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Controls.Add(this.ProfileComboBox);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.RajonCodeDbcTextBox);
            this.tabPage1.Controls.Add(this.CodeTextBox);
            this.tabPage1.Controls.Add(this.LpuCodeTextBox);
            this.tabPage1.Controls.Add(this.InnCodeTextBox);
            this.tabPage1.Controls.Add(this.KppCodeTextBox);
            this.tabPage1.Controls.Add(this.OgrnCodeTextBox);
            this.tabPage1.Controls.Add(this.label14);
            this.tabPage1.Controls.Add(this.label13);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.FullNameTextBox);
            this.tabPage1.Controls.Add(this.label18);
            this.tabPage1.Controls.Add(this.NameTextBox);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(681, 618);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Общая информация";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // OKPOCodeTextBox
            // 
            this.OKPOCodeTextBox.Location = new System.Drawing.Point(578, 133);
            this.OKPOCodeTextBox.MaxLength = 13;
            this.OKPOCodeTextBox.Name = "OKPOCodeTextBox";
            this.OKPOCodeTextBox.Size = new System.Drawing.Size(97, 20);
            this.OKPOCodeTextBox.TabIndex = 25;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(533, 136);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(38, 13);
            this.label34.TabIndex = 24;
            this.label34.Text = "ОКПО";
            // 
            // tabControl3
            // 
            this.tabControl3.Controls.Add(this.tabPage8);
            this.tabControl3.Controls.Add(this.tabPage9);
            this.tabControl3.Controls.Add(this.BankRequisitesTabPage);
            this.tabControl3.Location = new System.Drawing.Point(6, 186);
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.SelectedIndex = 0;
            this.tabControl3.Size = new System.Drawing.Size(672, 165);
            this.tabControl3.TabIndex = 30;
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.AddressForm);
            this.tabPage8.Controls.Add(this.addressLinkLabel);
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(664, 139);
            this.tabPage8.TabIndex = 0;
            this.tabPage8.Text = "Юридический адрес";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // AddressForm
            // 
            this.AddressForm.DisplayAttributes = null;
            this.AddressForm.DisplayFormat = null;
            this.AddressForm.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.AddressForm.InModalState = false;
            this.AddressForm.IsolationLevel = System.Data.IsolationLevel.Unspecified;
            this.AddressForm.Location = new System.Drawing.Point(3, 27);
            this.AddressForm.MaximumSize = new System.Drawing.Size(659, 109);
            this.AddressForm.MinimumSize = new System.Drawing.Size(659, 109);
            this.AddressForm.Name = "AddressForm";
            this.AddressForm.ShowErrorsForm = true;
            this.AddressForm.Size = new System.Drawing.Size(659, 109);
            this.AddressForm.TabIndex = 2;
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.LicensePanelForm);
            this.tabPage9.Location = new System.Drawing.Point(4, 22);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage9.Size = new System.Drawing.Size(664, 139);
            this.tabPage9.TabIndex = 1;
            this.tabPage9.Text = "Сведения о лицензии";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // LicensePanelForm
            // 
            this.LicensePanelForm.DisplayAttributes = null;
            this.LicensePanelForm.DisplayFormat = null;
            this.LicensePanelForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LicensePanelForm.InModalState = false;
            this.LicensePanelForm.IsolationLevel = System.Data.IsolationLevel.Unspecified;
            this.LicensePanelForm.Location = new System.Drawing.Point(3, 3);
            this.LicensePanelForm.Name = "LicensePanelForm";
            this.LicensePanelForm.ShowErrorsForm = true;
            this.LicensePanelForm.Size = new System.Drawing.Size(658, 133);
            this.LicensePanelForm.TabIndex = 0;
            // 
            // BankRequisitesTabPage
            // 
            this.BankRequisitesTabPage.Controls.Add(this.BankRequisBIKDbcTextBox);
            this.BankRequisitesTabPage.Controls.Add(this.BankRequisKSDbcTextBox);
            this.BankRequisitesTabPage.Controls.Add(this.BankRequisKLSOMSDbcTextBox);
            this.BankRequisitesTabPage.Controls.Add(this.BankRequisRSDbcTextBox);
            this.BankRequisitesTabPage.Controls.Add(this.BankRequisBankNameDbcTextBox);
            this.BankRequisitesTabPage.Controls.Add(this.BankRequisBIKLabel);
            this.BankRequisitesTabPage.Controls.Add(this.BankRequisKLSOMSLabel);
            this.BankRequisitesTabPage.Controls.Add(this.BankRequisRSLabel);
            this.BankRequisitesTabPage.Controls.Add(this.BankRequisBankNameLabel);
            this.BankRequisitesTabPage.Controls.Add(this.BankRequisKSLabel);
            this.BankRequisitesTabPage.Location = new System.Drawing.Point(4, 22);
            this.BankRequisitesTabPage.Name = "BankRequisitesTabPage";
            this.BankRequisitesTabPage.Size = new System.Drawing.Size(664, 139);
            this.BankRequisitesTabPage.TabIndex = 2;
            this.BankRequisitesTabPage.Text = "Банковские реквизиты";
            this.BankRequisitesTabPage.UseVisualStyleBackColor = true;
            // 
            // BankRequisBIKDbcTextBox
            // 
            this.BankRequisBIKDbcTextBox.Location = new System.Drawing.Point(175, 57);
            this.BankRequisBIKDbcTextBox.Name = "BankRequisBIKDbcTextBox";
            this.BankRequisBIKDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.BankRequisBIKDbcTextBox.Size = new System.Drawing.Size(171, 20);
            this.BankRequisBIKDbcTextBox.TabIndex = 13;
            // 
            // BankRequisKSDbcTextBox
            // 
            this.BankRequisKSDbcTextBox.Location = new System.Drawing.Point(175, 84);
            this.BankRequisKSDbcTextBox.Name = "BankRequisKSDbcTextBox";
            this.BankRequisKSDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.BankRequisKSDbcTextBox.Size = new System.Drawing.Size(171, 20);
            this.BankRequisKSDbcTextBox.TabIndex = 13;
            // 
            // BankRequisKLSOMSDbcTextBox
            // 
            this.BankRequisKLSOMSDbcTextBox.Location = new System.Drawing.Point(543, 110);
            this.BankRequisKLSOMSDbcTextBox.Name = "BankRequisKLSOMSDbcTextBox";
            this.BankRequisKLSOMSDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.BankRequisKLSOMSDbcTextBox.Size = new System.Drawing.Size(109, 20);
            this.BankRequisKLSOMSDbcTextBox.TabIndex = 13;
            // 
            // BankRequisRSDbcTextBox
            // 
            this.BankRequisRSDbcTextBox.Location = new System.Drawing.Point(175, 110);
            this.BankRequisRSDbcTextBox.Name = "BankRequisRSDbcTextBox";
            this.BankRequisRSDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.BankRequisRSDbcTextBox.Size = new System.Drawing.Size(171, 20);
            this.BankRequisRSDbcTextBox.TabIndex = 13;
            // 
            // BankRequisBankNameDbcTextBox
            // 
            this.BankRequisBankNameDbcTextBox.Location = new System.Drawing.Point(175, 8);
            this.BankRequisBankNameDbcTextBox.Multiline = true;
            this.BankRequisBankNameDbcTextBox.Name = "BankRequisBankNameDbcTextBox";
            this.BankRequisBankNameDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.BankRequisBankNameDbcTextBox.Size = new System.Drawing.Size(481, 43);
            this.BankRequisBankNameDbcTextBox.TabIndex = 13;
            // 
            // BankRequisBIKLabel
            // 
            this.BankRequisBIKLabel.AutoSize = true;
            this.BankRequisBIKLabel.Location = new System.Drawing.Point(6, 60);
            this.BankRequisBIKLabel.Name = "BankRequisBIKLabel";
            this.BankRequisBIKLabel.Size = new System.Drawing.Size(32, 13);
            this.BankRequisBIKLabel.TabIndex = 12;
            this.BankRequisBIKLabel.Text = "БИК:";
            // 
            // BankRequisKLSOMSLabel
            // 
            this.BankRequisKLSOMSLabel.AutoSize = true;
            this.BankRequisKLSOMSLabel.Location = new System.Drawing.Point(356, 114);
            this.BankRequisKLSOMSLabel.Name = "BankRequisKLSOMSLabel";
            this.BankRequisKLSOMSLabel.Size = new System.Drawing.Size(185, 13);
            this.BankRequisKLSOMSLabel.TabIndex = 9;
            this.BankRequisKLSOMSLabel.Text = "Казначейский лицевой счёт (ОМС):";
            // 
            // BankRequisRSLabel
            // 
            this.BankRequisRSLabel.AutoSize = true;
            this.BankRequisRSLabel.Location = new System.Drawing.Point(6, 113);
            this.BankRequisRSLabel.Name = "BankRequisRSLabel";
            this.BankRequisRSLabel.Size = new System.Drawing.Size(164, 13);
            this.BankRequisRSLabel.TabIndex = 9;
            this.BankRequisRSLabel.Text = "Казначейский расчётный счёт:";
            // 
            // BankRequisBankNameLabel
            // 
            this.BankRequisBankNameLabel.AutoSize = true;
            this.BankRequisBankNameLabel.Location = new System.Drawing.Point(6, 11);
            this.BankRequisBankNameLabel.Name = "BankRequisBankNameLabel";
            this.BankRequisBankNameLabel.Size = new System.Drawing.Size(119, 13);
            this.BankRequisBankNameLabel.TabIndex = 10;
            this.BankRequisBankNameLabel.Text = "Наименование банка:";
            // 
            // BankRequisKSLabel
            // 
            this.BankRequisKSLabel.AutoSize = true;
            this.BankRequisKSLabel.Location = new System.Drawing.Point(6, 87);
            this.BankRequisKSLabel.Name = "BankRequisKSLabel";
            this.BankRequisKSLabel.Size = new System.Drawing.Size(137, 13);
            this.BankRequisKSLabel.TabIndex = 11;
            this.BankRequisKSLabel.Text = "Корреспондентский счёт:";
            // 
            // PhonedbcTextBox
            // 
            this.PhonedbcTextBox.Location = new System.Drawing.Point(442, 159);
            this.PhonedbcTextBox.Name = "PhonedbcTextBox";
            this.PhonedbcTextBox.Size = new System.Drawing.Size(233, 20);
            this.PhonedbcTextBox.TabIndex = 29;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(345, 163);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(91, 13);
            this.label20.TabIndex = 28;
            this.label20.Text = "Контактный тел.";
            // 
            // groupBox7
            // 
            this.groupBox7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox7.Controls.Add(this.DPC365VCLibLinkBox);
            this.groupBox7.Controls.Add(this.frmomoLinkLabel);
            this.groupBox7.Controls.Add(this.label21);
            this.groupBox7.Controls.Add(this.MRD308VCLibLinkBox);
            this.groupBox7.Controls.Add(this.labelMDR308);
            this.groupBox7.Location = new System.Drawing.Point(6, 515);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(669, 100);
            this.groupBox7.TabIndex = 32;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Связка с федеральными справочниками (ИЭМК)";
            // 
            // DPC365VCLibLinkBox
            // 
            this.DPC365VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DPC365VCLibLinkBox.EnteredText = "";
            this.DPC365VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DPC365VCLibLinkBox.Location = new System.Drawing.Point(9, 74);
            this.DPC365VCLibLinkBox.Name = "DPC365VCLibLinkBox";
            this.DPC365VCLibLinkBox.Size = new System.Drawing.Size(653, 20);
            this.DPC365VCLibLinkBox.TabIndex = 28;
            // 
            // frmomoLinkLabel
            // 
            this.frmomoLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.frmomoLinkLabel.AutoSize = true;
            this.frmomoLinkLabel.Location = new System.Drawing.Point(550, 15);
            this.frmomoLinkLabel.Name = "frmomoLinkLabel";
            this.frmomoLinkLabel.Size = new System.Drawing.Size(112, 13);
            this.frmomoLinkLabel.TabIndex = 20;
            this.frmomoLinkLabel.TabStop = true;
            this.frmomoLinkLabel.Text = "Организация ФРМО";
            this.frmomoLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.frmomoLinkLabel_LinkClicked);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(6, 55);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(572, 13);
            this.label21.TabIndex = 27;
            this.label21.Text = "Номенклатура государственных и муниципальных учреждений здравоохранения и социал" +
    "ьного обслуживания";
            // 
            // MRD308VCLibLinkBox
            // 
            this.MRD308VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MRD308VCLibLinkBox.EnteredText = "";
            this.MRD308VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.MRD308VCLibLinkBox.Location = new System.Drawing.Point(9, 34);
            this.MRD308VCLibLinkBox.Name = "MRD308VCLibLinkBox";
            this.MRD308VCLibLinkBox.Size = new System.Drawing.Size(653, 20);
            this.MRD308VCLibLinkBox.TabIndex = 26;
            // 
            // labelMDR308
            // 
            this.labelMDR308.AutoSize = true;
            this.labelMDR308.Location = new System.Drawing.Point(6, 15);
            this.labelMDR308.Name = "labelMDR308";
            this.labelMDR308.Size = new System.Drawing.Size(366, 13);
            this.labelMDR308.TabIndex = 25;
            this.labelMDR308.Text = "Регистр медицинских организаций Российской Федерации (версия 2)";
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox4.Controls.Add(this.ActiveCheckBox);
            this.groupBox4.Controls.Add(this.BranchesListView);
            this.groupBox4.Controls.Add(this.branchAddLinkLabel);
            this.groupBox4.Controls.Add(this.branchDelLinkLabel);
            this.groupBox4.Location = new System.Drawing.Point(6, 357);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(669, 152);
            this.groupBox4.TabIndex = 31;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Структурные подразделения (филиалы)";
            // 
            // ActiveCheckBox
            // 
            this.ActiveCheckBox.AutoSize = true;
            this.ActiveCheckBox.Checked = true;
            this.ActiveCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ActiveCheckBox.Location = new System.Drawing.Point(6, 16);
            this.ActiveCheckBox.Name = "ActiveCheckBox";
            this.ActiveCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ActiveCheckBox.Size = new System.Drawing.Size(98, 17);
            this.ActiveCheckBox.TabIndex = 0;
            this.ActiveCheckBox.Text = "Действующие";
            this.ActiveCheckBox.UseVisualStyleBackColor = true;
            this.ActiveCheckBox.CheckedChanged += new System.EventHandler(this.ActiveCheckBox_CheckedChanged);
            // 
            // BranchesListView
            // 
            this.BranchesListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BranchesListView.ForceReadOnly = false;
            this.BranchesListView.FullRowSelect = true;
            this.BranchesListView.GridLines = true;
            this.BranchesListView.HideSelection = false;
            this.BranchesListView.Location = new System.Drawing.Point(6, 39);
            this.BranchesListView.Name = "BranchesListView";
            this.BranchesListView.OwnerDraw = true;
            this.BranchesListView.SelectedObject = null;
            this.BranchesListView.ShowItemToolTips = true;
            this.BranchesListView.Size = new System.Drawing.Size(657, 107);
            this.BranchesListView.StyleType = null;
            this.BranchesListView.TabIndex = 3;
            this.BranchesListView.UseCompatibleStateImageBehavior = false;
            this.BranchesListView.View = System.Windows.Forms.View.Details;
            // 
            // branchAddLinkLabel
            // 
            this.branchAddLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.branchAddLinkLabel.AutoSize = true;
            this.branchAddLinkLabel.Location = new System.Drawing.Point(550, 16);
            this.branchAddLinkLabel.Name = "branchAddLinkLabel";
            this.branchAddLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.branchAddLinkLabel.TabIndex = 1;
            this.branchAddLinkLabel.TabStop = true;
            this.branchAddLinkLabel.Text = "Добавить";
            // 
            // branchDelLinkLabel
            // 
            this.branchDelLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.branchDelLinkLabel.AutoSize = true;
            this.branchDelLinkLabel.Location = new System.Drawing.Point(613, 16);
            this.branchDelLinkLabel.Name = "branchDelLinkLabel";
            this.branchDelLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.branchDelLinkLabel.TabIndex = 2;
            this.branchDelLinkLabel.TabStop = true;
            this.branchDelLinkLabel.Text = "Удалить";
            // 
            // AddressStringLabel
            // 
            this.AddressStringLabel.AutoSize = true;
            this.AddressStringLabel.Location = new System.Drawing.Point(3, 58);
            this.AddressStringLabel.Name = "AddressStringLabel";
            this.AddressStringLabel.Size = new System.Drawing.Size(58, 13);
            this.AddressStringLabel.TabIndex = 4;
            this.AddressStringLabel.Text = "Адрес МО";
            // 
            // AddressStringTextBox
            // 
            this.AddressStringTextBox.Location = new System.Drawing.Point(105, 55);
            this.AddressStringTextBox.Name = "AddressStringTextBox";
            this.AddressStringTextBox.Size = new System.Drawing.Size(570, 20);
            this.AddressStringTextBox.TabIndex = 5;
            // 
            // ChiefDoctorLabel
            // 
            this.ChiefDoctorLabel.AutoSize = true;
            this.ChiefDoctorLabel.Location = new System.Drawing.Point(3, 137);
            this.ChiefDoctorLabel.Name = "ChiefDoctorLabel";
            this.ChiefDoctorLabel.Size = new System.Drawing.Size(96, 13);
            this.ChiefDoctorLabel.TabIndex = 20;
            this.ChiefDoctorLabel.Text = "ФИО Глав. врача";
            // 
            // ChiefAccountantLabel
            // 
            this.ChiefAccountantLabel.AutoSize = true;
            this.ChiefAccountantLabel.Location = new System.Drawing.Point(3, 163);
            this.ChiefAccountantLabel.Name = "ChiefAccountantLabel";
            this.ChiefAccountantLabel.Size = new System.Drawing.Size(91, 13);
            this.ChiefAccountantLabel.TabIndex = 26;
            this.ChiefAccountantLabel.Text = "ФИО Глав. бухг.";
            // 
            // ChiefDoctorTextBox
            // 
            this.ChiefDoctorTextBox.Location = new System.Drawing.Point(105, 134);
            this.ChiefDoctorTextBox.Name = "ChiefDoctorTextBox";
            this.ChiefDoctorTextBox.Size = new System.Drawing.Size(218, 20);
            this.ChiefDoctorTextBox.TabIndex = 21;
            // 
            // ChiefAccountantTextBox
            // 
            this.ChiefAccountantTextBox.Location = new System.Drawing.Point(105, 160);
            this.ChiefAccountantTextBox.Name = "ChiefAccountantTextBox";
            this.ChiefAccountantTextBox.Size = new System.Drawing.Size(218, 20);
            this.ChiefAccountantTextBox.TabIndex = 27;
            // 
            // TFomsCodeTextBox
            // 
            this.TFomsCodeTextBox.Location = new System.Drawing.Point(258, 81);
            this.TFomsCodeTextBox.Name = "TFomsCodeTextBox";
            this.TFomsCodeTextBox.Size = new System.Drawing.Size(65, 20);
            this.TFomsCodeTextBox.TabIndex = 9;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(377, 85);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(46, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "Код МО";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(181, 84);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(71, 13);
            this.label12.TabIndex = 8;
            this.label12.Text = "Код ТФОМС";
            // 
            // ProfileComboBox
            // 
            this.ProfileComboBox.ChoiceAttributeMode = true;
            this.ProfileComboBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.ProfileComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ProfileComboBox.Location = new System.Drawing.Point(105, 107);
            this.ProfileComboBox.Name = "ProfileComboBox";
            this.ProfileComboBox.Size = new System.Drawing.Size(218, 21);
            this.ProfileComboBox.TabIndex = 15;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(3, 110);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 13);
            this.label8.TabIndex = 14;
            this.label8.Text = "Профиль";
            // 
            // RajonCodeDbcTextBox
            // 
            this.RajonCodeDbcTextBox.Location = new System.Drawing.Point(604, 81);
            this.RajonCodeDbcTextBox.Name = "RajonCodeDbcTextBox";
            this.RajonCodeDbcTextBox.Size = new System.Drawing.Size(71, 20);
            this.RajonCodeDbcTextBox.TabIndex = 13;
            // 
            // LpuCodeTextBox
            // 
            this.LpuCodeTextBox.Location = new System.Drawing.Point(442, 81);
            this.LpuCodeTextBox.MaxLength = 13;
            this.LpuCodeTextBox.Name = "LpuCodeTextBox";
            this.LpuCodeTextBox.Size = new System.Drawing.Size(85, 20);
            this.LpuCodeTextBox.TabIndex = 11;
            // 
            // InnCodeTextBox
            // 
            this.InnCodeTextBox.Location = new System.Drawing.Point(442, 107);
            this.InnCodeTextBox.MaxLength = 13;
            this.InnCodeTextBox.Name = "InnCodeTextBox";
            this.InnCodeTextBox.Size = new System.Drawing.Size(85, 20);
            this.InnCodeTextBox.TabIndex = 17;
            // 
            // KppCodeTextBox
            // 
            this.KppCodeTextBox.Location = new System.Drawing.Point(578, 107);
            this.KppCodeTextBox.MaxLength = 13;
            this.KppCodeTextBox.Name = "KppCodeTextBox";
            this.KppCodeTextBox.Size = new System.Drawing.Size(97, 20);
            this.KppCodeTextBox.TabIndex = 19;
            // 
            // OgrnCodeTextBox
            // 
            this.OgrnCodeTextBox.Location = new System.Drawing.Point(442, 133);
            this.OgrnCodeTextBox.MaxLength = 13;
            this.OgrnCodeTextBox.Name = "OgrnCodeTextBox";
            this.OgrnCodeTextBox.Size = new System.Drawing.Size(85, 20);
            this.OgrnCodeTextBox.TabIndex = 23;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(533, 110);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(30, 13);
            this.label14.TabIndex = 18;
            this.label14.Text = "КПП";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(377, 136);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(36, 13);
            this.label13.TabIndex = 22;
            this.label13.Text = "ОГРН";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(377, 110);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(31, 13);
            this.label4.TabIndex = 16;
            this.label4.Text = "ИНН";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 32);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(89, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "Полное наимен.";
            // 
            // FullNameTextBox
            // 
            this.FullNameTextBox.Location = new System.Drawing.Point(105, 29);
            this.FullNameTextBox.Name = "FullNameTextBox";
            this.FullNameTextBox.Size = new System.Drawing.Size(570, 20);
            this.FullNameTextBox.TabIndex = 3;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(533, 85);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(65, 13);
            this.label18.TabIndex = 12;
            this.label18.Text = "Код района";
            // 
            // ContractTabPage
            // 
            this.ContractTabPage.Controls.Add(this.ArxivLabel);
            this.ContractTabPage.Controls.Add(this.ContractsTabControl);
            this.ContractTabPage.Controls.Add(this.ContractTemplatesAkuzListView);
            this.ContractTabPage.Controls.Add(this.label6);
            this.ContractTabPage.Controls.Add(this.AddTemplateLinkLabel);
            this.ContractTabPage.Controls.Add(this.DelTemplateLinkLabel);
            this.ContractTabPage.Location = new System.Drawing.Point(4, 22);
            this.ContractTabPage.Name = "ContractTabPage";
            this.ContractTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.ContractTabPage.Size = new System.Drawing.Size(681, 618);
            this.ContractTabPage.TabIndex = 1;
            this.ContractTabPage.Text = "Действующие договоры";
            this.ContractTabPage.UseVisualStyleBackColor = true;
            // 
            // ArxivLabel
            // 
            this.ArxivLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ArxivLabel.AutoSize = true;
            this.ArxivLabel.Location = new System.Drawing.Point(580, 5);
            this.ArxivLabel.Name = "ArxivLabel";
            this.ArxivLabel.Size = new System.Drawing.Size(93, 13);
            this.ArxivLabel.TabIndex = 15;
            this.ArxivLabel.TabStop = true;
            this.ArxivLabel.Text = "Архив договоров";
            this.ArxivLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ArxivLabel_LinkClicked);
            // 
            // ContractsTabControl
            // 
            this.ContractsTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ContractsTabControl.Controls.Add(this.tabPage7);
            this.ContractsTabControl.Controls.Add(this.tabPage5);
            this.ContractsTabControl.Controls.Add(this.tabPage6);
            this.ContractsTabControl.Controls.Add(this.FssContractsTabPage);
            this.ContractsTabControl.Location = new System.Drawing.Point(3, 3);
            this.ContractsTabControl.Name = "ContractsTabControl";
            this.ContractsTabControl.SelectedIndex = 0;
            this.ContractsTabControl.Size = new System.Drawing.Size(675, 481);
            this.ContractsTabControl.TabIndex = 14;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.OmsListView);
            this.tabPage7.Controls.Add(this.toolStrip3);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Size = new System.Drawing.Size(667, 455);
            this.tabPage7.TabIndex = 2;
            this.tabPage7.Text = "Договоры по ОМС";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // OmsListView
            // 
            this.OmsListView.CanAddObjects = false;
            this.OmsListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OmsListView.ForceReadOnly = false;
            this.OmsListView.FullRowSelect = true;
            this.OmsListView.GridLines = true;
            this.OmsListView.HideSelection = false;
            this.OmsListView.Location = new System.Drawing.Point(0, 25);
            this.OmsListView.Name = "OmsListView";
            this.OmsListView.OwnerDraw = true;
            this.OmsListView.SelectedObject = null;
            this.OmsListView.ShowItemToolTips = true;
            this.OmsListView.Size = new System.Drawing.Size(667, 430);
            this.OmsListView.StyleType = null;
            this.OmsListView.TabIndex = 1;
            this.OmsListView.UseCompatibleStateImageBehavior = false;
            this.OmsListView.View = System.Windows.Forms.View.Details;
            // 
            // toolStrip3
            // 
            this.toolStrip3.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DeleteOMSButton,
            this.AddOmsButton});
            this.toolStrip3.Location = new System.Drawing.Point(0, 0);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Size = new System.Drawing.Size(667, 25);
            this.toolStrip3.TabIndex = 0;
            this.toolStrip3.Text = "toolStrip3";
            // 
            // DeleteOMSButton
            // 
            this.DeleteOMSButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.DeleteOMSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.DeleteOMSButton.Image = ((System.Drawing.Image)(resources.GetObject("DeleteOMSButton.Image")));
            this.DeleteOMSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DeleteOMSButton.Name = "DeleteOMSButton";
            this.DeleteOMSButton.Size = new System.Drawing.Size(103, 22);
            this.DeleteOMSButton.Text = "Удалить договор";
            this.DeleteOMSButton.Click += new System.EventHandler(this.DeleteDogovor_ButtonClick);
            // 
            // AddOmsButton
            // 
            this.AddOmsButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.AddOmsButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.AddOmsButton.Image = ((System.Drawing.Image)(resources.GetObject("AddOmsButton.Image")));
            this.AddOmsButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AddOmsButton.Name = "AddOmsButton";
            this.AddOmsButton.Size = new System.Drawing.Size(111, 22);
            this.AddOmsButton.Text = "Добавить договор";
            this.AddOmsButton.Click += new System.EventHandler(this.AddDogovor_ButtonClick);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.DmsListView);
            this.tabPage5.Controls.Add(this.toolStrip1);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(667, 455);
            this.tabPage5.TabIndex = 0;
            this.tabPage5.Text = "Договоры по ДМС";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // DmsListView
            // 
            this.DmsListView.CanAddObjects = false;
            this.DmsListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DmsListView.ForceReadOnly = false;
            this.DmsListView.FullRowSelect = true;
            this.DmsListView.GridLines = true;
            this.DmsListView.HideSelection = false;
            this.DmsListView.Location = new System.Drawing.Point(3, 28);
            this.DmsListView.Name = "DmsListView";
            this.DmsListView.OwnerDraw = true;
            this.DmsListView.SelectedObject = null;
            this.DmsListView.ShowItemToolTips = true;
            this.DmsListView.Size = new System.Drawing.Size(661, 424);
            this.DmsListView.StyleType = null;
            this.DmsListView.TabIndex = 1;
            this.DmsListView.UseCompatibleStateImageBehavior = false;
            this.DmsListView.View = System.Windows.Forms.View.Details;
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DeleteDmsButton,
            this.AddDmsDogovorButton});
            this.toolStrip1.Location = new System.Drawing.Point(3, 3);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(661, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // DeleteDmsButton
            // 
            this.DeleteDmsButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.DeleteDmsButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.DeleteDmsButton.Image = ((System.Drawing.Image)(resources.GetObject("DeleteDmsButton.Image")));
            this.DeleteDmsButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DeleteDmsButton.Name = "DeleteDmsButton";
            this.DeleteDmsButton.Size = new System.Drawing.Size(103, 22);
            this.DeleteDmsButton.Text = "Удалить договор";
            this.DeleteDmsButton.Click += new System.EventHandler(this.DeleteDogovor_ButtonClick);
            // 
            // AddDmsDogovorButton
            // 
            this.AddDmsDogovorButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.AddDmsDogovorButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.AddDmsDogovorButton.Image = ((System.Drawing.Image)(resources.GetObject("AddDmsDogovorButton.Image")));
            this.AddDmsDogovorButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AddDmsDogovorButton.Name = "AddDmsDogovorButton";
            this.AddDmsDogovorButton.Size = new System.Drawing.Size(111, 22);
            this.AddDmsDogovorButton.Text = "Добавить договор";
            this.AddDmsDogovorButton.Click += new System.EventHandler(this.AddDogovor_ButtonClick);
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.OrgListView);
            this.tabPage6.Controls.Add(this.toolStrip2);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(667, 455);
            this.tabPage6.TabIndex = 1;
            this.tabPage6.Text = "Договоры с предприятиями";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // OrgListView
            // 
            this.OrgListView.CanAddObjects = false;
            this.OrgListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OrgListView.ForceReadOnly = false;
            this.OrgListView.FullRowSelect = true;
            this.OrgListView.GridLines = true;
            this.OrgListView.HideSelection = false;
            this.OrgListView.Location = new System.Drawing.Point(3, 28);
            this.OrgListView.Name = "OrgListView";
            this.OrgListView.OwnerDraw = true;
            this.OrgListView.SelectedObject = null;
            this.OrgListView.ShowItemToolTips = true;
            this.OrgListView.Size = new System.Drawing.Size(661, 424);
            this.OrgListView.StyleType = null;
            this.OrgListView.TabIndex = 2;
            this.OrgListView.UseCompatibleStateImageBehavior = false;
            this.OrgListView.View = System.Windows.Forms.View.Details;
            // 
            // toolStrip2
            // 
            this.toolStrip2.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DeleteOrgButton,
            this.AddOrgDogovorButton});
            this.toolStrip2.Location = new System.Drawing.Point(3, 3);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(661, 25);
            this.toolStrip2.TabIndex = 0;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // DeleteOrgButton
            // 
            this.DeleteOrgButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.DeleteOrgButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.DeleteOrgButton.Image = ((System.Drawing.Image)(resources.GetObject("DeleteOrgButton.Image")));
            this.DeleteOrgButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DeleteOrgButton.Name = "DeleteOrgButton";
            this.DeleteOrgButton.Size = new System.Drawing.Size(103, 22);
            this.DeleteOrgButton.Text = "Удалить договор";
            // 
            // AddOrgDogovorButton
            // 
            this.AddOrgDogovorButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.AddOrgDogovorButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.AddOrgDogovorButton.Image = ((System.Drawing.Image)(resources.GetObject("AddOrgDogovorButton.Image")));
            this.AddOrgDogovorButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AddOrgDogovorButton.Name = "AddOrgDogovorButton";
            this.AddOrgDogovorButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AddOrgDogovorButton.Size = new System.Drawing.Size(111, 22);
            this.AddOrgDogovorButton.Text = "Добавить договор";
            this.AddOrgDogovorButton.Click += new System.EventHandler(this.AddDogovor_ButtonClick);
            // 
            // FssContractsTabPage
            // 
            this.FssContractsTabPage.Controls.Add(this.FssContractsDbcListView2);
            this.FssContractsTabPage.Controls.Add(this.toolStrip4);
            this.FssContractsTabPage.Controls.Add(this.groupBox13);
            this.FssContractsTabPage.Location = new System.Drawing.Point(4, 22);
            this.FssContractsTabPage.Name = "FssContractsTabPage";
            this.FssContractsTabPage.Size = new System.Drawing.Size(667, 455);
            this.FssContractsTabPage.TabIndex = 3;
            this.FssContractsTabPage.Text = "Договоры с ФСС";
            this.FssContractsTabPage.UseVisualStyleBackColor = true;
            // 
            // FssContractsDbcListView2
            // 
            this.FssContractsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FssContractsDbcListView2.CanOpenObjects = true;
            this.FssContractsDbcListView2.ForceReadOnly = false;
            this.FssContractsDbcListView2.FullRowSelect = true;
            this.FssContractsDbcListView2.GridLines = true;
            this.FssContractsDbcListView2.HideSelection = false;
            this.FssContractsDbcListView2.Location = new System.Drawing.Point(3, 28);
            this.FssContractsDbcListView2.Name = "FssContractsDbcListView2";
            this.FssContractsDbcListView2.OwnerDraw = true;
            this.FssContractsDbcListView2.SelectedObject = null;
            this.FssContractsDbcListView2.ShowItemToolTips = true;
            this.FssContractsDbcListView2.Size = new System.Drawing.Size(661, 363);
            this.FssContractsDbcListView2.StyleType = null;
            this.FssContractsDbcListView2.TabIndex = 3;
            this.FssContractsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.FssContractsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // toolStrip4
            // 
            this.toolStrip4.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DelFssContractToolStripButton,
            this.OpenFssContractToolStripButton,
            this.AddFssContractToolStripButton});
            this.toolStrip4.Location = new System.Drawing.Point(0, 0);
            this.toolStrip4.Name = "toolStrip4";
            this.toolStrip4.Size = new System.Drawing.Size(667, 25);
            this.toolStrip4.TabIndex = 1;
            this.toolStrip4.Text = "toolStrip4";
            // 
            // DelFssContractToolStripButton
            // 
            this.DelFssContractToolStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.DelFssContractToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.DelFssContractToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("DelFssContractToolStripButton.Image")));
            this.DelFssContractToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DelFssContractToolStripButton.Name = "DelFssContractToolStripButton";
            this.DelFssContractToolStripButton.Size = new System.Drawing.Size(55, 22);
            this.DelFssContractToolStripButton.Text = "Удалить";
            // 
            // OpenFssContractToolStripButton
            // 
            this.OpenFssContractToolStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.OpenFssContractToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.OpenFssContractToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("OpenFssContractToolStripButton.Image")));
            this.OpenFssContractToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.OpenFssContractToolStripButton.Name = "OpenFssContractToolStripButton";
            this.OpenFssContractToolStripButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.OpenFssContractToolStripButton.Size = new System.Drawing.Size(58, 22);
            this.OpenFssContractToolStripButton.Text = "Открыть";
            // 
            // AddFssContractToolStripButton
            // 
            this.AddFssContractToolStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.AddFssContractToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.AddFssContractToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("AddFssContractToolStripButton.Image")));
            this.AddFssContractToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AddFssContractToolStripButton.Name = "AddFssContractToolStripButton";
            this.AddFssContractToolStripButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AddFssContractToolStripButton.Size = new System.Drawing.Size(63, 22);
            this.AddFssContractToolStripButton.Text = "Добавить";
            // 
            // groupBox13
            // 
            this.groupBox13.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox13.Controls.Add(this.FssContractDateVCLibDateBox);
            this.groupBox13.Controls.Add(this.FssContractDateLabel);
            this.groupBox13.Controls.Add(this.FssContractNumberLabel);
            this.groupBox13.Controls.Add(this.FssContractNumberDbcTextBox);
            this.groupBox13.Location = new System.Drawing.Point(8, 397);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(650, 50);
            this.groupBox13.TabIndex = 0;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Договор с ФСС (устаревшие поля, будут удалены в одной из следующих версий програм" +
    "мы)";
            // 
            // FssContractDateVCLibDateBox
            // 
            this.FssContractDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.FssContractDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.FssContractDateVCLibDateBox.ForceReadOnly = true;
            this.FssContractDateVCLibDateBox.Location = new System.Drawing.Point(358, 18);
            this.FssContractDateVCLibDateBox.Name = "FssContractDateVCLibDateBox";
            this.FssContractDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.FssContractDateVCLibDateBox.TabIndex = 16;
            // 
            // FssContractDateLabel
            // 
            this.FssContractDateLabel.AutoSize = true;
            this.FssContractDateLabel.Location = new System.Drawing.Point(257, 20);
            this.FssContractDateLabel.Name = "FssContractDateLabel";
            this.FssContractDateLabel.Size = new System.Drawing.Size(86, 13);
            this.FssContractDateLabel.TabIndex = 15;
            this.FssContractDateLabel.Text = "Дата договора:";
            // 
            // FssContractNumberLabel
            // 
            this.FssContractNumberLabel.AutoSize = true;
            this.FssContractNumberLabel.Location = new System.Drawing.Point(11, 21);
            this.FssContractNumberLabel.Name = "FssContractNumberLabel";
            this.FssContractNumberLabel.Size = new System.Drawing.Size(94, 13);
            this.FssContractNumberLabel.TabIndex = 15;
            this.FssContractNumberLabel.Text = "Номер договора:";
            // 
            // FssContractNumberDbcTextBox
            // 
            this.FssContractNumberDbcTextBox.ForceReadOnly = true;
            this.FssContractNumberDbcTextBox.Location = new System.Drawing.Point(112, 18);
            this.FssContractNumberDbcTextBox.Name = "FssContractNumberDbcTextBox";
            this.FssContractNumberDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.FssContractNumberDbcTextBox.Size = new System.Drawing.Size(121, 20);
            this.FssContractNumberDbcTextBox.TabIndex = 14;
            // 
            // ContractTemplatesAkuzListView
            // 
            this.ContractTemplatesAkuzListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ContractTemplatesAkuzListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.TemplateNameColumnHeader});
            this.ContractTemplatesAkuzListView.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.ContractTemplatesAkuzListView.FullRowSelect = true;
            this.ContractTemplatesAkuzListView.GridLines = true;
            this.ContractTemplatesAkuzListView.HeaderImages = null;
            this.ContractTemplatesAkuzListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.ContractTemplatesAkuzListView.HideSelection = false;
            this.ContractTemplatesAkuzListView.Location = new System.Drawing.Point(6, 509);
            this.ContractTemplatesAkuzListView.MultiSelect = false;
            this.ContractTemplatesAkuzListView.Name = "ContractTemplatesAkuzListView";
            this.ContractTemplatesAkuzListView.OwnerDraw = true;
            this.ContractTemplatesAkuzListView.SelectedObject = null;
            this.ContractTemplatesAkuzListView.ShowItemToolTips = true;
            this.ContractTemplatesAkuzListView.Size = new System.Drawing.Size(666, 106);
            this.ContractTemplatesAkuzListView.StyleType = null;
            this.ContractTemplatesAkuzListView.TabIndex = 11;
            this.ContractTemplatesAkuzListView.TabStop = false;
            this.ContractTemplatesAkuzListView.UseCompatibleStateImageBehavior = false;
            this.ContractTemplatesAkuzListView.View = System.Windows.Forms.View.Details;
            this.ContractTemplatesAkuzListView.ViewFilter = null;
            // 
            // TemplateNameColumnHeader
            // 
            this.TemplateNameColumnHeader.Text = "Наименование";
            this.TemplateNameColumnHeader.Width = 350;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 490);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(110, 13);
            this.label6.TabIndex = 4;
            this.label6.Text = "Шаблоны договоров";
            // 
            // AddTemplateLinkLabel
            // 
            this.AddTemplateLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.AddTemplateLinkLabel.AutoSize = true;
            this.AddTemplateLinkLabel.Location = new System.Drawing.Point(565, 490);
            this.AddTemplateLinkLabel.Name = "AddTemplateLinkLabel";
            this.AddTemplateLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.AddTemplateLinkLabel.TabIndex = 6;
            this.AddTemplateLinkLabel.TabStop = true;
            this.AddTemplateLinkLabel.Text = "Добавить";
            // 
            // DelTemplateLinkLabel
            // 
            this.DelTemplateLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.DelTemplateLinkLabel.AutoSize = true;
            this.DelTemplateLinkLabel.Location = new System.Drawing.Point(628, 490);
            this.DelTemplateLinkLabel.Name = "DelTemplateLinkLabel";
            this.DelTemplateLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DelTemplateLinkLabel.TabIndex = 7;
            this.DelTemplateLinkLabel.TabStop = true;
            this.DelTemplateLinkLabel.Text = "Удалить";
            // 
            // ShareTabPage
            // 
            this.ShareTabPage.Controls.Add(this.DiscountListView);
            this.ShareTabPage.Controls.Add(this.DeleteShareLinkLabel);
            this.ShareTabPage.Controls.Add(this.AddShareLinkLabel);
            this.ShareTabPage.Location = new System.Drawing.Point(4, 22);
            this.ShareTabPage.Name = "ShareTabPage";
            this.ShareTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.ShareTabPage.Size = new System.Drawing.Size(681, 618);
            this.ShareTabPage.TabIndex = 4;
            this.ShareTabPage.Text = "Акции";
            this.ShareTabPage.UseVisualStyleBackColor = true;
            // 
            // DiscountListView
            // 
            this.DiscountListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DiscountListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.DiscountListView.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.DiscountListView.FullRowSelect = true;
            this.DiscountListView.GridLines = true;
            this.DiscountListView.HeaderImages = null;
            this.DiscountListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.DiscountListView.HideSelection = false;
            this.DiscountListView.Location = new System.Drawing.Point(0, 32);
            this.DiscountListView.MultiSelect = false;
            this.DiscountListView.Name = "DiscountListView";
            this.DiscountListView.OwnerDraw = true;
            this.DiscountListView.SelectedObject = null;
            this.DiscountListView.ShowItemToolTips = true;
            this.DiscountListView.Size = new System.Drawing.Size(679, 580);
            this.DiscountListView.StyleType = null;
            this.DiscountListView.TabIndex = 12;
            this.DiscountListView.TabStop = false;
            this.DiscountListView.UseCompatibleStateImageBehavior = false;
            this.DiscountListView.View = System.Windows.Forms.View.Details;
            this.DiscountListView.ViewFilter = null;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Наименование";
            this.columnHeader1.Width = 230;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Скидка (%)";
            this.columnHeader2.Width = 80;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Дата начала";
            this.columnHeader3.Width = 120;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Дата окончания";
            this.columnHeader4.Width = 120;
            // 
            // DeleteShareLinkLabel
            // 
            this.DeleteShareLinkLabel.AutoSize = true;
            this.DeleteShareLinkLabel.Location = new System.Drawing.Point(625, 13);
            this.DeleteShareLinkLabel.Name = "DeleteShareLinkLabel";
            this.DeleteShareLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DeleteShareLinkLabel.TabIndex = 3;
            this.DeleteShareLinkLabel.TabStop = true;
            this.DeleteShareLinkLabel.Text = "Удалить";
            // 
            // AddShareLinkLabel
            // 
            this.AddShareLinkLabel.AutoSize = true;
            this.AddShareLinkLabel.Location = new System.Drawing.Point(562, 13);
            this.AddShareLinkLabel.Name = "AddShareLinkLabel";
            this.AddShareLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.AddShareLinkLabel.TabIndex = 2;
            this.AddShareLinkLabel.TabStop = true;
            this.AddShareLinkLabel.Text = "Добавить";
            // 
            // LpuSettingsTabPage
            // 
            this.LpuSettingsTabPage.Controls.Add(this.ResourceGroupTabControl);
            this.LpuSettingsTabPage.Controls.Add(this.groupBox6);
            this.LpuSettingsTabPage.Location = new System.Drawing.Point(4, 22);
            this.LpuSettingsTabPage.Name = "LpuSettingsTabPage";
            this.LpuSettingsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.LpuSettingsTabPage.Size = new System.Drawing.Size(681, 618);
            this.LpuSettingsTabPage.TabIndex = 2;
            this.LpuSettingsTabPage.Text = "Установки";
            this.LpuSettingsTabPage.UseVisualStyleBackColor = true;
            // 
            // ResourceGroupTabControl
            // 
            this.ResourceGroupTabControl.Controls.Add(this.tabPage2);
            this.ResourceGroupTabControl.Controls.Add(this.tabPage3);
            this.ResourceGroupTabControl.Controls.Add(this.ResourceGroupTadPage);
            this.ResourceGroupTabControl.Controls.Add(this.tabPage4);
            this.ResourceGroupTabControl.Controls.Add(this.LpuGroupTabPage);
            this.ResourceGroupTabControl.Controls.Add(this.WPTabPage);
            this.ResourceGroupTabControl.Controls.Add(this.HIMSSPage);
            this.ResourceGroupTabControl.Location = new System.Drawing.Point(6, 6);
            this.ResourceGroupTabControl.Name = "ResourceGroupTabControl";
            this.ResourceGroupTabControl.SelectedIndex = 0;
            this.ResourceGroupTabControl.Size = new System.Drawing.Size(669, 433);
            this.ResourceGroupTabControl.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox10);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(661, 407);
            this.tabPage2.TabIndex = 0;
            this.tabPage2.Text = "Общие настройки";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.button1);
            this.groupBox10.Controls.Add(this.dbcTextBoxLexem);
            this.groupBox10.Controls.Add(this.CardNumberNameFormatInfoPanel);
            this.groupBox10.Controls.Add(this.CardNumberDisplayFormatInfoPanel);
            this.groupBox10.Controls.Add(this.WaitingListGroupBox);
            this.groupBox10.Controls.Add(this.PreferencesDbcBitCheckedListBox);
            this.groupBox10.Controls.Add(this.HandBarcodeInfoTypeDbcComboBox);
            this.groupBox10.Controls.Add(this.HandBarcodePrintTypeDbcComboBox);
            this.groupBox10.Controls.Add(this.DLOAccessModeDbcComboBoxTbl);
            this.groupBox10.Controls.Add(this.RegionDbcComboBoxTbl);
            this.groupBox10.Controls.Add(this.DefaultEventTypeDbcComboBoxTbl);
            this.groupBox10.Controls.Add(this.PaidServicesEventTypeDbcComboBoxTbl);
            this.groupBox10.Controls.Add(this.PaidServicesEventTypeLabel);
            this.groupBox10.Controls.Add(this.CardNumberNameFormatDbcTextBox);
            this.groupBox10.Controls.Add(this.label37);
            this.groupBox10.Controls.Add(this.DefaultEventTypeLabel);
            this.groupBox10.Controls.Add(this.RegionLabel);
            this.groupBox10.Controls.Add(this.CardNumberNameFormatLabel);
            this.groupBox10.Controls.Add(this.CardNumberDisplayFormatDbcTextBox);
            this.groupBox10.Controls.Add(this.ScheduleSetWayLabel);
            this.groupBox10.Controls.Add(this.WorkerHolidaysLinkLabel);
            this.groupBox10.Controls.Add(this.CardNumberDisplayFormatLabel);
            this.groupBox10.Controls.Add(this.label36);
            this.groupBox10.Controls.Add(this.ScheduleSetWayDbcComboBox);
            this.groupBox10.Controls.Add(this.label17);
            this.groupBox10.Controls.Add(this.DLOAccessModeLabel);
            this.groupBox10.Location = new System.Drawing.Point(6, 6);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(649, 398);
            this.groupBox10.TabIndex = 0;
            this.groupBox10.TabStop = false;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(568, 229);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 18;
            this.button1.Text = "Изменить";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // dbcTextBoxLexem
            // 
            this.dbcTextBoxLexem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dbcTextBoxLexem.ForceReadOnly = true;
            this.dbcTextBoxLexem.Location = new System.Drawing.Point(247, 231);
            this.dbcTextBoxLexem.Name = "dbcTextBoxLexem";
            this.dbcTextBoxLexem.Size = new System.Drawing.Size(308, 20);
            this.dbcTextBoxLexem.TabIndex = 17;
            this.dbcTextBoxLexem.WaterMark = "Не задана";
            this.dbcTextBoxLexem.WaterMarkActiveForeColor = System.Drawing.Color.Gray;
            this.dbcTextBoxLexem.WaterMarkFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dbcTextBoxLexem.WaterMarkForeColor = System.Drawing.Color.LightGray;
            // 
            // CardNumberNameFormatInfoPanel
            // 
            this.CardNumberNameFormatInfoPanel.BackgroundImage = Properties.Resources.green_info;
            this.CardNumberNameFormatInfoPanel.Location = new System.Drawing.Point(285, 74);
            this.CardNumberNameFormatInfoPanel.Name = "CardNumberNameFormatInfoPanel";
            this.CardNumberNameFormatInfoPanel.Size = new System.Drawing.Size(16, 16);
            this.CardNumberNameFormatInfoPanel.TabIndex = 16;
            this.MainToolTip.SetToolTip(this.CardNumberNameFormatInfoPanel, "{1} - Текущая дата (можно использовать спецификатор формата)\r\n{2} - Код из LPU_MA" +
        "IN\r\n\r\nНапример шаблон {2}/{1:yyyy} заставит счётчик номера обнуляться для каждо" +
        "й МО, каждый год");
            // 
            // CardNumberDisplayFormatInfoPanel
            // 
            this.CardNumberDisplayFormatInfoPanel.BackgroundImage = Properties.Resources.green_info;
            this.CardNumberDisplayFormatInfoPanel.Location = new System.Drawing.Point(285, 48);
            this.CardNumberDisplayFormatInfoPanel.Name = "CardNumberDisplayFormatInfoPanel";
            this.CardNumberDisplayFormatInfoPanel.Size = new System.Drawing.Size(16, 16);
            this.CardNumberDisplayFormatInfoPanel.TabIndex = 15;
            this.MainToolTip.SetToolTip(this.CardNumberDisplayFormatInfoPanel, "{0} - Номер\r\n{1} - Текущая дата (можно использовать спецификатор формата)\r\n{2} - " +
        "Код из LPU_MAIN\r\n\r\nНапример шаблон {0}/{1:yyyy}/{2} будет отображаться так: 1" +
        "/2024/6104");
            // 
            // WaitingListGroupBox
            // 
            this.WaitingListGroupBox.Controls.Add(this.EnableWaitingListAutoRecDbcCheckBox);
            this.WaitingListGroupBox.Controls.Add(this.WaitingLIstNotifyTypeDbcBitCheckedListBox);
            this.WaitingListGroupBox.Location = new System.Drawing.Point(6, 152);
            this.WaitingListGroupBox.Name = "WaitingListGroupBox";
            this.WaitingListGroupBox.Size = new System.Drawing.Size(410, 73);
            this.WaitingListGroupBox.TabIndex = 14;
            this.WaitingListGroupBox.TabStop = false;
            this.WaitingListGroupBox.Text = "Уведомление о записи из листа ожидания";
            // 
            // EnableWaitingListAutoRecDbcCheckBox
            // 
            this.EnableWaitingListAutoRecDbcCheckBox.AutoSize = true;
            this.EnableWaitingListAutoRecDbcCheckBox.Location = new System.Drawing.Point(6, 31);
            this.EnableWaitingListAutoRecDbcCheckBox.Name = "EnableWaitingListAutoRecDbcCheckBox";
            this.EnableWaitingListAutoRecDbcCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.EnableWaitingListAutoRecDbcCheckBox.Size = new System.Drawing.Size(189, 17);
            this.EnableWaitingListAutoRecDbcCheckBox.TabIndex = 15;
            this.EnableWaitingListAutoRecDbcCheckBox.Text = "Авто запись из листа ожидания";
            this.EnableWaitingListAutoRecDbcCheckBox.UseVisualStyleBackColor = true;
            this.EnableWaitingListAutoRecDbcCheckBox.CheckedChanged += new System.EventHandler(this.EnableWaitingListAutoRecDbcCheckBox_CheckedChanged);
            // 
            // WaitingLIstNotifyTypeDbcBitCheckedListBox
            // 
            this.WaitingLIstNotifyTypeDbcBitCheckedListBox.ColumnWidth = 260;
            this.WaitingLIstNotifyTypeDbcBitCheckedListBox.ForceReadOnly = true;
            this.WaitingLIstNotifyTypeDbcBitCheckedListBox.ItemsList = null;
            this.WaitingLIstNotifyTypeDbcBitCheckedListBox.Location = new System.Drawing.Point(201, 15);
            this.WaitingLIstNotifyTypeDbcBitCheckedListBox.MultiColumn = true;
            this.WaitingLIstNotifyTypeDbcBitCheckedListBox.Name = "WaitingLIstNotifyTypeDbcBitCheckedListBox";
            this.WaitingLIstNotifyTypeDbcBitCheckedListBox.Size = new System.Drawing.Size(203, 49);
            this.WaitingLIstNotifyTypeDbcBitCheckedListBox.TabIndex = 13;
            this.WaitingLIstNotifyTypeDbcBitCheckedListBox.SelectedValueChanged += new System.EventHandler(this.WaitingLIstNotifyTypeDbcBitCheckedListBox_SelectedValueChanged);
            // 
            // PreferencesDbcBitCheckedListBox
            // 
            this.PreferencesDbcBitCheckedListBox.ColumnWidth = 260;
            this.PreferencesDbcBitCheckedListBox.ItemsList = null;
            this.PreferencesDbcBitCheckedListBox.Location = new System.Drawing.Point(9, 264);
            this.PreferencesDbcBitCheckedListBox.MultiColumn = true;
            this.PreferencesDbcBitCheckedListBox.Name = "PreferencesDbcBitCheckedListBox";
            this.PreferencesDbcBitCheckedListBox.Size = new System.Drawing.Size(634, 124);
            this.PreferencesDbcBitCheckedListBox.TabIndex = 10;
            // 
            // HandBarcodeInfoTypeDbcComboBox
            // 
            this.HandBarcodeInfoTypeDbcComboBox.ChoiceAttributeMode = true;
            this.HandBarcodeInfoTypeDbcComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HandBarcodeInfoTypeDbcComboBox.FormattingEnabled = true;
            this.HandBarcodeInfoTypeDbcComboBox.Location = new System.Drawing.Point(425, 187);
            this.HandBarcodeInfoTypeDbcComboBox.Name = "HandBarcodeInfoTypeDbcComboBox";
            this.HandBarcodeInfoTypeDbcComboBox.Size = new System.Drawing.Size(202, 21);
            this.HandBarcodeInfoTypeDbcComboBox.TabIndex = 8;
            this.HandBarcodeInfoTypeDbcComboBox.Visible = false;
            // 
            // HandBarcodePrintTypeDbcComboBox
            // 
            this.HandBarcodePrintTypeDbcComboBox.ChoiceAttributeMode = true;
            this.HandBarcodePrintTypeDbcComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HandBarcodePrintTypeDbcComboBox.FormattingEnabled = true;
            this.HandBarcodePrintTypeDbcComboBox.Location = new System.Drawing.Point(425, 147);
            this.HandBarcodePrintTypeDbcComboBox.Name = "HandBarcodePrintTypeDbcComboBox";
            this.HandBarcodePrintTypeDbcComboBox.Size = new System.Drawing.Size(202, 21);
            this.HandBarcodePrintTypeDbcComboBox.TabIndex = 8;
            this.HandBarcodePrintTypeDbcComboBox.Visible = false;
            // 
            // DLOAccessModeDbcComboBoxTbl
            // 
            this.DLOAccessModeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.DLOAccessModeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DLOAccessModeDbcComboBoxTbl.FormattingEnabled = true;
            this.DLOAccessModeDbcComboBoxTbl.Location = new System.Drawing.Point(425, 107);
            this.DLOAccessModeDbcComboBoxTbl.Name = "DLOAccessModeDbcComboBoxTbl";
            this.DLOAccessModeDbcComboBoxTbl.Size = new System.Drawing.Size(202, 21);
            this.DLOAccessModeDbcComboBoxTbl.TabIndex = 8;
            // 
            // RegionDbcComboBoxTbl
            // 
            this.RegionDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.RegionDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RegionDbcComboBoxTbl.FormattingEnabled = true;
            this.RegionDbcComboBoxTbl.Location = new System.Drawing.Point(58, 19);
            this.RegionDbcComboBoxTbl.Name = "RegionDbcComboBoxTbl";
            this.RegionDbcComboBoxTbl.Size = new System.Drawing.Size(217, 21);
            this.RegionDbcComboBoxTbl.TabIndex = 0;
            this.RegionDbcComboBoxTbl.OnEdited += new System.EventHandler(this.RegionDbcComboBoxTbl_OnEdited);
            // 
            // DefaultEventTypeDbcComboBoxTbl
            // 
            this.DefaultEventTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.DefaultEventTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DefaultEventTypeDbcComboBoxTbl.FormattingEnabled = true;
            this.DefaultEventTypeDbcComboBoxTbl.Location = new System.Drawing.Point(198, 98);
            this.DefaultEventTypeDbcComboBoxTbl.Name = "DefaultEventTypeDbcComboBoxTbl";
            this.DefaultEventTypeDbcComboBoxTbl.Size = new System.Drawing.Size(218, 21);
            this.DefaultEventTypeDbcComboBoxTbl.TabIndex = 5;
            // 
            // PaidServicesEventTypeDbcComboBoxTbl
            // 
            this.PaidServicesEventTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.PaidServicesEventTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PaidServicesEventTypeDbcComboBoxTbl.FormattingEnabled = true;
            this.PaidServicesEventTypeDbcComboBoxTbl.Location = new System.Drawing.Point(198, 125);
            this.PaidServicesEventTypeDbcComboBoxTbl.Name = "PaidServicesEventTypeDbcComboBoxTbl";
            this.PaidServicesEventTypeDbcComboBoxTbl.Size = new System.Drawing.Size(218, 21);
            this.PaidServicesEventTypeDbcComboBoxTbl.TabIndex = 6;
            // 
            // PaidServicesEventTypeLabel
            // 
            this.PaidServicesEventTypeLabel.AutoSize = true;
            this.PaidServicesEventTypeLabel.Location = new System.Drawing.Point(6, 128);
            this.PaidServicesEventTypeLabel.Name = "PaidServicesEventTypeLabel";
            this.PaidServicesEventTypeLabel.Size = new System.Drawing.Size(186, 13);
            this.PaidServicesEventTypeLabel.TabIndex = 8;
            this.PaidServicesEventTypeLabel.Text = "Тип случая обращения (пл. услуги):";
            // 
            // CardNumberNameFormatDbcTextBox
            // 
            this.CardNumberNameFormatDbcTextBox.Location = new System.Drawing.Point(306, 72);
            this.CardNumberNameFormatDbcTextBox.Name = "CardNumberNameFormatDbcTextBox";
            this.CardNumberNameFormatDbcTextBox.Size = new System.Drawing.Size(110, 20);
            this.CardNumberNameFormatDbcTextBox.TabIndex = 4;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(6, 235);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(235, 13);
            this.label37.TabIndex = 6;
            this.label37.Text = "Лексема формирования полного номера ИБ";
            // 
            // DefaultEventTypeLabel
            // 
            this.DefaultEventTypeLabel.AutoSize = true;
            this.DefaultEventTypeLabel.Location = new System.Drawing.Point(6, 101);
            this.DefaultEventTypeLabel.Name = "DefaultEventTypeLabel";
            this.DefaultEventTypeLabel.Size = new System.Drawing.Size(126, 13);
            this.DefaultEventTypeLabel.TabIndex = 6;
            this.DefaultEventTypeLabel.Text = "Тип случая обращения:";
            // 
            // RegionLabel
            // 
            this.RegionLabel.AutoSize = true;
            this.RegionLabel.Location = new System.Drawing.Point(6, 22);
            this.RegionLabel.Name = "RegionLabel";
            this.RegionLabel.Size = new System.Drawing.Size(46, 13);
            this.RegionLabel.TabIndex = 0;
            this.RegionLabel.Text = "Регион:";
            // 
            // CardNumberNameFormatLabel
            // 
            this.CardNumberNameFormatLabel.AutoSize = true;
            this.CardNumberNameFormatLabel.Location = new System.Drawing.Point(6, 75);
            this.CardNumberNameFormatLabel.Name = "CardNumberNameFormatLabel";
            this.CardNumberNameFormatLabel.Size = new System.Drawing.Size(278, 13);
            this.CardNumberNameFormatLabel.TabIndex = 4;
            this.CardNumberNameFormatLabel.Text = "Шаблон формирования номера амбулаторной карты:";
            // 
            // CardNumberDisplayFormatDbcTextBox
            // 
            this.CardNumberDisplayFormatDbcTextBox.Location = new System.Drawing.Point(306, 46);
            this.CardNumberDisplayFormatDbcTextBox.Name = "CardNumberDisplayFormatDbcTextBox";
            this.CardNumberDisplayFormatDbcTextBox.Size = new System.Drawing.Size(110, 20);
            this.CardNumberDisplayFormatDbcTextBox.TabIndex = 3;
            // 
            // ScheduleSetWayLabel
            // 
            this.ScheduleSetWayLabel.AutoSize = true;
            this.ScheduleSetWayLabel.Location = new System.Drawing.Point(422, 49);
            this.ScheduleSetWayLabel.Name = "ScheduleSetWayLabel";
            this.ScheduleSetWayLabel.Size = new System.Drawing.Size(193, 13);
            this.ScheduleSetWayLabel.TabIndex = 10;
            this.ScheduleSetWayLabel.Text = "Способ настройки план.расписания:";
            // 
            // WorkerHolidaysLinkLabel
            // 
            this.WorkerHolidaysLinkLabel.AutoSize = true;
            this.WorkerHolidaysLinkLabel.Location = new System.Drawing.Point(428, 22);
            this.WorkerHolidaysLinkLabel.Name = "WorkerHolidaysLinkLabel";
            this.WorkerHolidaysLinkLabel.Size = new System.Drawing.Size(127, 13);
            this.WorkerHolidaysLinkLabel.TabIndex = 9;
            this.WorkerHolidaysLinkLabel.TabStop = true;
            this.WorkerHolidaysLinkLabel.Text = "График нерабочих дней";
            this.WorkerHolidaysLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.WorkerHolidaysLinkLabel_LinkClicked);
            // 
            // CardNumberDisplayFormatLabel
            // 
            this.CardNumberDisplayFormatLabel.AutoSize = true;
            this.CardNumberDisplayFormatLabel.Location = new System.Drawing.Point(6, 49);
            this.CardNumberDisplayFormatLabel.Name = "CardNumberDisplayFormatLabel";
            this.CardNumberDisplayFormatLabel.Size = new System.Drawing.Size(269, 13);
            this.CardNumberDisplayFormatLabel.TabIndex = 2;
            this.CardNumberDisplayFormatLabel.Text = "Шаблон отображения номера амбулаторной карты:";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(422, 171);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(204, 13);
            this.label36.TabIndex = 12;
            this.label36.Text = "Тип отображения данных на браслете:";
            this.label36.Visible = false;
            // 
            // ScheduleSetWayDbcComboBox
            // 
            this.ScheduleSetWayDbcComboBox.ChoiceAttributeMode = true;
            this.ScheduleSetWayDbcComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ScheduleSetWayDbcComboBox.FormattingEnabled = true;
            this.ScheduleSetWayDbcComboBox.Location = new System.Drawing.Point(425, 67);
            this.ScheduleSetWayDbcComboBox.Name = "ScheduleSetWayDbcComboBox";
            this.ScheduleSetWayDbcComboBox.Size = new System.Drawing.Size(202, 21);
            this.ScheduleSetWayDbcComboBox.TabIndex = 7;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(422, 131);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(116, 13);
            this.label17.TabIndex = 12;
            this.label17.Text = "Тип печати браслета:";
            this.label17.Visible = false;
            // 
            // DLOAccessModeLabel
            // 
            this.DLOAccessModeLabel.AutoSize = true;
            this.DLOAccessModeLabel.Location = new System.Drawing.Point(422, 91);
            this.DLOAccessModeLabel.Name = "DLOAccessModeLabel";
            this.DLOAccessModeLabel.Size = new System.Drawing.Size(167, 13);
            this.DLOAccessModeLabel.TabIndex = 12;
            this.DLOAccessModeLabel.Text = "Режим работы реестра врачей:";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.CdaWeaponGroupBox);
            this.tabPage3.Controls.Add(this.CdaBirthCertificateGroupBox);
            this.tabPage3.Controls.Add(this.RecipeFormSerialTextBox);
            this.tabPage3.Controls.Add(this.label30);
            this.tabPage3.Controls.Add(this.groupBox9);
            this.tabPage3.Controls.Add(this.groupBox8);
            this.tabPage3.Controls.Add(this.groupBox2);
            this.tabPage3.Controls.Add(this.groupBox5);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(661, 407);
            this.tabPage3.TabIndex = 1;
            this.tabPage3.Text = "Диапазоны";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // CdaWeaponGroupBox
            // 
            this.CdaWeaponGroupBox.Controls.Add(this.CdaWeaponNumberBeginDbcNumBox);
            this.CdaWeaponGroupBox.Controls.Add(this.CdaWeaponNumberEndDbcNumBox);
            this.CdaWeaponGroupBox.Controls.Add(this.CdaWeaponSeriaDbcTextBox);
            this.CdaWeaponGroupBox.Controls.Add(this.CdaWeaponSeriaLabel);
            this.CdaWeaponGroupBox.Controls.Add(this.CdaWeaponNumberBeginLabel);
            this.CdaWeaponGroupBox.Controls.Add(this.CdaWeaponNumberEndLabel);
            this.CdaWeaponGroupBox.Location = new System.Drawing.Point(332, 277);
            this.CdaWeaponGroupBox.Name = "CdaWeaponGroupBox";
            this.CdaWeaponGroupBox.Size = new System.Drawing.Size(323, 110);
            this.CdaWeaponGroupBox.TabIndex = 19;
            this.CdaWeaponGroupBox.TabStop = false;
            this.CdaWeaponGroupBox.Text = "Медицинское заключение об отсутствии мед. против. к владению оружием (CDA)";
            // 
            // CdaWeaponNumberBeginDbcNumBox
            // 
            this.CdaWeaponNumberBeginDbcNumBox.Location = new System.Drawing.Point(175, 56);
            this.CdaWeaponNumberBeginDbcNumBox.MaxDecimal = 0;
            this.CdaWeaponNumberBeginDbcNumBox.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.CdaWeaponNumberBeginDbcNumBox.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.CdaWeaponNumberBeginDbcNumBox.Name = "CdaWeaponNumberBeginDbcNumBox";
            this.CdaWeaponNumberBeginDbcNumBox.Size = new System.Drawing.Size(137, 20);
            this.CdaWeaponNumberBeginDbcNumBox.TabIndex = 6;
            // 
            // CdaWeaponNumberEndDbcNumBox
            // 
            this.CdaWeaponNumberEndDbcNumBox.Location = new System.Drawing.Point(175, 82);
            this.CdaWeaponNumberEndDbcNumBox.MaxDecimal = 0;
            this.CdaWeaponNumberEndDbcNumBox.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.CdaWeaponNumberEndDbcNumBox.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.CdaWeaponNumberEndDbcNumBox.Name = "CdaWeaponNumberEndDbcNumBox";
            this.CdaWeaponNumberEndDbcNumBox.Size = new System.Drawing.Size(137, 20);
            this.CdaWeaponNumberEndDbcNumBox.TabIndex = 7;
            // 
            // CdaWeaponSeriaDbcTextBox
            // 
            this.CdaWeaponSeriaDbcTextBox.Location = new System.Drawing.Point(175, 30);
            this.CdaWeaponSeriaDbcTextBox.Name = "CdaWeaponSeriaDbcTextBox";
            this.CdaWeaponSeriaDbcTextBox.Size = new System.Drawing.Size(137, 20);
            this.CdaWeaponSeriaDbcTextBox.TabIndex = 0;
            // 
            // CdaWeaponSeriaLabel
            // 
            this.CdaWeaponSeriaLabel.AutoSize = true;
            this.CdaWeaponSeriaLabel.Location = new System.Drawing.Point(17, 33);
            this.CdaWeaponSeriaLabel.Name = "CdaWeaponSeriaLabel";
            this.CdaWeaponSeriaLabel.Size = new System.Drawing.Size(41, 13);
            this.CdaWeaponSeriaLabel.TabIndex = 3;
            this.CdaWeaponSeriaLabel.Text = "Серия:";
            // 
            // CdaWeaponNumberBeginLabel
            // 
            this.CdaWeaponNumberBeginLabel.AutoSize = true;
            this.CdaWeaponNumberBeginLabel.Location = new System.Drawing.Point(17, 59);
            this.CdaWeaponNumberBeginLabel.Name = "CdaWeaponNumberBeginLabel";
            this.CdaWeaponNumberBeginLabel.Size = new System.Drawing.Size(104, 13);
            this.CdaWeaponNumberBeginLabel.TabIndex = 4;
            this.CdaWeaponNumberBeginLabel.Text = "Начало диапазона:";
            // 
            // CdaWeaponNumberEndLabel
            // 
            this.CdaWeaponNumberEndLabel.AutoSize = true;
            this.CdaWeaponNumberEndLabel.Location = new System.Drawing.Point(17, 85);
            this.CdaWeaponNumberEndLabel.Name = "CdaWeaponNumberEndLabel";
            this.CdaWeaponNumberEndLabel.Size = new System.Drawing.Size(98, 13);
            this.CdaWeaponNumberEndLabel.TabIndex = 5;
            this.CdaWeaponNumberEndLabel.Text = "Конец диапазона:";
            // 
            // CdaBirthCertificateGroupBox
            // 
            this.CdaBirthCertificateGroupBox.Controls.Add(this.CdaBirthCertificateSecondRankDbcNumBox);
            this.CdaBirthCertificateGroupBox.Controls.Add(this.CdaBirthCertificateNumberBeginDbcNumBox);
            this.CdaBirthCertificateGroupBox.Controls.Add(this.CdaBirthCertificateNumberEndDbcNumBox);
            this.CdaBirthCertificateGroupBox.Controls.Add(this.CdaBirthCertificateSeriaDbcTextBox);
            this.CdaBirthCertificateGroupBox.Controls.Add(this.CdaBirthCertificateSecondRankLabel);
            this.CdaBirthCertificateGroupBox.Controls.Add(this.CdaBirthCertificateSeriaLabel);
            this.CdaBirthCertificateGroupBox.Controls.Add(this.CdaBirthCertificateNumberBeginLabel);
            this.CdaBirthCertificateGroupBox.Controls.Add(this.CdaBirthCertificateNumberEndLabel);
            this.CdaBirthCertificateGroupBox.Location = new System.Drawing.Point(332, 147);
            this.CdaBirthCertificateGroupBox.Name = "CdaBirthCertificateGroupBox";
            this.CdaBirthCertificateGroupBox.Size = new System.Drawing.Size(323, 127);
            this.CdaBirthCertificateGroupBox.TabIndex = 19;
            this.CdaBirthCertificateGroupBox.TabStop = false;
            this.CdaBirthCertificateGroupBox.Text = "Свидетельство о рождении (CDA)";
            // 
            // CdaBirthCertificateSecondRankDbcNumBox
            // 
            this.CdaBirthCertificateSecondRankDbcNumBox.Location = new System.Drawing.Point(175, 40);
            this.CdaBirthCertificateSecondRankDbcNumBox.MaxDecimal = 0;
            this.CdaBirthCertificateSecondRankDbcNumBox.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.CdaBirthCertificateSecondRankDbcNumBox.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.CdaBirthCertificateSecondRankDbcNumBox.Name = "CdaBirthCertificateSecondRankDbcNumBox";
            this.CdaBirthCertificateSecondRankDbcNumBox.Size = new System.Drawing.Size(137, 20);
            this.CdaBirthCertificateSecondRankDbcNumBox.TabIndex = 6;
            // 
            // CdaBirthCertificateNumberBeginDbcNumBox
            // 
            this.CdaBirthCertificateNumberBeginDbcNumBox.Location = new System.Drawing.Point(175, 64);
            this.CdaBirthCertificateNumberBeginDbcNumBox.MaxDecimal = 0;
            this.CdaBirthCertificateNumberBeginDbcNumBox.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.CdaBirthCertificateNumberBeginDbcNumBox.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.CdaBirthCertificateNumberBeginDbcNumBox.Name = "CdaBirthCertificateNumberBeginDbcNumBox";
            this.CdaBirthCertificateNumberBeginDbcNumBox.Size = new System.Drawing.Size(137, 20);
            this.CdaBirthCertificateNumberBeginDbcNumBox.TabIndex = 6;
            // 
            // CdaBirthCertificateNumberEndDbcNumBox
            // 
            this.CdaBirthCertificateNumberEndDbcNumBox.Location = new System.Drawing.Point(175, 90);
            this.CdaBirthCertificateNumberEndDbcNumBox.MaxDecimal = 0;
            this.CdaBirthCertificateNumberEndDbcNumBox.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.CdaBirthCertificateNumberEndDbcNumBox.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.CdaBirthCertificateNumberEndDbcNumBox.Name = "CdaBirthCertificateNumberEndDbcNumBox";
            this.CdaBirthCertificateNumberEndDbcNumBox.Size = new System.Drawing.Size(137, 20);
            this.CdaBirthCertificateNumberEndDbcNumBox.TabIndex = 7;
            // 
            // CdaBirthCertificateSeriaDbcTextBox
            // 
            this.CdaBirthCertificateSeriaDbcTextBox.Location = new System.Drawing.Point(175, 16);
            this.CdaBirthCertificateSeriaDbcTextBox.Name = "CdaBirthCertificateSeriaDbcTextBox";
            this.CdaBirthCertificateSeriaDbcTextBox.Size = new System.Drawing.Size(137, 20);
            this.CdaBirthCertificateSeriaDbcTextBox.TabIndex = 0;
            // 
            // CdaBirthCertificateSecondRankLabel
            // 
            this.CdaBirthCertificateSecondRankLabel.AutoSize = true;
            this.CdaBirthCertificateSecondRankLabel.Location = new System.Drawing.Point(17, 43);
            this.CdaBirthCertificateSecondRankLabel.Name = "CdaBirthCertificateSecondRankLabel";
            this.CdaBirthCertificateSecondRankLabel.Size = new System.Drawing.Size(150, 13);
            this.CdaBirthCertificateSecondRankLabel.TabIndex = 3;
            this.CdaBirthCertificateSecondRankLabel.Text = "Второй разряд (резервный):";
            // 
            // CdaBirthCertificateSeriaLabel
            // 
            this.CdaBirthCertificateSeriaLabel.AutoSize = true;
            this.CdaBirthCertificateSeriaLabel.Location = new System.Drawing.Point(17, 19);
            this.CdaBirthCertificateSeriaLabel.Name = "CdaBirthCertificateSeriaLabel";
            this.CdaBirthCertificateSeriaLabel.Size = new System.Drawing.Size(41, 13);
            this.CdaBirthCertificateSeriaLabel.TabIndex = 3;
            this.CdaBirthCertificateSeriaLabel.Text = "Серия:";
            // 
            // CdaBirthCertificateNumberBeginLabel
            // 
            this.CdaBirthCertificateNumberBeginLabel.AutoSize = true;
            this.CdaBirthCertificateNumberBeginLabel.Location = new System.Drawing.Point(17, 67);
            this.CdaBirthCertificateNumberBeginLabel.Name = "CdaBirthCertificateNumberBeginLabel";
            this.CdaBirthCertificateNumberBeginLabel.Size = new System.Drawing.Size(104, 13);
            this.CdaBirthCertificateNumberBeginLabel.TabIndex = 4;
            this.CdaBirthCertificateNumberBeginLabel.Text = "Начало диапазона:";
            // 
            // CdaBirthCertificateNumberEndLabel
            // 
            this.CdaBirthCertificateNumberEndLabel.AutoSize = true;
            this.CdaBirthCertificateNumberEndLabel.Location = new System.Drawing.Point(17, 93);
            this.CdaBirthCertificateNumberEndLabel.Name = "CdaBirthCertificateNumberEndLabel";
            this.CdaBirthCertificateNumberEndLabel.Size = new System.Drawing.Size(98, 13);
            this.CdaBirthCertificateNumberEndLabel.TabIndex = 5;
            this.CdaBirthCertificateNumberEndLabel.Text = "Конец диапазона:";
            // 
            // RecipeFormSerialTextBox
            // 
            this.RecipeFormSerialTextBox.Location = new System.Drawing.Point(169, 215);
            this.RecipeFormSerialTextBox.Name = "RecipeFormSerialTextBox";
            this.RecipeFormSerialTextBox.Size = new System.Drawing.Size(134, 20);
            this.RecipeFormSerialTextBox.TabIndex = 17;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(10, 219);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(152, 13);
            this.label30.TabIndex = 18;
            this.label30.Text = "Серия рецептурного бланка:";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.PerinatalDeathNumberEndTextBox);
            this.groupBox9.Controls.Add(this.PerinatalDeathNumberBeginTextBox);
            this.groupBox9.Controls.Add(this.PerinatalDeathSeriaTextBox);
            this.groupBox9.Controls.Add(this.label25);
            this.groupBox9.Controls.Add(this.label26);
            this.groupBox9.Controls.Add(this.label27);
            this.groupBox9.Location = new System.Drawing.Point(332, 5);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(323, 95);
            this.groupBox9.TabIndex = 1;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Свидетельства о перинатальной смерти";
            // 
            // PerinatalDeathNumberEndTextBox
            // 
            this.PerinatalDeathNumberEndTextBox.Location = new System.Drawing.Point(175, 68);
            this.PerinatalDeathNumberEndTextBox.Name = "PerinatalDeathNumberEndTextBox";
            this.PerinatalDeathNumberEndTextBox.Size = new System.Drawing.Size(137, 20);
            this.PerinatalDeathNumberEndTextBox.TabIndex = 2;
            // 
            // PerinatalDeathNumberBeginTextBox
            // 
            this.PerinatalDeathNumberBeginTextBox.Location = new System.Drawing.Point(175, 42);
            this.PerinatalDeathNumberBeginTextBox.Name = "PerinatalDeathNumberBeginTextBox";
            this.PerinatalDeathNumberBeginTextBox.Size = new System.Drawing.Size(137, 20);
            this.PerinatalDeathNumberBeginTextBox.TabIndex = 1;
            // 
            // PerinatalDeathSeriaTextBox
            // 
            this.PerinatalDeathSeriaTextBox.Location = new System.Drawing.Point(175, 16);
            this.PerinatalDeathSeriaTextBox.Name = "PerinatalDeathSeriaTextBox";
            this.PerinatalDeathSeriaTextBox.Size = new System.Drawing.Size(137, 20);
            this.PerinatalDeathSeriaTextBox.TabIndex = 0;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(17, 19);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(129, 13);
            this.label25.TabIndex = 3;
            this.label25.Text = "Дополнительная cерия:";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(17, 45);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(104, 13);
            this.label26.TabIndex = 4;
            this.label26.Text = "Начало диапазона:";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(17, 71);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(98, 13);
            this.label27.TabIndex = 5;
            this.label27.Text = "Конец диапазона:";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.DeathNumberEndTextBox);
            this.groupBox8.Controls.Add(this.DeathNumberBeginTextBox);
            this.groupBox8.Controls.Add(this.DeathSeriaTextBox);
            this.groupBox8.Controls.Add(this.label24);
            this.groupBox8.Controls.Add(this.label22);
            this.groupBox8.Controls.Add(this.label23);
            this.groupBox8.Location = new System.Drawing.Point(6, 5);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(320, 95);
            this.groupBox8.TabIndex = 0;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Свидетельства о смерти";
            // 
            // DeathNumberEndTextBox
            // 
            this.DeathNumberEndTextBox.Location = new System.Drawing.Point(163, 68);
            this.DeathNumberEndTextBox.Name = "DeathNumberEndTextBox";
            this.DeathNumberEndTextBox.Size = new System.Drawing.Size(134, 20);
            this.DeathNumberEndTextBox.TabIndex = 2;
            // 
            // DeathNumberBeginTextBox
            // 
            this.DeathNumberBeginTextBox.Location = new System.Drawing.Point(163, 42);
            this.DeathNumberBeginTextBox.Name = "DeathNumberBeginTextBox";
            this.DeathNumberBeginTextBox.Size = new System.Drawing.Size(134, 20);
            this.DeathNumberBeginTextBox.TabIndex = 1;
            // 
            // DeathSeriaTextBox
            // 
            this.DeathSeriaTextBox.Location = new System.Drawing.Point(163, 16);
            this.DeathSeriaTextBox.Name = "DeathSeriaTextBox";
            this.DeathSeriaTextBox.Size = new System.Drawing.Size(134, 20);
            this.DeathSeriaTextBox.TabIndex = 0;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(17, 19);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(129, 13);
            this.label24.TabIndex = 3;
            this.label24.Text = "Дополнительная cерия:";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(17, 45);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(104, 13);
            this.label22.TabIndex = 4;
            this.label22.Text = "Начало диапазона:";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(17, 71);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(98, 13);
            this.label23.TabIndex = 5;
            this.label23.Text = "Конец диапазона:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.SeriaNumBox);
            this.groupBox2.Controls.Add(this.Number3NumBox);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.Number4NumBox);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Location = new System.Drawing.Point(6, 103);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(320, 100);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Рецепты для молочной кухни";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(17, 20);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(41, 13);
            this.label19.TabIndex = 3;
            this.label19.Text = "Серия:";
            // 
            // SeriaNumBox
            // 
            this.SeriaNumBox.Location = new System.Drawing.Point(163, 17);
            this.SeriaNumBox.MaxDecimal = 0;
            this.SeriaNumBox.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.SeriaNumBox.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.SeriaNumBox.Name = "SeriaNumBox";
            this.SeriaNumBox.Size = new System.Drawing.Size(134, 20);
            this.SeriaNumBox.TabIndex = 0;
            // 
            // Number3NumBox
            // 
            this.Number3NumBox.Location = new System.Drawing.Point(163, 43);
            this.Number3NumBox.MaxDecimal = 0;
            this.Number3NumBox.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.Number3NumBox.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Number3NumBox.Name = "Number3NumBox";
            this.Number3NumBox.Size = new System.Drawing.Size(134, 20);
            this.Number3NumBox.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(17, 46);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(104, 13);
            this.label7.TabIndex = 4;
            this.label7.Text = "Начало диапазона:";
            // 
            // Number4NumBox
            // 
            this.Number4NumBox.Location = new System.Drawing.Point(163, 69);
            this.Number4NumBox.MaxDecimal = 0;
            this.Number4NumBox.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.Number4NumBox.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Number4NumBox.Name = "Number4NumBox";
            this.Number4NumBox.Size = new System.Drawing.Size(134, 20);
            this.Number4NumBox.TabIndex = 2;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(17, 72);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(98, 13);
            this.label9.TabIndex = 5;
            this.label9.Text = "Конец диапазона:";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.SchetPackNumberBeginNumBox);
            this.groupBox5.Controls.Add(this.label15);
            this.groupBox5.Location = new System.Drawing.Point(332, 103);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(323, 41);
            this.groupBox5.TabIndex = 4;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Реестр счетов";
            // 
            // SchetPackNumberBeginNumBox
            // 
            this.SchetPackNumberBeginNumBox.Location = new System.Drawing.Point(175, 15);
            this.SchetPackNumberBeginNumBox.MaxDecimal = 0;
            this.SchetPackNumberBeginNumBox.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.SchetPackNumberBeginNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SchetPackNumberBeginNumBox.Name = "SchetPackNumberBeginNumBox";
            this.SchetPackNumberBeginNumBox.Size = new System.Drawing.Size(137, 20);
            this.SchetPackNumberBeginNumBox.TabIndex = 0;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(17, 18);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(140, 13);
            this.label15.TabIndex = 1;
            this.label15.Text = "Начальный номер пакета:";
            // 
            // ResourceGroupTadPage
            // 
            this.ResourceGroupTadPage.Controls.Add(this.ResourceGroupListView);
            this.ResourceGroupTadPage.Controls.Add(this.DelResourceGroupLinkLabel);
            this.ResourceGroupTadPage.Controls.Add(this.AddResourceGroupLinkLabel);
            this.ResourceGroupTadPage.Location = new System.Drawing.Point(4, 22);
            this.ResourceGroupTadPage.Name = "ResourceGroupTadPage";
            this.ResourceGroupTadPage.Padding = new System.Windows.Forms.Padding(3);
            this.ResourceGroupTadPage.Size = new System.Drawing.Size(661, 407);
            this.ResourceGroupTadPage.TabIndex = 2;
            this.ResourceGroupTadPage.Text = "Группы";
            this.ResourceGroupTadPage.UseVisualStyleBackColor = true;
            // 
            // ResourceGroupListView
            // 
            this.ResourceGroupListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ResourceGroupListView.BackColor = System.Drawing.SystemColors.Window;
            this.ResourceGroupListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.GropName});
            this.ResourceGroupListView.FocusColor = System.Drawing.SystemColors.Info;
            this.ResourceGroupListView.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ResourceGroupListView.FullRowSelect = true;
            this.ResourceGroupListView.GridLines = true;
            this.ResourceGroupListView.HeaderImages = null;
            this.ResourceGroupListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.ResourceGroupListView.HideSelection = false;
            this.ResourceGroupListView.Location = new System.Drawing.Point(6, 22);
            this.ResourceGroupListView.MultiSelect = false;
            this.ResourceGroupListView.Name = "ResourceGroupListView";
            this.ResourceGroupListView.OwnerDraw = true;
            this.ResourceGroupListView.SelectedObject = null;
            this.ResourceGroupListView.ShowItemToolTips = true;
            this.ResourceGroupListView.Size = new System.Drawing.Size(649, 379);
            this.ResourceGroupListView.StyleType = null;
            this.ResourceGroupListView.TabIndex = 2;
            this.ResourceGroupListView.UseCompatibleStateImageBehavior = false;
            this.ResourceGroupListView.View = System.Windows.Forms.View.Details;
            this.ResourceGroupListView.ViewFilter = null;
            // 
            // GropName
            // 
            this.GropName.Text = "Наименование группы";
            this.GropName.Width = 600;
            // 
            // DelResourceGroupLinkLabel
            // 
            this.DelResourceGroupLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DelResourceGroupLinkLabel.AutoSize = true;
            this.DelResourceGroupLinkLabel.Location = new System.Drawing.Point(605, 6);
            this.DelResourceGroupLinkLabel.Name = "DelResourceGroupLinkLabel";
            this.DelResourceGroupLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DelResourceGroupLinkLabel.TabIndex = 1;
            this.DelResourceGroupLinkLabel.TabStop = true;
            this.DelResourceGroupLinkLabel.Text = "Удалить";
            // 
            // AddResourceGroupLinkLabel
            // 
            this.AddResourceGroupLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddResourceGroupLinkLabel.AutoSize = true;
            this.AddResourceGroupLinkLabel.Location = new System.Drawing.Point(542, 6);
            this.AddResourceGroupLinkLabel.Name = "AddResourceGroupLinkLabel";
            this.AddResourceGroupLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.AddResourceGroupLinkLabel.TabIndex = 0;
            this.AddResourceGroupLinkLabel.TabStop = true;
            this.AddResourceGroupLinkLabel.Text = "Добавить";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.RecipePrescriptionControlComboBox);
            this.tabPage4.Controls.Add(this.label31);
            this.tabPage4.Controls.Add(this.AllowRequestRecipeBitCheckedListBox);
            this.tabPage4.Controls.Add(this.NegativeRestOptionsComboBox);
            this.tabPage4.Controls.Add(this.label29);
            this.tabPage4.Controls.Add(this.RecipeNumberGenerationTypeComboBox);
            this.tabPage4.Controls.Add(this.label16);
            this.tabPage4.Controls.Add(this.groupBox3);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(661, 407);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Настройки ДЛО";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // RecipePrescriptionControlComboBox
            // 
            this.RecipePrescriptionControlComboBox.ChoiceAttributeMode = true;
            this.RecipePrescriptionControlComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RecipePrescriptionControlComboBox.FormattingEnabled = true;
            this.RecipePrescriptionControlComboBox.Location = new System.Drawing.Point(332, 108);
            this.RecipePrescriptionControlComboBox.Name = "RecipePrescriptionControlComboBox";
            this.RecipePrescriptionControlComboBox.Size = new System.Drawing.Size(323, 21);
            this.RecipePrescriptionControlComboBox.TabIndex = 14;
            this.RecipePrescriptionControlComboBox.OnEdited += new System.EventHandler(this.RecipePrescriptionControlComboBox_OnEdited);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(332, 92);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(209, 13);
            this.label31.TabIndex = 13;
            this.label31.Text = "Контроль выписки рецептов по заявке:";
            // 
            // AllowRequestRecipeBitCheckedListBox
            // 
            this.AllowRequestRecipeBitCheckedListBox.ColumnWidth = 260;
            this.AllowRequestRecipeBitCheckedListBox.ItemsList = null;
            this.AllowRequestRecipeBitCheckedListBox.Location = new System.Drawing.Point(6, 169);
            this.AllowRequestRecipeBitCheckedListBox.MultiColumn = true;
            this.AllowRequestRecipeBitCheckedListBox.Name = "AllowRequestRecipeBitCheckedListBox";
            this.AllowRequestRecipeBitCheckedListBox.Size = new System.Drawing.Size(649, 79);
            this.AllowRequestRecipeBitCheckedListBox.TabIndex = 11;
            // 
            // NegativeRestOptionsComboBox
            // 
            this.NegativeRestOptionsComboBox.ChoiceAttributeMode = true;
            this.NegativeRestOptionsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.NegativeRestOptionsComboBox.FormattingEnabled = true;
            this.NegativeRestOptionsComboBox.Location = new System.Drawing.Point(332, 68);
            this.NegativeRestOptionsComboBox.Name = "NegativeRestOptionsComboBox";
            this.NegativeRestOptionsComboBox.Size = new System.Drawing.Size(323, 21);
            this.NegativeRestOptionsComboBox.TabIndex = 7;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(332, 52);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(248, 13);
            this.label29.TabIndex = 6;
            this.label29.Text = "Выписка рецептов с отрицательным остатком:";
            // 
            // RecipeNumberGenerationTypeComboBox
            // 
            this.RecipeNumberGenerationTypeComboBox.ChoiceAttributeMode = true;
            this.RecipeNumberGenerationTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RecipeNumberGenerationTypeComboBox.FormattingEnabled = true;
            this.RecipeNumberGenerationTypeComboBox.Location = new System.Drawing.Point(332, 28);
            this.RecipeNumberGenerationTypeComboBox.Name = "RecipeNumberGenerationTypeComboBox";
            this.RecipeNumberGenerationTypeComboBox.Size = new System.Drawing.Size(323, 21);
            this.RecipeNumberGenerationTypeComboBox.TabIndex = 5;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(332, 12);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(170, 13);
            this.label16.TabIndex = 4;
            this.label16.Text = "Тип генерации номера рецепта:";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.RecipeHandNumberEndDbcTextBox);
            this.groupBox3.Controls.Add(this.RecipeHandNumberBeginDbcTextBox);
            this.groupBox3.Controls.Add(this.label32);
            this.groupBox3.Controls.Add(this.label33);
            this.groupBox3.Controls.Add(this.SerialButton);
            this.groupBox3.Controls.Add(this.label28);
            this.groupBox3.Controls.Add(this.Number1NumBox);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.Number2NumBox);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Location = new System.Drawing.Point(6, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(320, 157);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Льготные рецепты";
            // 
            // RecipeHandNumberEndDbcTextBox
            // 
            this.RecipeHandNumberEndDbcTextBox.Location = new System.Drawing.Point(169, 124);
            this.RecipeHandNumberEndDbcTextBox.Name = "RecipeHandNumberEndDbcTextBox";
            this.RecipeHandNumberEndDbcTextBox.Size = new System.Drawing.Size(134, 20);
            this.RecipeHandNumberEndDbcTextBox.TabIndex = 59;
            // 
            // RecipeHandNumberBeginDbcTextBox
            // 
            this.RecipeHandNumberBeginDbcTextBox.Location = new System.Drawing.Point(169, 98);
            this.RecipeHandNumberBeginDbcTextBox.Name = "RecipeHandNumberBeginDbcTextBox";
            this.RecipeHandNumberBeginDbcTextBox.Size = new System.Drawing.Size(134, 20);
            this.RecipeHandNumberBeginDbcTextBox.TabIndex = 58;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(17, 101);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(146, 13);
            this.label32.TabIndex = 56;
            this.label32.Text = "Начало ручного диапазона:";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(17, 127);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(140, 13);
            this.label33.TabIndex = 57;
            this.label33.Text = "Конец ручного диапазона:";
            // 
            // SerialButton
            // 
            this.SerialButton.Location = new System.Drawing.Point(169, 17);
            this.SerialButton.Name = "SerialButton";
            this.SerialButton.Size = new System.Drawing.Size(134, 23);
            this.SerialButton.TabIndex = 6;
            this.SerialButton.Text = "Настроить";
            this.SerialButton.UseVisualStyleBackColor = true;
            this.SerialButton.Click += new System.EventHandler(this.SerialButton_Click);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(17, 22);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(41, 13);
            this.label28.TabIndex = 5;
            this.label28.Text = "Серия:";
            // 
            // Number1NumBox
            // 
            this.Number1NumBox.Location = new System.Drawing.Point(169, 46);
            this.Number1NumBox.MaxDecimal = 0;
            this.Number1NumBox.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.Number1NumBox.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Number1NumBox.Name = "Number1NumBox";
            this.Number1NumBox.Size = new System.Drawing.Size(134, 20);
            this.Number1NumBox.TabIndex = 2;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(17, 49);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(104, 13);
            this.label10.TabIndex = 2;
            this.label10.Text = "Начало диапазона:";
            // 
            // Number2NumBox
            // 
            this.Number2NumBox.Location = new System.Drawing.Point(169, 72);
            this.Number2NumBox.MaxDecimal = 0;
            this.Number2NumBox.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.Number2NumBox.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Number2NumBox.Name = "Number2NumBox";
            this.Number2NumBox.Size = new System.Drawing.Size(134, 20);
            this.Number2NumBox.TabIndex = 3;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(17, 75);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(98, 13);
            this.label11.TabIndex = 3;
            this.label11.Text = "Конец диапазона:";
            // 
            // LpuGroupTabPage
            // 
            this.LpuGroupTabPage.Controls.Add(this.LpuGroupListView);
            this.LpuGroupTabPage.Controls.Add(this.DeleteLpuGroupLinkLabel);
            this.LpuGroupTabPage.Controls.Add(this.AddLpuGroupLinkLabel);
            this.LpuGroupTabPage.Location = new System.Drawing.Point(4, 22);
            this.LpuGroupTabPage.Name = "LpuGroupTabPage";
            this.LpuGroupTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.LpuGroupTabPage.Size = new System.Drawing.Size(661, 407);
            this.LpuGroupTabPage.TabIndex = 4;
            this.LpuGroupTabPage.Text = "Подконтрольные МО";
            this.LpuGroupTabPage.UseVisualStyleBackColor = true;
            // 
            // LpuGroupListView
            // 
            this.LpuGroupListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LpuGroupListView.BackColor = System.Drawing.SystemColors.Window;
            this.LpuGroupListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6,
            this.columnHeader7});
            this.LpuGroupListView.FocusColor = System.Drawing.SystemColors.Info;
            this.LpuGroupListView.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LpuGroupListView.FullRowSelect = true;
            this.LpuGroupListView.GridLines = true;
            this.LpuGroupListView.HeaderImages = null;
            this.LpuGroupListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.LpuGroupListView.HideSelection = false;
            this.LpuGroupListView.Location = new System.Drawing.Point(6, 22);
            this.LpuGroupListView.MultiSelect = false;
            this.LpuGroupListView.Name = "LpuGroupListView";
            this.LpuGroupListView.OwnerDraw = true;
            this.LpuGroupListView.SelectedObject = null;
            this.LpuGroupListView.ShowItemToolTips = true;
            this.LpuGroupListView.Size = new System.Drawing.Size(649, 379);
            this.LpuGroupListView.StyleType = null;
            this.LpuGroupListView.TabIndex = 2;
            this.LpuGroupListView.UseCompatibleStateImageBehavior = false;
            this.LpuGroupListView.View = System.Windows.Forms.View.Details;
            this.LpuGroupListView.ViewFilter = null;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Наименование группы";
            this.columnHeader6.Width = 300;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Филиал";
            this.columnHeader7.Width = 325;
            // 
            // DeleteLpuGroupLinkLabel
            // 
            this.DeleteLpuGroupLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DeleteLpuGroupLinkLabel.AutoSize = true;
            this.DeleteLpuGroupLinkLabel.Location = new System.Drawing.Point(605, 6);
            this.DeleteLpuGroupLinkLabel.Name = "DeleteLpuGroupLinkLabel";
            this.DeleteLpuGroupLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DeleteLpuGroupLinkLabel.TabIndex = 1;
            this.DeleteLpuGroupLinkLabel.TabStop = true;
            this.DeleteLpuGroupLinkLabel.Text = "Удалить";
            // 
            // AddLpuGroupLinkLabel
            // 
            this.AddLpuGroupLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddLpuGroupLinkLabel.AutoSize = true;
            this.AddLpuGroupLinkLabel.Location = new System.Drawing.Point(542, 6);
            this.AddLpuGroupLinkLabel.Name = "AddLpuGroupLinkLabel";
            this.AddLpuGroupLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.AddLpuGroupLinkLabel.TabIndex = 0;
            this.AddLpuGroupLinkLabel.TabStop = true;
            this.AddLpuGroupLinkLabel.Text = "Добавить";
            // 
            // WPTabPage
            // 
            this.WPTabPage.Controls.Add(this.WPMOFilterDbcListView);
            this.WPTabPage.Controls.Add(this.label35);
            this.WPTabPage.Location = new System.Drawing.Point(4, 22);
            this.WPTabPage.Name = "WPTabPage";
            this.WPTabPage.Size = new System.Drawing.Size(661, 407);
            this.WPTabPage.TabIndex = 5;
            this.WPTabPage.Text = "Программы страхования";
            this.WPTabPage.UseVisualStyleBackColor = true;
            // 
            // WPMOFilterDbcListView
            // 
            this.WPMOFilterDbcListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.WPMOFilterDbcListView.CanOpenObjects = true;
            this.WPMOFilterDbcListView.ForceReadOnly = false;
            this.WPMOFilterDbcListView.FullRowSelect = true;
            this.WPMOFilterDbcListView.GridLines = true;
            this.WPMOFilterDbcListView.HideSelection = false;
            this.WPMOFilterDbcListView.Location = new System.Drawing.Point(3, 25);
            this.WPMOFilterDbcListView.Name = "WPMOFilterDbcListView";
            this.WPMOFilterDbcListView.OwnerDraw = true;
            this.WPMOFilterDbcListView.SelectedObject = null;
            this.WPMOFilterDbcListView.ShowItemToolTips = true;
            this.WPMOFilterDbcListView.Size = new System.Drawing.Size(655, 379);
            this.WPMOFilterDbcListView.StyleType = null;
            this.WPMOFilterDbcListView.TabIndex = 5;
            this.WPMOFilterDbcListView.UseCompatibleStateImageBehavior = false;
            this.WPMOFilterDbcListView.View = System.Windows.Forms.View.Details;
            this.WPMOFilterDbcListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.WPMOFilterDbcListView_OnAdd);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(3, 9);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(74, 13);
            this.label35.TabIndex = 4;
            this.label35.Text = "Доп. фильтр:";
            // 
            // HIMSSPage
            // 
            this.HIMSSPage.Controls.Add(this.groupBox1);
            this.HIMSSPage.Controls.Add(this.HIMSSCheckBox);
            this.HIMSSPage.Location = new System.Drawing.Point(4, 22);
            this.HIMSSPage.Name = "HIMSSPage";
            this.HIMSSPage.Padding = new System.Windows.Forms.Padding(3);
            this.HIMSSPage.Size = new System.Drawing.Size(661, 407);
            this.HIMSSPage.TabIndex = 6;
            this.HIMSSPage.Text = "HIMSS EMRAM";
            this.HIMSSPage.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.HIMSSExludeCheckedBox);
            this.groupBox1.Location = new System.Drawing.Point(6, 30);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(649, 371);
            this.groupBox1.TabIndex = 18;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Исключения";
            // 
            // HIMSSExludeCheckedBox
            // 
            this.HIMSSExludeCheckedBox.ColumnWidth = 260;
            this.HIMSSExludeCheckedBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HIMSSExludeCheckedBox.ForceReadOnly = true;
            this.HIMSSExludeCheckedBox.ItemsList = null;
            this.HIMSSExludeCheckedBox.Location = new System.Drawing.Point(3, 16);
            this.HIMSSExludeCheckedBox.MultiColumn = true;
            this.HIMSSExludeCheckedBox.Name = "HIMSSExludeCheckedBox";
            this.HIMSSExludeCheckedBox.Size = new System.Drawing.Size(643, 352);
            this.HIMSSExludeCheckedBox.TabIndex = 11;
            // 
            // HIMSSCheckBox
            // 
            this.HIMSSCheckBox.AutoSize = true;
            this.HIMSSCheckBox.Location = new System.Drawing.Point(7, 7);
            this.HIMSSCheckBox.Name = "HIMSSCheckBox";
            this.HIMSSCheckBox.Size = new System.Drawing.Size(473, 17);
            this.HIMSSCheckBox.TabIndex = 17;
            this.HIMSSCheckBox.Text = "Соответствие формата оказания медицинской помощи в МО стандарту HIMSS EMRAM";
            this.HIMSSCheckBox.UseVisualStyleBackColor = true;
            // 
            // DiagnosticsTabPage
            // 
            this.DiagnosticsTabPage.Controls.Add(this.DiagnosticsTabControl);
            this.DiagnosticsTabPage.Location = new System.Drawing.Point(4, 22);
            this.DiagnosticsTabPage.Name = "DiagnosticsTabPage";
            this.DiagnosticsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.DiagnosticsTabPage.Size = new System.Drawing.Size(681, 618);
            this.DiagnosticsTabPage.TabIndex = 5;
            this.DiagnosticsTabPage.Text = "Диагностика";
            this.DiagnosticsTabPage.UseVisualStyleBackColor = true;
            // 
            // DiagnosticsTabControl
            // 
            this.DiagnosticsTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DiagnosticsTabControl.Controls.Add(this.LpuPointExchangeTabPage);
            this.DiagnosticsTabControl.Controls.Add(this.RouteTemplatesSetTabPage);
            this.DiagnosticsTabControl.Location = new System.Drawing.Point(6, 6);
            this.DiagnosticsTabControl.Name = "DiagnosticsTabControl";
            this.DiagnosticsTabControl.SelectedIndex = 0;
            this.DiagnosticsTabControl.Size = new System.Drawing.Size(663, 606);
            this.DiagnosticsTabControl.TabIndex = 11;
            // 
            // LpuPointExchangeTabPage
            // 
            this.LpuPointExchangeTabPage.Controls.Add(this.groupBox12);
            this.LpuPointExchangeTabPage.Controls.Add(this.groupBox11);
            this.LpuPointExchangeTabPage.Location = new System.Drawing.Point(4, 22);
            this.LpuPointExchangeTabPage.Name = "LpuPointExchangeTabPage";
            this.LpuPointExchangeTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.LpuPointExchangeTabPage.Size = new System.Drawing.Size(655, 580);
            this.LpuPointExchangeTabPage.TabIndex = 0;
            this.LpuPointExchangeTabPage.Text = "Точки обмена";
            this.LpuPointExchangeTabPage.UseVisualStyleBackColor = true;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.PointExchangeDbcListView);
            this.groupBox12.Controls.Add(this.AddPointExchangeLinkLabel);
            this.groupBox12.Controls.Add(this.DelPointExchangeLinkLabel);
            this.groupBox12.Location = new System.Drawing.Point(6, 217);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(643, 357);
            this.groupBox12.TabIndex = 11;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Точки обмена";
            // 
            // PointExchangeDbcListView
            // 
            this.PointExchangeDbcListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PointExchangeDbcListView.CanOpenObjects = true;
            this.PointExchangeDbcListView.ForceReadOnly = false;
            this.PointExchangeDbcListView.FullRowSelect = true;
            this.PointExchangeDbcListView.GridLines = true;
            this.PointExchangeDbcListView.HideSelection = false;
            this.PointExchangeDbcListView.Location = new System.Drawing.Point(6, 29);
            this.PointExchangeDbcListView.Name = "PointExchangeDbcListView";
            this.PointExchangeDbcListView.OwnerDraw = true;
            this.PointExchangeDbcListView.SelectedObject = null;
            this.PointExchangeDbcListView.ShowItemToolTips = true;
            this.PointExchangeDbcListView.Size = new System.Drawing.Size(631, 322);
            this.PointExchangeDbcListView.StyleType = null;
            this.PointExchangeDbcListView.TabIndex = 1;
            this.PointExchangeDbcListView.UseCompatibleStateImageBehavior = false;
            this.PointExchangeDbcListView.View = System.Windows.Forms.View.Details;
            this.PointExchangeDbcListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.PointExchangeDbcListView_OnAdd);
            // 
            // AddPointExchangeLinkLabel
            // 
            this.AddPointExchangeLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.AddPointExchangeLinkLabel.AutoSize = true;
            this.AddPointExchangeLinkLabel.Location = new System.Drawing.Point(529, 13);
            this.AddPointExchangeLinkLabel.Name = "AddPointExchangeLinkLabel";
            this.AddPointExchangeLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.AddPointExchangeLinkLabel.TabIndex = 4;
            this.AddPointExchangeLinkLabel.TabStop = true;
            this.AddPointExchangeLinkLabel.Text = "Добавить";
            // 
            // DelPointExchangeLinkLabel
            // 
            this.DelPointExchangeLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.DelPointExchangeLinkLabel.AutoSize = true;
            this.DelPointExchangeLinkLabel.Location = new System.Drawing.Point(592, 13);
            this.DelPointExchangeLinkLabel.Name = "DelPointExchangeLinkLabel";
            this.DelPointExchangeLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DelPointExchangeLinkLabel.TabIndex = 5;
            this.DelPointExchangeLinkLabel.TabStop = true;
            this.DelPointExchangeLinkLabel.Text = "Удалить";
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.DefaultExcangePointsListView);
            this.groupBox11.Controls.Add(this.DeleteDefaultExchangePointLinkLabel);
            this.groupBox11.Controls.Add(this.AddDefaultExchangePointLinkLabel);
            this.groupBox11.Location = new System.Drawing.Point(6, 6);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(643, 205);
            this.groupBox11.TabIndex = 10;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Точки обмена по умолчанию для исследований";
            // 
            // DefaultExcangePointsListView
            // 
            this.DefaultExcangePointsListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DefaultExcangePointsListView.CanOpenObjects = true;
            this.DefaultExcangePointsListView.ForceReadOnly = false;
            this.DefaultExcangePointsListView.FullRowSelect = true;
            this.DefaultExcangePointsListView.GridLines = true;
            this.DefaultExcangePointsListView.HideSelection = false;
            this.DefaultExcangePointsListView.Location = new System.Drawing.Point(6, 29);
            this.DefaultExcangePointsListView.Name = "DefaultExcangePointsListView";
            this.DefaultExcangePointsListView.OwnerDraw = true;
            this.DefaultExcangePointsListView.SelectedObject = null;
            this.DefaultExcangePointsListView.ShowItemToolTips = true;
            this.DefaultExcangePointsListView.Size = new System.Drawing.Size(631, 170);
            this.DefaultExcangePointsListView.StyleType = null;
            this.DefaultExcangePointsListView.TabIndex = 6;
            this.DefaultExcangePointsListView.UseCompatibleStateImageBehavior = false;
            this.DefaultExcangePointsListView.View = System.Windows.Forms.View.Details;
            this.DefaultExcangePointsListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.DefaultExcangePointsListView_OnAdd);
            // 
            // DeleteDefaultExchangePointLinkLabel
            // 
            this.DeleteDefaultExchangePointLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DeleteDefaultExchangePointLinkLabel.AutoSize = true;
            this.DeleteDefaultExchangePointLinkLabel.Location = new System.Drawing.Point(584, 13);
            this.DeleteDefaultExchangePointLinkLabel.Name = "DeleteDefaultExchangePointLinkLabel";
            this.DeleteDefaultExchangePointLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DeleteDefaultExchangePointLinkLabel.TabIndex = 8;
            this.DeleteDefaultExchangePointLinkLabel.TabStop = true;
            this.DeleteDefaultExchangePointLinkLabel.Text = "Удалить";
            // 
            // AddDefaultExchangePointLinkLabel
            // 
            this.AddDefaultExchangePointLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddDefaultExchangePointLinkLabel.AutoSize = true;
            this.AddDefaultExchangePointLinkLabel.Location = new System.Drawing.Point(521, 13);
            this.AddDefaultExchangePointLinkLabel.Name = "AddDefaultExchangePointLinkLabel";
            this.AddDefaultExchangePointLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.AddDefaultExchangePointLinkLabel.TabIndex = 7;
            this.AddDefaultExchangePointLinkLabel.TabStop = true;
            this.AddDefaultExchangePointLinkLabel.Text = "Добавить";
            // 
            // RouteTemplatesSetTabPage
            // 
            this.RouteTemplatesSetTabPage.Controls.Add(this.RouteTemplatesSetDbcListView2);
            this.RouteTemplatesSetTabPage.Location = new System.Drawing.Point(4, 22);
            this.RouteTemplatesSetTabPage.Name = "RouteTemplatesSetTabPage";
            this.RouteTemplatesSetTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.RouteTemplatesSetTabPage.Size = new System.Drawing.Size(655, 580);
            this.RouteTemplatesSetTabPage.TabIndex = 1;
            this.RouteTemplatesSetTabPage.Text = "Наборы шаблонов направлений на исследования";
            this.RouteTemplatesSetTabPage.UseVisualStyleBackColor = true;
            // 
            // RouteTemplatesSetDbcListView2
            // 
            this.RouteTemplatesSetDbcListView2.CanOpenObjects = true;
            this.RouteTemplatesSetDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RouteTemplatesSetDbcListView2.ForceReadOnly = false;
            this.RouteTemplatesSetDbcListView2.FullRowSelect = true;
            this.RouteTemplatesSetDbcListView2.GridLines = true;
            this.RouteTemplatesSetDbcListView2.HideSelection = false;
            this.RouteTemplatesSetDbcListView2.Location = new System.Drawing.Point(3, 3);
            this.RouteTemplatesSetDbcListView2.Name = "RouteTemplatesSetDbcListView2";
            this.RouteTemplatesSetDbcListView2.OwnerDraw = true;
            this.RouteTemplatesSetDbcListView2.SelectedObject = null;
            this.RouteTemplatesSetDbcListView2.ShowItemToolTips = true;
            this.RouteTemplatesSetDbcListView2.Size = new System.Drawing.Size(649, 574);
            this.RouteTemplatesSetDbcListView2.StyleType = null;
            this.RouteTemplatesSetDbcListView2.TabIndex = 2;
            this.RouteTemplatesSetDbcListView2.UseCompatibleStateImageBehavior = false;
            this.RouteTemplatesSetDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // MedicalServiceTabPage
            // 
            this.MedicalServiceTabPage.Controls.Add(this.MedicamentListView);
            this.MedicalServiceTabPage.Location = new System.Drawing.Point(4, 22);
            this.MedicalServiceTabPage.Name = "MedicalServiceTabPage";
            this.MedicalServiceTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.MedicalServiceTabPage.Size = new System.Drawing.Size(681, 618);
            this.MedicalServiceTabPage.TabIndex = 6;
            this.MedicalServiceTabPage.Text = "Связь услуг и медикаметов";
            this.MedicalServiceTabPage.UseVisualStyleBackColor = true;
            // 
            // MedicamentListView
            // 
            this.MedicamentListView.BackColor = System.Drawing.SystemColors.Info;
            this.MedicamentListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5});
            this.MedicamentListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MedicamentListView.FocusColor = System.Drawing.SystemColors.Info;
            this.MedicamentListView.ForeColor = System.Drawing.SystemColors.WindowText;
            this.MedicamentListView.FullRowSelect = true;
            this.MedicamentListView.GridLines = true;
            this.MedicamentListView.HeaderImages = null;
            this.MedicamentListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.MedicamentListView.HideSelection = false;
            this.MedicamentListView.Location = new System.Drawing.Point(3, 3);
            this.MedicamentListView.MultiSelect = false;
            this.MedicamentListView.Name = "MedicamentListView";
            this.MedicamentListView.OwnerDraw = true;
            this.MedicamentListView.SelectedObject = null;
            this.MedicamentListView.ShowItemToolTips = true;
            this.MedicamentListView.Size = new System.Drawing.Size(675, 612);
            this.MedicamentListView.StyleType = null;
            this.MedicamentListView.TabIndex = 9;
            this.MedicamentListView.UseCompatibleStateImageBehavior = false;
            this.MedicamentListView.View = System.Windows.Forms.View.Details;
            this.MedicamentListView.ViewFilter = null;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Услуга";
            this.columnHeader5.Width = 387;
            // 
            // EquipmentTabPage
            // 
            this.EquipmentTabPage.Controls.Add(this.PrgDevicesDbcListView2);
            this.EquipmentTabPage.Location = new System.Drawing.Point(4, 22);
            this.EquipmentTabPage.Name = "EquipmentTabPage";
            this.EquipmentTabPage.Size = new System.Drawing.Size(681, 618);
            this.EquipmentTabPage.TabIndex = 7;
            this.EquipmentTabPage.Text = "Используемое оборудование";
            this.EquipmentTabPage.UseVisualStyleBackColor = true;
            // 
            // PrgDevicesDbcListView2
            // 
            this.PrgDevicesDbcListView2.CanOpenObjects = true;
            this.PrgDevicesDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PrgDevicesDbcListView2.ForceReadOnly = false;
            this.PrgDevicesDbcListView2.FullRowSelect = true;
            this.PrgDevicesDbcListView2.GridLines = true;
            this.PrgDevicesDbcListView2.HideSelection = false;
            this.PrgDevicesDbcListView2.Location = new System.Drawing.Point(0, 0);
            this.PrgDevicesDbcListView2.Name = "PrgDevicesDbcListView2";
            this.PrgDevicesDbcListView2.OwnerDraw = true;
            this.PrgDevicesDbcListView2.SelectedObject = null;
            this.PrgDevicesDbcListView2.ShowItemToolTips = true;
            this.PrgDevicesDbcListView2.Size = new System.Drawing.Size(681, 618);
            this.PrgDevicesDbcListView2.StyleType = null;
            this.PrgDevicesDbcListView2.TabIndex = 32;
            this.PrgDevicesDbcListView2.UseCompatibleStateImageBehavior = false;
            this.PrgDevicesDbcListView2.View = System.Windows.Forms.View.Details;
            this.PrgDevicesDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.PrgDevicesDbcListView2_OnAdd);
            // 
            // VmpPlanTabPage
            // 
            this.VmpPlanTabPage.Controls.Add(this.VmpPlanStandardListForm);
            this.VmpPlanTabPage.Location = new System.Drawing.Point(4, 22);
            this.VmpPlanTabPage.Name = "VmpPlanTabPage";
            this.VmpPlanTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.VmpPlanTabPage.Size = new System.Drawing.Size(681, 618);
            this.VmpPlanTabPage.TabIndex = 8;
            this.VmpPlanTabPage.Text = "ВМП план";
            this.VmpPlanTabPage.UseVisualStyleBackColor = true;
            // 
            // VmpPlanStandardListForm
            // 
            this.VmpPlanStandardListForm.AutoRefreshAllowed = false;
            this.VmpPlanStandardListForm.AutoScroll = true;
            this.VmpPlanStandardListForm.AutoScrollMinSize = new System.Drawing.Size(0, 132);
            this.VmpPlanStandardListForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VmpPlanStandardListForm.Filterable = false;
            this.VmpPlanStandardListForm.ForceReadOnly = false;
            this.VmpPlanStandardListForm.HideSelection = false;
            this.VmpPlanStandardListForm.Location = new System.Drawing.Point(3, 3);
            this.VmpPlanStandardListForm.Name = "VmpPlanStandardListForm";
            this.VmpPlanStandardListForm.ProcessIndicatorVisible = false;
            this.VmpPlanStandardListForm.Size = new System.Drawing.Size(675, 612);
            this.VmpPlanStandardListForm.TabIndex = 11;
            // 
            // LLOProductsTabPage
            // 
            this.LLOProductsTabPage.Controls.Add(this.LLOStandardListForm);
            this.LLOProductsTabPage.Controls.Add(this.AddLLOProductLinkLabel);
            this.LLOProductsTabPage.Location = new System.Drawing.Point(4, 22);
            this.LLOProductsTabPage.Name = "LLOProductsTabPage";
            this.LLOProductsTabPage.Size = new System.Drawing.Size(681, 618);
            this.LLOProductsTabPage.TabIndex = 9;
            this.LLOProductsTabPage.Text = "Препараты ЛЛО для других организаций";
            this.LLOProductsTabPage.UseVisualStyleBackColor = true;
            // 
            // LLOStandardListForm
            // 
            this.LLOStandardListForm.AutoRefreshAllowed = false;
            this.LLOStandardListForm.AutoScroll = true;
            this.LLOStandardListForm.AutoScrollMinSize = new System.Drawing.Size(0, 132);
            this.LLOStandardListForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LLOStandardListForm.Filterable = false;
            this.LLOStandardListForm.ForceReadOnly = false;
            this.LLOStandardListForm.HideSelection = false;
            this.LLOStandardListForm.Location = new System.Drawing.Point(0, 13);
            this.LLOStandardListForm.Name = "LLOStandardListForm";
            this.LLOStandardListForm.ProcessIndicatorVisible = false;
            this.LLOStandardListForm.Size = new System.Drawing.Size(681, 605);
            this.LLOStandardListForm.TabIndex = 11;
            this.LLOStandardListForm.RunProcesses += new PriteTra.Controls.ObjectList.RunProcessesEventHandler(this.LLOStandardListForm_RunProcesses);
            // 
            // AddLLOProductLinkLabel
            // 
            this.AddLLOProductLinkLabel.AutoSize = true;
            this.AddLLOProductLinkLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.AddLLOProductLinkLabel.Location = new System.Drawing.Point(0, 0);
            this.AddLLOProductLinkLabel.Name = "AddLLOProductLinkLabel";
            this.AddLLOProductLinkLabel.Size = new System.Drawing.Size(107, 13);
            this.AddLLOProductLinkLabel.TabIndex = 3;
            this.AddLLOProductLinkLabel.TabStop = true;
            this.AddLLOProductLinkLabel.Text = "Добавить препарат";
            this.AddLLOProductLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AddLLOProductLinkLabel_LinkClicked);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // MainToolTip
            // 
            this.MainToolTip.IsBalloon = true;
            // 
            // LpuMainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MainTabControl);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.None;
            this.MaximumSize = new System.Drawing.Size(689, 644);
            this.MinimumSize = new System.Drawing.Size(689, 644);
            this.Name = "LpuMainForm";
            this.Size = new System.Drawing.Size(689, 644);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
            this.groupBox6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SettingsParameter)).EndInit();
            this.MainTabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabControl3.ResumeLayout(false);
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            this.tabPage9.ResumeLayout(false);
            this.BankRequisitesTabPage.ResumeLayout(false);
            this.BankRequisitesTabPage.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ContractTabPage.ResumeLayout(false);
            this.ContractTabPage.PerformLayout();
            this.ContractsTabControl.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.FssContractsTabPage.ResumeLayout(false);
            this.FssContractsTabPage.PerformLayout();
            this.toolStrip4.ResumeLayout(false);
            this.toolStrip4.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.ShareTabPage.ResumeLayout(false);
            this.ShareTabPage.PerformLayout();
            this.LpuSettingsTabPage.ResumeLayout(false);
            this.ResourceGroupTabControl.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.WaitingListGroupBox.ResumeLayout(false);
            this.WaitingListGroupBox.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.CdaWeaponGroupBox.ResumeLayout(false);
            this.CdaWeaponGroupBox.PerformLayout();
            this.CdaBirthCertificateGroupBox.ResumeLayout(false);
            this.CdaBirthCertificateGroupBox.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResourceGroupTadPage.ResumeLayout(false);
            this.ResourceGroupTadPage.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.LpuGroupTabPage.ResumeLayout(false);
            this.LpuGroupTabPage.PerformLayout();
            this.WPTabPage.ResumeLayout(false);
            this.WPTabPage.PerformLayout();
            this.HIMSSPage.ResumeLayout(false);
            this.HIMSSPage.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.DiagnosticsTabPage.ResumeLayout(false);
            this.DiagnosticsTabControl.ResumeLayout(false);
            this.LpuPointExchangeTabPage.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.RouteTemplatesSetTabPage.ResumeLayout(false);
            this.MedicalServiceTabPage.ResumeLayout(false);
            this.EquipmentTabPage.ResumeLayout(false);
            this.VmpPlanTabPage.ResumeLayout(false);
            this.LLOProductsTabPage.ResumeLayout(false);
            this.LLOProductsTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox6;
        private PriteTra.UI.DbcDataGridView SettingsParameter;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.DbcTextBox NameTextBox;
        private PriteTra.UI.DbcTextBox CodeTextBox;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.LinkLabel addressLinkLabel;
        public System.Windows.Forms.TabControl MainTabControl;
        public System.Windows.Forms.TabPage tabPage1;
        public System.Windows.Forms.TabPage ContractTabPage;
        public System.Windows.Forms.ToolStrip toolStrip3;
        public System.Windows.Forms.ToolStripButton AddOmsButton;
        public System.Windows.Forms.TabPage LpuSettingsTabPage;
        public System.Windows.Forms.ToolStrip toolStrip1;
        public System.Windows.Forms.ToolStripButton AddDmsDogovorButton;
        public System.Windows.Forms.TabPage tabPage2;
        public System.Windows.Forms.GroupBox groupBox10;
        public System.Windows.Forms.TabPage tabPage3;
        public System.Windows.Forms.GroupBox groupBox2;
        public System.Windows.Forms.Label label19;
        public PriteTra.UI.DbcNumBox SeriaNumBox;
        public PriteTra.UI.DbcNumBox Number3NumBox;
        public System.Windows.Forms.Label label7;
        public PriteTra.UI.DbcNumBox Number4NumBox;
        public System.Windows.Forms.Label label9;
        public System.Windows.Forms.GroupBox groupBox5;
        public PriteTra.UI.DbcNumBox SchetPackNumberBeginNumBox;
        public System.Windows.Forms.Label label15;
        public System.Windows.Forms.GroupBox groupBox9;
        public PriteTra.UI.DbcTextBox PerinatalDeathNumberEndTextBox;
        public PriteTra.UI.DbcTextBox PerinatalDeathNumberBeginTextBox;
        public PriteTra.UI.DbcTextBox PerinatalDeathSeriaTextBox;
        public System.Windows.Forms.Label label25;
        public System.Windows.Forms.Label label26;
        public System.Windows.Forms.Label label27;
        public System.Windows.Forms.GroupBox groupBox8;
        public PriteTra.UI.DbcTextBox DeathNumberEndTextBox;
        public PriteTra.UI.DbcTextBox DeathNumberBeginTextBox;
        public PriteTra.UI.DbcTextBox DeathSeriaTextBox;
        public System.Windows.Forms.Label label24;
        public System.Windows.Forms.Label label22;
        public System.Windows.Forms.Label label23;
        public System.Windows.Forms.TabPage ResourceGroupTadPage;
        public PriteTra.UI.VCLibListView ResourceGroupListView;
        public System.Windows.Forms.ColumnHeader GropName;
        public System.Windows.Forms.LinkLabel DelResourceGroupLinkLabel;
        public System.Windows.Forms.LinkLabel AddResourceGroupLinkLabel;
        public System.Windows.Forms.ToolStrip toolStrip2;
        public System.Windows.Forms.ToolStripButton AddOrgDogovorButton;
        public System.Windows.Forms.TabPage tabPage5;
        public System.Windows.Forms.TabPage tabPage6;
        public System.Windows.Forms.LinkLabel ArxivLabel;
        public System.Windows.Forms.TabControl ResourceGroupTabControl;
        public System.Windows.Forms.TabControl ContractsTabControl;
        public PriteTra.UI.DbcListView2 DmsListView;
        public PriteTra.UI.DbcListView2 OrgListView;
        public System.Windows.Forms.TabPage tabPage7;
        public PriteTra.UI.DbcListView2 OmsListView;
        public System.Windows.Forms.ToolStripButton DeleteOMSButton;
        public System.Windows.Forms.ToolStrip toolStrip4;
        public System.Windows.Forms.ToolStripButton DelFssContractToolStripButton;
        public System.Windows.Forms.ToolStripButton OpenFssContractToolStripButton;
        public System.Windows.Forms.ToolStripButton AddFssContractToolStripButton;
        public System.Windows.Forms.ToolStripButton DeleteDmsButton;
        public System.Windows.Forms.ToolStripButton DeleteOrgButton;
        public System.Windows.Forms.Label label20;
        public System.Windows.Forms.GroupBox groupBox4;
        public System.Windows.Forms.CheckBox ActiveCheckBox;
        public PriteTra.UI.DbcListView2 BranchesListView;
        public System.Windows.Forms.LinkLabel branchAddLinkLabel;
        public System.Windows.Forms.LinkLabel branchDelLinkLabel;
        public System.Windows.Forms.Label AddressStringLabel;
        public PriteTra.UI.DbcTextBox AddressStringTextBox;
        public System.Windows.Forms.Label ChiefDoctorLabel;
        public System.Windows.Forms.Label ChiefAccountantLabel;
        public PriteTra.UI.DbcTextBox ChiefDoctorTextBox;
        public PriteTra.UI.DbcTextBox ChiefAccountantTextBox;
        public PriteTra.UI.DbcTextBox TFomsCodeTextBox;
        public System.Windows.Forms.Label label3;
        public System.Windows.Forms.Label label12;
        public PriteTra.UI.DbcComboBoxTbl ProfileComboBox;
        public System.Windows.Forms.Label label8;
        public PriteTra.UI.DbcTextBox RajonCodeDbcTextBox;
        public PriteTra.UI.DbcTextBox LpuCodeTextBox;
        public PriteTra.UI.DbcTextBox InnCodeTextBox;
        public PriteTra.UI.DbcTextBox KppCodeTextBox;
        public PriteTra.UI.DbcTextBox OgrnCodeTextBox;
        public System.Windows.Forms.Label label14;
        public System.Windows.Forms.Label label13;
        public System.Windows.Forms.Label label4;
        public System.Windows.Forms.Label label5;
        public PriteTra.UI.DbcTextBox FullNameTextBox;
        public System.Windows.Forms.Label label18;
        public System.Windows.Forms.TabPage ShareTabPage;
        public PriteTra.UI.VCLibListView ContractTemplatesAkuzListView;
        public System.Windows.Forms.ColumnHeader TemplateNameColumnHeader;
        public System.Windows.Forms.Label label6;
        public System.Windows.Forms.LinkLabel AddTemplateLinkLabel;
        public System.Windows.Forms.LinkLabel DelTemplateLinkLabel;
        public PriteTra.UI.VCLibListView DiscountListView;
        public System.Windows.Forms.ColumnHeader columnHeader1;
        public System.Windows.Forms.ColumnHeader columnHeader2;
        public System.Windows.Forms.ColumnHeader columnHeader3;
        public System.Windows.Forms.ColumnHeader columnHeader4;
        public System.Windows.Forms.LinkLabel DeleteShareLinkLabel;
        public System.Windows.Forms.LinkLabel AddShareLinkLabel;
        public PriteTra.UI.DbcTextBox CardNumberNameFormatDbcTextBox;
        public PriteTra.UI.DbcTextBox CardNumberDisplayFormatDbcTextBox;
        public System.Windows.Forms.Label CardNumberNameFormatLabel;
        public System.Windows.Forms.Label CardNumberDisplayFormatLabel;
        public PriteTra.UI.DbcNumBox Number1NumBox;
        public System.Windows.Forms.Label label10;
        public PriteTra.UI.DbcNumBox Number2NumBox;
        public System.Windows.Forms.Label label11;
        public System.Windows.Forms.TabPage MedicalServiceTabPage;
        public PriteTra.UI.VCLibListView MedicamentListView;
        public System.Windows.Forms.ColumnHeader columnHeader5;
        public PriteTra.UI.DbcTextBox PhonedbcTextBox;
        public System.Windows.Forms.Label label30;
        public PriteTra.UI.DbcTextBox RecipeFormSerialTextBox;
        public System.Windows.Forms.TabPage LpuGroupTabPage;
        public PriteTra.UI.VCLibListView LpuGroupListView;
        public System.Windows.Forms.ColumnHeader columnHeader6;
        public System.Windows.Forms.ColumnHeader columnHeader7;
        public System.Windows.Forms.LinkLabel DeleteLpuGroupLinkLabel;
        public System.Windows.Forms.LinkLabel AddLpuGroupLinkLabel;
        public PriteTra.UI.DbcComboBoxTbl ScheduleSetWayDbcComboBox;
        public System.Windows.Forms.Label ScheduleSetWayLabel;
        public System.Windows.Forms.LinkLabel WorkerHolidaysLinkLabel;
        public PriteTra.UI.DbcComboBoxTbl HandBarcodePrintTypeDbcComboBox;
        public System.Windows.Forms.Label label17;
        public PriteTra.UI.DbcComboBoxTbl HandBarcodeInfoTypeDbcComboBox;
        public System.Windows.Forms.Label label36;
        public System.Windows.Forms.Label label37;
        public PriteTra.UI.DbcTextBoxWaterMark dbcTextBoxLexem;
        public PriteTra.UI.DbcTextBox OKPOCodeTextBox;
        public System.Windows.Forms.Label label34;
        public PriteTra.UI.DbcComboBoxTbl DLOAccessModeDbcComboBoxTbl;
        public System.Windows.Forms.Label DLOAccessModeLabel;
        private System.Windows.Forms.TabControl tabControl3;
        private System.Windows.Forms.TabPage tabPage8;
        public OrgAddressForm AddressForm;
        private System.Windows.Forms.TabPage tabPage9;
        public LicenseForm LicensePanelForm;
        public System.Windows.Forms.TabPage BankRequisitesTabPage;
        public PriteTra.UI.DbcTextBox BankRequisBIKDbcTextBox;
        public PriteTra.UI.DbcTextBox BankRequisKSDbcTextBox;
        public PriteTra.UI.DbcTextBox BankRequisKLSOMSDbcTextBox;
        public PriteTra.UI.DbcTextBox BankRequisRSDbcTextBox;
        public PriteTra.UI.DbcTextBox BankRequisBankNameDbcTextBox;
        public System.Windows.Forms.Label BankRequisBIKLabel;
        public System.Windows.Forms.Label BankRequisKLSOMSLabel;
        public System.Windows.Forms.Label BankRequisRSLabel;
        public System.Windows.Forms.Label BankRequisBankNameLabel;
        public System.Windows.Forms.Label BankRequisKSLabel;
        public System.Windows.Forms.TabPage LLOProductsTabPage;
        public PriteTra.UI.StandardListForm LLOStandardListForm;
        public System.Windows.Forms.LinkLabel AddLLOProductLinkLabel;
        public PriteTra.UI.DbcBitCheckedListBox PreferencesDbcBitCheckedListBox;
        public System.Windows.Forms.GroupBox groupBox7;
        public System.Windows.Forms.GroupBox groupBox3;
        public PriteTra.UI.DbcTextBox RecipeHandNumberEndDbcTextBox;
        public PriteTra.UI.DbcTextBox RecipeHandNumberBeginDbcTextBox;
        public System.Windows.Forms.Label label32;
        public System.Windows.Forms.Label label33;
        public System.Windows.Forms.Button SerialButton;
        public System.Windows.Forms.Label label28;
        public PriteTra.UI.DbcComboBoxTbl NegativeRestOptionsComboBox;
        public System.Windows.Forms.Label label29;
        public PriteTra.UI.DbcComboBoxTbl RecipeNumberGenerationTypeComboBox;
        public System.Windows.Forms.Label label16;
        public System.Windows.Forms.TabPage VmpPlanTabPage;
        public PriteTra.UI.StandardListForm VmpPlanStandardListForm;
        public PriteTra.UI.DbcBitCheckedListBox AllowRequestRecipeBitCheckedListBox;
        public System.Windows.Forms.Label label31;
        public PriteTra.UI.DbcComboBoxTbl RecipePrescriptionControlComboBox;
        public System.Windows.Forms.TabPage EquipmentTabPage;
        public PriteTra.UI.DbcListView2 PrgDevicesDbcListView2;
        public System.Windows.Forms.Button button1;
        public PriteTra.UI.DbcComboBoxTbl RegionDbcComboBoxTbl;
        public System.Windows.Forms.Label RegionLabel;
        public PriteTra.UI.DbcComboBoxTbl DefaultEventTypeDbcComboBoxTbl;
        public System.Windows.Forms.Label DefaultEventTypeLabel;
        private System.Windows.Forms.GroupBox WaitingListGroupBox;
        public PriteTra.UI.DbcBitCheckedListBox WaitingLIstNotifyTypeDbcBitCheckedListBox;
        private System.Windows.Forms.LinkLabel frmomoLinkLabel;
        public PriteTra.UI.DbcCheckBox EnableWaitingListAutoRecDbcCheckBox;
        private System.Windows.Forms.Label label21;
        public PriteTra.UI.VCLibLinkBox MRD308VCLibLinkBox;
        private System.Windows.Forms.Label labelMDR308;
        public PriteTra.UI.VCLibLinkBox DPC365VCLibLinkBox;
        private System.Windows.Forms.TabPage FssContractsTabPage;
        public PriteTra.UI.DbcListView2 FssContractsDbcListView2;
        private System.Windows.Forms.GroupBox groupBox13;
        public PriteTra.UI.VCLibDateBox FssContractDateVCLibDateBox;
        private System.Windows.Forms.Label FssContractDateLabel;
        private System.Windows.Forms.Label FssContractNumberLabel;
        public PriteTra.UI.DbcTextBox FssContractNumberDbcTextBox;
        public PriteTra.UI.DbcComboBoxTbl PaidServicesEventTypeDbcComboBoxTbl;
        public System.Windows.Forms.Label PaidServicesEventTypeLabel;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Panel CardNumberNameFormatInfoPanel;
        public System.Windows.Forms.Panel CardNumberDisplayFormatInfoPanel;
        public System.Windows.Forms.ToolTip MainToolTip;
        public System.Windows.Forms.TabPage WPTabPage;
        public PriteTra.UI.DbcListView2 WPMOFilterDbcListView;
        public System.Windows.Forms.Label label35;
        private System.Windows.Forms.TabPage HIMSSPage;
        public System.Windows.Forms.GroupBox groupBox1;
        public PriteTra.UI.DbcBitCheckedListBox HIMSSExludeCheckedBox;
        public PriteTra.UI.DbcCheckBox HIMSSCheckBox;
        private System.Windows.Forms.TabPage DiagnosticsTabPage;
        public System.Windows.Forms.TabControl DiagnosticsTabControl;
        public System.Windows.Forms.TabPage LpuPointExchangeTabPage;
        public System.Windows.Forms.GroupBox groupBox12;
        public PriteTra.UI.DbcListView2 PointExchangeDbcListView;
        public System.Windows.Forms.LinkLabel AddPointExchangeLinkLabel;
        public System.Windows.Forms.LinkLabel DelPointExchangeLinkLabel;
        public System.Windows.Forms.GroupBox groupBox11;
        public PriteTra.UI.DbcListView2 DefaultExcangePointsListView;
        public System.Windows.Forms.LinkLabel DeleteDefaultExchangePointLinkLabel;
        public System.Windows.Forms.LinkLabel AddDefaultExchangePointLinkLabel;
        public System.Windows.Forms.TabPage RouteTemplatesSetTabPage;
        public PriteTra.UI.DbcListView2 RouteTemplatesSetDbcListView2;
        public System.Windows.Forms.ErrorProvider errorProvider1;
        public System.Windows.Forms.GroupBox CdaWeaponGroupBox;
        public PriteTra.UI.DbcNumBox CdaWeaponNumberBeginDbcNumBox;
        public PriteTra.UI.DbcNumBox CdaWeaponNumberEndDbcNumBox;
        public PriteTra.UI.DbcTextBox CdaWeaponSeriaDbcTextBox;
        public System.Windows.Forms.Label CdaWeaponSeriaLabel;
        public System.Windows.Forms.Label CdaWeaponNumberBeginLabel;
        public System.Windows.Forms.Label CdaWeaponNumberEndLabel;
        public System.Windows.Forms.GroupBox CdaBirthCertificateGroupBox;
        public PriteTra.UI.DbcNumBox CdaBirthCertificateSecondRankDbcNumBox;
        public PriteTra.UI.DbcNumBox CdaBirthCertificateNumberBeginDbcNumBox;
        public PriteTra.UI.DbcNumBox CdaBirthCertificateNumberEndDbcNumBox;
        public PriteTra.UI.DbcTextBox CdaBirthCertificateSeriaDbcTextBox;
        public System.Windows.Forms.Label CdaBirthCertificateSecondRankLabel;
        public System.Windows.Forms.Label CdaBirthCertificateSeriaLabel;
        public System.Windows.Forms.Label CdaBirthCertificateNumberBeginLabel;
        public System.Windows.Forms.Label CdaBirthCertificateNumberEndLabel;
    }
}
