namespace AKUZ.Client
{
    partial class FastMovementResultForm
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.VmpPayTypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.SicknessModeComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.mesLabel = new PriteTra.UI.DbcLabel();
            this.label27 = new System.Windows.Forms.Label();
            this.DayInReanimation = new PriteTra.UI.DbcLabel();
            this.Faktdayslabel = new PriteTra.UI.DbcLabel();
            this.VMPSelectionButton = new PriteTra.UI.GlassButton();
            this.HealingSelectionButton = new PriteTra.UI.GlassButton();
            this.DiagnosticMESButton = new PriteTra.UI.GlassButton();
            this.ConscriptButton = new PriteTra.UI.GlassButton();
            this.SelectionVMPButton = new PriteTra.UI.GlassButton();
            this.SelectionMESButton = new PriteTra.UI.GlassButton();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.VmpTextBox = new System.Windows.Forms.TextBox();
            this.MESTextBox = new System.Windows.Forms.TextBox();
            this.DiagnosisTextBox = new PriteTra.UI.DbcTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.ClinicalMkbCodeLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.StatCardNumberTextBox = new PriteTra.UI.DbcTextBox();
            this.PatientTextBox = new PriteTra.UI.DbcTextBox();
            this.BithdayTextBox = new PriteTra.UI.DbcTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.OutcomeCodeComboBox = new PriteTra.UI.VCLibLinkBox();
            this.label15 = new System.Windows.Forms.Label();
            this.PaymentTypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.InternalMovementListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.ComplicationDeseaseListView = new PriteTra.UI.VCLibListView();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader21 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader47 = new System.Windows.Forms.ColumnHeader();
            this.DiagPosthumousTextBox = new PriteTra.UI.DbcTextBox();
            this.MkbPosthumousLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.DivergenceDiagnosesComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.ReestrNumberTextBox = new PriteTra.UI.DbcTextBox();
            this.ReestrSummTextBox = new PriteTra.UI.DbcTextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.SanatoriumTreatmentComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.label29 = new System.Windows.Forms.Label();
            this.sendNotificationLinkLabel = new System.Windows.Forms.LinkLabel();
            this.createNotificationLinkLabel = new System.Windows.Forms.LinkLabel();
            this.DischargedComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label52 = new System.Windows.Forms.Label();
            this.headDoctorLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label50 = new System.Windows.Forms.Label();
            this.OpersListView = new PriteTra.UI.DbcListView();
            this.columnHeader34 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader35 = new System.Windows.Forms.ColumnHeader();
            this.addOperLinkLabel = new System.Windows.Forms.LinkLabel();
            this.removeOperLinkLabel = new System.Windows.Forms.LinkLabel();
            this.diagnosisDbcTextBox = new PriteTra.UI.MKBCodeLinkBox();
            this.resultLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.diagnosisLabel = new System.Windows.Forms.Label();
            this.resultLabel = new System.Windows.Forms.Label();
            this.HealDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.HealDateLabel = new System.Windows.Forms.Label();
            this.headDoctorFullNameLabel = new System.Windows.Forms.Label();
            this.commentDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.commentLabel = new System.Windows.Forms.Label();
            this.epicrisisLabel = new System.Windows.Forms.Label();
            this.epicrisisDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.DelCovIdButton = new System.Windows.Forms.Button();
            this.CovIdLinkLabel = new System.Windows.Forms.LinkLabel();
            this.MkbExternalLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.label48 = new System.Windows.Forms.Label();
            this.DelOnkTretCaseButton = new System.Windows.Forms.Button();
            this.ONKLinkLabel = new System.Windows.Forms.LinkLabel();
            this.StageComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label35 = new System.Windows.Forms.Label();
            this.TypeTrauma = new PriteTra.UI.DbcComboBoxTbl();
            this.label47 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.AddAssociated = new System.Windows.Forms.LinkLabel();
            this.AddComplication = new System.Windows.Forms.LinkLabel();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.PosthumousGroupBox = new System.Windows.Forms.GroupBox();
            this.label33 = new System.Windows.Forms.Label();
            this.DeathDocDateBox = new PriteTra.UI.VCLibDateBox();
            this.DeathDocComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.DeathDocPostLinkBox = new PriteTra.UI.PostLinkBox();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.DeathDocNumberTextBox = new PriteTra.UI.DbcTextBox();
            this.TemperatureNumBox = new PriteTra.UI.DbcNumBox();
            this.SaturationNumBox = new PriteTra.UI.DbcNumBox();
            this.BreathFrequenceBox = new PriteTra.UI.DbcNumBox();
            this.HeartRetractionFrequenceBox = new PriteTra.UI.DbcNumBox();
            this.label54 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.ArterialLowPressureBox = new PriteTra.UI.DbcNumBox();
            this.label68 = new System.Windows.Forms.Label();
            this.ArterialHighPressureBox = new PriteTra.UI.DbcNumBox();
            this.label69 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.MesDrugTherapySchemeCountNumBox = new PriteTra.UI.DbcNumBox();
            this.KSG_VMP_TabControl = new System.Windows.Forms.TabControl();
            this.KSGPage = new System.Windows.Forms.TabPage();
            this.UslTextBox = new System.Windows.Forms.TextBox();
            this.MesDrugTherapySchemeLabel = new System.Windows.Forms.Label();
            this.KSGButton = new PriteTra.UI.GlassButton();
            this.MesDrugTherapySchemeVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.VMPPage = new System.Windows.Forms.TabPage();
            this.PatientModelVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label51 = new System.Windows.Forms.Label();
            this.ReanimationKSGPage = new System.Windows.Forms.TabPage();
            this.KSG2TextBox = new System.Windows.Forms.TextBox();
            this.KSGButton2 = new PriteTra.UI.GlassButton();
            this.label95 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.TreatmentResultlinkBox = new PriteTra.UI.VCLibLinkBox();
            this.TransferTokenLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label43 = new System.Windows.Forms.Label();
            this.RecIdNumBox = new PriteTra.UI.DbcNumBox();
            this.PrintResultButton = new System.Windows.Forms.Button();
            this.holidaysLinkLabel = new System.Windows.Forms.LinkLabel();
            this.label5 = new System.Windows.Forms.Label();
            this.kslpTextBox = new System.Windows.Forms.TextBox();
            this.ls82LinkLabel = new System.Windows.Forms.LinkLabel();
            this.kslpLinkLabel = new System.Windows.Forms.LinkLabel();
            this.holidaysLabel = new System.Windows.Forms.Label();
            this.opllabel = new PriteTra.UI.DbcNumBox();
            this.TreatmentOutcomelinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.DeathButton = new System.Windows.Forms.Button();
            this.QualityControlButton = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ConsLinkLabel = new System.Windows.Forms.LinkLabel();
            this.DateBeginDateBox = new PriteTra.UI.VCLibDateBox();
            this.DateEndDateBox = new PriteTra.UI.VCLibDateBox();
            this.RealDateInBox = new PriteTra.UI.VCLibDateBox();
            this.RealDateOutBox = new PriteTra.UI.VCLibDateBox();
            this.RealTimeOutBox = new PriteTra.UI.VCLibDateBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.RealTimeInBox = new PriteTra.UI.VCLibDateBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.PostLinkBox = new PriteTra.UI.PostLinkBox();
            this.PostingDateBox = new PriteTra.UI.VCLibDateBox();
            this.StrtuctureBedLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ChildLabel = new System.Windows.Forms.Label();
            this.DivisionLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ChildNumber = new System.Windows.Forms.Label();
            this.RouteRecordVLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader26 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader29 = new System.Windows.Forms.ColumnHeader();
            this.panel5 = new System.Windows.Forms.Panel();
            this.RouteToDiagnosticsLinkLabel = new System.Windows.Forms.LinkLabel();
            this.SelectLinkLabel = new System.Windows.Forms.LinkLabel();
            this.RouteToDoctorInspectionLinkLabel = new System.Windows.Forms.LinkLabel();
            this.IVLLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader37 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader38 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader39 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader40 = new System.Windows.Forms.ColumnHeader();
            this.AngioListView = new PriteTra.UI.VCLibListView();
            this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader16 = new System.Windows.Forms.ColumnHeader();
            this.VmpServiceLinkListView = new PriteTra.UI.VCLibListView();
            this.DateColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.MKBCodeColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.CodeColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.NameColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.PayTypeColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.HospitalServiceListView = new PriteTra.UI.VCLibListView();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader22 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader23 = new System.Windows.Forms.ColumnHeader();
            this.OperationListView = new PriteTra.UI.VCLibListView();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader20 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader36 = new System.Windows.Forms.ColumnHeader();
            this.AbortionLinkLabel = new System.Windows.Forms.LinkLabel();
            this.OperationsLinkLabel = new System.Windows.Forms.LinkLabel();
            this.HospitalizationListView = new PriteTra.UI.VCLibListView();
            this.columnHeader24 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader27 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader28 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader25 = new System.Windows.Forms.ColumnHeader();
            this.PGDateBox = new PriteTra.UI.VCLibDateBox();
            this.BCGDateBox = new PriteTra.UI.VCLibDateBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ConscriptInformation = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.MyocardialInfarctionBitCheckedListBox1 = new PriteTra.UI.DbcBitCheckedListBox();
            this.label53 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.BrushSqueezingDbcComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.HoldingHandsDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.HoldingHandsLabel = new System.Windows.Forms.Label();
            this.AsymmetryDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.label98 = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.BarthelDbcNumBox = new PriteTra.UI.DbcNumBox();
            this.RankinDbcNumBox = new PriteTra.UI.DbcNumBox();
            this.NIHSSdbcNumBox = new PriteTra.UI.DbcNumBox();
            this.IntraCerDbcNumBox = new PriteTra.UI.DbcNumBox();
            this.HuntHessDbcNumBox = new PriteTra.UI.DbcNumBox();
            this.CalcONMKLabel = new PriteTra.UI.DbcLabel();
            this.ONMKDbcBitCheckedListBox = new PriteTra.UI.DbcBitCheckedListBox();
            this.label49 = new System.Windows.Forms.Label();
            this.RobsonClassificationComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.RobsonClassificationDescriptionLabel = new System.Windows.Forms.Label();
            this.PregnantTermNumBox = new PriteTra.UI.DbcNumBox();
            this.PregnantAgeComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.AnalgesiaTypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.UrgencyComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.RodBloodLossNumBox = new PriteTra.UI.DbcNumBox();
            this.SummaryBloodLossNumBox = new PriteTra.UI.DbcNumBox();
            this.DateTimeRodBox = new PriteTra.UI.VCLibDateBox();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.WaiversListView = new PriteTra.UI.VCLibListView();
            this.columnHeader30 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader31 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader32 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader33 = new System.Windows.Forms.ColumnHeader();
            this.MentalHospitalDischargeReasonDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.MentalHospitalDischargeReasonLabel = new System.Windows.Forms.Label();
            this.RehabilitationLoadLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader41 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader42 = new System.Windows.Forms.ColumnHeader();
            this.ReabilitationResultComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label73 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.DATE_1Label = new System.Windows.Forms.Label();
            this.ReabilitationDateBeginDateBox = new PriteTra.UI.VCLibDateBox();
            this.DATE_2Label = new System.Windows.Forms.Label();
            this.ReabilitationDateEndDateBox = new PriteTra.UI.VCLibDateBox();
            this.TracheostomyDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.GastrostomyDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.KIMScaleDbcNumBox = new PriteTra.UI.DbcNumBox();
            this.label79 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.SOFAScaleDbcNumBox = new PriteTra.UI.DbcNumBox();
            this.PITDbcNumBox = new PriteTra.UI.DbcNumBox();
            this.label74 = new System.Windows.Forms.Label();
            this.MedicalCertificatesListView = new PriteTra.UI.VCLibListView();
            this.columnHeader17 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader18 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader19 = new System.Windows.Forms.ColumnHeader();
            this.ActiveCallPanel = new System.Windows.Forms.Panel();
            this.ActiveCallForm = new HospitalisationActiveCallForm();
            this.DeleteActiveCallButton = new System.Windows.Forms.Button();
            this.CreateAcitveCallButton = new System.Windows.Forms.Button();
            this.columnHeader43 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader44 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader45 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader46 = new System.Windows.Forms.ColumnHeader();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel19 = new System.Windows.Forms.Panel();
            this.OpoveshcheckBox = new System.Windows.Forms.CheckBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel26 = new System.Windows.Forms.Panel();
            this.label92 = new System.Windows.Forms.Label();
            this.panel23 = new System.Windows.Forms.Panel();
            this.ActiveCallcheckBox = new System.Windows.Forms.CheckBox();
            this.panel25 = new System.Windows.Forms.Panel();
            this.label96 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label57 = new System.Windows.Forms.Label();
            this.panel32 = new System.Windows.Forms.Panel();
            this.panel33 = new System.Windows.Forms.Panel();
            this.ONMKcheckBox = new System.Windows.Forms.CheckBox();
            this.label97 = new System.Windows.Forms.Label();
            this.panel34 = new System.Windows.Forms.Panel();
            this.OSNcheckBox = new System.Windows.Forms.CheckBox();
            this.label99 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.panel31 = new System.Windows.Forms.Panel();
            this.PrisivBox = new System.Windows.Forms.CheckBox();
            this.label75 = new System.Windows.Forms.Label();
            this.panel30 = new System.Windows.Forms.Panel();
            this.InnoculationBox = new System.Windows.Forms.CheckBox();
            this.label62 = new System.Windows.Forms.Label();
            this.panel27 = new System.Windows.Forms.Panel();
            this.label59 = new System.Windows.Forms.Label();
            this.panel29 = new System.Windows.Forms.Panel();
            this.label61 = new System.Windows.Forms.Label();
            this.panel28 = new System.Windows.Forms.Panel();
            this.label60 = new System.Windows.Forms.Label();
            this.panel24 = new System.Windows.Forms.Panel();
            this.label58 = new System.Windows.Forms.Label();
            this.panel21 = new System.Windows.Forms.Panel();
            this.label94 = new System.Windows.Forms.Label();
            this.panel14 = new System.Windows.Forms.Panel();
            this.label87 = new System.Windows.Forms.Label();
            this.panel20 = new System.Windows.Forms.Panel();
            this.label93 = new System.Windows.Forms.Label();
            this.panel18 = new System.Windows.Forms.Panel();
            this.label91 = new System.Windows.Forms.Label();
            this.panel16 = new System.Windows.Forms.Panel();
            this.label89 = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.label82 = new System.Windows.Forms.Label();
            this.panel15 = new System.Windows.Forms.Panel();
            this.label88 = new System.Windows.Forms.Label();
            this.panel17 = new System.Windows.Forms.Panel();
            this.label90 = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.panel13 = new System.Windows.Forms.Panel();
            this.label83 = new System.Windows.Forms.Label();
            this.panel12 = new System.Windows.Forms.Panel();
            this.label84 = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.label81 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.label80 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.PosthumousGroupBox.SuspendLayout();
            this.panel2.SuspendLayout();
            this.KSG_VMP_TabControl.SuspendLayout();
            this.KSGPage.SuspendLayout();
            this.VMPPage.SuspendLayout();
            this.ReanimationKSGPage.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel5.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.ActiveCallPanel.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel19.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel26.SuspendLayout();
            this.panel23.SuspendLayout();
            this.panel25.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel32.SuspendLayout();
            this.panel33.SuspendLayout();
            this.panel34.SuspendLayout();
            this.panel31.SuspendLayout();
            this.panel30.SuspendLayout();
            this.panel27.SuspendLayout();
            this.panel29.SuspendLayout();
            this.panel28.SuspendLayout();
            this.panel24.SuspendLayout();
            this.panel21.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel20.SuspendLayout();
            this.panel18.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel8.SuspendLayout();
            this.SuspendLayout();
            // 
            // VmpPayTypeComboBox
            // 
            {
                this.VmpPayTypeComboBox.AutoCompleteCustomSource.AddRange(new string[] {
            "8",
            "9",
            "10"});
            }
            this.VmpPayTypeComboBox.ChoiceAttributeMode = true;
            this.VmpPayTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.VmpPayTypeComboBox.ForceReadOnly = true;
            this.VmpPayTypeComboBox.FormattingEnabled = true;
            this.VmpPayTypeComboBox.Location = new System.Drawing.Point(579, 6);
            this.VmpPayTypeComboBox.Name = "VmpPayTypeComboBox";
            this.VmpPayTypeComboBox.Size = new System.Drawing.Size(43, 21);
            this.VmpPayTypeComboBox.TabIndex = 8;
            // 
            // SicknessModeComboBoxTbl
            // 
            {
                this.SicknessModeComboBoxTbl.AutoCompleteCustomSource.AddRange(new string[] {
            "8",
            "9",
            "10"});
            }
            this.SicknessModeComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SicknessModeComboBoxTbl.EnumAutoFillMode = true;
            this.SicknessModeComboBoxTbl.FormattingEnabled = true;
            this.SicknessModeComboBoxTbl.Location = new System.Drawing.Point(412, 71);
            this.SicknessModeComboBoxTbl.Name = "SicknessModeComboBoxTbl";
            this.SicknessModeComboBoxTbl.Size = new System.Drawing.Size(210, 21);
            this.SicknessModeComboBoxTbl.TabIndex = 5;
            // 
            // mesLabel
            // 
            this.mesLabel.AutoSize = true;
            this.mesLabel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.mesLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.mesLabel.ForeColor = System.Drawing.Color.Navy;
            this.mesLabel.Location = new System.Drawing.Point(608, 113);
            this.mesLabel.Name = "mesLabel";
            this.mesLabel.Size = new System.Drawing.Size(12, 13);
            this.mesLabel.TabIndex = 38;
            this.mesLabel.TabStop = true;
            this.mesLabel.Text = "*";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.label27.Location = new System.Drawing.Point(338, 74);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(63, 13);
            this.label27.TabIndex = 10;
            this.label27.Text = "Характер";
            // 
            // DayInReanimation
            // 
            this.DayInReanimation.AutoSize = true;
            this.DayInReanimation.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.DayInReanimation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.DayInReanimation.ForeColor = System.Drawing.Color.Navy;
            this.DayInReanimation.Location = new System.Drawing.Point(325, 113);
            this.DayInReanimation.Name = "DayInReanimation";
            this.DayInReanimation.Size = new System.Drawing.Size(12, 13);
            this.DayInReanimation.TabIndex = 11;
            this.DayInReanimation.TabStop = true;
            this.DayInReanimation.Text = "*";
            // 
            // Faktdayslabel
            // 
            this.Faktdayslabel.AutoSize = true;
            this.Faktdayslabel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Faktdayslabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.Faktdayslabel.ForeColor = System.Drawing.Color.Navy;
            this.Faktdayslabel.Location = new System.Drawing.Point(172, 113);
            this.Faktdayslabel.Name = "Faktdayslabel";
            this.Faktdayslabel.Size = new System.Drawing.Size(12, 13);
            this.Faktdayslabel.TabIndex = 9;
            this.Faktdayslabel.TabStop = true;
            this.Faktdayslabel.Text = "*";
            // 
            // VMPSelectionButton
            // 
            this.VMPSelectionButton.AnimateGlow = true;
            this.VMPSelectionButton.BackColor = System.Drawing.Color.Transparent;
            this.VMPSelectionButton.Enabled = false;
            this.VMPSelectionButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.VMPSelectionButton.ForeColor = System.Drawing.Color.Black;
            this.VMPSelectionButton.GlowColor = System.Drawing.Color.Teal;
            this.VMPSelectionButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.VMPSelectionButton.Location = new System.Drawing.Point(555, 6);
            this.VMPSelectionButton.Name = "VMPSelectionButton";
            this.VMPSelectionButton.Size = new System.Drawing.Size(21, 20);
            this.VMPSelectionButton.TabIndex = 7;
            this.VMPSelectionButton.Text = "Л";
            this.VMPSelectionButton.Click += new System.EventHandler(this.VMPSelectionButton_Click);
            // 
            // HealingSelectionButton
            // 
            this.HealingSelectionButton.AnimateGlow = true;
            this.HealingSelectionButton.BackColor = System.Drawing.Color.Transparent;
            this.HealingSelectionButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.HealingSelectionButton.ForeColor = System.Drawing.Color.Black;
            this.HealingSelectionButton.GlowColor = System.Drawing.Color.Teal;
            this.HealingSelectionButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.HealingSelectionButton.Location = new System.Drawing.Point(557, 6);
            this.HealingSelectionButton.Name = "HealingSelectionButton";
            this.HealingSelectionButton.Size = new System.Drawing.Size(21, 20);
            this.HealingSelectionButton.TabIndex = 2;
            this.HealingSelectionButton.Text = "Л";
            this.HealingSelectionButton.Click += new System.EventHandler(this.HealingSelectionButton_Click);
            // 
            // DiagnosticMESButton
            // 
            this.DiagnosticMESButton.AnimateGlow = true;
            this.DiagnosticMESButton.BackColor = System.Drawing.Color.Transparent;
            this.DiagnosticMESButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.DiagnosticMESButton.ForeColor = System.Drawing.Color.Black;
            this.DiagnosticMESButton.GlowColor = System.Drawing.Color.Teal;
            this.DiagnosticMESButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.DiagnosticMESButton.Location = new System.Drawing.Point(579, 6);
            this.DiagnosticMESButton.Name = "DiagnosticMESButton";
            this.DiagnosticMESButton.Size = new System.Drawing.Size(21, 20);
            this.DiagnosticMESButton.TabIndex = 3;
            this.DiagnosticMESButton.Text = "Д";
            this.DiagnosticMESButton.Click += new System.EventHandler(this.DiagAndConscriptButton_Click);
            // 
            // ConscriptButton
            // 
            this.ConscriptButton.AnimateGlow = true;
            this.ConscriptButton.BackColor = System.Drawing.Color.Transparent;
            this.ConscriptButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ConscriptButton.ForeColor = System.Drawing.Color.Black;
            this.ConscriptButton.GlowColor = System.Drawing.Color.Teal;
            this.ConscriptButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ConscriptButton.Location = new System.Drawing.Point(601, 6);
            this.ConscriptButton.Name = "ConscriptButton";
            this.ConscriptButton.Size = new System.Drawing.Size(21, 20);
            this.ConscriptButton.TabIndex = 4;
            this.ConscriptButton.Text = "П";
            this.ConscriptButton.Click += new System.EventHandler(this.DiagAndConscriptButton_Click);
            // 
            // SelectionVMPButton
            // 
            this.SelectionVMPButton.AnimateGlow = true;
            this.SelectionVMPButton.BackColor = System.Drawing.Color.Transparent;
            this.SelectionVMPButton.Enabled = false;
            this.SelectionVMPButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.SelectionVMPButton.ForeColor = System.Drawing.Color.Black;
            this.SelectionVMPButton.GlowColor = System.Drawing.Color.Teal;
            this.SelectionVMPButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.SelectionVMPButton.Location = new System.Drawing.Point(496, 6);
            this.SelectionVMPButton.Name = "SelectionVMPButton";
            this.SelectionVMPButton.Size = new System.Drawing.Size(56, 20);
            this.SelectionVMPButton.TabIndex = 6;
            this.SelectionVMPButton.Text = "Подбор";
            this.SelectionVMPButton.Click += new System.EventHandler(this.SelectionVMPButton_Click);
            // 
            // SelectionMESButton
            // 
            this.SelectionMESButton.AnimateGlow = true;
            this.SelectionMESButton.BackColor = System.Drawing.Color.Transparent;
            this.SelectionMESButton.Enabled = false;
            this.SelectionMESButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.SelectionMESButton.ForeColor = System.Drawing.Color.Black;
            this.SelectionMESButton.GlowColor = System.Drawing.Color.Teal;
            this.SelectionMESButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.SelectionMESButton.Location = new System.Drawing.Point(498, 6);
            this.SelectionMESButton.Name = "SelectionMESButton";
            this.SelectionMESButton.Size = new System.Drawing.Size(56, 20);
            this.SelectionMESButton.TabIndex = 2;
            this.SelectionMESButton.Text = "Подбор";
            this.SelectionMESButton.Click += new System.EventHandler(this.SelectionMESButton_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(5, 9);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(31, 13);
            this.label21.TabIndex = 2;
            this.label21.Text = "ВМП";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(6, 22);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(30, 13);
            this.label22.TabIndex = 0;
            this.label22.Text = "МКБ";
            // 
            // VmpTextBox
            // 
            this.VmpTextBox.Location = new System.Drawing.Point(105, 6);
            this.VmpTextBox.Multiline = true;
            this.VmpTextBox.Name = "VmpTextBox";
            this.VmpTextBox.ReadOnly = true;
            this.VmpTextBox.Size = new System.Drawing.Size(388, 20);
            this.VmpTextBox.TabIndex = 5;
            // 
            // MESTextBox
            // 
            this.MESTextBox.Location = new System.Drawing.Point(89, 6);
            this.MESTextBox.Multiline = true;
            this.MESTextBox.Name = "MESTextBox";
            this.MESTextBox.ReadOnly = true;
            this.MESTextBox.Size = new System.Drawing.Size(403, 20);
            this.MESTextBox.TabIndex = 0;
            // 
            // DiagnosisTextBox
            // 
            this.DiagnosisTextBox.ForceReadOnly = true;
            this.DiagnosisTextBox.Location = new System.Drawing.Point(156, 19);
            this.DiagnosisTextBox.Multiline = true;
            this.DiagnosisTextBox.Name = "DiagnosisTextBox";
            this.DiagnosisTextBox.Size = new System.Drawing.Size(466, 20);
            this.DiagnosisTextBox.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(5, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(55, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "МЭС/КСГ";
            // 
            // ClinicalMkbCodeLinkBox
            // 
            this.ClinicalMkbCodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ClinicalMkbCodeLinkBox.EnteredText = "";
            this.ClinicalMkbCodeLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.ClinicalMkbCodeLinkBox.Location = new System.Drawing.Point(42, 19);
            this.ClinicalMkbCodeLinkBox.Name = "ClinicalMkbCodeLinkBox";
            this.ClinicalMkbCodeLinkBox.Size = new System.Drawing.Size(97, 20);
            this.ClinicalMkbCodeLinkBox.TabIndex = 0;
            this.ClinicalMkbCodeLinkBox.OnEdited += new System.EventHandler(this.ClinicalMkbCodeLinkBox_OnEdited);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(217, 113);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(113, 13);
            this.label10.TabIndex = 10;
            this.label10.Text = "из них реанимации - ";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(7, 113);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(167, 13);
            this.label9.TabIndex = 8;
            this.label9.Text = "Количество дней в отделении - ";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(552, 113);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(60, 13);
            this.label8.TabIndex = 37;
            this.label8.Text = "(по МЭС) - ";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Location = new System.Drawing.Point(398, 91);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(95, 13);
            this.label17.TabIndex = 12;
            this.label17.Text = "из них к оплате - ";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Location = new System.Drawing.Point(356, 30);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(66, 13);
            this.label16.TabIndex = 8;
            this.label16.Text = "Вид оплаты";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(3, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "История болезни";
            // 
            // StatCardNumberTextBox
            // 
            this.StatCardNumberTextBox.ForceReadOnly = true;
            this.StatCardNumberTextBox.Location = new System.Drawing.Point(104, 3);
            this.StatCardNumberTextBox.Name = "StatCardNumberTextBox";
            this.StatCardNumberTextBox.Size = new System.Drawing.Size(77, 20);
            this.StatCardNumberTextBox.TabIndex = 0;
            // 
            // PatientTextBox
            // 
            this.PatientTextBox.Location = new System.Drawing.Point(185, 3);
            this.PatientTextBox.Name = "PatientTextBox";
            this.PatientTextBox.Size = new System.Drawing.Size(266, 20);
            this.PatientTextBox.TabIndex = 1;
            // 
            // BithdayTextBox
            // 
            this.BithdayTextBox.Location = new System.Drawing.Point(522, 3);
            this.BithdayTextBox.Name = "BithdayTextBox";
            this.BithdayTextBox.Size = new System.Drawing.Size(107, 20);
            this.BithdayTextBox.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(3, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Отделение";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(7, 163);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(105, 13);
            this.label6.TabIndex = 20;
            this.label6.Text = "Клинический исход";
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Text = "notifyIcon1";
            this.notifyIcon1.Visible = true;
            // 
            // OutcomeCodeComboBox
            // 
            this.OutcomeCodeComboBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.OutcomeCodeComboBox.EnteredText = "";
            this.OutcomeCodeComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.OutcomeCodeComboBox.ForceEditable = true;
            this.OutcomeCodeComboBox.Location = new System.Drawing.Point(121, 160);
            this.OutcomeCodeComboBox.Name = "OutcomeCodeComboBox";
            this.OutcomeCodeComboBox.Size = new System.Drawing.Size(374, 20);
            this.OutcomeCodeComboBox.TabIndex = 12;
            this.OutcomeCodeComboBox.OnEdited += new System.EventHandler(this.OutcomeCodeComboBox_OnEdited);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Location = new System.Drawing.Point(3, 54);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(86, 13);
            this.label15.TabIndex = 10;
            this.label15.Text = "Профиль койки";
            // 
            // PaymentTypeComboBox
            // 
            {
                this.PaymentTypeComboBox.AutoCompleteCustomSource.AddRange(new string[] {
            "8",
            "9",
            "10"});
            }
            this.PaymentTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PaymentTypeComboBox.EnumAutoFillMode = true;
            this.PaymentTypeComboBox.FormattingEnabled = true;
            this.PaymentTypeComboBox.Location = new System.Drawing.Point(426, 27);
            this.PaymentTypeComboBox.Name = "PaymentTypeComboBox";
            this.PaymentTypeComboBox.Size = new System.Drawing.Size(203, 21);
            this.PaymentTypeComboBox.TabIndex = 4;
            this.PaymentTypeComboBox.OnEdited += new System.EventHandler(this.PaymentTypeComboBox_OnEdited);
            // 
            // InternalMovementListView
            // 
            this.InternalMovementListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader11});
            this.InternalMovementListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.InternalMovementListView.FocusColor = System.Drawing.SystemColors.Info;
            this.InternalMovementListView.FullRowSelect = true;
            this.InternalMovementListView.GridLines = true;
            this.InternalMovementListView.HeaderImages = null;
            this.InternalMovementListView.HideSelection = false;
            this.InternalMovementListView.Location = new System.Drawing.Point(0, 19);
            this.InternalMovementListView.MultiSelect = false;
            this.InternalMovementListView.Name = "InternalMovementListView";
            this.InternalMovementListView.OwnerDraw = true;
            this.InternalMovementListView.SelectedObject = null;
            this.InternalMovementListView.ShowItemToolTips = true;
            this.InternalMovementListView.Size = new System.Drawing.Size(722, 107);
            this.InternalMovementListView.StyleType = null;
            this.InternalMovementListView.TabIndex = 0;
            this.InternalMovementListView.UseCompatibleStateImageBehavior = false;
            this.InternalMovementListView.View = System.Windows.Forms.View.Details;
            this.InternalMovementListView.ViewFilter = null;
            this.InternalMovementListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.InternalMovementListView_OnAdd);
            this.InternalMovementListView.OnAdded += new PriteTra.UI.DbcListViewEventHandler(this.UpdateDayInReanimation);
            this.InternalMovementListView.OnOpened += new PriteTra.UI.DbcListViewEventHandler(this.UpdateDayInReanimation);
            this.InternalMovementListView.OnDeleted += new PriteTra.UI.DbcListViewEventHandler(this.UpdateDayInReanimation);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Д.П.";
            this.columnHeader1.Width = 81;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Д.В.";
            this.columnHeader3.Width = 95;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Отделение";
            this.columnHeader4.Width = 303;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "Профиль";
            this.columnHeader11.Width = 116;
            // 
            // ComplicationDeseaseListView
            // 
            this.ComplicationDeseaseListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ComplicationDeseaseListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader12,
            this.columnHeader13,
            this.columnHeader21,
            this.columnHeader47});
            this.ComplicationDeseaseListView.FocusColor = System.Drawing.SystemColors.Info;
            this.ComplicationDeseaseListView.FullRowSelect = true;
            this.ComplicationDeseaseListView.GridLines = true;
            this.ComplicationDeseaseListView.HeaderImages = null;
            this.ComplicationDeseaseListView.HideSelection = false;
            this.ComplicationDeseaseListView.Location = new System.Drawing.Point(3, 23);
            this.ComplicationDeseaseListView.MultiSelect = false;
            this.ComplicationDeseaseListView.Name = "ComplicationDeseaseListView";
            this.ComplicationDeseaseListView.OwnerDraw = true;
            this.ComplicationDeseaseListView.SelectedObject = null;
            this.ComplicationDeseaseListView.ShowItemToolTips = true;
            this.ComplicationDeseaseListView.Size = new System.Drawing.Size(702, 71);
            this.ComplicationDeseaseListView.StyleType = null;
            this.ComplicationDeseaseListView.TabIndex = 18;
            this.ComplicationDeseaseListView.UseCompatibleStateImageBehavior = false;
            this.ComplicationDeseaseListView.View = System.Windows.Forms.View.Details;
            this.ComplicationDeseaseListView.ViewFilter = null;
            this.ComplicationDeseaseListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.ComplicationDeseaseListView_OnAdd);
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "MKB";
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "Диагноз";
            this.columnHeader13.Width = 215;
            // 
            // columnHeader21
            // 
            this.columnHeader21.Text = "Основное сопут.заболевание";
            this.columnHeader21.Width = 266;
            // 
            // columnHeader47
            // 
            this.columnHeader47.Text = "Тип";
            this.columnHeader47.Width = 80;
            // 
            // DiagPosthumousTextBox
            // 
            this.DiagPosthumousTextBox.ForceReadOnly = true;
            this.DiagPosthumousTextBox.Location = new System.Drawing.Point(181, 23);
            this.DiagPosthumousTextBox.Name = "DiagPosthumousTextBox";
            this.DiagPosthumousTextBox.Size = new System.Drawing.Size(444, 20);
            this.DiagPosthumousTextBox.TabIndex = 1;
            // 
            // MkbPosthumousLinkBox
            // 
            this.MkbPosthumousLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MkbPosthumousLinkBox.EnteredText = "";
            this.MkbPosthumousLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.MkbPosthumousLinkBox.Location = new System.Drawing.Point(67, 23);
            this.MkbPosthumousLinkBox.Name = "MkbPosthumousLinkBox";
            this.MkbPosthumousLinkBox.Size = new System.Drawing.Size(97, 20);
            this.MkbPosthumousLinkBox.TabIndex = 0;
            this.MkbPosthumousLinkBox.OnEdited += new System.EventHandler(this.MkbPosthumousLinkBox_OnEdited);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 136);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(131, 13);
            this.label13.TabIndex = 18;
            this.label13.Text = "Расхождение диагнозов";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 26);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(30, 13);
            this.label12.TabIndex = 85;
            this.label12.Text = "МКБ";
            // 
            // DivergenceDiagnosesComboBox
            // 
            this.DivergenceDiagnosesComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DivergenceDiagnosesComboBox.EnumAutoFillMode = true;
            this.DivergenceDiagnosesComboBox.FormattingEnabled = true;
            this.DivergenceDiagnosesComboBox.Location = new System.Drawing.Point(143, 133);
            this.DivergenceDiagnosesComboBox.Name = "DivergenceDiagnosesComboBox";
            this.DivergenceDiagnosesComboBox.Size = new System.Drawing.Size(352, 21);
            this.DivergenceDiagnosesComboBox.TabIndex = 10;
            // 
            // ReestrNumberTextBox
            // 
            this.ReestrNumberTextBox.ForceReadOnly = true;
            this.ReestrNumberTextBox.Location = new System.Drawing.Point(119, 156);
            this.ReestrNumberTextBox.Name = "ReestrNumberTextBox";
            this.ReestrNumberTextBox.Size = new System.Drawing.Size(62, 20);
            this.ReestrNumberTextBox.TabIndex = 3;
            this.ReestrNumberTextBox.Visible = false;
            // 
            // ReestrSummTextBox
            // 
            this.ReestrSummTextBox.ForceReadOnly = true;
            this.ReestrSummTextBox.Location = new System.Drawing.Point(299, 156);
            this.ReestrSummTextBox.Name = "ReestrSummTextBox";
            this.ReestrSummTextBox.Size = new System.Drawing.Size(62, 20);
            this.ReestrSummTextBox.TabIndex = 4;
            this.ReestrSummTextBox.Visible = false;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.Location = new System.Drawing.Point(3, 159);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(116, 13);
            this.label25.TabIndex = 1;
            this.label25.Text = "Номер счета реестра";
            this.label25.Visible = false;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.Location = new System.Drawing.Point(205, 159);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(88, 13);
            this.label26.TabIndex = 2;
            this.label26.Text = "Сумма к оплате";
            this.label26.Visible = false;
            // 
            // SanatoriumTreatmentComboBoxTbl
            // 
            {
                this.SanatoriumTreatmentComboBoxTbl.AutoCompleteCustomSource.AddRange(new string[] {
            "8",
            "9",
            "10"});
            }
            this.SanatoriumTreatmentComboBoxTbl.ChoiceAttributeMode = true;
            this.SanatoriumTreatmentComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SanatoriumTreatmentComboBoxTbl.FormattingEnabled = true;
            this.SanatoriumTreatmentComboBoxTbl.Location = new System.Drawing.Point(192, 237);
            this.SanatoriumTreatmentComboBoxTbl.Name = "SanatoriumTreatmentComboBoxTbl";
            this.SanatoriumTreatmentComboBoxTbl.Size = new System.Drawing.Size(275, 21);
            this.SanatoriumTreatmentComboBoxTbl.TabIndex = 17;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(7, 240);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(160, 13);
            this.label29.TabIndex = 28;
            this.label29.Text = "Санаторно-курортное лечение";
            // 
            // sendNotificationLinkLabel
            // 
            this.sendNotificationLinkLabel.AutoSize = true;
            this.sendNotificationLinkLabel.Location = new System.Drawing.Point(430, 21);
            this.sendNotificationLinkLabel.Name = "sendNotificationLinkLabel";
            this.sendNotificationLinkLabel.Size = new System.Drawing.Size(202, 13);
            this.sendNotificationLinkLabel.TabIndex = 38;
            this.sendNotificationLinkLabel.TabStop = true;
            this.sendNotificationLinkLabel.Text = "Отправить оповещение в сервис СМП";
            this.sendNotificationLinkLabel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.sendNotificationLinkLabel_MouseClick);
            // 
            // createNotificationLinkLabel
            // 
            this.createNotificationLinkLabel.AutoSize = true;
            this.createNotificationLinkLabel.Location = new System.Drawing.Point(6, 21);
            this.createNotificationLinkLabel.Name = "createNotificationLinkLabel";
            this.createNotificationLinkLabel.Size = new System.Drawing.Size(115, 13);
            this.createNotificationLinkLabel.TabIndex = 37;
            this.createNotificationLinkLabel.TabStop = true;
            this.createNotificationLinkLabel.Text = "Создать оповещение";
            this.createNotificationLinkLabel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.createNotificationLinkLabel_MouseClick);
            // 
            // DischargedComboBox
            // 
            this.DischargedComboBox.ChoiceAttributeMode = true;
            this.DischargedComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DischargedComboBox.Location = new System.Drawing.Point(406, 217);
            this.DischargedComboBox.Name = "DischargedComboBox";
            this.DischargedComboBox.Size = new System.Drawing.Size(224, 21);
            this.DischargedComboBox.TabIndex = 47;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(12, 220);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(132, 13);
            this.label52.TabIndex = 46;
            this.label52.Text = "Состояние при выписке:";
            // 
            // headDoctorLinkBox
            // 
            this.headDoctorLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.headDoctorLinkBox.EnteredText = "";
            this.headDoctorLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.headDoctorLinkBox.ForceReadOnly = true;
            this.headDoctorLinkBox.Location = new System.Drawing.Point(405, 41);
            this.headDoctorLinkBox.Name = "headDoctorLinkBox";
            this.headDoctorLinkBox.Size = new System.Drawing.Size(225, 20);
            this.headDoctorLinkBox.TabIndex = 40;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(12, 325);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(60, 13);
            this.label50.TabIndex = 39;
            this.label50.Text = "Операции:";
            // 
            // OpersListView
            // 
            this.OpersListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader34,
            this.columnHeader35});
            this.OpersListView.FullRowSelect = true;
            this.OpersListView.GridLines = true;
            this.OpersListView.HeaderImages = null;
            this.OpersListView.HideSelection = false;
            this.OpersListView.Location = new System.Drawing.Point(7, 341);
            this.OpersListView.MultiSelect = false;
            this.OpersListView.Name = "OpersListView";
            this.OpersListView.OwnerDraw = true;
            this.OpersListView.SelectedObject = null;
            this.OpersListView.ShowItemToolTips = true;
            this.OpersListView.Size = new System.Drawing.Size(623, 222);
            this.OpersListView.StyleType = null;
            this.OpersListView.TabIndex = 38;
            this.OpersListView.UseCompatibleStateImageBehavior = false;
            this.OpersListView.View = System.Windows.Forms.View.Details;
            this.OpersListView.ViewFilter = null;
            // 
            // columnHeader34
            // 
            this.columnHeader34.Text = "Наименование операции ";
            this.columnHeader34.Width = 150;
            // 
            // columnHeader35
            // 
            this.columnHeader35.Text = "Дата проведения операции";
            this.columnHeader35.Width = 250;
            // 
            // addOperLinkLabel
            // 
            this.addOperLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.addOperLinkLabel.AutoSize = true;
            this.addOperLinkLabel.Location = new System.Drawing.Point(392, 325);
            this.addOperLinkLabel.Name = "addOperLinkLabel";
            this.addOperLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.addOperLinkLabel.TabIndex = 36;
            this.addOperLinkLabel.TabStop = true;
            this.addOperLinkLabel.Text = "Добавить";
            // 
            // removeOperLinkLabel
            // 
            this.removeOperLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.removeOperLinkLabel.AutoSize = true;
            this.removeOperLinkLabel.Location = new System.Drawing.Point(455, 325);
            this.removeOperLinkLabel.Name = "removeOperLinkLabel";
            this.removeOperLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.removeOperLinkLabel.TabIndex = 37;
            this.removeOperLinkLabel.TabStop = true;
            this.removeOperLinkLabel.Text = "Удалить";
            // 
            // diagnosisDbcTextBox
            // 
            this.diagnosisDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.diagnosisDbcTextBox.EnteredText = "";
            this.diagnosisDbcTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.diagnosisDbcTextBox.ForceReadOnly = true;
            this.diagnosisDbcTextBox.Location = new System.Drawing.Point(406, 16);
            this.diagnosisDbcTextBox.Name = "diagnosisDbcTextBox";
            this.diagnosisDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.diagnosisDbcTextBox.TabIndex = 34;
            // 
            // resultLinkBox
            // 
            this.resultLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.resultLinkBox.EnteredText = "";
            this.resultLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.resultLinkBox.Location = new System.Drawing.Point(406, 191);
            this.resultLinkBox.Name = "resultLinkBox";
            this.resultLinkBox.Size = new System.Drawing.Size(226, 20);
            this.resultLinkBox.TabIndex = 33;
            // 
            // diagnosisLabel
            // 
            this.diagnosisLabel.AutoSize = true;
            this.diagnosisLabel.Location = new System.Drawing.Point(12, 20);
            this.diagnosisLabel.Name = "diagnosisLabel";
            this.diagnosisLabel.Size = new System.Drawing.Size(197, 13);
            this.diagnosisLabel.TabIndex = 18;
            this.diagnosisLabel.Text = "Код МКБ заключительного диагноза:";
            // 
            // resultLabel
            // 
            this.resultLabel.AutoSize = true;
            this.resultLabel.Location = new System.Drawing.Point(12, 196);
            this.resultLabel.Name = "resultLabel";
            this.resultLabel.Size = new System.Drawing.Size(257, 13);
            this.resultLabel.TabIndex = 31;
            this.resultLabel.Text = "Результат госпитализации по справочнику V009:";
            // 
            // HealDateVCLibDateBox
            // 
            this.HealDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HealDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.HealDateVCLibDateBox.Location = new System.Drawing.Point(406, 166);
            this.HealDateVCLibDateBox.Name = "HealDateVCLibDateBox";
            this.HealDateVCLibDateBox.Size = new System.Drawing.Size(224, 20);
            this.HealDateVCLibDateBox.TabIndex = 30;
            // 
            // HealDateLabel
            // 
            this.HealDateLabel.AutoSize = true;
            this.HealDateLabel.Location = new System.Drawing.Point(12, 170);
            this.HealDateLabel.Name = "HealDateLabel";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }

    }
}
