/*
 * Declares the fields and constructor of a partial WinForms form that derives from AKUZDataForm
 * and reads its current data object as an AKUZ.Entities.MOVEMENT_RESULT by casting
 * DataObjectAtPath. Most of the declarations are typed control fields: PriteTra.UI data controls,
 * list views each followed by their column headers, tab controls and pages, panels, check boxes
 * and labels. Four plain fields hold per-form state with fixed starting values. Construction runs
 * InitializeComponent first and then calls the check-state handlers of five check boxes directly
 * with null arguments, so their code runs once during construction and not only when a user
 * changes a check mark.
 */
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq.Expressions;
using System.Security.Cryptography;

using PriteTra.UI;

using VCLib.Client;
using VCLib.Common;
using VCLib.WinForms.Controls;
using AKUZ.Common;
using AKUZ.Entities;
using EHR.Entities;
using FIAS.Entities;
using SELSARIA.Entities;
using OBSC.Entities;
using STOR.Entities;
using VMP.Entities;
using PHARM.Entities;

namespace AKUZ.Client
{
    public partial class FastMovementResultForm : AKUZDataForm
    {
        /// <summary>
        /// Typed view of the base form's DataObjectAtPath with no caching, so every read reflects
        /// the object the base currently points at. The cast is an explicit conversion, so an
        /// object of any other type throws InvalidCastException on each access.
        /// </summary>
        private AKUZ.Entities.MOVEMENT_RESULT MovementResult
        {
            get { return (AKUZ.Entities.MOVEMENT_RESULT)DataObjectAtPath; }
        }

#region FIELDS
        /// <summary>
        /// Has no initializer, so it reads false until something assigns it.
        /// </summary>
        private bool FirstRefresh;
        /// <summary>
        /// Has no initializer, so it starts at 0 for every new form instance.
        /// </summary>
        private int ReanimationDaysCount;
        /// <summary>
        /// The inline initializer runs before the base AKUZDataForm constructor and before the
        /// constructor body below. The list is therefore already a non-null, empty list during the
        /// whole of construction, including the handler calls there.
        /// </summary>
        private List<STRUCTURE_BED> stb = new List<STRUCTURE_BED>();
        /// <summary>
        /// Unlike the other plain fields in this region, this flag starts true instead of at its
        /// type's default.
        /// </summary>
        private bool firstClick = true;
        #endregion

