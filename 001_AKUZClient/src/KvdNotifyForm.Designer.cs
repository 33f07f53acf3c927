namespace AKUZ.Client
{
    partial class KvdNotifyForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem SaveMenuItem;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private PriteTra.UI.VCLibListView akuzListView1;
        private System.Windows.Forms.ColumnHeader NumberColumnHeader;
        private System.Windows.Forms.ColumnHeader DateColumnHeader;
        private System.Windows.Forms.ColumnHeader DiagDateColumnHeader;
        private System.Windows.Forms.ColumnHeader MkbColumnHeader;
        private System.Windows.Forms.ColumnHeader DiagnosisColumnHeader;
        private System.Windows.Forms.ColumnHeader PoliticalDistrictColumnHeader;
        private System.Windows.Forms.Label PatientLabelNotify;
        private System.Windows.Forms.TabPage PatientTabPage;
        private PriteTra.UI.VCLibListView AddressHistoryAkuzListView;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.GroupBox PatientGroupBox;
        private System.Windows.Forms.Label KodLabel;
        private PriteTra.UI.DbcCheckBox AnonymousCheckBox;
        private PriteTra.UI.DbcTextBox LastNameTextBox;
        private System.Windows.Forms.Label BirthDayLabel;
        private PriteTra.UI.DbcTextBox FirstNameTextBox;
        private System.Windows.Forms.Label LastNameLabel;
        private System.Windows.Forms.Label SexLabel;
        private PriteTra.UI.DbcTextBox PatientCodeTextBox;
        private PriteTra.UI.DbcComboBoxTbl SexComboBox;
        private PriteTra.UI.DbcTextBox FatherNameTextBox;
        private PriteTra.UI.VCLibDateBox BirthDayDateBox;
        private System.Windows.Forms.GroupBox AddressLegalGroupBox;
        private System.Windows.Forms.CheckBox realAndLegalCheckBox;
        private System.Windows.Forms.LinkLabel AddressLegalEditLinkLabel;
        private PriteTra.UI.DbcTextBox AddressLegalTextBox;
        private System.Windows.Forms.GroupBox AddressRealGroupBox;
        private PriteTra.UI.DbcTextBox AddressRealTextBox;
        private System.Windows.Forms.LinkLabel AddressRealEditLinkLabel;
        private System.Windows.Forms.GroupBox groupBox1;
        private PriteTra.UI.DbcComboBoxTbl SickCategoryComboBox;
        private System.Windows.Forms.Label SickCategoryLabel;
        private System.Windows.Forms.Label NoteLabel;
        private PriteTra.UI.DbcTextBox NoteTextBox;
        private PriteTra.UI.DbcTextBox PhoneTextBox;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.DbcTextBox WorkPlaceTextBox;
        private System.Windows.Forms.Label WorkPlaceLabel;
        private PriteTra.UI.VCLibLinkBox ChildInstitutionLinkBox;
        private System.Windows.Forms.Label label11;
        private PriteTra.UI.VCLibLinkBox ProfessionLinkBox;
        private System.Windows.Forms.Label ProfessionLabel;
        private PriteTra.UI.VCLibLinkBox SocStatusLinkBox;
        private System.Windows.Forms.Label SocStatusLabel;
        private PriteTra.UI.VCLibLinkBox SocialGroupLinkBox;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TabPage NotifyTabPage;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label PatientInfoLabel;
        private System.Windows.Forms.GroupBox NotificationGroupBox;
        private PriteTra.UI.VCLibListView NotificationsAkuzListView;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.LinkLabel DelNotifyLinkLabel;
        private System.Windows.Forms.LinkLabel AddNotifyLinkLabel;
        private System.Windows.Forms.GroupBox NotifyAddressGroupBox;
        private System.Windows.Forms.CheckBox NotifyAndRealCheckBox;
        private PriteTra.UI.VCLibLinkBox RajonLinkBox;
        private PriteTra.UI.VCLibLinkBox RegionLinkBox;
        private PriteTra.UI.VCLibLinkBox CountryLinkBox;
        private PriteTra.UI.VCLibLinkBox CityLinkBox;
        private PriteTra.UI.VCLibLinkBox PoliticalDistrictLinkBox;
        private PriteTra.UI.DbcTextBox FreeAddressTextBox;
        private PriteTra.UI.AKUZStreetLinkBox StreetLinkBox;
        private PriteTra.UI.DbcTextBox HouseTextBox;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.DbcTextBox BlockTextBox;
        private PriteTra.UI.DbcComboBoxTbl LocationComboBox;
        private System.Windows.Forms.Label label6;
        private PriteTra.UI.DbcTextBox FlatTextBox;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox CocialGroupBox;
        private PriteTra.UI.VCLibLinkBox NotifyChildInstitutionLinkBox;
        private System.Windows.Forms.Label ChildInstitutionLabel;
        private PriteTra.UI.VCLibLinkBox NotifySocialGroupLinkBox;
        private System.Windows.Forms.Label SocialGroupLabel;
        private System.Windows.Forms.GroupBox SearchGroupBox;
        private System.Windows.Forms.Button NewPatientButton;
        private System.Windows.Forms.TextBox AddressTextBox;
        private System.Windows.Forms.TabControl PatientTabControl;
        private System.Windows.Forms.TextBox BirthDateSearchTextBox;
        private System.Windows.Forms.TextBox FatherNameSearchTextBox;
        private System.Windows.Forms.TextBox FirstNameSearchTextBox;
        private System.Windows.Forms.TextBox LastNameSearchTextBox;
        private System.Windows.Forms.Label BirthDateSearchLabel;
        private System.Windows.Forms.Label FatherNameSearchLabel;
        private System.Windows.Forms.Label FirstNameSearchLabel;
        private System.Windows.Forms.Label LastNameSearchLabel;
        private PriteTra.UI.DbcTextBox PatientCodeDbcTextBox;
        private System.Windows.Forms.Label PatientCodeLabel;
        private System.Windows.Forms.ColumnHeader SocialGroupСolumnHeader;
        private System.Windows.Forms.ColumnHeader ChildInstitutionColumnHeader;
        private System.Windows.Forms.ColumnHeader DecreedContingentColumnHeader;
        private System.Windows.Forms.CheckBox AddressCheckBox;
        private System.Windows.Forms.CheckBox PatientCheckBox;
        private System.Windows.Forms.Button SearchButton;
        private System.Windows.Forms.Timer timer1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KvdNotifyForm));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.SaveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.label5 = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.akuzListView1 = new PriteTra.UI.VCLibListView();
            this.NumberColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.DateColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.DiagDateColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.MkbColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.DiagnosisColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.PoliticalDistrictColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.PatientLabelNotify = new System.Windows.Forms.Label();
            this.PatientTabPage = new System.Windows.Forms.TabPage();
            this.AddressHistoryAkuzListView = new PriteTra.UI.VCLibListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.PatientGroupBox = new System.Windows.Forms.GroupBox();
            this.KodLabel = new System.Windows.Forms.Label();
            this.AnonymousCheckBox = new PriteTra.UI.DbcCheckBox();
            this.LastNameTextBox = new PriteTra.UI.DbcTextBox();
            this.BirthDayLabel = new System.Windows.Forms.Label();
            this.FirstNameTextBox = new PriteTra.UI.DbcTextBox();
            this.LastNameLabel = new System.Windows.Forms.Label();
            this.SexLabel = new System.Windows.Forms.Label();
            this.PatientCodeTextBox = new PriteTra.UI.DbcTextBox();
            this.SexComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.FatherNameTextBox = new PriteTra.UI.DbcTextBox();
            this.BirthDayDateBox = new PriteTra.UI.VCLibDateBox();
            this.AddressLegalGroupBox = new System.Windows.Forms.GroupBox();
            this.realAndLegalCheckBox = new System.Windows.Forms.CheckBox();
            this.AddressLegalEditLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddressLegalTextBox = new PriteTra.UI.DbcTextBox();
            this.AddressRealGroupBox = new System.Windows.Forms.GroupBox();
            this.AddressRealTextBox = new PriteTra.UI.DbcTextBox();
            this.AddressRealEditLinkLabel = new System.Windows.Forms.LinkLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.SickCategoryComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.SickCategoryLabel = new System.Windows.Forms.Label();
            this.NoteLabel = new System.Windows.Forms.Label();
            this.NoteTextBox = new PriteTra.UI.DbcTextBox();
            this.PhoneTextBox = new PriteTra.UI.DbcTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.WorkPlaceTextBox = new PriteTra.UI.DbcTextBox();
            this.WorkPlaceLabel = new System.Windows.Forms.Label();
            this.ChildInstitutionLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label11 = new System.Windows.Forms.Label();
            this.ProfessionLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ProfessionLabel = new System.Windows.Forms.Label();
            this.SocStatusLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.SocStatusLabel = new System.Windows.Forms.Label();
            this.SocialGroupLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label12 = new System.Windows.Forms.Label();
            this.NotifyTabPage = new System.Windows.Forms.TabPage();
            this.PatientCodeLabel = new System.Windows.Forms.Label();
            this.PatientCodeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.PatientInfoLabel = new System.Windows.Forms.Label();
            this.NotificationGroupBox = new System.Windows.Forms.GroupBox();
            this.NotificationsAkuzListView = new PriteTra.UI.VCLibListView();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.SocialGroupСolumnHeader = new System.Windows.Forms.ColumnHeader();
            this.ChildInstitutionColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.DecreedContingentColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.DelNotifyLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddNotifyLinkLabel = new System.Windows.Forms.LinkLabel();
            this.NotifyAddressGroupBox = new System.Windows.Forms.GroupBox();
            this.NotifyAndRealCheckBox = new System.Windows.Forms.CheckBox();
            this.RajonLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.RegionLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CountryLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CityLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.PoliticalDistrictLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.FreeAddressTextBox = new PriteTra.UI.DbcTextBox();
            this.StreetLinkBox = new PriteTra.UI.AKUZStreetLinkBox();
            this.HouseTextBox = new PriteTra.UI.DbcTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.BlockTextBox = new PriteTra.UI.DbcTextBox();
            this.LocationComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label6 = new System.Windows.Forms.Label();
            this.FlatTextBox = new PriteTra.UI.DbcTextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.CocialGroupBox = new System.Windows.Forms.GroupBox();
            this.NotifyChildInstitutionLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ChildInstitutionLabel = new System.Windows.Forms.Label();
            this.NotifySocialGroupLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.SocialGroupLabel = new System.Windows.Forms.Label();
            this.SearchGroupBox = new System.Windows.Forms.GroupBox();
            this.SearchButton = new System.Windows.Forms.Button();
            this.AddressCheckBox = new System.Windows.Forms.CheckBox();
            this.PatientCheckBox = new System.Windows.Forms.CheckBox();
            this.BirthDateSearchLabel = new System.Windows.Forms.Label();
            this.FatherNameSearchLabel = new System.Windows.Forms.Label();
            this.FirstNameSearchLabel = new System.Windows.Forms.Label();
            this.LastNameSearchLabel = new System.Windows.Forms.Label();
            this.BirthDateSearchTextBox = new System.Windows.Forms.TextBox();
            this.FatherNameSearchTextBox = new System.Windows.Forms.TextBox();
            this.FirstNameSearchTextBox = new System.Windows.Forms.TextBox();
            this.LastNameSearchTextBox = new System.Windows.Forms.TextBox();
            this.NewPatientButton = new System.Windows.Forms.Button();
            this.AddressTextBox = new System.Windows.Forms.TextBox();
            this.PatientTabControl = new System.Windows.Forms.TabControl();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.PatientTabPage.SuspendLayout();
            this.PatientGroupBox.SuspendLayout();
            this.AddressLegalGroupBox.SuspendLayout();
            this.AddressRealGroupBox.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.NotifyTabPage.SuspendLayout();
            this.NotificationGroupBox.SuspendLayout();
            this.NotifyAddressGroupBox.SuspendLayout();
            this.CocialGroupBox.SuspendLayout();
            this.SearchGroupBox.SuspendLayout();
            this.PatientTabControl.SuspendLayout();
            this.SuspendLayout();

            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SaveMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(655, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";

            this.SaveMenuItem.Image = global::AKUZ.Client.Properties.Resources.saveHS;
            this.SaveMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
            this.SaveMenuItem.Name = "SaveMenuItem";
            this.SaveMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.SaveMenuItem.Size = new System.Drawing.Size(90, 20);
            this.SaveMenuItem.Text = "Сохранить";
            this.SaveMenuItem.Click += new System.EventHandler(this.SaveMenuItem_Click);

            this.columnHeader1.Text = "Номер";
            this.columnHeader2.Text = "Дата поступления";
            this.columnHeader2.Width = 84;
            this.columnHeader3.Text = "Дата установления";
            this.columnHeader3.Width = 78;
            this.columnHeader4.Text = "Код МКБ";
            this.columnHeader4.Width = 58;
            this.columnHeader5.Text = "Диагноз";
            this.columnHeader5.Width = 232;
            this.columnHeader8.Text = "Административный район";
            this.columnHeader8.Width = 75;

            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Пациент:";

            this.linkLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(594, 4);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(50, 13);
            this.linkLabel1.TabIndex = 5;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Удалить";

            this.linkLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Location = new System.Drawing.Point(531, 4);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(57, 13);
            this.linkLabel2.TabIndex = 4;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "Добавить";

            this.akuzListView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.akuzListView1.BackColor = System.Drawing.SystemColors.Info;
            this.akuzListView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.NumberColumnHeader,
            this.DateColumnHeader,
            this.DiagDateColumnHeader,
            this.MkbColumnHeader,
            this.DiagnosisColumnHeader,
            this.PoliticalDistrictColumnHeader});
            this.akuzListView1.FocusColor = System.Drawing.SystemColors.Info;
            this.akuzListView1.FullRowSelect = true;
            this.akuzListView1.GridLines = true;
            this.akuzListView1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.akuzListView1.HideSelection = false;
            this.akuzListView1.Location = new System.Drawing.Point(5, 30);
            this.akuzListView1.MultiSelect = false;
            this.akuzListView1.Name = "akuzListView1";
            this.akuzListView1.ParentControl = null;
            this.akuzListView1.SelectedObject = null;
            this.akuzListView1.ShowItemToolTips = true;
            this.akuzListView1.Size = new System.Drawing.Size(638, 427);
            this.akuzListView1.StyleType = null;
            this.akuzListView1.TabIndex = 3;
            this.akuzListView1.UseCompatibleStateImageBehavior = false;
            this.akuzListView1.View = System.Windows.Forms.View.Details;
            this.akuzListView1.ViewFilter = null;

            this.NumberColumnHeader.Text = "Номер";
            this.DateColumnHeader.Text = "Дата поступления";
            this.DateColumnHeader.Width = 84;
            this.DiagDateColumnHeader.Text = "Дата установления";
            this.DiagDateColumnHeader.Width = 78;
            this.MkbColumnHeader.Text = "Код МКБ";
            this.MkbColumnHeader.Width = 58;
            this.DiagnosisColumnHeader.Text = "Диагноз";
            this.DiagnosisColumnHeader.Width = 232;
            this.PoliticalDistrictColumnHeader.Text = "Административный район";
            this.PoliticalDistrictColumnHeader.Width = 75;

            this.PatientLabelNotify.AutoSize = true;
            this.PatientLabelNotify.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PatientLabelNotify.ForeColor = System.Drawing.Color.Green;
            this.PatientLabelNotify.Location = new System.Drawing.Point(65, 6);
            this.PatientLabelNotify.Name = "PatientLabelNotify";
            this.PatientLabelNotify.Size = new System.Drawing.Size(107, 17);
            this.PatientLabelNotify.TabIndex = 8;
            this.PatientLabelNotify.Text = "< не выбран >";

            this.PatientTabPage.Controls.Add(this.AddressHistoryAkuzListView);
            this.PatientTabPage.Controls.Add(this.PatientGroupBox);
            this.PatientTabPage.Controls.Add(this.AddressLegalGroupBox);
            this.PatientTabPage.Controls.Add(this.AddressRealGroupBox);
            this.PatientTabPage.Controls.Add(this.groupBox1);
            this.PatientTabPage.Location = new System.Drawing.Point(4, 22);
            this.PatientTabPage.Name = "PatientTabPage";
            this.PatientTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.PatientTabPage.Size = new System.Drawing.Size(647, 578);
            this.PatientTabPage.TabIndex = 8;
            this.PatientTabPage.Text = "Пациент";
            this.PatientTabPage.UseVisualStyleBackColor = true;

            this.AddressHistoryAkuzListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AddressHistoryAkuzListView.CanAddObjects = false;
            this.AddressHistoryAkuzListView.CanDeleteObjects = false;
            this.AddressHistoryAkuzListView.CanOpenObjects = false;
            this.AddressHistoryAkuzListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6,
            this.columnHeader7});
            this.AddressHistoryAkuzListView.FocusColor = System.Drawing.Color.LightYellow;
            this.AddressHistoryAkuzListView.FullRowSelect = true;
            this.AddressHistoryAkuzListView.GridLines = true;
            this.AddressHistoryAkuzListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.AddressHistoryAkuzListView.HideSelection = false;
            this.AddressHistoryAkuzListView.Location = new System.Drawing.Point(6, 335);
            this.AddressHistoryAkuzListView.MultiSelect = false;
            this.AddressHistoryAkuzListView.Name = "AddressHistoryAkuzListView";
            this.AddressHistoryAkuzListView.ParentControl = null;
            this.AddressHistoryAkuzListView.SelectedObject = null;
            this.AddressHistoryAkuzListView.ShowItemToolTips = true;
            this.AddressHistoryAkuzListView.Size = new System.Drawing.Size(637, 240);
            this.AddressHistoryAkuzListView.StyleType = null;
            this.AddressHistoryAkuzListView.TabIndex = 4;
            this.AddressHistoryAkuzListView.TabStop = false;
            this.AddressHistoryAkuzListView.UseCompatibleStateImageBehavior = false;
            this.AddressHistoryAkuzListView.View = System.Windows.Forms.View.Details;
            this.AddressHistoryAkuzListView.ViewFilter = null;

            this.columnHeader6.Text = "Дата и время изменения";
            this.columnHeader6.Width = 131;
            this.columnHeader7.Text = "Адрес";
            this.columnHeader7.Width = 501;

            this.PatientGroupBox.Controls.Add(this.KodLabel);
            this.PatientGroupBox.Controls.Add(this.AnonymousCheckBox);
            this.PatientGroupBox.Controls.Add(this.LastNameTextBox);
            this.PatientGroupBox.Controls.Add(this.BirthDayLabel);
            this.PatientGroupBox.Controls.Add(this.FirstNameTextBox);
            this.PatientGroupBox.Controls.Add(this.LastNameLabel);
            this.PatientGroupBox.Controls.Add(this.SexLabel);
            this.PatientGroupBox.Controls.Add(this.PatientCodeTextBox);
            this.PatientGroupBox.Controls.Add(this.SexComboBox);
            this.PatientGroupBox.Controls.Add(this.FatherNameTextBox);
            this.PatientGroupBox.Controls.Add(this.BirthDayDateBox);
            this.PatientGroupBox.Location = new System.Drawing.Point(6, 8);
            this.PatientGroupBox.Name = "PatientGroupBox";
            this.PatientGroupBox.Size = new System.Drawing.Size(637, 81);
            this.PatientGroupBox.TabIndex = 0;
            this.PatientGroupBox.TabStop = false;
            this.PatientGroupBox.Text = "Пациент";

            this.KodLabel.AutoSize = true;
            this.KodLabel.Location = new System.Drawing.Point(8, 57);
            this.KodLabel.Name = "KodLabel";
            this.KodLabel.Size = new System.Drawing.Size(26, 13);
            this.KodLabel.TabIndex = 5;
            this.KodLabel.Text = "Код";

            this.AnonymousCheckBox.AutoSize = true;
            this.AnonymousCheckBox.DefaultCheckedValueWhenDisabled = false;
            this.AnonymousCheckBox.Location = new System.Drawing.Point(81, 10);
            this.AnonymousCheckBox.Name = "AnonymousCheckBox";
            this.AnonymousCheckBox.ParentControl = null;
            this.AnonymousCheckBox.Size = new System.Drawing.Size(77, 17);
            this.AnonymousCheckBox.TabIndex = 0;
            this.AnonymousCheckBox.Text = "Анонимно";
            this.AnonymousCheckBox.UseVisualStyleBackColor = true;

            this.LastNameTextBox.Location = new System.Drawing.Point(81, 29);
            this.LastNameTextBox.Name = "LastNameTextBox";
            this.LastNameTextBox.ParentControl = null;
            this.LastNameTextBox.Size = new System.Drawing.Size(165, 20);
            this.LastNameTextBox.TabIndex = 2;
            this.LastNameTextBox.Leave += new System.EventHandler(this.TextBox_Leave);

            this.BirthDayLabel.AutoSize = true;
            this.BirthDayLabel.Location = new System.Drawing.Point(159, 57);
            this.BirthDayLabel.Name = "BirthDayLabel";
            this.BirthDayLabel.Size = new System.Drawing.Size(86, 13);
            this.BirthDayLabel.TabIndex = 7;
            this.BirthDayLabel.Text = "Дата рождения";

            this.FirstNameTextBox.Location = new System.Drawing.Point(249, 29);
            this.FirstNameTextBox.Name = "FirstNameTextBox";
            this.FirstNameTextBox.ParentControl = null;
            this.FirstNameTextBox.Size = new System.Drawing.Size(165, 20);
            this.FirstNameTextBox.TabIndex = 3;
            this.FirstNameTextBox.Leave += new System.EventHandler(this.TextBox_Leave);

            this.LastNameLabel.AutoSize = true;
            this.LastNameLabel.Location = new System.Drawing.Point(8, 33);
            this.LastNameLabel.Name = "LastNameLabel";
            this.LastNameLabel.Size = new System.Drawing.Size(34, 13);
            this.LastNameLabel.TabIndex = 1;
            this.LastNameLabel.Text = "ФИО";

            this.SexLabel.AutoSize = true;
            this.SexLabel.Location = new System.Drawing.Point(509, 56);
            this.SexLabel.Name = "SexLabel";
            this.SexLabel.Size = new System.Drawing.Size(27, 13);
            this.SexLabel.TabIndex = 9;
            this.SexLabel.Text = "Пол";

            this.PatientCodeTextBox.ForceReadOnly = true;
            this.PatientCodeTextBox.Location = new System.Drawing.Point(81, 54);
            this.PatientCodeTextBox.Name = "PatientCodeTextBox";
            this.PatientCodeTextBox.ParentControl = null;
            this.PatientCodeTextBox.Size = new System.Drawing.Size(72, 20);
            this.PatientCodeTextBox.TabIndex = 6;

            this.SexComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SexComboBox.Editing = false;
            this.SexComboBox.EnumAutoFillMode = true;
            this.SexComboBox.FormattingEnabled = true;
            this.SexComboBox.Location = new System.Drawing.Point(542, 53);
            this.SexComboBox.Name = "SexComboBox";
            this.SexComboBox.ParentControl = null;
            this.SexComboBox.Size = new System.Drawing.Size(88, 21);
            this.SexComboBox.TabIndex = 10;

            this.FatherNameTextBox.Location = new System.Drawing.Point(417, 29);
            this.FatherNameTextBox.Name = "FatherNameTextBox";
            this.FatherNameTextBox.ParentControl = null;
            this.FatherNameTextBox.Size = new System.Drawing.Size(213, 20);
            this.FatherNameTextBox.TabIndex = 4;
            this.FatherNameTextBox.Leave += new System.EventHandler(this.TextBox_Leave);

            this.BirthDayDateBox.DataObject = null;
            this.BirthDayDateBox.Editing = false;
            this.BirthDayDateBox.EditTextInShortDateFromat = true;
            this.BirthDayDateBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.BirthDayDateBox.Location = new System.Drawing.Point(249, 54);
            this.BirthDayDateBox.Name = "BirthDayDateBox";
            this.BirthDayDateBox.ParentControl = null;
            this.BirthDayDateBox.Size = new System.Drawing.Size(123, 20);
            this.BirthDayDateBox.TabIndex = 8;

            this.AddressLegalGroupBox.Controls.Add(this.realAndLegalCheckBox);
            this.AddressLegalGroupBox.Controls.Add(this.AddressLegalEditLinkLabel);
            this.AddressLegalGroupBox.Controls.Add(this.AddressLegalTextBox);
            this.AddressLegalGroupBox.Location = new System.Drawing.Point(328, 95);
            this.AddressLegalGroupBox.Name = "AddressLegalGroupBox";
            this.AddressLegalGroupBox.Size = new System.Drawing.Size(315, 70);
            this.AddressLegalGroupBox.TabIndex = 2;
            this.AddressLegalGroupBox.TabStop = false;
            this.AddressLegalGroupBox.Text = "Адрес по прописке";

            this.realAndLegalCheckBox.AutoSize = true;
            this.realAndLegalCheckBox.Location = new System.Drawing.Point(12, 19);
            this.realAndLegalCheckBox.Name = "realAndLegalCheckBox";
            this.realAndLegalCheckBox.Size = new System.Drawing.Size(194, 17);
            this.realAndLegalCheckBox.TabIndex = 0;
            this.realAndLegalCheckBox.Text = "Совпадает с местом жительства";
            this.realAndLegalCheckBox.UseVisualStyleBackColor = true;
            this.realAndLegalCheckBox.CheckedChanged += new System.EventHandler(this.realAndLegalCheckBox_CheckedChanged);

            this.AddressLegalEditLinkLabel.AutoSize = true;
            this.AddressLegalEditLinkLabel.Location = new System.Drawing.Point(224, 20);
            this.AddressLegalEditLinkLabel.Name = "AddressLegalEditLinkLabel";
            this.AddressLegalEditLinkLabel.Size = new System.Drawing.Size(84, 13);
            this.AddressLegalEditLinkLabel.TabIndex = 1;
            this.AddressLegalEditLinkLabel.TabStop = true;
            this.AddressLegalEditLinkLabel.Text = "Редактировать";
            this.AddressLegalEditLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AddressLegalEditLinkLabel_LinkClicked);

            this.AddressLegalTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.AddressLegalTextBox.ForceReadOnly = true;
            this.AddressLegalTextBox.Location = new System.Drawing.Point(12, 42);
            this.AddressLegalTextBox.Name = "AddressLegalTextBox";
            this.AddressLegalTextBox.ParentControl = null;
            this.AddressLegalTextBox.ReadOnly = true;
            this.AddressLegalTextBox.Size = new System.Drawing.Size(296, 21);
            this.AddressLegalTextBox.TabIndex = 2;

            this.AddressRealGroupBox.Controls.Add(this.AddressRealTextBox);
            this.AddressRealGroupBox.Controls.Add(this.AddressRealEditLinkLabel);
            this.AddressRealGroupBox.Location = new System.Drawing.Point(6, 95);
            this.AddressRealGroupBox.Name = "AddressRealGroupBox";
            this.AddressRealGroupBox.Size = new System.Drawing.Size(316, 70);
            this.AddressRealGroupBox.TabIndex = 1;
            this.AddressRealGroupBox.TabStop = false;
            this.AddressRealGroupBox.Text = "Место проживания";

            this.AddressRealTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.AddressRealTextBox.ForceReadOnly = true;
            this.AddressRealTextBox.Location = new System.Drawing.Point(6, 42);
            this.AddressRealTextBox.Name = "AddressRealTextBox";
            this.AddressRealTextBox.ParentControl = null;
            this.AddressRealTextBox.ReadOnly = true;
            this.AddressRealTextBox.Size = new System.Drawing.Size(304, 21);
            this.AddressRealTextBox.TabIndex = 1;

            this.AddressRealEditLinkLabel.AutoSize = true;
            this.AddressRealEditLinkLabel.Location = new System.Drawing.Point(226, 20);
            this.AddressRealEditLinkLabel.Name = "AddressRealEditLinkLabel";
            this.AddressRealEditLinkLabel.Size = new System.Drawing.Size(84, 13);
            this.AddressRealEditLinkLabel.TabIndex = 0;
            this.AddressRealEditLinkLabel.TabStop = true;
            this.AddressRealEditLinkLabel.Text = "Редактировать";
            this.AddressRealEditLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AddressRealEditLinkLabel_LinkClicked);

            this.groupBox1.Controls.Add(this.SickCategoryComboBox);
            this.groupBox1.Controls.Add(this.SickCategoryLabel);
            this.groupBox1.Controls.Add(this.NoteLabel);
            this.groupBox1.Controls.Add(this.NoteTextBox);
            this.groupBox1.Controls.Add(this.PhoneTextBox);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.WorkPlaceTextBox);
            this.groupBox1.Controls.Add(this.WorkPlaceLabel);
            this.groupBox1.Controls.Add(this.ChildInstitutionLinkBox);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.ProfessionLinkBox);
            this.groupBox1.Controls.Add(this.ProfessionLabel);
            this.groupBox1.Controls.Add(this.SocStatusLinkBox);
            this.groupBox1.Controls.Add(this.SocStatusLabel);
            this.groupBox1.Controls.Add(this.SocialGroupLinkBox);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Location = new System.Drawing.Point(6, 171);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(637, 158);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;

            this.SickCategoryComboBox.ChoiceAttributeMode = true;
            this.SickCategoryComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SickCategoryComboBox.Editing = false;
            this.SickCategoryComboBox.Location = new System.Drawing.Point(83, 58);
            this.SickCategoryComboBox.Name = "SickCategoryComboBox";
            this.SickCategoryComboBox.ParentControl = null;
            this.SickCategoryComboBox.Size = new System.Drawing.Size(206, 21);
            this.SickCategoryComboBox.TabIndex = 5;

            this.SickCategoryLabel.AutoSize = true;
            this.SickCategoryLabel.Location = new System.Drawing.Point(8, 63);
            this.SickCategoryLabel.Name = "SickCategoryLabel";
            this.SickCategoryLabel.Size = new System.Drawing.Size(60, 13);
            this.SickCategoryLabel.TabIndex = 4;
            this.SickCategoryLabel.Text = "Категория";

            this.NoteLabel.AutoSize = true;
            this.NoteLabel.Location = new System.Drawing.Point(310, 38);
            this.NoteLabel.Name = "NoteLabel";
            this.NoteLabel.Size = new System.Drawing.Size(70, 13);
            this.NoteLabel.TabIndex = 14;
            this.NoteLabel.Text = "Примечание";

            this.NoteTextBox.Location = new System.Drawing.Point(313, 55);
            this.NoteTextBox.Multiline = true;
            this.NoteTextBox.Name = "NoteTextBox";
            this.NoteTextBox.ParentControl = null;
            this.NoteTextBox.Size = new System.Drawing.Size(317, 94);
            this.NoteTextBox.TabIndex = 15;

            this.PhoneTextBox.Location = new System.Drawing.Point(83, 12);
            this.PhoneTextBox.Name = "PhoneTextBox";
            this.PhoneTextBox.ParentControl = null;
            this.PhoneTextBox.Size = new System.Drawing.Size(206, 20);
            this.PhoneTextBox.TabIndex = 1;

            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Телефон";

            this.WorkPlaceTextBox.Location = new System.Drawing.Point(83, 106);
            this.WorkPlaceTextBox.Name = "WorkPlaceTextBox";
            this.WorkPlaceTextBox.ParentControl = null;
            this.WorkPlaceTextBox.Size = new System.Drawing.Size(206, 20);
            this.WorkPlaceTextBox.TabIndex = 9;

            this.WorkPlaceLabel.AutoSize = true;
            this.WorkPlaceLabel.Location = new System.Drawing.Point(8, 109);
            this.WorkPlaceLabel.Name = "WorkPlaceLabel";
            this.WorkPlaceLabel.Size = new System.Drawing.Size(74, 13);
            this.WorkPlaceLabel.TabIndex = 8;
            this.WorkPlaceLabel.Text = "Организация";

            this.ChildInstitutionLinkBox.EnteredText = "";
            this.ChildInstitutionLinkBox.Location = new System.Drawing.Point(83, 129);
            this.ChildInstitutionLinkBox.Name = "ChildInstitutionLinkBox";
            this.ChildInstitutionLinkBox.Size = new System.Drawing.Size(206, 20);
            this.ChildInstitutionLinkBox.TabIndex = 11;

            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(8, 132);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(73, 13);
            this.label11.TabIndex = 10;
            this.label11.Text = "ДДУ, школы";

            this.ProfessionLinkBox.EnteredText = "";
            this.ProfessionLinkBox.Location = new System.Drawing.Point(83, 83);
            this.ProfessionLinkBox.Name = "ProfessionLinkBox";
            this.ProfessionLinkBox.Size = new System.Drawing.Size(206, 20);
            this.ProfessionLinkBox.TabIndex = 7;
            this.ProfessionLinkBox.Leave += new System.EventHandler(this.ProfessionLinkBox_Leave);

            this.ProfessionLabel.AutoSize = true;
            this.ProfessionLabel.Location = new System.Drawing.Point(8, 86);
            this.ProfessionLabel.Name = "ProfessionLabel";
            this.ProfessionLabel.Size = new System.Drawing.Size(65, 13);
            this.ProfessionLabel.TabIndex = 6;
            this.ProfessionLabel.Text = "Профессия";

            this.SocStatusLinkBox.EnteredText = "";
            this.SocStatusLinkBox.Location = new System.Drawing.Point(401, 12);
            this.SocStatusLinkBox.Name = "SocStatusLinkBox";
            this.SocStatusLinkBox.Size = new System.Drawing.Size(230, 20);
            this.SocStatusLinkBox.TabIndex = 13;

            this.SocStatusLabel.AutoSize = true;
            this.SocStatusLabel.Location = new System.Drawing.Point(310, 15);
            this.SocStatusLabel.Name = "SocStatusLabel";
            this.SocStatusLabel.Size = new System.Drawing.Size(85, 13);
            this.SocStatusLabel.TabIndex = 12;
            this.SocStatusLabel.Text = "Соц.положение";

            this.SocialGroupLinkBox.EnteredText = "";
            this.SocialGroupLinkBox.Location = new System.Drawing.Point(83, 35);
            this.SocialGroupLinkBox.Name = "SocialGroupLinkBox";
            this.SocialGroupLinkBox.Size = new System.Drawing.Size(206, 20);
            this.SocialGroupLinkBox.TabIndex = 3;

            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(8, 39);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(63, 13);
            this.label12.TabIndex = 2;
            this.label12.Text = "Соц.группа";

            this.NotifyTabPage.Controls.Add(this.PatientCodeLabel);
            this.NotifyTabPage.Controls.Add(this.PatientCodeDbcTextBox);
            this.NotifyTabPage.Controls.Add(this.label13);
            this.NotifyTabPage.Controls.Add(this.PatientInfoLabel);
            this.NotifyTabPage.Controls.Add(this.NotificationGroupBox);
            this.NotifyTabPage.Controls.Add(this.NotifyAddressGroupBox);
            this.NotifyTabPage.Controls.Add(this.CocialGroupBox);
            this.NotifyTabPage.Controls.Add(this.SearchGroupBox);
            this.NotifyTabPage.Location = new System.Drawing.Point(4, 22);
            this.NotifyTabPage.Name = "NotifyTabPage";
            this.NotifyTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.NotifyTabPage.Size = new System.Drawing.Size(647, 578);
            this.NotifyTabPage.TabIndex = 0;
            this.NotifyTabPage.Text = "Извещения";
            this.NotifyTabPage.UseVisualStyleBackColor = true;

            this.PatientCodeLabel.AutoSize = true;
            this.PatientCodeLabel.Location = new System.Drawing.Point(539, 104);
            this.PatientCodeLabel.Name = "PatientCodeLabel";
            this.PatientCodeLabel.Size = new System.Drawing.Size(26, 13);
            this.PatientCodeLabel.TabIndex = 3;
            this.PatientCodeLabel.Text = "Код";

            this.PatientCodeDbcTextBox.ForceReadOnly = true;
            this.PatientCodeDbcTextBox.Location = new System.Drawing.Point(571, 100);
            this.PatientCodeDbcTextBox.Name = "PatientCodeDbcTextBox";
            this.PatientCodeDbcTextBox.ParentControl = null;
            this.PatientCodeDbcTextBox.Size = new System.Drawing.Size(72, 20);
            this.PatientCodeDbcTextBox.TabIndex = 4;

            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(12, 102);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 13);
            this.label13.TabIndex = 1;
            this.label13.Text = "Пациент:";

            this.PatientInfoLabel.AutoSize = true;
            this.PatientInfoLabel.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PatientInfoLabel.ForeColor = System.Drawing.Color.Green;
            this.PatientInfoLabel.Location = new System.Drawing.Point(71, 100);
            this.PatientInfoLabel.Name = "PatientInfoLabel";
            this.PatientInfoLabel.Size = new System.Drawing.Size(107, 17);
            this.PatientInfoLabel.TabIndex = 2;
            this.PatientInfoLabel.Text = "< не выбран >";

            this.NotificationGroupBox.Controls.Add(this.NotificationsAkuzListView);
            this.NotificationGroupBox.Controls.Add(this.DelNotifyLinkLabel);
            this.NotificationGroupBox.Controls.Add(this.AddNotifyLinkLabel);
            this.NotificationGroupBox.Location = new System.Drawing.Point(6, 310);
            this.NotificationGroupBox.Name = "NotificationGroupBox";
            this.NotificationGroupBox.Size = new System.Drawing.Size(637, 264);
            this.NotificationGroupBox.TabIndex = 7;
            this.NotificationGroupBox.TabStop = false;
            this.NotificationGroupBox.Text = "Извещения";

            this.NotificationsAkuzListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.NotificationsAkuzListView.BackColor = System.Drawing.SystemColors.Info;
            this.NotificationsAkuzListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader11,
            this.columnHeader12,
            this.columnHeader14,
            this.SocialGroupСolumnHeader,
            this.ChildInstitutionColumnHeader,
            this.DecreedContingentColumnHeader});
            this.NotificationsAkuzListView.FocusColor = System.Drawing.SystemColors.Info;
            this.NotificationsAkuzListView.FullRowSelect = true;
            this.NotificationsAkuzListView.GridLines = true;
            this.NotificationsAkuzListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.NotificationsAkuzListView.HideSelection = false;
            this.NotificationsAkuzListView.Location = new System.Drawing.Point(3, 32);
            this.NotificationsAkuzListView.MultiSelect = false;
            this.NotificationsAkuzListView.Name = "NotificationsAkuzListView";
            this.NotificationsAkuzListView.ParentControl = null;
            this.NotificationsAkuzListView.SelectedObject = null;
            this.NotificationsAkuzListView.ShowItemToolTips = true;
            this.NotificationsAkuzListView.Size = new System.Drawing.Size(630, 229);
            this.NotificationsAkuzListView.StyleType = null;
            this.NotificationsAkuzListView.TabIndex = 2;
            this.NotificationsAkuzListView.UseCompatibleStateImageBehavior = false;
            this.NotificationsAkuzListView.View = System.Windows.Forms.View.Details;
            this.NotificationsAkuzListView.ViewFilter = null;
            this.NotificationsAkuzListView.OnOpened += new PriteTra.UI.DbcListViewEventHandler(this.NotificationsAkuzListView_OnEdited);
            this.NotificationsAkuzListView.SelectedIndexChanged += new System.EventHandler(this.NotificationsAkuzListView_SelectedIndexChanged);

            this.columnHeader9.Text = "Номер";
            this.columnHeader10.Text = "Дата поступления";
            this.columnHeader10.Width = 84;
            this.columnHeader11.Text = "Дата установления";
            this.columnHeader11.Width = 78;
            this.columnHeader12.Text = "Код МКБ";
            this.columnHeader12.Width = 58;
            this.columnHeader14.Text = "Административный район";
            this.columnHeader14.Width = 80;
            this.SocialGroupСolumnHeader.Text = "Соц.Состав";
            this.SocialGroupСolumnHeader.Width = 75;
            this.ChildInstitutionColumnHeader.Text = "ДДУ";
            this.ChildInstitutionColumnHeader.Width = 75;
            this.DecreedContingentColumnHeader.Text = "Декр.Конт.";
            this.DecreedContingentColumnHeader.Width = 75;

            this.DelNotifyLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.DelNotifyLinkLabel.AutoSize = true;
            this.DelNotifyLinkLabel.Location = new System.Drawing.Point(73, 16);
            this.DelNotifyLinkLabel.Name = "DelNotifyLinkLabel";
            this.DelNotifyLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DelNotifyLinkLabel.TabIndex = 1;
            this.DelNotifyLinkLabel.TabStop = true;
            this.DelNotifyLinkLabel.Text = "Удалить";

            this.AddNotifyLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.AddNotifyLinkLabel.AutoSize = true;
            this.AddNotifyLinkLabel.Location = new System.Drawing.Point(10, 16);
            this.AddNotifyLinkLabel.Name = "AddNotifyLinkLabel";
            this.AddNotifyLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.AddNotifyLinkLabel.TabIndex = 0;
            this.AddNotifyLinkLabel.TabStop = true;
            this.AddNotifyLinkLabel.Text = "Добавить";

            this.NotifyAddressGroupBox.Controls.Add(this.NotifyAndRealCheckBox);
            this.NotifyAddressGroupBox.Controls.Add(this.RajonLinkBox);
            this.NotifyAddressGroupBox.Controls.Add(this.RegionLinkBox);
            this.NotifyAddressGroupBox.Controls.Add(this.CountryLinkBox);
            this.NotifyAddressGroupBox.Controls.Add(this.CityLinkBox);
            this.NotifyAddressGroupBox.Controls.Add(this.PoliticalDistrictLinkBox);
            this.NotifyAddressGroupBox.Controls.Add(this.FreeAddressTextBox);
            this.NotifyAddressGroupBox.Controls.Add(this.StreetLinkBox);
            this.NotifyAddressGroupBox.Controls.Add(this.HouseTextBox);
            this.NotifyAddressGroupBox.Controls.Add(this.label3);
            this.NotifyAddressGroupBox.Controls.Add(this.BlockTextBox);
            this.NotifyAddressGroupBox.Controls.Add(this.LocationComboBox);
            this.NotifyAddressGroupBox.Controls.Add(this.label6);
            this.NotifyAddressGroupBox.Controls.Add(this.FlatTextBox);
            this.NotifyAddressGroupBox.Controls.Add(this.label31);
            this.NotifyAddressGroupBox.Controls.Add(this.label2);
            this.NotifyAddressGroupBox.Controls.Add(this.label32);
            this.NotifyAddressGroupBox.Controls.Add(this.label7);
            this.NotifyAddressGroupBox.Controls.Add(this.label4);
            this.NotifyAddressGroupBox.Controls.Add(this.label9);
            this.NotifyAddressGroupBox.Controls.Add(this.label8);
            this.NotifyAddressGroupBox.Controls.Add(this.label33);
            this.NotifyAddressGroupBox.Controls.Add(this.label10);
            this.NotifyAddressGroupBox.Location = new System.Drawing.Point(6, 121);
            this.NotifyAddressGroupBox.Name = "NotifyAddressGroupBox";
            this.NotifyAddressGroupBox.Size = new System.Drawing.Size(637, 129);
            this.NotifyAddressGroupBox.TabIndex = 5;
            this.NotifyAddressGroupBox.TabStop = false;
            this.NotifyAddressGroupBox.Text = "Адрес в извещении";

            this.NotifyAndRealCheckBox.AutoSize = true;
            this.NotifyAndRealCheckBox.Location = new System.Drawing.Point(436, 104);
            this.NotifyAndRealCheckBox.Name = "NotifyAndRealCheckBox";
            this.NotifyAndRealCheckBox.Size = new System.Drawing.Size(194, 17);
            this.NotifyAndRealCheckBox.TabIndex = 22;
            this.NotifyAndRealCheckBox.Text = "Совпадает с местом жительства";
            this.NotifyAndRealCheckBox.UseVisualStyleBackColor = true;
            this.NotifyAndRealCheckBox.CheckedChanged += new System.EventHandler(this.NotifyAndRealCheckBox_CheckedChanged);

            this.RajonLinkBox.EnteredText = "";
            this.RajonLinkBox.Location = new System.Drawing.Point(111, 54);
            this.RajonLinkBox.Name = "RajonLinkBox";
            this.RajonLinkBox.Size = new System.Drawing.Size(208, 20);
            this.RajonLinkBox.TabIndex = 5;

            this.RegionLinkBox.EnteredText = "";
            this.RegionLinkBox.Location = new System.Drawing.Point(111, 33);
            this.RegionLinkBox.Name = "RegionLinkBox";
            this.RegionLinkBox.Size = new System.Drawing.Size(208, 20);
            this.RegionLinkBox.TabIndex = 3;

            this.CountryLinkBox.EnteredText = "";
            this.CountryLinkBox.Location = new System.Drawing.Point(111, 12);
            this.CountryLinkBox.Name = "CountryLinkBox";
            this.CountryLinkBox.Size = new System.Drawing.Size(208, 20);
            this.CountryLinkBox.TabIndex = 1;

            this.CityLinkBox.EnteredText = "";
            this.CityLinkBox.Location = new System.Drawing.Point(111, 76);
            this.CityLinkBox.Name = "CityLinkBox";
            this.CityLinkBox.Size = new System.Drawing.Size(208, 20);
            this.CityLinkBox.TabIndex = 7;

            this.PoliticalDistrictLinkBox.EnteredText = "";
            this.PoliticalDistrictLinkBox.Location = new System.Drawing.Point(401, 78);
            this.PoliticalDistrictLinkBox.Name = "PoliticalDistrictLinkBox";
            this.PoliticalDistrictLinkBox.Size = new System.Drawing.Size(229, 20);
            this.PoliticalDistrictLinkBox.TabIndex = 19;

            this.FreeAddressTextBox.Location = new System.Drawing.Point(111, 102);
            this.FreeAddressTextBox.Name = "FreeAddressTextBox";
            this.FreeAddressTextBox.ParentControl = null;
            this.FreeAddressTextBox.Size = new System.Drawing.Size(317, 20);
            this.FreeAddressTextBox.TabIndex = 21;

            this.StreetLinkBox.EnteredText = "";
            this.StreetLinkBox.Location = new System.Drawing.Point(401, 35);
            this.StreetLinkBox.Name = "StreetLinkBox";
            this.StreetLinkBox.Size = new System.Drawing.Size(229, 20);
            this.StreetLinkBox.TabIndex = 11;

            this.HouseTextBox.Location = new System.Drawing.Point(401, 56);
            this.HouseTextBox.Name = "HouseTextBox";
            this.HouseTextBox.ParentControl = null;
            this.HouseTextBox.Size = new System.Drawing.Size(51, 20);
            this.HouseTextBox.TabIndex = 13;

            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(325, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Проживает";

            this.BlockTextBox.Location = new System.Drawing.Point(499, 56);
            this.BlockTextBox.Name = "BlockTextBox";
            this.BlockTextBox.ParentControl = null;
            this.BlockTextBox.Size = new System.Drawing.Size(46, 20);
            this.BlockTextBox.TabIndex = 15;

            this.LocationComboBox.ChoiceAttributeMode = true;
            this.LocationComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LocationComboBox.Editing = false;
            this.LocationComboBox.FormattingEnabled = true;
            this.LocationComboBox.Location = new System.Drawing.Point(401, 12);
            this.LocationComboBox.Name = "LocationComboBox";
            this.LocationComboBox.ParentControl = null;
            this.LocationComboBox.Size = new System.Drawing.Size(230, 21);
            this.LocationComboBox.TabIndex = 9;

            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(551, 61);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(23, 13);
            this.label6.TabIndex = 16;
            this.label6.Text = "Кв.";

            this.FlatTextBox.Location = new System.Drawing.Point(580, 56);
            this.FlatTextBox.Name = "FlatTextBox";
            this.FlatTextBox.ParentControl = null;
            this.FlatTextBox.Size = new System.Drawing.Size(50, 20);
            this.FlatTextBox.TabIndex = 17;

            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(6, 16);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(43, 13);
            this.label31.TabIndex = 0;
            this.label31.Text = "Страна";

            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(325, 82);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 13);
            this.label2.TabIndex = 18;
            this.label2.Text = "Адм.район";

            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(6, 37);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(43, 13);
            this.label32.TabIndex = 2;
            this.label32.Text = "Регион";

            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(458, 61);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 13);
            this.label7.TabIndex = 14;
            this.label7.Text = "Корп.";

            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 105);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(99, 13);
            this.label4.TabIndex = 20;
            this.label4.Text = "Адрес в св.форме";

            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(325, 37);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(39, 13);
            this.label9.TabIndex = 10;
            this.label9.Text = "Улица";

            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(325, 60);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(70, 13);
            this.label8.TabIndex = 12;
            this.label8.Text = "Номер дома";

            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(6, 58);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(38, 13);
            this.label33.TabIndex = 4;
            this.label33.Text = "Район";

            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 79);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(61, 13);
            this.label10.TabIndex = 6;
            this.label10.Text = "Нас. пункт";

            this.CocialGroupBox.Controls.Add(this.NotifyChildInstitutionLinkBox);
            this.CocialGroupBox.Controls.Add(this.ChildInstitutionLabel);
            this.CocialGroupBox.Controls.Add(this.NotifySocialGroupLinkBox);
            this.CocialGroupBox.Controls.Add(this.SocialGroupLabel);
            this.CocialGroupBox.Location = new System.Drawing.Point(6, 256);
            this.CocialGroupBox.Name = "CocialGroupBox";
            this.CocialGroupBox.Size = new System.Drawing.Size(637, 48);
            this.CocialGroupBox.TabIndex = 6;
            this.CocialGroupBox.TabStop = false;
            this.CocialGroupBox.Text = "Сведения о пациенте";

            this.NotifyChildInstitutionLinkBox.EnteredText = "";
            this.NotifyChildInstitutionLinkBox.Location = new System.Drawing.Point(400, 17);
            this.NotifyChildInstitutionLinkBox.Name = "NotifyChildInstitutionLinkBox";
            this.NotifyChildInstitutionLinkBox.Size = new System.Drawing.Size(230, 20);
            this.NotifyChildInstitutionLinkBox.TabIndex = 3;

            this.ChildInstitutionLabel.AutoSize = true;
            this.ChildInstitutionLabel.Location = new System.Drawing.Point(324, 20);
            this.ChildInstitutionLabel.Name = "ChildInstitutionLabel";
            this.ChildInstitutionLabel.Size = new System.Drawing.Size(73, 13);
            this.ChildInstitutionLabel.TabIndex = 2;
            this.ChildInstitutionLabel.Text = "ДДУ, школы";

            this.NotifySocialGroupLinkBox.EnteredText = "";
            this.NotifySocialGroupLinkBox.Location = new System.Drawing.Point(110, 16);
            this.NotifySocialGroupLinkBox.Name = "NotifySocialGroupLinkBox";
            this.NotifySocialGroupLinkBox.Size = new System.Drawing.Size(208, 20);
            this.NotifySocialGroupLinkBox.TabIndex = 1;

            this.SocialGroupLabel.AutoSize = true;
            this.SocialGroupLabel.Location = new System.Drawing.Point(6, 20);
            this.SocialGroupLabel.Name = "SocialGroupLabel";
            this.SocialGroupLabel.Size = new System.Drawing.Size(105, 13);
            this.SocialGroupLabel.TabIndex = 0;
            this.SocialGroupLabel.Text = "Социальная группа";

            this.SearchGroupBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.SearchGroupBox.Controls.Add(this.SearchButton);
            this.SearchGroupBox.Controls.Add(this.AddressCheckBox);
            this.SearchGroupBox.Controls.Add(this.PatientCheckBox);
            this.SearchGroupBox.Controls.Add(this.BirthDateSearchLabel);
            this.SearchGroupBox.Controls.Add(this.FatherNameSearchLabel);
            this.SearchGroupBox.Controls.Add(this.FirstNameSearchLabel);
            this.SearchGroupBox.Controls.Add(this.LastNameSearchLabel);
            this.SearchGroupBox.Controls.Add(this.BirthDateSearchTextBox);
            this.SearchGroupBox.Controls.Add(this.FatherNameSearchTextBox);
            this.SearchGroupBox.Controls.Add(this.FirstNameSearchTextBox);
            this.SearchGroupBox.Controls.Add(this.LastNameSearchTextBox);
            this.SearchGroupBox.Controls.Add(this.NewPatientButton);
            this.SearchGroupBox.Controls.Add(this.AddressTextBox);
            this.SearchGroupBox.Location = new System.Drawing.Point(6, 6);
            this.SearchGroupBox.Name = "SearchGroupBox";
            this.SearchGroupBox.Size = new System.Drawing.Size(637, 88);
            this.SearchGroupBox.TabIndex = 0;
            this.SearchGroupBox.TabStop = false;
            this.SearchGroupBox.Text = "Поиск";

            this.SearchButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.SearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SearchButton.Location = new System.Drawing.Point(556, 25);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.Size = new System.Drawing.Size(75, 23);
            this.SearchButton.TabIndex = 9;
            this.SearchButton.Text = "Поиск";
            this.SearchButton.UseVisualStyleBackColor = true;
            this.SearchButton.Click += new System.EventHandler(this.AddressTextBox_Leave);

            this.AddressCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.AddressCheckBox.AutoSize = true;
            this.AddressCheckBox.Checked = true;
            this.AddressCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AddressCheckBox.Location = new System.Drawing.Point(18, 58);
            this.AddressCheckBox.Name = "AddressCheckBox";
            this.AddressCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AddressCheckBox.Size = new System.Drawing.Size(57, 17);
            this.AddressCheckBox.TabIndex = 12;
            this.AddressCheckBox.Text = "Адрес";
            this.AddressCheckBox.UseVisualStyleBackColor = true;
            this.AddressCheckBox.CheckedChanged += new System.EventHandler(this.AddressCheckBox_CheckedChanged);

            this.PatientCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.PatientCheckBox.AutoSize = true;
            this.PatientCheckBox.Checked = true;
            this.PatientCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.PatientCheckBox.Location = new System.Drawing.Point(6, 27);
            this.PatientCheckBox.Name = "PatientCheckBox";
            this.PatientCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PatientCheckBox.Size = new System.Drawing.Size(69, 17);
            this.PatientCheckBox.TabIndex = 11;
            this.PatientCheckBox.Text = "Пациент";
            this.PatientCheckBox.UseVisualStyleBackColor = true;
            this.PatientCheckBox.CheckedChanged += new System.EventHandler(this.PatientCheckBox_CheckedChanged);

            this.BirthDateSearchLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.BirthDateSearchLabel.AutoSize = true;
            this.BirthDateSearchLabel.BackColor = System.Drawing.Color.Transparent;
            this.BirthDateSearchLabel.Location = new System.Drawing.Point(458, 10);
            this.BirthDateSearchLabel.Name = "BirthDateSearchLabel";
            this.BirthDateSearchLabel.Size = new System.Drawing.Size(86, 13);
            this.BirthDateSearchLabel.TabIndex = 6;
            this.BirthDateSearchLabel.Text = "Дата рождения";

            this.FatherNameSearchLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.FatherNameSearchLabel.AutoSize = true;
            this.FatherNameSearchLabel.BackColor = System.Drawing.Color.Transparent;
            this.FatherNameSearchLabel.Location = new System.Drawing.Point(324, 10);
            this.FatherNameSearchLabel.Name = "FatherNameSearchLabel";
            this.FatherNameSearchLabel.Size = new System.Drawing.Size(54, 13);
            this.FatherNameSearchLabel.TabIndex = 4;
            this.FatherNameSearchLabel.Text = "Отчество";

            this.FirstNameSearchLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.FirstNameSearchLabel.AutoSize = true;
            this.FirstNameSearchLabel.BackColor = System.Drawing.Color.Transparent;
            this.FirstNameSearchLabel.Location = new System.Drawing.Point(201, 10);
            this.FirstNameSearchLabel.Name = "FirstNameSearchLabel";
            this.FirstNameSearchLabel.Size = new System.Drawing.Size(106, 13);
            this.FirstNameSearchLabel.TabIndex = 2;
            this.FirstNameSearchLabel.Text = "Имя / Код анонима";

            this.LastNameSearchLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.LastNameSearchLabel.AutoSize = true;
            this.LastNameSearchLabel.BackColor = System.Drawing.Color.Transparent;
            this.LastNameSearchLabel.Location = new System.Drawing.Point(78, 10);
            this.LastNameSearchLabel.Name = "LastNameSearchLabel";
            this.LastNameSearchLabel.Size = new System.Drawing.Size(86, 13);
            this.LastNameSearchLabel.TabIndex = 0;
            this.LastNameSearchLabel.Text = "Фамилия / Код";

            this.BirthDateSearchTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.BirthDateSearchTextBox.Location = new System.Drawing.Point(461, 27);
            this.BirthDateSearchTextBox.Name = "BirthDateSearchTextBox";
            this.BirthDateSearchTextBox.Size = new System.Drawing.Size(89, 20);
            this.BirthDateSearchTextBox.TabIndex = 7;

            this.FatherNameSearchTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.FatherNameSearchTextBox.Location = new System.Drawing.Point(327, 27);
            this.FatherNameSearchTextBox.Name = "FatherNameSearchTextBox";
            this.FatherNameSearchTextBox.Size = new System.Drawing.Size(117, 20);
            this.FatherNameSearchTextBox.TabIndex = 5;

            this.FirstNameSearchTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.FirstNameSearchTextBox.Location = new System.Drawing.Point(204, 27);
            this.FirstNameSearchTextBox.Name = "FirstNameSearchTextBox";
            this.FirstNameSearchTextBox.Size = new System.Drawing.Size(117, 20);
            this.FirstNameSearchTextBox.TabIndex = 3;

            this.LastNameSearchTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.LastNameSearchTextBox.Location = new System.Drawing.Point(81, 27);
            this.LastNameSearchTextBox.Name = "LastNameSearchTextBox";
            this.LastNameSearchTextBox.Size = new System.Drawing.Size(117, 20);
            this.LastNameSearchTextBox.TabIndex = 1;

            this.NewPatientButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.NewPatientButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.NewPatientButton.Location = new System.Drawing.Point(556, 56);
            this.NewPatientButton.Name = "NewPatientButton";
            this.NewPatientButton.Size = new System.Drawing.Size(75, 23);
            this.NewPatientButton.TabIndex = 10;
            this.NewPatientButton.Text = "Новый";
            this.NewPatientButton.UseVisualStyleBackColor = true;
            this.NewPatientButton.Click += new System.EventHandler(this.NewPatientButton_Click);

            this.AddressTextBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.AddressTextBox.Location = new System.Drawing.Point(81, 58);
            this.AddressTextBox.Name = "AddressTextBox";
            this.AddressTextBox.Size = new System.Drawing.Size(469, 20);
            this.AddressTextBox.TabIndex = 8;

            this.PatientTabControl.Controls.Add(this.NotifyTabPage);
            this.PatientTabControl.Controls.Add(this.PatientTabPage);
            this.PatientTabControl.Location = new System.Drawing.Point(0, 25);
            this.PatientTabControl.MaximumSize = new System.Drawing.Size(655, 604);
            this.PatientTabControl.MinimumSize = new System.Drawing.Size(655, 604);
            this.PatientTabControl.Name = "PatientTabControl";
            this.PatientTabControl.SelectedIndex = 0;
            this.PatientTabControl.Size = new System.Drawing.Size(655, 604);
            this.PatientTabControl.TabIndex = 1;
            this.PatientTabControl.TabStop = false;

            this.timer1.Interval = 600;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.PatientTabControl);
            this.MaximumSize = new System.Drawing.Size(655, 632);
            this.MinimumSize = new System.Drawing.Size(655, 632);
            this.Name = "KvdNotifyForm";
            this.Size = new System.Drawing.Size(655, 632);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.PatientTabPage.ResumeLayout(false);
            this.PatientGroupBox.ResumeLayout(false);
            this.PatientGroupBox.PerformLayout();
            this.AddressLegalGroupBox.ResumeLayout(false);
            this.AddressLegalGroupBox.PerformLayout();
            this.AddressRealGroupBox.ResumeLayout(false);
            this.AddressRealGroupBox.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.NotifyTabPage.ResumeLayout(false);
            this.NotifyTabPage.PerformLayout();
            this.NotificationGroupBox.ResumeLayout(false);
            this.NotificationGroupBox.PerformLayout();
            this.NotifyAddressGroupBox.ResumeLayout(false);
            this.NotifyAddressGroupBox.PerformLayout();
            this.CocialGroupBox.ResumeLayout(false);
            this.CocialGroupBox.PerformLayout();
            this.SearchGroupBox.ResumeLayout(false);
            this.SearchGroupBox.PerformLayout();
            this.PatientTabControl.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
