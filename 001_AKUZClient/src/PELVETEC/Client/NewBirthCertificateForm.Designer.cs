namespace AKUZ.Client
{
    public partial class NewBirthCertificateForm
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
            this.SeriesLabel = new System.Windows.Forms.Label();
            this.NumberLabel = new System.Windows.Forms.Label();
            this.IssueDateLabel = new System.Windows.Forms.Label();
            this.ChildBirthdayLabel = new System.Windows.Forms.Label();
            this.MotherBirthdayLabel = new System.Windows.Forms.Label();
            this.MotherFirstNameLabel = new System.Windows.Forms.Label();
            this.MotherLastNameLabel = new System.Windows.Forms.Label();
            this.MotherFatherNameLabel = new System.Windows.Forms.Label();
            this.ChildLastNameLabel = new System.Windows.Forms.Label();
            this.FamilyStatusLabel = new System.Windows.Forms.Label();
            this.EducationLabel = new System.Windows.Forms.Label();
            this.EmploymentLabel = new System.Windows.Forms.Label();
            this.FirstAppearanceLabel = new System.Windows.Forms.Label();
            this.ChildNumberLabel = new System.Windows.Forms.Label();
            this.BirthPlaceLabel = new System.Windows.Forms.Label();
            this.SexLabel = new System.Windows.Forms.Label();
            this.ChildWeightLabel = new System.Windows.Forms.Label();
            this.ChildLengthLabel = new System.Windows.Forms.Label();
            this.ChildWasBirthLabel = new System.Windows.Forms.Label();
            this.ChildBirthNumberLabel = new System.Windows.Forms.Label();
            this.BornsNumberLabel = new System.Windows.Forms.Label();
            this.BirthAttendantLabel = new System.Windows.Forms.Label();
            this.SeriesDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.NumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.IssueDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ChildBirthdayVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.MotherBirthdayVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.MotherFirstNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MotherLastNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MotherFatherNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ChildLastNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FamilyStatusDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.EducationDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.EmploymentDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.FirstAppearanceBRTHNumBox = new PriteTra.UI.DbcNumBox();
            this.ChildNumberBRTHNumBox = new PriteTra.UI.DbcNumBox();
            this.BirthPlaceDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.SexDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.ChildWeightBRTHNumBox = new PriteTra.UI.DbcNumBox();
            this.ChildLengthBRTHNumBox = new PriteTra.UI.DbcNumBox();
            this.ChildWasBirthDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.ChildBirthNumberBRTHNumBox = new PriteTra.UI.DbcNumBox();
            this.BornsNumberBRTHNumBox = new PriteTra.UI.DbcNumBox();
            this.BirthAttendantDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.MotherPlaceCheckBox = new PriteTra.UI.DbcCheckBox();
            this.KnownOnlyBirthYearCheckBox = new PriteTra.UI.DbcCheckBox();
            this.MotherPlaceGroupBox = new System.Windows.Forms.GroupBox();
            this.HouseTextBox = new PriteTra.UI.DbcTextBox();
            this.LocationComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label20 = new System.Windows.Forms.Label();
            this.FlatNumBox = new PriteTra.UI.DbcTextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.StreetTextBox = new PriteTra.UI.DbcTextBox();
            this.CityTextBox = new PriteTra.UI.DbcTextBox();
            this.DistrictTextBox = new PriteTra.UI.DbcTextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.SubjectTextBox = new PriteTra.UI.DbcTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.IsMotherCheckBox = new PriteTra.UI.DbcCheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.LocationComboBox1 = new PriteTra.UI.DbcComboBoxTbl();
            this.label24 = new System.Windows.Forms.Label();
            this.CityTextBox1 = new PriteTra.UI.DbcTextBox();
            this.DistrictTextBox1 = new PriteTra.UI.DbcTextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.SubjectTextBox1 = new PriteTra.UI.DbcTextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.ChildBirthTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.Page1 = new System.Windows.Forms.Button();
            this.DirectorFirstNameTextBox = new PriteTra.UI.DbcTextBox();
            this.DirectorLastNameTextBox = new PriteTra.UI.DbcTextBox();
            this.DirectorFatherNameTextBox = new PriteTra.UI.DbcTextBox();
            this.RecipientFatherNameTextBox = new PriteTra.UI.DbcTextBox();
            this.RecipientFirstNameTextBox = new PriteTra.UI.DbcTextBox();
            this.RecipientLastNameTextBox = new PriteTra.UI.DbcTextBox();
            this.DoctorFatherNameTextBox = new PriteTra.UI.DbcTextBox();
            this.DoctorFirstNameTextBox = new PriteTra.UI.DbcTextBox();
            this.DoctorLastNameTextBox = new PriteTra.UI.DbcTextBox();
            this.DoctorSpecialityTextBox = new PriteTra.UI.DbcTextBox();
            this.RecipientDocumentTextBox = new PriteTra.UI.DbcTextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.LicenceNumberTextBox = new PriteTra.UI.DbcTextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.LicenceDateDateBox = new PriteTra.UI.VCLibDateBox();
            this.ChildRelationTextBox = new PriteTra.UI.DbcTextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.CulledButton = new System.Windows.Forms.Button();
            this.Page2 = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label28 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label31 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label32 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.MotherPlaceGroupBox.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.SuspendLayout();
            // 
            // SeriesLabel
            // 
            this.SeriesLabel.AutoSize = true;
            this.SeriesLabel.Location = new System.Drawing.Point(8, 29);
            this.SeriesLabel.Name = "SeriesLabel";
            this.SeriesLabel.Size = new System.Drawing.Size(41, 13);
            this.SeriesLabel.TabIndex = 0;
            this.SeriesLabel.Text = "Серия:";
            // 
            // NumberLabel
            // 
            this.NumberLabel.AutoSize = true;
            this.NumberLabel.Location = new System.Drawing.Point(157, 29);
            this.NumberLabel.Name = "NumberLabel";
            this.NumberLabel.Size = new System.Drawing.Size(44, 13);
            this.NumberLabel.TabIndex = 2;
            this.NumberLabel.Text = "Номер:";
            // 
            // IssueDateLabel
            // 
            this.IssueDateLabel.AutoSize = true;
            this.IssueDateLabel.Location = new System.Drawing.Point(327, 29);
            this.IssueDateLabel.Name = "IssueDateLabel";
            this.IssueDateLabel.Size = new System.Drawing.Size(130, 13);
            this.IssueDateLabel.TabIndex = 4;
            this.IssueDateLabel.Text = "Дата выдачи документа";
            // 
            // ChildBirthdayLabel
            // 
            this.ChildBirthdayLabel.AutoSize = true;
            this.ChildBirthdayLabel.Location = new System.Drawing.Point(14, 10);
            this.ChildBirthdayLabel.Name = "ChildBirthdayLabel";
            this.ChildBirthdayLabel.Size = new System.Drawing.Size(89, 13);
            this.ChildBirthdayLabel.TabIndex = 0;
            this.ChildBirthdayLabel.Text = "Дата рождения:";
            // 
            // MotherBirthdayLabel
            // 
            this.MotherBirthdayLabel.AutoSize = true;
            this.MotherBirthdayLabel.Location = new System.Drawing.Point(14, 91);
            this.MotherBirthdayLabel.Name = "MotherBirthdayLabel";
            this.MotherBirthdayLabel.Size = new System.Drawing.Size(129, 13);
            this.MotherBirthdayLabel.TabIndex = 6;
            this.MotherBirthdayLabel.Text = "Дата рождения матери:";
            // 
            // MotherFirstNameLabel
            // 
            this.MotherFirstNameLabel.AutoSize = true;
            this.MotherFirstNameLabel.Location = new System.Drawing.Point(14, 39);
            this.MotherFirstNameLabel.Name = "MotherFirstNameLabel";
            this.MotherFirstNameLabel.Size = new System.Drawing.Size(72, 13);
            this.MotherFirstNameLabel.TabIndex = 2;
            this.MotherFirstNameLabel.Text = "Имя матери:";
            // 
            // MotherLastNameLabel
            // 
            this.MotherLastNameLabel.AutoSize = true;
            this.MotherLastNameLabel.Location = new System.Drawing.Point(14, 13);
            this.MotherLastNameLabel.Name = "MotherLastNameLabel";
            this.MotherLastNameLabel.Size = new System.Drawing.Size(99, 13);
            this.MotherLastNameLabel.TabIndex = 0;
            this.MotherLastNameLabel.Text = "Фамилия матери:";
            // 
            // MotherFatherNameLabel
            // 
            this.MotherFatherNameLabel.AutoSize = true;
            this.MotherFatherNameLabel.Location = new System.Drawing.Point(14, 65);
            this.MotherFatherNameLabel.Name = "MotherFatherNameLabel";
            this.MotherFatherNameLabel.Size = new System.Drawing.Size(97, 13);
            this.MotherFatherNameLabel.TabIndex = 4;
            this.MotherFatherNameLabel.Text = "Отчество матери:";
            // 
            // ChildLastNameLabel
            // 
            this.ChildLastNameLabel.AutoSize = true;
            this.ChildLastNameLabel.Location = new System.Drawing.Point(14, 62);
            this.ChildLastNameLabel.Name = "ChildLastNameLabel";
            this.ChildLastNameLabel.Size = new System.Drawing.Size(104, 13);
            this.ChildLastNameLabel.TabIndex = 4;
            this.ChildLastNameLabel.Text = "Фамилия ребёнка:";
            // 
            // FamilyStatusLabel
            // 
            this.FamilyStatusLabel.AutoSize = true;
            this.FamilyStatusLabel.Location = new System.Drawing.Point(14, 117);
            this.FamilyStatusLabel.Name = "FamilyStatusLabel";
            this.FamilyStatusLabel.Size = new System.Drawing.Size(120, 13);
            this.FamilyStatusLabel.TabIndex = 12;
            this.FamilyStatusLabel.Text = "Семейное положение:";
            // 
            // EducationLabel
            // 
            this.EducationLabel.AutoSize = true;
            this.EducationLabel.Location = new System.Drawing.Point(14, 144);
            this.EducationLabel.Name = "EducationLabel";
            this.EducationLabel.Size = new System.Drawing.Size(78, 13);
            this.EducationLabel.TabIndex = 14;
            this.EducationLabel.Text = "Образование:";
            // 
            // EmploymentLabel
            // 
            this.EmploymentLabel.AutoSize = true;
            this.EmploymentLabel.Location = new System.Drawing.Point(14, 172);
            this.EmploymentLabel.Name = "EmploymentLabel";
            this.EmploymentLabel.Size = new System.Drawing.Size(63, 13);
            this.EmploymentLabel.TabIndex = 16;
            this.EmploymentLabel.Text = "Занятость:";
            // 
            // FirstAppearanceLabel
            // 
            this.FirstAppearanceLabel.AutoSize = true;
            this.FirstAppearanceLabel.Location = new System.Drawing.Point(166, 198);
            this.FirstAppearanceLabel.Name = "FirstAppearanceLabel";
            this.FirstAppearanceLabel.Size = new System.Drawing.Size(115, 13);
            this.FirstAppearanceLabel.TabIndex = 18;
            this.FirstAppearanceLabel.Text = "Первая явка к врачу:";
            // 
            // ChildNumberLabel
            // 
            this.ChildNumberLabel.AutoSize = true;
            this.ChildNumberLabel.Location = new System.Drawing.Point(398, 198);
            this.ChildNumberLabel.Name = "ChildNumberLabel";
            this.ChildNumberLabel.Size = new System.Drawing.Size(93, 13);
            this.ChildNumberLabel.TabIndex = 21;
            this.ChildNumberLabel.Text = "Ребёнок по счёу:";
            // 
            // BirthPlaceLabel
            // 
            this.BirthPlaceLabel.AutoSize = true;
            this.BirthPlaceLabel.Location = new System.Drawing.Point(14, 10);
            this.BirthPlaceLabel.Name = "BirthPlaceLabel";
            this.BirthPlaceLabel.Size = new System.Drawing.Size(90, 13);
            this.BirthPlaceLabel.TabIndex = 9;
            this.BirthPlaceLabel.Text = "Роды призошли:";
            // 
            // SexLabel
            // 
            this.SexLabel.AutoSize = true;
            this.SexLabel.Location = new System.Drawing.Point(14, 88);
            this.SexLabel.Name = "SexLabel";
            this.SexLabel.Size = new System.Drawing.Size(30, 13);
            this.SexLabel.TabIndex = 6;
            this.SexLabel.Text = "Пол:";
            // 
            // ChildWeightLabel
            // 
            this.ChildWeightLabel.AutoSize = true;
            this.ChildWeightLabel.Location = new System.Drawing.Point(166, 37);
            this.ChildWeightLabel.Name = "ChildWeightLabel";
            this.ChildWeightLabel.Size = new System.Drawing.Size(69, 13);
            this.ChildWeightLabel.TabIndex = 11;
            this.ChildWeightLabel.Text = "Масса тела:";
            // 
            // ChildLengthLabel
            // 
            this.ChildLengthLabel.AutoSize = true;
            this.ChildLengthLabel.Location = new System.Drawing.Point(397, 37);
            this.ChildLengthLabel.Name = "ChildLengthLabel";
            this.ChildLengthLabel.Size = new System.Drawing.Size(69, 13);
            this.ChildLengthLabel.TabIndex = 13;
            this.ChildLengthLabel.Text = "Длина тела:";
            // 
            // ChildWasBirthLabel
            // 
            this.ChildWasBirthLabel.AutoSize = true;
            this.ChildWasBirthLabel.Location = new System.Drawing.Point(14, 63);
            this.ChildWasBirthLabel.Name = "ChildWasBirthLabel";
            this.ChildWasBirthLabel.Size = new System.Drawing.Size(98, 13);
            this.ChildWasBirthLabel.TabIndex = 15;
            this.ChildWasBirthLabel.Text = "Ребёнок родился:";
            // 
            // ChildBirthNumberLabel
            // 
            this.ChildBirthNumberLabel.AutoSize = true;
            this.ChildBirthNumberLabel.Location = new System.Drawing.Point(166, 90);
            this.ChildBirthNumberLabel.Name = "ChildBirthNumberLabel";
            this.ChildBirthNumberLabel.Size = new System.Drawing.Size(54, 13);
            this.ChildBirthNumberLabel.TabIndex = 17;
            this.ChildBirthNumberLabel.Text = "По счёту:";
            // 
            // BornsNumberLabel
            // 
            this.BornsNumberLabel.AutoSize = true;
            this.BornsNumberLabel.Location = new System.Drawing.Point(397, 91);
            this.BornsNumberLabel.Name = "BornsNumberLabel";
            this.BornsNumberLabel.Size = new System.Drawing.Size(106, 13);
            this.BornsNumberLabel.TabIndex = 19;
            this.BornsNumberLabel.Text = "Число родившихся:";
            // 
            // BirthAttendantLabel
            // 
            this.BirthAttendantLabel.AutoSize = true;
            this.BirthAttendantLabel.Location = new System.Drawing.Point(14, 116);
            this.BirthAttendantLabel.Name = "BirthAttendantLabel";
            this.BirthAttendantLabel.Size = new System.Drawing.Size(141, 13);
            this.BirthAttendantLabel.TabIndex = 26;
            this.BirthAttendantLabel.Text = "Лицо, принимавшее роды:";
            // 
            // SeriesDbcTextBox
            // 
            this.SeriesDbcTextBox.Location = new System.Drawing.Point(55, 26);
            this.SeriesDbcTextBox.Name = "SeriesDbcTextBox";
            this.SeriesDbcTextBox.Size = new System.Drawing.Size(96, 20);
            this.SeriesDbcTextBox.TabIndex = 1;
            // 
            // NumberDbcTextBox
            // 
            this.NumberDbcTextBox.Location = new System.Drawing.Point(207, 26);
            this.NumberDbcTextBox.Name = "NumberDbcTextBox";
            this.NumberDbcTextBox.Size = new System.Drawing.Size(105, 20);
            this.NumberDbcTextBox.TabIndex = 2;
            // 
            // IssueDateVCLibDateBox
            // 
            this.IssueDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IssueDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.IssueDateVCLibDateBox.Location = new System.Drawing.Point(462, 26);
            this.IssueDateVCLibDateBox.Name = "IssueDateVCLibDateBox";
            this.IssueDateVCLibDateBox.Size = new System.Drawing.Size(157, 20);
            this.IssueDateVCLibDateBox.TabIndex = 3;
            // 
            // ChildBirthdayVCLibDateBox
            // 
            this.ChildBirthdayVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ChildBirthdayVCLibDateBox.EditTextInShortDateFromat = true;
            this.ChildBirthdayVCLibDateBox.Location = new System.Drawing.Point(166, 7);
            this.ChildBirthdayVCLibDateBox.Name = "ChildBirthdayVCLibDateBox";
            this.ChildBirthdayVCLibDateBox.Size = new System.Drawing.Size(454, 20);
            this.ChildBirthdayVCLibDateBox.TabIndex = 0;
            // 
            // MotherBirthdayVCLibDateBox
            // 
            this.MotherBirthdayVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MotherBirthdayVCLibDateBox.EditTextInShortDateFromat = true;
            this.MotherBirthdayVCLibDateBox.Location = new System.Drawing.Point(166, 88);
            this.MotherBirthdayVCLibDateBox.Name = "MotherBirthdayVCLibDateBox";
            this.MotherBirthdayVCLibDateBox.Size = new System.Drawing.Size(180, 20);
            this.MotherBirthdayVCLibDateBox.TabIndex = 3;
            // 
            // MotherFirstNameDbcTextBox
            // 
            this.MotherFirstNameDbcTextBox.Location = new System.Drawing.Point(166, 36);
            this.MotherFirstNameDbcTextBox.Name = "MotherFirstNameDbcTextBox";
            this.MotherFirstNameDbcTextBox.Size = new System.Drawing.Size(454, 20);
            this.MotherFirstNameDbcTextBox.TabIndex = 1;
            this.MotherFirstNameDbcTextBox.OnEdited += new System.EventHandler(this.MotherFIO_OnEdited);
            // 
            // MotherLastNameDbcTextBox
            // 
            this.MotherLastNameDbcTextBox.Location = new System.Drawing.Point(166, 10);
            this.MotherLastNameDbcTextBox.Name = "MotherLastNameDbcTextBox";
            this.MotherLastNameDbcTextBox.Size = new System.Drawing.Size(454, 20);
            this.MotherLastNameDbcTextBox.TabIndex = 0;
            this.MotherLastNameDbcTextBox.OnEdited += new System.EventHandler(this.MotherFIO_OnEdited);
            // 
            // MotherFatherNameDbcTextBox
            // 
            this.MotherFatherNameDbcTextBox.Location = new System.Drawing.Point(166, 62);
            this.MotherFatherNameDbcTextBox.Name = "MotherFatherNameDbcTextBox";
            this.MotherFatherNameDbcTextBox.Size = new System.Drawing.Size(454, 20);
            this.MotherFatherNameDbcTextBox.TabIndex = 2;
            this.MotherFatherNameDbcTextBox.OnEdited += new System.EventHandler(this.MotherFIO_OnEdited);
            // 
            // ChildLastNameDbcTextBox
            // 
            this.ChildLastNameDbcTextBox.Location = new System.Drawing.Point(166, 59);
            this.ChildLastNameDbcTextBox.Name = "ChildLastNameDbcTextBox";
            this.ChildLastNameDbcTextBox.Size = new System.Drawing.Size(453, 20);
            this.ChildLastNameDbcTextBox.TabIndex = 2;
            // 
            // FamilyStatusDbcComboBoxTbl
            // 
            this.FamilyStatusDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.FamilyStatusDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FamilyStatusDbcComboBoxTbl.FormattingEnabled = true;
            this.FamilyStatusDbcComboBoxTbl.Location = new System.Drawing.Point(166, 114);
            this.FamilyStatusDbcComboBoxTbl.Name = "FamilyStatusDbcComboBoxTbl";
            this.FamilyStatusDbcComboBoxTbl.Size = new System.Drawing.Size(454, 21);
            this.FamilyStatusDbcComboBoxTbl.TabIndex = 5;
            // 
            // EducationDbcComboBoxTbl
            // 
            this.EducationDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.EducationDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EducationDbcComboBoxTbl.FormattingEnabled = true;
            this.EducationDbcComboBoxTbl.Location = new System.Drawing.Point(166, 141);
            this.EducationDbcComboBoxTbl.Name = "EducationDbcComboBoxTbl";
            this.EducationDbcComboBoxTbl.Size = new System.Drawing.Size(454, 21);
            this.EducationDbcComboBoxTbl.TabIndex = 6;
            // 
            // EmploymentDbcComboBoxTbl
            // 
            this.EmploymentDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.EmploymentDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EmploymentDbcComboBoxTbl.FormattingEnabled = true;
            this.EmploymentDbcComboBoxTbl.Location = new System.Drawing.Point(166, 168);
            this.EmploymentDbcComboBoxTbl.Name = "EmploymentDbcComboBoxTbl";
            this.EmploymentDbcComboBoxTbl.Size = new System.Drawing.Size(454, 21);
            this.EmploymentDbcComboBoxTbl.TabIndex = 7;
            // 
            // FirstAppearanceBRTHNumBox
            // 
            this.FirstAppearanceBRTHNumBox.Location = new System.Drawing.Point(287, 195);
            this.FirstAppearanceBRTHNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.FirstAppearanceBRTHNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.FirstAppearanceBRTHNumBox.Name = "FirstAppearanceBRTHNumBox";
            this.FirstAppearanceBRTHNumBox.Size = new System.Drawing.Size(51, 20);
            this.FirstAppearanceBRTHNumBox.TabIndex = 8;
            // 
            // ChildNumberBRTHNumBox
            // 
            this.ChildNumberBRTHNumBox.Location = new System.Drawing.Point(497, 195);
            this.ChildNumberBRTHNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ChildNumberBRTHNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ChildNumberBRTHNumBox.Name = "ChildNumberBRTHNumBox";
            this.ChildNumberBRTHNumBox.Size = new System.Drawing.Size(51, 20);
            this.ChildNumberBRTHNumBox.TabIndex = 9;
            // 
            // BirthPlaceDbcComboBoxTbl
            // 
            this.BirthPlaceDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.BirthPlaceDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BirthPlaceDbcComboBoxTbl.FormattingEnabled = true;
            this.BirthPlaceDbcComboBoxTbl.Location = new System.Drawing.Point(166, 7);
            this.BirthPlaceDbcComboBoxTbl.Name = "BirthPlaceDbcComboBoxTbl";
            this.BirthPlaceDbcComboBoxTbl.Size = new System.Drawing.Size(453, 21);
            this.BirthPlaceDbcComboBoxTbl.TabIndex = 0;
            // 
            // SexDbcComboBoxTbl
            // 
            this.SexDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.SexDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SexDbcComboBoxTbl.FormattingEnabled = true;
            this.SexDbcComboBoxTbl.Location = new System.Drawing.Point(166, 85);
            this.SexDbcComboBoxTbl.Name = "SexDbcComboBoxTbl";
            this.SexDbcComboBoxTbl.Size = new System.Drawing.Size(211, 21);
            this.SexDbcComboBoxTbl.TabIndex = 3;
            // 
            // ChildWeightBRTHNumBox
            // 
            this.ChildWeightBRTHNumBox.Location = new System.Drawing.Point(241, 34);
            this.ChildWeightBRTHNumBox.MaxDecimal = 0;
            this.ChildWeightBRTHNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ChildWeightBRTHNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ChildWeightBRTHNumBox.Name = "ChildWeightBRTHNumBox";
            this.ChildWeightBRTHNumBox.Size = new System.Drawing.Size(110, 20);
            this.ChildWeightBRTHNumBox.TabIndex = 1;
            // 
            // ChildLengthBRTHNumBox
            // 
            this.ChildLengthBRTHNumBox.Location = new System.Drawing.Point(509, 34);
            this.ChildLengthBRTHNumBox.MaxDecimal = 0;
            this.ChildLengthBRTHNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ChildLengthBRTHNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ChildLengthBRTHNumBox.Name = "ChildLengthBRTHNumBox";
            this.ChildLengthBRTHNumBox.Size = new System.Drawing.Size(110, 20);
            this.ChildLengthBRTHNumBox.TabIndex = 2;
            // 
            // ChildWasBirthDbcComboBoxTbl
            // 
            this.ChildWasBirthDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.ChildWasBirthDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ChildWasBirthDbcComboBoxTbl.FormattingEnabled = true;
            this.ChildWasBirthDbcComboBoxTbl.Location = new System.Drawing.Point(166, 60);
            this.ChildWasBirthDbcComboBoxTbl.Name = "ChildWasBirthDbcComboBoxTbl";
            this.ChildWasBirthDbcComboBoxTbl.Size = new System.Drawing.Size(453, 21);
            this.ChildWasBirthDbcComboBoxTbl.TabIndex = 3;
            this.ChildWasBirthDbcComboBoxTbl.OnEdited += new System.EventHandler(this.ChildWasBirthDbcComboBoxTbl_OnEdited);
            // 
            // ChildBirthNumberBRTHNumBox
            // 
            this.ChildBirthNumberBRTHNumBox.Location = new System.Drawing.Point(241, 87);
            this.ChildBirthNumberBRTHNumBox.MaxDecimal = 0;
            this.ChildBirthNumberBRTHNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ChildBirthNumberBRTHNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ChildBirthNumberBRTHNumBox.Name = "ChildBirthNumberBRTHNumBox";
            this.ChildBirthNumberBRTHNumBox.Size = new System.Drawing.Size(110, 20);
            this.ChildBirthNumberBRTHNumBox.TabIndex = 4;
            // 
            // BornsNumberBRTHNumBox
            // 
            this.BornsNumberBRTHNumBox.Location = new System.Drawing.Point(509, 87);
            this.BornsNumberBRTHNumBox.MaxDecimal = 0;
            this.BornsNumberBRTHNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.BornsNumberBRTHNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.BornsNumberBRTHNumBox.Name = "BornsNumberBRTHNumBox";
            this.BornsNumberBRTHNumBox.Size = new System.Drawing.Size(110, 20);
            this.BornsNumberBRTHNumBox.TabIndex = 5;
            // 
            // BirthAttendantDbcComboBoxTbl
            // 
            this.BirthAttendantDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.BirthAttendantDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BirthAttendantDbcComboBoxTbl.FormattingEnabled = true;
            this.BirthAttendantDbcComboBoxTbl.Location = new System.Drawing.Point(166, 113);
            this.BirthAttendantDbcComboBoxTbl.Name = "BirthAttendantDbcComboBoxTbl";
            this.BirthAttendantDbcComboBoxTbl.Size = new System.Drawing.Size(453, 21);
            this.BirthAttendantDbcComboBoxTbl.TabIndex = 6;
            // 
            // MotherPlaceCheckBox
            // 
            this.MotherPlaceCheckBox.AutoSize = true;
            this.MotherPlaceCheckBox.Location = new System.Drawing.Point(9, 19);
            this.MotherPlaceCheckBox.Name = "MotherPlaceCheckBox";
            this.MotherPlaceCheckBox.Size = new System.Drawing.Size(229, 17);
            this.MotherPlaceCheckBox.TabIndex = 11;
            this.MotherPlaceCheckBox.Text = "Адрес регистрации матери неизвестен.";
            this.MotherPlaceCheckBox.UseVisualStyleBackColor = true;
            this.MotherPlaceCheckBox.CheckedChanged += new System.EventHandler(this.MotherPlaceCheckBox_CheckedChanged);
            // 
            // KnownOnlyBirthYearCheckBox
            // 
            this.KnownOnlyBirthYearCheckBox.AutoSize = true;
            this.KnownOnlyBirthYearCheckBox.Location = new System.Drawing.Point(368, 91);
            this.KnownOnlyBirthYearCheckBox.Name = "KnownOnlyBirthYearCheckBox";
            this.KnownOnlyBirthYearCheckBox.Size = new System.Drawing.Size(252, 17);
            this.KnownOnlyBirthYearCheckBox.TabIndex = 4;
            this.KnownOnlyBirthYearCheckBox.Text = "Достоверно известен только год рождения.";
            this.KnownOnlyBirthYearCheckBox.UseVisualStyleBackColor = true;
            // 
            // MotherPlaceGroupBox
            // 
            this.MotherPlaceGroupBox.Controls.Add(this.MotherPlaceCheckBox);
            this.MotherPlaceGroupBox.Controls.Add(this.HouseTextBox);
            this.MotherPlaceGroupBox.Controls.Add(this.LocationComboBox);
            this.MotherPlaceGroupBox.Controls.Add(this.label20);
            this.MotherPlaceGroupBox.Controls.Add(this.FlatNumBox);
            this.MotherPlaceGroupBox.Controls.Add(this.label19);
            this.MotherPlaceGroupBox.Controls.Add(this.StreetTextBox);
            this.MotherPlaceGroupBox.Controls.Add(this.CityTextBox);
            this.MotherPlaceGroupBox.Controls.Add(this.DistrictTextBox);
            this.MotherPlaceGroupBox.Controls.Add(this.label18);
            this.MotherPlaceGroupBox.Controls.Add(this.label17);
            this.MotherPlaceGroupBox.Controls.Add(this.label16);
            this.MotherPlaceGroupBox.Controls.Add(this.label3);
            this.MotherPlaceGroupBox.Controls.Add(this.SubjectTextBox);
            this.MotherPlaceGroupBox.Controls.Add(this.label2);
            this.MotherPlaceGroupBox.Location = new System.Drawing.Point(7, 219);
            this.MotherPlaceGroupBox.Name = "MotherPlaceGroupBox";
            this.MotherPlaceGroupBox.Size = new System.Drawing.Size(624, 173);
            this.MotherPlaceGroupBox.TabIndex = 11;
            this.MotherPlaceGroupBox.TabStop = false;
            this.MotherPlaceGroupBox.Text = "Адрес регистрации матери:";
            // 
            // HouseTextBox
            // 
            this.HouseTextBox.Location = new System.Drawing.Point(200, 142);
            this.HouseTextBox.Name = "HouseTextBox";
            this.HouseTextBox.Size = new System.Drawing.Size(50, 20);
            this.HouseTextBox.TabIndex = 4;
            // 
            // LocationComboBox
            // 
            this.LocationComboBox.ChoiceAttributeMode = true;
            this.LocationComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LocationComboBox.FormattingEnabled = true;
            this.LocationComboBox.Location = new System.Drawing.Point(447, 142);
            this.LocationComboBox.Name = "LocationComboBox";
            this.LocationComboBox.Size = new System.Drawing.Size(166, 21);
            this.LocationComboBox.TabIndex = 6;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(376, 145);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(65, 13);
            this.label20.TabIndex = 12;
            this.label20.Text = "Местность:";
            // 
            // FlatNumBox
            // 
            this.FlatNumBox.Location = new System.Drawing.Point(320, 142);
            this.FlatNumBox.Name = "FlatNumBox";
            this.FlatNumBox.Size = new System.Drawing.Size(50, 20);
            this.FlatNumBox.TabIndex = 5;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(256, 145);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(58, 13);
            this.label19.TabIndex = 10;
            this.label19.Text = "Квартира:";
            // 
            // StreetTextBox
            // 
            this.StreetTextBox.Location = new System.Drawing.Point(159, 116);
            this.StreetTextBox.Name = "StreetTextBox";
            this.StreetTextBox.Size = new System.Drawing.Size(454, 20);
            this.StreetTextBox.TabIndex = 3;
            // 
            // CityTextBox
            // 
            this.CityTextBox.Location = new System.Drawing.Point(159, 90);
            this.CityTextBox.Name = "CityTextBox";
            this.CityTextBox.Size = new System.Drawing.Size(454, 20);
            this.CityTextBox.TabIndex = 2;
            // 
            // DistrictTextBox
            // 
            this.DistrictTextBox.Location = new System.Drawing.Point(159, 64);
            this.DistrictTextBox.Name = "DistrictTextBox";
            this.DistrictTextBox.Size = new System.Drawing.Size(454, 20);
            this.DistrictTextBox.TabIndex = 1;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(6, 119);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(42, 13);
            this.label18.TabIndex = 6;
            this.label18.Text = "Улица:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(161, 145);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(33, 13);
            this.label17.TabIndex = 8;
            this.label17.Text = "Дом:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 93);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(40, 13);
            this.label16.TabIndex = 4;
            this.label16.Text = "Город:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Район:";
            // 
            // SubjectTextBox
            // 
            this.SubjectTextBox.Location = new System.Drawing.Point(159, 38);
            this.SubjectTextBox.Name = "SubjectTextBox";
            this.SubjectTextBox.Size = new System.Drawing.Size(454, 20);
            this.SubjectTextBox.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(147, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Республика, край, область:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(344, 198);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(48, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "Недель.";
            // 
            // IsMotherCheckBox
            // 
            this.IsMotherCheckBox.AutoSize = true;
            this.IsMotherCheckBox.Location = new System.Drawing.Point(16, 8);
            this.IsMotherCheckBox.Name = "IsMotherCheckBox";
            this.IsMotherCheckBox.Size = new System.Drawing.Size(121, 17);
            this.IsMotherCheckBox.TabIndex = 0;
            this.IsMotherCheckBox.Text = "Мать - получатель.";
            this.IsMotherCheckBox.UseVisualStyleBackColor = true;
            this.IsMotherCheckBox.CheckedChanged += new System.EventHandler(this.IsMotherCheckBox_CheckedChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.LocationComboBox1);
            this.groupBox4.Controls.Add(this.label24);
            this.groupBox4.Controls.Add(this.CityTextBox1);
            this.groupBox4.Controls.Add(this.DistrictTextBox1);
            this.groupBox4.Controls.Add(this.label21);
            this.groupBox4.Controls.Add(this.label22);
            this.groupBox4.Controls.Add(this.SubjectTextBox1);
            this.groupBox4.Controls.Add(this.label23);
            this.groupBox4.Location = new System.Drawing.Point(7, 112);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(624, 124);
            this.groupBox4.TabIndex = 8;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Место рождения ребёнка:";
            // 
            // LocationComboBox1
            // 
            this.LocationComboBox1.ChoiceAttributeMode = true;
            this.LocationComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LocationComboBox1.FormattingEnabled = true;
            this.LocationComboBox1.Location = new System.Drawing.Point(159, 97);
            this.LocationComboBox1.Name = "LocationComboBox1";
            this.LocationComboBox1.Size = new System.Drawing.Size(211, 21);
            this.LocationComboBox1.TabIndex = 3;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(6, 100);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(65, 13);
            this.label24.TabIndex = 6;
            this.label24.Text = "Местность:";
            // 
            // CityTextBox1
            // 
            this.CityTextBox1.Location = new System.Drawing.Point(159, 71);
            this.CityTextBox1.Name = "CityTextBox1";
            this.CityTextBox1.Size = new System.Drawing.Size(453, 20);
            this.CityTextBox1.TabIndex = 2;
            // 
            // DistrictTextBox1
            // 
            this.DistrictTextBox1.Location = new System.Drawing.Point(159, 45);
            this.DistrictTextBox1.Name = "DistrictTextBox1";
            this.DistrictTextBox1.Size = new System.Drawing.Size(453, 20);
            this.DistrictTextBox1.TabIndex = 1;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(6, 74);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(40, 13);
            this.label21.TabIndex = 4;
            this.label21.Text = "Город:";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(6, 48);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(41, 13);
            this.label22.TabIndex = 2;
            this.label22.Text = "Район:";
            // 
            // SubjectTextBox1
            // 
            this.SubjectTextBox1.Location = new System.Drawing.Point(159, 19);
            this.SubjectTextBox1.Name = "SubjectTextBox1";
            this.SubjectTextBox1.Size = new System.Drawing.Size(453, 20);
            this.SubjectTextBox1.TabIndex = 0;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(6, 22);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(147, 13);
            this.label23.TabIndex = 0;
            this.label23.Text = "Республика, край, область:";
            // 
            // ChildBirthTimeVCLibDateBox
            // 
            this.ChildBirthTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ChildBirthTimeVCLibDateBox.ButtonVisible = false;
            this.ChildBirthTimeVCLibDateBox.DateTimeFormat = "HH:mm";
            this.ChildBirthTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.ChildBirthTimeVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.ChildBirthTimeVCLibDateBox.Location = new System.Drawing.Point(166, 33);
            this.ChildBirthTimeVCLibDateBox.Name = "ChildBirthTimeVCLibDateBox";
            this.ChildBirthTimeVCLibDateBox.Size = new System.Drawing.Size(453, 20);
            this.ChildBirthTimeVCLibDateBox.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Время рождения:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(14, 143);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 13);
            this.label5.TabIndex = 28;
            this.label5.Text = "Должность врача:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(14, 248);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(132, 13);
            this.label6.TabIndex = 36;
            this.label6.Text = "Фамилия руководителя:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(14, 273);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(105, 13);
            this.label7.TabIndex = 38;
            this.label7.Text = "Имя руководителя:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(14, 299);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(130, 13);
            this.label8.TabIndex = 40;
            this.label8.Text = "Отчество руководителя:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(14, 222);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(89, 13);
            this.label9.TabIndex = 34;
            this.label9.Text = "Отчество врача:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(14, 196);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(64, 13);
            this.label10.TabIndex = 32;
            this.label10.Text = "Имя врача:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(14, 170);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(91, 13);
            this.label11.TabIndex = 30;
            this.label11.Text = "Фамилия врача:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(14, 86);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(117, 13);
            this.label12.TabIndex = 21;
            this.label12.Text = "Отчество получателя:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(14, 61);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(92, 13);
            this.label13.TabIndex = 19;
            this.label13.Text = "Имя получателя:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(14, 35);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(119, 13);
            this.label14.TabIndex = 17;
            this.label14.Text = "Фамилия получателя:";
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(13, 133);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(618, 33);
            this.label15.TabIndex = 15;
            this.label15.Text = "Документ, удостоверяющий личность получателя, серия, номер, кем выдан; документ " +
                "удостоверяющий полномочия получателя:";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Page1
            // 
            this.Page1.Location = new System.Drawing.Point(163, 6);
            this.Page1.Name = "Page1";
            this.Page1.Size = new System.Drawing.Size(214, 23);
            this.Page1.TabIndex = 1;
            this.Page1.Text = "Печать первой стороны";
            this.Page1.UseVisualStyleBackColor = true;
            this.Page1.Click += new System.EventHandler(this.PrintButton_Click);
            // 
            // DirectorFirstNameTextBox
            // 
            this.DirectorFirstNameTextBox.Location = new System.Drawing.Point(166, 270);
            this.DirectorFirstNameTextBox.Name = "DirectorFirstNameTextBox";
            this.DirectorFirstNameTextBox.Size = new System.Drawing.Size(453, 20);
            this.DirectorFirstNameTextBox.TabIndex = 12;
            // 
            // DirectorLastNameTextBox
            // 
            this.DirectorLastNameTextBox.Location = new System.Drawing.Point(166, 244);
            this.DirectorLastNameTextBox.Name = "DirectorLastNameTextBox";
            this.DirectorLastNameTextBox.Size = new System.Drawing.Size(453, 20);
            this.DirectorLastNameTextBox.TabIndex = 11;
            // 
            // DirectorFatherNameTextBox
            // 
            this.DirectorFatherNameTextBox.Location = new System.Drawing.Point(166, 296);
            this.DirectorFatherNameTextBox.Name = "DirectorFatherNameTextBox";
            this.DirectorFatherNameTextBox.Size = new System.Drawing.Size(453, 20);
            this.DirectorFatherNameTextBox.TabIndex = 13;
            // 
            // RecipientFatherNameTextBox
            // 
            this.RecipientFatherNameTextBox.Location = new System.Drawing.Point(166, 83);
            this.RecipientFatherNameTextBox.Name = "RecipientFatherNameTextBox";
            this.RecipientFatherNameTextBox.Size = new System.Drawing.Size(453, 20);
            this.RecipientFatherNameTextBox.TabIndex = 3;
            // 
            // RecipientFirstNameTextBox
            // 
            this.RecipientFirstNameTextBox.Location = new System.Drawing.Point(166, 58);
            this.RecipientFirstNameTextBox.Name = "RecipientFirstNameTextBox";
            this.RecipientFirstNameTextBox.Size = new System.Drawing.Size(453, 20);
            this.RecipientFirstNameTextBox.TabIndex = 2;
            // 
            // RecipientLastNameTextBox
            // 
            this.RecipientLastNameTextBox.Location = new System.Drawing.Point(166, 32);
            this.RecipientLastNameTextBox.Name = "RecipientLastNameTextBox";
            this.RecipientLastNameTextBox.Size = new System.Drawing.Size(453, 20);
            this.RecipientLastNameTextBox.TabIndex = 1;
            // 
            // DoctorFatherNameTextBox
            // 
            this.DoctorFatherNameTextBox.Location = new System.Drawing.Point(166, 219);
            this.DoctorFatherNameTextBox.Name = "DoctorFatherNameTextBox";
            this.DoctorFatherNameTextBox.Size = new System.Drawing.Size(453, 20);
            this.DoctorFatherNameTextBox.TabIndex = 10;
            // 
            // DoctorFirstNameTextBox
            // 
            this.DoctorFirstNameTextBox.Location = new System.Drawing.Point(166, 193);
            this.DoctorFirstNameTextBox.Name = "DoctorFirstNameTextBox";
            this.DoctorFirstNameTextBox.Size = new System.Drawing.Size(453, 20);
            this.DoctorFirstNameTextBox.TabIndex = 9;
            // 
            // DoctorLastNameTextBox
            // 
            this.DoctorLastNameTextBox.Location = new System.Drawing.Point(166, 167);
            this.DoctorLastNameTextBox.Name = "DoctorLastNameTextBox";
            this.DoctorLastNameTextBox.Size = new System.Drawing.Size(453, 20);
            this.DoctorLastNameTextBox.TabIndex = 8;
            // 
            // DoctorSpecialityTextBox
            // 
            this.DoctorSpecialityTextBox.Location = new System.Drawing.Point(166, 140);
            this.DoctorSpecialityTextBox.Name = "DoctorSpecialityTextBox";
            this.DoctorSpecialityTextBox.Size = new System.Drawing.Size(453, 20);
            this.DoctorSpecialityTextBox.TabIndex = 7;
            // 
            // RecipientDocumentTextBox
            // 
            this.RecipientDocumentTextBox.Location = new System.Drawing.Point(17, 169);
            this.RecipientDocumentTextBox.Name = "RecipientDocumentTextBox";
            this.RecipientDocumentTextBox.Size = new System.Drawing.Size(602, 20);
            this.RecipientDocumentTextBox.TabIndex = 5;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(8, 67);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(119, 13);
            this.label25.TabIndex = 6;
            this.label25.Text = "Номер лицензии ЛПУ";
            // 
            // LicenceNumberTextBox
            // 
            this.LicenceNumberTextBox.Location = new System.Drawing.Point(149, 64);
            this.LicenceNumberTextBox.Name = "LicenceNumberTextBox";
            this.LicenceNumberTextBox.Size = new System.Drawing.Size(163, 20);
            this.LicenceNumberTextBox.TabIndex = 4;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(327, 67);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(124, 13);
            this.label26.TabIndex = 8;
            this.label26.Text = "Дата выдачи лицензии";
            // 
            // LicenceDateDateBox
            // 
            this.LicenceDateDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LicenceDateDateBox.EditTextInShortDateFromat = true;
            this.LicenceDateDateBox.Location = new System.Drawing.Point(462, 64);
            this.LicenceDateDateBox.Name = "LicenceDateDateBox";
            this.LicenceDateDateBox.Size = new System.Drawing.Size(157, 20);
            this.LicenceDateDateBox.TabIndex = 5;
            // 
            // ChildRelationTextBox
            // 
            this.ChildRelationTextBox.Location = new System.Drawing.Point(166, 109);
            this.ChildRelationTextBox.Name = "ChildRelationTextBox";
            this.ChildRelationTextBox.Size = new System.Drawing.Size(453, 20);
            this.ChildRelationTextBox.TabIndex = 4;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(14, 112);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(120, 13);
            this.label27.TabIndex = 23;
            this.label27.Text = "Отношение к ребёнку:";
            // 
            // CulledButton
            // 
            this.CulledButton.Location = new System.Drawing.Point(17, 6);
            this.CulledButton.Name = "CulledButton";
            this.CulledButton.Size = new System.Drawing.Size(140, 23);
            this.CulledButton.TabIndex = 0;
            this.CulledButton.Text = "Отбраковать документ";
            this.CulledButton.UseVisualStyleBackColor = true;
            this.CulledButton.Click += new System.EventHandler(this.CulledButton_Click);
            // 
            // Page2
            // 
            this.Page2.Location = new System.Drawing.Point(386, 6);
            this.Page2.Name = "Page2";
            this.Page2.Size = new System.Drawing.Size(233, 23);
            this.Page2.TabIndex = 2;
            this.Page2.Text = "Печать второй стороны";
            this.Page2.UseVisualStyleBackColor = true;
            this.Page2.Click += new System.EventHandler(this.PrintButton_Click);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(658, 620);
            this.panel1.TabIndex = 42;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49.76816F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.23184F));
            this.tableLayoutPanel1.Controls.Add(this.label28, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel3, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label30, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.panel4, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.label31, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.panel5, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.label32, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.panel6, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.panel7, 0, 9);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 10;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 101F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 402F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 328F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 249F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 202F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(658, 620);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // label28
            // 
            this.label28.BackColor = System.Drawing.SystemColors.Highlight;
            this.tableLayoutPanel1.SetColumnSpan(this.label28, 2);
            this.label28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label28.Location = new System.Drawing.Point(3, 101);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(652, 23);
            this.label28.TabIndex = 0;
            this.label28.Text = "Сведения о матери";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tableLayoutPanel1.SetColumnSpan(this.panel2, 2);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.MotherLastNameDbcTextBox);
            this.panel2.Controls.Add(this.ChildNumberBRTHNumBox);
            this.panel2.Controls.Add(this.MotherBirthdayVCLibDateBox);
            this.panel2.Controls.Add(this.ChildNumberLabel);
            this.panel2.Controls.Add(this.KnownOnlyBirthYearCheckBox);
            this.panel2.Controls.Add(this.FirstAppearanceBRTHNumBox);
            this.panel2.Controls.Add(this.MotherFatherNameDbcTextBox);
            this.panel2.Controls.Add(this.FirstAppearanceLabel);
            this.panel2.Controls.Add(this.MotherPlaceGroupBox);
            this.panel2.Controls.Add(this.EducationLabel);
            this.panel2.Controls.Add(this.MotherFatherNameLabel);
            this.panel2.Controls.Add(this.EmploymentLabel);
            this.panel2.Controls.Add(this.FamilyStatusLabel);
            this.panel2.Controls.Add(this.MotherFirstNameLabel);
            this.panel2.Controls.Add(this.EducationDbcComboBoxTbl);
            this.panel2.Controls.Add(this.MotherLastNameLabel);
            this.panel2.Controls.Add(this.FamilyStatusDbcComboBoxTbl);
            this.panel2.Controls.Add(this.MotherBirthdayLabel);
            this.panel2.Controls.Add(this.EmploymentDbcComboBoxTbl);
            this.panel2.Controls.Add(this.MotherFirstNameDbcTextBox);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 127);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(652, 396);
            this.panel2.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tableLayoutPanel1.SetColumnSpan(this.panel3, 2);
            this.panel3.Controls.Add(this.label29);
            this.panel3.Controls.Add(this.NumberDbcTextBox);
            this.panel3.Controls.Add(this.IssueDateVCLibDateBox);
            this.panel3.Controls.Add(this.IssueDateLabel);
            this.panel3.Controls.Add(this.NumberLabel);
            this.panel3.Controls.Add(this.SeriesDbcTextBox);
            this.panel3.Controls.Add(this.label25);
            this.panel3.Controls.Add(this.SeriesLabel);
            this.panel3.Controls.Add(this.LicenceNumberTextBox);
            this.panel3.Controls.Add(this.label26);
            this.panel3.Controls.Add(this.LicenceDateDateBox);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(652, 95);
            this.panel3.TabIndex = 2;
            // 
            // label29
            // 
            this.label29.BackColor = System.Drawing.SystemColors.Highlight;
            this.label29.Dock = System.Windows.Forms.DockStyle.Top;
            this.label29.Location = new System.Drawing.Point(0, 0);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(652, 20);
            this.label29.TabIndex = 0;
            this.label29.Text = "Сведения о документе";
            // 
            // label30
            // 
            this.label30.BackColor = System.Drawing.SystemColors.Highlight;
            this.tableLayoutPanel1.SetColumnSpan(this.label30, 2);
            this.label30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label30.Location = new System.Drawing.Point(3, 526);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(652, 23);
            this.label30.TabIndex = 1;
            this.label30.Text = "Сведения о родах";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tableLayoutPanel1.SetColumnSpan(this.panel4, 2);
            this.panel4.Controls.Add(this.BirthPlaceDbcComboBoxTbl);
            this.panel4.Controls.Add(this.BirthPlaceLabel);
            this.panel4.Controls.Add(this.ChildWeightLabel);
            this.panel4.Controls.Add(this.ChildWeightBRTHNumBox);
            this.panel4.Controls.Add(this.ChildLengthLabel);
            this.panel4.Controls.Add(this.ChildWasBirthDbcComboBoxTbl);
            this.panel4.Controls.Add(this.ChildLengthBRTHNumBox);
            this.panel4.Controls.Add(this.DoctorFatherNameTextBox);
            this.panel4.Controls.Add(this.ChildWasBirthLabel);
            this.panel4.Controls.Add(this.DoctorFirstNameTextBox);
            this.panel4.Controls.Add(this.BornsNumberBRTHNumBox);
            this.panel4.Controls.Add(this.DoctorLastNameTextBox);
            this.panel4.Controls.Add(this.ChildBirthNumberLabel);
            this.panel4.Controls.Add(this.DoctorSpecialityTextBox);
            this.panel4.Controls.Add(this.BornsNumberLabel);
            this.panel4.Controls.Add(this.ChildBirthNumberBRTHNumBox);
            this.panel4.Controls.Add(this.BirthAttendantDbcComboBoxTbl);
            this.panel4.Controls.Add(this.BirthAttendantLabel);
            this.panel4.Controls.Add(this.DirectorFatherNameTextBox);
            this.panel4.Controls.Add(this.label5);
            this.panel4.Controls.Add(this.DirectorFirstNameTextBox);
            this.panel4.Controls.Add(this.label6);
            this.panel4.Controls.Add(this.label7);
            this.panel4.Controls.Add(this.DirectorLastNameTextBox);
            this.panel4.Controls.Add(this.label8);
            this.panel4.Controls.Add(this.label11);
            this.panel4.Controls.Add(this.label10);
            this.panel4.Controls.Add(this.label9);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(3, 552);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(652, 322);
            this.panel4.TabIndex = 4;
            // 
            // label31
            // 
            this.label31.BackColor = System.Drawing.SystemColors.Highlight;
            this.tableLayoutPanel1.SetColumnSpan(this.label31, 2);
            this.label31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label31.Location = new System.Drawing.Point(3, 877);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(652, 22);
            this.label31.TabIndex = 2;
            this.label31.Text = "Сведения о ребенке";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tableLayoutPanel1.SetColumnSpan(this.panel5, 2);
            this.panel5.Controls.Add(this.SexLabel);
            this.panel5.Controls.Add(this.groupBox4);
            this.panel5.Controls.Add(this.ChildBirthdayVCLibDateBox);
            this.panel5.Controls.Add(this.SexDbcComboBoxTbl);
            this.panel5.Controls.Add(this.ChildBirthTimeVCLibDateBox);
            this.panel5.Controls.Add(this.ChildLastNameDbcTextBox);
            this.panel5.Controls.Add(this.ChildBirthdayLabel);
            this.panel5.Controls.Add(this.label1);
            this.panel5.Controls.Add(this.ChildLastNameLabel);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(3, 902);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(652, 243);
            this.panel5.TabIndex = 6;
            // 
            // label32
            // 
            this.label32.BackColor = System.Drawing.SystemColors.Highlight;
            this.tableLayoutPanel1.SetColumnSpan(this.label32, 2);
            this.label32.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label32.Location = new System.Drawing.Point(3, 1148);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(652, 23);
            this.label32.TabIndex = 3;
            this.label32.Text = "Сведения о получателе";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tableLayoutPanel1.SetColumnSpan(this.panel6, 2);
            this.panel6.Controls.Add(this.IsMotherCheckBox);
            this.panel6.Controls.Add(this.RecipientLastNameTextBox);
            this.panel6.Controls.Add(this.label14);
            this.panel6.Controls.Add(this.label13);
            this.panel6.Controls.Add(this.RecipientDocumentTextBox);
            this.panel6.Controls.Add(this.label27);
            this.panel6.Controls.Add(this.label12);
            this.panel6.Controls.Add(this.label15);
            this.panel6.Controls.Add(this.ChildRelationTextBox);
            this.panel6.Controls.Add(this.RecipientFirstNameTextBox);
            this.panel6.Controls.Add(this.RecipientFatherNameTextBox);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(3, 1174);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(652, 196);
            this.panel6.TabIndex = 8;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tableLayoutPanel1.SetColumnSpan(this.panel7, 2);
            this.panel7.Controls.Add(this.CulledButton);
            this.panel7.Controls.Add(this.Page1);
            this.panel7.Controls.Add(this.Page2);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(3, 1376);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(652, 34);
            this.panel7.TabIndex = 9;
            // 
            // NewBirthCertificateForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(658, 1000);
            this.MinimumSize = new System.Drawing.Size(658, 620);
            this.Name = "NewBirthCertificateForm";
            this.Size = new System.Drawing.Size(658, 620);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.MotherPlaceGroupBox.ResumeLayout(false);
            this.MotherPlaceGroupBox.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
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
            this.ResumeLayout(false);

        }

        #endregion

        private PriteTra.UI.DbcTextBox SeriesDbcTextBox;
        private PriteTra.UI.DbcTextBox NumberDbcTextBox;
        private PriteTra.UI.VCLibDateBox IssueDateVCLibDateBox;
        private PriteTra.UI.VCLibDateBox ChildBirthdayVCLibDateBox;
        private PriteTra.UI.VCLibDateBox MotherBirthdayVCLibDateBox;
        private PriteTra.UI.DbcTextBox MotherFirstNameDbcTextBox;
        private PriteTra.UI.DbcTextBox MotherLastNameDbcTextBox;
        private PriteTra.UI.DbcTextBox MotherFatherNameDbcTextBox;
        private PriteTra.UI.DbcTextBox ChildLastNameDbcTextBox;
        private PriteTra.UI.DbcComboBoxTbl FamilyStatusDbcComboBoxTbl;
        private PriteTra.UI.DbcComboBoxTbl EducationDbcComboBoxTbl;
        private PriteTra.UI.DbcComboBoxTbl EmploymentDbcComboBoxTbl;
        private PriteTra.UI.DbcNumBox FirstAppearanceBRTHNumBox;
        private PriteTra.UI.DbcNumBox ChildNumberBRTHNumBox;
        private PriteTra.UI.DbcComboBoxTbl BirthPlaceDbcComboBoxTbl;
        private PriteTra.UI.DbcComboBoxTbl SexDbcComboBoxTbl;
        private PriteTra.UI.DbcNumBox ChildWeightBRTHNumBox;
        private PriteTra.UI.DbcNumBox ChildLengthBRTHNumBox;
        private PriteTra.UI.DbcComboBoxTbl ChildWasBirthDbcComboBoxTbl;
        private PriteTra.UI.DbcNumBox ChildBirthNumberBRTHNumBox;
        private PriteTra.UI.DbcNumBox BornsNumberBRTHNumBox;
        private PriteTra.UI.DbcComboBoxTbl BirthAttendantDbcComboBoxTbl;
        private System.Windows.Forms.Label SeriesLabel;
        private System.Windows.Forms.Label NumberLabel;
        private System.Windows.Forms.Label IssueDateLabel;
        private System.Windows.Forms.Label ChildBirthdayLabel;
        private System.Windows.Forms.Label MotherBirthdayLabel;
        private System.Windows.Forms.Label MotherFirstNameLabel;
        private System.Windows.Forms.Label MotherLastNameLabel;
        private System.Windows.Forms.Label MotherFatherNameLabel;
        private System.Windows.Forms.Label ChildLastNameLabel;
        private System.Windows.Forms.Label FamilyStatusLabel;
        private System.Windows.Forms.Label EducationLabel;
        private System.Windows.Forms.Label EmploymentLabel;
        private System.Windows.Forms.Label FirstAppearanceLabel;
        private System.Windows.Forms.Label ChildNumberLabel;
        private System.Windows.Forms.Label BirthPlaceLabel;
        private System.Windows.Forms.Label SexLabel;
        private System.Windows.Forms.Label ChildWeightLabel;
        private System.Windows.Forms.Label ChildLengthLabel;
        private System.Windows.Forms.Label ChildWasBirthLabel;
        private System.Windows.Forms.Label ChildBirthNumberLabel;
        private System.Windows.Forms.Label BornsNumberLabel;
        private System.Windows.Forms.Label BirthAttendantLabel;
        private PriteTra.UI.VCLibDateBox ChildBirthTimeVCLibDateBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button Page1;
        private PriteTra.UI.DbcTextBox DirectorFirstNameTextBox;
        private PriteTra.UI.DbcTextBox DirectorLastNameTextBox;
        private PriteTra.UI.DbcTextBox DirectorFatherNameTextBox;
        private PriteTra.UI.DbcTextBox RecipientFatherNameTextBox;
        private PriteTra.UI.DbcTextBox RecipientFirstNameTextBox;
        private PriteTra.UI.DbcTextBox RecipientLastNameTextBox;
        private PriteTra.UI.DbcTextBox DoctorFatherNameTextBox;
        private PriteTra.UI.DbcTextBox DoctorFirstNameTextBox;
        private PriteTra.UI.DbcTextBox DoctorLastNameTextBox;
        private PriteTra.UI.DbcTextBox DoctorSpecialityTextBox;
        private PriteTra.UI.DbcTextBox RecipientDocumentTextBox;
        private System.Windows.Forms.GroupBox MotherPlaceGroupBox;
        private System.Windows.Forms.GroupBox groupBox4;
        private PriteTra.UI.DbcTextBox StreetTextBox;
        private PriteTra.UI.DbcTextBox CityTextBox;
        private PriteTra.UI.DbcTextBox DistrictTextBox;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.DbcTextBox SubjectTextBox;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.DbcComboBoxTbl LocationComboBox;
        private System.Windows.Forms.Label label20;
        private PriteTra.UI.DbcTextBox FlatNumBox;
        private System.Windows.Forms.Label label19;
        private PriteTra.UI.DbcComboBoxTbl LocationComboBox1;
        private System.Windows.Forms.Label label24;
        private PriteTra.UI.DbcTextBox CityTextBox1;
        private PriteTra.UI.DbcTextBox DistrictTextBox1;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private PriteTra.UI.DbcTextBox SubjectTextBox1;
        private System.Windows.Forms.Label label23;
        private PriteTra.UI.DbcCheckBox IsMotherCheckBox;
        private System.Windows.Forms.Label label25;
        private PriteTra.UI.DbcTextBox LicenceNumberTextBox;
        private System.Windows.Forms.Label label26;
        private PriteTra.UI.VCLibDateBox LicenceDateDateBox;
        private PriteTra.UI.DbcCheckBox KnownOnlyBirthYearCheckBox;
        private PriteTra.UI.DbcTextBox ChildRelationTextBox;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Button CulledButton;
        private System.Windows.Forms.Button Page2;
        private PriteTra.UI.DbcCheckBox MotherPlaceCheckBox;
        private PriteTra.UI.DbcTextBox HouseTextBox;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
    }
}
