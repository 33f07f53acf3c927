// Added: the designer half of MedicalcardRegistrationForm (the registration of a hospital stay in the admission office),
// which no shipped piece holds (its constructor calls InitializeComponent; its fields are declared in MedicalcardRegistrationForm.cs,
// the data paths set in .2.cs). A plain layout written from the other halves: the patient, the hospitalisation group (the IB
// number pages NumberIBControl switches between, with the panels EditField_MouseClick reads by name; the regimen panel shown
// with the ARMS module), then the registration pages (details with the reanimation / mental-admission pages vcPageControl1
// switches between, diagnoses, children, blank copies, accompanying persons). The form also declares a second, unbound set
// of pages (tabPage5..tabPage12: combo boxes, text boxes, MKB boxes and lists that no code reads); they are created here
// and put in no tab control. Captions are ours.
namespace AKUZ.Client
{
	partial class MedicalcardRegistrationForm
	{
		#region Component Designer generated code

		/// <summary>
		/// Creates the controls of the form (the data paths are set in CustomInitControls).
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.patientInfoForm1 = new AKUZ.Client.PatientHospitalInfoForm();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.MedCardNumberTextBox = new PriteTra.UI.DbcTextBox();
			this.NumberPanel = new System.Windows.Forms.Panel();
			this.MedCardNumberPage = new PriteTra.UI.VCPage();
			this.FullMedCardNumberWaterMark = new PriteTra.UI.DbcTextBoxWaterMark();
			this.FullNumberPanel = new System.Windows.Forms.Panel();
			this.FullMedCardNumberPage = new PriteTra.UI.VCPage();
			this.NumberIBControl = new PriteTra.UI.VCPageControl();
			this.label1 = new System.Windows.Forms.Label();
			this.Refreshbutton = new VCLib.WinForms.Controls.WinUIButton();
			this.label2 = new System.Windows.Forms.Label();
			this.MovementDateDateBox = new PriteTra.UI.VCLibDateBox();
			this.label3 = new System.Windows.Forms.Label();
			this.MovementTimeDateBox = new PriteTra.UI.VCLibDateBox();
			this.label4 = new System.Windows.Forms.Label();
			this.MovementTimeDateDateBox = new PriteTra.UI.VCLibDateBox();
			this.label14 = new System.Windows.Forms.Label();
			this.RegistrationTimeBox = new PriteTra.UI.VCLibDateBox();
			this.label13 = new System.Windows.Forms.Label();
			this.DivisionLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label15 = new System.Windows.Forms.Label();
			this.StrtuctureBedLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label5 = new System.Windows.Forms.Label();
			this.StructureBedTypeCombobox = new PriteTra.UI.DbcComboBoxTbl();
			this.label23 = new System.Windows.Forms.Label();
			this.ChamberNumBox = new PriteTra.UI.DbcTextBox();
			this.label25 = new System.Windows.Forms.Label();
			this.ExpDateOfDischDateBox = new PriteTra.UI.VCLibDateBox();
			this.label27 = new System.Windows.Forms.Label();
			this.PaymentTypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
			this.label9 = new System.Windows.Forms.Label();
			this.PaymentDescrTextBox = new PriteTra.UI.DbcTextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.EatTableLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label17 = new System.Windows.Forms.Label();
			this.MedCardBlankComboBox = new PriteTra.UI.DbcComboBoxTbl();
			this.IsConscriptCheckBox = new PriteTra.UI.DbcCheckBox();
			this.PatientRegimenLabel = new System.Windows.Forms.Label();
			this.PatientRegimenTextBox = new System.Windows.Forms.TextBox();
			this.PatientRegimenButton = new System.Windows.Forms.Button();
			this.PatientRegimenPanel = new System.Windows.Forms.Panel();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label18 = new System.Windows.Forms.Label();
			this.HospitalizationStateComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.TableOfInquiriescheckBox = new PriteTra.UI.DbcCheckBox();
			this.label19 = new System.Windows.Forms.Label();
			this.HospitalizationNumberComboBox = new PriteTra.UI.DbcComboBoxTbl();
			this.label54 = new System.Windows.Forms.Label();
			this.HospitalisationCountNumBox = new PriteTra.UI.DbcNumBox();
			this.label10 = new System.Windows.Forms.Label();
			this.HospitalizationTypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
			this.label55 = new System.Windows.Forms.Label();
			this.TypeHospitalizationDBCComboBox = new PriteTra.UI.DbcComboBoxTbl();
			this.label20 = new System.Windows.Forms.Label();
			this.HospitalizationReasonComboBox = new PriteTra.UI.DbcComboBoxTbl();
			this.label6 = new System.Windows.Forms.Label();
			this.TraumaTypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
			this.label7 = new System.Windows.Forms.Label();
			this.SickStartTimeComboBox = new PriteTra.UI.DbcComboBoxTbl();
			this.label8 = new System.Windows.Forms.Label();
			this.TransportTypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
			this.label11 = new System.Windows.Forms.Label();
			this.HelperFioTextBox = new PriteTra.UI.DbcTextBox();
			this.SelectParentButton = new System.Windows.Forms.Button();
			this.label21 = new System.Windows.Forms.Label();
			this.RelationShipLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label22 = new System.Windows.Forms.Label();
			this.HelperFindTextBox = new PriteTra.UI.DbcTextBox();
			this.dbcCheckBox1 = new PriteTra.UI.DbcCheckBox();
			this.ReaCheckBox = new System.Windows.Forms.CheckBox();
			this.ReaPage = new PriteTra.UI.VCPage();
			this.MentalHospitalAdmissionTypeLabel = new System.Windows.Forms.Label();
			this.MentalHospitalAdmissionTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.PsixoPage = new PriteTra.UI.VCPage();
			this.vcPageControl1 = new PriteTra.UI.VCPageControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.label56 = new System.Windows.Forms.Label();
			this.mkbCodeLinkBox1 = new PriteTra.UI.MKBCodeLinkBox();
			this.DiagnosisTextBox1 = new PriteTra.UI.DbcTextBox();
			this.label57 = new System.Windows.Forms.Label();
			this.mkbCodeLinkBox2 = new PriteTra.UI.MKBCodeLinkBox();
			this.DiagnosisTextBox2 = new PriteTra.UI.DbcTextBox();
			this.label58 = new System.Windows.Forms.Label();
			this.mkbCodeLinkBox3 = new PriteTra.UI.MKBCodeLinkBox();
			this.IncomingDiagnosButton = new System.Windows.Forms.Button();
			this.IncomingDiagnosButton2 = new System.Windows.Forms.Button();
			this.DelButton = new System.Windows.Forms.Button();
			this.label16 = new System.Windows.Forms.Label();
			this.SummonDiagnosisRichTextBox = new System.Windows.Forms.RichTextBox();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.ChildListView = new PriteTra.UI.VCLibListView();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.MedicalCardBlankListView = new PriteTra.UI.VCLibListView();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.columnHeader22 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader23 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader24 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader25 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader26 = new System.Windows.Forms.ColumnHeader();
			this.AccompanyListView = new PriteTra.UI.VCLibListView();
			this.tabPage13 = new System.Windows.Forms.TabPage();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.label24 = new System.Windows.Forms.Label();
			this.dbcComboBoxTbl1 = new PriteTra.UI.DbcComboBoxTbl();
			this.label26 = new System.Windows.Forms.Label();
			this.dbcComboBoxTbl2 = new PriteTra.UI.DbcComboBoxTbl();
			this.label28 = new System.Windows.Forms.Label();
			this.dbcComboBoxTbl3 = new PriteTra.UI.DbcComboBoxTbl();
			this.label29 = new System.Windows.Forms.Label();
			this.dbcComboBoxTbl4 = new PriteTra.UI.DbcComboBoxTbl();
			this.label30 = new System.Windows.Forms.Label();
			this.dbcComboBoxTbl5 = new PriteTra.UI.DbcComboBoxTbl();
			this.label31 = new System.Windows.Forms.Label();
			this.dbcComboBoxTbl6 = new PriteTra.UI.DbcComboBoxTbl();
			this.label32 = new System.Windows.Forms.Label();
			this.dbcComboBoxTbl7 = new PriteTra.UI.DbcComboBoxTbl();
			this.dbcCheckBox2 = new PriteTra.UI.DbcCheckBox();
			this.label33 = new System.Windows.Forms.Label();
			this.dbcTextBox1 = new PriteTra.UI.DbcTextBox();
			this.label34 = new System.Windows.Forms.Label();
			this.dbcTextBox2 = new PriteTra.UI.DbcTextBox();
			this.label35 = new System.Windows.Forms.Label();
			this.dbcLinkBox21 = new PriteTra.UI.VCLibLinkBox();
			this.tabPage5 = new System.Windows.Forms.TabPage();
			this.label36 = new System.Windows.Forms.Label();
			this.dbcComboBoxTbl8 = new PriteTra.UI.DbcComboBoxTbl();
			this.label37 = new System.Windows.Forms.Label();
			this.dbcComboBoxTbl9 = new PriteTra.UI.DbcComboBoxTbl();
			this.label38 = new System.Windows.Forms.Label();
			this.dbcComboBoxTbl10 = new PriteTra.UI.DbcComboBoxTbl();
			this.label39 = new System.Windows.Forms.Label();
			this.dbcComboBoxTbl11 = new PriteTra.UI.DbcComboBoxTbl();
			this.label40 = new System.Windows.Forms.Label();
			this.dbcComboBoxTbl12 = new PriteTra.UI.DbcComboBoxTbl();
			this.label41 = new System.Windows.Forms.Label();
			this.dbcComboBoxTbl13 = new PriteTra.UI.DbcComboBoxTbl();
			this.label42 = new System.Windows.Forms.Label();
			this.dbcComboBoxTbl14 = new PriteTra.UI.DbcComboBoxTbl();
			this.dbcCheckBox3 = new PriteTra.UI.DbcCheckBox();
			this.label43 = new System.Windows.Forms.Label();
			this.dbcTextBox6 = new PriteTra.UI.DbcTextBox();
			this.label44 = new System.Windows.Forms.Label();
			this.dbcTextBox7 = new PriteTra.UI.DbcTextBox();
			this.label45 = new System.Windows.Forms.Label();
			this.dbcLinkBox22 = new PriteTra.UI.VCLibLinkBox();
			this.tabPage9 = new System.Windows.Forms.TabPage();
			this.label46 = new System.Windows.Forms.Label();
			this.mkbCodeLinkBox4 = new PriteTra.UI.MKBCodeLinkBox();
			this.dbcTextBox3 = new PriteTra.UI.DbcTextBox();
			this.label47 = new System.Windows.Forms.Label();
			this.mkbCodeLinkBox5 = new PriteTra.UI.MKBCodeLinkBox();
			this.dbcTextBox4 = new PriteTra.UI.DbcTextBox();
			this.label48 = new System.Windows.Forms.Label();
			this.mkbCodeLinkBox6 = new PriteTra.UI.MKBCodeLinkBox();
			this.dbcTextBox5 = new PriteTra.UI.DbcTextBox();
			this.button4 = new System.Windows.Forms.Button();
			this.button5 = new System.Windows.Forms.Button();
			this.button6 = new System.Windows.Forms.Button();
			this.tabPage6 = new System.Windows.Forms.TabPage();
			this.label49 = new System.Windows.Forms.Label();
			this.mkbCodeLinkBox7 = new PriteTra.UI.MKBCodeLinkBox();
			this.dbcTextBox8 = new PriteTra.UI.DbcTextBox();
			this.label50 = new System.Windows.Forms.Label();
			this.mkbCodeLinkBox8 = new PriteTra.UI.MKBCodeLinkBox();
			this.dbcTextBox9 = new PriteTra.UI.DbcTextBox();
			this.label51 = new System.Windows.Forms.Label();
			this.mkbCodeLinkBox9 = new PriteTra.UI.MKBCodeLinkBox();
			this.dbcTextBox10 = new PriteTra.UI.DbcTextBox();
			this.button7 = new System.Windows.Forms.Button();
			this.button8 = new System.Windows.Forms.Button();
			this.button9 = new System.Windows.Forms.Button();
			this.tabPage10 = new System.Windows.Forms.TabPage();
			this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
			this.vcLibListView1 = new PriteTra.UI.VCLibListView();
			this.tabPage7 = new System.Windows.Forms.TabPage();
			this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
			this.vcLibListView2 = new PriteTra.UI.VCLibListView();
			this.tabPage8 = new System.Windows.Forms.TabPage();
			this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader16 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader17 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader18 = new System.Windows.Forms.ColumnHeader();
			this.vcLibListView3 = new PriteTra.UI.VCLibListView();
			this.tabPage11 = new System.Windows.Forms.TabPage();
			this.columnHeader19 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader20 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader21 = new System.Windows.Forms.ColumnHeader();
			this.vcLibListView4 = new PriteTra.UI.VCLibListView();
			this.tabPage12 = new System.Windows.Forms.TabPage();
			this.label52 = new System.Windows.Forms.Label();
			this.label53 = new System.Windows.Forms.Label();
			this.groupBox3.SuspendLayout();
			this.NumberPanel.SuspendLayout();
			this.FullNumberPanel.SuspendLayout();
			this.PatientRegimenPanel.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.tabPage13.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPage5.SuspendLayout();
			this.tabPage9.SuspendLayout();
			this.tabPage6.SuspendLayout();
			this.tabPage10.SuspendLayout();
			this.tabPage7.SuspendLayout();
			this.tabPage8.SuspendLayout();
			this.tabPage11.SuspendLayout();
			this.tabPage12.SuspendLayout();
			this.SuspendLayout();
			// 
			// patientInfoForm1
			// 
			this.patientInfoForm1.Location = new System.Drawing.Point(3, 16);
			this.patientInfoForm1.Name = "patientInfoForm1";
			this.patientInfoForm1.Size = new System.Drawing.Size(934, 90);
			this.patientInfoForm1.TabIndex = 1;
			this.patientInfoForm1.Dock = System.Windows.Forms.DockStyle.Fill;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.patientInfoForm1);
			this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox3.Location = new System.Drawing.Point(0, 0);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(940, 110);
			this.groupBox3.TabIndex = 2;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Пациент";
			// 
			// MedCardNumberTextBox
			// 
			this.MedCardNumberTextBox.Location = new System.Drawing.Point(0, 0);
			this.MedCardNumberTextBox.Name = "MedCardNumberTextBox";
			this.MedCardNumberTextBox.Size = new System.Drawing.Size(150, 20);
			this.MedCardNumberTextBox.TabIndex = 3;
			this.MedCardNumberTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.MedCardNumberTextBox.ForceReadOnly = true;
			// 
			// NumberPanel
			// 
			this.NumberPanel.Controls.Add(this.MedCardNumberTextBox);
			this.NumberPanel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.NumberPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.NumberPanel.Location = new System.Drawing.Point(0, 0);
			this.NumberPanel.Name = "NumberPanel";
			this.NumberPanel.Padding = new System.Windows.Forms.Padding(2);
			this.NumberPanel.Size = new System.Drawing.Size(200, 24);
			this.NumberPanel.TabIndex = 4;
			this.NumberPanel.Click += new System.EventHandler(this.EditField_MouseClick);
			// 
			// MedCardNumberPage
			// 
			this.MedCardNumberPage.Controls.Add(this.NumberPanel);
			this.MedCardNumberPage.Location = new System.Drawing.Point(0, 0);
			this.MedCardNumberPage.Name = "MedCardNumberPage";
			this.MedCardNumberPage.Size = new System.Drawing.Size(200, 24);
			this.MedCardNumberPage.TabIndex = 5;
			// 
			// FullMedCardNumberWaterMark
			// 
			this.FullMedCardNumberWaterMark.Location = new System.Drawing.Point(0, 0);
			this.FullMedCardNumberWaterMark.Name = "FullMedCardNumberWaterMark";
			this.FullMedCardNumberWaterMark.Size = new System.Drawing.Size(150, 20);
			this.FullMedCardNumberWaterMark.TabIndex = 6;
			this.FullMedCardNumberWaterMark.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FullMedCardNumberWaterMark.ForceReadOnly = true;
			// 
			// FullNumberPanel
			// 
			this.FullNumberPanel.Controls.Add(this.FullMedCardNumberWaterMark);
			this.FullNumberPanel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.FullNumberPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FullNumberPanel.Location = new System.Drawing.Point(0, 0);
			this.FullNumberPanel.Name = "FullNumberPanel";
			this.FullNumberPanel.Padding = new System.Windows.Forms.Padding(2);
			this.FullNumberPanel.Size = new System.Drawing.Size(200, 24);
			this.FullNumberPanel.TabIndex = 7;
			this.FullNumberPanel.Click += new System.EventHandler(this.EditField_MouseClick);
			// 
			// FullMedCardNumberPage
			// 
			this.FullMedCardNumberPage.Controls.Add(this.FullNumberPanel);
			this.FullMedCardNumberPage.Location = new System.Drawing.Point(0, 0);
			this.FullMedCardNumberPage.Name = "FullMedCardNumberPage";
			this.FullMedCardNumberPage.Size = new System.Drawing.Size(200, 24);
			this.FullMedCardNumberPage.TabIndex = 8;
			// 
			// NumberIBControl
			// 
			this.NumberIBControl.Controls.Add(this.FullMedCardNumberPage);
			this.NumberIBControl.Controls.Add(this.MedCardNumberPage);
			this.NumberIBControl.Location = new System.Drawing.Point(110, 17);
			this.NumberIBControl.Name = "NumberIBControl";
			this.NumberIBControl.Pages.AddRange(new PriteTra.UI.VCPage[] {
				this.MedCardNumberPage,
				this.FullMedCardNumberPage});
			this.NumberIBControl.Size = new System.Drawing.Size(200, 24);
			this.NumberIBControl.TabIndex = 9;
			this.NumberIBControl.VCPage = this.MedCardNumberPage;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(8, 22);
			this.label1.Name = "label1";
			this.label1.TabIndex = 10;
			this.label1.Text = "№ ИБ";
			// 
			// Refreshbutton
			// 
			this.Refreshbutton.Location = new System.Drawing.Point(315, 17);
			this.Refreshbutton.Name = "Refreshbutton";
			this.Refreshbutton.Size = new System.Drawing.Size(24, 24);
			this.Refreshbutton.TabIndex = 11;
			this.Refreshbutton.Click += new System.EventHandler(this.Refreshbutton_Click);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(350, 22);
			this.label2.Name = "label2";
			this.label2.TabIndex = 12;
			this.label2.Text = "Дата поступления";
			// 
			// MovementDateDateBox
			// 
			this.MovementDateDateBox.Location = new System.Drawing.Point(460, 19);
			this.MovementDateDateBox.Name = "MovementDateDateBox";
			this.MovementDateDateBox.Size = new System.Drawing.Size(100, 20);
			this.MovementDateDateBox.TabIndex = 13;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(570, 22);
			this.label3.Name = "label3";
			this.label3.TabIndex = 14;
			this.label3.Text = "Время";
			// 
			// MovementTimeDateBox
			// 
			this.MovementTimeDateBox.ButtonVisible = false;
			this.MovementTimeDateBox.DateTimeFormat = "HH:mm";
			this.MovementTimeDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
			this.MovementTimeDateBox.Location = new System.Drawing.Point(610, 19);
			this.MovementTimeDateBox.Name = "MovementTimeDateBox";
			this.MovementTimeDateBox.Size = new System.Drawing.Size(80, 20);
			this.MovementTimeDateBox.TabIndex = 15;
			this.MovementTimeDateBox.OnEdited += new System.EventHandler(this.MovementTimeDateBox_OnEdited);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(8, 48);
			this.label4.Name = "label4";
			this.label4.TabIndex = 16;
			this.label4.Text = "Дата и время движения";
			// 
			// MovementTimeDateDateBox
			// 
			this.MovementTimeDateDateBox.Location = new System.Drawing.Point(160, 45);
			this.MovementTimeDateDateBox.Name = "MovementTimeDateDateBox";
			this.MovementTimeDateDateBox.Size = new System.Drawing.Size(150, 20);
			this.MovementTimeDateDateBox.TabIndex = 17;
			this.MovementTimeDateDateBox.OnEdited += new System.EventHandler(this.MovementTimeDateDateBox_OnEdited);
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(330, 48);
			this.label14.Name = "label14";
			this.label14.TabIndex = 18;
			this.label14.Text = "Время регистрации";
			// 
			// RegistrationTimeBox
			// 
			this.RegistrationTimeBox.ButtonVisible = false;
			this.RegistrationTimeBox.DateTimeFormat = "HH:mm";
			this.RegistrationTimeBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
			this.RegistrationTimeBox.Location = new System.Drawing.Point(460, 45);
			this.RegistrationTimeBox.Name = "RegistrationTimeBox";
			this.RegistrationTimeBox.Size = new System.Drawing.Size(150, 20);
			this.RegistrationTimeBox.TabIndex = 19;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(8, 74);
			this.label13.Name = "label13";
			this.label13.TabIndex = 20;
			this.label13.Text = "Отделение";
			// 
			// DivisionLinkBox
			// 
			this.DivisionLinkBox.Location = new System.Drawing.Point(110, 71);
			this.DivisionLinkBox.Name = "DivisionLinkBox";
			this.DivisionLinkBox.Size = new System.Drawing.Size(280, 20);
			this.DivisionLinkBox.TabIndex = 21;
			this.DivisionLinkBox.OnEdited += new System.EventHandler(this.DivisionLinkBox_OnEdited);
			this.DivisionLinkBox.OnSelecting += new System.EventHandler(this.DivisionLinkBox_OnSelecting);
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(400, 74);
			this.label15.Name = "label15";
			this.label15.TabIndex = 22;
			this.label15.Text = "Профиль койки";
			// 
			// StrtuctureBedLinkBox
			// 
			this.StrtuctureBedLinkBox.Location = new System.Drawing.Point(500, 71);
			this.StrtuctureBedLinkBox.Name = "StrtuctureBedLinkBox";
			this.StrtuctureBedLinkBox.Size = new System.Drawing.Size(260, 20);
			this.StrtuctureBedLinkBox.TabIndex = 23;
			this.StrtuctureBedLinkBox.OnEdited += new System.EventHandler(this.StrtuctureBedLinkBox_OnEdited);
			this.StrtuctureBedLinkBox.OnSelecting += new System.EventHandler(this.StrtuctureBedLinkBox_OnSelecting);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(8, 100);
			this.label5.Name = "label5";
			this.label5.TabIndex = 24;
			this.label5.Text = "Вид койки";
			// 
			// StructureBedTypeCombobox
			// 
			this.StructureBedTypeCombobox.Location = new System.Drawing.Point(110, 97);
			this.StructureBedTypeCombobox.Name = "StructureBedTypeCombobox";
			this.StructureBedTypeCombobox.Size = new System.Drawing.Size(180, 20);
			this.StructureBedTypeCombobox.TabIndex = 25;
			this.StructureBedTypeCombobox.ChoiceAttributeMode = true;
			this.StructureBedTypeCombobox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(300, 100);
			this.label23.Name = "label23";
			this.label23.TabIndex = 26;
			this.label23.Text = "Палата";
			// 
			// ChamberNumBox
			// 
			this.ChamberNumBox.Location = new System.Drawing.Point(350, 97);
			this.ChamberNumBox.Name = "ChamberNumBox";
			this.ChamberNumBox.Size = new System.Drawing.Size(60, 20);
			this.ChamberNumBox.TabIndex = 27;
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(420, 100);
			this.label25.Name = "label25";
			this.label25.TabIndex = 28;
			this.label25.Text = "Ожидаемая выписка";
			// 
			// ExpDateOfDischDateBox
			// 
			this.ExpDateOfDischDateBox.Location = new System.Drawing.Point(540, 97);
			this.ExpDateOfDischDateBox.Name = "ExpDateOfDischDateBox";
			this.ExpDateOfDischDateBox.Size = new System.Drawing.Size(100, 20);
			this.ExpDateOfDischDateBox.TabIndex = 29;
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Location = new System.Drawing.Point(8, 126);
			this.label27.Name = "label27";
			this.label27.TabIndex = 30;
			this.label27.Text = "Вид оплаты";
			// 
			// PaymentTypeComboBox
			// 
			this.PaymentTypeComboBox.Location = new System.Drawing.Point(110, 123);
			this.PaymentTypeComboBox.Name = "PaymentTypeComboBox";
			this.PaymentTypeComboBox.EnumAutoFillMode = true;
			this.PaymentTypeComboBox.Size = new System.Drawing.Size(180, 20);
			this.PaymentTypeComboBox.TabIndex = 31;
			this.PaymentTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(300, 126);
			this.label9.Name = "label9";
			this.label9.TabIndex = 32;
			this.label9.Text = "Описание оплаты";
			// 
			// PaymentDescrTextBox
			// 
			this.PaymentDescrTextBox.Location = new System.Drawing.Point(400, 123);
			this.PaymentDescrTextBox.Name = "PaymentDescrTextBox";
			this.PaymentDescrTextBox.Size = new System.Drawing.Size(360, 20);
			this.PaymentDescrTextBox.TabIndex = 33;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(8, 152);
			this.label12.Name = "label12";
			this.label12.TabIndex = 34;
			this.label12.Text = "Стол";
			// 
			// EatTableLinkBox
			// 
			this.EatTableLinkBox.Location = new System.Drawing.Point(110, 149);
			this.EatTableLinkBox.Name = "EatTableLinkBox";
			this.EatTableLinkBox.Size = new System.Drawing.Size(280, 20);
			this.EatTableLinkBox.TabIndex = 35;
			this.EatTableLinkBox.OnSelecting += new System.EventHandler(this.EatTableLinkBox_OnSelecting);
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(400, 152);
			this.label17.Name = "label17";
			this.label17.TabIndex = 36;
			this.label17.Text = "Бланк карты";
			// 
			// MedCardBlankComboBox
			// 
			this.MedCardBlankComboBox.Location = new System.Drawing.Point(480, 149);
			this.MedCardBlankComboBox.Name = "MedCardBlankComboBox";
			this.MedCardBlankComboBox.Size = new System.Drawing.Size(180, 20);
			this.MedCardBlankComboBox.TabIndex = 37;
			this.MedCardBlankComboBox.ChoiceAttributeMode = true;
			this.MedCardBlankComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// IsConscriptCheckBox
			// 
			this.IsConscriptCheckBox.Location = new System.Drawing.Point(670, 150);
			this.IsConscriptCheckBox.Name = "IsConscriptCheckBox";
			this.IsConscriptCheckBox.Size = new System.Drawing.Size(100, 20);
			this.IsConscriptCheckBox.TabIndex = 38;
			this.IsConscriptCheckBox.Text = "Призывник";
			// 
			// PatientRegimenLabel
			// 
			this.PatientRegimenLabel.AutoSize = true;
			this.PatientRegimenLabel.Location = new System.Drawing.Point(3, 6);
			this.PatientRegimenLabel.Name = "PatientRegimenLabel";
			this.PatientRegimenLabel.TabIndex = 39;
			this.PatientRegimenLabel.Text = "Режим";
			// 
			// PatientRegimenTextBox
			// 
			this.PatientRegimenTextBox.Location = new System.Drawing.Point(105, 3);
			this.PatientRegimenTextBox.Name = "PatientRegimenTextBox";
			this.PatientRegimenTextBox.Size = new System.Drawing.Size(280, 20);
			this.PatientRegimenTextBox.TabIndex = 40;
			this.PatientRegimenTextBox.ReadOnly = true;
			// 
			// PatientRegimenButton
			// 
			this.PatientRegimenButton.Location = new System.Drawing.Point(390, 2);
			this.PatientRegimenButton.Name = "PatientRegimenButton";
			this.PatientRegimenButton.Size = new System.Drawing.Size(30, 23);
			this.PatientRegimenButton.TabIndex = 41;
			this.PatientRegimenButton.Text = "...";
			this.PatientRegimenButton.UseVisualStyleBackColor = true;
			this.PatientRegimenButton.Click += new System.EventHandler(this.PatientRegimenButton_Click);
			// 
			// PatientRegimenPanel
			// 
			this.PatientRegimenPanel.Controls.Add(this.PatientRegimenLabel);
			this.PatientRegimenPanel.Controls.Add(this.PatientRegimenTextBox);
			this.PatientRegimenPanel.Controls.Add(this.PatientRegimenButton);
			this.PatientRegimenPanel.Location = new System.Drawing.Point(5, 172);
			this.PatientRegimenPanel.Name = "PatientRegimenPanel";
			this.PatientRegimenPanel.Size = new System.Drawing.Size(430, 28);
			this.PatientRegimenPanel.TabIndex = 42;
			this.PatientRegimenPanel.Visible = false;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.label1);
			this.groupBox2.Controls.Add(this.NumberIBControl);
			this.groupBox2.Controls.Add(this.Refreshbutton);
			this.groupBox2.Controls.Add(this.label2);
			this.groupBox2.Controls.Add(this.MovementDateDateBox);
			this.groupBox2.Controls.Add(this.label3);
			this.groupBox2.Controls.Add(this.MovementTimeDateBox);
			this.groupBox2.Controls.Add(this.label4);
			this.groupBox2.Controls.Add(this.MovementTimeDateDateBox);
			this.groupBox2.Controls.Add(this.label14);
			this.groupBox2.Controls.Add(this.RegistrationTimeBox);
			this.groupBox2.Controls.Add(this.label13);
			this.groupBox2.Controls.Add(this.DivisionLinkBox);
			this.groupBox2.Controls.Add(this.label15);
			this.groupBox2.Controls.Add(this.StrtuctureBedLinkBox);
			this.groupBox2.Controls.Add(this.label5);
			this.groupBox2.Controls.Add(this.StructureBedTypeCombobox);
			this.groupBox2.Controls.Add(this.label23);
			this.groupBox2.Controls.Add(this.ChamberNumBox);
			this.groupBox2.Controls.Add(this.label25);
			this.groupBox2.Controls.Add(this.ExpDateOfDischDateBox);
			this.groupBox2.Controls.Add(this.label27);
			this.groupBox2.Controls.Add(this.PaymentTypeComboBox);
			this.groupBox2.Controls.Add(this.label9);
			this.groupBox2.Controls.Add(this.PaymentDescrTextBox);
			this.groupBox2.Controls.Add(this.label12);
			this.groupBox2.Controls.Add(this.EatTableLinkBox);
			this.groupBox2.Controls.Add(this.label17);
			this.groupBox2.Controls.Add(this.MedCardBlankComboBox);
			this.groupBox2.Controls.Add(this.IsConscriptCheckBox);
			this.groupBox2.Controls.Add(this.PatientRegimenPanel);
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox2.Location = new System.Drawing.Point(0, 110);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(940, 215);
			this.groupBox2.TabIndex = 43;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Госпитализация";
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(8, 12);
			this.label18.Name = "label18";
			this.label18.TabIndex = 44;
			this.label18.Text = "Состояние";
			// 
			// HospitalizationStateComboBoxTbl
			// 
			this.HospitalizationStateComboBoxTbl.Location = new System.Drawing.Point(160, 9);
			this.HospitalizationStateComboBoxTbl.Name = "HospitalizationStateComboBoxTbl";
			this.HospitalizationStateComboBoxTbl.Size = new System.Drawing.Size(200, 20);
			this.HospitalizationStateComboBoxTbl.TabIndex = 45;
			this.HospitalizationStateComboBoxTbl.ChoiceAttributeMode = true;
			this.HospitalizationStateComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// TableOfInquiriescheckBox
			// 
			this.TableOfInquiriescheckBox.Location = new System.Drawing.Point(380, 10);
			this.TableOfInquiriescheckBox.Name = "TableOfInquiriescheckBox";
			this.TableOfInquiriescheckBox.Size = new System.Drawing.Size(200, 20);
			this.TableOfInquiriescheckBox.TabIndex = 46;
			this.TableOfInquiriescheckBox.Text = "Стол справок";
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(8, 38);
			this.label19.Name = "label19";
			this.label19.TabIndex = 47;
			this.label19.Text = "Госпитализирован";
			// 
			// HospitalizationNumberComboBox
			// 
			this.HospitalizationNumberComboBox.Location = new System.Drawing.Point(160, 35);
			this.HospitalizationNumberComboBox.Name = "HospitalizationNumberComboBox";
			this.HospitalizationNumberComboBox.EnumAutoFillMode = true;
			this.HospitalizationNumberComboBox.Size = new System.Drawing.Size(200, 20);
			this.HospitalizationNumberComboBox.TabIndex = 48;
			this.HospitalizationNumberComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.HospitalizationNumberComboBox.SelectedIndexChanged += new System.EventHandler(this.HospitalizationNumberComboBox_SelectedIndexChanged);
			// 
			// label54
			// 
			this.label54.AutoSize = true;
			this.label54.Location = new System.Drawing.Point(380, 38);
			this.label54.Name = "label54";
			this.label54.TabIndex = 49;
			this.label54.Text = "Раз в году";
			// 
			// HospitalisationCountNumBox
			// 
			this.HospitalisationCountNumBox.Location = new System.Drawing.Point(460, 35);
			this.HospitalisationCountNumBox.Name = "HospitalisationCountNumBox";
			this.HospitalisationCountNumBox.Size = new System.Drawing.Size(60, 20);
			this.HospitalisationCountNumBox.TabIndex = 50;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(8, 64);
			this.label10.Name = "label10";
			this.label10.TabIndex = 51;
			this.label10.Text = "Вид госпитализации";
			// 
			// HospitalizationTypeComboBox
			// 
			this.HospitalizationTypeComboBox.Location = new System.Drawing.Point(160, 61);
			this.HospitalizationTypeComboBox.Name = "HospitalizationTypeComboBox";
			this.HospitalizationTypeComboBox.EnumAutoFillMode = true;
			this.HospitalizationTypeComboBox.Size = new System.Drawing.Size(200, 20);
			this.HospitalizationTypeComboBox.TabIndex = 52;
			this.HospitalizationTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.HospitalizationTypeComboBox.OnEdited += new System.EventHandler(this.HospitalizationTypeComboBox_OnEdited);
			// 
			// label55
			// 
			this.label55.AutoSize = true;
			this.label55.Location = new System.Drawing.Point(380, 64);
			this.label55.Name = "label55";
			this.label55.TabIndex = 53;
			this.label55.Text = "Тип госпитализации";
			// 
			// TypeHospitalizationDBCComboBox
			// 
			this.TypeHospitalizationDBCComboBox.Location = new System.Drawing.Point(500, 61);
			this.TypeHospitalizationDBCComboBox.Name = "TypeHospitalizationDBCComboBox";
			this.TypeHospitalizationDBCComboBox.Size = new System.Drawing.Size(200, 20);
			this.TypeHospitalizationDBCComboBox.TabIndex = 54;
			this.TypeHospitalizationDBCComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(8, 90);
			this.label20.Name = "label20";
			this.label20.TabIndex = 55;
			this.label20.Text = "Причина";
			// 
			// HospitalizationReasonComboBox
			// 
			this.HospitalizationReasonComboBox.Location = new System.Drawing.Point(160, 87);
			this.HospitalizationReasonComboBox.Name = "HospitalizationReasonComboBox";
			this.HospitalizationReasonComboBox.EnumAutoFillMode = true;
			this.HospitalizationReasonComboBox.Size = new System.Drawing.Size(200, 20);
			this.HospitalizationReasonComboBox.TabIndex = 56;
			this.HospitalizationReasonComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.HospitalizationReasonComboBox.OnEdited += new System.EventHandler(this.HospitalizationReasonComboBox_OnEdited);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(380, 90);
			this.label6.Name = "label6";
			this.label6.TabIndex = 57;
			this.label6.Text = "Вид травмы";
			// 
			// TraumaTypeComboBox
			// 
			this.TraumaTypeComboBox.Location = new System.Drawing.Point(500, 87);
			this.TraumaTypeComboBox.Name = "TraumaTypeComboBox";
			this.TraumaTypeComboBox.EnumAutoFillMode = true;
			this.TraumaTypeComboBox.Size = new System.Drawing.Size(200, 20);
			this.TraumaTypeComboBox.TabIndex = 58;
			this.TraumaTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(8, 116);
			this.label7.Name = "label7";
			this.label7.TabIndex = 59;
			this.label7.Text = "Начало заболевания";
			// 
			// SickStartTimeComboBox
			// 
			this.SickStartTimeComboBox.Location = new System.Drawing.Point(160, 113);
			this.SickStartTimeComboBox.Name = "SickStartTimeComboBox";
			this.SickStartTimeComboBox.EnumAutoFillMode = true;
			this.SickStartTimeComboBox.Size = new System.Drawing.Size(200, 20);
			this.SickStartTimeComboBox.TabIndex = 60;
			this.SickStartTimeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(380, 116);
			this.label8.Name = "label8";
			this.label8.TabIndex = 61;
			this.label8.Text = "Доставлен";
			// 
			// TransportTypeComboBox
			// 
			this.TransportTypeComboBox.Location = new System.Drawing.Point(500, 113);
			this.TransportTypeComboBox.Name = "TransportTypeComboBox";
			this.TransportTypeComboBox.EnumAutoFillMode = true;
			this.TransportTypeComboBox.Size = new System.Drawing.Size(200, 20);
			this.TransportTypeComboBox.TabIndex = 62;
			this.TransportTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(8, 142);
			this.label11.Name = "label11";
			this.label11.TabIndex = 63;
			this.label11.Text = "Кто доставил";
			// 
			// HelperFioTextBox
			// 
			this.HelperFioTextBox.Location = new System.Drawing.Point(160, 139);
			this.HelperFioTextBox.Name = "HelperFioTextBox";
			this.HelperFioTextBox.Size = new System.Drawing.Size(200, 20);
			this.HelperFioTextBox.TabIndex = 64;
			// 
			// SelectParentButton
			// 
			this.SelectParentButton.Location = new System.Drawing.Point(365, 138);
			this.SelectParentButton.Name = "SelectParentButton";
			this.SelectParentButton.Size = new System.Drawing.Size(30, 23);
			this.SelectParentButton.TabIndex = 65;
			this.SelectParentButton.Text = "...";
			this.SelectParentButton.UseVisualStyleBackColor = true;
			this.SelectParentButton.Click += new System.EventHandler(this.SelectParentButton_Click);
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(400, 142);
			this.label21.Name = "label21";
			this.label21.TabIndex = 66;
			this.label21.Text = "Кем приходится";
			// 
			// RelationShipLinkBox
			// 
			this.RelationShipLinkBox.Location = new System.Drawing.Point(500, 139);
			this.RelationShipLinkBox.Name = "RelationShipLinkBox";
			this.RelationShipLinkBox.Size = new System.Drawing.Size(200, 20);
			this.RelationShipLinkBox.TabIndex = 67;
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(8, 168);
			this.label22.Name = "label22";
			this.label22.TabIndex = 68;
			this.label22.Text = "Где найден";
			// 
			// HelperFindTextBox
			// 
			this.HelperFindTextBox.Location = new System.Drawing.Point(160, 165);
			this.HelperFindTextBox.Name = "HelperFindTextBox";
			this.HelperFindTextBox.Size = new System.Drawing.Size(540, 20);
			this.HelperFindTextBox.TabIndex = 69;
			// 
			// dbcCheckBox1
			// 
			this.dbcCheckBox1.Location = new System.Drawing.Point(8, 192);
			this.dbcCheckBox1.Name = "dbcCheckBox1";
			this.dbcCheckBox1.Size = new System.Drawing.Size(200, 20);
			this.dbcCheckBox1.TabIndex = 70;
			this.dbcCheckBox1.Text = "Согласие";
			// 
			// ReaCheckBox
			// 
			this.ReaCheckBox.Location = new System.Drawing.Point(6, 6);
			this.ReaCheckBox.Name = "ReaCheckBox";
			this.ReaCheckBox.Size = new System.Drawing.Size(300, 20);
			this.ReaCheckBox.TabIndex = 71;
			this.ReaCheckBox.Text = "Поступил в реанимацию";
			this.ReaCheckBox.UseVisualStyleBackColor = true;
			this.ReaCheckBox.Click += new System.EventHandler(this.ReaCheckBox_Click);
			// 
			// ReaPage
			// 
			this.ReaPage.Controls.Add(this.ReaCheckBox);
			this.ReaPage.Location = new System.Drawing.Point(0, 0);
			this.ReaPage.Name = "ReaPage";
			this.ReaPage.Size = new System.Drawing.Size(500, 30);
			this.ReaPage.TabIndex = 72;
			// 
			// MentalHospitalAdmissionTypeLabel
			// 
			this.MentalHospitalAdmissionTypeLabel.AutoSize = true;
			this.MentalHospitalAdmissionTypeLabel.Location = new System.Drawing.Point(6, 9);
			this.MentalHospitalAdmissionTypeLabel.Name = "MentalHospitalAdmissionTypeLabel";
			this.MentalHospitalAdmissionTypeLabel.TabIndex = 73;
			this.MentalHospitalAdmissionTypeLabel.Text = "Порядок поступления";
			// 
			// MentalHospitalAdmissionTypeDbcComboBoxTbl
			// 
			this.MentalHospitalAdmissionTypeDbcComboBoxTbl.Location = new System.Drawing.Point(150, 6);
			this.MentalHospitalAdmissionTypeDbcComboBoxTbl.Name = "MentalHospitalAdmissionTypeDbcComboBoxTbl";
			this.MentalHospitalAdmissionTypeDbcComboBoxTbl.Size = new System.Drawing.Size(300, 20);
			this.MentalHospitalAdmissionTypeDbcComboBoxTbl.TabIndex = 74;
			this.MentalHospitalAdmissionTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.MentalHospitalAdmissionTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// PsixoPage
			// 
			this.PsixoPage.Controls.Add(this.MentalHospitalAdmissionTypeLabel);
			this.PsixoPage.Controls.Add(this.MentalHospitalAdmissionTypeDbcComboBoxTbl);
			this.PsixoPage.Location = new System.Drawing.Point(0, 0);
			this.PsixoPage.Name = "PsixoPage";
			this.PsixoPage.Size = new System.Drawing.Size(500, 30);
			this.PsixoPage.TabIndex = 75;
			// 
			// vcPageControl1
			// 
			this.vcPageControl1.Controls.Add(this.PsixoPage);
			this.vcPageControl1.Controls.Add(this.ReaPage);
			this.vcPageControl1.Location = new System.Drawing.Point(220, 186);
			this.vcPageControl1.Name = "vcPageControl1";
			this.vcPageControl1.Pages.AddRange(new PriteTra.UI.VCPage[] {
				this.ReaPage,
				this.PsixoPage});
			this.vcPageControl1.Size = new System.Drawing.Size(500, 30);
			this.vcPageControl1.TabIndex = 76;
			this.vcPageControl1.VCPage = this.ReaPage;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.label18);
			this.tabPage1.Controls.Add(this.HospitalizationStateComboBoxTbl);
			this.tabPage1.Controls.Add(this.TableOfInquiriescheckBox);
			this.tabPage1.Controls.Add(this.label19);
			this.tabPage1.Controls.Add(this.HospitalizationNumberComboBox);
			this.tabPage1.Controls.Add(this.label54);
			this.tabPage1.Controls.Add(this.HospitalisationCountNumBox);
			this.tabPage1.Controls.Add(this.label10);
			this.tabPage1.Controls.Add(this.HospitalizationTypeComboBox);
			this.tabPage1.Controls.Add(this.label55);
			this.tabPage1.Controls.Add(this.TypeHospitalizationDBCComboBox);
			this.tabPage1.Controls.Add(this.label20);
			this.tabPage1.Controls.Add(this.HospitalizationReasonComboBox);
			this.tabPage1.Controls.Add(this.label6);
			this.tabPage1.Controls.Add(this.TraumaTypeComboBox);
			this.tabPage1.Controls.Add(this.label7);
			this.tabPage1.Controls.Add(this.SickStartTimeComboBox);
			this.tabPage1.Controls.Add(this.label8);
			this.tabPage1.Controls.Add(this.TransportTypeComboBox);
			this.tabPage1.Controls.Add(this.label11);
			this.tabPage1.Controls.Add(this.HelperFioTextBox);
			this.tabPage1.Controls.Add(this.SelectParentButton);
			this.tabPage1.Controls.Add(this.label21);
			this.tabPage1.Controls.Add(this.RelationShipLinkBox);
			this.tabPage1.Controls.Add(this.label22);
			this.tabPage1.Controls.Add(this.HelperFindTextBox);
			this.tabPage1.Controls.Add(this.dbcCheckBox1);
			this.tabPage1.Controls.Add(this.vcPageControl1);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.TabIndex = 77;
			this.tabPage1.Text = "Сведения о поступлении";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// label56
			// 
			this.label56.AutoSize = true;
			this.label56.Location = new System.Drawing.Point(8, 12);
			this.label56.Name = "label56";
			this.label56.TabIndex = 78;
			this.label56.Text = "Направительный";
			// 
			// mkbCodeLinkBox1
			// 
			this.mkbCodeLinkBox1.Location = new System.Drawing.Point(130, 9);
			this.mkbCodeLinkBox1.Name = "mkbCodeLinkBox1";
			this.mkbCodeLinkBox1.Size = new System.Drawing.Size(100, 20);
			this.mkbCodeLinkBox1.TabIndex = 79;
			// 
			// DiagnosisTextBox1
			// 
			this.DiagnosisTextBox1.Location = new System.Drawing.Point(235, 9);
			this.DiagnosisTextBox1.Name = "DiagnosisTextBox1";
			this.DiagnosisTextBox1.Size = new System.Drawing.Size(470, 20);
			this.DiagnosisTextBox1.TabIndex = 80;
			// 
			// label57
			// 
			this.label57.AutoSize = true;
			this.label57.Location = new System.Drawing.Point(8, 38);
			this.label57.Name = "label57";
			this.label57.TabIndex = 81;
			this.label57.Text = "Приемного отд.";
			// 
			// mkbCodeLinkBox2
			// 
			this.mkbCodeLinkBox2.Location = new System.Drawing.Point(130, 35);
			this.mkbCodeLinkBox2.Name = "mkbCodeLinkBox2";
			this.mkbCodeLinkBox2.Size = new System.Drawing.Size(100, 20);
			this.mkbCodeLinkBox2.TabIndex = 82;
			// 
			// DiagnosisTextBox2
			// 
			this.DiagnosisTextBox2.Location = new System.Drawing.Point(235, 35);
			this.DiagnosisTextBox2.Name = "DiagnosisTextBox2";
			this.DiagnosisTextBox2.Size = new System.Drawing.Size(470, 20);
			this.DiagnosisTextBox2.TabIndex = 83;
			// 
			// label58
			// 
			this.label58.AutoSize = true;
			this.label58.Location = new System.Drawing.Point(8, 64);
			this.label58.Name = "label58";
			this.label58.TabIndex = 84;
			this.label58.Text = "Клинический";
			// 
			// mkbCodeLinkBox3
			// 
			this.mkbCodeLinkBox3.Location = new System.Drawing.Point(130, 61);
			this.mkbCodeLinkBox3.Name = "mkbCodeLinkBox3";
			this.mkbCodeLinkBox3.Size = new System.Drawing.Size(100, 20);
			this.mkbCodeLinkBox3.TabIndex = 85;
			// 
			// IncomingDiagnosButton
			// 
			this.IncomingDiagnosButton.Enabled = false;
			this.IncomingDiagnosButton.Location = new System.Drawing.Point(130, 90);
			this.IncomingDiagnosButton.Name = "IncomingDiagnosButton";
			this.IncomingDiagnosButton.Size = new System.Drawing.Size(170, 23);
			this.IncomingDiagnosButton.TabIndex = 86;
			this.IncomingDiagnosButton.Text = "Диагноз поступления";
			this.IncomingDiagnosButton.UseVisualStyleBackColor = true;
			this.IncomingDiagnosButton.Click += new System.EventHandler(this.IncomingDiagnosButton_Click);
			// 
			// IncomingDiagnosButton2
			// 
			this.IncomingDiagnosButton2.Enabled = false;
			this.IncomingDiagnosButton2.Location = new System.Drawing.Point(305, 90);
			this.IncomingDiagnosButton2.Name = "IncomingDiagnosButton2";
			this.IncomingDiagnosButton2.Size = new System.Drawing.Size(90, 23);
			this.IncomingDiagnosButton2.TabIndex = 87;
			this.IncomingDiagnosButton2.Text = "Удалить";
			this.IncomingDiagnosButton2.UseVisualStyleBackColor = true;
			// 
			// DelButton
			// 
			this.DelButton.Location = new System.Drawing.Point(400, 90);
			this.DelButton.Name = "DelButton";
			this.DelButton.Size = new System.Drawing.Size(120, 23);
			this.DelButton.TabIndex = 88;
			this.DelButton.Text = "Удалить запись";
			this.DelButton.UseVisualStyleBackColor = true;
			this.DelButton.Click += new System.EventHandler(this.DelButton_Click);
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(8, 122);
			this.label16.Name = "label16";
			this.label16.TabIndex = 89;
			this.label16.Text = "Диагноз направившей организации";
			// 
			// SummonDiagnosisRichTextBox
			// 
			this.SummonDiagnosisRichTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.SummonDiagnosisRichTextBox.Location = new System.Drawing.Point(8, 140);
			this.SummonDiagnosisRichTextBox.Name = "SummonDiagnosisRichTextBox";
			this.SummonDiagnosisRichTextBox.Size = new System.Drawing.Size(700, 60);
			this.SummonDiagnosisRichTextBox.TabIndex = 90;
			this.SummonDiagnosisRichTextBox.ReadOnly = true;
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.label56);
			this.tabPage2.Controls.Add(this.mkbCodeLinkBox1);
			this.tabPage2.Controls.Add(this.DiagnosisTextBox1);
			this.tabPage2.Controls.Add(this.label57);
			this.tabPage2.Controls.Add(this.mkbCodeLinkBox2);
			this.tabPage2.Controls.Add(this.DiagnosisTextBox2);
			this.tabPage2.Controls.Add(this.label58);
			this.tabPage2.Controls.Add(this.mkbCodeLinkBox3);
			this.tabPage2.Controls.Add(this.IncomingDiagnosButton);
			this.tabPage2.Controls.Add(this.IncomingDiagnosButton2);
			this.tabPage2.Controls.Add(this.DelButton);
			this.tabPage2.Controls.Add(this.label16);
			this.tabPage2.Controls.Add(this.SummonDiagnosisRichTextBox);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.TabIndex = 91;
			this.tabPage2.Text = "Диагнозы";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Время рождения";
			this.columnHeader3.Width = 110;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "Ребенок";
			this.columnHeader4.Width = 110;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Пол";
			this.columnHeader1.Width = 110;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Вес";
			this.columnHeader2.Width = 110;
			// 
			// ChildListView
			// 
			this.ChildListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ChildListView.FullRowSelect = true;
			this.ChildListView.GridLines = true;
			this.ChildListView.HideSelection = false;
			this.ChildListView.MultiSelect = false;
			this.ChildListView.Name = "ChildListView";
			this.ChildListView.TabIndex = 92;
			this.ChildListView.UseCompatibleStateImageBehavior = false;
			this.ChildListView.View = System.Windows.Forms.View.Details;
			this.ChildListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.columnHeader3,
				this.columnHeader4,
				this.columnHeader1,
				this.columnHeader2});
			this.ChildListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.ChildListView_OnAdd);
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.ChildListView);
			this.tabPage3.Location = new System.Drawing.Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage3.TabIndex = 93;
			this.tabPage3.Text = "Дети";
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// columnHeader9
			// 
			this.columnHeader9.Text = "Бланк";
			this.columnHeader9.Width = 110;
			// 
			// columnHeader5
			// 
			this.columnHeader5.Text = "Кем";
			this.columnHeader5.Width = 110;
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "Дата";
			this.columnHeader6.Width = 110;
			// 
			// MedicalCardBlankListView
			// 
			this.MedicalCardBlankListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.MedicalCardBlankListView.FullRowSelect = true;
			this.MedicalCardBlankListView.GridLines = true;
			this.MedicalCardBlankListView.HideSelection = false;
			this.MedicalCardBlankListView.MultiSelect = false;
			this.MedicalCardBlankListView.Name = "MedicalCardBlankListView";
			this.MedicalCardBlankListView.TabIndex = 94;
			this.MedicalCardBlankListView.UseCompatibleStateImageBehavior = false;
			this.MedicalCardBlankListView.View = System.Windows.Forms.View.Details;
			this.MedicalCardBlankListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.columnHeader9,
				this.columnHeader5,
				this.columnHeader6});
			this.MedicalCardBlankListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.MedicalCardBlankListView_OnAdd);
			// 
			// tabPage4
			// 
			this.tabPage4.Controls.Add(this.MedicalCardBlankListView);
			this.tabPage4.Location = new System.Drawing.Point(4, 22);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage4.TabIndex = 95;
			this.tabPage4.Text = "Копии бланка";
			this.tabPage4.UseVisualStyleBackColor = true;
			// 
			// columnHeader22
			// 
			this.columnHeader22.Text = "ФИО";
			this.columnHeader22.Width = 110;
			// 
			// columnHeader23
			// 
			this.columnHeader23.Text = "Дата рождения";
			this.columnHeader23.Width = 110;
			// 
			// columnHeader24
			// 
			this.columnHeader24.Text = "С";
			this.columnHeader24.Width = 110;
			// 
			// columnHeader25
			// 
			this.columnHeader25.Text = "По";
			this.columnHeader25.Width = 110;
			// 
			// columnHeader26
			// 
			this.columnHeader26.Text = "Основание";
			this.columnHeader26.Width = 110;
			// 
			// AccompanyListView
			// 
			this.AccompanyListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.AccompanyListView.FullRowSelect = true;
			this.AccompanyListView.GridLines = true;
			this.AccompanyListView.HideSelection = false;
			this.AccompanyListView.MultiSelect = false;
			this.AccompanyListView.Name = "AccompanyListView";
			this.AccompanyListView.TabIndex = 96;
			this.AccompanyListView.UseCompatibleStateImageBehavior = false;
			this.AccompanyListView.View = System.Windows.Forms.View.Details;
			this.AccompanyListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.columnHeader22,
				this.columnHeader23,
				this.columnHeader24,
				this.columnHeader25,
				this.columnHeader26});
			// 
			// tabPage13
			// 
			this.tabPage13.Controls.Add(this.AccompanyListView);
			this.tabPage13.Location = new System.Drawing.Point(4, 22);
			this.tabPage13.Name = "tabPage13";
			this.tabPage13.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage13.TabIndex = 97;
			this.tabPage13.Text = "Сопровождающие";
			this.tabPage13.UseVisualStyleBackColor = true;
			// 
			// tabControl1
			// 
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Controls.Add(this.tabPage4);
			this.tabControl1.Controls.Add(this.tabPage13);
			this.tabControl1.Location = new System.Drawing.Point(0, 320);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(940, 250);
			this.tabControl1.TabIndex = 98;
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(8, 12);
			this.label24.Name = "label24";
			this.label24.TabIndex = 99;
			this.label24.Text = "";
			// 
			// dbcComboBoxTbl1
			// 
			this.dbcComboBoxTbl1.Location = new System.Drawing.Point(160, 9);
			this.dbcComboBoxTbl1.Name = "dbcComboBoxTbl1";
			this.dbcComboBoxTbl1.Size = new System.Drawing.Size(200, 20);
			this.dbcComboBoxTbl1.TabIndex = 100;
			this.dbcComboBoxTbl1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point(8, 38);
			this.label26.Name = "label26";
			this.label26.TabIndex = 101;
			this.label26.Text = "";
			// 
			// dbcComboBoxTbl2
			// 
			this.dbcComboBoxTbl2.Location = new System.Drawing.Point(160, 35);
			this.dbcComboBoxTbl2.Name = "dbcComboBoxTbl2";
			this.dbcComboBoxTbl2.Size = new System.Drawing.Size(200, 20);
			this.dbcComboBoxTbl2.TabIndex = 102;
			this.dbcComboBoxTbl2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Location = new System.Drawing.Point(8, 64);
			this.label28.Name = "label28";
			this.label28.TabIndex = 103;
			this.label28.Text = "";
			// 
			// dbcComboBoxTbl3
			// 
			this.dbcComboBoxTbl3.Location = new System.Drawing.Point(160, 61);
			this.dbcComboBoxTbl3.Name = "dbcComboBoxTbl3";
			this.dbcComboBoxTbl3.Size = new System.Drawing.Size(200, 20);
			this.dbcComboBoxTbl3.TabIndex = 104;
			this.dbcComboBoxTbl3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.Location = new System.Drawing.Point(8, 90);
			this.label29.Name = "label29";
			this.label29.TabIndex = 105;
			this.label29.Text = "";
			// 
			// dbcComboBoxTbl4
			// 
			this.dbcComboBoxTbl4.Location = new System.Drawing.Point(160, 87);
			this.dbcComboBoxTbl4.Name = "dbcComboBoxTbl4";
			this.dbcComboBoxTbl4.Size = new System.Drawing.Size(200, 20);
			this.dbcComboBoxTbl4.TabIndex = 106;
			this.dbcComboBoxTbl4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.Location = new System.Drawing.Point(8, 116);
			this.label30.Name = "label30";
			this.label30.TabIndex = 107;
			this.label30.Text = "";
			// 
			// dbcComboBoxTbl5
			// 
			this.dbcComboBoxTbl5.Location = new System.Drawing.Point(160, 113);
			this.dbcComboBoxTbl5.Name = "dbcComboBoxTbl5";
			this.dbcComboBoxTbl5.Size = new System.Drawing.Size(200, 20);
			this.dbcComboBoxTbl5.TabIndex = 108;
			this.dbcComboBoxTbl5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.Location = new System.Drawing.Point(8, 142);
			this.label31.Name = "label31";
			this.label31.TabIndex = 109;
			this.label31.Text = "";
			// 
			// dbcComboBoxTbl6
			// 
			this.dbcComboBoxTbl6.Location = new System.Drawing.Point(160, 139);
			this.dbcComboBoxTbl6.Name = "dbcComboBoxTbl6";
			this.dbcComboBoxTbl6.Size = new System.Drawing.Size(200, 20);
			this.dbcComboBoxTbl6.TabIndex = 110;
			this.dbcComboBoxTbl6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// label32
			// 
			this.label32.AutoSize = true;
			this.label32.Location = new System.Drawing.Point(8, 168);
			this.label32.Name = "label32";
			this.label32.TabIndex = 111;
			this.label32.Text = "";
			// 
			// dbcComboBoxTbl7
			// 
			this.dbcComboBoxTbl7.Location = new System.Drawing.Point(160, 165);
			this.dbcComboBoxTbl7.Name = "dbcComboBoxTbl7";
			this.dbcComboBoxTbl7.Size = new System.Drawing.Size(200, 20);
			this.dbcComboBoxTbl7.TabIndex = 112;
			this.dbcComboBoxTbl7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// dbcCheckBox2
			// 
			this.dbcCheckBox2.Location = new System.Drawing.Point(380, 9);
			this.dbcCheckBox2.Name = "dbcCheckBox2";
			this.dbcCheckBox2.Size = new System.Drawing.Size(200, 20);
			this.dbcCheckBox2.TabIndex = 113;
			// 
			// label33
			// 
			this.label33.AutoSize = true;
			this.label33.Location = new System.Drawing.Point(380, 41);
			this.label33.Name = "label33";
			this.label33.TabIndex = 114;
			this.label33.Text = "";
			// 
			// dbcTextBox1
			// 
			this.dbcTextBox1.Location = new System.Drawing.Point(500, 38);
			this.dbcTextBox1.Name = "dbcTextBox1";
			this.dbcTextBox1.Size = new System.Drawing.Size(200, 20);
			this.dbcTextBox1.TabIndex = 115;
			// 
			// label34
			// 
			this.label34.AutoSize = true;
			this.label34.Location = new System.Drawing.Point(380, 67);
			this.label34.Name = "label34";
			this.label34.TabIndex = 116;
			this.label34.Text = "";
			// 
			// dbcTextBox2
			// 
			this.dbcTextBox2.Location = new System.Drawing.Point(500, 64);
			this.dbcTextBox2.Name = "dbcTextBox2";
			this.dbcTextBox2.Size = new System.Drawing.Size(200, 20);
			this.dbcTextBox2.TabIndex = 117;
			// 
			// label35
			// 
			this.label35.AutoSize = true;
			this.label35.Location = new System.Drawing.Point(380, 140);
			this.label35.Name = "label35";
			this.label35.TabIndex = 118;
			this.label35.Text = "";
			// 
			// dbcLinkBox21
			// 
			this.dbcLinkBox21.Location = new System.Drawing.Point(500, 137);
			this.dbcLinkBox21.Name = "dbcLinkBox21";
			this.dbcLinkBox21.Size = new System.Drawing.Size(200, 20);
			this.dbcLinkBox21.TabIndex = 119;
			// 
			// tabPage5
			// 
			this.tabPage5.Controls.Add(this.label24);
			this.tabPage5.Controls.Add(this.dbcComboBoxTbl1);
			this.tabPage5.Controls.Add(this.label26);
			this.tabPage5.Controls.Add(this.dbcComboBoxTbl2);
			this.tabPage5.Controls.Add(this.label28);
			this.tabPage5.Controls.Add(this.dbcComboBoxTbl3);
			this.tabPage5.Controls.Add(this.label29);
			this.tabPage5.Controls.Add(this.dbcComboBoxTbl4);
			this.tabPage5.Controls.Add(this.label30);
			this.tabPage5.Controls.Add(this.dbcComboBoxTbl5);
			this.tabPage5.Controls.Add(this.label31);
			this.tabPage5.Controls.Add(this.dbcComboBoxTbl6);
			this.tabPage5.Controls.Add(this.label32);
			this.tabPage5.Controls.Add(this.dbcComboBoxTbl7);
			this.tabPage5.Controls.Add(this.dbcCheckBox2);
			this.tabPage5.Controls.Add(this.label33);
			this.tabPage5.Controls.Add(this.dbcTextBox1);
			this.tabPage5.Controls.Add(this.label34);
			this.tabPage5.Controls.Add(this.dbcTextBox2);
			this.tabPage5.Controls.Add(this.label35);
			this.tabPage5.Controls.Add(this.dbcLinkBox21);
			this.tabPage5.Location = new System.Drawing.Point(4, 22);
			this.tabPage5.Name = "tabPage5";
			this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage5.TabIndex = 120;
			this.tabPage5.Text = "";
			this.tabPage5.UseVisualStyleBackColor = true;
			// 
			// label36
			// 
			this.label36.AutoSize = true;
			this.label36.Location = new System.Drawing.Point(8, 12);
			this.label36.Name = "label36";
			this.label36.TabIndex = 121;
			this.label36.Text = "";
			// 
			// dbcComboBoxTbl8
			// 
			this.dbcComboBoxTbl8.Location = new System.Drawing.Point(160, 9);
			this.dbcComboBoxTbl8.Name = "dbcComboBoxTbl8";
			this.dbcComboBoxTbl8.Size = new System.Drawing.Size(200, 20);
			this.dbcComboBoxTbl8.TabIndex = 122;
			this.dbcComboBoxTbl8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// label37
			// 
			this.label37.AutoSize = true;
			this.label37.Location = new System.Drawing.Point(8, 38);
			this.label37.Name = "label37";
			this.label37.TabIndex = 123;
			this.label37.Text = "";
			// 
			// dbcComboBoxTbl9
			// 
			this.dbcComboBoxTbl9.Location = new System.Drawing.Point(160, 35);
			this.dbcComboBoxTbl9.Name = "dbcComboBoxTbl9";
			this.dbcComboBoxTbl9.Size = new System.Drawing.Size(200, 20);
			this.dbcComboBoxTbl9.TabIndex = 124;
			this.dbcComboBoxTbl9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// label38
			// 
			this.label38.AutoSize = true;
			this.label38.Location = new System.Drawing.Point(8, 64);
			this.label38.Name = "label38";
			this.label38.TabIndex = 125;
			this.label38.Text = "";
			// 
			// dbcComboBoxTbl10
			// 
			this.dbcComboBoxTbl10.Location = new System.Drawing.Point(160, 61);
			this.dbcComboBoxTbl10.Name = "dbcComboBoxTbl10";
			this.dbcComboBoxTbl10.Size = new System.Drawing.Size(200, 20);
			this.dbcComboBoxTbl10.TabIndex = 126;
			this.dbcComboBoxTbl10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// label39
			// 
			this.label39.AutoSize = true;
			this.label39.Location = new System.Drawing.Point(8, 90);
			this.label39.Name = "label39";
			this.label39.TabIndex = 127;
			this.label39.Text = "";
			// 
			// dbcComboBoxTbl11
			// 
			this.dbcComboBoxTbl11.Location = new System.Drawing.Point(160, 87);
			this.dbcComboBoxTbl11.Name = "dbcComboBoxTbl11";
			this.dbcComboBoxTbl11.Size = new System.Drawing.Size(200, 20);
			this.dbcComboBoxTbl11.TabIndex = 128;
			this.dbcComboBoxTbl11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// label40
			// 
			this.label40.AutoSize = true;
			this.label40.Location = new System.Drawing.Point(8, 116);
			this.label40.Name = "label40";
			this.label40.TabIndex = 129;
			this.label40.Text = "";
			// 
			// dbcComboBoxTbl12
			// 
			this.dbcComboBoxTbl12.Location = new System.Drawing.Point(160, 113);
			this.dbcComboBoxTbl12.Name = "dbcComboBoxTbl12";
			this.dbcComboBoxTbl12.Size = new System.Drawing.Size(200, 20);
			this.dbcComboBoxTbl12.TabIndex = 130;
			this.dbcComboBoxTbl12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// label41
			// 
			this.label41.AutoSize = true;
			this.label41.Location = new System.Drawing.Point(8, 142);
			this.label41.Name = "label41";
			this.label41.TabIndex = 131;
			this.label41.Text = "";
			// 
			// dbcComboBoxTbl13
			// 
			this.dbcComboBoxTbl13.Location = new System.Drawing.Point(160, 139);
			this.dbcComboBoxTbl13.Name = "dbcComboBoxTbl13";
			this.dbcComboBoxTbl13.Size = new System.Drawing.Size(200, 20);
			this.dbcComboBoxTbl13.TabIndex = 132;
			this.dbcComboBoxTbl13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// label42
			// 
			this.label42.AutoSize = true;
			this.label42.Location = new System.Drawing.Point(8, 168);
			this.label42.Name = "label42";
			this.label42.TabIndex = 133;
			this.label42.Text = "";
			// 
			// dbcComboBoxTbl14
			// 
			this.dbcComboBoxTbl14.Location = new System.Drawing.Point(160, 165);
			this.dbcComboBoxTbl14.Name = "dbcComboBoxTbl14";
			this.dbcComboBoxTbl14.Size = new System.Drawing.Size(200, 20);
			this.dbcComboBoxTbl14.TabIndex = 134;
			this.dbcComboBoxTbl14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// dbcCheckBox3
			// 
			this.dbcCheckBox3.Location = new System.Drawing.Point(380, 9);
			this.dbcCheckBox3.Name = "dbcCheckBox3";
			this.dbcCheckBox3.Size = new System.Drawing.Size(200, 20);
			this.dbcCheckBox3.TabIndex = 135;
			// 
			// label43
			// 
			this.label43.AutoSize = true;
			this.label43.Location = new System.Drawing.Point(380, 41);
			this.label43.Name = "label43";
			this.label43.TabIndex = 136;
			this.label43.Text = "";
			// 
			// dbcTextBox6
			// 
			this.dbcTextBox6.Location = new System.Drawing.Point(500, 38);
			this.dbcTextBox6.Name = "dbcTextBox6";
			this.dbcTextBox6.Size = new System.Drawing.Size(200, 20);
			this.dbcTextBox6.TabIndex = 137;
			// 
			// label44
			// 
			this.label44.AutoSize = true;
			this.label44.Location = new System.Drawing.Point(380, 67);
			this.label44.Name = "label44";
			this.label44.TabIndex = 138;
			this.label44.Text = "";
			// 
			// dbcTextBox7
			// 
			this.dbcTextBox7.Location = new System.Drawing.Point(500, 64);
			this.dbcTextBox7.Name = "dbcTextBox7";
			this.dbcTextBox7.Size = new System.Drawing.Size(200, 20);
			this.dbcTextBox7.TabIndex = 139;
			// 
			// label45
			// 
			this.label45.AutoSize = true;
			this.label45.Location = new System.Drawing.Point(380, 140);
			this.label45.Name = "label45";
			this.label45.TabIndex = 140;
			this.label45.Text = "";
			// 
			// dbcLinkBox22
			// 
			this.dbcLinkBox22.Location = new System.Drawing.Point(500, 137);
			this.dbcLinkBox22.Name = "dbcLinkBox22";
			this.dbcLinkBox22.Size = new System.Drawing.Size(200, 20);
			this.dbcLinkBox22.TabIndex = 141;
			// 
			// tabPage9
			// 
			this.tabPage9.Controls.Add(this.label36);
			this.tabPage9.Controls.Add(this.dbcComboBoxTbl8);
			this.tabPage9.Controls.Add(this.label37);
			this.tabPage9.Controls.Add(this.dbcComboBoxTbl9);
			this.tabPage9.Controls.Add(this.label38);
			this.tabPage9.Controls.Add(this.dbcComboBoxTbl10);
			this.tabPage9.Controls.Add(this.label39);
			this.tabPage9.Controls.Add(this.dbcComboBoxTbl11);
			this.tabPage9.Controls.Add(this.label40);
			this.tabPage9.Controls.Add(this.dbcComboBoxTbl12);
			this.tabPage9.Controls.Add(this.label41);
			this.tabPage9.Controls.Add(this.dbcComboBoxTbl13);
			this.tabPage9.Controls.Add(this.label42);
			this.tabPage9.Controls.Add(this.dbcComboBoxTbl14);
			this.tabPage9.Controls.Add(this.dbcCheckBox3);
			this.tabPage9.Controls.Add(this.label43);
			this.tabPage9.Controls.Add(this.dbcTextBox6);
			this.tabPage9.Controls.Add(this.label44);
			this.tabPage9.Controls.Add(this.dbcTextBox7);
			this.tabPage9.Controls.Add(this.label45);
			this.tabPage9.Controls.Add(this.dbcLinkBox22);
			this.tabPage9.Location = new System.Drawing.Point(4, 22);
			this.tabPage9.Name = "tabPage9";
			this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage9.TabIndex = 142;
			this.tabPage9.Text = "";
			this.tabPage9.UseVisualStyleBackColor = true;
			// 
			// label46
			// 
			this.label46.AutoSize = true;
			this.label46.Location = new System.Drawing.Point(8, 12);
			this.label46.Name = "label46";
			this.label46.TabIndex = 143;
			this.label46.Text = "";
			// 
			// mkbCodeLinkBox4
			// 
			this.mkbCodeLinkBox4.Location = new System.Drawing.Point(130, 9);
			this.mkbCodeLinkBox4.Name = "mkbCodeLinkBox4";
			this.mkbCodeLinkBox4.Size = new System.Drawing.Size(100, 20);
			this.mkbCodeLinkBox4.TabIndex = 144;
			// 
			// dbcTextBox3
			// 
			this.dbcTextBox3.Location = new System.Drawing.Point(235, 9);
			this.dbcTextBox3.Name = "dbcTextBox3";
			this.dbcTextBox3.Size = new System.Drawing.Size(470, 20);
			this.dbcTextBox3.TabIndex = 145;
			// 
			// label47
			// 
			this.label47.AutoSize = true;
			this.label47.Location = new System.Drawing.Point(8, 38);
			this.label47.Name = "label47";
			this.label47.TabIndex = 146;
			this.label47.Text = "";
			// 
			// mkbCodeLinkBox5
			// 
			this.mkbCodeLinkBox5.Location = new System.Drawing.Point(130, 35);
			this.mkbCodeLinkBox5.Name = "mkbCodeLinkBox5";
			this.mkbCodeLinkBox5.Size = new System.Drawing.Size(100, 20);
			this.mkbCodeLinkBox5.TabIndex = 147;
			// 
			// dbcTextBox4
			// 
			this.dbcTextBox4.Location = new System.Drawing.Point(235, 35);
			this.dbcTextBox4.Name = "dbcTextBox4";
			this.dbcTextBox4.Size = new System.Drawing.Size(470, 20);
			this.dbcTextBox4.TabIndex = 148;
			// 
			// label48
			// 
			this.label48.AutoSize = true;
			this.label48.Location = new System.Drawing.Point(8, 64);
			this.label48.Name = "label48";
			this.label48.TabIndex = 149;
			this.label48.Text = "";
			// 
			// mkbCodeLinkBox6
			// 
			this.mkbCodeLinkBox6.Location = new System.Drawing.Point(130, 61);
			this.mkbCodeLinkBox6.Name = "mkbCodeLinkBox6";
			this.mkbCodeLinkBox6.Size = new System.Drawing.Size(100, 20);
			this.mkbCodeLinkBox6.TabIndex = 150;
			// 
			// dbcTextBox5
			// 
			this.dbcTextBox5.Location = new System.Drawing.Point(235, 61);
			this.dbcTextBox5.Name = "dbcTextBox5";
			this.dbcTextBox5.Size = new System.Drawing.Size(470, 20);
			this.dbcTextBox5.TabIndex = 151;
			// 
			// button4
			// 
			this.button4.Location = new System.Drawing.Point(130, 87);
			this.button4.Name = "button4";
			this.button4.Size = new System.Drawing.Size(90, 23);
			this.button4.TabIndex = 152;
			this.button4.Text = "";
			this.button4.UseVisualStyleBackColor = true;
			// 
			// button5
			// 
			this.button5.Location = new System.Drawing.Point(225, 87);
			this.button5.Name = "button5";
			this.button5.Size = new System.Drawing.Size(90, 23);
			this.button5.TabIndex = 153;
			this.button5.Text = "";
			this.button5.UseVisualStyleBackColor = true;
			// 
			// button6
			// 
			this.button6.Location = new System.Drawing.Point(320, 87);
			this.button6.Name = "button6";
			this.button6.Size = new System.Drawing.Size(90, 23);
			this.button6.TabIndex = 154;
			this.button6.Text = "";
			this.button6.UseVisualStyleBackColor = true;
			// 
			// tabPage6
			// 
			this.tabPage6.Controls.Add(this.label46);
			this.tabPage6.Controls.Add(this.mkbCodeLinkBox4);
			this.tabPage6.Controls.Add(this.dbcTextBox3);
			this.tabPage6.Controls.Add(this.label47);
			this.tabPage6.Controls.Add(this.mkbCodeLinkBox5);
			this.tabPage6.Controls.Add(this.dbcTextBox4);
			this.tabPage6.Controls.Add(this.label48);
			this.tabPage6.Controls.Add(this.mkbCodeLinkBox6);
			this.tabPage6.Controls.Add(this.dbcTextBox5);
			this.tabPage6.Controls.Add(this.button4);
			this.tabPage6.Controls.Add(this.button5);
			this.tabPage6.Controls.Add(this.button6);
			this.tabPage6.Location = new System.Drawing.Point(4, 22);
			this.tabPage6.Name = "tabPage6";
			this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage6.TabIndex = 155;
			this.tabPage6.Text = "";
			this.tabPage6.UseVisualStyleBackColor = true;
			// 
			// label49
			// 
			this.label49.AutoSize = true;
			this.label49.Location = new System.Drawing.Point(8, 12);
			this.label49.Name = "label49";
			this.label49.TabIndex = 156;
			this.label49.Text = "";
			// 
			// mkbCodeLinkBox7
			// 
			this.mkbCodeLinkBox7.Location = new System.Drawing.Point(130, 9);
			this.mkbCodeLinkBox7.Name = "mkbCodeLinkBox7";
			this.mkbCodeLinkBox7.Size = new System.Drawing.Size(100, 20);
			this.mkbCodeLinkBox7.TabIndex = 157;
			// 
			// dbcTextBox8
			// 
			this.dbcTextBox8.Location = new System.Drawing.Point(235, 9);
			this.dbcTextBox8.Name = "dbcTextBox8";
			this.dbcTextBox8.Size = new System.Drawing.Size(470, 20);
			this.dbcTextBox8.TabIndex = 158;
			// 
			// label50
			// 
			this.label50.AutoSize = true;
			this.label50.Location = new System.Drawing.Point(8, 38);
			this.label50.Name = "label50";
			this.label50.TabIndex = 159;
			this.label50.Text = "";
			// 
			// mkbCodeLinkBox8
			// 
			this.mkbCodeLinkBox8.Location = new System.Drawing.Point(130, 35);
			this.mkbCodeLinkBox8.Name = "mkbCodeLinkBox8";
			this.mkbCodeLinkBox8.Size = new System.Drawing.Size(100, 20);
			this.mkbCodeLinkBox8.TabIndex = 160;
			// 
			// dbcTextBox9
			// 
			this.dbcTextBox9.Location = new System.Drawing.Point(235, 35);
			this.dbcTextBox9.Name = "dbcTextBox9";
			this.dbcTextBox9.Size = new System.Drawing.Size(470, 20);
			this.dbcTextBox9.TabIndex = 161;
			// 
			// label51
			// 
			this.label51.AutoSize = true;
			this.label51.Location = new System.Drawing.Point(8, 64);
			this.label51.Name = "label51";
			this.label51.TabIndex = 162;
			this.label51.Text = "";
			// 
			// mkbCodeLinkBox9
			// 
			this.mkbCodeLinkBox9.Location = new System.Drawing.Point(130, 61);
			this.mkbCodeLinkBox9.Name = "mkbCodeLinkBox9";
			this.mkbCodeLinkBox9.Size = new System.Drawing.Size(100, 20);
			this.mkbCodeLinkBox9.TabIndex = 163;
			// 
			// dbcTextBox10
			// 
			this.dbcTextBox10.Location = new System.Drawing.Point(235, 61);
			this.dbcTextBox10.Name = "dbcTextBox10";
			this.dbcTextBox10.Size = new System.Drawing.Size(470, 20);
			this.dbcTextBox10.TabIndex = 164;
			// 
			// button7
			// 
			this.button7.Location = new System.Drawing.Point(130, 87);
			this.button7.Name = "button7";
			this.button7.Size = new System.Drawing.Size(90, 23);
			this.button7.TabIndex = 165;
			this.button7.Text = "";
			this.button7.UseVisualStyleBackColor = true;
			// 
			// button8
			// 
			this.button8.Location = new System.Drawing.Point(225, 87);
			this.button8.Name = "button8";
			this.button8.Size = new System.Drawing.Size(90, 23);
			this.button8.TabIndex = 166;
			this.button8.Text = "";
			this.button8.UseVisualStyleBackColor = true;
			// 
			// button9
			// 
			this.button9.Location = new System.Drawing.Point(320, 87);
			this.button9.Name = "button9";
			this.button9.Size = new System.Drawing.Size(90, 23);
			this.button9.TabIndex = 167;
			this.button9.Text = "";
			this.button9.UseVisualStyleBackColor = true;
			// 
			// tabPage10
			// 
			this.tabPage10.Controls.Add(this.label49);
			this.tabPage10.Controls.Add(this.mkbCodeLinkBox7);
			this.tabPage10.Controls.Add(this.dbcTextBox8);
			this.tabPage10.Controls.Add(this.label50);
			this.tabPage10.Controls.Add(this.mkbCodeLinkBox8);
			this.tabPage10.Controls.Add(this.dbcTextBox9);
			this.tabPage10.Controls.Add(this.label51);
			this.tabPage10.Controls.Add(this.mkbCodeLinkBox9);
			this.tabPage10.Controls.Add(this.dbcTextBox10);
			this.tabPage10.Controls.Add(this.button7);
			this.tabPage10.Controls.Add(this.button8);
			this.tabPage10.Controls.Add(this.button9);
			this.tabPage10.Location = new System.Drawing.Point(4, 22);
			this.tabPage10.Name = "tabPage10";
			this.tabPage10.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage10.TabIndex = 168;
			this.tabPage10.Text = "";
			this.tabPage10.UseVisualStyleBackColor = true;
			// 
			// columnHeader7
			// 
			this.columnHeader7.Text = "";
			this.columnHeader7.Width = 110;
			// 
			// columnHeader8
			// 
			this.columnHeader8.Text = "";
			this.columnHeader8.Width = 110;
			// 
			// columnHeader10
			// 
			this.columnHeader10.Text = "";
			this.columnHeader10.Width = 110;
			// 
			// columnHeader11
			// 
			this.columnHeader11.Text = "";
			this.columnHeader11.Width = 110;
			// 
			// vcLibListView1
			// 
			this.vcLibListView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.vcLibListView1.FullRowSelect = true;
			this.vcLibListView1.GridLines = true;
			this.vcLibListView1.HideSelection = false;
			this.vcLibListView1.MultiSelect = false;
			this.vcLibListView1.Name = "vcLibListView1";
			this.vcLibListView1.TabIndex = 169;
			this.vcLibListView1.UseCompatibleStateImageBehavior = false;
			this.vcLibListView1.View = System.Windows.Forms.View.Details;
			this.vcLibListView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.columnHeader7,
				this.columnHeader8,
				this.columnHeader10,
				this.columnHeader11});
			// 
			// tabPage7
			// 
			this.tabPage7.Controls.Add(this.vcLibListView1);
			this.tabPage7.Location = new System.Drawing.Point(4, 22);
			this.tabPage7.Name = "tabPage7";
			this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage7.TabIndex = 170;
			this.tabPage7.Text = "";
			this.tabPage7.UseVisualStyleBackColor = true;
			// 
			// columnHeader12
			// 
			this.columnHeader12.Text = "";
			this.columnHeader12.Width = 110;
			// 
			// columnHeader13
			// 
			this.columnHeader13.Text = "";
			this.columnHeader13.Width = 110;
			// 
			// columnHeader14
			// 
			this.columnHeader14.Text = "";
			this.columnHeader14.Width = 110;
			// 
			// vcLibListView2
			// 
			this.vcLibListView2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.vcLibListView2.FullRowSelect = true;
			this.vcLibListView2.GridLines = true;
			this.vcLibListView2.HideSelection = false;
			this.vcLibListView2.MultiSelect = false;
			this.vcLibListView2.Name = "vcLibListView2";
			this.vcLibListView2.TabIndex = 171;
			this.vcLibListView2.UseCompatibleStateImageBehavior = false;
			this.vcLibListView2.View = System.Windows.Forms.View.Details;
			this.vcLibListView2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.columnHeader12,
				this.columnHeader13,
				this.columnHeader14});
			// 
			// tabPage8
			// 
			this.tabPage8.Controls.Add(this.vcLibListView2);
			this.tabPage8.Location = new System.Drawing.Point(4, 22);
			this.tabPage8.Name = "tabPage8";
			this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage8.TabIndex = 172;
			this.tabPage8.Text = "";
			this.tabPage8.UseVisualStyleBackColor = true;
			// 
			// columnHeader15
			// 
			this.columnHeader15.Text = "";
			this.columnHeader15.Width = 110;
			// 
			// columnHeader16
			// 
			this.columnHeader16.Text = "";
			this.columnHeader16.Width = 110;
			// 
			// columnHeader17
			// 
			this.columnHeader17.Text = "";
			this.columnHeader17.Width = 110;
			// 
			// columnHeader18
			// 
			this.columnHeader18.Text = "";
			this.columnHeader18.Width = 110;
			// 
			// vcLibListView3
			// 
			this.vcLibListView3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.vcLibListView3.FullRowSelect = true;
			this.vcLibListView3.GridLines = true;
			this.vcLibListView3.HideSelection = false;
			this.vcLibListView3.MultiSelect = false;
			this.vcLibListView3.Name = "vcLibListView3";
			this.vcLibListView3.TabIndex = 173;
			this.vcLibListView3.UseCompatibleStateImageBehavior = false;
			this.vcLibListView3.View = System.Windows.Forms.View.Details;
			this.vcLibListView3.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.columnHeader15,
				this.columnHeader16,
				this.columnHeader17,
				this.columnHeader18});
			// 
			// tabPage11
			// 
			this.tabPage11.Controls.Add(this.vcLibListView3);
			this.tabPage11.Location = new System.Drawing.Point(4, 22);
			this.tabPage11.Name = "tabPage11";
			this.tabPage11.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage11.TabIndex = 174;
			this.tabPage11.Text = "";
			this.tabPage11.UseVisualStyleBackColor = true;
			// 
			// columnHeader19
			// 
			this.columnHeader19.Text = "";
			this.columnHeader19.Width = 110;
			// 
			// columnHeader20
			// 
			this.columnHeader20.Text = "";
			this.columnHeader20.Width = 110;
			// 
			// columnHeader21
			// 
			this.columnHeader21.Text = "";
			this.columnHeader21.Width = 110;
			// 
			// vcLibListView4
			// 
			this.vcLibListView4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.vcLibListView4.FullRowSelect = true;
			this.vcLibListView4.GridLines = true;
			this.vcLibListView4.HideSelection = false;
			this.vcLibListView4.MultiSelect = false;
			this.vcLibListView4.Name = "vcLibListView4";
			this.vcLibListView4.TabIndex = 175;
			this.vcLibListView4.UseCompatibleStateImageBehavior = false;
			this.vcLibListView4.View = System.Windows.Forms.View.Details;
			this.vcLibListView4.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.columnHeader19,
				this.columnHeader20,
				this.columnHeader21});
			// 
			// tabPage12
			// 
			this.tabPage12.Controls.Add(this.vcLibListView4);
			this.tabPage12.Controls.Add(this.label52);
			this.tabPage12.Controls.Add(this.label53);
			this.tabPage12.Location = new System.Drawing.Point(4, 22);
			this.tabPage12.Name = "tabPage12";
			this.tabPage12.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage12.TabIndex = 176;
			this.tabPage12.Text = "";
			this.tabPage12.UseVisualStyleBackColor = true;
			// 
			// label52
			// 
			this.label52.AutoSize = true;
			this.label52.Location = new System.Drawing.Point(8, 200);
			this.label52.Name = "label52";
			this.label52.TabIndex = 177;
			this.label52.Text = "";
			// 
			// label53
			// 
			this.label53.AutoSize = true;
			this.label53.Location = new System.Drawing.Point(8, 200);
			this.label53.Name = "label53";
			this.label53.TabIndex = 178;
			this.label53.Text = "";
			// 
			// MedicalcardRegistrationForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox3);
			this.Name = "MedicalcardRegistrationForm";
			this.Size = new System.Drawing.Size(940, 620);
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.NumberPanel.ResumeLayout(false);
			this.NumberPanel.PerformLayout();
			this.FullNumberPanel.ResumeLayout(false);
			this.FullNumberPanel.PerformLayout();
			this.PatientRegimenPanel.ResumeLayout(false);
			this.PatientRegimenPanel.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.tabPage3.ResumeLayout(false);
			this.tabPage3.PerformLayout();
			this.tabPage4.ResumeLayout(false);
			this.tabPage4.PerformLayout();
			this.tabPage13.ResumeLayout(false);
			this.tabPage13.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.tabControl1.PerformLayout();
			this.tabPage5.ResumeLayout(false);
			this.tabPage5.PerformLayout();
			this.tabPage9.ResumeLayout(false);
			this.tabPage9.PerformLayout();
			this.tabPage6.ResumeLayout(false);
			this.tabPage6.PerformLayout();
			this.tabPage10.ResumeLayout(false);
			this.tabPage10.PerformLayout();
			this.tabPage7.ResumeLayout(false);
			this.tabPage7.PerformLayout();
			this.tabPage8.ResumeLayout(false);
			this.tabPage8.PerformLayout();
			this.tabPage11.ResumeLayout(false);
			this.tabPage11.PerformLayout();
			this.tabPage12.ResumeLayout(false);
			this.tabPage12.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
