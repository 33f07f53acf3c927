// Added: the designer half of the PELVETEC MainHospitalForm (the hospital stay of a patient), which no shipped piece holds
// (its constructor calls InitializeComponent; its fields are declared in PELVETEC/Client/MainHospitalForm.cs, the data
// paths and list attributes set in MainHospitalForm.cs). A plain layout written from the other halves: the patient, then
// the pages admission (hospitalisation data and the registration sub-pages that RefreshData walks: tabControl3), examinations,
// services and referrals, movement (division cards, results, epicrises, intensive care, transfers, placement, operation plan,
// transfusions: tabControl4), the current division, newborns and medicaments (the three pages CustomInitControls may take
// out), each list wired to the handler the other halves hold for it. Captions and column titles are ours.
namespace AKUZ.Client
{
	partial class MainHospitalForm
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
			this.label1 = new System.Windows.Forms.Label();
			this.MedCardNumberTextBox = new PriteTra.UI.DbcTextBox();
			this.label23 = new System.Windows.Forms.Label();
			this.EventDateDateBox = new PriteTra.UI.VCLibDateBox();
			this.label3 = new System.Windows.Forms.Label();
			this.DeliveryDateBox = new PriteTra.UI.VCLibDateBox();
			this.label7 = new System.Windows.Forms.Label();
			this.HospDateDateBox = new PriteTra.UI.VCLibDateBox();
			this.label6 = new System.Windows.Forms.Label();
			this.HospTimeBox = new PriteTra.UI.VCLibDateBox();
			this.label4 = new System.Windows.Forms.Label();
			this.DateBox = new PriteTra.UI.VCLibDateBox();
			this.label29 = new System.Windows.Forms.Label();
			this.ExpDateOfDischDateBox = new PriteTra.UI.VCLibDateBox();
			this.label11 = new System.Windows.Forms.Label();
			this.DivisionLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label15 = new System.Windows.Forms.Label();
			this.StrtuctureBedLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label20 = new System.Windows.Forms.Label();
			this.StructureBedTypeCombobox = new PriteTra.UI.DbcComboBoxTbl();
			this.label14 = new System.Windows.Forms.Label();
			this.ChamberNumBox = new PriteTra.UI.DbcTextBox();
			this.label28 = new System.Windows.Forms.Label();
			this.PostLinkBox = new PriteTra.UI.PostLinkBox();
			this.label13 = new System.Windows.Forms.Label();
			this.PaymentTypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
			this.label21 = new System.Windows.Forms.Label();
			this.PaymentDescrTextBox = new PriteTra.UI.DbcTextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.ChannelsHosptalisationLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label32 = new System.Windows.Forms.Label();
			this.EatTableLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label38 = new System.Windows.Forms.Label();
			this.MedCardBlankComboBox = new PriteTra.UI.DbcComboBoxTbl();
			this.IsConscriptCheckBox = new PriteTra.UI.DbcCheckBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label22 = new System.Windows.Forms.Label();
			this.HospitalizationStateComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.TableOfInquiriescheckBox = new PriteTra.UI.DbcCheckBox();
			this.label27 = new System.Windows.Forms.Label();
			this.HospitalizationNumberComboBox = new PriteTra.UI.DbcComboBoxTbl();
			this.label2 = new System.Windows.Forms.Label();
			this.HospitalizationTypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
			this.label12 = new System.Windows.Forms.Label();
			this.HospitalizationReasonComboBox = new PriteTra.UI.DbcComboBoxTbl();
			this.label25 = new System.Windows.Forms.Label();
			this.TraumaTypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
			this.label8 = new System.Windows.Forms.Label();
			this.SickStartTimeComboBox = new PriteTra.UI.DbcComboBoxTbl();
			this.label10 = new System.Windows.Forms.Label();
			this.TransportTypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
			this.label5 = new System.Windows.Forms.Label();
			this.HelperFioTextBox = new PriteTra.UI.DbcTextBox();
			this.label16 = new System.Windows.Forms.Label();
			this.RelationShipLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label17 = new System.Windows.Forms.Label();
			this.HelperFindTextBox = new PriteTra.UI.DbcTextBox();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.label18 = new System.Windows.Forms.Label();
			this.mkbCodeLinkBox1 = new PriteTra.UI.MKBCodeLinkBox();
			this.DiagnosisTextBox1 = new PriteTra.UI.DbcTextBox();
			this.label19 = new System.Windows.Forms.Label();
			this.mkbCodeLinkBox2 = new PriteTra.UI.MKBCodeLinkBox();
			this.DiagnosisTextBox2 = new PriteTra.UI.DbcTextBox();
			this.label24 = new System.Windows.Forms.Label();
			this.mkbCodeLinkBox3 = new PriteTra.UI.MKBCodeLinkBox();
			this.DiagnosisTextBox3 = new PriteTra.UI.DbcTextBox();
			this.IncomingDiagnosButton = new System.Windows.Forms.Button();
			this.IncomingDiagnosButton2 = new System.Windows.Forms.Button();
			this.label26 = new System.Windows.Forms.Label();
			this.DiagnosisTabPage = new System.Windows.Forms.TabPage();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.ChildListView = new PriteTra.UI.VCLibListView();
			this.tabPage5 = new System.Windows.Forms.TabPage();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.MedicalCardBlankListView = new PriteTra.UI.VCLibListView();
			this.tabPage6 = new System.Windows.Forms.TabPage();
			this.columnHeader22 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader23 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader24 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader25 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader26 = new System.Windows.Forms.ColumnHeader();
			this.AccompanyListView = new PriteTra.UI.VCLibListView();
			this.tabPage13 = new System.Windows.Forms.TabPage();
			this.DirectionButton = new PriteTra.UI.GlassButton();
			this.DelDirectButton = new System.Windows.Forms.Button();
			this.PrepareExaminationButton = new PriteTra.UI.GlassButton();
			this.DelPrepareDataHospitalisationButton = new System.Windows.Forms.Button();
			this.SifilisButton = new PriteTra.UI.GlassButton();
			this.DelInspectiontosiffilisButton = new System.Windows.Forms.Button();
			this.MedicalExaminationButton = new PriteTra.UI.GlassButton();
			this.DelDocWardButton = new System.Windows.Forms.Button();
			this.MaternityServiceButton = new PriteTra.UI.GlassButton();
			this.DelObjServButton = new System.Windows.Forms.Button();
			this.ThrombolysisButton = new PriteTra.UI.GlassButton();
			this.DelThrombolysisButton = new System.Windows.Forms.Button();
			this.DelButton = new System.Windows.Forms.Button();
			this.MoreTabPage = new System.Windows.Forms.TabPage();
			this.tabControl3 = new System.Windows.Forms.TabControl();
			this.HospitalisationTabPage = new System.Windows.Forms.TabPage();
			this.tabControl2 = new System.Windows.Forms.TabControl();
			this.SupplyPage = new System.Windows.Forms.TabPage();
			this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader73 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader74 = new System.Windows.Forms.ColumnHeader();
			this.VisitListView = new PriteTra.UI.VCLibListView();
			this.VisitGlassButton = new PriteTra.UI.GlassButton();
			this.MedExamPage = new System.Windows.Forms.TabPage();
			this.columnHeader30 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader31 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader32 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader33 = new System.Windows.Forms.ColumnHeader();
			this.HospitalRecordsView = new PriteTra.UI.VCLibListView();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.columnHeader34 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader35 = new System.Windows.Forms.ColumnHeader();
			this.AngioListView = new PriteTra.UI.VCLibListView();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.columnHeader36 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader37 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader38 = new System.Windows.Forms.ColumnHeader();
			this.MedicalCertificatesListView = new PriteTra.UI.VCLibListView();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.columnHeader43 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader44 = new System.Windows.Forms.ColumnHeader();
			this.RouteToSpecListView = new PriteTra.UI.VCLibListView();
			this.routeToSpecTabPage = new System.Windows.Forms.TabPage();
			this.columnHeader50 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader56 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader45 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader57 = new System.Windows.Forms.ColumnHeader();
			this.RouteToResVcLibListView = new PriteTra.UI.VCLibListView();
			this.routeToResTabPage = new System.Windows.Forms.TabPage();
			this.tabControl5 = new System.Windows.Forms.TabControl();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.ServisePage = new System.Windows.Forms.TabPage();
			this.columnHeader41 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader46 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader47 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader52 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader51 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader53 = new System.Windows.Forms.ColumnHeader();
			this.MovementsListView = new PriteTra.UI.VCLibListView();
			this.groupBox10 = new System.Windows.Forms.GroupBox();
			this.CreateEpicrisMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.MovResContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.columnHeader48 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader49 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader54 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader55 = new System.Windows.Forms.ColumnHeader();
			this.MovResListView = new PriteTra.UI.VCLibListView();
			this.groupBox11 = new System.Windows.Forms.GroupBox();
			this.columnHeader39 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader40 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader42 = new System.Windows.Forms.ColumnHeader();
			this.HospitalSummaryEpicrissListView = new PriteTra.UI.VCLibListView();
			this.CreateEpikrizButton = new System.Windows.Forms.Button();
			this.groupBox9 = new System.Windows.Forms.GroupBox();
			this.columnHeader69 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader70 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader71 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader72 = new System.Windows.Forms.ColumnHeader();
			this.ReanimationListView = new PriteTra.UI.VCLibListView();
			this.label30 = new System.Windows.Forms.Label();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.columnHeader16 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader17 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader18 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader19 = new System.Windows.Forms.ColumnHeader();
			this.MovenmentsView = new PriteTra.Controls.SimpleControls.SmartListView();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.label41 = new System.Windows.Forms.Label();
			this.comboBox3 = new System.Windows.Forms.ComboBox();
			this.columnHeader27 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader28 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader29 = new System.Windows.Forms.ColumnHeader();
			this.MovenmentsView2 = new PriteTra.UI.VCLibListView();
			this.panel6 = new System.Windows.Forms.Panel();
			this.LocationTabPage = new System.Windows.Forms.TabPage();
			this.columnHeader59 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader60 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader67 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader68 = new System.Windows.Forms.ColumnHeader();
			this.OperationsPlanListView = new PriteTra.UI.VCLibListView();
			this.tabPage7 = new System.Windows.Forms.TabPage();
			this.columnHeader61 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader63 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader64 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader62 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader65 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader66 = new System.Windows.Forms.ColumnHeader();
			this.TransfusionRequestsVcLibListView = new PriteTra.UI.VCLibListView();
			this.tabPage8 = new System.Windows.Forms.TabPage();
			this.tabControl4 = new System.Windows.Forms.TabControl();
			this.ResultPage2 = new System.Windows.Forms.TabPage();
			this.label42 = new System.Windows.Forms.Label();
			this.CurrentDivisionTextBox = new PriteTra.UI.DbcTextBox();
			this.label39 = new System.Windows.Forms.Label();
			this.DivisioncomboBox = new System.Windows.Forms.ComboBox();
			this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
			this.MovenmentsListView = new PriteTra.UI.VCLibListView();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.label40 = new System.Windows.Forms.Label();
			this.comboBox2 = new System.Windows.Forms.ComboBox();
			this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader20 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader21 = new System.Windows.Forms.ColumnHeader();
			this.vcLibListView1 = new PriteTra.UI.VCLibListView();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.panel2 = new System.Windows.Forms.Panel();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.DbcChildCollectionControl = new AKUZ.Client.DbcChildCollectionControl();
			this.ChildRegistrationForm = new AKUZ.Client.ChildRegistrationForm();
			this.panel3 = new System.Windows.Forms.Panel();
			this.ChildPage = new System.Windows.Forms.TabPage();
			this.MedicamentsListView = new PriteTra.UI.DbcListView2();
			this.MedicamentsTabPage = new System.Windows.Forms.TabPage();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.groupBox3.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.DiagnosisTabPage.SuspendLayout();
			this.tabPage5.SuspendLayout();
			this.tabPage6.SuspendLayout();
			this.tabPage13.SuspendLayout();
			this.MoreTabPage.SuspendLayout();
			this.tabControl3.SuspendLayout();
			this.HospitalisationTabPage.SuspendLayout();
			this.tabControl2.SuspendLayout();
			this.SupplyPage.SuspendLayout();
			this.MedExamPage.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.routeToSpecTabPage.SuspendLayout();
			this.routeToResTabPage.SuspendLayout();
			this.tabControl5.SuspendLayout();
			this.groupBox8.SuspendLayout();
			this.ServisePage.SuspendLayout();
			this.groupBox10.SuspendLayout();
			this.groupBox11.SuspendLayout();
			this.groupBox9.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.panel6.SuspendLayout();
			this.LocationTabPage.SuspendLayout();
			this.tabPage7.SuspendLayout();
			this.tabPage8.SuspendLayout();
			this.tabControl4.SuspendLayout();
			this.ResultPage2.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.panel2.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.panel3.SuspendLayout();
			this.ChildPage.SuspendLayout();
			this.MedicamentsTabPage.SuspendLayout();
			this.tabControl1.SuspendLayout();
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
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(8, 22);
			this.label1.Name = "label1";
			this.label1.TabIndex = 3;
			this.label1.Text = "№ ИБ";
			// 
			// MedCardNumberTextBox
			// 
			this.MedCardNumberTextBox.Location = new System.Drawing.Point(110, 19);
			this.MedCardNumberTextBox.Name = "MedCardNumberTextBox";
			this.MedCardNumberTextBox.Size = new System.Drawing.Size(120, 20);
			this.MedCardNumberTextBox.TabIndex = 4;
			this.MedCardNumberTextBox.ForceReadOnly = true;
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(240, 22);
			this.label23.Name = "label23";
			this.label23.TabIndex = 5;
			this.label23.Text = "Дата случая";
			// 
			// EventDateDateBox
			// 
			this.EventDateDateBox.Location = new System.Drawing.Point(330, 19);
			this.EventDateDateBox.Name = "EventDateDateBox";
			this.EventDateDateBox.Size = new System.Drawing.Size(100, 20);
			this.EventDateDateBox.TabIndex = 6;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(440, 22);
			this.label3.Name = "label3";
			this.label3.TabIndex = 7;
			this.label3.Text = "Дата доставки";
			// 
			// DeliveryDateBox
			// 
			this.DeliveryDateBox.Location = new System.Drawing.Point(540, 19);
			this.DeliveryDateBox.Name = "DeliveryDateBox";
			this.DeliveryDateBox.Size = new System.Drawing.Size(100, 20);
			this.DeliveryDateBox.TabIndex = 8;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(8, 48);
			this.label7.Name = "label7";
			this.label7.TabIndex = 9;
			this.label7.Text = "Дата поступления";
			// 
			// HospDateDateBox
			// 
			this.HospDateDateBox.Location = new System.Drawing.Point(110, 45);
			this.HospDateDateBox.Name = "HospDateDateBox";
			this.HospDateDateBox.Size = new System.Drawing.Size(100, 20);
			this.HospDateDateBox.TabIndex = 10;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(220, 48);
			this.label6.Name = "label6";
			this.label6.TabIndex = 11;
			this.label6.Text = "Время";
			// 
			// HospTimeBox
			// 
			this.HospTimeBox.ButtonVisible = false;
			this.HospTimeBox.DateTimeFormat = "HH:mm";
			this.HospTimeBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
			this.HospTimeBox.Location = new System.Drawing.Point(260, 45);
			this.HospTimeBox.Name = "HospTimeBox";
			this.HospTimeBox.Size = new System.Drawing.Size(80, 20);
			this.HospTimeBox.TabIndex = 12;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(350, 48);
			this.label4.Name = "label4";
			this.label4.TabIndex = 13;
			this.label4.Text = "Время движения";
			// 
			// DateBox
			// 
			this.DateBox.Location = new System.Drawing.Point(450, 45);
			this.DateBox.Name = "DateBox";
			this.DateBox.Size = new System.Drawing.Size(80, 20);
			this.DateBox.TabIndex = 14;
			this.DateBox.OnEdited += new System.EventHandler(this.DateBox_OnEdited);
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.Location = new System.Drawing.Point(540, 48);
			this.label29.Name = "label29";
			this.label29.TabIndex = 15;
			this.label29.Text = "Ожидаемая выписка";
			// 
			// ExpDateOfDischDateBox
			// 
			this.ExpDateOfDischDateBox.Location = new System.Drawing.Point(660, 45);
			this.ExpDateOfDischDateBox.Name = "ExpDateOfDischDateBox";
			this.ExpDateOfDischDateBox.Size = new System.Drawing.Size(100, 20);
			this.ExpDateOfDischDateBox.TabIndex = 16;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(8, 74);
			this.label11.Name = "label11";
			this.label11.TabIndex = 17;
			this.label11.Text = "Отделение";
			// 
			// DivisionLinkBox
			// 
			this.DivisionLinkBox.Location = new System.Drawing.Point(110, 71);
			this.DivisionLinkBox.Name = "DivisionLinkBox";
			this.DivisionLinkBox.Size = new System.Drawing.Size(280, 20);
			this.DivisionLinkBox.TabIndex = 18;
			this.DivisionLinkBox.OnEdited += new System.EventHandler(this.DivisionLinkBox_OnEdited);
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(400, 74);
			this.label15.Name = "label15";
			this.label15.TabIndex = 19;
			this.label15.Text = "Профиль койки";
			// 
			// StrtuctureBedLinkBox
			// 
			this.StrtuctureBedLinkBox.Location = new System.Drawing.Point(500, 71);
			this.StrtuctureBedLinkBox.Name = "StrtuctureBedLinkBox";
			this.StrtuctureBedLinkBox.Size = new System.Drawing.Size(260, 20);
			this.StrtuctureBedLinkBox.TabIndex = 20;
			this.StrtuctureBedLinkBox.OnEdited += new System.EventHandler(this.StrtuctureBedLinkBox_OnEdited);
			this.StrtuctureBedLinkBox.OnSelecting += new System.EventHandler(this.StrtuctureBedLinkBox_OnSelecting);
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(8, 100);
			this.label20.Name = "label20";
			this.label20.TabIndex = 21;
			this.label20.Text = "Вид койки";
			// 
			// StructureBedTypeCombobox
			// 
			this.StructureBedTypeCombobox.Location = new System.Drawing.Point(110, 97);
			this.StructureBedTypeCombobox.Name = "StructureBedTypeCombobox";
			this.StructureBedTypeCombobox.Size = new System.Drawing.Size(180, 20);
			this.StructureBedTypeCombobox.TabIndex = 22;
			this.StructureBedTypeCombobox.ChoiceAttributeMode = true;
			this.StructureBedTypeCombobox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(300, 100);
			this.label14.Name = "label14";
			this.label14.TabIndex = 23;
			this.label14.Text = "Палата";
			// 
			// ChamberNumBox
			// 
			this.ChamberNumBox.Location = new System.Drawing.Point(350, 97);
			this.ChamberNumBox.Name = "ChamberNumBox";
			this.ChamberNumBox.Size = new System.Drawing.Size(60, 20);
			this.ChamberNumBox.TabIndex = 24;
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Location = new System.Drawing.Point(420, 100);
			this.label28.Name = "label28";
			this.label28.TabIndex = 25;
			this.label28.Text = "Врач";
			// 
			// PostLinkBox
			// 
			this.PostLinkBox.Location = new System.Drawing.Point(460, 97);
			this.PostLinkBox.Name = "PostLinkBox";
			this.PostLinkBox.Size = new System.Drawing.Size(300, 20);
			this.PostLinkBox.TabIndex = 26;
			this.PostLinkBox.OnEdited += new System.EventHandler(this.PostLinkBox_OnEdited);
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(8, 126);
			this.label13.Name = "label13";
			this.label13.TabIndex = 27;
			this.label13.Text = "Вид оплаты";
			// 
			// PaymentTypeComboBox
			// 
			this.PaymentTypeComboBox.Location = new System.Drawing.Point(110, 123);
			this.PaymentTypeComboBox.Name = "PaymentTypeComboBox";
			this.PaymentTypeComboBox.EnumAutoFillMode = true;
			this.PaymentTypeComboBox.Size = new System.Drawing.Size(180, 20);
			this.PaymentTypeComboBox.TabIndex = 28;
			this.PaymentTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(300, 126);
			this.label21.Name = "label21";
			this.label21.TabIndex = 29;
			this.label21.Text = "Описание оплаты";
			// 
			// PaymentDescrTextBox
			// 
			this.PaymentDescrTextBox.Location = new System.Drawing.Point(400, 123);
			this.PaymentDescrTextBox.Name = "PaymentDescrTextBox";
			this.PaymentDescrTextBox.Size = new System.Drawing.Size(360, 20);
			this.PaymentDescrTextBox.TabIndex = 30;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(8, 152);
			this.label9.Name = "label9";
			this.label9.TabIndex = 31;
			this.label9.Text = "Канал госпитализации";
			// 
			// ChannelsHosptalisationLinkBox
			// 
			this.ChannelsHosptalisationLinkBox.Location = new System.Drawing.Point(140, 149);
			this.ChannelsHosptalisationLinkBox.Name = "ChannelsHosptalisationLinkBox";
			this.ChannelsHosptalisationLinkBox.Size = new System.Drawing.Size(250, 20);
			this.ChannelsHosptalisationLinkBox.TabIndex = 32;
			// 
			// label32
			// 
			this.label32.AutoSize = true;
			this.label32.Location = new System.Drawing.Point(400, 152);
			this.label32.Name = "label32";
			this.label32.TabIndex = 33;
			this.label32.Text = "Стол / режим";
			// 
			// EatTableLinkBox
			// 
			this.EatTableLinkBox.Location = new System.Drawing.Point(480, 149);
			this.EatTableLinkBox.Name = "EatTableLinkBox";
			this.EatTableLinkBox.Size = new System.Drawing.Size(280, 20);
			this.EatTableLinkBox.TabIndex = 34;
			// 
			// label38
			// 
			this.label38.AutoSize = true;
			this.label38.Location = new System.Drawing.Point(8, 178);
			this.label38.Name = "label38";
			this.label38.TabIndex = 35;
			this.label38.Text = "Бланк карты";
			// 
			// MedCardBlankComboBox
			// 
			this.MedCardBlankComboBox.Location = new System.Drawing.Point(110, 175);
			this.MedCardBlankComboBox.Name = "MedCardBlankComboBox";
			this.MedCardBlankComboBox.Size = new System.Drawing.Size(180, 20);
			this.MedCardBlankComboBox.TabIndex = 36;
			this.MedCardBlankComboBox.ChoiceAttributeMode = true;
			this.MedCardBlankComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// IsConscriptCheckBox
			// 
			this.IsConscriptCheckBox.Location = new System.Drawing.Point(300, 176);
			this.IsConscriptCheckBox.Name = "IsConscriptCheckBox";
			this.IsConscriptCheckBox.Size = new System.Drawing.Size(120, 20);
			this.IsConscriptCheckBox.TabIndex = 37;
			this.IsConscriptCheckBox.Text = "Призывник";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.label1);
			this.groupBox2.Controls.Add(this.MedCardNumberTextBox);
			this.groupBox2.Controls.Add(this.label23);
			this.groupBox2.Controls.Add(this.EventDateDateBox);
			this.groupBox2.Controls.Add(this.label3);
			this.groupBox2.Controls.Add(this.DeliveryDateBox);
			this.groupBox2.Controls.Add(this.label7);
			this.groupBox2.Controls.Add(this.HospDateDateBox);
			this.groupBox2.Controls.Add(this.label6);
			this.groupBox2.Controls.Add(this.HospTimeBox);
			this.groupBox2.Controls.Add(this.label4);
			this.groupBox2.Controls.Add(this.DateBox);
			this.groupBox2.Controls.Add(this.label29);
			this.groupBox2.Controls.Add(this.ExpDateOfDischDateBox);
			this.groupBox2.Controls.Add(this.label11);
			this.groupBox2.Controls.Add(this.DivisionLinkBox);
			this.groupBox2.Controls.Add(this.label15);
			this.groupBox2.Controls.Add(this.StrtuctureBedLinkBox);
			this.groupBox2.Controls.Add(this.label20);
			this.groupBox2.Controls.Add(this.StructureBedTypeCombobox);
			this.groupBox2.Controls.Add(this.label14);
			this.groupBox2.Controls.Add(this.ChamberNumBox);
			this.groupBox2.Controls.Add(this.label28);
			this.groupBox2.Controls.Add(this.PostLinkBox);
			this.groupBox2.Controls.Add(this.label13);
			this.groupBox2.Controls.Add(this.PaymentTypeComboBox);
			this.groupBox2.Controls.Add(this.label21);
			this.groupBox2.Controls.Add(this.PaymentDescrTextBox);
			this.groupBox2.Controls.Add(this.label9);
			this.groupBox2.Controls.Add(this.ChannelsHosptalisationLinkBox);
			this.groupBox2.Controls.Add(this.label32);
			this.groupBox2.Controls.Add(this.EatTableLinkBox);
			this.groupBox2.Controls.Add(this.label38);
			this.groupBox2.Controls.Add(this.MedCardBlankComboBox);
			this.groupBox2.Controls.Add(this.IsConscriptCheckBox);
			this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox2.Location = new System.Drawing.Point(3, 3);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(920, 205);
			this.groupBox2.TabIndex = 38;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Госпитализация";
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(8, 12);
			this.label22.Name = "label22";
			this.label22.TabIndex = 39;
			this.label22.Text = "Состояние";
			// 
			// HospitalizationStateComboBoxTbl
			// 
			this.HospitalizationStateComboBoxTbl.Location = new System.Drawing.Point(160, 9);
			this.HospitalizationStateComboBoxTbl.Name = "HospitalizationStateComboBoxTbl";
			this.HospitalizationStateComboBoxTbl.Size = new System.Drawing.Size(200, 20);
			this.HospitalizationStateComboBoxTbl.TabIndex = 40;
			this.HospitalizationStateComboBoxTbl.ChoiceAttributeMode = true;
			this.HospitalizationStateComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// TableOfInquiriescheckBox
			// 
			this.TableOfInquiriescheckBox.Location = new System.Drawing.Point(380, 10);
			this.TableOfInquiriescheckBox.Name = "TableOfInquiriescheckBox";
			this.TableOfInquiriescheckBox.Size = new System.Drawing.Size(200, 20);
			this.TableOfInquiriescheckBox.TabIndex = 41;
			this.TableOfInquiriescheckBox.Text = "Стол справок";
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Location = new System.Drawing.Point(8, 38);
			this.label27.Name = "label27";
			this.label27.TabIndex = 42;
			this.label27.Text = "Госпитализирован";
			// 
			// HospitalizationNumberComboBox
			// 
			this.HospitalizationNumberComboBox.Location = new System.Drawing.Point(160, 35);
			this.HospitalizationNumberComboBox.Name = "HospitalizationNumberComboBox";
			this.HospitalizationNumberComboBox.EnumAutoFillMode = true;
			this.HospitalizationNumberComboBox.Size = new System.Drawing.Size(200, 20);
			this.HospitalizationNumberComboBox.TabIndex = 43;
			this.HospitalizationNumberComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(380, 38);
			this.label2.Name = "label2";
			this.label2.TabIndex = 44;
			this.label2.Text = "Вид госпитализации";
			// 
			// HospitalizationTypeComboBox
			// 
			this.HospitalizationTypeComboBox.Location = new System.Drawing.Point(500, 35);
			this.HospitalizationTypeComboBox.Name = "HospitalizationTypeComboBox";
			this.HospitalizationTypeComboBox.EnumAutoFillMode = true;
			this.HospitalizationTypeComboBox.Size = new System.Drawing.Size(200, 20);
			this.HospitalizationTypeComboBox.TabIndex = 45;
			this.HospitalizationTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(8, 64);
			this.label12.Name = "label12";
			this.label12.TabIndex = 46;
			this.label12.Text = "Причина";
			// 
			// HospitalizationReasonComboBox
			// 
			this.HospitalizationReasonComboBox.Location = new System.Drawing.Point(160, 61);
			this.HospitalizationReasonComboBox.Name = "HospitalizationReasonComboBox";
			this.HospitalizationReasonComboBox.EnumAutoFillMode = true;
			this.HospitalizationReasonComboBox.Size = new System.Drawing.Size(200, 20);
			this.HospitalizationReasonComboBox.TabIndex = 47;
			this.HospitalizationReasonComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.HospitalizationReasonComboBox.OnEdited += new System.EventHandler(this.HospitalizationReasonComboBox_OnEdited);
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(380, 64);
			this.label25.Name = "label25";
			this.label25.TabIndex = 48;
			this.label25.Text = "Вид травмы";
			// 
			// TraumaTypeComboBox
			// 
			this.TraumaTypeComboBox.Location = new System.Drawing.Point(500, 61);
			this.TraumaTypeComboBox.Name = "TraumaTypeComboBox";
			this.TraumaTypeComboBox.EnumAutoFillMode = true;
			this.TraumaTypeComboBox.Size = new System.Drawing.Size(200, 20);
			this.TraumaTypeComboBox.TabIndex = 49;
			this.TraumaTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(8, 90);
			this.label8.Name = "label8";
			this.label8.TabIndex = 50;
			this.label8.Text = "Начало заболевания";
			// 
			// SickStartTimeComboBox
			// 
			this.SickStartTimeComboBox.Location = new System.Drawing.Point(160, 87);
			this.SickStartTimeComboBox.Name = "SickStartTimeComboBox";
			this.SickStartTimeComboBox.EnumAutoFillMode = true;
			this.SickStartTimeComboBox.Size = new System.Drawing.Size(200, 20);
			this.SickStartTimeComboBox.TabIndex = 51;
			this.SickStartTimeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(380, 90);
			this.label10.Name = "label10";
			this.label10.TabIndex = 52;
			this.label10.Text = "Доставлен";
			// 
			// TransportTypeComboBox
			// 
			this.TransportTypeComboBox.Location = new System.Drawing.Point(500, 87);
			this.TransportTypeComboBox.Name = "TransportTypeComboBox";
			this.TransportTypeComboBox.EnumAutoFillMode = true;
			this.TransportTypeComboBox.Size = new System.Drawing.Size(200, 20);
			this.TransportTypeComboBox.TabIndex = 53;
			this.TransportTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(8, 116);
			this.label5.Name = "label5";
			this.label5.TabIndex = 54;
			this.label5.Text = "Кто доставил";
			// 
			// HelperFioTextBox
			// 
			this.HelperFioTextBox.Location = new System.Drawing.Point(160, 113);
			this.HelperFioTextBox.Name = "HelperFioTextBox";
			this.HelperFioTextBox.Size = new System.Drawing.Size(200, 20);
			this.HelperFioTextBox.TabIndex = 55;
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(380, 116);
			this.label16.Name = "label16";
			this.label16.TabIndex = 56;
			this.label16.Text = "Кем приходится";
			// 
			// RelationShipLinkBox
			// 
			this.RelationShipLinkBox.Location = new System.Drawing.Point(500, 113);
			this.RelationShipLinkBox.Name = "RelationShipLinkBox";
			this.RelationShipLinkBox.Size = new System.Drawing.Size(200, 20);
			this.RelationShipLinkBox.TabIndex = 57;
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(8, 142);
			this.label17.Name = "label17";
			this.label17.TabIndex = 58;
			this.label17.Text = "Где найден";
			// 
			// HelperFindTextBox
			// 
			this.HelperFindTextBox.Location = new System.Drawing.Point(160, 139);
			this.HelperFindTextBox.Name = "HelperFindTextBox";
			this.HelperFindTextBox.Size = new System.Drawing.Size(540, 20);
			this.HelperFindTextBox.TabIndex = 59;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.label22);
			this.tabPage1.Controls.Add(this.HospitalizationStateComboBoxTbl);
			this.tabPage1.Controls.Add(this.TableOfInquiriescheckBox);
			this.tabPage1.Controls.Add(this.label27);
			this.tabPage1.Controls.Add(this.HospitalizationNumberComboBox);
			this.tabPage1.Controls.Add(this.label2);
			this.tabPage1.Controls.Add(this.HospitalizationTypeComboBox);
			this.tabPage1.Controls.Add(this.label12);
			this.tabPage1.Controls.Add(this.HospitalizationReasonComboBox);
			this.tabPage1.Controls.Add(this.label25);
			this.tabPage1.Controls.Add(this.TraumaTypeComboBox);
			this.tabPage1.Controls.Add(this.label8);
			this.tabPage1.Controls.Add(this.SickStartTimeComboBox);
			this.tabPage1.Controls.Add(this.label10);
			this.tabPage1.Controls.Add(this.TransportTypeComboBox);
			this.tabPage1.Controls.Add(this.label5);
			this.tabPage1.Controls.Add(this.HelperFioTextBox);
			this.tabPage1.Controls.Add(this.label16);
			this.tabPage1.Controls.Add(this.RelationShipLinkBox);
			this.tabPage1.Controls.Add(this.label17);
			this.tabPage1.Controls.Add(this.HelperFindTextBox);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.TabIndex = 60;
			this.tabPage1.Text = "Сведения о поступлении";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(8, 12);
			this.label18.Name = "label18";
			this.label18.TabIndex = 61;
			this.label18.Text = "Направительный";
			// 
			// mkbCodeLinkBox1
			// 
			this.mkbCodeLinkBox1.Location = new System.Drawing.Point(130, 9);
			this.mkbCodeLinkBox1.Name = "mkbCodeLinkBox1";
			this.mkbCodeLinkBox1.Size = new System.Drawing.Size(100, 20);
			this.mkbCodeLinkBox1.TabIndex = 62;
			// 
			// DiagnosisTextBox1
			// 
			this.DiagnosisTextBox1.Location = new System.Drawing.Point(235, 9);
			this.DiagnosisTextBox1.Name = "DiagnosisTextBox1";
			this.DiagnosisTextBox1.Size = new System.Drawing.Size(470, 20);
			this.DiagnosisTextBox1.TabIndex = 63;
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(8, 38);
			this.label19.Name = "label19";
			this.label19.TabIndex = 64;
			this.label19.Text = "Приемного отд.";
			// 
			// mkbCodeLinkBox2
			// 
			this.mkbCodeLinkBox2.Location = new System.Drawing.Point(130, 35);
			this.mkbCodeLinkBox2.Name = "mkbCodeLinkBox2";
			this.mkbCodeLinkBox2.Size = new System.Drawing.Size(100, 20);
			this.mkbCodeLinkBox2.TabIndex = 65;
			// 
			// DiagnosisTextBox2
			// 
			this.DiagnosisTextBox2.Location = new System.Drawing.Point(235, 35);
			this.DiagnosisTextBox2.Name = "DiagnosisTextBox2";
			this.DiagnosisTextBox2.Size = new System.Drawing.Size(470, 20);
			this.DiagnosisTextBox2.TabIndex = 66;
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(8, 64);
			this.label24.Name = "label24";
			this.label24.TabIndex = 67;
			this.label24.Text = "Клинический";
			// 
			// mkbCodeLinkBox3
			// 
			this.mkbCodeLinkBox3.Location = new System.Drawing.Point(130, 61);
			this.mkbCodeLinkBox3.Name = "mkbCodeLinkBox3";
			this.mkbCodeLinkBox3.Size = new System.Drawing.Size(100, 20);
			this.mkbCodeLinkBox3.TabIndex = 68;
			// 
			// DiagnosisTextBox3
			// 
			this.DiagnosisTextBox3.Location = new System.Drawing.Point(235, 61);
			this.DiagnosisTextBox3.Name = "DiagnosisTextBox3";
			this.DiagnosisTextBox3.Size = new System.Drawing.Size(470, 20);
			this.DiagnosisTextBox3.TabIndex = 69;
			// 
			// IncomingDiagnosButton
			// 
			this.IncomingDiagnosButton.Location = new System.Drawing.Point(130, 90);
			this.IncomingDiagnosButton.Name = "IncomingDiagnosButton";
			this.IncomingDiagnosButton.Size = new System.Drawing.Size(170, 23);
			this.IncomingDiagnosButton.TabIndex = 70;
			this.IncomingDiagnosButton.Text = "Диагноз поступления";
			this.IncomingDiagnosButton.UseVisualStyleBackColor = true;
			this.IncomingDiagnosButton.Click += new System.EventHandler(this.IncomingDiagnosButton_Click);
			// 
			// IncomingDiagnosButton2
			// 
			this.IncomingDiagnosButton2.Location = new System.Drawing.Point(305, 90);
			this.IncomingDiagnosButton2.Name = "IncomingDiagnosButton2";
			this.IncomingDiagnosButton2.Size = new System.Drawing.Size(90, 23);
			this.IncomingDiagnosButton2.TabIndex = 71;
			this.IncomingDiagnosButton2.Text = "Удалить";
			this.IncomingDiagnosButton2.UseVisualStyleBackColor = true;
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point(8, 124);
			this.label26.Name = "label26";
			this.label26.TabIndex = 72;
			this.label26.Text = "Диагнозы поступления заполняются приемным отделением";
			// 
			// DiagnosisTabPage
			// 
			this.DiagnosisTabPage.Controls.Add(this.label18);
			this.DiagnosisTabPage.Controls.Add(this.mkbCodeLinkBox1);
			this.DiagnosisTabPage.Controls.Add(this.DiagnosisTextBox1);
			this.DiagnosisTabPage.Controls.Add(this.label19);
			this.DiagnosisTabPage.Controls.Add(this.mkbCodeLinkBox2);
			this.DiagnosisTabPage.Controls.Add(this.DiagnosisTextBox2);
			this.DiagnosisTabPage.Controls.Add(this.label24);
			this.DiagnosisTabPage.Controls.Add(this.mkbCodeLinkBox3);
			this.DiagnosisTabPage.Controls.Add(this.DiagnosisTextBox3);
			this.DiagnosisTabPage.Controls.Add(this.IncomingDiagnosButton);
			this.DiagnosisTabPage.Controls.Add(this.IncomingDiagnosButton2);
			this.DiagnosisTabPage.Controls.Add(this.label26);
			this.DiagnosisTabPage.Location = new System.Drawing.Point(4, 22);
			this.DiagnosisTabPage.Name = "DiagnosisTabPage";
			this.DiagnosisTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.DiagnosisTabPage.TabIndex = 73;
			this.DiagnosisTabPage.Text = "Диагнозы";
			this.DiagnosisTabPage.UseVisualStyleBackColor = true;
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
			this.ChildListView.TabIndex = 74;
			this.ChildListView.UseCompatibleStateImageBehavior = false;
			this.ChildListView.View = System.Windows.Forms.View.Details;
			this.ChildListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.columnHeader3,
				this.columnHeader4,
				this.columnHeader1,
				this.columnHeader2});
			this.ChildListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.ChildListView_OnAdd);
			this.ChildListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.ChildListView_OnOpen);
			// 
			// tabPage5
			// 
			this.tabPage5.Controls.Add(this.ChildListView);
			this.tabPage5.Location = new System.Drawing.Point(4, 22);
			this.tabPage5.Name = "tabPage5";
			this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage5.TabIndex = 75;
			this.tabPage5.Text = "Дети";
			this.tabPage5.UseVisualStyleBackColor = true;
			// 
			// columnHeader5
			// 
			this.columnHeader5.Text = "Бланк";
			this.columnHeader5.Width = 110;
			// 
			// columnHeader9
			// 
			this.columnHeader9.Text = "Кем";
			this.columnHeader9.Width = 110;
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
			this.MedicalCardBlankListView.TabIndex = 76;
			this.MedicalCardBlankListView.UseCompatibleStateImageBehavior = false;
			this.MedicalCardBlankListView.View = System.Windows.Forms.View.Details;
			this.MedicalCardBlankListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.columnHeader5,
				this.columnHeader9,
				this.columnHeader6});
			// 
			// tabPage6
			// 
			this.tabPage6.Controls.Add(this.MedicalCardBlankListView);
			this.tabPage6.Location = new System.Drawing.Point(4, 22);
			this.tabPage6.Name = "tabPage6";
			this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage6.TabIndex = 77;
			this.tabPage6.Text = "Копии бланка";
			this.tabPage6.UseVisualStyleBackColor = true;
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
			this.AccompanyListView.TabIndex = 78;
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
			this.tabPage13.TabIndex = 79;
			this.tabPage13.Text = "Сопровождающие";
			this.tabPage13.UseVisualStyleBackColor = true;
			// 
			// DirectionButton
			// 
			this.DirectionButton.Location = new System.Drawing.Point(8, 10);
			this.DirectionButton.Name = "DirectionButton";
			this.DirectionButton.Size = new System.Drawing.Size(260, 25);
			this.DirectionButton.TabIndex = 80;
			this.DirectionButton.Text = "Направление";
			this.DirectionButton.Click += new System.EventHandler(this.buttonDirection_Click);
			// 
			// DelDirectButton
			// 
			this.DelDirectButton.Location = new System.Drawing.Point(275, 11);
			this.DelDirectButton.Name = "DelDirectButton";
			this.DelDirectButton.Size = new System.Drawing.Size(80, 23);
			this.DelDirectButton.TabIndex = 81;
			this.DelDirectButton.Text = "Удалить";
			this.DelDirectButton.UseVisualStyleBackColor = true;
			// 
			// PrepareExaminationButton
			// 
			this.PrepareExaminationButton.Location = new System.Drawing.Point(8, 40);
			this.PrepareExaminationButton.Name = "PrepareExaminationButton";
			this.PrepareExaminationButton.Size = new System.Drawing.Size(260, 25);
			this.PrepareExaminationButton.TabIndex = 82;
			this.PrepareExaminationButton.Text = "Подготовка к госпитализации";
			this.PrepareExaminationButton.Click += new System.EventHandler(this.PrepareExaminationButton_Click);
			// 
			// DelPrepareDataHospitalisationButton
			// 
			this.DelPrepareDataHospitalisationButton.Location = new System.Drawing.Point(275, 41);
			this.DelPrepareDataHospitalisationButton.Name = "DelPrepareDataHospitalisationButton";
			this.DelPrepareDataHospitalisationButton.Size = new System.Drawing.Size(80, 23);
			this.DelPrepareDataHospitalisationButton.TabIndex = 83;
			this.DelPrepareDataHospitalisationButton.Text = "Удалить";
			this.DelPrepareDataHospitalisationButton.UseVisualStyleBackColor = true;
			// 
			// SifilisButton
			// 
			this.SifilisButton.Location = new System.Drawing.Point(8, 70);
			this.SifilisButton.Name = "SifilisButton";
			this.SifilisButton.Size = new System.Drawing.Size(260, 25);
			this.SifilisButton.TabIndex = 84;
			this.SifilisButton.Text = "Обследование на сифилис";
			this.SifilisButton.Click += new System.EventHandler(this.SifilisButton_Click);
			// 
			// DelInspectiontosiffilisButton
			// 
			this.DelInspectiontosiffilisButton.Location = new System.Drawing.Point(275, 71);
			this.DelInspectiontosiffilisButton.Name = "DelInspectiontosiffilisButton";
			this.DelInspectiontosiffilisButton.Size = new System.Drawing.Size(80, 23);
			this.DelInspectiontosiffilisButton.TabIndex = 85;
			this.DelInspectiontosiffilisButton.Text = "Удалить";
			this.DelInspectiontosiffilisButton.UseVisualStyleBackColor = true;
			// 
			// MedicalExaminationButton
			// 
			this.MedicalExaminationButton.Location = new System.Drawing.Point(8, 100);
			this.MedicalExaminationButton.Name = "MedicalExaminationButton";
			this.MedicalExaminationButton.Size = new System.Drawing.Size(260, 25);
			this.MedicalExaminationButton.TabIndex = 86;
			this.MedicalExaminationButton.Text = "Осмотр врача приемного отделения";
			this.MedicalExaminationButton.Click += new System.EventHandler(this.MedicalExaminationButton_Click);
			// 
			// DelDocWardButton
			// 
			this.DelDocWardButton.Location = new System.Drawing.Point(275, 101);
			this.DelDocWardButton.Name = "DelDocWardButton";
			this.DelDocWardButton.Size = new System.Drawing.Size(80, 23);
			this.DelDocWardButton.TabIndex = 87;
			this.DelDocWardButton.Text = "Удалить";
			this.DelDocWardButton.UseVisualStyleBackColor = true;
			// 
			// MaternityServiceButton
			// 
			this.MaternityServiceButton.Location = new System.Drawing.Point(8, 130);
			this.MaternityServiceButton.Name = "MaternityServiceButton";
			this.MaternityServiceButton.Size = new System.Drawing.Size(260, 25);
			this.MaternityServiceButton.TabIndex = 88;
			this.MaternityServiceButton.Text = "Услуги родильного отделения";
			this.MaternityServiceButton.Click += new System.EventHandler(this.MaternityServiceButton_Click);
			// 
			// DelObjServButton
			// 
			this.DelObjServButton.Location = new System.Drawing.Point(275, 131);
			this.DelObjServButton.Name = "DelObjServButton";
			this.DelObjServButton.Size = new System.Drawing.Size(80, 23);
			this.DelObjServButton.TabIndex = 89;
			this.DelObjServButton.Text = "Удалить";
			this.DelObjServButton.UseVisualStyleBackColor = true;
			// 
			// ThrombolysisButton
			// 
			this.ThrombolysisButton.Location = new System.Drawing.Point(8, 160);
			this.ThrombolysisButton.Name = "ThrombolysisButton";
			this.ThrombolysisButton.Size = new System.Drawing.Size(260, 25);
			this.ThrombolysisButton.TabIndex = 90;
			this.ThrombolysisButton.Text = "Тромболизис";
			this.ThrombolysisButton.Click += new System.EventHandler(this.ThrombolysisButton_Click);
			// 
			// DelThrombolysisButton
			// 
			this.DelThrombolysisButton.Location = new System.Drawing.Point(275, 161);
			this.DelThrombolysisButton.Name = "DelThrombolysisButton";
			this.DelThrombolysisButton.Size = new System.Drawing.Size(80, 23);
			this.DelThrombolysisButton.TabIndex = 91;
			this.DelThrombolysisButton.Text = "Удалить";
			this.DelThrombolysisButton.UseVisualStyleBackColor = true;
			// 
			// DelButton
			// 
			this.DelButton.Location = new System.Drawing.Point(8, 192);
			this.DelButton.Name = "DelButton";
			this.DelButton.Size = new System.Drawing.Size(120, 23);
			this.DelButton.TabIndex = 92;
			this.DelButton.Text = "Удалить запись";
			this.DelButton.UseVisualStyleBackColor = true;
			this.DelButton.Click += new System.EventHandler(this.DelButton_Click);
			// 
			// MoreTabPage
			// 
			this.MoreTabPage.Controls.Add(this.DirectionButton);
			this.MoreTabPage.Controls.Add(this.DelDirectButton);
			this.MoreTabPage.Controls.Add(this.PrepareExaminationButton);
			this.MoreTabPage.Controls.Add(this.DelPrepareDataHospitalisationButton);
			this.MoreTabPage.Controls.Add(this.SifilisButton);
			this.MoreTabPage.Controls.Add(this.DelInspectiontosiffilisButton);
			this.MoreTabPage.Controls.Add(this.MedicalExaminationButton);
			this.MoreTabPage.Controls.Add(this.DelDocWardButton);
			this.MoreTabPage.Controls.Add(this.MaternityServiceButton);
			this.MoreTabPage.Controls.Add(this.DelObjServButton);
			this.MoreTabPage.Controls.Add(this.ThrombolysisButton);
			this.MoreTabPage.Controls.Add(this.DelThrombolysisButton);
			this.MoreTabPage.Controls.Add(this.DelButton);
			this.MoreTabPage.Location = new System.Drawing.Point(4, 22);
			this.MoreTabPage.Name = "MoreTabPage";
			this.MoreTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.MoreTabPage.TabIndex = 93;
			this.MoreTabPage.Text = "Дополнительно";
			this.MoreTabPage.UseVisualStyleBackColor = true;
			// 
			// tabControl3
			// 
			this.tabControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.tabControl3.Controls.Add(this.tabPage1);
			this.tabControl3.Controls.Add(this.DiagnosisTabPage);
			this.tabControl3.Controls.Add(this.tabPage5);
			this.tabControl3.Controls.Add(this.tabPage6);
			this.tabControl3.Controls.Add(this.tabPage13);
			this.tabControl3.Controls.Add(this.MoreTabPage);
			this.tabControl3.Location = new System.Drawing.Point(3, 212);
			this.tabControl3.Name = "tabControl3";
			this.tabControl3.SelectedIndex = 0;
			this.tabControl3.Size = new System.Drawing.Size(920, 250);
			this.tabControl3.TabIndex = 94;
			// 
			// HospitalisationTabPage
			// 
			this.HospitalisationTabPage.Controls.Add(this.groupBox2);
			this.HospitalisationTabPage.Controls.Add(this.tabControl3);
			this.HospitalisationTabPage.Location = new System.Drawing.Point(4, 22);
			this.HospitalisationTabPage.Name = "HospitalisationTabPage";
			this.HospitalisationTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.HospitalisationTabPage.TabIndex = 95;
			this.HospitalisationTabPage.Text = "Госпитализация";
			this.HospitalisationTabPage.UseVisualStyleBackColor = true;
			this.HospitalisationTabPage.AutoScroll = true;
			// 
			// tabControl2
			// 
			this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl2.Controls.Add(this.HospitalisationTabPage);
			this.tabControl2.Location = new System.Drawing.Point(0, 0);
			this.tabControl2.Name = "tabControl2";
			this.tabControl2.SelectedIndex = 0;
			this.tabControl2.Size = new System.Drawing.Size(932, 500);
			this.tabControl2.TabIndex = 96;
			// 
			// SupplyPage
			// 
			this.SupplyPage.Controls.Add(this.tabControl2);
			this.SupplyPage.Location = new System.Drawing.Point(4, 22);
			this.SupplyPage.Name = "SupplyPage";
			this.SupplyPage.Padding = new System.Windows.Forms.Padding(3);
			this.SupplyPage.TabIndex = 97;
			this.SupplyPage.Text = "Поступление";
			this.SupplyPage.UseVisualStyleBackColor = true;
			// 
			// columnHeader7
			// 
			this.columnHeader7.Text = "Врач";
			this.columnHeader7.Width = 110;
			// 
			// columnHeader8
			// 
			this.columnHeader8.Text = "Дата";
			this.columnHeader8.Width = 110;
			// 
			// columnHeader10
			// 
			this.columnHeader10.Text = "МКБ";
			this.columnHeader10.Width = 110;
			// 
			// columnHeader11
			// 
			this.columnHeader11.Text = "Диагноз";
			this.columnHeader11.Width = 110;
			// 
			// VisitListView
			// 
			this.VisitListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.VisitListView.Location = new System.Drawing.Point(3, 32);
			this.VisitListView.Size = new System.Drawing.Size(920, 440);
			this.VisitListView.FullRowSelect = true;
			this.VisitListView.GridLines = true;
			this.VisitListView.HideSelection = false;
			this.VisitListView.MultiSelect = false;
			this.VisitListView.Name = "VisitListView";
			this.VisitListView.TabIndex = 98;
			this.VisitListView.UseCompatibleStateImageBehavior = false;
			this.VisitListView.View = System.Windows.Forms.View.Details;
			this.VisitListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.columnHeader7,
				this.columnHeader8,
				this.columnHeader10,
				this.columnHeader11});
			this.VisitListView.OnEdited += new System.EventHandler(this.VisitListView_OnEdited);
			this.VisitListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.VisitListView_OnAdd);
			this.VisitListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.VisitListView_OnOpen);
			// 
			// VisitGlassButton
			// 
			this.VisitGlassButton.Location = new System.Drawing.Point(3, 3);
			this.VisitGlassButton.Name = "VisitGlassButton";
			this.VisitGlassButton.Size = new System.Drawing.Size(200, 25);
			this.VisitGlassButton.TabIndex = 99;
			this.VisitGlassButton.Text = "Новый осмотр";
			this.VisitGlassButton.Click += new System.EventHandler(this.VisitGlassButton_Click);
			// 
			// MedExamPage
			// 
			this.MedExamPage.Controls.Add(this.VisitGlassButton);
			this.MedExamPage.Controls.Add(this.VisitListView);
			this.MedExamPage.Location = new System.Drawing.Point(4, 22);
			this.MedExamPage.Name = "MedExamPage";
			this.MedExamPage.Padding = new System.Windows.Forms.Padding(3);
			this.MedExamPage.TabIndex = 100;
			this.MedExamPage.Text = "Осмотры";
			this.MedExamPage.UseVisualStyleBackColor = true;
			// 
			// columnHeader30
			// 
			this.columnHeader30.Text = "Дата";
			this.columnHeader30.Width = 110;
			// 
			// columnHeader31
			// 
			this.columnHeader31.Text = "Тип данных";
			this.columnHeader31.Width = 110;
			// 
			// columnHeader32
			// 
			this.columnHeader32.Text = "Отделение";
			this.columnHeader32.Width = 110;
			// 
			// columnHeader33
			// 
			this.columnHeader33.Text = "Врач";
			this.columnHeader33.Width = 110;
			// 
			// columnHeader73
			// 
			this.columnHeader73.Text = "Вид оплаты";
			this.columnHeader73.Width = 110;
			// 
			// HospitalRecordsView
			// 
			this.HospitalRecordsView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.HospitalRecordsView.FullRowSelect = true;
			this.HospitalRecordsView.GridLines = true;
			this.HospitalRecordsView.HideSelection = false;
			this.HospitalRecordsView.MultiSelect = false;
			this.HospitalRecordsView.Name = "HospitalRecordsView";
			this.HospitalRecordsView.TabIndex = 101;
			this.HospitalRecordsView.UseCompatibleStateImageBehavior = false;
			this.HospitalRecordsView.View = System.Windows.Forms.View.Details;
			this.HospitalRecordsView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.columnHeader30,
				this.columnHeader31,
				this.columnHeader32,
				this.columnHeader33,
				this.columnHeader73});
			this.HospitalRecordsView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.HospitalRecordsView_OnDel);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.HospitalRecordsView);
			this.groupBox1.Location = new System.Drawing.Point(3, 3);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(460, 200);
			this.groupBox1.TabIndex = 102;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Услуги";
			// 
			// columnHeader34
			// 
			this.columnHeader34.Text = "Дата";
			this.columnHeader34.Width = 110;
			// 
			// columnHeader35
			// 
			this.columnHeader35.Text = "Исследование";
			this.columnHeader35.Width = 110;
			// 
			// AngioListView
			// 
			this.AngioListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.AngioListView.FullRowSelect = true;
			this.AngioListView.GridLines = true;
			this.AngioListView.HideSelection = false;
			this.AngioListView.MultiSelect = false;
			this.AngioListView.Name = "AngioListView";
			this.AngioListView.TabIndex = 103;
			this.AngioListView.UseCompatibleStateImageBehavior = false;
			this.AngioListView.View = System.Windows.Forms.View.Details;
			this.AngioListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.columnHeader34,
				this.columnHeader35});
			this.AngioListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.AngioListView_OnOpen);
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.AngioListView);
			this.groupBox6.Location = new System.Drawing.Point(470, 3);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(453, 200);
			this.groupBox6.TabIndex = 104;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "Ангиография";
			// 
			// columnHeader36
			// 
			this.columnHeader36.Text = "Дата открытия";
			this.columnHeader36.Width = 110;
			// 
			// columnHeader37
			// 
			this.columnHeader37.Text = "Номер";
			this.columnHeader37.Width = 110;
			// 
			// columnHeader38
			// 
			this.columnHeader38.Text = "Врач";
			this.columnHeader38.Width = 110;
			// 
			// MedicalCertificatesListView
			// 
			this.MedicalCertificatesListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.MedicalCertificatesListView.FullRowSelect = true;
			this.MedicalCertificatesListView.GridLines = true;
			this.MedicalCertificatesListView.HideSelection = false;
			this.MedicalCertificatesListView.MultiSelect = false;
			this.MedicalCertificatesListView.Name = "MedicalCertificatesListView";
			this.MedicalCertificatesListView.TabIndex = 105;
			this.MedicalCertificatesListView.UseCompatibleStateImageBehavior = false;
			this.MedicalCertificatesListView.View = System.Windows.Forms.View.Details;
			this.MedicalCertificatesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.columnHeader36,
				this.columnHeader37,
				this.columnHeader38});
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.MedicalCertificatesListView);
			this.groupBox7.Location = new System.Drawing.Point(3, 206);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(460, 200);
			this.groupBox7.TabIndex = 106;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "Листки нетрудоспособности";
			// 
			// columnHeader43
			// 
			this.columnHeader43.Text = "Дата";
			this.columnHeader43.Width = 110;
			// 
			// columnHeader74
			// 
			this.columnHeader74.Text = "Дата записи";
			this.columnHeader74.Width = 110;
			// 
			// columnHeader44
			// 
			this.columnHeader44.Text = "Специальность";
			this.columnHeader44.Width = 110;
			// 
			// RouteToSpecListView
			// 
			this.RouteToSpecListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.RouteToSpecListView.FullRowSelect = true;
			this.RouteToSpecListView.GridLines = true;
			this.RouteToSpecListView.HideSelection = false;
			this.RouteToSpecListView.MultiSelect = false;
			this.RouteToSpecListView.Name = "RouteToSpecListView";
			this.RouteToSpecListView.TabIndex = 107;
			this.RouteToSpecListView.UseCompatibleStateImageBehavior = false;
			this.RouteToSpecListView.View = System.Windows.Forms.View.Details;
			this.RouteToSpecListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.columnHeader43,
				this.columnHeader74,
				this.columnHeader44});
			this.RouteToSpecListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.RouteListView_OnDel);
			// 
			// routeToSpecTabPage
			// 
			this.routeToSpecTabPage.Controls.Add(this.RouteToSpecListView);
			this.routeToSpecTabPage.Location = new System.Drawing.Point(4, 22);
			this.routeToSpecTabPage.Name = "routeToSpecTabPage";
			this.routeToSpecTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.routeToSpecTabPage.TabIndex = 108;
			this.routeToSpecTabPage.Text = "К специалистам";
			this.routeToSpecTabPage.UseVisualStyleBackColor = true;
			// 
			// columnHeader50
			// 
			this.columnHeader50.Text = "Дата";
			this.columnHeader50.Width = 110;
			// 
			// columnHeader56
			// 
			this.columnHeader56.Text = "Дата записи";
			this.columnHeader56.Width = 110;
			// 
			// columnHeader45
			// 
			this.columnHeader45.Text = "Исследование";
			this.columnHeader45.Width = 110;
			// 
			// columnHeader57
			// 
			this.columnHeader57.Text = "Результат";
			this.columnHeader57.Width = 110;
			// 
			// RouteToResVcLibListView
			// 
			this.RouteToResVcLibListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.RouteToResVcLibListView.FullRowSelect = true;
			this.RouteToResVcLibListView.GridLines = true;
			this.RouteToResVcLibListView.HideSelection = false;
			this.RouteToResVcLibListView.MultiSelect = false;
			this.RouteToResVcLibListView.Name = "RouteToResVcLibListView";
			this.RouteToResVcLibListView.TabIndex = 109;
			this.RouteToResVcLibListView.UseCompatibleStateImageBehavior = false;
			this.RouteToResVcLibListView.View = System.Windows.Forms.View.Details;
			this.RouteToResVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.columnHeader50,
				this.columnHeader56,
				this.columnHeader45,
				this.columnHeader57});
			this.RouteToResVcLibListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.RouteToResVcLibListView_OnDel);
			// 
			// routeToResTabPage
			// 
			this.routeToResTabPage.Controls.Add(this.RouteToResVcLibListView);
			this.routeToResTabPage.Location = new System.Drawing.Point(4, 22);
			this.routeToResTabPage.Name = "routeToResTabPage";
			this.routeToResTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.routeToResTabPage.TabIndex = 110;
			this.routeToResTabPage.Text = "На исследования";
			this.routeToResTabPage.UseVisualStyleBackColor = true;
			// 
			// tabControl5
			// 
			this.tabControl5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl5.Controls.Add(this.routeToSpecTabPage);
			this.tabControl5.Controls.Add(this.routeToResTabPage);
			this.tabControl5.Location = new System.Drawing.Point(0, 0);
			this.tabControl5.Name = "tabControl5";
			this.tabControl5.SelectedIndex = 0;
			this.tabControl5.Size = new System.Drawing.Size(0, 0);
			this.tabControl5.TabIndex = 111;
			// 
			// groupBox8
			// 
			this.groupBox8.Controls.Add(this.tabControl5);
			this.groupBox8.Location = new System.Drawing.Point(470, 206);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(453, 200);
			this.groupBox8.TabIndex = 112;
			this.groupBox8.TabStop = false;
			this.groupBox8.Text = "Направления";
			// 
			// ServisePage
			// 
			this.ServisePage.Controls.Add(this.groupBox1);
			this.ServisePage.Controls.Add(this.groupBox6);
			this.ServisePage.Controls.Add(this.groupBox7);
			this.ServisePage.Controls.Add(this.groupBox8);
			this.ServisePage.Location = new System.Drawing.Point(4, 22);
			this.ServisePage.Name = "ServisePage";
			this.ServisePage.Padding = new System.Windows.Forms.Padding(3);
			this.ServisePage.TabIndex = 113;
			this.ServisePage.Text = "Услуги и направления";
			this.ServisePage.UseVisualStyleBackColor = true;
			this.ServisePage.AutoScroll = true;
			// 
			// columnHeader41
			// 
			this.columnHeader41.Text = "Отделение";
			this.columnHeader41.Width = 110;
			// 
			// columnHeader46
			// 
			this.columnHeader46.Text = "Профиль койки";
			this.columnHeader46.Width = 110;
			// 
			// columnHeader47
			// 
			this.columnHeader47.Text = "Поступил";
			this.columnHeader47.Width = 110;
			// 
			// columnHeader52
			// 
			this.columnHeader52.Text = "Тип поступления";
			this.columnHeader52.Width = 110;
			// 
			// columnHeader51
			// 
			this.columnHeader51.Text = "Выбыл";
			this.columnHeader51.Width = 110;
			// 
			// columnHeader53
			// 
			this.columnHeader53.Text = "Исход";
			this.columnHeader53.Width = 110;
			// 
			// MovementsListView
			// 
			this.MovementsListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.MovementsListView.FullRowSelect = true;
			this.MovementsListView.GridLines = true;
			this.MovementsListView.HideSelection = false;
			this.MovementsListView.MultiSelect = false;
			this.MovementsListView.Name = "MovementsListView";
			this.MovementsListView.TabIndex = 114;
			this.MovementsListView.UseCompatibleStateImageBehavior = false;
			this.MovementsListView.View = System.Windows.Forms.View.Details;
			this.MovementsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.columnHeader41,
				this.columnHeader46,
				this.columnHeader47,
				this.columnHeader52,
				this.columnHeader51,
				this.columnHeader53});
			this.MovementsListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.MovementsListView_ItemActivate);
			// 
			// groupBox10
			// 
			this.groupBox10.Controls.Add(this.MovementsListView);
			this.groupBox10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox10.Location = new System.Drawing.Point(3, 3);
			this.groupBox10.Name = "groupBox10";
			this.groupBox10.Size = new System.Drawing.Size(920, 150);
			this.groupBox10.TabIndex = 115;
			this.groupBox10.TabStop = false;
			this.groupBox10.Text = "Движение по отделениям";
			// 
			// CreateEpicrisMenuItem
			// 
			this.CreateEpicrisMenuItem.Name = "CreateEpicrisMenuItem";
			this.CreateEpicrisMenuItem.Size = new System.Drawing.Size(200, 22);
			this.CreateEpicrisMenuItem.Text = "Создать эпикриз";
			this.CreateEpicrisMenuItem.Click += new System.EventHandler(this.CreateEpicrisMenuItem_Click);
			// 
			// MovResContextMenuStrip
			// 
			this.MovResContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.CreateEpicrisMenuItem});
			this.MovResContextMenuStrip.Name = "MovResContextMenuStrip";
			this.MovResContextMenuStrip.Size = new System.Drawing.Size(201, 26);
			// 
			// columnHeader48
			// 
			this.columnHeader48.Text = "Поступил";
			this.columnHeader48.Width = 110;
			// 
			// columnHeader49
			// 
			this.columnHeader49.Text = "Выбыл";
			this.columnHeader49.Width = 110;
			// 
			// columnHeader54
			// 
			this.columnHeader54.Text = "Отделение";
			this.columnHeader54.Width = 110;
			// 
			// columnHeader55
			// 
			this.columnHeader55.Text = "МКБ";
			this.columnHeader55.Width = 110;
			// 
			// MovResListView
			// 
			this.MovResListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.MovResListView.FullRowSelect = true;
			this.MovResListView.GridLines = true;
			this.MovResListView.HideSelection = false;
			this.MovResListView.MultiSelect = false;
			this.MovResListView.Name = "MovResListView";
			this.MovResListView.TabIndex = 116;
			this.MovResListView.UseCompatibleStateImageBehavior = false;
			this.MovResListView.View = System.Windows.Forms.View.Details;
			this.MovResListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.columnHeader48,
				this.columnHeader49,
				this.columnHeader54,
				this.columnHeader55});
			this.MovResListView.ContextMenuStrip = this.MovResContextMenuStrip;
			this.MovResListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.MovResListView_OnAdd);
			// 
			// groupBox11
			// 
			this.groupBox11.Controls.Add(this.MovResListView);
			this.groupBox11.Location = new System.Drawing.Point(3, 156);
			this.groupBox11.Name = "groupBox11";
			this.groupBox11.Size = new System.Drawing.Size(460, 130);
			this.groupBox11.TabIndex = 117;
			this.groupBox11.TabStop = false;
			this.groupBox11.Text = "Результаты движения";
			// 
			// columnHeader39
			// 
			this.columnHeader39.Text = "Вид";
			this.columnHeader39.Width = 110;
			// 
			// columnHeader40
			// 
			this.columnHeader40.Text = "Дата";
			this.columnHeader40.Width = 110;
			// 
			// columnHeader42
			// 
			this.columnHeader42.Text = "Врач";
			this.columnHeader42.Width = 110;
			// 
			// HospitalSummaryEpicrissListView
			// 
			this.HospitalSummaryEpicrissListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.HospitalSummaryEpicrissListView.Location = new System.Drawing.Point(6, 18);
			this.HospitalSummaryEpicrissListView.Size = new System.Drawing.Size(440, 80);
			this.HospitalSummaryEpicrissListView.FullRowSelect = true;
			this.HospitalSummaryEpicrissListView.GridLines = true;
			this.HospitalSummaryEpicrissListView.HideSelection = false;
			this.HospitalSummaryEpicrissListView.MultiSelect = false;
			this.HospitalSummaryEpicrissListView.Name = "HospitalSummaryEpicrissListView";
			this.HospitalSummaryEpicrissListView.TabIndex = 118;
			this.HospitalSummaryEpicrissListView.UseCompatibleStateImageBehavior = false;
			this.HospitalSummaryEpicrissListView.View = System.Windows.Forms.View.Details;
			this.HospitalSummaryEpicrissListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.columnHeader39,
				this.columnHeader40,
				this.columnHeader42});
			// 
			// CreateEpikrizButton
			// 
			this.CreateEpikrizButton.Location = new System.Drawing.Point(6, 101);
			this.CreateEpikrizButton.Name = "CreateEpikrizButton";
			this.CreateEpikrizButton.Size = new System.Drawing.Size(140, 23);
			this.CreateEpikrizButton.TabIndex = 119;
			this.CreateEpikrizButton.Text = "Создать эпикриз";
			this.CreateEpikrizButton.UseVisualStyleBackColor = true;
			this.CreateEpikrizButton.Click += new System.EventHandler(this.CreateEpikrizButton_Click);
			// 
			// groupBox9
			// 
			this.groupBox9.Controls.Add(this.HospitalSummaryEpicrissListView);
			this.groupBox9.Controls.Add(this.CreateEpikrizButton);
			this.groupBox9.Location = new System.Drawing.Point(470, 156);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Size = new System.Drawing.Size(453, 130);
			this.groupBox9.TabIndex = 120;
			this.groupBox9.TabStop = false;
			this.groupBox9.Text = "Эпикризы";
			// 
			// columnHeader69
			// 
			this.columnHeader69.Text = "Отделение";
			this.columnHeader69.Width = 110;
			// 
			// columnHeader70
			// 
			this.columnHeader70.Text = "Поступил";
			this.columnHeader70.Width = 110;
			// 
			// columnHeader71
			// 
			this.columnHeader71.Text = "Выбыл";
			this.columnHeader71.Width = 110;
			// 
			// columnHeader72
			// 
			this.columnHeader72.Text = "Исход";
			this.columnHeader72.Width = 110;
			// 
			// ReanimationListView
			// 
			this.ReanimationListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ReanimationListView.FullRowSelect = true;
			this.ReanimationListView.GridLines = true;
			this.ReanimationListView.HideSelection = false;
			this.ReanimationListView.MultiSelect = false;
			this.ReanimationListView.Name = "ReanimationListView";
			this.ReanimationListView.TabIndex = 121;
			this.ReanimationListView.UseCompatibleStateImageBehavior = false;
			this.ReanimationListView.View = System.Windows.Forms.View.Details;
			this.ReanimationListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.columnHeader69,
				this.columnHeader70,
				this.columnHeader71,
				this.columnHeader72});
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.Location = new System.Drawing.Point(3, 3);
			this.label30.Name = "label30";
			this.label30.TabIndex = 122;
			this.label30.Text = "Реанимация";
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanel1.ColumnCount = 1;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Controls.Add(this.label30, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.ReanimationListView, 0, 1);
			this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 290);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 2;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(920, 110);
			this.tableLayoutPanel1.TabIndex = 123;
			// 
			// columnHeader16
			// 
			this.columnHeader16.Text = "Дата";
			this.columnHeader16.Width = 110;
			// 
			// columnHeader17
			// 
			this.columnHeader17.Text = "Отделение";
			this.columnHeader17.Width = 110;
			// 
			// columnHeader18
			// 
			this.columnHeader18.Text = "Вид";
			this.columnHeader18.Width = 110;
			// 
			// columnHeader19
			// 
			this.columnHeader19.Text = "Врач";
			this.columnHeader19.Width = 110;
			// 
			// MovenmentsView
			// 
			this.MovenmentsView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.MovenmentsView.FullRowSelect = true;
			this.MovenmentsView.GridLines = true;
			this.MovenmentsView.HideSelection = false;
			this.MovenmentsView.MultiSelect = false;
			this.MovenmentsView.Name = "MovenmentsView";
			this.MovenmentsView.TabIndex = 124;
			this.MovenmentsView.UseCompatibleStateImageBehavior = false;
			this.MovenmentsView.View = System.Windows.Forms.View.Details;
			this.MovenmentsView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.columnHeader16,
				this.columnHeader17,
				this.columnHeader18,
				this.columnHeader19});
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.MovenmentsView);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.TabIndex = 125;
			this.tabPage2.Text = "Переводы";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// label41
			// 
			this.label41.AutoSize = true;
			this.label41.Location = new System.Drawing.Point(6, 8);
			this.label41.Name = "label41";
			this.label41.TabIndex = 126;
			this.label41.Text = "Показать";
			// 
			// comboBox3
			// 
			this.comboBox3.Location = new System.Drawing.Point(70, 5);
			this.comboBox3.Name = "comboBox3";
			this.comboBox3.Size = new System.Drawing.Size(150, 20);
			this.comboBox3.TabIndex = 127;
			this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// columnHeader27
			// 
			this.columnHeader27.Text = "Дата";
			this.columnHeader27.Width = 110;
			// 
			// columnHeader28
			// 
			this.columnHeader28.Text = "Вид";
			this.columnHeader28.Width = 110;
			// 
			// columnHeader29
			// 
			this.columnHeader29.Text = "Отделение";
			this.columnHeader29.Width = 110;
			// 
			// MovenmentsView2
			// 
			this.MovenmentsView2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.MovenmentsView2.FullRowSelect = true;
			this.MovenmentsView2.GridLines = true;
			this.MovenmentsView2.HideSelection = false;
			this.MovenmentsView2.MultiSelect = false;
			this.MovenmentsView2.Name = "MovenmentsView2";
			this.MovenmentsView2.TabIndex = 128;
			this.MovenmentsView2.UseCompatibleStateImageBehavior = false;
			this.MovenmentsView2.View = System.Windows.Forms.View.Details;
			this.MovenmentsView2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.columnHeader27,
				this.columnHeader28,
				this.columnHeader29});
			// 
			// panel6
			// 
			this.panel6.Controls.Add(this.label41);
			this.panel6.Controls.Add(this.comboBox3);
			this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel6.Location = new System.Drawing.Point(3, 3);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(900, 30);
			this.panel6.TabIndex = 129;
			// 
			// LocationTabPage
			// 
			this.LocationTabPage.Controls.Add(this.MovenmentsView2);
			this.LocationTabPage.Controls.Add(this.panel6);
			this.LocationTabPage.Location = new System.Drawing.Point(4, 22);
			this.LocationTabPage.Name = "LocationTabPage";
			this.LocationTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.LocationTabPage.TabIndex = 130;
			this.LocationTabPage.Text = "Размещение";
			this.LocationTabPage.UseVisualStyleBackColor = true;
			// 
			// columnHeader59
			// 
			this.columnHeader59.Text = "Плановая дата";
			this.columnHeader59.Width = 110;
			// 
			// columnHeader60
			// 
			this.columnHeader60.Text = "Операция";
			this.columnHeader60.Width = 110;
			// 
			// columnHeader67
			// 
			this.columnHeader67.Text = "Дата плана";
			this.columnHeader67.Width = 110;
			// 
			// columnHeader68
			// 
			this.columnHeader68.Text = "Время";
			this.columnHeader68.Width = 110;
			// 
			// OperationsPlanListView
			// 
			this.OperationsPlanListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.OperationsPlanListView.FullRowSelect = true;
			this.OperationsPlanListView.GridLines = true;
			this.OperationsPlanListView.HideSelection = false;
			this.OperationsPlanListView.MultiSelect = false;
			this.OperationsPlanListView.Name = "OperationsPlanListView";
			this.OperationsPlanListView.TabIndex = 131;
			this.OperationsPlanListView.UseCompatibleStateImageBehavior = false;
			this.OperationsPlanListView.View = System.Windows.Forms.View.Details;
			this.OperationsPlanListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.columnHeader59,
				this.columnHeader60,
				this.columnHeader67,
				this.columnHeader68});
			this.OperationsPlanListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.OperationsPlanListView_OnAdd);
			// 
			// tabPage7
			// 
			this.tabPage7.Controls.Add(this.OperationsPlanListView);
			this.tabPage7.Location = new System.Drawing.Point(4, 22);
			this.tabPage7.Name = "tabPage7";
			this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage7.TabIndex = 132;
			this.tabPage7.Text = "План операций";
			this.tabPage7.UseVisualStyleBackColor = true;
			// 
			// columnHeader61
			// 
			this.columnHeader61.Text = "Дата";
			this.columnHeader61.Width = 110;
			// 
			// columnHeader63
			// 
			this.columnHeader63.Text = "Компонент";
			this.columnHeader63.Width = 110;
			// 
			// columnHeader64
			// 
			this.columnHeader64.Text = "Объем";
			this.columnHeader64.Width = 110;
			// 
			// columnHeader62
			// 
			this.columnHeader62.Text = "Врач";
			this.columnHeader62.Width = 110;
			// 
			// columnHeader65
			// 
			this.columnHeader65.Text = "Отделение";
			this.columnHeader65.Width = 110;
			// 
			// columnHeader66
			// 
			this.columnHeader66.Text = "Состояние";
			this.columnHeader66.Width = 110;
			// 
			// TransfusionRequestsVcLibListView
			// 
			this.TransfusionRequestsVcLibListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TransfusionRequestsVcLibListView.FullRowSelect = true;
			this.TransfusionRequestsVcLibListView.GridLines = true;
			this.TransfusionRequestsVcLibListView.HideSelection = false;
			this.TransfusionRequestsVcLibListView.MultiSelect = false;
			this.TransfusionRequestsVcLibListView.Name = "TransfusionRequestsVcLibListView";
			this.TransfusionRequestsVcLibListView.TabIndex = 133;
			this.TransfusionRequestsVcLibListView.UseCompatibleStateImageBehavior = false;
			this.TransfusionRequestsVcLibListView.View = System.Windows.Forms.View.Details;
			this.TransfusionRequestsVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.columnHeader61,
				this.columnHeader63,
				this.columnHeader64,
				this.columnHeader62,
				this.columnHeader65,
				this.columnHeader66});
			this.TransfusionRequestsVcLibListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.TransfusionRequestsVcLibListView_OnOpen);
			// 
			// tabPage8
			// 
			this.tabPage8.Controls.Add(this.TransfusionRequestsVcLibListView);
			this.tabPage8.Location = new System.Drawing.Point(4, 22);
			this.tabPage8.Name = "tabPage8";
			this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage8.TabIndex = 134;
			this.tabPage8.Text = "Трансфузии";
			this.tabPage8.UseVisualStyleBackColor = true;
			// 
			// tabControl4
			// 
			this.tabControl4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.tabControl4.Controls.Add(this.tabPage2);
			this.tabControl4.Controls.Add(this.LocationTabPage);
			this.tabControl4.Controls.Add(this.tabPage7);
			this.tabControl4.Controls.Add(this.tabPage8);
			this.tabControl4.Location = new System.Drawing.Point(3, 404);
			this.tabControl4.Name = "tabControl4";
			this.tabControl4.SelectedIndex = 0;
			this.tabControl4.Size = new System.Drawing.Size(920, 170);
			this.tabControl4.TabIndex = 135;
			// 
			// ResultPage2
			// 
			this.ResultPage2.Controls.Add(this.groupBox10);
			this.ResultPage2.Controls.Add(this.groupBox11);
			this.ResultPage2.Controls.Add(this.groupBox9);
			this.ResultPage2.Controls.Add(this.tableLayoutPanel1);
			this.ResultPage2.Controls.Add(this.tabControl4);
			this.ResultPage2.Location = new System.Drawing.Point(4, 22);
			this.ResultPage2.Name = "ResultPage2";
			this.ResultPage2.Padding = new System.Windows.Forms.Padding(3);
			this.ResultPage2.TabIndex = 136;
			this.ResultPage2.Text = "Движение";
			this.ResultPage2.UseVisualStyleBackColor = true;
			this.ResultPage2.AutoScroll = true;
			// 
			// label42
			// 
			this.label42.AutoSize = true;
			this.label42.Location = new System.Drawing.Point(8, 10);
			this.label42.Name = "label42";
			this.label42.TabIndex = 137;
			this.label42.Text = "Текущее отделение";
			// 
			// CurrentDivisionTextBox
			// 
			this.CurrentDivisionTextBox.Location = new System.Drawing.Point(130, 7);
			this.CurrentDivisionTextBox.Name = "CurrentDivisionTextBox";
			this.CurrentDivisionTextBox.Size = new System.Drawing.Size(300, 20);
			this.CurrentDivisionTextBox.TabIndex = 138;
			this.CurrentDivisionTextBox.ForceReadOnly = true;
			// 
			// label39
			// 
			this.label39.AutoSize = true;
			this.label39.Location = new System.Drawing.Point(8, 38);
			this.label39.Name = "label39";
			this.label39.TabIndex = 139;
			this.label39.Text = "Отделение";
			// 
			// DivisioncomboBox
			// 
			this.DivisioncomboBox.Location = new System.Drawing.Point(130, 35);
			this.DivisioncomboBox.Name = "DivisioncomboBox";
			this.DivisioncomboBox.Size = new System.Drawing.Size(300, 20);
			this.DivisioncomboBox.TabIndex = 140;
			this.DivisioncomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// columnHeader12
			// 
			this.columnHeader12.Text = "Дата";
			this.columnHeader12.Width = 110;
			// 
			// columnHeader13
			// 
			this.columnHeader13.Text = "Отделение";
			this.columnHeader13.Width = 110;
			// 
			// columnHeader14
			// 
			this.columnHeader14.Text = "Вид";
			this.columnHeader14.Width = 110;
			// 
			// MovenmentsListView
			// 
			this.MovenmentsListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.MovenmentsListView.FullRowSelect = true;
			this.MovenmentsListView.GridLines = true;
			this.MovenmentsListView.HideSelection = false;
			this.MovenmentsListView.MultiSelect = false;
			this.MovenmentsListView.Name = "MovenmentsListView";
			this.MovenmentsListView.TabIndex = 141;
			this.MovenmentsListView.UseCompatibleStateImageBehavior = false;
			this.MovenmentsListView.View = System.Windows.Forms.View.Details;
			this.MovenmentsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.columnHeader12,
				this.columnHeader13,
				this.columnHeader14});
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.MovenmentsListView);
			this.groupBox4.Location = new System.Drawing.Point(3, 64);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(460, 200);
			this.groupBox4.TabIndex = 142;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Движение";
			// 
			// label40
			// 
			this.label40.AutoSize = true;
			this.label40.Location = new System.Drawing.Point(6, 20);
			this.label40.Name = "label40";
			this.label40.TabIndex = 143;
			this.label40.Text = "Показать";
			// 
			// comboBox2
			// 
			this.comboBox2.Location = new System.Drawing.Point(70, 17);
			this.comboBox2.Name = "comboBox2";
			this.comboBox2.Size = new System.Drawing.Size(150, 20);
			this.comboBox2.TabIndex = 144;
			this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// columnHeader15
			// 
			this.columnHeader15.Text = "Дата";
			this.columnHeader15.Width = 110;
			// 
			// columnHeader20
			// 
			this.columnHeader20.Text = "Вид";
			this.columnHeader20.Width = 110;
			// 
			// columnHeader21
			// 
			this.columnHeader21.Text = "Отделение";
			this.columnHeader21.Width = 110;
			// 
			// vcLibListView1
			// 
			this.vcLibListView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.vcLibListView1.Location = new System.Drawing.Point(6, 44);
			this.vcLibListView1.Size = new System.Drawing.Size(440, 150);
			this.vcLibListView1.FullRowSelect = true;
			this.vcLibListView1.GridLines = true;
			this.vcLibListView1.HideSelection = false;
			this.vcLibListView1.MultiSelect = false;
			this.vcLibListView1.Name = "vcLibListView1";
			this.vcLibListView1.TabIndex = 145;
			this.vcLibListView1.UseCompatibleStateImageBehavior = false;
			this.vcLibListView1.View = System.Windows.Forms.View.Details;
			this.vcLibListView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.columnHeader15,
				this.columnHeader20,
				this.columnHeader21});
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.label40);
			this.groupBox5.Controls.Add(this.comboBox2);
			this.groupBox5.Controls.Add(this.vcLibListView1);
			this.groupBox5.Location = new System.Drawing.Point(470, 64);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(453, 200);
			this.groupBox5.TabIndex = 146;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Переводы";
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.label42);
			this.panel2.Controls.Add(this.CurrentDivisionTextBox);
			this.panel2.Controls.Add(this.label39);
			this.panel2.Controls.Add(this.DivisioncomboBox);
			this.panel2.Controls.Add(this.groupBox4);
			this.panel2.Controls.Add(this.groupBox5);
			this.panel2.AutoScroll = true;
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(3, 3);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(926, 480);
			this.panel2.TabIndex = 147;
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.panel2);
			this.tabPage3.Location = new System.Drawing.Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage3.TabIndex = 148;
			this.tabPage3.Text = "Текущее отделение";
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// DbcChildCollectionControl
			// 
			this.DbcChildCollectionControl.Location = new System.Drawing.Point(0, 0);
			this.DbcChildCollectionControl.Name = "DbcChildCollectionControl";
			this.DbcChildCollectionControl.Size = new System.Drawing.Size(300, 480);
			this.DbcChildCollectionControl.TabIndex = 149;
			this.DbcChildCollectionControl.Dock = System.Windows.Forms.DockStyle.Left;
			this.DbcChildCollectionControl.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.DbcChildCollectionControl_OnAdd);
			// 
			// ChildRegistrationForm
			// 
			this.ChildRegistrationForm.Location = new System.Drawing.Point(300, 0);
			this.ChildRegistrationForm.Name = "ChildRegistrationForm";
			this.ChildRegistrationForm.Size = new System.Drawing.Size(620, 480);
			this.ChildRegistrationForm.TabIndex = 150;
			this.ChildRegistrationForm.Dock = System.Windows.Forms.DockStyle.Fill;
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.ChildRegistrationForm);
			this.panel3.Controls.Add(this.DbcChildCollectionControl);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel3.Location = new System.Drawing.Point(3, 3);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(926, 480);
			this.panel3.TabIndex = 151;
			// 
			// ChildPage
			// 
			this.ChildPage.Controls.Add(this.panel3);
			this.ChildPage.Location = new System.Drawing.Point(4, 22);
			this.ChildPage.Name = "ChildPage";
			this.ChildPage.Padding = new System.Windows.Forms.Padding(3);
			this.ChildPage.TabIndex = 152;
			this.ChildPage.Text = "Новорожденные";
			this.ChildPage.UseVisualStyleBackColor = true;
			// 
			// MedicamentsListView
			// 
			this.MedicamentsListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.MedicamentsListView.FullRowSelect = true;
			this.MedicamentsListView.GridLines = true;
			this.MedicamentsListView.HideSelection = false;
			this.MedicamentsListView.MultiSelect = false;
			this.MedicamentsListView.Name = "MedicamentsListView";
			this.MedicamentsListView.TabIndex = 153;
			this.MedicamentsListView.UseCompatibleStateImageBehavior = false;
			this.MedicamentsListView.View = System.Windows.Forms.View.Details;
			this.MedicamentsListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.MedicamentsLibListView_OnAdd);
			this.MedicamentsListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.MedicamentsLibListView_OnDel);
			this.MedicamentsListView.OnOpen += new PriteTra.UI.DbcListViewEventHandler(this.MedicamentsListView_OnOpen);
			// 
			// MedicamentsTabPage
			// 
			this.MedicamentsTabPage.Controls.Add(this.MedicamentsListView);
			this.MedicamentsTabPage.Location = new System.Drawing.Point(4, 22);
			this.MedicamentsTabPage.Name = "MedicamentsTabPage";
			this.MedicamentsTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.MedicamentsTabPage.TabIndex = 154;
			this.MedicamentsTabPage.Text = "Медикаменты";
			this.MedicamentsTabPage.UseVisualStyleBackColor = true;
			// 
			// tabControl1
			// 
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Controls.Add(this.SupplyPage);
			this.tabControl1.Controls.Add(this.MedExamPage);
			this.tabControl1.Controls.Add(this.ServisePage);
			this.tabControl1.Controls.Add(this.ResultPage2);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Controls.Add(this.ChildPage);
			this.tabControl1.Controls.Add(this.MedicamentsTabPage);
			this.tabControl1.Location = new System.Drawing.Point(0, 110);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(940, 530);
			this.tabControl1.TabIndex = 155;
			this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
			// 
			// MainHospitalForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.groupBox3);
			this.Name = "MainHospitalForm";
			this.Size = new System.Drawing.Size(940, 640);
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.DiagnosisTabPage.ResumeLayout(false);
			this.DiagnosisTabPage.PerformLayout();
			this.tabPage5.ResumeLayout(false);
			this.tabPage5.PerformLayout();
			this.tabPage6.ResumeLayout(false);
			this.tabPage6.PerformLayout();
			this.tabPage13.ResumeLayout(false);
			this.tabPage13.PerformLayout();
			this.MoreTabPage.ResumeLayout(false);
			this.MoreTabPage.PerformLayout();
			this.tabControl3.ResumeLayout(false);
			this.tabControl3.PerformLayout();
			this.HospitalisationTabPage.ResumeLayout(false);
			this.HospitalisationTabPage.PerformLayout();
			this.tabControl2.ResumeLayout(false);
			this.tabControl2.PerformLayout();
			this.SupplyPage.ResumeLayout(false);
			this.SupplyPage.PerformLayout();
			this.MedExamPage.ResumeLayout(false);
			this.MedExamPage.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			this.routeToSpecTabPage.ResumeLayout(false);
			this.routeToSpecTabPage.PerformLayout();
			this.routeToResTabPage.ResumeLayout(false);
			this.routeToResTabPage.PerformLayout();
			this.tabControl5.ResumeLayout(false);
			this.tabControl5.PerformLayout();
			this.groupBox8.ResumeLayout(false);
			this.groupBox8.PerformLayout();
			this.ServisePage.ResumeLayout(false);
			this.ServisePage.PerformLayout();
			this.groupBox10.ResumeLayout(false);
			this.groupBox10.PerformLayout();
			this.groupBox11.ResumeLayout(false);
			this.groupBox11.PerformLayout();
			this.groupBox9.ResumeLayout(false);
			this.groupBox9.PerformLayout();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.panel6.ResumeLayout(false);
			this.panel6.PerformLayout();
			this.LocationTabPage.ResumeLayout(false);
			this.LocationTabPage.PerformLayout();
			this.tabPage7.ResumeLayout(false);
			this.tabPage7.PerformLayout();
			this.tabPage8.ResumeLayout(false);
			this.tabPage8.PerformLayout();
			this.tabControl4.ResumeLayout(false);
			this.tabControl4.PerformLayout();
			this.ResultPage2.ResumeLayout(false);
			this.ResultPage2.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.tabPage3.ResumeLayout(false);
			this.tabPage3.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.ChildPage.ResumeLayout(false);
			this.ChildPage.PerformLayout();
			this.MedicamentsTabPage.ResumeLayout(false);
			this.MedicamentsTabPage.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.tabControl1.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