        private System.ComponentModel.IContainer components;
        private PriteTra.UI.DbcTextBox DiagnosisTextBox;
        private System.Windows.Forms.Label label22;
        private PriteTra.UI.MKBCodeLinkBox ClinicalMkbCodeLinkBox;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.DbcTextBox StatCardNumberTextBox;
        private PriteTra.UI.DbcTextBox PatientTextBox;
        private PriteTra.UI.DbcTextBox BithdayTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// The name says combo box, but the declared type is VCLibLinkBox. Code that uses it must
        /// go by the link-box type.
        /// </summary>
        private PriteTra.UI.VCLibLinkBox OutcomeCodeComboBox;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        /// <summary>
        /// DbcComboBoxTbl is the combo type used throughout this form, for payment type,
        /// divergence, sickness mode, urgency and the other list-backed choices.
        /// </summary>
        private PriteTra.UI.DbcComboBoxTbl PaymentTypeComboBox;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label21;
        private PriteTra.UI.GlassButton SelectionMESButton;
        private PriteTra.UI.DbcTextBox DiagPosthumousTextBox;
        private PriteTra.UI.MKBCodeLinkBox MkbPosthumousLinkBox;
        private System.Windows.Forms.Label label12;
        private PriteTra.UI.GlassButton DiagnosticMESButton;
        private PriteTra.UI.GlassButton ConscriptButton;
        private System.Windows.Forms.Label label13;
        private PriteTra.UI.DbcComboBoxTbl DivergenceDiagnosesComboBox;
        private PriteTra.UI.GlassButton HealingSelectionButton;
        private System.Windows.Forms.Label label10;
        private PriteTra.UI.DbcLabel mesLabel;
        /// <summary>
        /// Both this field and Faktdayslabel are declared as DbcLabel, not as plain WinForms Label
        /// like the numbered label fields.
        /// </summary>
        private PriteTra.UI.DbcLabel DayInReanimation;
        private PriteTra.UI.DbcLabel Faktdayslabel;
        /// <summary>
        /// Every list view here except OpersListView is a PriteTra.UI.VCLibListView. The
        /// ColumnHeader fields declared right after each one carry no owner in their type, so the
        /// pairing shows only in their order here.
        /// </summary>
        private PriteTra.UI.VCLibListView InternalMovementListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private PriteTra.UI.VCLibListView ComplicationDeseaseListView;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private PriteTra.UI.DbcTextBox ReestrNumberTextBox;
        private PriteTra.UI.DbcTextBox ReestrSummTextBox;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private PriteTra.UI.DbcComboBoxTbl SicknessModeComboBoxTbl;
        private System.Windows.Forms.Label label27;
        private PriteTra.UI.DbcComboBoxTbl SanatoriumTreatmentComboBoxTbl;
        private System.Windows.Forms.Label label29;
        private PriteTra.UI.DbcComboBoxTbl VmpPayTypeComboBox;
        private PriteTra.UI.GlassButton VMPSelectionButton;
        private PriteTra.UI.GlassButton SelectionVMPButton;
        /// <summary>
        /// VmpTextBox and MESTextBox are plain System.Windows.Forms.TextBox, unlike the PriteTra.UI
        /// DbcTextBox fields such as DiagnosisTextBox. Any code that switches between the two kinds
        /// must account for the different types.
        /// </summary>
        private System.Windows.Forms.TextBox VmpTextBox;
        private System.Windows.Forms.TextBox MESTextBox;
        private PriteTra.UI.VCLibDateBox PGDateBox;
        private PriteTra.UI.VCLibDateBox BCGDateBox;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label24;
        /// <summary>
        /// Plain WinForms TextBox despite the name without a control suffix.
        /// </summary>
        private System.Windows.Forms.TextBox ConscriptInformation;
        private System.Windows.Forms.Label label33;
        private PriteTra.UI.PostLinkBox DeathDocPostLinkBox;
        private System.Windows.Forms.Label label32;
        private PriteTra.UI.DbcTextBox DeathDocNumberTextBox;
        private System.Windows.Forms.Label label31;
        private PriteTra.UI.VCLibDateBox DeathDocDateBox;
        private PriteTra.UI.DbcComboBoxTbl DeathDocComboBox;
        private System.Windows.Forms.GroupBox PosthumousGroupBox;
        private PriteTra.UI.VCLibListView MedicalCertificatesListView;
        private System.Windows.Forms.ColumnHeader columnHeader17;
        private System.Windows.Forms.ColumnHeader columnHeader18;
        private System.Windows.Forms.ColumnHeader columnHeader19;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label36;
        private PriteTra.UI.VCLibDateBox DateTimeRodBox;
        private PriteTra.UI.DbcComboBoxTbl AnalgesiaTypeComboBox;
        private PriteTra.UI.DbcComboBoxTbl UrgencyComboBox;
        private PriteTra.UI.DbcNumBox RodBloodLossNumBox;
        private PriteTra.UI.DbcNumBox SummaryBloodLossNumBox;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label37;
        private PriteTra.UI.DbcNumBox PregnantTermNumBox;
        private PriteTra.UI.DbcComboBoxTbl PregnantAgeComboBox;
        private System.Windows.Forms.Button QualityControlButton;
        private System.Windows.Forms.Label ChildLabel;
        /// <summary>
        /// Declared as a plain Label, not a numeric box, so any number shown here is text.
        /// </summary>
        private System.Windows.Forms.Label ChildNumber;
        private System.Windows.Forms.ColumnHeader columnHeader21;
        private PriteTra.UI.VCLibLinkBox StrtuctureBedLinkBox;
        private PriteTra.UI.VCLibLinkBox DivisionLinkBox;
        private PriteTra.UI.PostLinkBox PostLinkBox;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Button DeathButton;
        private PriteTra.UI.VCLibDateBox PostingDateBox;
        private PriteTra.UI.VCLibLinkBox TreatmentResultlinkBox;
        private PriteTra.UI.VCLibLinkBox TreatmentOutcomelinkBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.GlassButton KSGButton;
        /// <summary>
        /// The name ends in "label", but the declared type is DbcNumBox, a numeric box.
        /// </summary>
        private PriteTra.UI.DbcNumBox opllabel;
        private System.Windows.Forms.LinkLabel holidaysLinkLabel;
        private System.Windows.Forms.Label holidaysLabel;
        private System.Windows.Forms.TextBox kslpTextBox;
        private System.Windows.Forms.LinkLabel kslpLinkLabel;
        private System.Windows.Forms.Label label5;
        private PriteTra.UI.DbcNumBox RecIdNumBox;
        /// <summary>
        /// The name carries no control suffix, but the field is a DbcComboBoxTbl.
        /// </summary>
        private PriteTra.UI.DbcComboBoxTbl TypeTrauma;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label48;
        private PriteTra.UI.MKBCodeLinkBox MkbExternalLinkBox;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button PrintResultButton;
        private PriteTra.UI.VCLibDateBox DateBeginDateBox;
        private PriteTra.UI.VCLibDateBox DateEndDateBox;
        private PriteTra.UI.VCLibDateBox RealDateInBox;
        private PriteTra.UI.VCLibDateBox RealDateOutBox;
        /// <summary>
        /// Time fields for discharge and admission, this one and RealTimeInBox, use the same
        /// VCLibDateBox type as the date fields next to them. Each date and its time sit in two
        /// separate controls.
        /// </summary>
        private PriteTra.UI.VCLibDateBox RealTimeOutBox;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label30;
        private PriteTra.UI.VCLibDateBox RealTimeInBox;
        private PriteTra.UI.VCLibListView HospitalizationListView;
        private System.Windows.Forms.ColumnHeader columnHeader24;
        private System.Windows.Forms.ColumnHeader columnHeader27;
        private System.Windows.Forms.ColumnHeader columnHeader28;
        private System.Windows.Forms.ColumnHeader columnHeader25;
        private System.Windows.Forms.LinkLabel ls82LinkLabel;
        private System.Windows.Forms.Panel ActiveCallPanel;
        /// <summary>
        /// Typed as HospitalisationActiveCallForm, a form class, and kept as a field beside
        /// ActiveCallPanel and the create and delete active-call buttons.
        /// </summary>
        private HospitalisationActiveCallForm ActiveCallForm;
        private System.Windows.Forms.Button DeleteActiveCallButton;
        private System.Windows.Forms.Button CreateAcitveCallButton;
        private System.Windows.Forms.Label MesDrugTherapySchemeLabel;
        private PriteTra.UI.VCLibLinkBox MesDrugTherapySchemeVCLibLinkBox;
        private PriteTra.UI.DbcComboBoxTbl StageComboBox;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label43;
        private PriteTra.UI.DbcNumBox MesDrugTherapySchemeCountNumBox;
        private System.Windows.Forms.LinkLabel ONKLinkLabel;
        private System.Windows.Forms.Label label46;
        private PriteTra.UI.VCLibLinkBox TransferTokenLinkBox;
        private System.Windows.Forms.Button DelOnkTretCaseButton;
        private System.Windows.Forms.LinkLabel ConsLinkLabel;
        private PriteTra.UI.VCLibListView WaiversListView;
        private System.Windows.Forms.ColumnHeader columnHeader30;
        private System.Windows.Forms.ColumnHeader columnHeader31;
        private System.Windows.Forms.ColumnHeader columnHeader32;
        private System.Windows.Forms.ColumnHeader columnHeader33;
        private System.Windows.Forms.Label label49;
        private PriteTra.UI.DbcComboBoxTbl RobsonClassificationComboBox;
        private System.Windows.Forms.Label RobsonClassificationDescriptionLabel;
        private System.Windows.Forms.LinkLabel sendNotificationLinkLabel;
        private System.Windows.Forms.LinkLabel createNotificationLinkLabel;
        /// <summary>
        /// The name says DbcTextBox, but the declared type is MKBCodeLinkBox, the same type as
        /// ClinicalMkbCodeLinkBox and MkbPosthumousLinkBox.
        /// </summary>
        private PriteTra.UI.MKBCodeLinkBox diagnosisDbcTextBox;
        private PriteTra.UI.VCLibLinkBox resultLinkBox;
        private System.Windows.Forms.Label diagnosisLabel;
        private System.Windows.Forms.Label resultLabel;
        private PriteTra.UI.VCLibDateBox HealDateVCLibDateBox;
        private System.Windows.Forms.Label HealDateLabel;
        private System.Windows.Forms.Label headDoctorFullNameLabel;
        private PriteTra.UI.DbcTextBox commentDbcTextBox;
        private System.Windows.Forms.Label commentLabel;
        private System.Windows.Forms.Label epicrisisLabel;
        private PriteTra.UI.DbcTextBox epicrisisDbcTextBox;
        private System.Windows.Forms.Label label50;
        /// <summary>
        /// The only list view declared as DbcListView; all the others are VCLibListView, so code
        /// that treats list views alike must allow for this type.
        /// </summary>
        private PriteTra.UI.DbcListView OpersListView;
        private System.Windows.Forms.ColumnHeader columnHeader34;
        private System.Windows.Forms.ColumnHeader columnHeader35;
        private System.Windows.Forms.LinkLabel addOperLinkLabel;
        private System.Windows.Forms.LinkLabel removeOperLinkLabel;
        private PriteTra.UI.VCLibLinkBox headDoctorLinkBox;
        private PriteTra.UI.DbcComboBoxTbl MentalHospitalDischargeReasonDbcComboBoxTbl;
        private System.Windows.Forms.Label MentalHospitalDischargeReasonLabel;
        /// <summary>
        /// This is a second TabControl, separate from tabControl1, and its pages are declared by
        /// name as KSGPage, VMPPage and, further down, ReanimationKSGPage.
        /// </summary>
        private System.Windows.Forms.TabControl KSG_VMP_TabControl;
        private System.Windows.Forms.TabPage KSGPage;
        private System.Windows.Forms.TextBox UslTextBox;
        private System.Windows.Forms.TabPage VMPPage;
        private PriteTra.UI.VCLibLinkBox PatientModelVCLibLinkBox;
        private System.Windows.Forms.Label label51;
        private PriteTra.UI.DbcComboBoxTbl DischargedComboBox;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Button DelCovIdButton;
        private System.Windows.Forms.LinkLabel CovIdLinkLabel;
        private PriteTra.UI.VCLibListView RouteRecordVLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader26;
        private System.Windows.Forms.ColumnHeader columnHeader29;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.LinkLabel RouteToDiagnosticsLinkLabel;
        private System.Windows.Forms.LinkLabel SelectLinkLabel;
        private System.Windows.Forms.LinkLabel RouteToDoctorInspectionLinkLabel;
        private PriteTra.UI.VCLibListView IVLLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader37;
        private System.Windows.Forms.ColumnHeader columnHeader38;
        private System.Windows.Forms.ColumnHeader columnHeader39;
        private System.Windows.Forms.ColumnHeader columnHeader40;
        private PriteTra.UI.VCLibListView AngioListView;
        private System.Windows.Forms.ColumnHeader columnHeader15;
        private System.Windows.Forms.ColumnHeader columnHeader16;
        private PriteTra.UI.VCLibListView VmpServiceLinkListView;
        private System.Windows.Forms.ColumnHeader DateColumnHeader;
        private System.Windows.Forms.ColumnHeader MKBCodeColumnHeader;
        private System.Windows.Forms.ColumnHeader CodeColumnHeader;
        private System.Windows.Forms.ColumnHeader NameColumnHeader;
        private System.Windows.Forms.ColumnHeader PayTypeColumnHeader;
        private PriteTra.UI.VCLibListView HospitalServiceListView;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader22;
        private System.Windows.Forms.ColumnHeader columnHeader23;
        private PriteTra.UI.VCLibListView OperationListView;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.ColumnHeader columnHeader20;
        private System.Windows.Forms.ColumnHeader columnHeader36;
        private System.Windows.Forms.LinkLabel AbortionLinkLabel;
        private System.Windows.Forms.LinkLabel OperationsLinkLabel;
        /// <summary>
        /// The trailing "1" is part of the field name. Its type, DbcBitCheckedListBox, matches
        /// ONMKDbcBitCheckedListBox.
        /// </summary>
        private PriteTra.UI.DbcBitCheckedListBox MyocardialInfarctionBitCheckedListBox1;
        /// <summary>
        /// Declared as DbcLabel, the same data-label type as DayInReanimation and Faktdayslabel.
        /// </summary>
        private PriteTra.UI.DbcLabel CalcONMKLabel;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.Label label77;
        private PriteTra.UI.DbcBitCheckedListBox ONMKDbcBitCheckedListBox;
        private PriteTra.UI.DbcCheckBox AsymmetryDbcCheckBox;
        private PriteTra.UI.DbcComboBoxTbl HoldingHandsDbcComboBoxTbl;
        private PriteTra.UI.DbcComboBoxTbl BrushSqueezingDbcComboBox;
        private System.Windows.Forms.Label HoldingHandsLabel;
        private System.Windows.Forms.Label label55;
        private PriteTra.UI.DbcNumBox TemperatureNumBox;
        private PriteTra.UI.DbcNumBox SaturationNumBox;
        private PriteTra.UI.DbcNumBox BreathFrequenceBox;
        private PriteTra.UI.DbcNumBox HeartRetractionFrequenceBox;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label67;
        private PriteTra.UI.DbcNumBox ArterialLowPressureBox;
        private System.Windows.Forms.Label label68;
        private PriteTra.UI.DbcNumBox ArterialHighPressureBox;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label label72;
        private PriteTra.UI.DbcNumBox BarthelDbcNumBox;
        private PriteTra.UI.DbcNumBox RankinDbcNumBox;
        private PriteTra.UI.DbcNumBox NIHSSdbcNumBox;
        private PriteTra.UI.DbcNumBox IntraCerDbcNumBox;
        private PriteTra.UI.DbcNumBox HuntHessDbcNumBox;
        private System.Windows.Forms.Label DATE_1Label;
        private PriteTra.UI.VCLibDateBox ReabilitationDateBeginDateBox;
        private System.Windows.Forms.Label DATE_2Label;
        private PriteTra.UI.VCLibDateBox ReabilitationDateEndDateBox;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.ColumnHeader columnHeader43;
        private System.Windows.Forms.ColumnHeader columnHeader44;
        private System.Windows.Forms.Label label73;
        private PriteTra.UI.DbcNumBox PITDbcNumBox;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Label label78;
        private PriteTra.UI.DbcNumBox SOFAScaleDbcNumBox;
        private PriteTra.UI.DbcNumBox KIMScaleDbcNumBox;
        private System.Windows.Forms.Label label79;
        private PriteTra.UI.DbcCheckBox TracheostomyDbcCheckBox;
        private PriteTra.UI.DbcCheckBox GastrostomyDbcCheckBox;
        private PriteTra.UI.DbcComboBoxTbl ReabilitationResultComboBox;
        private PriteTra.UI.VCLibListView RehabilitationLoadLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader41;
        private System.Windows.Forms.ColumnHeader columnHeader42;
        private System.Windows.Forms.ColumnHeader columnHeader45;
        private System.Windows.Forms.ColumnHeader columnHeader46;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.Panel panel23;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.Panel panel25;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel26;
        private System.Windows.Forms.Panel panel29;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Panel panel28;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Panel panel24;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Panel panel27;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Panel panel32;
        private System.Windows.Forms.Panel panel33;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.Panel panel34;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Panel panel31;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Panel panel30;
        private System.Windows.Forms.Label label62;
        /// <summary>
        /// Of the six plain check boxes declared here, this one is the only one whose handler the
        /// constructor does not call.
        /// </summary>
        private System.Windows.Forms.CheckBox OpoveshcheckBox;
        /// <summary>
        /// The constructor calls two separate handlers named for this box,
        /// ActiveCallcheckBox_CheckStateChanged_1 and ActiveCallcheckBox_CheckStateChanged, in that
        /// order.
        /// </summary>
        private System.Windows.Forms.CheckBox ActiveCallcheckBox;
        private System.Windows.Forms.CheckBox ONMKcheckBox;
        private System.Windows.Forms.CheckBox OSNcheckBox;
        private System.Windows.Forms.CheckBox PrisivBox;
        private System.Windows.Forms.CheckBox InnoculationBox;
        /// <summary>
        /// Declared as a TabPage like KSGPage and VMPPage. KSG2TextBox and KSGButton2 follow with
        /// the same "2" suffix as their names.
        /// </summary>
        private System.Windows.Forms.TabPage ReanimationKSGPage;
        private System.Windows.Forms.TextBox KSG2TextBox;
        private PriteTra.UI.GlassButton KSGButton2;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.LinkLabel AddAssociated;
        private System.Windows.Forms.LinkLabel AddComplication;
        private System.Windows.Forms.ColumnHeader columnHeader47;

#region CONSTRUCTORS
        /// <summary>
        /// The order matters: controls are created first, then each handler runs once against the
        /// initial control state, with InnoculationBox's handler both first and last.
        /// </summary>
        public FastMovementResultForm()
        {
            // Must stay first, because the handler calls below run code written for the controls.
            // They come after it so that any control fields it assigns are already set when the
            // handlers run.
            InitializeComponent();
            // Calls the event handler directly, with null for both sender and event args, instead
            // of raising the event. Each handler called this way must therefore work without
            // touching sender or e, or a NullReferenceException is thrown from the constructor.
            InnoculationBox_CheckStateChanged(null, null);
            // Same direct call with null arguments, for PrisivBox.
            PrisivBox_CheckStateChanged(null, null);
            // Same direct call with null arguments, for OSNcheckBox.
            OSNcheckBox_CheckStateChanged(null, null);
            // Same direct call with null arguments, for ONMKcheckBox.
            ONMKcheckBox_CheckStateChanged(null, null);
            // The "_1" handler runs before the unsuffixed one, so the unsuffixed handler sees
            // whatever state this call leaves behind.
            ActiveCallcheckBox_CheckStateChanged_1(null, null);
            // Second handler for the same check box, also called with null arguments.
            ActiveCallcheckBox_CheckStateChanged(null, null);
          
            // Repeats the call from the start of the constructor after the other five handlers
            // have run. If any of them changed state that this handler reads, this later run
            // decides the final state. Removing it would leave the result of the first run in
            // place.
            InnoculationBox_CheckStateChanged(null, null);
        }
#endregion

    }
}
