using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using AKUZ.Client.CustomControls;
namespace AKUZ.Client
{
    public partial class MovementResultForm : AKUZDataForm
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MovementResultForm));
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
            this.label3 = new System.Windows.Forms.Label();
            this.PostingDateBox = new PriteTra.UI.DbcDateBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.OutcomeCodeComboBox = new PriteTra.UI.VCLibLinkBox();
            this.DivisionLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label15 = new System.Windows.Forms.Label();
            this.PaymentTypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.PostLinkBox = new PriteTra.UI.PostLinkBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.InternalMovementListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.ComplicationDeseaseListView = new PriteTra.UI.VCLibListView();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader21 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader43 = new System.Windows.Forms.ColumnHeader();
            this.DiagPosthumousTextBox = new PriteTra.UI.DbcTextBox();
            this.MkbPosthumousLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.DivergenceDiagnosesComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.StructureBedCombobox = new System.Windows.Forms.ComboBox();
            this.ReestrNumberTextBox = new PriteTra.UI.DbcTextBox();
            this.ReestrSummTextBox = new PriteTra.UI.DbcTextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.SanatoriumTreatmentComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.label29 = new System.Windows.Forms.Label();
            this.MainTabControl = new System.Windows.Forms.TabControl();
            this.MainTabPage = new System.Windows.Forms.TabPage();
            this.gradientTab1 = new AKUZ.Client.CustomControls.GradientTab();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.DelCovIdButton = new System.Windows.Forms.Button();
            this.CovIdLinkLabel = new System.Windows.Forms.LinkLabel();
            this.label48 = new System.Windows.Forms.Label();
            this.DelOnkTretCaseButton = new System.Windows.Forms.Button();
            this.ONKLinkLabel = new System.Windows.Forms.LinkLabel();
            this.StageComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label5 = new System.Windows.Forms.Label();
            this.TypeTrauma = new PriteTra.UI.DbcComboBoxTbl();
            this.label47 = new System.Windows.Forms.Label();
            this.MkbExternalLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.AddAssociated = new System.Windows.Forms.LinkLabel();
            this.AddComplication = new System.Windows.Forms.LinkLabel();
            this.DiagnosLinkLabel = new System.Windows.Forms.LinkLabel();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.PosthumousGroupBox = new System.Windows.Forms.GroupBox();
            this.label33 = new System.Windows.Forms.Label();
            this.DeathDocDateBox = new PriteTra.UI.VCLibDateBox();
            this.DeathDocComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.DeathDocPostLinkBox = new PriteTra.UI.PostLinkBox();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.DeathDocNumberTextBox = new PriteTra.UI.DbcTextBox();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.panel6 = new System.Windows.Forms.Panel();
            this.TemperatureNumBox = new PriteTra.UI.DbcNumBox();
            this.SaturationNumBox = new PriteTra.UI.DbcNumBox();
            this.BreathFrequenceBox = new PriteTra.UI.DbcNumBox();
            this.HeartRetractionFrequenceBox = new PriteTra.UI.DbcNumBox();
            this.label63 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.ArterialLowPressureBox = new PriteTra.UI.DbcNumBox();
            this.label69 = new System.Windows.Forms.Label();
            this.ArterialHighPressureBox = new PriteTra.UI.DbcNumBox();
            this.label70 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.DateBeginDateBox = new PriteTra.UI.VCLibDateBox();
            this.DateEndDateBox = new PriteTra.UI.VCLibDateBox();
            this.RealDateInBox = new PriteTra.UI.VCLibDateBox();
            this.RealDateOutBox = new PriteTra.UI.VCLibDateBox();
            this.RealTimeOutBox = new PriteTra.UI.VCLibDateBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.ChildLabel = new System.Windows.Forms.Label();
            this.ChildNumber = new System.Windows.Forms.Label();
            this.RealTimeInBox = new PriteTra.UI.VCLibDateBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ls82LinkLabel = new System.Windows.Forms.LinkLabel();
            this.KSG_VMP_TabControl = new System.Windows.Forms.TabControl();
            this.KSGPage = new System.Windows.Forms.TabPage();
            this.UslTextBox = new System.Windows.Forms.TextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.MesDrugTherapySchemeVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.KSGButton = new PriteTra.UI.GlassButton();
            this.VMPPage = new System.Windows.Forms.TabPage();
            this.label54 = new System.Windows.Forms.Label();
            this.PatientModelVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ReanimationKSGPage = new System.Windows.Forms.TabPage();
            this.KSG2TextBox = new System.Windows.Forms.TextBox();
            this.KSGButton2 = new PriteTra.UI.GlassButton();
            this.label97 = new System.Windows.Forms.Label();
            this.ConsLinkLabel = new System.Windows.Forms.LinkLabel();
            this.label35 = new System.Windows.Forms.Label();
            this.TransferTokenLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.MesDrugTherapySchemeCountNumBox = new PriteTra.UI.DbcNumBox();
            this.label30 = new System.Windows.Forms.Label();
            this.PrintResultButton = new System.Windows.Forms.Button();
            this.holidaysLinkLabel = new System.Windows.Forms.LinkLabel();
            this.RecIdNumBox = new PriteTra.UI.DbcNumBox();
            this.label46 = new System.Windows.Forms.Label();
            this.kslpTextBox = new System.Windows.Forms.TextBox();
            this.kslpLinkLabel = new System.Windows.Forms.LinkLabel();
            this.opllabel = new PriteTra.UI.DbcNumBox();
            this.BillGroupBox = new System.Windows.Forms.GroupBox();
            this.BillButton = new System.Windows.Forms.Button();
            this.DenyBillButton = new System.Windows.Forms.Button();
            this.TreatmentResultlinkBox = new PriteTra.UI.VCLibLinkBox();
            this.TreatmentOutcomelinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.DeathButton = new System.Windows.Forms.Button();
            this.QualityControlButton = new System.Windows.Forms.Button();
            this.holidaysLabel = new System.Windows.Forms.Label();
            this.ServicesTabPage = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.RouteRecordVLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader26 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader29 = new System.Windows.Forms.ColumnHeader();
            this.panel5 = new System.Windows.Forms.Panel();
            this.RouteToDiagnosticsLinkLabel = new System.Windows.Forms.LinkLabel();
            this.SelectLinkLabel = new System.Windows.Forms.LinkLabel();
            this.RouteToDoctorInspectionLinkLabel = new System.Windows.Forms.LinkLabel();
            this.label62 = new System.Windows.Forms.Label();
            this.IVLLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader37 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader38 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader39 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader40 = new System.Windows.Forms.ColumnHeader();
            this.label60 = new System.Windows.Forms.Label();
            this.AngioListView = new PriteTra.UI.VCLibListView();
            this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader16 = new System.Windows.Forms.ColumnHeader();
            this.label59 = new System.Windows.Forms.Label();
            this.VmpServiceLinkListView = new PriteTra.UI.VCLibListView();
            this.DateColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.MKBCodeColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.CodeColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.NameColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.PayTypeColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.label58 = new System.Windows.Forms.Label();
            this.HospitalServiceListView = new PriteTra.UI.VCLibListView();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader22 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader23 = new System.Windows.Forms.ColumnHeader();
            this.label57 = new System.Windows.Forms.Label();
            this.OperationListView = new PriteTra.UI.VCLibListView();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader20 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader36 = new System.Windows.Forms.ColumnHeader();
            this.panel4 = new System.Windows.Forms.Panel();
            this.AbortionLinkLabel = new System.Windows.Forms.LinkLabel();
            this.OperationsLinkLabel = new System.Windows.Forms.LinkLabel();
            this.label61 = new System.Windows.Forms.Label();
            this.MiscTabPage = new System.Windows.Forms.TabPage();
            this.HospitalizationGroupBox = new System.Windows.Forms.GroupBox();
            this.HospitalizationListView = new PriteTra.UI.VCLibListView();
            this.columnHeader24 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader27 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader28 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader25 = new System.Windows.Forms.ColumnHeader();
            this.MiscTabControl = new System.Windows.Forms.TabControl();
            this.VaccinationsTabPage = new System.Windows.Forms.TabPage();
            this.PGDateBox = new PriteTra.UI.VCLibDateBox();
            this.BCGDateBox = new PriteTra.UI.VCLibDateBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.RecruitTabPage = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ConscriptInformation = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.VascularDisordersTabPage = new System.Windows.Forms.TabPage();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.MyocardialInfarctionBitCheckedListBox1 = new PriteTra.UI.DbcBitCheckedListBox();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.linkLabel18 = new System.Windows.Forms.LinkLabel();
            this.linkLabel8 = new System.Windows.Forms.LinkLabel();
            this.linkLabel3 = new System.Windows.Forms.LinkLabel();
            this.linkLabel17 = new System.Windows.Forms.LinkLabel();
            this.linkLabel7 = new System.Windows.Forms.LinkLabel();
            this.linkLabel6 = new System.Windows.Forms.LinkLabel();
            this.linkLabel5 = new System.Windows.Forms.LinkLabel();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.linkLabel4 = new System.Windows.Forms.LinkLabel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.label94 = new System.Windows.Forms.Label();
            this.label99 = new System.Windows.Forms.Label();
            this.label93 = new System.Windows.Forms.Label();
            this.label92 = new System.Windows.Forms.Label();
            this.label91 = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.label90 = new System.Windows.Forms.Label();
            this.label98 = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.ONMKDbcBitCheckedListBox = new PriteTra.UI.DbcBitCheckedListBox();
            this.BirthTabPage = new System.Windows.Forms.TabPage();
            this.label49 = new System.Windows.Forms.Label();
            this.RobsonClassificationComboBox = new PriteTra.UI.DbcComboBoxTbl();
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
            this.RobsonClassificationDescriptionLabel = new System.Windows.Forms.Label();
            this.WaiversTabPage = new System.Windows.Forms.TabPage();
            this.WaiversListView = new PriteTra.UI.VCLibListView();
            this.columnHeader30 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader31 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader32 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader33 = new System.Windows.Forms.ColumnHeader();
            this.MentalTabPage = new System.Windows.Forms.TabPage();
            this.MentalHospitalDischargeReasonDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.MentalHospitalDischargeReasonLabel = new System.Windows.Forms.Label();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.TracheostomyCheckBox = new PriteTra.UI.DbcCheckBox();
            this.Gastrostomy_ProbeCheckBox = new PriteTra.UI.DbcCheckBox();
            this.label89 = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.linkLabel16 = new System.Windows.Forms.LinkLabel();
            this.label83 = new System.Windows.Forms.Label();
            this.linkLabel14 = new System.Windows.Forms.LinkLabel();
            this.label81 = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.linkLabel12 = new System.Windows.Forms.LinkLabel();
            this.label82 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.linkLabel15 = new System.Windows.Forms.LinkLabel();
            this.label80 = new System.Windows.Forms.Label();
            this.linkLabel13 = new System.Windows.Forms.LinkLabel();
            this.linkLabel10 = new System.Windows.Forms.LinkLabel();
            this.linkLabel11 = new System.Windows.Forms.LinkLabel();
            this.label56 = new System.Windows.Forms.Label();
            this.linkLabel9 = new System.Windows.Forms.LinkLabel();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.panel29 = new System.Windows.Forms.Panel();
            this.RehabilitationLoadLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader41 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader42 = new System.Windows.Forms.ColumnHeader();
            this.ReabilitationResultComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.DATE_1Label = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.ReabilitationDateEndDateBox = new PriteTra.UI.VCLibDateBox();
            this.label95 = new System.Windows.Forms.Label();
            this.DATE_2Label = new System.Windows.Forms.Label();
            this.ReabilitationDateBeginDateBox = new PriteTra.UI.VCLibDateBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.MedicalCertificatesListView = new PriteTra.UI.VCLibListView();
            this.columnHeader17 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader18 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader19 = new System.Windows.Forms.ColumnHeader();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.ActiveCallTabPage = new System.Windows.Forms.TabPage();
            this.ActiveCallPanel = new System.Windows.Forms.Panel();
            this.ActiveCallForm = new HospitalisationActiveCallForm();
            this.DeleteActiveCallButton = new System.Windows.Forms.Button();
            this.CreateAcitveCallButton = new System.Windows.Forms.Button();
            this.notificationTabPage = new System.Windows.Forms.TabPage();
            this.sendNotificationLinkLabel = new System.Windows.Forms.LinkLabel();
            this.createNotificationLinkLabel = new System.Windows.Forms.LinkLabel();
            this.notificationGroupBox = new System.Windows.Forms.GroupBox();
            this.DischargedComboBox = new PriteTra.UI.DbcComboBoxTbl();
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
            this.label51 = new System.Windows.Forms.Label();
            this.resultLabel = new System.Windows.Forms.Label();
            this.HealDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.HealDateLabel = new System.Windows.Forms.Label();
            this.headDoctorFullNameLabel = new System.Windows.Forms.Label();
            this.commentDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.commentLabel = new System.Windows.Forms.Label();
            this.epicrisisLabel = new System.Windows.Forms.Label();
            this.epicrisisDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.TelemedPage = new System.Windows.Forms.TabPage();
            this.label79 = new System.Windows.Forms.Label();
            this.NmicLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label78 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.ReqNumberTextBox = new PriteTra.UI.DbcTextBox();
            this.BidDateBox = new PriteTra.UI.VCLibDateBox();
            this.TmkDateBox = new PriteTra.UI.VCLibDateBox();
            this.label74 = new System.Windows.Forms.Label();
            this.TelemedDocListView = new PriteTra.UI.DbcListView2();
            ((global::System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.MainTabControl.SuspendLayout();
            this.MainTabPage.SuspendLayout();
            this.gradientTab1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.PosthumousGroupBox.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.KSG_VMP_TabControl.SuspendLayout();
            this.KSGPage.SuspendLayout();
            this.VMPPage.SuspendLayout();
            this.ReanimationKSGPage.SuspendLayout();
            this.BillGroupBox.SuspendLayout();
            this.ServicesTabPage.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.MiscTabPage.SuspendLayout();
            this.HospitalizationGroupBox.SuspendLayout();
            this.MiscTabControl.SuspendLayout();
            this.VaccinationsTabPage.SuspendLayout();
            this.RecruitTabPage.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.VascularDisordersTabPage.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.BirthTabPage.SuspendLayout();
            this.WaiversTabPage.SuspendLayout();
            this.MentalTabPage.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.panel29.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.ActiveCallTabPage.SuspendLayout();
            this.ActiveCallPanel.SuspendLayout();
            this.notificationTabPage.SuspendLayout();
            this.notificationGroupBox.SuspendLayout();
            this.TelemedPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // VmpPayTypeComboBox
            // 
            this.VmpPayTypeComboBox.AutoCompleteCustomSource.AddRange(new string[] {
            "8",
            "9",
            "10"});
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
            this.SicknessModeComboBoxTbl.AutoCompleteCustomSource.AddRange(new string[] {
            "8",
            "9",
            "10"});
            this.SicknessModeComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SicknessModeComboBoxTbl.EnumAutoFillMode = true;
            this.SicknessModeComboBoxTbl.FormattingEnabled = true;
            this.SicknessModeComboBoxTbl.Location = new System.Drawing.Point(410, 68);
            this.SicknessModeComboBoxTbl.Name = "SicknessModeComboBoxTbl";
            this.SicknessModeComboBoxTbl.Size = new System.Drawing.Size(213, 21);
            this.SicknessModeComboBoxTbl.TabIndex = 5;
            // 
            // mesLabel
            // 
            this.mesLabel.AutoSize = true;
            this.mesLabel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.mesLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.mesLabel.ForeColor = System.Drawing.Color.Navy;
            this.mesLabel.Location = new System.Drawing.Point(605, 114);
            this.mesLabel.Name = "mesLabel";
            this.mesLabel.Size = new System.Drawing.Size(12, 13);
            this.mesLabel.TabIndex = 42;
            this.mesLabel.TabStop = true;
            this.mesLabel.Text = "*";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label27.Location = new System.Drawing.Point(341, 71);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(63, 13);
            this.label27.TabIndex = 10;
            this.label27.Text = "Характер";
            // 
            // DayInReanimation
            // 
            this.DayInReanimation.AutoSize = true;
            this.DayInReanimation.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.DayInReanimation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DayInReanimation.ForeColor = System.Drawing.Color.Navy;
            this.DayInReanimation.Location = new System.Drawing.Point(320, 114);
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
            this.Faktdayslabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Faktdayslabel.ForeColor = System.Drawing.Color.Navy;
            this.Faktdayslabel.Location = new System.Drawing.Point(167, 114);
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
            this.VMPSelectionButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VMPSelectionButton.ForeColor = System.Drawing.Color.Black;
            this.VMPSelectionButton.GlowColor = System.Drawing.Color.Teal;
            this.VMPSelectionButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.VMPSelectionButton.Location = new System.Drawing.Point(556, 7);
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
            this.HealingSelectionButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.DiagnosticMESButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.ConscriptButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.SelectionVMPButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SelectionVMPButton.ForeColor = System.Drawing.Color.Black;
            this.SelectionVMPButton.GlowColor = System.Drawing.Color.Teal;
            this.SelectionVMPButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.SelectionVMPButton.Location = new System.Drawing.Point(495, 7);
            this.SelectionVMPButton.Name = "SelectionVMPButton";
            this.SelectionVMPButton.Size = new System.Drawing.Size(59, 20);
            this.SelectionVMPButton.TabIndex = 6;
            this.SelectionVMPButton.Text = "Подбор";
            this.SelectionVMPButton.Click += new System.EventHandler(this.SelectionVMPButton_Click);
            // 
            // SelectionMESButton
            // 
            this.SelectionMESButton.AnimateGlow = true;
            this.SelectionMESButton.BackColor = System.Drawing.Color.Transparent;
            this.SelectionMESButton.Enabled = false;
            this.SelectionMESButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.label21.Location = new System.Drawing.Point(4, 11);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(31, 13);
            this.label21.TabIndex = 1;
            this.label21.Text = "ВМП";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(6, 25);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(30, 13);
            this.label22.TabIndex = 2;
            this.label22.Text = "МКБ";
            // 
            // VmpTextBox
            // 
            this.VmpTextBox.Location = new System.Drawing.Point(105, 6);
            this.VmpTextBox.Multiline = true;
            this.VmpTextBox.Name = "VmpTextBox";
            this.VmpTextBox.ReadOnly = true;
            this.VmpTextBox.Size = new System.Drawing.Size(386, 20);
            this.VmpTextBox.TabIndex = 5;
            // 
            // MESTextBox
            // 
            this.MESTextBox.Location = new System.Drawing.Point(90, 6);
            this.MESTextBox.Multiline = true;
            this.MESTextBox.Name = "MESTextBox";
            this.MESTextBox.ReadOnly = true;
            this.MESTextBox.Size = new System.Drawing.Size(401, 20);
            this.MESTextBox.TabIndex = 0;
            // 
            // DiagnosisTextBox
            // 
            this.DiagnosisTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.DiagnosisTextBox.ForceReadOnly = true;
            this.DiagnosisTextBox.Location = new System.Drawing.Point(156, 17);
            this.DiagnosisTextBox.Multiline = true;
            this.DiagnosisTextBox.Name = "DiagnosisTextBox";
            this.DiagnosisTextBox.Size = new System.Drawing.Size(467, 20);
            this.DiagnosisTextBox.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(5, 10);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(55, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "МЭС/КСГ";
            // 
            // ClinicalMkbCodeLinkBox
            // 
            this.ClinicalMkbCodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ClinicalMkbCodeLinkBox.EnteredText = "";
            this.ClinicalMkbCodeLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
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
            this.label10.Location = new System.Drawing.Point(211, 114);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(113, 13);
            this.label10.TabIndex = 10;
            this.label10.Text = "из них реанимации - ";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(4, 114);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(167, 13);
            this.label9.TabIndex = 3;
            this.label9.Text = "Количество дней в отделении - ";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(548, 114);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(60, 13);
            this.label8.TabIndex = 41;
            this.label8.Text = "(по МЭС) - ";
            this.label8.Click += new System.EventHandler(this.label8_Click);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Location = new System.Drawing.Point(400, 91);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(95, 13);
            this.label17.TabIndex = 12;
            this.label17.Text = "из них к оплате - ";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Location = new System.Drawing.Point(456, 31);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(66, 13);
            this.label16.TabIndex = 8;
            this.label16.Text = "Вид оплаты";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(4, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "История болезни";
            // 
            // StatCardNumberTextBox
            // 
            this.StatCardNumberTextBox.ForceReadOnly = true;
            this.StatCardNumberTextBox.Location = new System.Drawing.Point(105, 3);
            this.StatCardNumberTextBox.Name = "StatCardNumberTextBox";
            this.StatCardNumberTextBox.Size = new System.Drawing.Size(77, 20);
            this.StatCardNumberTextBox.TabIndex = 0;
            // 
            // PatientTextBox
            // 
            this.PatientTextBox.ForceReadOnly = true;
            this.PatientTextBox.Location = new System.Drawing.Point(186, 3);
            this.PatientTextBox.Name = "PatientTextBox";
            this.PatientTextBox.Size = new System.Drawing.Size(264, 20);
            this.PatientTextBox.TabIndex = 1;
            // 
            // BithdayTextBox
            // 
            this.BithdayTextBox.ForceReadOnly = true;
            this.BithdayTextBox.Location = new System.Drawing.Point(528, 3);
            this.BithdayTextBox.Name = "BithdayTextBox";
            this.BithdayTextBox.Size = new System.Drawing.Size(102, 20);
            this.BithdayTextBox.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(4, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Отделение";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(4, 85);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(126, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "Стат. дата поступления";
            // 
            // PostingDateBox
            // 
            this.PostingDateBox.ForceReadOnly = true;
            this.PostingDateBox.Location = new System.Drawing.Point(41, 267);
            this.PostingDateBox.Name = "PostingDateBox";
            this.PostingDateBox.Size = new System.Drawing.Size(129, 20);
            this.PostingDateBox.TabIndex = 18;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(262, 84);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(169, 13);
            this.label4.TabIndex = 14;
            this.label4.Text = "Фактическая дата поступления";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(4, 165);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(105, 13);
            this.label6.TabIndex = 19;
            this.label6.Text = "Клинический исход";
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Text = "notifyIcon1";
            this.notifyIcon1.Visible = true;
            // 
            // OutcomeCodeComboBox
            // 
            this.OutcomeCodeComboBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.OutcomeCodeComboBox.EnteredText = "";
            this.OutcomeCodeComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.OutcomeCodeComboBox.Location = new System.Drawing.Point(115, 162);
            this.OutcomeCodeComboBox.Name = "OutcomeCodeComboBox";
            this.OutcomeCodeComboBox.Size = new System.Drawing.Size(377, 20);
            this.OutcomeCodeComboBox.TabIndex = 12;
            this.OutcomeCodeComboBox.OnEdited += new System.EventHandler(this.OutcomeCodeComboBox_OnEdited);
            // 
            // DivisionLinkBox
            // 
            this.DivisionLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DivisionLinkBox.Enabled = false;
            this.DivisionLinkBox.EnteredText = "";
            this.DivisionLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DivisionLinkBox.ForceReadOnly = true;
            this.DivisionLinkBox.Location = new System.Drawing.Point(105, 28);
            this.DivisionLinkBox.Name = "DivisionLinkBox";
            this.DivisionLinkBox.Size = new System.Drawing.Size(345, 20);
            this.DivisionLinkBox.TabIndex = 3;
            this.DivisionLinkBox.OnEdited += new System.EventHandler(this.DivisionLinkBox_OnEdited);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Location = new System.Drawing.Point(4, 54);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(86, 13);
            this.label15.TabIndex = 10;
            this.label15.Text = "Профиль койки";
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
            this.PaymentTypeComboBox.Location = new System.Drawing.Point(528, 28);
            this.PaymentTypeComboBox.Name = "PaymentTypeComboBox";
            this.PaymentTypeComboBox.Size = new System.Drawing.Size(102, 21);
            this.PaymentTypeComboBox.TabIndex = 4;
            this.PaymentTypeComboBox.OnEdited += new System.EventHandler(this.PaymentTypeComboBox_OnEdited);
            // 
            // PostLinkBox
            // 
            this.PostLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PostLinkBox.EnteredText = "";
            this.PostLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PostLinkBox.Location = new System.Drawing.Point(213, 267);
            this.PostLinkBox.Name = "PostLinkBox";
            this.PostLinkBox.Size = new System.Drawing.Size(344, 20);
            this.PostLinkBox.TabIndex = 19;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Location = new System.Drawing.Point(176, 270);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(31, 13);
            this.label19.TabIndex = 31;
            this.label19.Text = "Врач";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Location = new System.Drawing.Point(2, 270);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(33, 13);
            this.label20.TabIndex = 29;
            this.label20.Text = "Дата";
            // 
            // InternalMovementListView
            // 
            this.InternalMovementListView.CanAddObjects = false;
            this.InternalMovementListView.CanDeleteObjects = false;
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
            this.InternalMovementListView.Location = new System.Drawing.Point(3, 16);
            this.InternalMovementListView.MultiSelect = false;
            this.InternalMovementListView.Name = "InternalMovementListView";
            this.InternalMovementListView.OwnerDraw = true;
            this.InternalMovementListView.SelectedObject = null;
            this.InternalMovementListView.ShowItemToolTips = true;
            this.InternalMovementListView.Size = new System.Drawing.Size(631, 97);
            this.InternalMovementListView.StyleType = null;
            this.InternalMovementListView.TabIndex = 0;
            this.InternalMovementListView.UseCompatibleStateImageBehavior = false;
            this.InternalMovementListView.View = System.Windows.Forms.View.Details;
            this.InternalMovementListView.ViewFilter = null;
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
            this.columnHeader43});
            this.ComplicationDeseaseListView.FocusColor = System.Drawing.SystemColors.Info;
            this.ComplicationDeseaseListView.FullRowSelect = true;
            this.ComplicationDeseaseListView.GridLines = true;
            this.ComplicationDeseaseListView.HeaderImages = null;
            this.ComplicationDeseaseListView.HideSelection = false;
            this.ComplicationDeseaseListView.Location = new System.Drawing.Point(3, 22);
            this.ComplicationDeseaseListView.MultiSelect = false;
            this.ComplicationDeseaseListView.Name = "ComplicationDeseaseListView";
            this.ComplicationDeseaseListView.OwnerDraw = true;
            this.ComplicationDeseaseListView.SelectedObject = null;
            this.ComplicationDeseaseListView.ShowItemToolTips = true;
            this.ComplicationDeseaseListView.Size = new System.Drawing.Size(623, 69);
            this.ComplicationDeseaseListView.StyleType = null;
            this.ComplicationDeseaseListView.TabIndex = 3;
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
            // 
            // columnHeader43
            // 
            this.columnHeader43.Text = "Тип";
            this.columnHeader43.Width = 80;
            // 
            // DiagPosthumousTextBox
            // 
            this.DiagPosthumousTextBox.ForceReadOnly = true;
            this.DiagPosthumousTextBox.Location = new System.Drawing.Point(181, 17);
            this.DiagPosthumousTextBox.Name = "DiagPosthumousTextBox";
            this.DiagPosthumousTextBox.Size = new System.Drawing.Size(437, 20);
            this.DiagPosthumousTextBox.TabIndex = 2;
            // 
            // MkbPosthumousLinkBox
            // 
            this.MkbPosthumousLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MkbPosthumousLinkBox.EnteredText = "";
            this.MkbPosthumousLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.MkbPosthumousLinkBox.Location = new System.Drawing.Point(67, 17);
            this.MkbPosthumousLinkBox.Name = "MkbPosthumousLinkBox";
            this.MkbPosthumousLinkBox.Size = new System.Drawing.Size(97, 20);
            this.MkbPosthumousLinkBox.TabIndex = 1;
            this.MkbPosthumousLinkBox.OnEdited += new System.EventHandler(this.MkbPosthumousLinkBox_OnEdited);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(4, 138);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(131, 13);
            this.label13.TabIndex = 16;
            this.label13.Text = "Расхождение диагнозов";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 20);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(30, 13);
            this.label12.TabIndex = 0;
            this.label12.Text = "МКБ";
            // 
            // DivergenceDiagnosesComboBox
            // 
            this.DivergenceDiagnosesComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DivergenceDiagnosesComboBox.EnumAutoFillMode = true;
            this.DivergenceDiagnosesComboBox.FormattingEnabled = true;
            this.DivergenceDiagnosesComboBox.Location = new System.Drawing.Point(186, 135);
            this.DivergenceDiagnosesComboBox.Name = "DivergenceDiagnosesComboBox";
            this.DivergenceDiagnosesComboBox.Size = new System.Drawing.Size(306, 21);
            this.DivergenceDiagnosesComboBox.TabIndex = 10;
            // 
            // StructureBedCombobox
            // 
            this.StructureBedCombobox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StructureBedCombobox.FormattingEnabled = true;
            this.StructureBedCombobox.Location = new System.Drawing.Point(105, 54);
            this.StructureBedCombobox.Name = "StructureBedCombobox";
            this.StructureBedCombobox.Size = new System.Drawing.Size(345, 21);
            this.StructureBedCombobox.TabIndex = 5;
            this.StructureBedCombobox.SelectedIndexChanged += new System.EventHandler(this.StructureBedCombobox_SelectedIndexChanged);
            // 
            // ReestrNumberTextBox
            // 
            this.ReestrNumberTextBox.ForceReadOnly = true;
            this.ReestrNumberTextBox.Location = new System.Drawing.Point(564, 4);
            this.ReestrNumberTextBox.Name = "ReestrNumberTextBox";
            this.ReestrNumberTextBox.Size = new System.Drawing.Size(62, 20);
            this.ReestrNumberTextBox.TabIndex = 3;
            this.ReestrNumberTextBox.Visible = false;
            // 
            // ReestrSummTextBox
            // 
            this.ReestrSummTextBox.ForceReadOnly = true;
            this.ReestrSummTextBox.Location = new System.Drawing.Point(594, 4);
            this.ReestrSummTextBox.Name = "ReestrSummTextBox";
            this.ReestrSummTextBox.Size = new System.Drawing.Size(62, 20);
            this.ReestrSummTextBox.TabIndex = 4;
            this.ReestrSummTextBox.Visible = false;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.Location = new System.Drawing.Point(445, 7);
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
            this.label26.Location = new System.Drawing.Point(500, 7);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(88, 13);
            this.label26.TabIndex = 2;
            this.label26.Text = "Сумма к оплате";
            this.label26.Visible = false;
            // 
            // SanatoriumTreatmentComboBoxTbl
            // 
            this.SanatoriumTreatmentComboBoxTbl.AutoCompleteCustomSource.AddRange(new string[] {
            "8",
            "9",
            "10"});
            this.SanatoriumTreatmentComboBoxTbl.ChoiceAttributeMode = true;
            this.SanatoriumTreatmentComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SanatoriumTreatmentComboBoxTbl.FormattingEnabled = true;
            this.SanatoriumTreatmentComboBoxTbl.Location = new System.Drawing.Point(186, 240);
            this.SanatoriumTreatmentComboBoxTbl.Name = "SanatoriumTreatmentComboBoxTbl";
            this.SanatoriumTreatmentComboBoxTbl.Size = new System.Drawing.Size(275, 21);
            this.SanatoriumTreatmentComboBoxTbl.TabIndex = 17;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(4, 243);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(160, 13);
            this.label29.TabIndex = 27;
            this.label29.Text = "Санаторно-курортное лечение";
            // 
            // MainTabControl
            // 
            this.MainTabControl.Controls.Add(this.MainTabPage);
            this.MainTabControl.Controls.Add(this.ServicesTabPage);
            this.MainTabControl.Controls.Add(this.MiscTabPage);
            this.MainTabControl.Controls.Add(this.ActiveCallTabPage);
            this.MainTabControl.Controls.Add(this.notificationTabPage);
            this.MainTabControl.Controls.Add(this.TelemedPage);
            this.MainTabControl.Location = new System.Drawing.Point(0, 0);
            this.MainTabControl.Name = "MainTabControl";
            this.MainTabControl.SelectedIndex = 0;
            this.MainTabControl.Size = new System.Drawing.Size(660, 657);
            this.MainTabControl.TabIndex = 0;
            this.MainTabControl.SelectedIndexChanged += new System.EventHandler(this.MainTabControl_SelectedIndexChanged);
            // 
            // MainTabPage
            // 
            this.MainTabPage.Controls.Add(this.gradientTab1);
            this.MainTabPage.Controls.Add(this.panel1);
            this.MainTabPage.Controls.Add(this.panel2);
            this.MainTabPage.Location = new System.Drawing.Point(4, 22);
            this.MainTabPage.Name = "MainTabPage";
            this.MainTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.MainTabPage.Size = new System.Drawing.Size(652, 631);
            this.MainTabPage.TabIndex = 1;
            this.MainTabPage.Text = "Основное";
            this.MainTabPage.UseVisualStyleBackColor = true;
            // 
            // gradientTab1
            // 
            this.gradientTab1.Controls.Add(this.tabPage1);
            this.gradientTab1.Controls.Add(this.tabPage2);
            this.gradientTab1.Controls.Add(this.tabPage3);
            this.gradientTab1.Controls.Add(this.tabPage6);
            this.gradientTab1.Location = new System.Drawing.Point(6, 143);
            this.gradientTab1.Name = "gradientTab1";
            this.gradientTab1.PageEndColor = System.Drawing.Color.Empty;
            this.gradientTab1.PageStartColor = System.Drawing.Color.Empty;
            this.gradientTab1.SelectedIndex = 0;
            this.gradientTab1.Size = new System.Drawing.Size(643, 129);
            this.gradientTab1.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabPage1.BackgroundImage")));
            this.tabPage1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tabPage1.Controls.Add(this.groupBox4);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(635, 103);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Основное заболевание";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.DelCovIdButton);
            this.groupBox4.Controls.Add(this.CovIdLinkLabel);
            this.groupBox4.Controls.Add(this.label48);
            this.groupBox4.Controls.Add(this.DelOnkTretCaseButton);
            this.groupBox4.Controls.Add(this.ONKLinkLabel);
            this.groupBox4.Controls.Add(this.StageComboBox);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.TypeTrauma);
            this.groupBox4.Controls.Add(this.DiagnosisTextBox);
            this.groupBox4.Controls.Add(this.label47);
            this.groupBox4.Controls.Add(this.label27);
            this.groupBox4.Controls.Add(this.label22);
            this.groupBox4.Controls.Add(this.MkbExternalLinkBox);
            this.groupBox4.Controls.Add(this.SicknessModeComboBoxTbl);
            this.groupBox4.Controls.Add(this.ClinicalMkbCodeLinkBox);
            this.groupBox4.Location = new System.Drawing.Point(3, 3);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(629, 97);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Основное заболевание";
            // 
            // DelCovIdButton
            // 
            this.DelCovIdButton.Image = ((System.Drawing.Image)(resources.GetObject("DelCovIdButton.Image")));
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }
    }
}
