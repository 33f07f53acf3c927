using System.ComponentModel;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Controls.ObjectList;
using PriteTra.Controls.SimpleControls;
using PriteTra.Expression;
using PriteTra.UI;

namespace AKUZ.Client
{
    partial class PerinatalDeathCertificateForm
    {
        #region Код, автоматически созданный конструктором форм Windows

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.ChildNameLabel = new Label();
            this.AdressLabel = new Label();
            this.MomsBirthdayLabel = new Label();
            this.MomsFullnameLabel = new Label();
            this.DeathCausesDeterminedLabel = new Label();
            this.BasementDeathLabel = new Label();
            this.DeathOccurredLabel = new Label();
            this.DistrictLabel = new Label();
            this.PlaceOfDeathLabel = new Label();
            this.ChildSexLabel = new Label();
            this.BirthdayLabel = new Label();
            this.PostLabel = new Label();
            this.AdressOfDeathLabel = new Label();
            this.DistrictOfDeathLabel = new Label();
            this.CauseOfChildDeathLabel = new Label();
            this.ActNumberLabel = new Label();
            this.ActDateLabel = new Label();
            this.OrganizationNameLabel = new Label();
            this.EmployeeLabel = new Label();
            this.RecipientDocumentDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.RecipientDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.AdressDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MomsBirthdayVCLibDateBox = new VCLibDateBox();
            this.DeathCausesDeterminedDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.BasementDeathDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.DeathOccurredDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.DistrictDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.PlaceOfDeathDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.MaritalStatusDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.HighEducationDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.EmploymentDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.AdressOfDeathDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DistrictOfDeathDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.CauseOfChildDeathDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.ActNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ActDateVCLibDateBox = new VCLibDateBox();
            this.OrganizationNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EmployeeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.BirthdayVCLibDateBox = new VCDateBoxTT();
            this.FillWithMotherDbcCheckBox = new DbcCheckBox();
            this.label15 = new Label();
            this.SexDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.YearAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.BirthdayTimeDateBox = new PriteTra.UI.VCLibDateBox();
            this.FirstNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FatherNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.LastNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.groupBox2 = new GroupBox();
            this.ChildNumberAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.label11 = new Label();
            this.label16 = new Label();
            this.label10 = new Label();
            this.label9 = new Label();
            this.SerialNumberFetusNumBox = new PriteTra.UI.AKUZNumBox();
            this.FetusesCountNumBox = new PriteTra.UI.AKUZNumBox();
            this.DeliveryTypeComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.ChildWeightAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.NumberOfChildbirthLabel = new Label();
            this.ChildWeightLabel = new Label();
            this.NumberOfChildbirthAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.ChildLengthAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.ChildLengthLabel = new Label();
            this.PersonBirthDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.PersonBirthLabel = new Label();
            this.groupBox1 = new GroupBox();
            this.SearchMotherDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.SearchMotherCardButton = new Button();
            this.label3 = new Label();
            this.PatientDocButton = new Button();
            this.DocumentTextBox = new PriteTra.UI.DbcTextBox();
            this.PolicyTextBox = new PriteTra.UI.DbcTextBox();
            this.label17 = new Label();
            this.snilsTextBox = new PriteTra.UI.DbcMaskBox2();
            this.label18 = new Label();
            this.label1 = new Label();
            this.MomsFatherNameTextBox = new PriteTra.UI.DbcTextBox();
            this.label4 = new Label();
            this.MomsLastNameTextBox = new PriteTra.UI.DbcTextBox();
            this.MomsFirstNameTextBox = new PriteTra.UI.DbcTextBox();
            this.AddressLegalEditButton = new Button();
            this.tabPage2 = new TabPage();
            this.DateOfDeathVCLibDateBox = new VCDateBoxTT();
            this.DeathPlaceButton = new Button();
            this.tabControl2 = new TabControl();
            this.tabPage4 = new TabPage();
            this.tabPage6 = new TabPage();
            this.DeathCausesDbcListView = new PriteTra.UI.VCLibListView();
            this.MainColumnHeader = new ColumnHeader();
            this.MkbColumnHeader = new ColumnHeader();
            this.DiagnosisColumnHeader = new ColumnHeader();
            this.CauseOfDeathColumnHeader = new ColumnHeader();
            this.DeathCauseDetectPanel = new Panel();
            this.DeathCauseAutoDetectLinkLabel = new LinkLabel();
            this.AddLinkLabel = new LinkLabel();
            this.DeleteLinkLabel = new LinkLabel();
            this.tabPage5 = new TabPage();
            this.groupBox4 = new GroupBox();
            this.MotherLinkLabel = new LinkLabel();
            this.TiesComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.SearchTextBox = new PriteTra.UI.DbcTextBox();
            this.label6 = new Label();
            this.FindRecieverButton = new Button();
            this.SnilsMaskedTextBox = new PriteTra.UI.AKUZMaskedTextBox();
            this.label2 = new Label();
            this.FatherNameLabel1 = new Label();
            this.editDocumentButton = new Button();
            this.label5 = new Label();
            this.FirstNameLabel1 = new Label();
            this.LastNameLabel1 = new Label();
            this.label7 = new Label();
            this.FatherNameTextBox = new PriteTra.UI.DbcTextBox();
            this.LastNameTextBox = new PriteTra.UI.DbcTextBox();
            this.FirstNameTextBox = new PriteTra.UI.DbcTextBox();
            this.DeathDateTimeLabel = new Label();
            this.DeathTimeBox = new VCLibDateBox();
            this.tabPage3 = new TabPage();
            this.IsElectronicCheckBox = new System.Windows.Forms.CheckBox();
            this.groupBox6 = new GroupBox();
            this.CardNotesListView = new PriteTra.UI.DbcListView2();
            this.DuplicateCheckBox = new System.Windows.Forms.CheckBox();
            this.PreviewBbutton = new Button();
            this.IssueDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.NumberTextBox = new System.Windows.Forms.TextBox();
            this.label12 = new Label();
            this.label8 = new Label();
            this.TypeComboBox = new System.Windows.Forms.ComboBox();
            this.PrintButton = new Button();
            this.groupBox5 = new GroupBox();
            this.PrintListView = new PriteTra.UI.VCLibListView();
            this.columnHeader3 = new ColumnHeader();
            this.columnHeader6 = new ColumnHeader();
            this.columnHeader4 = new ColumnHeader();
            this.columnHeader5 = new ColumnHeader();
            this.columnHeader7 = new ColumnHeader();
            this.columnHeader1 = new ColumnHeader();
            this.columnHeader2 = new ColumnHeader();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.PostLinkBox = new PriteTra.UI.PostLinkBox();
            this.ChiefDoctorTextBox = new PriteTra.UI.DbcTextBox();
            this.label13 = new Label();
            this.ResponsiblePostLinkBox = new PriteTra.UI.PostLinkBox();
            this.label14 = new Label();
            this.CheckMoAttachmentLinkLabel = new LinkLabel();
            this.LpuMainToLabel = new Label();
            this.MoRegistrationVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.DeathCauseDetectPanel.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ChildNameLabel
            // 
            this.ChildNameLabel.AutoSize = true;
            this.ChildNameLabel.Location = new System.Drawing.Point(17, 9);
            this.ChildNameLabel.Name = "ChildNameLabel";
            this.ChildNameLabel.Size = new System.Drawing.Size(37, 13);
            this.ChildNameLabel.TabIndex = 12;
            this.ChildNameLabel.Text = "ФИО:";
            // 
            // AdressLabel
            // 
            this.AdressLabel.AutoSize = true;
            this.AdressLabel.Location = new System.Drawing.Point(5, 96);
            this.AdressLabel.Name = "AdressLabel";
            this.AdressLabel.Size = new System.Drawing.Size(41, 13);
            this.AdressLabel.TabIndex = 14;
            this.AdressLabel.Text = "Адрес:";
            // 
            // MomsBirthdayLabel
            // 
            this.MomsBirthdayLabel.AutoSize = true;
            this.MomsBirthdayLabel.Location = new System.Drawing.Point(3, 72);
            this.MomsBirthdayLabel.Name = "MomsBirthdayLabel";
            this.MomsBirthdayLabel.Size = new System.Drawing.Size(89, 13);
            this.MomsBirthdayLabel.TabIndex = 16;
            this.MomsBirthdayLabel.Text = "Дата рождения:";
            // 
            // MomsFullnameLabel
            // 
            this.MomsFullnameLabel.AutoSize = true;
            this.MomsFullnameLabel.Location = new System.Drawing.Point(3, 46);
            this.MomsFullnameLabel.Name = "MomsFullnameLabel";
            this.MomsFullnameLabel.Size = new System.Drawing.Size(37, 13);
            this.MomsFullnameLabel.TabIndex = 18;
            this.MomsFullnameLabel.Text = "ФИО:";
            // 
            // DeathCausesDeterminedLabel
            // 
            this.DeathCausesDeterminedLabel.AutoSize = true;
            this.DeathCausesDeterminedLabel.Location = new System.Drawing.Point(6, 63);
            this.DeathCausesDeterminedLabel.Name = "DeathCausesDeterminedLabel";
            this.DeathCausesDeterminedLabel.Size = new System.Drawing.Size(164, 13);
            this.DeathCausesDeterminedLabel.TabIndex = 20;
            this.DeathCausesDeterminedLabel.Text = "Причины смерти установлены:";
            // 
            // BasementDeathLabel
            // 
            this.BasementDeathLabel.AutoSize = true;
            this.BasementDeathLabel.Location = new System.Drawing.Point(6, 90);
            this.BasementDeathLabel.Name = "BasementDeathLabel";
            this.BasementDeathLabel.Size = new System.Drawing.Size(234, 13);
            this.BasementDeathLabel.TabIndex = 22;
            this.BasementDeathLabel.Text = "Основание выдачи свидетельства о смерти:";
            // 
            // DeathOccurredLabel
            // 
            this.DeathOccurredLabel.AutoSize = true;
            this.DeathOccurredLabel.Location = new System.Drawing.Point(6, 36);
            this.DeathOccurredLabel.Name = "DeathOccurredLabel";
            this.DeathOccurredLabel.Size = new System.Drawing.Size(103, 13);
            this.DeathOccurredLabel.TabIndex = 24;
            this.DeathOccurredLabel.Text = "Смерть наступила:";
            // 
            // DistrictLabel
            // 
            this.DistrictLabel.AutoSize = true;
            this.DistrictLabel.Location = new System.Drawing.Point(374, 97);
            this.DistrictLabel.Name = "DistrictLabel";
            this.DistrictLabel.Size = new System.Drawing.Size(65, 13);
            this.DistrictLabel.TabIndex = 26;
            this.DistrictLabel.Text = "Местность:";
            // 
            // PlaceOfDeathLabel
            // 
            this.PlaceOfDeathLabel.AutoSize = true;
            this.PlaceOfDeathLabel.Location = new System.Drawing.Point(6, 9);
            this.PlaceOfDeathLabel.Name = "PlaceOfDeathLabel";
            this.PlaceOfDeathLabel.Size = new System.Drawing.Size(82, 13);
            this.PlaceOfDeathLabel.TabIndex = 28;
            this.PlaceOfDeathLabel.Text = "Место смерти:";
            // 
            // ChildSexLabel
            // 
            this.ChildSexLabel.AutoSize = true;
            this.ChildSexLabel.Location = new System.Drawing.Point(431, 35);
            this.ChildSexLabel.Name = "ChildSexLabel";
            this.ChildSexLabel.Size = new System.Drawing.Size(30, 13);
            this.ChildSexLabel.TabIndex = 30;
            this.ChildSexLabel.Text = "Пол:";
            // 
            // BirthdayLabel
            // 
            this.BirthdayLabel.AutoSize = true;
            this.BirthdayLabel.Location = new System.Drawing.Point(17, 35);
            this.BirthdayLabel.Name = "BirthdayLabel";
            this.BirthdayLabel.Size = new System.Drawing.Size(89, 13);
            this.BirthdayLabel.TabIndex = 40;
            this.BirthdayLabel.Text = "Дата рождения:";
            // 
            // PostLabel
            // 
            this.PostLabel.AutoSize = true;
            this.PostLabel.Location = new System.Drawing.Point(9, 463);
            this.PostLabel.Name = "PostLabel";
            this.PostLabel.Size = new System.Drawing.Size(59, 13);
            this.PostLabel.TabIndex = 44;
            this.PostLabel.Text = "Заполнил:";
            // 
            // AdressOfDeathLabel
            // 
            this.AdressOfDeathLabel.AutoSize = true;
            this.AdressOfDeathLabel.Location = new System.Drawing.Point(6, 35);
            this.AdressOfDeathLabel.Name = "AdressOfDeathLabel";
            this.AdressOfDeathLabel.Size = new System.Drawing.Size(41, 13);
            this.AdressOfDeathLabel.TabIndex = 48;
            this.AdressOfDeathLabel.Text = "Адрес:";
            // 
            // DistrictOfDeathLabel
            // 
            this.DistrictOfDeathLabel.AutoSize = true;
            this.DistrictOfDeathLabel.Location = new System.Drawing.Point(371, 35);
            this.DistrictOfDeathLabel.Name = "DistrictOfDeathLabel";
            this.DistrictOfDeathLabel.Size = new System.Drawing.Size(65, 13);
            this.DistrictOfDeathLabel.TabIndex = 50;
            this.DistrictOfDeathLabel.Text = "Местность:";
            // 
            // CauseOfChildDeathLabel
            // 
            this.CauseOfChildDeathLabel.AutoSize = true;
            this.CauseOfChildDeathLabel.Location = new System.Drawing.Point(6, 117);
            this.CauseOfChildDeathLabel.Name = "CauseOfChildDeathLabel";
            this.CauseOfChildDeathLabel.Size = new System.Drawing.Size(138, 13);
            this.CauseOfChildDeathLabel.TabIndex = 56;
            this.CauseOfChildDeathLabel.Text = "Причина смерти ребенка:";
            // 
            // ActNumberLabel
            // 
            this.ActNumberLabel.AutoSize = true;
            this.ActNumberLabel.Location = new System.Drawing.Point(6, 9);
            this.ActNumberLabel.Name = "ActNumberLabel";
            this.ActNumberLabel.Size = new System.Drawing.Size(70, 13);
            this.ActNumberLabel.TabIndex = 58;
            this.ActNumberLabel.Text = "Номер акта:";
            // 
            // ActDateLabel
            // 
            this.ActDateLabel.AutoSize = true;
            this.ActDateLabel.Location = new System.Drawing.Point(221, 9);
            this.ActDateLabel.Name = "ActDateLabel";
            this.ActDateLabel.Size = new System.Drawing.Size(62, 13);
            this.ActDateLabel.TabIndex = 60;
            this.ActDateLabel.Text = "Дата акта:";
            // 
            // OrganizationNameLabel
            // 
            this.OrganizationNameLabel.Location = new System.Drawing.Point(6, 28);
            this.OrganizationNameLabel.Name = "OrganizationNameLabel";
            this.OrganizationNameLabel.Size = new System.Drawing.Size(93, 29);
            this.OrganizationNameLabel.TabIndex = 62;
            this.OrganizationNameLabel.Text = "Наименование органа ЗАГС:";
            // 
            // EmployeeLabel
            // 
            this.EmployeeLabel.AutoSize = true;
            this.EmployeeLabel.Location = new System.Drawing.Point(6, 61);
            this.EmployeeLabel.Name = "EmployeeLabel";
            this.EmployeeLabel.Size = new System.Drawing.Size(93, 13);
            this.EmployeeLabel.TabIndex = 64;
            this.EmployeeLabel.Text = "Сотрудник ЗАГС:";
            // 
            // RecipientDocumentDbcTextBox
            // 
            this.RecipientDocumentDbcTextBox.ForceReadOnly = true;
            this.RecipientDocumentDbcTextBox.Location = new System.Drawing.Point(109, 132);
            this.RecipientDocumentDbcTextBox.Name = "RecipientDocumentDbcTextBox";
            this.RecipientDocumentDbcTextBox.Size = new System.Drawing.Size(339, 20);
            this.RecipientDocumentDbcTextBox.TabIndex = 4;
            // 
            // RecipientDbcTextBox
            // 
            this.RecipientDbcTextBox.ForceReadOnly = true;
            this.RecipientDbcTextBox.Location = new System.Drawing.Point(109, 102);
            this.RecipientDbcTextBox.Name = "RecipientDbcTextBox";
            this.RecipientDbcTextBox.Size = new System.Drawing.Size(442, 20);
            this.RecipientDbcTextBox.TabIndex = 3;
            // 
            // AdressDbcTextBox
            // 
            this.AdressDbcTextBox.Enabled = false;
            this.AdressDbcTextBox.ForceReadOnly = true;
            this.AdressDbcTextBox.Location = new System.Drawing.Point(98, 93);
            this.AdressDbcTextBox.Name = "AdressDbcTextBox";
            this.AdressDbcTextBox.Size = new System.Drawing.Size(270, 20);
            this.AdressDbcTextBox.TabIndex = 7;
            // 
            // MomsBirthdayVCLibDateBox
            // 
            this.MomsBirthdayVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MomsBirthdayVCLibDateBox.EditTextInShortDateFromat = true;
            this.MomsBirthdayVCLibDateBox.Location = new System.Drawing.Point(98, 69);
            this.MomsBirthdayVCLibDateBox.Name = "MomsBirthdayVCLibDateBox";
            this.MomsBirthdayVCLibDateBox.Size = new System.Drawing.Size(110, 20);
            this.MomsBirthdayVCLibDateBox.TabIndex = 4;
            // 
            // DeathCausesDeterminedDbcComboBoxTbl
            // 
            this.DeathCausesDeterminedDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.DeathCausesDeterminedDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DeathCausesDeterminedDbcComboBoxTbl.FormattingEnabled = true;
            this.DeathCausesDeterminedDbcComboBoxTbl.Location = new System.Drawing.Point(246, 60);
            this.DeathCausesDeterminedDbcComboBoxTbl.Name = "DeathCausesDeterminedDbcComboBoxTbl";
            this.DeathCausesDeterminedDbcComboBoxTbl.Size = new System.Drawing.Size(297, 21);
            this.DeathCausesDeterminedDbcComboBoxTbl.TabIndex = 2;
            // 
            // BasementDeathDbcComboBoxTbl
            // 
            this.BasementDeathDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.BasementDeathDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BasementDeathDbcComboBoxTbl.FormattingEnabled = true;
            this.BasementDeathDbcComboBoxTbl.Location = new System.Drawing.Point(246, 87);
            this.BasementDeathDbcComboBoxTbl.Name = "BasementDeathDbcComboBoxTbl";
            this.BasementDeathDbcComboBoxTbl.Size = new System.Drawing.Size(297, 21);
            this.BasementDeathDbcComboBoxTbl.TabIndex = 3;
            // 
            // DeathOccurredDbcComboBoxTbl
            // 
            this.DeathOccurredDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.DeathOccurredDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DeathOccurredDbcComboBoxTbl.FormattingEnabled = true;
            this.DeathOccurredDbcComboBoxTbl.Location = new System.Drawing.Point(246, 33);
            this.DeathOccurredDbcComboBoxTbl.Name = "DeathOccurredDbcComboBoxTbl";
            this.DeathOccurredDbcComboBoxTbl.Size = new System.Drawing.Size(297, 21);
            this.DeathOccurredDbcComboBoxTbl.TabIndex = 1;
            // 
            // DistrictDbcComboBoxTbl
            // 
            this.DistrictDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.DistrictDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DistrictDbcComboBoxTbl.Enabled = false;
            this.DistrictDbcComboBoxTbl.ForceReadOnly = true;
            this.DistrictDbcComboBoxTbl.FormattingEnabled = true;
            this.DistrictDbcComboBoxTbl.ItemHeight = 13;
            this.DistrictDbcComboBoxTbl.Location = new System.Drawing.Point(445, 92);
            this.DistrictDbcComboBoxTbl.Name = "DistrictDbcComboBoxTbl";
            this.DistrictDbcComboBoxTbl.Size = new System.Drawing.Size(84, 21);
            this.DistrictDbcComboBoxTbl.TabIndex = 8;
            // 
            // PlaceOfDeathDbcComboBoxTbl
            // 
            this.PlaceOfDeathDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.PlaceOfDeathDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PlaceOfDeathDbcComboBoxTbl.FormattingEnabled = true;
            this.PlaceOfDeathDbcComboBoxTbl.Location = new System.Drawing.Point(246, 6);
            this.PlaceOfDeathDbcComboBoxTbl.Name = "PlaceOfDeathDbcComboBoxTbl";
            this.PlaceOfDeathDbcComboBoxTbl.Size = new System.Drawing.Size(297, 21);
            this.PlaceOfDeathDbcComboBoxTbl.TabIndex = 0;
            // 
            // MaritalStatusDbcComboBoxTbl
            // 
            this.MaritalStatusDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.MaritalStatusDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MaritalStatusDbcComboBoxTbl.FormattingEnabled = true;
            this.MaritalStatusDbcComboBoxTbl.Location = new System.Drawing.Point(147, 174);
            this.MaritalStatusDbcComboBoxTbl.Name = "MaritalStatusDbcComboBoxTbl";
            this.MaritalStatusDbcComboBoxTbl.Size = new System.Drawing.Size(409, 21);
            this.MaritalStatusDbcComboBoxTbl.TabIndex = 12;
            // 
            // HighEducationDbcComboBoxTbl
            // 
            this.HighEducationDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.HighEducationDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HighEducationDbcComboBoxTbl.FormattingEnabled = true;
            this.HighEducationDbcComboBoxTbl.Location = new System.Drawing.Point(147, 147);
            this.HighEducationDbcComboBoxTbl.Name = "HighEducationDbcComboBoxTbl";
            this.HighEducationDbcComboBoxTbl.Size = new System.Drawing.Size(208, 21);
            this.HighEducationDbcComboBoxTbl.TabIndex = 10;
            // 
            // EmploymentDbcComboBoxTbl
            // 
            this.EmploymentDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.EmploymentDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EmploymentDbcComboBoxTbl.FormattingEnabled = true;
            this.EmploymentDbcComboBoxTbl.Location = new System.Drawing.Point(361, 147);
            this.EmploymentDbcComboBoxTbl.Name = "EmploymentDbcComboBoxTbl";
            this.EmploymentDbcComboBoxTbl.Size = new System.Drawing.Size(195, 21);
            this.EmploymentDbcComboBoxTbl.TabIndex = 11;
            // 
            // AdressOfDeathDbcTextBox
            // 
            this.AdressOfDeathDbcTextBox.Enabled = false;
            this.AdressOfDeathDbcTextBox.ForceReadOnly = true;
            this.AdressOfDeathDbcTextBox.Location = new System.Drawing.Point(132, 32);
            this.AdressOfDeathDbcTextBox.Name = "AdressOfDeathDbcTextBox";
            this.AdressOfDeathDbcTextBox.Size = new System.Drawing.Size(233, 20);
            this.AdressOfDeathDbcTextBox.TabIndex = 2;
            // 
            // DistrictOfDeathDbcComboBoxTbl
            // 
            this.DistrictOfDeathDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.DistrictOfDeathDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DistrictOfDeathDbcComboBoxTbl.Enabled = false;
            this.DistrictOfDeathDbcComboBoxTbl.ForceReadOnly = true;
            this.DistrictOfDeathDbcComboBoxTbl.FormattingEnabled = true;
            this.DistrictOfDeathDbcComboBoxTbl.Location = new System.Drawing.Point(442, 32);
            this.DistrictOfDeathDbcComboBoxTbl.Name = "DistrictOfDeathDbcComboBoxTbl";
            this.DistrictOfDeathDbcComboBoxTbl.Size = new System.Drawing.Size(94, 21);
            this.DistrictOfDeathDbcComboBoxTbl.TabIndex = 3;
            // 
            // CauseOfChildDeathDbcComboBoxTbl
            // 
            this.CauseOfChildDeathDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.CauseOfChildDeathDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CauseOfChildDeathDbcComboBoxTbl.FormattingEnabled = true;
            this.CauseOfChildDeathDbcComboBoxTbl.Location = new System.Drawing.Point(246, 114);
            this.CauseOfChildDeathDbcComboBoxTbl.Name = "CauseOfChildDeathDbcComboBoxTbl";
            this.CauseOfChildDeathDbcComboBoxTbl.Size = new System.Drawing.Size(297, 21);
            this.CauseOfChildDeathDbcComboBoxTbl.TabIndex = 4;
            // 
            // ActNumberDbcTextBox
            // 
            this.ActNumberDbcTextBox.Location = new System.Drawing.Point(105, 6);
            this.ActNumberDbcTextBox.Name = "ActNumberDbcTextBox";
            this.ActNumberDbcTextBox.Size = new System.Drawing.Size(110, 20);
            this.ActNumberDbcTextBox.TabIndex = 59;
            // 
            // ActDateVCLibDateBox
            // 
            this.ActDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ActDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.ActDateVCLibDateBox.Location = new System.Drawing.Point(289, 6);
            this.ActDateVCLibDateBox.Name = "ActDateVCLibDateBox";
            this.ActDateVCLibDateBox.Size = new System.Drawing.Size(110, 20);
            this.ActDateVCLibDateBox.TabIndex = 61;
            // 
            // OrganizationNameDbcTextBox
            // 
            this.OrganizationNameDbcTextBox.Location = new System.Drawing.Point(105, 32);
            this.OrganizationNameDbcTextBox.Name = "OrganizationNameDbcTextBox";
            this.OrganizationNameDbcTextBox.Size = new System.Drawing.Size(438, 20);
            this.OrganizationNameDbcTextBox.TabIndex = 63;
            // 
            // EmployeeDbcTextBox
            // 
            this.EmployeeDbcTextBox.Location = new System.Drawing.Point(105, 58);
            this.EmployeeDbcTextBox.Name = "EmployeeDbcTextBox";
            this.EmployeeDbcTextBox.Size = new System.Drawing.Size(438, 20);
            this.EmployeeDbcTextBox.TabIndex = 65;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(4, 4);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(582, 450);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.BirthdayVCLibDateBox);
            this.tabPage1.Controls.Add(this.FillWithMotherDbcCheckBox);
            this.tabPage1.Controls.Add(this.label15);
            this.tabPage1.Controls.Add(this.SexDbcComboBoxTbl);
            this.tabPage1.Controls.Add(this.YearAKUZNumBox);
            this.tabPage1.Controls.Add(this.BirthdayTimeDateBox);
            this.tabPage1.Controls.Add(this.FirstNameDbcTextBox);
            this.tabPage1.Controls.Add(this.FatherNameDbcTextBox);
            this.tabPage1.Controls.Add(this.LastNameDbcTextBox);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.BirthdayLabel);
            this.tabPage1.Controls.Add(this.ChildNameLabel);
            this.tabPage1.Controls.Add(this.ChildSexLabel);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(574, 424);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Информация о пациенте";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // BirthdayVCLibDateBox
            // 
            this.BirthdayVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BirthdayVCLibDateBox.Location = new System.Drawing.Point(110, 31);
            this.BirthdayVCLibDateBox.Name = "BirthdayVCLibDateBox";
            this.BirthdayVCLibDateBox.Size = new System.Drawing.Size(110, 20);
            this.BirthdayVCLibDateBox.TabIndex = 4;
            this.BirthdayVCLibDateBox.ToolTipBackColor = System.Drawing.Color.Yellow;
            this.BirthdayVCLibDateBox.ToolTipText = "";
            // 
            // FillWithMotherDbcCheckBox
            // 
            this.FillWithMotherDbcCheckBox.AutoSize = true;
            this.FillWithMotherDbcCheckBox.Location = new System.Drawing.Point(470, 8);
            this.FillWithMotherDbcCheckBox.Name = "FillWithMotherDbcCheckBox";
            this.FillWithMotherDbcCheckBox.Size = new System.Drawing.Size(106, 17);
            this.FillWithMotherDbcCheckBox.TabIndex = 3;
            this.FillWithMotherDbcCheckBox.Text = "Cо слов матери";
            this.FillWithMotherDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(286, 35);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(81, 13);
            this.label15.TabIndex = 90;
            this.label15.Text = "Год рождения:";
            // 
            // SexDbcComboBoxTbl
            // 
            this.SexDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SexDbcComboBoxTbl.EnumAutoFillMode = true;
            this.SexDbcComboBoxTbl.FormattingEnabled = true;
            this.SexDbcComboBoxTbl.Location = new System.Drawing.Point(470, 31);
            this.SexDbcComboBoxTbl.Name = "SexDbcComboBoxTbl";
            this.SexDbcComboBoxTbl.Size = new System.Drawing.Size(98, 21);
            this.SexDbcComboBoxTbl.TabIndex = 7;
            // 
            // YearAKUZNumBox
            // 
            this.YearAKUZNumBox.Editing = false;
            this.YearAKUZNumBox.Location = new System.Drawing.Point(373, 31);
            this.YearAKUZNumBox.MaxValue = 100;
            this.YearAKUZNumBox.MinValue = 0;
            this.YearAKUZNumBox.Name = "YearAKUZNumBox";
            this.YearAKUZNumBox.Size = new System.Drawing.Size(57, 20);
            this.YearAKUZNumBox.TabIndex = 6;
            // 
            // BirthdayTimeDateBox
            // 
            this.BirthdayTimeDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BirthdayTimeDateBox.ButtonVisible = false;
            this.BirthdayTimeDateBox.DateTimeFormat = "HH:mm";
            this.BirthdayTimeDateBox.EditTextInShortDateFromat = true;
            this.BirthdayTimeDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
            this.BirthdayTimeDateBox.Location = new System.Drawing.Point(232, 31);
            this.BirthdayTimeDateBox.Name = "BirthdayTimeDateBox";
            this.BirthdayTimeDateBox.Size = new System.Drawing.Size(48, 20);
            this.BirthdayTimeDateBox.TabIndex = 5;
            this.BirthdayTimeDateBox.OnEdited += new System.EventHandler(BirthdayTimeDateBox_OnEdited);
            // 
            // FirstNameDbcTextBox
            // 
            this.FirstNameDbcTextBox.Location = new System.Drawing.Point(223, 6);
            this.FirstNameDbcTextBox.Name = "FirstNameDbcTextBox";
            this.FirstNameDbcTextBox.Size = new System.Drawing.Size(119, 20);
            this.FirstNameDbcTextBox.TabIndex = 1;
            // 
            // FatherNameDbcTextBox
            // 
            this.FatherNameDbcTextBox.Location = new System.Drawing.Point(345, 6);
            this.FatherNameDbcTextBox.Name = "FatherNameDbcTextBox";
            this.FatherNameDbcTextBox.Size = new System.Drawing.Size(119, 20);
            this.FatherNameDbcTextBox.TabIndex = 2;
            // 
            // LastNameDbcTextBox
            // 
            this.LastNameDbcTextBox.Location = new System.Drawing.Point(110, 6);
            this.LastNameDbcTextBox.Name = "LastNameDbcTextBox";
            this.LastNameDbcTextBox.Size = new System.Drawing.Size(110, 20);
            this.LastNameDbcTextBox.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.ChildNumberAKUZNumBox);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.SerialNumberFetusNumBox);
            this.groupBox2.Controls.Add(this.FetusesCountNumBox);
            this.groupBox2.Controls.Add(this.DeliveryTypeComboBoxTbl);
            this.groupBox2.Controls.Add(this.ChildWeightAKUZNumBox);
            this.groupBox2.Controls.Add(this.NumberOfChildbirthLabel);
            this.groupBox2.Controls.Add(this.ChildWeightLabel);
            this.groupBox2.Controls.Add(this.NumberOfChildbirthAKUZNumBox);
            this.groupBox2.Controls.Add(this.ChildLengthAKUZNumBox);
            this.groupBox2.Controls.Add(this.ChildLengthLabel);
            this.groupBox2.Controls.Add(this.PersonBirthDbcComboBoxTbl);
            this.groupBox2.Controls.Add(this.PersonBirthLabel);
            this.groupBox2.Location = new System.Drawing.Point(9, 273);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(562, 145);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Информация о родах";
            // 
            // ChildNumberAKUZNumBox
            // 
            this.ChildNumberAKUZNumBox.Editing = false;
            this.ChildNumberAKUZNumBox.Location = new System.Drawing.Point(469, 78);
            this.ChildNumberAKUZNumBox.MaxValue = 100;
            this.ChildNumberAKUZNumBox.MinValue = 0;
            this.ChildNumberAKUZNumBox.Name = "ChildNumberAKUZNumBox";
            this.ChildNumberAKUZNumBox.Size = new System.Drawing.Size(90, 20);
            this.ChildNumberAKUZNumBox.TabIndex = 6;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(386, 54);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(83, 13);
            this.label11.TabIndex = 5;
            this.label11.Text = "Кол-во плодов:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 81);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(458, 13);
            this.label16.TabIndex = 59;
            this.label16.Text = "Которым по счету был рожден ребенок (считая умерших и не считая мертворожденных):";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(386, 23);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(77, 13);
            this.label10.TabIndex = 1;
            this.label10.Text = "Номер плода:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 22);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 13);
            this.label9.TabIndex = 58;
            this.label9.Text = "Тип:";
            // 
            // SerialNumberFetusNumBox
            // 
            this.SerialNumberFetusNumBox.Editing = false;
            this.SerialNumberFetusNumBox.Location = new System.Drawing.Point(469, 20);
            this.SerialNumberFetusNumBox.MaxValue = 100;
            this.SerialNumberFetusNumBox.MinValue = 0;
            this.SerialNumberFetusNumBox.Name = "SerialNumberFetusNumBox";
            this.SerialNumberFetusNumBox.Size = new System.Drawing.Size(90, 20);
            this.SerialNumberFetusNumBox.TabIndex = 2;
            // 
            // FetusesCountNumBox
            // 
            this.FetusesCountNumBox.Editing = false;
            this.FetusesCountNumBox.Location = new System.Drawing.Point(469, 51);
            this.FetusesCountNumBox.MaxValue = 100;
            this.FetusesCountNumBox.MinValue = 0;
            this.FetusesCountNumBox.Name = "FetusesCountNumBox";
            this.FetusesCountNumBox.Size = new System.Drawing.Size(90, 20);
            this.FetusesCountNumBox.TabIndex = 5;
            // 
            // DeliveryTypeComboBoxTbl
            // 
            this.DeliveryTypeComboBoxTbl.ChoiceAttributeMode = true;
            this.DeliveryTypeComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DeliveryTypeComboBoxTbl.FormattingEnabled = true;
            this.DeliveryTypeComboBoxTbl.Location = new System.Drawing.Point(41, 19);
            this.DeliveryTypeComboBoxTbl.Name = "DeliveryTypeComboBoxTbl";
            this.DeliveryTypeComboBoxTbl.Size = new System.Drawing.Size(170, 21);
            this.DeliveryTypeComboBoxTbl.TabIndex = 0;
            this.DeliveryTypeComboBoxTbl.OnEdited += new System.EventHandler(DeliveryTypeComboBoxTbl_OnEdited);
            // 
            // ChildWeightAKUZNumBox
            // 
            this.ChildWeightAKUZNumBox.Editing = false;
            this.ChildWeightAKUZNumBox.Location = new System.Drawing.Point(100, 51);
            this.ChildWeightAKUZNumBox.MaxValue = 100;
            this.ChildWeightAKUZNumBox.MinValue = 0;
            this.ChildWeightAKUZNumBox.Name = "ChildWeightAKUZNumBox";
            this.ChildWeightAKUZNumBox.Size = new System.Drawing.Size(111, 20);
            this.ChildWeightAKUZNumBox.TabIndex = 3;
            // 
            // NumberOfChildbirthLabel
            // 
            this.NumberOfChildbirthLabel.AutoSize = true;
            this.NumberOfChildbirthLabel.Location = new System.Drawing.Point(232, 23);
            this.NumberOfChildbirthLabel.Name = "NumberOfChildbirthLabel";
            this.NumberOfChildbirthLabel.Size = new System.Drawing.Size(77, 13);
            this.NumberOfChildbirthLabel.TabIndex = 1;
            this.NumberOfChildbirthLabel.Text = "Номер родов:";
            // 
            // ChildWeightLabel
            // 
            this.ChildWeightLabel.AutoSize = true;
            this.ChildWeightLabel.Location = new System.Drawing.Point(6, 54);
            this.ChildWeightLabel.Name = "ChildWeightLabel";
            this.ChildWeightLabel.Size = new System.Drawing.Size(89, 13);
            this.ChildWeightLabel.TabIndex = 52;
            this.ChildWeightLabel.Text = "Масса тела (гр):";
            // 
            // NumberOfChildbirthAKUZNumBox
            // 
            this.NumberOfChildbirthAKUZNumBox.Editing = false;
            this.NumberOfChildbirthAKUZNumBox.Location = new System.Drawing.Point(315, 20);
            this.NumberOfChildbirthAKUZNumBox.MaxValue = 100;
            this.NumberOfChildbirthAKUZNumBox.MinValue = 0;
            this.NumberOfChildbirthAKUZNumBox.Name = "NumberOfChildbirthAKUZNumBox";
            this.NumberOfChildbirthAKUZNumBox.Size = new System.Drawing.Size(65, 20);
            this.NumberOfChildbirthAKUZNumBox.TabIndex = 1;
            // 
            // ChildLengthAKUZNumBox
            // 
            this.ChildLengthAKUZNumBox.Editing = false;
            this.ChildLengthAKUZNumBox.Location = new System.Drawing.Point(315, 51);
            this.ChildLengthAKUZNumBox.MaxValue = 100;
            this.ChildLengthAKUZNumBox.MinValue = 0;
            this.ChildLengthAKUZNumBox.Name = "ChildLengthAKUZNumBox";
            this.ChildLengthAKUZNumBox.Size = new System.Drawing.Size(65, 20);
            this.ChildLengthAKUZNumBox.TabIndex = 4;
            // 
            // ChildLengthLabel
            // 
            this.ChildLengthLabel.AutoSize = true;
            this.ChildLengthLabel.Location = new System.Drawing.Point(217, 54);
            this.ChildLengthLabel.Name = "ChildLengthLabel";
            this.ChildLengthLabel.Size = new System.Drawing.Size(92, 13);
            this.ChildLengthLabel.TabIndex = 8;
            this.ChildLengthLabel.Text = "Длина тела (см):";
            // 
            // PersonBirthDbcComboBoxTbl
            // 
            this.PersonBirthDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.PersonBirthDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PersonBirthDbcComboBoxTbl.FormattingEnabled = true;
            this.PersonBirthDbcComboBoxTbl.Location = new System.Drawing.Point(153, 104);
            this.PersonBirthDbcComboBoxTbl.Name = "PersonBirthDbcComboBoxTbl";
            this.PersonBirthDbcComboBoxTbl.Size = new System.Drawing.Size(406, 21);
            this.PersonBirthDbcComboBoxTbl.TabIndex = 7;
            // 
            // PersonBirthLabel
            // 
            this.PersonBirthLabel.AutoSize = true;
            this.PersonBirthLabel.Location = new System.Drawing.Point(6, 107);
            this.PersonBirthLabel.Name = "PersonBirthLabel";
            this.PersonBirthLabel.Size = new System.Drawing.Size(141, 13);
            this.PersonBirthLabel.TabIndex = 54;
            this.PersonBirthLabel.Text = "Лицо, принимавшее роды:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.SearchMotherDbcTextBox);
            this.groupBox1.Controls.Add(this.SearchMotherCardButton);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.PatientDocButton);
            this.groupBox1.Controls.Add(this.DocumentTextBox);
            this.groupBox1.Controls.Add(this.PolicyTextBox);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.snilsTextBox);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.EmploymentDbcComboBoxTbl);
            this.groupBox1.Controls.Add(this.MomsFatherNameTextBox);
            this.groupBox1.Controls.Add(this.MaritalStatusDbcComboBoxTbl);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.HighEducationDbcComboBoxTbl);
            this.groupBox1.Controls.Add(this.MomsLastNameTextBox);
            this.groupBox1.Controls.Add(this.MomsFirstNameTextBox);
            this.groupBox1.Controls.Add(this.AddressLegalEditButton);
            this.groupBox1.Controls.Add(this.MomsBirthdayVCLibDateBox);
            this.groupBox1.Controls.Add(this.AdressDbcTextBox);
            this.groupBox1.Controls.Add(this.MomsBirthdayLabel);
            this.groupBox1.Controls.Add(this.MomsFullnameLabel);
            this.groupBox1.Controls.Add(this.AdressLabel);
            this.groupBox1.Controls.Add(this.DistrictDbcComboBoxTbl);
            this.groupBox1.Controls.Add(this.DistrictLabel);
            this.groupBox1.Location = new System.Drawing.Point(9, 59);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(562, 208);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Информация о матери";
            // 
            // SearchMotherDbcTextBox
            // 
            this.SearchMotherDbcTextBox.ForceReadOnly = true;
            this.SearchMotherDbcTextBox.Location = new System.Drawing.Point(11, 16);
            this.SearchMotherDbcTextBox.Name = "SearchMotherDbcTextBox";
            this.SearchMotherDbcTextBox.Size = new System.Drawing.Size(471, 20);
            this.SearchMotherDbcTextBox.TabIndex = 0;
            // 
            // SearchMotherCardButton
            // 
            this.SearchMotherCardButton.Location = new System.Drawing.Point(485, 14);
            this.SearchMotherCardButton.Name = "SearchMotherCardButton";
            this.SearchMotherCardButton.Size = new System.Drawing.Size(71, 23);
            this.SearchMotherCardButton.TabIndex = 113;
            this.SearchMotherCardButton.Text = "Найти";
            this.SearchMotherCardButton.UseVisualStyleBackColor = true;
            this.SearchMotherCardButton.Click += new System.EventHandler(SearchButton_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(5, 124);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 13);
            this.label3.TabIndex = 112;
            this.label3.Text = "Документ:";
            // 
            // PatientDocButton
            // 
            this.PatientDocButton.Location = new System.Drawing.Point(445, 119);
            this.PatientDocButton.Name = "PatientDocButton";
            this.PatientDocButton.Size = new System.Drawing.Size(108, 23);
            this.PatientDocButton.TabIndex = 111;
            this.PatientDocButton.Text = "Заполнить";
            this.PatientDocButton.UseVisualStyleBackColor = true;
            this.PatientDocButton.Click += new System.EventHandler(this.PatientDocButton_Click);
            // 
            // DocumentTextBox
            // 
            this.DocumentTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DocumentTextBox.ForceReadOnly = true;
            this.DocumentTextBox.Location = new System.Drawing.Point(98, 119);
            this.DocumentTextBox.Name = "DocumentTextBox";
            this.DocumentTextBox.ReadOnly = true;
            this.DocumentTextBox.Size = new System.Drawing.Size(341, 21);
            this.DocumentTextBox.TabIndex = 9;
            // 
            // PolicyTextBox
            // 
            this.PolicyTextBox.Location = new System.Drawing.Point(260, 69);
            this.PolicyTextBox.Name = "PolicyTextBox";
            this.PolicyTextBox.Size = new System.Drawing.Size(153, 20);
            this.PolicyTextBox.TabIndex = 5;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(212, 72);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(42, 13);
            this.label17.TabIndex = 109;
            this.label17.Text = "Полис:";
            // 
            // snilsTextBox
            // 
            this.snilsTextBox.Location = new System.Drawing.Point(474, 69);
            this.snilsTextBox.Mask = "000-000-000 00";
            this.snilsTextBox.Name = "snilsTextBox";
            this.snilsTextBox.Size = new System.Drawing.Size(82, 20);
            this.snilsTextBox.TabIndex = 6;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(420, 72);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(48, 13);
            this.label18.TabIndex = 106;
            this.label18.Text = "СНИЛС:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 150);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(136, 13);
            this.label1.TabIndex = 46;
            this.label1.Text = "Образование/Занятость:";
            // 
            // MomsFatherNameTextBox
            // 
            this.MomsFatherNameTextBox.Location = new System.Drawing.Point(419, 43);
            this.MomsFatherNameTextBox.Name = "MomsFatherNameTextBox";
            this.MomsFatherNameTextBox.Size = new System.Drawing.Size(137, 20);
            this.MomsFatherNameTextBox.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(5, 177);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(120, 13);
            this.label4.TabIndex = 78;
            this.label4.Text = "Семейное положение:";
            // 
            // MomsLastNameTextBox
            // 
            this.MomsLastNameTextBox.Location = new System.Drawing.Point(98, 43);
            this.MomsLastNameTextBox.Name = "MomsLastNameTextBox";
            this.MomsLastNameTextBox.Size = new System.Drawing.Size(156, 20);
            this.MomsLastNameTextBox.TabIndex = 1;
            // 
            // MomsFirstNameTextBox
            // 
            this.MomsFirstNameTextBox.Location = new System.Drawing.Point(260, 43);
            this.MomsFirstNameTextBox.Name = "MomsFirstNameTextBox";
            this.MomsFirstNameTextBox.Size = new System.Drawing.Size(153, 20);
            this.MomsFirstNameTextBox.TabIndex = 2;
            // 
            // AddressLegalEditButton
            // 
            this.AddressLegalEditButton.Image = global::AKUZ.Client.Properties.Resources.edit_16;
            this.AddressLegalEditButton.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.AddressLegalEditButton.Location = new System.Drawing.Point(535, 93);
            this.AddressLegalEditButton.Name = "AddressLegalEditButton";
            this.AddressLegalEditButton.Size = new System.Drawing.Size(21, 21);
            this.AddressLegalEditButton.TabIndex = 6;
            this.AddressLegalEditButton.UseVisualStyleBackColor = true;
            this.AddressLegalEditButton.Click += new System.EventHandler(this.AddressLegalEditButton_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.DateOfDeathVCLibDateBox);
            this.tabPage2.Controls.Add(this.DeathPlaceButton);
            this.tabPage2.Controls.Add(this.tabControl2);
            this.tabPage2.Controls.Add(this.groupBox4);
            this.tabPage2.Controls.Add(this.DeathDateTimeLabel);
            this.tabPage2.Controls.Add(this.DeathTimeBox);
            this.tabPage2.Controls.Add(this.AdressOfDeathDbcTextBox);
            this.tabPage2.Controls.Add(this.AdressOfDeathLabel);
            this.tabPage2.Controls.Add(this.DistrictOfDeathDbcComboBoxTbl);
            this.tabPage2.Controls.Add(this.DistrictOfDeathLabel);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(574, 424);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Информация о смерти";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // DateOfDeathVCLibDateBox
            // 
            this.DateOfDeathVCLibDateBox.Location = new System.Drawing.Point(132, 5);
            this.DateOfDeathVCLibDateBox.Name = "DateOfDeathVCLibDateBox";
            this.DateOfDeathVCLibDateBox.Size = new System.Drawing.Size(110, 20);
            this.DateOfDeathVCLibDateBox.TabIndex = 0;
            this.DateOfDeathVCLibDateBox.ToolTipBackColor = System.Drawing.Color.Yellow;
            this.DateOfDeathVCLibDateBox.ToolTipText = "";
            // 
            // DeathPlaceButton
            // 
            this.DeathPlaceButton.Image = global::AKUZ.Client.Properties.Resources.edit_16;
            this.DeathPlaceButton.Location = new System.Drawing.Point(542, 32);
            this.DeathPlaceButton.Name = "DeathPlaceButton";
            this.DeathPlaceButton.Size = new System.Drawing.Size(21, 21);
            this.DeathPlaceButton.TabIndex = 4;
            this.DeathPlaceButton.UseVisualStyleBackColor = true;
            this.DeathPlaceButton.Click += new System.EventHandler(this.DeathPlaceButton_Click);
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage4);
            this.tabControl2.Controls.Add(this.tabPage6);
            this.tabControl2.Controls.Add(this.tabPage5);
            this.tabControl2.Location = new System.Drawing.Point(9, 59);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(557, 167);
            this.tabControl2.TabIndex = 5;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.DeathCausesDeterminedDbcComboBoxTbl);
            this.tabPage4.Controls.Add(this.DeathCausesDeterminedLabel);
            this.tabPage4.Controls.Add(this.BasementDeathDbcComboBoxTbl);
            this.tabPage4.Controls.Add(this.DeathOccurredDbcComboBoxTbl);
            this.tabPage4.Controls.Add(this.DeathOccurredLabel);
            this.tabPage4.Controls.Add(this.BasementDeathLabel);
            this.tabPage4.Controls.Add(this.CauseOfChildDeathDbcComboBoxTbl);
            this.tabPage4.Controls.Add(this.CauseOfChildDeathLabel);
            this.tabPage4.Controls.Add(this.PlaceOfDeathLabel);
            this.tabPage4.Controls.Add(this.PlaceOfDeathDbcComboBoxTbl);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(549, 141);
            this.tabPage4.TabIndex = 0;
            this.tabPage4.Text = "Основная информация";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.DeathCausesDbcListView);
            this.tabPage6.Controls.Add(this.DeathCauseDetectPanel);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(549, 141);
            this.tabPage6.TabIndex = 2;
            this.tabPage6.Text = "Причины смерти";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // DeathCausesDbcListView
            // 
            this.DeathCausesDbcListView.Columns.AddRange(new ColumnHeader[] {
            this.MainColumnHeader,
            this.MkbColumnHeader,
            this.DiagnosisColumnHeader,
            this.CauseOfDeathColumnHeader});
            this.DeathCausesDbcListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DeathCausesDbcListView.FocusColor = System.Drawing.Color.LightSteelBlue;
            this.DeathCausesDbcListView.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.DeathCausesDbcListView.FullRowSelect = true;
            this.DeathCausesDbcListView.GridLines = true;
            this.DeathCausesDbcListView.HeaderImages = null;
            this.DeathCausesDbcListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.DeathCausesDbcListView.HideSelection = false;
            this.DeathCausesDbcListView.Location = new System.Drawing.Point(0, 20);
            this.DeathCausesDbcListView.MultiSelect = false;
            this.DeathCausesDbcListView.Name = "DeathCausesDbcListView";
            this.DeathCausesDbcListView.OwnerDraw = true;
            this.DeathCausesDbcListView.SelectedObject = null;
            this.DeathCausesDbcListView.ShowItemToolTips = true;
            this.DeathCausesDbcListView.Size = new System.Drawing.Size(549, 121);
            this.DeathCausesDbcListView.StyleType = null;
            this.DeathCausesDbcListView.TabIndex = 182;
            this.DeathCausesDbcListView.UseCompatibleStateImageBehavior = false;
            this.DeathCausesDbcListView.View = System.Windows.Forms.View.Details;
            this.DeathCausesDbcListView.ViewFilter = null;
            // 
            // MainColumnHeader
            // 
            this.MainColumnHeader.Text = "Основная причина";
            this.MainColumnHeader.Width = 52;
            // 
            // MkbColumnHeader
            // 
            this.MkbColumnHeader.Text = "Код МКБ";
            this.MkbColumnHeader.Width = 81;
            // 
            // DiagnosisColumnHeader
            // 
            this.DiagnosisColumnHeader.Text = "Диагноз";
            this.DiagnosisColumnHeader.Width = 171;
            // 
            // CauseOfDeathColumnHeader
            // 
            this.CauseOfDeathColumnHeader.Text = "Наименование";
            this.CauseOfDeathColumnHeader.Width = 237;
            // 
            // DeathCauseDetectPanel
            // 
            this.DeathCauseDetectPanel.Controls.Add(this.DeathCauseAutoDetectLinkLabel);
            this.DeathCauseDetectPanel.Controls.Add(this.AddLinkLabel);
            this.DeathCauseDetectPanel.Controls.Add(this.DeleteLinkLabel);
            this.DeathCauseDetectPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.DeathCauseDetectPanel.Location = new System.Drawing.Point(0, 0);
            this.DeathCauseDetectPanel.Name = "DeathCauseDetectPanel";
            this.DeathCauseDetectPanel.Size = new System.Drawing.Size(549, 20);
            this.DeathCauseDetectPanel.TabIndex = 183;
            // 
            // DeathCauseAutoDetectLinkLabel
            // 
            this.DeathCauseAutoDetectLinkLabel.AutoSize = true;
            this.DeathCauseAutoDetectLinkLabel.Location = new System.Drawing.Point(276, 4);
            this.DeathCauseAutoDetectLinkLabel.Name = "DeathCauseAutoDetectLinkLabel";
            this.DeathCauseAutoDetectLinkLabel.Size = new System.Drawing.Size(151, 13);
            this.DeathCauseAutoDetectLinkLabel.TabIndex = 182;
            this.DeathCauseAutoDetectLinkLabel.TabStop = true;
            this.DeathCauseAutoDetectLinkLabel.Text = "Определить причину смерти";
            this.DeathCauseAutoDetectLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.DeathCauseAutoDetectLinkLabel_LinkClicked);
            // 
            // AddLinkLabel
            // 
            this.AddLinkLabel.AutoSize = true;
            this.AddLinkLabel.Location = new System.Drawing.Point(433, 4);
            this.AddLinkLabel.Name = "AddLinkLabel";
            this.AddLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.AddLinkLabel.TabIndex = 184;
            this.AddLinkLabel.TabStop = true;
            this.AddLinkLabel.Text = "Добавить";
            // 
            // DeleteLinkLabel
            // 
            this.DeleteLinkLabel.AutoSize = true;
            this.DeleteLinkLabel.Location = new System.Drawing.Point(496, 4);
            this.DeleteLinkLabel.Name = "DeleteLinkLabel";
            this.DeleteLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DeleteLinkLabel.TabIndex = 183;
            this.DeleteLinkLabel.TabStop = true;
            this.DeleteLinkLabel.Text = "Удалить";
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.ActNumberDbcTextBox);
            this.tabPage5.Controls.Add(this.ActNumberLabel);
            this.tabPage5.Controls.Add(this.ActDateVCLibDateBox);
            this.tabPage5.Controls.Add(this.ActDateLabel);
            this.tabPage5.Controls.Add(this.OrganizationNameDbcTextBox);
            this.tabPage5.Controls.Add(this.OrganizationNameLabel);
            this.tabPage5.Controls.Add(this.EmployeeDbcTextBox);
            this.tabPage5.Controls.Add(this.EmployeeLabel);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(549, 141);
            this.tabPage5.TabIndex = 1;
            this.tabPage5.Text = "Дополнительная информация";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.MotherLinkLabel);
            this.groupBox4.Controls.Add(this.TiesComboBox);
            this.groupBox4.Controls.Add(this.SearchTextBox);
            this.groupBox4.Controls.Add(this.label6);
            this.groupBox4.Controls.Add(this.FindRecieverButton);
            this.groupBox4.Controls.Add(this.SnilsMaskedTextBox);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.FatherNameLabel1);
            this.groupBox4.Controls.Add(this.editDocumentButton);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.FirstNameLabel1);
            this.groupBox4.Controls.Add(this.RecipientDocumentDbcTextBox);
            this.groupBox4.Controls.Add(this.LastNameLabel1);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.RecipientDbcTextBox);
            this.groupBox4.Controls.Add(this.FatherNameTextBox);
            this.groupBox4.Controls.Add(this.LastNameTextBox);
            this.groupBox4.Controls.Add(this.FirstNameTextBox);
            this.groupBox4.Location = new System.Drawing.Point(9, 232);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(557, 186);
            this.groupBox4.TabIndex = 6;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Получатель";
            // 
            // MotherLinkLabel
            // 
            this.MotherLinkLabel.AutoSize = true;
            this.MotherLinkLabel.Location = new System.Drawing.Point(494, 48);
            this.MotherLinkLabel.Name = "MotherLinkLabel";
            this.MotherLinkLabel.Size = new System.Drawing.Size(33, 13);
            this.MotherLinkLabel.TabIndex = 100;
            this.MotherLinkLabel.TabStop = true;
            this.MotherLinkLabel.Text = "Мать";
            this.MotherLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.MotherLinkLabel_LinkClicked);
            // 
            // TiesComboBox
            // 
            this.TiesComboBox.ChoiceAttributeMode = true;
            this.TiesComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TiesComboBox.FormattingEnabled = true;
            this.TiesComboBox.Location = new System.Drawing.Point(146, 45);
            this.TiesComboBox.Name = "TiesComboBox";
            this.TiesComboBox.Size = new System.Drawing.Size(328, 21);
            this.TiesComboBox.TabIndex = 99;
            // 
            // SearchTextBox
            // 
            this.SearchTextBox.ForceReadOnly = true;
            this.SearchTextBox.Location = new System.Drawing.Point(13, 17);
            this.SearchTextBox.Name = "SearchTextBox";
            this.SearchTextBox.Size = new System.Drawing.Size(461, 20);
            this.SearchTextBox.TabIndex = 98;
            this.SearchTextBox.KeyDown += new KeyEventHandler(this.SearchTextBox_KeyDown);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 48);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(130, 13);
            this.label6.TabIndex = 96;
            this.label6.Text = "Тип родственной связи:";
            // 
            // FindRecieverButton
            // 
            this.FindRecieverButton.Location = new System.Drawing.Point(480, 15);
            this.FindRecieverButton.Name = "FindRecieverButton";
            this.FindRecieverButton.Size = new System.Drawing.Size(71, 23);
            this.FindRecieverButton.TabIndex = 94;
            this.FindRecieverButton.Text = "Найти";
            this.FindRecieverButton.UseVisualStyleBackColor = true;
            this.FindRecieverButton.Click += new System.EventHandler(this.FindRecipientButton_Click);
            // 
            // SnilsMaskedTextBox
            // 
            this.SnilsMaskedTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SnilsMaskedTextBox.Editing = false;
            this.SnilsMaskedTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SnilsMaskedTextBox.Location = new System.Drawing.Point(454, 157);
            this.SnilsMaskedTextBox.Mask = "999-999-999 99";
            this.SnilsMaskedTextBox.Name = "SnilsMaskedTextBox";
            this.SnilsMaskedTextBox.Size = new System.Drawing.Size(97, 21);
            this.SnilsMaskedTextBox.TabIndex = 28;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(403, 162);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 13);
            this.label2.TabIndex = 27;
            this.label2.Text = "СНИЛС";
            // 
            // FatherNameLabel1
            // 
            this.FatherNameLabel1.AutoSize = true;
            this.FatherNameLabel1.Location = new System.Drawing.Point(354, 79);
            this.FatherNameLabel1.Name = "FatherNameLabel1";
            this.FatherNameLabel1.Size = new System.Drawing.Size(57, 13);
            this.FatherNameLabel1.TabIndex = 26;
            this.FatherNameLabel1.Text = "Отчество:";
            // 
            // editDocumentButton
            // 
            this.editDocumentButton.Location = new System.Drawing.Point(454, 130);
            this.editDocumentButton.Name = "editDocumentButton";
            this.editDocumentButton.Size = new System.Drawing.Size(97, 23);
            this.editDocumentButton.TabIndex = 5;
            this.editDocumentButton.Text = "Редактировать";
            this.editDocumentButton.UseVisualStyleBackColor = true;
            this.editDocumentButton.Click += new System.EventHandler(this.EditDocumentButton_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 135);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(61, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "Документ:";
            // 
            // FirstNameLabel1
            // 
            this.FirstNameLabel1.AutoSize = true;
            this.FirstNameLabel1.Location = new System.Drawing.Point(195, 79);
            this.FirstNameLabel1.Name = "FirstNameLabel1";
            this.FirstNameLabel1.Size = new System.Drawing.Size(32, 13);
            this.FirstNameLabel1.TabIndex = 25;
            this.FirstNameLabel1.Text = "Имя:";
            // 
            // LastNameLabel1
            // 
            this.LastNameLabel1.AutoSize = true;
            this.LastNameLabel1.Location = new System.Drawing.Point(6, 79);
            this.LastNameLabel1.Name = "LastNameLabel1";
            this.LastNameLabel1.Size = new System.Drawing.Size(59, 13);
            this.LastNameLabel1.TabIndex = 24;
            this.LastNameLabel1.Text = "Фамилия:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 105);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(97, 13);
            this.label7.TabIndex = 14;
            this.label7.Text = "ФИО получателя:";
            // 
            // FatherNameTextBox
            // 
            this.FatherNameTextBox.Location = new System.Drawing.Point(417, 76);
            this.FatherNameTextBox.Name = "FatherNameTextBox";
            this.FatherNameTextBox.Size = new System.Drawing.Size(134, 20);
            this.FatherNameTextBox.TabIndex = 2;
            // 
            // LastNameTextBox
            // 
            this.LastNameTextBox.Location = new System.Drawing.Point(71, 76);
            this.LastNameTextBox.Name = "LastNameTextBox";
            this.LastNameTextBox.Size = new System.Drawing.Size(118, 20);
            this.LastNameTextBox.TabIndex = 0;
            // 
            // FirstNameTextBox
            // 
            this.FirstNameTextBox.Location = new System.Drawing.Point(233, 76);
            this.FirstNameTextBox.Name = "FirstNameTextBox";
            this.FirstNameTextBox.Size = new System.Drawing.Size(115, 20);
            this.FirstNameTextBox.TabIndex = 1;
            // 
            // DeathDateTimeLabel
            // 
            this.DeathDateTimeLabel.AutoSize = true;
            this.DeathDateTimeLabel.Location = new System.Drawing.Point(6, 9);
            this.DeathDateTimeLabel.Name = "DeathDateTimeLabel";
            this.DeathDateTimeLabel.Size = new System.Drawing.Size(120, 13);
            this.DeathDateTimeLabel.TabIndex = 72;
            this.DeathDateTimeLabel.Text = "Дата и время смерти:";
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
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.IsElectronicCheckBox);
            this.tabPage3.Controls.Add(this.groupBox6);
            this.tabPage3.Controls.Add(this.DuplicateCheckBox);
            this.tabPage3.Controls.Add(this.PreviewBbutton);
            this.tabPage3.Controls.Add(this.IssueDateTimePicker);
            this.tabPage3.Controls.Add(this.NumberTextBox);
            this.tabPage3.Controls.Add(this.label12);
            this.tabPage3.Controls.Add(this.label8);
            this.tabPage3.Controls.Add(this.TypeComboBox);
            this.tabPage3.Controls.Add(this.PrintButton);
            this.tabPage3.Controls.Add(this.groupBox5);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(574, 424);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Печать";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // IsElectronicCheckBox
            // 
            this.IsElectronicCheckBox.AutoSize = true;
            this.IsElectronicCheckBox.Location = new System.Drawing.Point(12, 63);
            this.IsElectronicCheckBox.Name = "IsElectronicCheckBox";
            this.IsElectronicCheckBox.Size = new System.Drawing.Size(423, 17);
            this.IsElectronicCheckBox.TabIndex = 19;
            this.IsElectronicCheckBox.Text = "Согласие на формирование свидетельства в форме электронного документа";
            this.IsElectronicCheckBox.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.CardNotesListView);
            this.groupBox6.Location = new System.Drawing.Point(6, 284);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(556, 137);
            this.groupBox6.TabIndex = 17;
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
            this.CardNotesListView.Size = new System.Drawing.Size(550, 118);
            this.CardNotesListView.StyleType = null;
            this.CardNotesListView.TabIndex = 0;
            this.CardNotesListView.UseCompatibleStateImageBehavior = false;
            this.CardNotesListView.View = System.Windows.Forms.View.Details;
            this.CardNotesListView.ItemActivate += new System.EventHandler(this.CardNotesListView21_ItemActivate);
            // 
            // DuplicateCheckBox
            // 
            this.DuplicateCheckBox.AutoSize = true;
            this.DuplicateCheckBox.Location = new System.Drawing.Point(491, 32);
            this.DuplicateCheckBox.Name = "DuplicateCheckBox";
            this.DuplicateCheckBox.Size = new System.Drawing.Size(75, 17);
            this.DuplicateCheckBox.TabIndex = 15;
            this.DuplicateCheckBox.Text = "Дубликат";
            this.DuplicateCheckBox.UseVisualStyleBackColor = true;
            // 
            // PreviewBbutton
            // 
            this.PreviewBbutton.Location = new System.Drawing.Point(373, 4);
            this.PreviewBbutton.Name = "PreviewBbutton";
            this.PreviewBbutton.Size = new System.Drawing.Size(196, 23);
            this.PreviewBbutton.TabIndex = 12;
            this.PreviewBbutton.Text = "Предварительный просмотр";
            this.PreviewBbutton.UseVisualStyleBackColor = true;
            this.PreviewBbutton.Click += new System.EventHandler(this.PreviewButton_Click);
            // 
            // IssueDateTimePicker
            // 
            this.IssueDateTimePicker.Location = new System.Drawing.Point(230, 33);
            this.IssueDateTimePicker.Name = "IssueDateTimePicker";
            this.IssueDateTimePicker.Size = new System.Drawing.Size(137, 20);
            this.IssueDateTimePicker.TabIndex = 10;
            // 
            // NumberTextBox
            // 
            this.NumberTextBox.Location = new System.Drawing.Point(87, 33);
            this.NumberTextBox.Name = "NumberTextBox";
            this.NumberTextBox.Size = new System.Drawing.Size(137, 20);
            this.NumberTextBox.TabIndex = 9;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(9, 36);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(72, 13);
            this.label12.TabIndex = 8;
            this.label12.Text = "Номер/Дата";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(9, 9);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(26, 13);
            this.label8.TabIndex = 7;
            this.label8.Text = "Тип";
            // 
            // TypeComboBox
            // 
            this.TypeComboBox.FormattingEnabled = true;
            this.TypeComboBox.Items.AddRange(new object[] {
            "окончательное",
            "предварительное",
            "взамен предварительного",
            "взамен окончательного"});
            this.TypeComboBox.Location = new System.Drawing.Point(87, 6);
            this.TypeComboBox.Name = "TypeComboBox";
            this.TypeComboBox.Size = new System.Drawing.Size(199, 21);
            this.TypeComboBox.TabIndex = 0;
            // 
            // PrintButton
            // 
            this.PrintButton.Location = new System.Drawing.Point(292, 4);
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.Size = new System.Drawing.Size(75, 23);
            this.PrintButton.TabIndex = 1;
            this.PrintButton.Text = "Печать";
            this.PrintButton.UseVisualStyleBackColor = true;
            this.PrintButton.Click += new System.EventHandler(this.PrintButton_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.PrintListView);
            this.groupBox5.Location = new System.Drawing.Point(6, 86);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(560, 199);
            this.groupBox5.TabIndex = 2;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Журнал печати";
            // 
            // PrintListView
            // 
            this.PrintListView.CanAddObjects = false;
            this.PrintListView.CanDeleteObjects = false;
            this.PrintListView.CanOpenObjects = false;
            this.PrintListView.Columns.AddRange(new ColumnHeader[] {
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
            this.PrintListView.Size = new System.Drawing.Size(554, 180);
            this.PrintListView.StyleType = null;
            this.PrintListView.TabIndex = 0;
            this.PrintListView.UseCompatibleStateImageBehavior = false;
            this.PrintListView.View = System.Windows.Forms.View.Details;
            this.PrintListView.ViewFilter = null;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Дата";
            this.columnHeader3.Width = 81;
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
            this.columnHeader5.Width = 110;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Отбраковано";
            this.columnHeader7.Width = 50;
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
            this.toolStripMenuItem1.Click += new System.EventHandler(this.ToolStripMenuItem1_Click);
            // 
            // PostLinkBox
            // 
            this.PostLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PostLinkBox.EnteredText = "";
            this.PostLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PostLinkBox.Location = new System.Drawing.Point(117, 460);
            this.PostLinkBox.Name = "PostLinkBox";
            this.PostLinkBox.Size = new System.Drawing.Size(462, 20);
            this.PostLinkBox.TabIndex = 1;
            // 
            // ChiefDoctorTextBox
            // 
            this.ChiefDoctorTextBox.Location = new System.Drawing.Point(117, 512);
            this.ChiefDoctorTextBox.Name = "ChiefDoctorTextBox";
            this.ChiefDoctorTextBox.Size = new System.Drawing.Size(462, 20);
            this.ChiefDoctorTextBox.TabIndex = 3;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(10, 515);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(101, 13);
            this.label13.TabIndex = 83;
            this.label13.Text = "Руководитель МО:";
            // 
            // ResponsiblePostLinkBox
            // 
            this.ResponsiblePostLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ResponsiblePostLinkBox.EnteredText = "";
            this.ResponsiblePostLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ResponsiblePostLinkBox.Location = new System.Drawing.Point(117, 486);
            this.ResponsiblePostLinkBox.Name = "ResponsiblePostLinkBox";
            this.ResponsiblePostLinkBox.Size = new System.Drawing.Size(463, 20);
            this.ResponsiblePostLinkBox.TabIndex = 2;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(9, 489);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(60, 13);
            this.label14.TabIndex = 80;
            this.label14.Text = "Проверил:";
            // 
            // CheckMoAttachmentLinkLabel
            // 
            this.CheckMoAttachmentLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.CheckMoAttachmentLinkLabel.AutoSize = true;
            this.CheckMoAttachmentLinkLabel.Enabled = false;
            this.CheckMoAttachmentLinkLabel.Location = new System.Drawing.Point(465, 542);
            this.CheckMoAttachmentLinkLabel.Name = "CheckMoAttachmentLinkLabel";
            this.CheckMoAttachmentLinkLabel.Size = new System.Drawing.Size(114, 13);
            this.CheckMoAttachmentLinkLabel.TabIndex = 88;
            this.CheckMoAttachmentLinkLabel.TabStop = true;
            this.CheckMoAttachmentLinkLabel.Text = "Получить из ТФОМС";
            this.CheckMoAttachmentLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.CheckMoAttachmentLinkLabel_LinkClicked);
            // 
            // LpuMainToLabel
            // 
            this.LpuMainToLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.LpuMainToLabel.AutoSize = true;
            this.LpuMainToLabel.Location = new System.Drawing.Point(9, 542);
            this.LpuMainToLabel.Name = "LpuMainToLabel";
            this.LpuMainToLabel.Size = new System.Drawing.Size(102, 13);
            this.LpuMainToLabel.TabIndex = 87;
            this.LpuMainToLabel.Text = "МО прикрепления:";
            // 
            // MoRegistrationVCLibLinkBox
            // 
            this.MoRegistrationVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.MoRegistrationVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MoRegistrationVCLibLinkBox.EnteredText = "";
            this.MoRegistrationVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.MoRegistrationVCLibLinkBox.Location = new System.Drawing.Point(117, 539);
            this.MoRegistrationVCLibLinkBox.Name = "MoRegistrationVCLibLinkBox";
            this.MoRegistrationVCLibLinkBox.Size = new System.Drawing.Size(343, 20);
            this.MoRegistrationVCLibLinkBox.TabIndex = 4;
            // 
            // PerinatalDeathCertificateForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.CheckMoAttachmentLinkLabel);
            this.Controls.Add(this.LpuMainToLabel);
            this.Controls.Add(this.MoRegistrationVCLibLinkBox);
            this.Controls.Add(this.ChiefDoctorTextBox);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.ResponsiblePostLinkBox);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.PostLinkBox);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.PostLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(584, 565);
            this.MinimumSize = new System.Drawing.Size(584, 565);
            this.Name = "PerinatalDeathCertificateForm";
            this.Size = new System.Drawing.Size(584, 565);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.DeathCauseDetectPanel.ResumeLayout(false);
            this.DeathCauseDetectPanel.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region Controls

        /// <summary>
        /// Имя
        /// </summary>
        private DbcTextBox FirstNameDbcTextBox;

        /// <summary>
        /// Нименование органа ЗАГС
        /// </summary>
        private DbcTextBox OrganizationNameDbcTextBox;

        /// <summary>
        /// Отчество
        /// </summary>
        private DbcTextBox FatherNameDbcTextBox;

        /// <summary>
        /// Сотрудник ЗАГС
        /// </summary>
        private DbcTextBox EmployeeDbcTextBox;

        /// <summary>
        /// Местность
        /// </summary>
        private DbcComboBoxTbl DistrictDbcComboBoxTbl;

        /// <summary>
        /// Документ
        /// </summary>
        private DbcTextBox DocumentTextBox;

        /// <summary>
        /// СНИЛС
        /// </summary>
        private AKUZMaskedTextBox SnilsMaskedTextBox;

        /// <summary>
        /// Документ
        /// </summary>
        private DbcTextBox RecipientDocumentDbcTextBox;

        /// <summary>
        /// ФИО получателя
        /// </summary>
        private DbcTextBox RecipientDbcTextBox;

        /// <summary>
        /// Тип родственной связи
        /// </summary>
        private DbcComboBoxTbl TiesComboBox;

        /// <summary>
        /// Получатель
        /// </summary>
        private GroupBox groupBox4;

        /// <summary>
        /// Информация о роженице
        /// </summary>
        private GroupBox groupBox1;

        /// <summary>
        /// Адрес роженицы
        /// </summary>
        private DbcTextBox AdressDbcTextBox;

        /// <summary>
        /// ФИО родильницы
        /// </summary>
        private Label MomsFullnameLabel;

        /// <summary>
        /// Адрес
        /// </summary>
        private Label AdressLabel;

        /// <summary>
        /// Семейное положение
        /// </summary>
        private Label label4;

        /// <summary>
        /// Образ-е/Занят-ть
        /// </summary>
        private Label label1;

        /// <summary>
        /// Дата рождения
        /// </summary>
        private Label BirthdayLabel;
        private Label label2;
    private Label FatherNameLabel1;
    private Label FirstNameLabel1;
        private Label LastNameLabel1;
        private Label label5;
        private Label DistrictLabel;
        private Button FindRecieverButton;
        private Label DeathDateTimeLabel;
        private Label PlaceOfDeathLabel;
        private Label ChildSexLabel;
    private Label label7;
    private Label PostLabel;
        private Label ChildNameLabel;
        private DbcTextBox SearchTextBox;
        private Label label6;
    private Label DistrictOfDeathLabel;
        private Label AdressOfDeathLabel;
        private Label BasementDeathLabel;
        private Label DeathOccurredLabel;
        private Label DeathCausesDeterminedLabel;
        private Label MomsBirthdayLabel;
    #endregion
    private Label CauseOfChildDeathLabel;
    private Label ActDateLabel;
    private Label ActNumberLabel;
    private Label OrganizationNameLabel;
    private Label EmployeeLabel;
    private Button editDocumentButton;
    private Button DeathPlaceButton;
	private VCDateBoxTT DateOfDeathVCLibDateBox;
	private VCLibDateBox MomsBirthdayVCLibDateBox;
	private DbcComboBoxTbl HighEducationDbcComboBoxTbl;
	private DbcComboBoxTbl EmploymentDbcComboBoxTbl;
	private DbcComboBoxTbl MaritalStatusDbcComboBoxTbl;
    private DbcComboBoxTbl DistrictOfDeathDbcComboBoxTbl;
    private DbcComboBoxTbl BasementDeathDbcComboBoxTbl;
    private DbcComboBoxTbl DeathOccurredDbcComboBoxTbl;
    private DbcComboBoxTbl PlaceOfDeathDbcComboBoxTbl;
    private DbcComboBoxTbl DeathCausesDeterminedDbcComboBoxTbl;
    private DbcComboBoxTbl CauseOfChildDeathDbcComboBoxTbl;
        private Label label8;
        private DbcCheckBox FillWithMotherDbcCheckBox;
        private DbcComboBoxTbl SexDbcComboBoxTbl;
        private GroupBox groupBox2;
        private AKUZNumBox ChildNumberAKUZNumBox;
        private Label label11;
        private AKUZNumBox FetusesCountNumBox;
        private AKUZNumBox SerialNumberFetusNumBox;
        private Label label10;
        private AKUZNumBox ChildWeightAKUZNumBox;
        private AKUZNumBox NumberOfChildbirthAKUZNumBox;
        private AKUZNumBox ChildLengthAKUZNumBox;
        private DbcComboBoxTbl PersonBirthDbcComboBoxTbl;
        private Label PersonBirthLabel;
        private Label NumberOfChildbirthLabel;
        private Label ChildWeightLabel;
        private Label ChildLengthLabel;
        private Label label9;
        private Label label16;
        private DbcComboBoxTbl DeliveryTypeComboBoxTbl;
        private DbcTextBox ActNumberDbcTextBox;
        private VCLibDateBox ActDateVCLibDateBox;

        #region Data sources

        #endregion

        private Label label12;
        private ComboBox TypeComboBox;
        private Button PrintButton;
        private DbcListView2 CardNotesListView;
        private GroupBox groupBox5;
        private VCLibListView PrintListView;
        private Button PreviewBbutton;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem toolStripMenuItem1;
        private CheckBox DuplicateCheckBox;
        private DbcTextBox FatherNameTextBox;
        private DbcTextBox FirstNameTextBox;
        private DbcTextBox LastNameTextBox;
        private GroupBox groupBox6;
        private Button AddressLegalEditButton;
    private DateTimePicker IssueDateTimePicker;
    private TextBox NumberTextBox;
    private AKUZNumBox YearAKUZNumBox;
        private Label label3;
        private Button PatientDocButton;
        private DbcTextBox PolicyTextBox;
        private Label label17;
        private DbcMaskBox2 snilsTextBox;
        private Label label18;
        private Label label13;
        private DbcTextBox MomsFatherNameTextBox;
        private DbcTextBox MomsLastNameTextBox;
        private DbcTextBox MomsFirstNameTextBox;
        private DbcTextBox ChiefDoctorTextBox;
        private PostLinkBox ResponsiblePostLinkBox;
        private Label label14;
        private PostLinkBox PostLinkBox;
        private Label label15;
        private VCDateBoxTT BirthdayVCLibDateBox;
        private VCLibDateBox BirthdayTimeDateBox;
        private DbcTextBox LastNameDbcTextBox;
    private Button SearchMotherCardButton;
    private DbcTextBox SearchMotherDbcTextBox;
    private DbcTextBox AdressOfDeathDbcTextBox;
    private VCLibDateBox DeathTimeBox;
    private TabControl tabControl1;
    private TabPage tabPage1;
    private TabPage tabPage2;
    private TabPage tabPage3;
    private TabControl tabControl2;
    private TabPage tabPage4;
    private TabPage tabPage5;
    private TabPage tabPage6;
    private VCLibListView DeathCausesDbcListView;
    private ColumnHeader MainColumnHeader;
    private ColumnHeader MkbColumnHeader;
    private ColumnHeader DiagnosisColumnHeader;
    private ColumnHeader CauseOfDeathColumnHeader;
    private Panel DeathCauseDetectPanel;
    private LinkLabel MotherLinkLabel;
    private LinkLabel DeathCauseAutoDetectLinkLabel;
    private LinkLabel AddLinkLabel;
    private LinkLabel DeleteLinkLabel;
    private ColumnHeader columnHeader3;
    private ColumnHeader columnHeader6;
    private ColumnHeader columnHeader4;
    private ColumnHeader columnHeader5;
    private ColumnHeader columnHeader7;
    private ColumnHeader columnHeader1;
    private ColumnHeader columnHeader2;
    private LinkLabel CheckMoAttachmentLinkLabel;
    private Label LpuMainToLabel;
        private VCLibLinkBox MoRegistrationVCLibLinkBox;
        private CheckBox IsElectronicCheckBox;
    }
}
