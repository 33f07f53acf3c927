namespace AKUZ.Client
{
    partial class VacctinationPreventNewForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.FillButton = new System.Windows.Forms.Button();
            this.PaymentTypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label16 = new System.Windows.Forms.Label();
            this.EpidDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ReactionTextBox = new PriteTra.UI.DbcTextBox();
            this.IsReactionNoCheckBox = new PriteTra.UI.DbcCheckBox();
            this.VaccinationDataGrid = new PriteTra.UI.DbcDataGridView();
            this.label10 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.DoseTypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.ControlNumber = new PriteTra.UI.DbcTextBox();
            this.SeriaTextBox = new PriteTra.UI.DbcTextBox();
            this.ExpiryDate = new PriteTra.UI.VCLibDateBox();
            this.VaccineTypeLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DoseTextBox = new PriteTra.UI.DbcTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.AgeTextBox = new PriteTra.UI.DbcTextBox();
            this.VaccineLandTextBox = new PriteTra.UI.DbcTextBox();
            this.DescrTextBox = new PriteTra.UI.DbcTextBox();
            this.VacctineProducerTextBox = new PriteTra.UI.DbcTextBox();
            this.DateExecuteDateBox = new PriteTra.UI.VCLibDateBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.postLinkBox1 = new PriteTra.UI.PostLinkBox();
            this.label1 = new System.Windows.Forms.Label();
            this.MainTabControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label14 = new System.Windows.Forms.Label();
            this.MarkTextBox = new System.Windows.Forms.TextBox();
            this.MedicamentsButton = new System.Windows.Forms.Button();
            this.LPUTextBox = new PriteTra.UI.DbcTextBox();
            this.LpuMainLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.anotherLpuRadioButton = new System.Windows.Forms.RadioButton();
            this.currentLpuRadioButton = new System.Windows.Forms.RadioButton();
            this.label21 = new System.Windows.Forms.Label();
            this.SignalInfoTextBox = new PriteTra.UI.DbcTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.GTINDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.IntegrationButton = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.ReactionsListView = new PriteTra.UI.VCLibListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.patientInfoForm1 = new PatientInfoForm();
            this.BarCodeTimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VaccinationDataGrid)).BeginInit();
            this.MainTabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // FillButton
            // 
            this.FillButton.Location = new System.Drawing.Point(626, 31);
            this.FillButton.Name = "FillButton";
            this.FillButton.Size = new System.Drawing.Size(98, 20);
            this.FillButton.TabIndex = 2;
            this.FillButton.Text = "Заполнить";
            this.FillButton.Click += new System.EventHandler(this.FillButton_Click);
            // 
            // PaymentTypeComboBox
            // 
            this.PaymentTypeComboBox.AutoCompleteCustomSource.AddRange(new string[] {
            "8",
            "9",
            "10"});
            this.PaymentTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PaymentTypeComboBox.EnumAutoFillMode = true;
            this.PaymentTypeComboBox.FormattingEnabled = true;
            this.PaymentTypeComboBox.Location = new System.Drawing.Point(591, 6);
            this.PaymentTypeComboBox.Name = "PaymentTypeComboBox";
            this.PaymentTypeComboBox.Size = new System.Drawing.Size(134, 21);
            this.PaymentTypeComboBox.TabIndex = 106;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(519, 9);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(66, 13);
            this.label16.TabIndex = 107;
            this.label16.Text = "Вид оплаты";
            // 
            // EpidDbcCheckBox
            // 
            this.EpidDbcCheckBox.AutoSize = true;
            this.EpidDbcCheckBox.ForceEditable = true;
            this.EpidDbcCheckBox.Location = new System.Drawing.Point(588, 139);
            this.EpidDbcCheckBox.Name = "EpidDbcCheckBox";
            this.EpidDbcCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.EpidDbcCheckBox.Size = new System.Drawing.Size(135, 17);
            this.EpidDbcCheckBox.TabIndex = 11;
            this.EpidDbcCheckBox.Text = "По эпид. показаниям";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.ReactionTextBox);
            this.groupBox2.Controls.Add(this.IsReactionNoCheckBox);
            this.groupBox2.Location = new System.Drawing.Point(11, 292);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(41, 90);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Реакция на вакцинацию";
            this.groupBox2.Visible = false;
            // 
            // ReactionTextBox
            // 
            this.ReactionTextBox.Location = new System.Drawing.Point(10, 36);
            this.ReactionTextBox.Multiline = true;
            this.ReactionTextBox.Name = "ReactionTextBox";
            this.ReactionTextBox.Size = new System.Drawing.Size(713, 48);
            this.ReactionTextBox.TabIndex = 0;
            this.ReactionTextBox.TextChanged += new System.EventHandler(this.ReactionTextBox_TextChanged);
            // 
            // IsReactionNoCheckBox
            // 
            this.IsReactionNoCheckBox.AutoSize = true;
            this.IsReactionNoCheckBox.Checked = true;
            this.IsReactionNoCheckBox.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.IsReactionNoCheckBox.ForceReadOnly = true;
            this.IsReactionNoCheckBox.Location = new System.Drawing.Point(7, 16);
            this.IsReactionNoCheckBox.Name = "IsReactionNoCheckBox";
            this.IsReactionNoCheckBox.Size = new System.Drawing.Size(213, 17);
            this.IsReactionNoCheckBox.TabIndex = 115;
            this.IsReactionNoCheckBox.Text = "В пределах физиологической нормы";
            this.IsReactionNoCheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // VaccinationDataGrid
            // 
            this.VaccinationDataGrid.BackgroundColor = System.Drawing.Color.MintCream;
            this.VaccinationDataGrid.Context = null;
            this.VaccinationDataGrid.ForceEditable = false;
            this.VaccinationDataGrid.ForceReadOnly = false;
            this.VaccinationDataGrid.Location = new System.Drawing.Point(142, 248);
            this.VaccinationDataGrid.Name = "VaccinationDataGrid";
            this.VaccinationDataGrid.ParentControl = null;
            this.VaccinationDataGrid.Size = new System.Drawing.Size(581, 104);
            this.VaccinationDataGrid.StyleType = null;
            this.VaccinationDataGrid.TabIndex = 16;
            this.VaccinationDataGrid.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.VaccinationDataGrid_EditingControlShowing);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(301, 166);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(102, 13);
            this.label10.TabIndex = 10;
            this.label10.Text = "Контр. номер (ISN)";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(290, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 13);
            this.label2.TabIndex = 53;
            this.label2.Text = "Возраст";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 86);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(34, 13);
            this.label3.TabIndex = 53;
            this.label3.Text = "Доза";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DoseTypeComboBox
            // 
            this.DoseTypeComboBox.ChoiceAttributeMode = true;
            this.DoseTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DoseTypeComboBox.FormattingEnabled = true;
            this.DoseTypeComboBox.Location = new System.Drawing.Point(204, 82);
            this.DoseTypeComboBox.Name = "DoseTypeComboBox";
            this.DoseTypeComboBox.Size = new System.Drawing.Size(75, 21);
            this.DoseTypeComboBox.TabIndex = 6;
            // 
            // ControlNumber
            // 
            this.ControlNumber.Location = new System.Drawing.Point(429, 163);
            this.ControlNumber.Name = "ControlNumber";
            this.ControlNumber.Size = new System.Drawing.Size(294, 20);
            this.ControlNumber.TabIndex = 13;
            // 
            // SeriaTextBox
            // 
            this.SeriaTextBox.Location = new System.Drawing.Point(345, 134);
            this.SeriaTextBox.Name = "SeriaTextBox";
            this.SeriaTextBox.Size = new System.Drawing.Size(240, 20);
            this.SeriaTextBox.TabIndex = 10;
            // 
            // ExpiryDate
            // 
            this.ExpiryDate.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ExpiryDate.EditTextInShortDateFromat = true;
            this.ExpiryDate.Location = new System.Drawing.Point(90, 137);
            this.ExpiryDate.Name = "ExpiryDate";
            this.ExpiryDate.Size = new System.Drawing.Size(205, 20);
            this.ExpiryDate.TabIndex = 9;
            // 
            // VaccineTypeLinkBox
            // 
            this.VaccineTypeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.VaccineTypeLinkBox.EnteredText = "";
            this.VaccineTypeLinkBox.Location = new System.Drawing.Point(143, 31);
            this.VaccineTypeLinkBox.Name = "VaccineTypeLinkBox";
            this.VaccineTypeLinkBox.Size = new System.Drawing.Size(477, 20);
            this.VaccineTypeLinkBox.TabIndex = 1;
            this.VaccineTypeLinkBox.OnEdited += new System.EventHandler(this.VaccineTypeLinkBox_OnEdited);
            // 
            // DoseTextBox
            // 
            this.DoseTextBox.Location = new System.Drawing.Point(143, 83);
            this.DoseTextBox.Name = "DoseTextBox";
            this.DoseTextBox.Size = new System.Drawing.Size(55, 20);
            this.DoseTextBox.TabIndex = 5;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(3, 141);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(81, 13);
            this.label11.TabIndex = 53;
            this.label11.Text = "Срок годности";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(301, 138);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(38, 13);
            this.label5.TabIndex = 53;
            this.label5.Text = "Серия";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(2, 248);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(134, 13);
            this.label4.TabIndex = 102;
            this.label4.Text = "Наименование прививок";
            // 
            // AgeTextBox
            // 
            this.AgeTextBox.ForceReadOnly = true;
            this.AgeTextBox.Location = new System.Drawing.Point(345, 6);
            this.AgeTextBox.Name = "AgeTextBox";
            this.AgeTextBox.Size = new System.Drawing.Size(168, 20);
            this.AgeTextBox.TabIndex = 1;
            // 
            // VaccineLandTextBox
            // 
            this.VaccineLandTextBox.ForceReadOnly = true;
            this.VaccineLandTextBox.Location = new System.Drawing.Point(143, 57);
            this.VaccineLandTextBox.Name = "VaccineLandTextBox";
            this.VaccineLandTextBox.Size = new System.Drawing.Size(138, 20);
            this.VaccineLandTextBox.TabIndex = 3;
            // 
            // DescrTextBox
            // 
            this.DescrTextBox.ForceReadOnly = true;
            this.DescrTextBox.Location = new System.Drawing.Point(390, 82);
            this.DescrTextBox.Name = "DescrTextBox";
            this.DescrTextBox.Size = new System.Drawing.Size(334, 20);
            this.DescrTextBox.TabIndex = 7;
            // 
            // VacctineProducerTextBox
            // 
            this.VacctineProducerTextBox.ForceReadOnly = true;
            this.VacctineProducerTextBox.Location = new System.Drawing.Point(390, 57);
            this.VacctineProducerTextBox.Name = "VacctineProducerTextBox";
            this.VacctineProducerTextBox.Size = new System.Drawing.Size(334, 20);
            this.VacctineProducerTextBox.TabIndex = 4;
            // 
            // DateExecuteDateBox
            // 
            this.DateExecuteDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateExecuteDateBox.EditTextInShortDateFromat = true;
            this.DateExecuteDateBox.Location = new System.Drawing.Point(143, 6);
            this.DateExecuteDateBox.Name = "DateExecuteDateBox";
            this.DateExecuteDateBox.Size = new System.Drawing.Size(136, 20);
            this.DateExecuteDateBox.TabIndex = 0;
            this.DateExecuteDateBox.OnEdited += new System.EventHandler(this.DateExecuteDateBox_OnEdited);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(3, 33);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(82, 13);
            this.label8.TabIndex = 102;
            this.label8.Text = "Вид препарата";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 60);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(115, 13);
            this.label7.TabIndex = 99;
            this.label7.Text = "Страна изготовителя";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(286, 86);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(104, 13);
            this.label9.TabIndex = 99;
            this.label9.Text = "Описание вакцины";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(286, 60);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(86, 13);
            this.label6.TabIndex = 99;
            this.label6.Text = "Производитель";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(3, 6);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(96, 13);
            this.label18.TabIndex = 37;
            this.label18.Text = "Дата проведения";
            // 
            // postLinkBox1
            // 
            this.postLinkBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.postLinkBox1.EnteredText = "";
            this.postLinkBox1.Location = new System.Drawing.Point(37, 568);
            this.postLinkBox1.Name = "postLinkBox1";
            this.postLinkBox1.Size = new System.Drawing.Size(701, 20);
            this.postLinkBox1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(0, 571);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 13);
            this.label1.TabIndex = 37;
            this.label1.Text = "Врач";
            // 
            // MainTabControl
            // 
            this.MainTabControl.Controls.Add(this.tabPage1);
            this.MainTabControl.Controls.Add(this.tabPage2);
            this.MainTabControl.Location = new System.Drawing.Point(3, 96);
            this.MainTabControl.Name = "MainTabControl";
            this.MainTabControl.SelectedIndex = 0;
            this.MainTabControl.Size = new System.Drawing.Size(738, 466);
            this.MainTabControl.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label14);
            this.tabPage1.Controls.Add(this.MarkTextBox);
            this.tabPage1.Controls.Add(this.MedicamentsButton);
            this.tabPage1.Controls.Add(this.LPUTextBox);
            this.tabPage1.Controls.Add(this.LpuMainLinkBox);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Controls.Add(this.label21);
            this.tabPage1.Controls.Add(this.SignalInfoTextBox);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Controls.Add(this.FillButton);
            this.tabPage1.Controls.Add(this.DateExecuteDateBox);
            this.tabPage1.Controls.Add(this.PaymentTypeComboBox);
            this.tabPage1.Controls.Add(this.label18);
            this.tabPage1.Controls.Add(this.label16);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.EpidDbcCheckBox);
            this.tabPage1.Controls.Add(this.label9);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.VacctineProducerTextBox);
            this.tabPage1.Controls.Add(this.VaccinationDataGrid);
            this.tabPage1.Controls.Add(this.DescrTextBox);
            this.tabPage1.Controls.Add(this.label10);
            this.tabPage1.Controls.Add(this.VaccineLandTextBox);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.AgeTextBox);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.DoseTypeComboBox);
            this.tabPage1.Controls.Add(this.label13);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.ControlNumber);
            this.tabPage1.Controls.Add(this.label11);
            this.tabPage1.Controls.Add(this.GTINDbcTextBox);
            this.tabPage1.Controls.Add(this.SeriaTextBox);
            this.tabPage1.Controls.Add(this.DoseTextBox);
            this.tabPage1.Controls.Add(this.ExpiryDate);
            this.tabPage1.Controls.Add(this.VaccineTypeLinkBox);
            this.tabPage1.Controls.Add(this.IntegrationButton);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(730, 440);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Выполнение вакцинации";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(3, 111);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(94, 13);
            this.label14.TabIndex = 116;
            this.label14.Text = "Код маркировки:";
            // 
            // MarkTextBox
            // 
            this.MarkTextBox.Location = new System.Drawing.Point(142, 108);
            this.MarkTextBox.Name = "MarkTextBox";
            this.MarkTextBox.Size = new System.Drawing.Size(581, 20);
            this.MarkTextBox.TabIndex = 8;
            this.MarkTextBox.TextChanged += new System.EventHandler(this.MarkTextBox_TextChanged);
            // 
            // MedicamentsButton
            // 
            this.MedicamentsButton.Location = new System.Drawing.Point(142, 411);
            this.MedicamentsButton.Name = "MedicamentsButton";
            this.MedicamentsButton.Size = new System.Drawing.Size(182, 23);
            this.MedicamentsButton.TabIndex = 18;
            this.MedicamentsButton.Text = "Медикаменты";
            this.MedicamentsButton.UseVisualStyleBackColor = true;
            this.MedicamentsButton.Click += new System.EventHandler(this.MedicamentsButton_Click);
            // 
            // LPUTextBox
            // 
            this.LPUTextBox.ForceReadOnly = true;
            this.LPUTextBox.Location = new System.Drawing.Point(142, 223);
            this.LPUTextBox.Name = "LPUTextBox";
            this.LPUTextBox.Size = new System.Drawing.Size(581, 20);
            this.LPUTextBox.TabIndex = 15;
            // 
            // LpuMainLinkBox
            // 
            this.LpuMainLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LpuMainLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LpuMainLinkBox.EnteredText = "";
            this.LpuMainLinkBox.Location = new System.Drawing.Point(142, 200);
            this.LpuMainLinkBox.Name = "LpuMainLinkBox";
            this.LpuMainLinkBox.Size = new System.Drawing.Size(581, 20);
            this.LpuMainLinkBox.TabIndex = 14;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.anotherLpuRadioButton);
            this.groupBox3.Controls.Add(this.currentLpuRadioButton);
            this.groupBox3.Location = new System.Drawing.Point(6, 218);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(115, 20);
            this.groupBox3.TabIndex = 12;
            this.groupBox3.TabStop = false;
            // 
            // anotherLpuRadioButton
            // 
            this.anotherLpuRadioButton.AutoSize = true;
            this.anotherLpuRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.anotherLpuRadioButton.Location = new System.Drawing.Point(62, 3);
            this.anotherLpuRadioButton.Name = "anotherLpuRadioButton";
            this.anotherLpuRadioButton.Size = new System.Drawing.Size(53, 16);
            this.anotherLpuRadioButton.TabIndex = 1;
            this.anotherLpuRadioButton.TabStop = true;
            this.anotherLpuRadioButton.Text = "Другое";
            this.anotherLpuRadioButton.UseVisualStyleBackColor = true;
            this.anotherLpuRadioButton.CheckedChanged += new System.EventHandler(this.anotherLpuRadioButton_CheckedChanged);
            // 
            // currentLpuRadioButton
            // 
            this.currentLpuRadioButton.AutoSize = true;
            this.currentLpuRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.currentLpuRadioButton.Location = new System.Drawing.Point(1, 3);
            this.currentLpuRadioButton.Name = "currentLpuRadioButton";
            this.currentLpuRadioButton.Size = new System.Drawing.Size(61, 16);
            this.currentLpuRadioButton.TabIndex = 0;
            this.currentLpuRadioButton.TabStop = true;
            this.currentLpuRadioButton.Text = "Текущее";
            this.currentLpuRadioButton.UseVisualStyleBackColor = true;
            this.currentLpuRadioButton.CheckedChanged += new System.EventHandler(this.anotherLpuRadioButton_CheckedChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(4, 204);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(24, 13);
            this.label21.TabIndex = 113;
            this.label21.Text = "МО";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SignalInfoTextBox
            // 
            this.SignalInfoTextBox.Location = new System.Drawing.Point(142, 358);
            this.SignalInfoTextBox.Multiline = true;
            this.SignalInfoTextBox.Name = "SignalInfoTextBox";
            this.SignalInfoTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.SignalInfoTextBox.Size = new System.Drawing.Size(581, 47);
            this.SignalInfoTextBox.TabIndex = 17;
            this.SignalInfoTextBox.TabStop = false;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(2, 358);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(134, 31);
            this.label12.TabIndex = 111;
            this.label12.Text = "Сигнальная информация";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(7, 167);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(33, 13);
            this.label13.TabIndex = 53;
            this.label13.Text = "GTIN";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // GTINDbcTextBox
            // 
            this.GTINDbcTextBox.Location = new System.Drawing.Point(90, 163);
            this.GTINDbcTextBox.Name = "GTINDbcTextBox";
            this.GTINDbcTextBox.Size = new System.Drawing.Size(205, 20);
            this.GTINDbcTextBox.TabIndex = 12;
            // 
            // IntegrationButton
            // 
            this.IntegrationButton.Location = new System.Drawing.Point(625, 411);
            this.IntegrationButton.Name = "IntegrationButton";
            this.IntegrationButton.Size = new System.Drawing.Size(101, 23);
            this.IntegrationButton.TabIndex = 109;
            this.IntegrationButton.Text = "Списание";
            this.IntegrationButton.UseVisualStyleBackColor = true;
            this.IntegrationButton.Click += new System.EventHandler(this.IntegrationButton_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.ReactionsListView);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(730, 440);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Реакция";
            // 
            // ReactionsListView
            // 
            this.ReactionsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.ReactionsListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ReactionsListView.FocusColor = System.Drawing.SystemColors.Info;
            this.ReactionsListView.FormContext = "operator";
            this.ReactionsListView.FullRowSelect = true;
            this.ReactionsListView.GridLines = true;
            this.ReactionsListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.ReactionsListView.HideSelection = false;
            this.ReactionsListView.Location = new System.Drawing.Point(3, 3);
            this.ReactionsListView.MultiSelect = false;
            this.ReactionsListView.Name = "ReactionsListView";
            this.ReactionsListView.SelectedObject = null;
            this.ReactionsListView.ShowItemToolTips = true;
            this.ReactionsListView.Size = new System.Drawing.Size(724, 434);
            this.ReactionsListView.StyleType = null;
            this.ReactionsListView.TabIndex = 1;
            this.ReactionsListView.UseCompatibleStateImageBehavior = false;
            this.ReactionsListView.View = System.Windows.Forms.View.Details;
            this.ReactionsListView.ViewFilter = null;
            this.ReactionsListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.ReactionsListView_OnAdd);
            this.ReactionsListView.OnDeleted += new PriteTra.UI.DbcListViewEventHandler(this.ReactionsListView_OnDeleted);
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Интервал";
            this.columnHeader2.Width = 105;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Тип реакции";
            this.columnHeader3.Width = 126;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Степень тяжести";
            this.columnHeader4.Width = 255;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.patientInfoForm1);
            this.groupBox1.Location = new System.Drawing.Point(4, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(737, 86);
            this.groupBox1.TabIndex = 38;
            this.groupBox1.TabStop = false;
            // 
            // patientInfoForm1
            // 
            this.patientInfoForm1.BackColor = System.Drawing.SystemColors.Control;
            this.patientInfoForm1.DisplayAttributes = null;
            this.patientInfoForm1.DisplayFormat = null;
            this.patientInfoForm1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.patientInfoForm1.InModalState = false;
            this.patientInfoForm1.IsolationLevel = System.Data.IsolationLevel.Unspecified;
            this.patientInfoForm1.Location = new System.Drawing.Point(3, 16);
            this.patientInfoForm1.MinimumSize = new System.Drawing.Size(414, 61);
            this.patientInfoForm1.Name = "patientInfoForm1";
            this.patientInfoForm1.ShowErrorsForm = true;
            this.patientInfoForm1.Size = new System.Drawing.Size(731, 67);
            this.patientInfoForm1.TabIndex = 3;
            this.patientInfoForm1.TabStop = false;
            // 
            // BarCodeTimer
            // 
            this.BarCodeTimer.Interval = 500;
            this.BarCodeTimer.Tick += new System.EventHandler(this.BarCodeTimer_Tick);
            // 
            // VacctinationPreventNewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.MainTabControl);
            this.Controls.Add(this.postLinkBox1);
            this.Controls.Add(this.label1);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.MaximumSize = new System.Drawing.Size(744, 596);
            this.MinimumSize = new System.Drawing.Size(744, 596);
            this.Name = "VacctinationPreventNewForm";
            this.Size = new System.Drawing.Size(744, 596);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VaccinationDataGrid)).EndInit();
            this.MainTabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private PriteTra.UI.PostLinkBox postLinkBox1;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibDateBox DateExecuteDateBox;
        private PriteTra.UI.DbcCheckBox IsReactionNoCheckBox;
        private PriteTra.UI.DbcTextBox ReactionTextBox;
        private PriteTra.UI.DbcTextBox DoseTextBox;
        private PriteTra.UI.DbcTextBox VacctineProducerTextBox;
        private System.Windows.Forms.GroupBox groupBox2;
        private PriteTra.UI.VCLibLinkBox VaccineTypeLinkBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private PriteTra.UI.DbcComboBoxTbl DoseTypeComboBox;
        private PriteTra.UI.DbcTextBox SeriaTextBox;
        private PriteTra.UI.DbcTextBox VaccineLandTextBox;
        private System.Windows.Forms.Label label7;
        private PriteTra.UI.DbcTextBox DescrTextBox;
        private System.Windows.Forms.Label label9;
        private PriteTra.UI.VCLibDateBox ExpiryDate;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private PriteTra.UI.DbcTextBox ControlNumber;
        private PriteTra.UI.DbcDataGridView VaccinationDataGrid;
        private PriteTra.UI.DbcTextBox AgeTextBox;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.DbcCheckBox EpidDbcCheckBox;
        private PriteTra.UI.DbcComboBoxTbl PaymentTypeComboBox;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button FillButton;
        private System.Windows.Forms.TabControl MainTabControl;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private PriteTra.UI.VCLibListView ReactionsListView;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.GroupBox groupBox1;
        private PatientInfoForm patientInfoForm1;
        private System.Windows.Forms.Button IntegrationButton;
        private PriteTra.UI.DbcTextBox SignalInfoTextBox;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton anotherLpuRadioButton;
        private System.Windows.Forms.RadioButton currentLpuRadioButton;
        private System.Windows.Forms.Label label21;
        private PriteTra.UI.DbcTextBox LPUTextBox;
        private PriteTra.UI.VCLibLinkBox LpuMainLinkBox;
        private System.Windows.Forms.Button MedicamentsButton;
        private System.Windows.Forms.Label label13;
        private PriteTra.UI.DbcTextBox GTINDbcTextBox;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox MarkTextBox;
        private System.Windows.Forms.Timer BarCodeTimer;
    }
}
