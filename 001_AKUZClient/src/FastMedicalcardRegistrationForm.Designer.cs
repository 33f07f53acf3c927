namespace AKUZ.Client
{
  partial class FastMedicalcardRegistrationForm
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FastMedicalcardRegistrationForm));
      this.groupBox2 = new System.Windows.Forms.GroupBox();
      this.StrtuctureBedLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.label14 = new System.Windows.Forms.Label();
      this.MovementTimeDateDateBox = new PriteTra.UI.VCLibDateBox();
      this.label11 = new System.Windows.Forms.Label();
      this.DivisionLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.label10 = new System.Windows.Forms.Label();
      this.label13 = new System.Windows.Forms.Label();
      this.MovementTimeDateBox = new PriteTra.UI.VCLibDateBox();
      this.MovementDateDateBox = new PriteTra.UI.VCLibDateBox();
      this.tabControl1 = new System.Windows.Forms.TabControl();
      this.tabPage4 = new System.Windows.Forms.TabPage();
      this.DelObjServButton = new System.Windows.Forms.Button();
      this.glassButton2 = new PriteTra.UI.GlassButton();
      this.DelInspectiontosiffilisButton = new System.Windows.Forms.Button();
      this.DelPrepareDataHospitalisationButton = new System.Windows.Forms.Button();
      this.DelDirectButton = new System.Windows.Forms.Button();
      this.specialButtonPrepareToHosp = new PriteTra.UI.GlassButton();
      this.specialButtonDirection = new PriteTra.UI.GlassButton();
      this.specialButtonToSifilis = new PriteTra.UI.GlassButton();
      this.tabPage1 = new System.Windows.Forms.TabPage();
      this.MentalDataGroupBox = new System.Windows.Forms.GroupBox();
      this.MentalHospitalAdmissionTypeLabel = new System.Windows.Forms.Label();
      this.MentalHospitalAdmissionTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
      this.label22 = new System.Windows.Forms.Label();
      this.HospitalizationStateComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
      this.label27 = new System.Windows.Forms.Label();
      this.label4 = new System.Windows.Forms.Label();
      this.label12 = new System.Windows.Forms.Label();
      this.label25 = new System.Windows.Forms.Label();
      this.label3 = new System.Windows.Forms.Label();
      this.HospitalizationReasonComboBox = new PriteTra.UI.DbcComboBoxTbl();
      this.TraumaTypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
      this.SickStartTimeComboBox = new PriteTra.UI.DbcComboBoxTbl();
      this.HospitalizationNumberComboBox = new PriteTra.UI.DbcComboBoxTbl();
      this.HospitalizationTypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
      this.TransportTypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
      this.label2 = new System.Windows.Forms.Label();
      this.tabPage3 = new System.Windows.Forms.TabPage();
      this.label8 = new System.Windows.Forms.Label();
      this.ChildMoventmentsListView = new PriteTra.UI.VCLibListView();
      this.columnHeader10 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
      this.columnHeader11 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
      this.columnHeader12 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
      this.columnHeader13 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
      this.columnHeader14 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
      this.ChildListView = new PriteTra.UI.VCLibListView();
      this.columnHeader3 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
      this.columnHeader4 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
      this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
      this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
      this.tabPage2 = new System.Windows.Forms.TabPage();
      this.AccompanyListView = new PriteTra.UI.VCLibListView();
      this.columnHeader22 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
      this.columnHeader23 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
      this.columnHeader24 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
      this.columnHeader25 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
      this.columnHeader26 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
      this.groupBox3 = new System.Windows.Forms.GroupBox();
      this.patientInfoForm1 = new AKUZ.Client.PatientHospitalInfoForm();
      this.dbcCheckBox1 = new PriteTra.UI.DbcCheckBox();
      this.DeliveryDateBox = new PriteTra.UI.VCLibDateBox();
      this.EventDateDateBox = new PriteTra.UI.VCLibDateBox();
      this.label6 = new System.Windows.Forms.Label();
      this.label7 = new System.Windows.Forms.Label();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.MovenmentsListView = new PriteTra.UI.VCLibListView();
      this.columnHeader5 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
      this.columnHeader6 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
      this.columnHeader7 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
      this.columnHeader8 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
      this.columnHeader9 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
      this.label1 = new System.Windows.Forms.Label();
      this.label5 = new System.Windows.Forms.Label();
      this.CloseDateDateBox = new PriteTra.UI.VCLibDateBox();
      this.OutcomeTimeDateBox = new PriteTra.UI.VCLibDateBox();
      this.splitContainer1 = new System.Windows.Forms.SplitContainer();
      this.NumberIBControl = new PriteTra.UI.VCPageControl();
      this.MedCardNumberPage = new PriteTra.UI.VCPage();
      this.NumberPanel = new System.Windows.Forms.Panel();
      this.label58 = new System.Windows.Forms.Label();
      this.MedCardNumberTextBox = new PriteTra.UI.DbcTextBox();
      this.FullMedCardNumberPage = new PriteTra.UI.VCPage();
      this.FullNumberPanel = new System.Windows.Forms.Panel();
      this.Refreshbutton = new VCLib.WinForms.Controls.WinUIButton();
      this.label16 = new System.Windows.Forms.Label();
      this.FullMedCardNumberWaterMark = new PriteTra.UI.DbcTextBoxWaterMark();
      ((System.ComponentModel.ISupportInitialize)this.errorProvider).BeginInit();
      this.presetProvider.BeginInit();
      this.helpProvider.BeginInit();
      this.groupBox2.SuspendLayout();
      this.tabControl1.SuspendLayout();
      this.tabPage4.SuspendLayout();
      this.tabPage1.SuspendLayout();
      this.MentalDataGroupBox.SuspendLayout();
      this.tabPage3.SuspendLayout();
      this.tabPage2.SuspendLayout();
      this.groupBox3.SuspendLayout();
      this.groupBox1.SuspendLayout();
      this.splitContainer1.Panel1.SuspendLayout();
      this.splitContainer1.Panel2.SuspendLayout();
      this.splitContainer1.SuspendLayout();
      this.NumberIBControl.SuspendLayout();
      this.MedCardNumberPage.SuspendLayout();
      this.FullMedCardNumberPage.SuspendLayout();
      this.SuspendLayout();
      // 
      // groupBox2
      // 
      this.groupBox2.Controls.Add(this.StrtuctureBedLinkBox);
      this.groupBox2.Controls.Add(this.label14);
      this.groupBox2.Controls.Add(this.MovementTimeDateDateBox);
      this.groupBox2.Controls.Add(this.label11);
      this.groupBox2.Controls.Add(this.DivisionLinkBox);
      this.groupBox2.Controls.Add(this.label10);
      this.groupBox2.Controls.Add(this.label13);
      this.groupBox2.Controls.Add(this.MovementTimeDateBox);
      this.groupBox2.Controls.Add(this.MovementDateDateBox);
      this.groupBox2.Location = new System.Drawing.Point(5, 146);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.Size = new System.Drawing.Size(733, 78);
      this.groupBox2.TabIndex = 7;
      this.groupBox2.TabStop = false;
      this.groupBox2.Text = "Сведения о госпитализации";
      // 
      // StrtuctureBedLinkBox
      // 
      this.StrtuctureBedLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.StrtuctureBedLinkBox.EnteredText = "";
      this.StrtuctureBedLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
      this.StrtuctureBedLinkBox.Location = new System.Drawing.Point(517, 45);
      this.StrtuctureBedLinkBox.Name = "StrtuctureBedLinkBox";
      this.StrtuctureBedLinkBox.Size = new System.Drawing.Size(212, 20);
      this.StrtuctureBedLinkBox.TabIndex = 4;
      this.StrtuctureBedLinkBox.OnSelecting += new System.EventHandler(this.StrtuctureBedLinkBox_OnSelecting);
      // 
      // label14
      // 
      this.label14.AutoSize = true;
      this.label14.Location = new System.Drawing.Point(425, 48);
      this.label14.Name = "label14";
      this.label14.Size = new System.Drawing.Size(86, 13);
      this.label14.TabIndex = 9;
      this.label14.Text = "Профиль койки";
      // 
      // MovementTimeDateDateBox
      // 
      this.MovementTimeDateDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.MovementTimeDateDateBox.EditTextInShortDateFromat = true;
      this.MovementTimeDateDateBox.Location = new System.Drawing.Point(517, 19);
      this.MovementTimeDateDateBox.Name = "MovementTimeDateDateBox";
      this.MovementTimeDateDateBox.Size = new System.Drawing.Size(123, 20);
      this.MovementTimeDateDateBox.TabIndex = 1;
      this.MovementTimeDateDateBox.OnEdited += new System.EventHandler(this.MovementTimeDateDateBox_OnEdited);
      // 
      // label11
      // 
      this.label11.AutoSize = true;
      this.label11.Location = new System.Drawing.Point(368, 21);
      this.label11.Name = "label11";
      this.label11.Size = new System.Drawing.Size(143, 13);
      this.label11.TabIndex = 7;
      this.label11.Text = "Фактическое поступление";
      // 
      // DivisionLinkBox
      // 
      this.DivisionLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.DivisionLinkBox.EnteredText = "";
      this.DivisionLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
      this.DivisionLinkBox.Location = new System.Drawing.Point(214, 45);
      this.DivisionLinkBox.Name = "DivisionLinkBox";
      this.DivisionLinkBox.Size = new System.Drawing.Size(205, 20);
      this.DivisionLinkBox.TabIndex = 3;
      this.DivisionLinkBox.OnEdited += new System.EventHandler(this.DivisionLinkBox_OnEdited);
      this.DivisionLinkBox.OnSelecting += new System.EventHandler(this.DivisionLinkBox_OnSelecting);
      // 
      // label10
      // 
      this.label10.AutoSize = true;
      this.label10.Location = new System.Drawing.Point(5, 21);
      this.label10.Name = "label10";
      this.label10.Size = new System.Drawing.Size(118, 13);
      this.label10.TabIndex = 6;
      this.label10.Text = "Дата госпитализации";
      // 
      // label13
      // 
      this.label13.AutoSize = true;
      this.label13.Location = new System.Drawing.Point(5, 48);
      this.label13.Name = "label13";
      this.label13.Size = new System.Drawing.Size(203, 13);
      this.label13.TabIndex = 8;
      this.label13.Text = "Отделение первичной госпитализации";
      // 
      // MovementTimeDateBox
      // 
      this.MovementTimeDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.MovementTimeDateBox.ButtonVisible = false;
      this.MovementTimeDateBox.DateTimeFormat = "HH:mm";
      this.MovementTimeDateBox.EditTextInShortDateFromat = true;
      this.MovementTimeDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
      this.MovementTimeDateBox.Location = new System.Drawing.Point(646, 19);
      this.MovementTimeDateBox.Name = "MovementTimeDateBox";
      this.MovementTimeDateBox.Size = new System.Drawing.Size(84, 20);
      this.MovementTimeDateBox.TabIndex = 2;
      this.MovementTimeDateBox.OnEdited += new System.EventHandler(this.MovementTimeDateBox_OnEdited);
      // 
      // MovementDateDateBox
      // 
      this.MovementDateDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.MovementDateDateBox.ForceReadOnly = true;
      this.MovementDateDateBox.Location = new System.Drawing.Point(137, 19);
      this.MovementDateDateBox.Name = "MovementDateDateBox";
      this.MovementDateDateBox.Size = new System.Drawing.Size(123, 20);
      this.MovementDateDateBox.TabIndex = 0;
      this.MovementDateDateBox.TabStop = false;
      // 
      // tabControl1
      // 
      this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.tabControl1.Controls.Add(this.tabPage4);
      this.tabControl1.Controls.Add(this.tabPage1);
      this.tabControl1.Controls.Add(this.tabPage3);
      this.tabControl1.Controls.Add(this.tabPage2);
      this.errorProvider.SetIconAlignment(this.tabControl1, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
      this.tabControl1.Location = new System.Drawing.Point(5, 3);
      this.tabControl1.Multiline = true;
      this.tabControl1.Name = "tabControl1";
      this.tabControl1.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.tabControl1.SelectedIndex = 0;
      this.tabControl1.Size = new System.Drawing.Size(725, 202);
      this.tabControl1.TabIndex = 0;
      // 
      // tabPage4
      // 
      this.tabPage4.Controls.Add(this.DelObjServButton);
      this.tabPage4.Controls.Add(this.glassButton2);
      this.tabPage4.Controls.Add(this.DelInspectiontosiffilisButton);
      this.tabPage4.Controls.Add(this.DelPrepareDataHospitalisationButton);
      this.tabPage4.Controls.Add(this.DelDirectButton);
      this.tabPage4.Controls.Add(this.specialButtonPrepareToHosp);
      this.tabPage4.Controls.Add(this.specialButtonDirection);
      this.tabPage4.Controls.Add(this.specialButtonToSifilis);
      this.tabPage4.Location = new System.Drawing.Point(4, 22);
      this.tabPage4.Name = "tabPage4";
      this.tabPage4.Size = new System.Drawing.Size(717, 176);
      this.tabPage4.TabIndex = 4;
      this.tabPage4.Text = "Дополнительная информация";
      this.tabPage4.UseVisualStyleBackColor = true;
      // 
      // DelObjServButton
      // 
      this.DelObjServButton.Enabled = false;
      this.DelObjServButton.Image = ((System.Drawing.Image)(resources.GetObject("DelObjServButton.Image")));
      this.DelObjServButton.Location = new System.Drawing.Point(3, 34);
      this.DelObjServButton.Name = "DelObjServButton";
      this.DelObjServButton.Size = new System.Drawing.Size(25, 25);
      this.DelObjServButton.TabIndex = 2;
      this.DelObjServButton.UseVisualStyleBackColor = true;
      this.DelObjServButton.Click += new System.EventHandler(this.DelButton_Click);
      // 
      // glassButton2
      // 
      this.glassButton2.BackColor = System.Drawing.Color.Transparent;
      this.glassButton2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
      this.glassButton2.ForeColor = System.Drawing.Color.Black;
      this.glassButton2.GlowColor = System.Drawing.Color.Teal;
      this.glassButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.glassButton2.Location = new System.Drawing.Point(29, 34);
      this.glassButton2.Name = "glassButton2";
      this.glassButton2.Size = new System.Drawing.Size(255, 25);
      this.glassButton2.TabIndex = 3;
      this.glassButton2.Text = "Служба родовспоможения";
      this.glassButton2.Click += new System.EventHandler(this.glassButton2_Click);
      // 
      // DelInspectiontosiffilisButton
      // 
      this.DelInspectiontosiffilisButton.Enabled = false;
      this.DelInspectiontosiffilisButton.Image = ((System.Drawing.Image)(resources.GetObject("DelInspectiontosiffilisButton.Image")));
      this.DelInspectiontosiffilisButton.Location = new System.Drawing.Point(3, 96);
      this.DelInspectiontosiffilisButton.Name = "DelInspectiontosiffilisButton";
      this.DelInspectiontosiffilisButton.Size = new System.Drawing.Size(25, 25);
      this.DelInspectiontosiffilisButton.TabIndex = 6;
      this.DelInspectiontosiffilisButton.UseVisualStyleBackColor = true;
      this.DelInspectiontosiffilisButton.Click += new System.EventHandler(this.DelButton_Click);
      // 
      // DelPrepareDataHospitalisationButton
      // 
      this.DelPrepareDataHospitalisationButton.Enabled = false;
      this.DelPrepareDataHospitalisationButton.Image = ((System.Drawing.Image)(resources.GetObject("DelPrepareDataHospitalisationButton.Image")));
      this.DelPrepareDataHospitalisationButton.Location = new System.Drawing.Point(3, 65);
      this.DelPrepareDataHospitalisationButton.Name = "DelPrepareDataHospitalisationButton";
      this.DelPrepareDataHospitalisationButton.Size = new System.Drawing.Size(25, 25);
      this.DelPrepareDataHospitalisationButton.TabIndex = 4;
      this.DelPrepareDataHospitalisationButton.UseVisualStyleBackColor = true;
      this.DelPrepareDataHospitalisationButton.Click += new System.EventHandler(this.DelButton_Click);
      // 
      // DelDirectButton
      // 
      this.DelDirectButton.Enabled = false;
      this.DelDirectButton.Image = ((System.Drawing.Image)(resources.GetObject("DelDirectButton.Image")));
      this.DelDirectButton.Location = new System.Drawing.Point(3, 3);
      this.DelDirectButton.Name = "DelDirectButton";
      this.DelDirectButton.Size = new System.Drawing.Size(25, 25);
      this.DelDirectButton.TabIndex = 0;
      this.DelDirectButton.UseVisualStyleBackColor = true;
      this.DelDirectButton.Click += new System.EventHandler(this.DelButton_Click);
      // 
      // specialButtonPrepareToHosp
      // 
      this.specialButtonPrepareToHosp.BackColor = System.Drawing.Color.Transparent;
      this.specialButtonPrepareToHosp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
      this.specialButtonPrepareToHosp.ForeColor = System.Drawing.Color.Black;
      this.specialButtonPrepareToHosp.GlowColor = System.Drawing.Color.Teal;
      this.specialButtonPrepareToHosp.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.specialButtonPrepareToHosp.Location = new System.Drawing.Point(29, 65);
      this.specialButtonPrepareToHosp.Name = "specialButtonPrepareToHosp";
      this.specialButtonPrepareToHosp.Size = new System.Drawing.Size(255, 25);
      this.specialButtonPrepareToHosp.TabIndex = 5;
      this.specialButtonPrepareToHosp.Text = "Предгоспитальный осмотр";
      this.specialButtonPrepareToHosp.Click += new System.EventHandler(this.specialButtonPrepareToHosp_Click);
      // 
      // specialButtonDirection
      // 
      this.specialButtonDirection.AccessibleDescription = "";
      this.specialButtonDirection.BackColor = System.Drawing.Color.Transparent;
      this.specialButtonDirection.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
      this.specialButtonDirection.ForeColor = System.Drawing.Color.Black;
      this.specialButtonDirection.GlowColor = System.Drawing.Color.Teal;
      this.specialButtonDirection.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.specialButtonDirection.Location = new System.Drawing.Point(29, 3);
      this.specialButtonDirection.Name = "specialButtonDirection";
      this.specialButtonDirection.Size = new System.Drawing.Size(255, 25);
      this.specialButtonDirection.TabIndex = 1;
      this.specialButtonDirection.Text = "Направление";
      this.specialButtonDirection.Click += new System.EventHandler(this.specialButtonDirection_Click);
      // 
      // specialButtonToSifilis
      // 
      this.specialButtonToSifilis.BackColor = System.Drawing.Color.Transparent;
      this.specialButtonToSifilis.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.specialButtonToSifilis.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
      this.specialButtonToSifilis.ForeColor = System.Drawing.Color.Black;
      this.specialButtonToSifilis.GlowColor = System.Drawing.Color.Teal;
      this.specialButtonToSifilis.Location = new System.Drawing.Point(29, 96);
      this.specialButtonToSifilis.Name = "specialButtonToSifilis";
      this.specialButtonToSifilis.Size = new System.Drawing.Size(255, 25);
      this.specialButtonToSifilis.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.specialButtonToSifilis.TabIndex = 7;
      this.specialButtonToSifilis.Text = "Обследование на сифилис";
      this.specialButtonToSifilis.Click += new System.EventHandler(this.specialButtonToSifilis_Click);
      // 
      // tabPage1
      // 
      this.tabPage1.Controls.Add(this.MentalDataGroupBox);
      this.tabPage1.Controls.Add(this.label22);
      this.tabPage1.Controls.Add(this.HospitalizationStateComboBoxTbl);
      this.tabPage1.Controls.Add(this.label27);
      this.tabPage1.Controls.Add(this.label4);
      this.tabPage1.Controls.Add(this.label12);
      this.tabPage1.Controls.Add(this.label25);
      this.tabPage1.Controls.Add(this.label3);
      this.tabPage1.Controls.Add(this.HospitalizationReasonComboBox);
      this.tabPage1.Controls.Add(this.TraumaTypeComboBox);
      this.tabPage1.Controls.Add(this.SickStartTimeComboBox);
      this.tabPage1.Controls.Add(this.HospitalizationNumberComboBox);
      this.tabPage1.Controls.Add(this.HospitalizationTypeComboBox);
      this.tabPage1.Controls.Add(this.TransportTypeComboBox);
      this.tabPage1.Controls.Add(this.label2);
      this.tabPage1.Location = new System.Drawing.Point(4, 22);
      this.tabPage1.Name = "tabPage1";
      this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
      this.tabPage1.Size = new System.Drawing.Size(717, 176);
      this.tabPage1.TabIndex = 0;
      this.tabPage1.Text = "Госпитализация";
      this.tabPage1.UseVisualStyleBackColor = true;
      // 
      // MentalDataGroupBox
      // 
      this.MentalDataGroupBox.Controls.Add(this.MentalHospitalAdmissionTypeLabel);
      this.MentalDataGroupBox.Controls.Add(this.MentalHospitalAdmissionTypeDbcComboBoxTbl);
      this.MentalDataGroupBox.Location = new System.Drawing.Point(9, 180);
      this.MentalDataGroupBox.Name = "MentalDataGroupBox";
      this.MentalDataGroupBox.Size = new System.Drawing.Size(705, 45);
      this.MentalDataGroupBox.TabIndex = 0;
      this.MentalDataGroupBox.TabStop = false;
      this.MentalDataGroupBox.Text = "Психиатрический стационар";
      // 
      // MentalHospitalAdmissionTypeLabel
      // 
      this.MentalHospitalAdmissionTypeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.MentalHospitalAdmissionTypeLabel.AutoSize = true;
      this.MentalHospitalAdmissionTypeLabel.Location = new System.Drawing.Point(8, 19);
      this.MentalHospitalAdmissionTypeLabel.Name = "MentalHospitalAdmissionTypeLabel";
      this.MentalHospitalAdmissionTypeLabel.Size = new System.Drawing.Size(123, 13);
      this.MentalHospitalAdmissionTypeLabel.TabIndex = 0;
      this.MentalHospitalAdmissionTypeLabel.Text = "Поступил в стационар:";
      this.MentalHospitalAdmissionTypeLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // MentalHospitalAdmissionTypeDbcComboBoxTbl
      // 
      this.MentalHospitalAdmissionTypeDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.MentalHospitalAdmissionTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
      this.MentalHospitalAdmissionTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.MentalHospitalAdmissionTypeDbcComboBoxTbl.Location = new System.Drawing.Point(329, 15);
      this.MentalHospitalAdmissionTypeDbcComboBoxTbl.Name = "MentalHospitalAdmissionTypeDbcComboBoxTbl";
      this.MentalHospitalAdmissionTypeDbcComboBoxTbl.Size = new System.Drawing.Size(373, 21);
      this.MentalHospitalAdmissionTypeDbcComboBoxTbl.TabIndex = 0;
      this.MentalHospitalAdmissionTypeDbcComboBoxTbl.TabStop = false;
      // 
      // label22
      // 
      this.label22.AutoSize = true;
      this.label22.Location = new System.Drawing.Point(16, 58);
      this.label22.Name = "label22";
      this.label22.Size = new System.Drawing.Size(167, 13);
      this.label22.TabIndex = 85;
      this.label22.Text = "Состояние при госпитализации";
      // 
      // HospitalizationStateComboBoxTbl
      // 
      this.HospitalizationStateComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.HospitalizationStateComboBoxTbl.ChoiceAttributeMode = true;
      this.HospitalizationStateComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.HospitalizationStateComboBoxTbl.FormattingEnabled = true;
      this.HospitalizationStateComboBoxTbl.Location = new System.Drawing.Point(338, 57);
      this.HospitalizationStateComboBoxTbl.Name = "HospitalizationStateComboBoxTbl";
      this.HospitalizationStateComboBoxTbl.Size = new System.Drawing.Size(373, 21);
      this.HospitalizationStateComboBoxTbl.TabIndex = 2;
      // 
      // label27
      // 
      this.label27.AutoSize = true;
      this.label27.Location = new System.Drawing.Point(18, 129);
      this.label27.Name = "label27";
      this.label27.Size = new System.Drawing.Size(153, 13);
      this.label27.TabIndex = 82;
      this.label27.Text = "Срок от начала заболевания";
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Location = new System.Drawing.Point(17, 81);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(135, 13);
      this.label4.TabIndex = 67;
      this.label4.Text = "Причина госпитализации";
      // 
      // label12
      // 
      this.label12.AutoSize = true;
      this.label12.Location = new System.Drawing.Point(17, 105);
      this.label12.Name = "label12";
      this.label12.Size = new System.Drawing.Size(95, 13);
      this.label12.TabIndex = 67;
      this.label12.Text = "Подвиды травмы";
      // 
      // label25
      // 
      this.label25.AutoSize = true;
      this.label25.Location = new System.Drawing.Point(17, 37);
      this.label25.Name = "label25";
      this.label25.Size = new System.Drawing.Size(111, 13);
      this.label25.TabIndex = 67;
      this.label25.Text = "Вид госпитализации";
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point(17, 152);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(117, 13);
      this.label3.TabIndex = 66;
      this.label3.Text = "Вид транспортировки";
      // 
      // HospitalizationReasonComboBox
      // 
      this.HospitalizationReasonComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.HospitalizationReasonComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.HospitalizationReasonComboBox.EnumAutoFillMode = true;
      this.HospitalizationReasonComboBox.FormattingEnabled = true;
      this.HospitalizationReasonComboBox.Location = new System.Drawing.Point(338, 80);
      this.HospitalizationReasonComboBox.Name = "HospitalizationReasonComboBox";
      this.HospitalizationReasonComboBox.Size = new System.Drawing.Size(373, 21);
      this.HospitalizationReasonComboBox.TabIndex = 3;
      this.HospitalizationReasonComboBox.OnEdited += new System.EventHandler(this.HospitalizationReasonComboBox_OnEdited);
      // 
      // TraumaTypeComboBox
      // 
      this.TraumaTypeComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.TraumaTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.TraumaTypeComboBox.EnumAutoFillMode = true;
      this.TraumaTypeComboBox.ForceReadOnly = true;
      this.TraumaTypeComboBox.FormattingEnabled = true;
      this.TraumaTypeComboBox.Location = new System.Drawing.Point(338, 103);
      this.TraumaTypeComboBox.Name = "TraumaTypeComboBox";
      this.TraumaTypeComboBox.Size = new System.Drawing.Size(373, 21);
      this.TraumaTypeComboBox.TabIndex = 4;
      // 
      // SickStartTimeComboBox
      // 
      this.SickStartTimeComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.SickStartTimeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.SickStartTimeComboBox.EnumAutoFillMode = true;
      this.SickStartTimeComboBox.FormattingEnabled = true;
      this.SickStartTimeComboBox.Location = new System.Drawing.Point(338, 126);
      this.SickStartTimeComboBox.Name = "SickStartTimeComboBox";
      this.SickStartTimeComboBox.Size = new System.Drawing.Size(373, 21);
      this.SickStartTimeComboBox.TabIndex = 5;
      // 
      // HospitalizationNumberComboBox
      // 
      this.HospitalizationNumberComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.HospitalizationNumberComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.HospitalizationNumberComboBox.EnumAutoFillMode = true;
      this.HospitalizationNumberComboBox.FormattingEnabled = true;
      this.HospitalizationNumberComboBox.Location = new System.Drawing.Point(338, 11);
      this.HospitalizationNumberComboBox.Name = "HospitalizationNumberComboBox";
      this.HospitalizationNumberComboBox.Size = new System.Drawing.Size(373, 21);
      this.HospitalizationNumberComboBox.TabIndex = 0;
      // 
      // HospitalizationTypeComboBox
      // 
      this.HospitalizationTypeComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.HospitalizationTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.HospitalizationTypeComboBox.EnumAutoFillMode = true;
      this.HospitalizationTypeComboBox.FormattingEnabled = true;
      this.HospitalizationTypeComboBox.Location = new System.Drawing.Point(338, 34);
      this.HospitalizationTypeComboBox.Name = "HospitalizationTypeComboBox";
      this.HospitalizationTypeComboBox.Size = new System.Drawing.Size(373, 21);
      this.HospitalizationTypeComboBox.TabIndex = 1;
      // 
      // TransportTypeComboBox
      // 
      this.TransportTypeComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.TransportTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.TransportTypeComboBox.EnumAutoFillMode = true;
      this.TransportTypeComboBox.FormattingEnabled = true;
      this.TransportTypeComboBox.Location = new System.Drawing.Point(338, 149);
      this.TransportTypeComboBox.Name = "TransportTypeComboBox";
      this.TransportTypeComboBox.Size = new System.Drawing.Size(373, 21);
      this.TransportTypeComboBox.TabIndex = 6;
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(16, 13);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(316, 13);
      this.label2.TabIndex = 65;
      this.label2.Text = "Госпитализирован по данному заболеванию в текущем году";
      // 
      // tabPage3
      // 
      this.tabPage3.Controls.Add(this.label8);
      this.tabPage3.Controls.Add(this.ChildMoventmentsListView);
      this.tabPage3.Controls.Add(this.ChildListView);
      this.tabPage3.Location = new System.Drawing.Point(4, 22);
      this.tabPage3.Name = "tabPage3";
      this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
      this.tabPage3.Size = new System.Drawing.Size(717, 176);
      this.tabPage3.TabIndex = 2;
      this.tabPage3.Text = "Вложенные ИБ";
      this.tabPage3.UseVisualStyleBackColor = true;
      // 
      // label8
      // 
      this.label8.AutoSize = true;
      this.label8.Location = new System.Drawing.Point(6, 95);
      this.label8.Name = "label8";
      this.label8.Size = new System.Drawing.Size(148, 13);
      this.label8.TabIndex = 69;
      this.label8.Text = "Карты 66/у новорожденных";
      // 
      // ChildMoventmentsListView
      // 
      this.ChildMoventmentsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader10,
            this.columnHeader11,
            this.columnHeader12,
            this.columnHeader13,
            this.columnHeader14});
      this.ChildMoventmentsListView.FocusColor = System.Drawing.SystemColors.Info;
      this.ChildMoventmentsListView.FormContext = "fasthospital";
      this.ChildMoventmentsListView.FullRowSelect = true;
      this.ChildMoventmentsListView.GridLines = true;
      this.ChildMoventmentsListView.HeaderImages = null;
      this.ChildMoventmentsListView.HideSelection = false;
      this.ChildMoventmentsListView.Location = new System.Drawing.Point(2, 111);
      this.ChildMoventmentsListView.MultiSelect = false;
      this.ChildMoventmentsListView.Name = "ChildMoventmentsListView";
      this.ChildMoventmentsListView.OwnerDraw = true;
      this.ChildMoventmentsListView.SelectedObject = null;
      this.ChildMoventmentsListView.ShowItemToolTips = true;
      this.ChildMoventmentsListView.Size = new System.Drawing.Size(712, 84);
      this.ChildMoventmentsListView.StyleType = null;
      this.ChildMoventmentsListView.TabIndex = 4;
      this.ChildMoventmentsListView.UseCompatibleStateImageBehavior = false;
      this.ChildMoventmentsListView.View = System.Windows.Forms.View.Details;
      this.ChildMoventmentsListView.ViewFilter = null;
      this.ChildMoventmentsListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.ChildMoventmentsListView_OnAdd);
      // 
      // columnHeader10
      // 
      this.columnHeader10.Text = "Д.п.";
      this.columnHeader10.Width = 101;
      // 
      // columnHeader11
      // 
      this.columnHeader11.Text = "Д.в.";
      this.columnHeader11.Width = 106;
      // 
      // columnHeader12
      // 
      this.columnHeader12.Text = "Отделение";
      this.columnHeader12.Width = 228;
      // 
      // columnHeader13
      // 
      this.columnHeader13.Text = "МКБ";
      this.columnHeader13.Width = 67;
      // 
      // columnHeader14
      // 
      this.columnHeader14.Text = "МЭС";
      this.columnHeader14.Width = 94;
      // 
      // ChildListView
      // 
      this.ChildListView.BackColor = System.Drawing.SystemColors.Info;
      this.ChildListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader1,
            this.columnHeader2});
      this.ChildListView.FocusColor = System.Drawing.SystemColors.Info;
      this.ChildListView.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
      this.ChildListView.FullRowSelect = true;
      this.ChildListView.GridLines = true;
      this.ChildListView.HeaderImages = null;
      this.ChildListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
      this.ChildListView.HideSelection = false;
      this.ChildListView.Location = new System.Drawing.Point(3, 3);
      this.ChildListView.MultiSelect = false;
      this.ChildListView.Name = "ChildListView";
      this.ChildListView.OwnerDraw = true;
      this.ChildListView.SelectedObject = null;
      this.ChildListView.ShowItemToolTips = true;
      this.ChildListView.Size = new System.Drawing.Size(711, 89);
      this.ChildListView.StyleType = null;
      this.ChildListView.TabIndex = 3;
      this.ChildListView.UseCompatibleStateImageBehavior = false;
      this.ChildListView.View = System.Windows.Forms.View.Details;
      this.ChildListView.ViewFilter = null;
      this.ChildListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.ChildListView_OnAdd);
      // 
      // columnHeader3
      // 
      this.columnHeader3.Text = "Номер плода";
      this.columnHeader3.Width = 103;
      // 
      // columnHeader4
      // 
      this.columnHeader4.Text = "Дата рождения";
      this.columnHeader4.Width = 130;
      // 
      // columnHeader1
      // 
      this.columnHeader1.Text = "Время рождения";
      this.columnHeader1.Width = 149;
      // 
      // columnHeader2
      // 
      this.columnHeader2.Text = "Отделение";
      this.columnHeader2.Width = 138;
      // 
      // tabPage2
      // 
      this.tabPage2.Controls.Add(this.AccompanyListView);
      this.tabPage2.Location = new System.Drawing.Point(4, 22);
      this.tabPage2.Name = "tabPage2";
      this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
      this.tabPage2.Size = new System.Drawing.Size(717, 176);
      this.tabPage2.TabIndex = 3;
      this.tabPage2.Text = "Ухаживающие";
      this.tabPage2.UseVisualStyleBackColor = true;
      // 
      // AccompanyListView
      // 
      this.AccompanyListView.BackColor = System.Drawing.SystemColors.Info;
      this.AccompanyListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader22,
            this.columnHeader23,
            this.columnHeader24,
            this.columnHeader25,
            this.columnHeader26});
      this.AccompanyListView.Dock = System.Windows.Forms.DockStyle.Fill;
      this.AccompanyListView.FocusColor = System.Drawing.SystemColors.Info;
      this.AccompanyListView.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
      this.AccompanyListView.FullRowSelect = true;
      this.AccompanyListView.GridLines = true;
      this.AccompanyListView.HeaderImages = null;
      this.AccompanyListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
      this.AccompanyListView.HideSelection = false;
      this.AccompanyListView.Location = new System.Drawing.Point(3, 3);
      this.AccompanyListView.MultiSelect = false;
      this.AccompanyListView.Name = "AccompanyListView";
      this.AccompanyListView.OwnerDraw = true;
      this.AccompanyListView.SelectedObject = null;
      this.AccompanyListView.ShowItemToolTips = true;
      this.AccompanyListView.Size = new System.Drawing.Size(711, 170);
      this.AccompanyListView.StyleType = null;
      this.AccompanyListView.TabIndex = 6;
      this.AccompanyListView.UseCompatibleStateImageBehavior = false;
      this.AccompanyListView.View = System.Windows.Forms.View.Details;
      this.AccompanyListView.ViewFilter = null;
      // 
      // columnHeader22
      // 
      this.columnHeader22.Text = "ФИО";
      this.columnHeader22.Width = 186;
      // 
      // columnHeader23
      // 
      this.columnHeader23.Text = "Дата рождения";
      this.columnHeader23.Width = 167;
      // 
      // columnHeader24
      // 
      this.columnHeader24.Text = "Вид родства";
      this.columnHeader24.Width = 156;
      // 
      // columnHeader25
      // 
      this.columnHeader25.Text = "Дата с";
      this.columnHeader25.Width = 107;
      // 
      // columnHeader26
      // 
      this.columnHeader26.Text = "Дата по";
      this.columnHeader26.Width = 91;
      // 
      // groupBox3
      // 
      this.groupBox3.Controls.Add(this.patientInfoForm1);
      this.groupBox3.Location = new System.Drawing.Point(6, 3);
      this.groupBox3.Name = "groupBox3";
      this.groupBox3.Size = new System.Drawing.Size(728, 88);
      this.groupBox3.TabIndex = 0;
      this.groupBox3.TabStop = false;
      this.groupBox3.Text = "Сведения о пациенте";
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
      this.patientInfoForm1.Size = new System.Drawing.Size(722, 69);
      this.patientInfoForm1.TabIndex = 0;
      // 
      // dbcCheckBox1
      // 
      this.dbcCheckBox1.AutoSize = true;
      this.dbcCheckBox1.Location = new System.Drawing.Point(-15, -15);
      this.dbcCheckBox1.Name = "dbcCheckBox1";
      this.dbcCheckBox1.Size = new System.Drawing.Size(99, 17);
      this.dbcCheckBox1.TabIndex = 8;
      this.dbcCheckBox1.Text = "dbcCheckBox1";
      this.dbcCheckBox1.UseVisualStyleBackColor = true;
      // 
      // DeliveryDateBox
      // 
      this.DeliveryDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.DeliveryDateBox.ButtonVisible = false;
      this.DeliveryDateBox.DateTimeFormat = "HH:mm";
      this.DeliveryDateBox.EditTextInShortDateFromat = true;
      this.DeliveryDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
      this.DeliveryDateBox.Location = new System.Drawing.Point(451, 125);
      this.DeliveryDateBox.Name = "DeliveryDateBox";
      this.DeliveryDateBox.Size = new System.Drawing.Size(123, 20);
      this.DeliveryDateBox.TabIndex = 5;
      // 
      // EventDateDateBox
      // 
      this.EventDateDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.EventDateDateBox.EditTextInShortDateFromat = true;
      this.EventDateDateBox.Location = new System.Drawing.Point(451, 99);
      this.EventDateDateBox.Name = "EventDateDateBox";
      this.EventDateDateBox.Size = new System.Drawing.Size(123, 20);
      this.EventDateDateBox.TabIndex = 3;
      this.EventDateDateBox.OnEdited += new System.EventHandler(this.EventDateDateBox_OnEdited);
      this.EventDateDateBox.Leave += new System.EventHandler(this.EventDateDateBox_Leave);
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point);
      this.label6.Location = new System.Drawing.Point(411, 102);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(34, 13);
      this.label6.TabIndex = 5;
      this.label6.Text = "Д.О.";
      // 
      // label7
      // 
      this.label7.AutoSize = true;
      this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point);
      this.label7.Location = new System.Drawing.Point(411, 128);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(32, 13);
      this.label7.TabIndex = 6;
      this.label7.Text = "В.О.";
      // 
      // groupBox1
      // 
      this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.groupBox1.Controls.Add(this.MovenmentsListView);
      this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
      this.groupBox1.Location = new System.Drawing.Point(3, 3);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(731, 202);
      this.groupBox1.TabIndex = 8;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "Карты выбывшего из стационара 66/у";
      // 
      // MovenmentsListView
      // 
      this.MovenmentsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9});
      this.MovenmentsListView.Dock = System.Windows.Forms.DockStyle.Fill;
      this.MovenmentsListView.FocusColor = System.Drawing.SystemColors.Info;
      this.MovenmentsListView.FormContext = "fasthospital";
      this.MovenmentsListView.FullRowSelect = true;
      this.MovenmentsListView.GridLines = true;
      this.MovenmentsListView.HeaderImages = null;
      this.MovenmentsListView.HideSelection = false;
      this.MovenmentsListView.Location = new System.Drawing.Point(3, 18);
      this.MovenmentsListView.MultiSelect = false;
      this.MovenmentsListView.Name = "MovenmentsListView";
      this.MovenmentsListView.OwnerDraw = true;
      this.MovenmentsListView.SelectedObject = null;
      this.MovenmentsListView.ShowItemToolTips = true;
      this.MovenmentsListView.Size = new System.Drawing.Size(725, 181);
      this.MovenmentsListView.StyleType = null;
      this.MovenmentsListView.TabIndex = 0;
      this.MovenmentsListView.UseCompatibleStateImageBehavior = false;
      this.MovenmentsListView.View = System.Windows.Forms.View.Details;
      this.MovenmentsListView.ViewFilter = null;
      this.MovenmentsListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.MovenmentsListView_OnAdd);
      // 
      // columnHeader5
      // 
      this.columnHeader5.Text = "Д.п.";
      this.columnHeader5.Width = 101;
      // 
      // columnHeader6
      // 
      this.columnHeader6.Text = "Д.в.";
      this.columnHeader6.Width = 106;
      // 
      // columnHeader7
      // 
      this.columnHeader7.Text = "Отделение";
      this.columnHeader7.Width = 228;
      // 
      // columnHeader8
      // 
      this.columnHeader8.Text = "МКБ";
      this.columnHeader8.Width = 67;
      // 
      // columnHeader9
      // 
      this.columnHeader9.Text = "МЭС";
      this.columnHeader9.Width = 94;
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point);
      this.label1.Location = new System.Drawing.Point(578, 102);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(33, 13);
      this.label1.TabIndex = 7;
      this.label1.Text = "Д.B.";
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point);
      this.label5.Location = new System.Drawing.Point(578, 128);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(31, 13);
      this.label5.TabIndex = 8;
      this.label5.Text = "В.B.";
      // 
      // CloseDateDateBox
      // 
      this.CloseDateDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.CloseDateDateBox.EditTextInShortDateFromat = true;
      this.CloseDateDateBox.Location = new System.Drawing.Point(612, 99);
      this.CloseDateDateBox.Name = "CloseDateDateBox";
      this.CloseDateDateBox.Size = new System.Drawing.Size(123, 20);
      this.CloseDateDateBox.TabIndex = 4;
      // 
      // OutcomeTimeDateBox
      // 
      this.OutcomeTimeDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.OutcomeTimeDateBox.ButtonVisible = false;
      this.OutcomeTimeDateBox.DateTimeFormat = "HH:mm";
      this.OutcomeTimeDateBox.EditTextInShortDateFromat = true;
      this.OutcomeTimeDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
      this.OutcomeTimeDateBox.Location = new System.Drawing.Point(612, 125);
      this.OutcomeTimeDateBox.Name = "OutcomeTimeDateBox";
      this.OutcomeTimeDateBox.Size = new System.Drawing.Size(123, 20);
      this.OutcomeTimeDateBox.TabIndex = 6;
      // 
      // splitContainer1
      // 
      this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
      this.splitContainer1.Location = new System.Drawing.Point(0, 230);
      this.splitContainer1.Name = "splitContainer1";
      this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
      // 
      // splitContainer1.Panel1
      // 
      this.splitContainer1.Panel1.Controls.Add(this.tabControl1);
      this.splitContainer1.Panel1MinSize = 202;
      // 
      // splitContainer1.Panel2
      // 
      this.splitContainer1.Panel2.Controls.Add(this.groupBox1);
      this.splitContainer1.Size = new System.Drawing.Size(738, 419);
      this.splitContainer1.SplitterDistance = 207;
      this.splitContainer1.TabIndex = 9;
      // 
      // NumberIBControl
      // 
      this.NumberIBControl.BackColor = System.Drawing.Color.IndianRed;
      this.NumberIBControl.Controls.Add(this.MedCardNumberPage);
      this.NumberIBControl.Controls.Add(this.FullMedCardNumberPage);
      this.NumberIBControl.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
      this.NumberIBControl.Location = new System.Drawing.Point(6, 102);
      this.NumberIBControl.Name = "NumberIBControl";
      this.NumberIBControl.Pages.AddRange(new PriteTra.UI.VCPage[] {
            this.MedCardNumberPage,
            this.FullMedCardNumberPage});
      this.NumberIBControl.Size = new System.Drawing.Size(399, 34);
      this.NumberIBControl.TabIndex = 92;
      this.NumberIBControl.VCPage = this.MedCardNumberPage;
      this.NumberIBControl.Click += new System.EventHandler(this.EditField_MouseClick);
      // 
      // MedCardNumberPage
      // 
      this.MedCardNumberPage.BackColor = System.Drawing.SystemColors.Control;
      this.MedCardNumberPage.Controls.Add(this.NumberPanel);
      this.MedCardNumberPage.Controls.Add(this.label58);
      this.MedCardNumberPage.Controls.Add(this.MedCardNumberTextBox);
      this.MedCardNumberPage.Dock = System.Windows.Forms.DockStyle.Fill;
      this.MedCardNumberPage.Location = new System.Drawing.Point(0, 0);
      this.MedCardNumberPage.Name = "MedCardNumberPage";
      this.MedCardNumberPage.Size = new System.Drawing.Size(399, 34);
      this.MedCardNumberPage.TabIndex = 0;
      // 
      // NumberPanel
      // 
      this.NumberPanel.BackColor = System.Drawing.SystemColors.Control;
      this.NumberPanel.BackgroundImage = global::AKUZ.Client.Properties.Resources.CustomActionsEditor_5850;
      this.NumberPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.NumberPanel.Cursor = System.Windows.Forms.Cursors.Hand;
      this.NumberPanel.Location = new System.Drawing.Point(161, 7);
      this.NumberPanel.Name = "NumberPanel";
      this.NumberPanel.Size = new System.Drawing.Size(21, 21);
      this.NumberPanel.TabIndex = 85;
      this.NumberPanel.Click += new System.EventHandler(this.EditField_MouseClick);
      // 
      // label58
      // 
      this.label58.AutoSize = true;
      this.label58.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
      this.label58.Location = new System.Drawing.Point(3, 8);
      this.label58.Name = "label58";
      this.label58.Size = new System.Drawing.Size(80, 16);
      this.label58.TabIndex = 84;
      this.label58.Text = "Номер ИБ";
      // 
      // MedCardNumberTextBox
      // 
      this.MedCardNumberTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.MedCardNumberTextBox.ForceReadOnly = true;
      this.MedCardNumberTextBox.Location = new System.Drawing.Point(88, 7);
      this.MedCardNumberTextBox.Name = "MedCardNumberTextBox";
      this.MedCardNumberTextBox.Size = new System.Drawing.Size(67, 21);
      this.MedCardNumberTextBox.TabIndex = 0;
      // 
      // FullMedCardNumberPage
      // 
      this.FullMedCardNumberPage.BackColor = System.Drawing.SystemColors.Control;
      this.FullMedCardNumberPage.Controls.Add(this.FullNumberPanel);
      this.FullMedCardNumberPage.Controls.Add(this.Refreshbutton);
      this.FullMedCardNumberPage.Controls.Add(this.label16);
      this.FullMedCardNumberPage.Controls.Add(this.FullMedCardNumberWaterMark);
      this.FullMedCardNumberPage.Dock = System.Windows.Forms.DockStyle.Fill;
      this.FullMedCardNumberPage.Location = new System.Drawing.Point(0, 0);
      this.FullMedCardNumberPage.Name = "FullMedCardNumberPage";
      this.FullMedCardNumberPage.Size = new System.Drawing.Size(399, 34);
      this.FullMedCardNumberPage.TabIndex = 1;
      // 
      // FullNumberPanel
      // 
      this.FullNumberPanel.BackColor = System.Drawing.SystemColors.Control;
      this.FullNumberPanel.BackgroundImage = global::AKUZ.Client.Properties.Resources.CustomActionsEditor_5850;
      this.FullNumberPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.FullNumberPanel.Cursor = System.Windows.Forms.Cursors.Hand;
      this.FullNumberPanel.Location = new System.Drawing.Point(349, 7);
      this.FullNumberPanel.Name = "FullNumberPanel";
      this.FullNumberPanel.Size = new System.Drawing.Size(21, 21);
      this.FullNumberPanel.TabIndex = 1;
      // 
      // Refreshbutton
      // 
      this.Refreshbutton.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
      this.Refreshbutton.ActionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
      this.Refreshbutton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
      this.Refreshbutton.BackgroundImage = global::AKUZ.Client.Properties.Resources.refresh_16;
      this.Refreshbutton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.Refreshbutton.Border = true;
      this.Refreshbutton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
      this.Refreshbutton.BorderSize = 1F;
      this.Refreshbutton.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
      this.Refreshbutton.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
      this.Refreshbutton.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
      this.Refreshbutton.FocusedBorder = false;
      this.Refreshbutton.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.Refreshbutton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
      this.Refreshbutton.Location = new System.Drawing.Point(376, 7);
      this.Refreshbutton.Name = "Refreshbutton";
      this.Refreshbutton.Radius = 4;
      this.Refreshbutton.Size = new System.Drawing.Size(22, 22);
      this.Refreshbutton.TabIndex = 86;
      this.Refreshbutton.UseVisualStyleBackColor = false;
      this.Refreshbutton.Click += new System.EventHandler(this.Refreshbutton_Click);
      // 
      // label16
      // 
      this.label16.AutoSize = true;
      this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
      this.label16.Location = new System.Drawing.Point(6, 9);
      this.label16.Name = "label16";
      this.label16.Size = new System.Drawing.Size(80, 16);
      this.label16.TabIndex = 85;
      this.label16.Text = "Номер ИБ";
      // 
      // FullMedCardNumberWaterMark
      // 
      this.FullMedCardNumberWaterMark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.FullMedCardNumberWaterMark.ForceReadOnly = true;
      this.FullMedCardNumberWaterMark.Location = new System.Drawing.Point(92, 7);
      this.FullMedCardNumberWaterMark.Name = "FullMedCardNumberWaterMark";
      this.FullMedCardNumberWaterMark.Size = new System.Drawing.Size(251, 21);
      this.FullMedCardNumberWaterMark.TabIndex = 4;
      this.FullMedCardNumberWaterMark.WaterMark = "будет присвоено при заполнении необходимых данных";
      this.FullMedCardNumberWaterMark.WaterMarkActiveForeColor = System.Drawing.Color.Gray;
      this.FullMedCardNumberWaterMark.WaterMarkFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.FullMedCardNumberWaterMark.WaterMarkForeColor = System.Drawing.Color.LightGray;
      // 
      // FastMedicalcardRegistrationForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.NumberIBControl);
      this.Controls.Add(this.splitContainer1);
      this.Controls.Add(this.label5);
      this.Controls.Add(this.label7);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.label6);
      this.Controls.Add(this.OutcomeTimeDateBox);
      this.Controls.Add(this.DeliveryDateBox);
      this.Controls.Add(this.CloseDateDateBox);
      this.Controls.Add(this.EventDateDateBox);
      this.Controls.Add(this.dbcCheckBox1);
      this.Controls.Add(this.groupBox3);
      this.Controls.Add(this.groupBox2);
      this.FetchMode = PriteTra.UI.FetchMode.Default;
      this.MaximumSize = new System.Drawing.Size(741, 775);
      this.MinimumSize = new System.Drawing.Size(741, 557);
      this.Name = "FastMedicalcardRegistrationForm";
      this.Size = new System.Drawing.Size(741, 649);
      ((System.ComponentModel.ISupportInitialize)this.errorProvider).EndInit();
      this.presetProvider.EndInit();
      this.helpProvider.EndInit();
      this.groupBox2.ResumeLayout(false);
      this.groupBox2.PerformLayout();
      this.tabControl1.ResumeLayout(false);
      this.tabPage4.ResumeLayout(false);
      this.tabPage1.ResumeLayout(false);
      this.tabPage1.PerformLayout();
      this.MentalDataGroupBox.ResumeLayout(false);
      this.MentalDataGroupBox.PerformLayout();
      this.tabPage3.ResumeLayout(false);
      this.tabPage3.PerformLayout();
      this.tabPage2.ResumeLayout(false);
      this.groupBox3.ResumeLayout(false);
      this.groupBox1.ResumeLayout(false);
      this.splitContainer1.Panel1.ResumeLayout(false);
      this.splitContainer1.Panel2.ResumeLayout(false);
      this.splitContainer1.ResumeLayout(false);
      this.NumberIBControl.ResumeLayout(false);
      this.MedCardNumberPage.ResumeLayout(false);
      this.MedCardNumberPage.PerformLayout();
      this.FullMedCardNumberPage.ResumeLayout(false);
      this.FullMedCardNumberPage.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.GroupBox groupBox2;
    private System.Windows.Forms.Label label13;
    private PriteTra.UI.VCLibLinkBox DivisionLinkBox;
    private System.Windows.Forms.GroupBox groupBox3;
    private AKUZ.Client.PatientHospitalInfoForm patientInfoForm1;
    private PriteTra.UI.DbcCheckBox dbcCheckBox1;
    private PriteTra.UI.VCLibDateBox DeliveryDateBox;
    private PriteTra.UI.VCLibDateBox EventDateDateBox;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.TabControl tabControl1;
    private System.Windows.Forms.TabPage tabPage1;
    private System.Windows.Forms.Label label22;
    private PriteTra.UI.DbcComboBoxTbl HospitalizationStateComboBoxTbl;
    private System.Windows.Forms.Label label27;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label label12;
    private System.Windows.Forms.Label label25;
    private System.Windows.Forms.Label label3;
    private PriteTra.UI.DbcComboBoxTbl HospitalizationReasonComboBox;
    private PriteTra.UI.DbcComboBoxTbl TraumaTypeComboBox;
    private PriteTra.UI.DbcComboBoxTbl SickStartTimeComboBox;
    private PriteTra.UI.DbcComboBoxTbl HospitalizationNumberComboBox;
    private PriteTra.UI.DbcComboBoxTbl HospitalizationTypeComboBox;
    private PriteTra.UI.DbcComboBoxTbl TransportTypeComboBox;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.TabPage tabPage3;
    private PriteTra.UI.VCLibListView ChildListView;
    private System.Windows.Forms.ColumnHeader columnHeader3;
    private System.Windows.Forms.ColumnHeader columnHeader4;
    private System.Windows.Forms.ColumnHeader columnHeader1;
    private System.Windows.Forms.ColumnHeader columnHeader2;
    private System.Windows.Forms.GroupBox groupBox1;
    private PriteTra.UI.VCLibListView MovenmentsListView;
    private System.Windows.Forms.ColumnHeader columnHeader5;
    private System.Windows.Forms.ColumnHeader columnHeader6;
    private System.Windows.Forms.ColumnHeader columnHeader7;
    private System.Windows.Forms.ColumnHeader columnHeader8;
    private System.Windows.Forms.ColumnHeader columnHeader9;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label5;
    private PriteTra.UI.VCLibDateBox CloseDateDateBox;
    private PriteTra.UI.VCLibDateBox OutcomeTimeDateBox;
    private PriteTra.UI.VCLibListView ChildMoventmentsListView;
    private System.Windows.Forms.ColumnHeader columnHeader10;
    private System.Windows.Forms.ColumnHeader columnHeader11;
    private System.Windows.Forms.ColumnHeader columnHeader12;
    private System.Windows.Forms.ColumnHeader columnHeader13;
    private System.Windows.Forms.ColumnHeader columnHeader14;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.Label label11;
    private System.Windows.Forms.Label label10;
    private PriteTra.UI.VCLibDateBox MovementTimeDateBox;
    private PriteTra.UI.VCLibDateBox MovementDateDateBox;
    private PriteTra.UI.VCLibDateBox MovementTimeDateDateBox;
    private PriteTra.UI.VCLibLinkBox StrtuctureBedLinkBox;
    private System.Windows.Forms.Label label14;
    private System.Windows.Forms.TabPage tabPage2;
    private PriteTra.UI.VCLibListView AccompanyListView;
    private System.Windows.Forms.ColumnHeader columnHeader22;
    private System.Windows.Forms.ColumnHeader columnHeader23;
    private System.Windows.Forms.ColumnHeader columnHeader24;
    private System.Windows.Forms.ColumnHeader columnHeader25;
    private System.Windows.Forms.ColumnHeader columnHeader26;
    private System.Windows.Forms.TabPage tabPage4;
    private System.Windows.Forms.Button DelObjServButton;
    private PriteTra.UI.GlassButton glassButton2;
    private System.Windows.Forms.Button DelInspectiontosiffilisButton;
    private System.Windows.Forms.Button DelPrepareDataHospitalisationButton;
    private System.Windows.Forms.Button DelDirectButton;
    private PriteTra.UI.GlassButton specialButtonPrepareToHosp;
    private PriteTra.UI.GlassButton specialButtonDirection;
    private PriteTra.UI.GlassButton specialButtonToSifilis;
    private PriteTra.UI.DbcComboBoxTbl MentalHospitalAdmissionTypeDbcComboBoxTbl;
    private System.Windows.Forms.Label MentalHospitalAdmissionTypeLabel;
    private System.Windows.Forms.GroupBox MentalDataGroupBox;
    private System.Windows.Forms.SplitContainer splitContainer1;
    private PriteTra.UI.VCPageControl NumberIBControl;
    private PriteTra.UI.VCPage MedCardNumberPage;
    private System.Windows.Forms.Panel NumberPanel;
    private System.Windows.Forms.Label label58;
    private PriteTra.UI.DbcTextBox MedCardNumberTextBox;
    private PriteTra.UI.VCPage FullMedCardNumberPage;
    private System.Windows.Forms.Panel FullNumberPanel;
    private VCLib.WinForms.Controls.WinUIButton Refreshbutton;
    private System.Windows.Forms.Label label16;
    private PriteTra.UI.DbcTextBoxWaterMark FullMedCardNumberWaterMark;
  }
}
