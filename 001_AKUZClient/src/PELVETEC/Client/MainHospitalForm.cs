/*
 * Declares the fields, typed accessors and constructor of a Windows Forms form derived from
 * PELVETECDataForm, as one part of a partial class. The control fields are declared without
 * initializers, so each stays null until assigned. The constructor calls InitializeComponent first
 * and only then changes MovementsListView and sets FetchMode, so that order must be kept. The
 * Movement and EmergencyEvent properties read the base form's DataObjectAtPath and expose it as a
 * MOVEMENT and as the EMERGENCY_EVENT that movement refers to. Private flags, including two
 * refresh flags that start true, and a DIRECTION_BASE reference form state shared by all members
 * of the partial class.
 */
using System.ComponentModel;
using System.Windows.Forms;
using VCDataLib;
using GraphicObjects;
using PriteTra.UI;
using PriteTra.WorkWithFIASService;
using PELVETECClient.WorkWithImages;
using AKUZ.Entities;
using PELVETEC.Common;
using PELVETEC.Client.AddDialogs;
using PriteTra.Controls.ComboboxExtension;
using PriteTra.UI.Contracts;
using VCLib.Crypto.Contracts;
using VCLib.Diagnostics;
using WorkWithFIASService;

namespace AKUZ.Client
{
    public partial class MainHospitalForm : PELVETECDataForm
    {
        #region Ïîëÿ

        /// <summary>
        /// Private reference that starts as null, so any member reading it must allow for no
        /// DIRECTION_BASE having been stored yet; only members of this partial class can assign it.
        /// </summary>
        AKUZ.Entities.DIRECTION_BASE directionForDelete;

        /// <summary>
        /// A public mutable field rather than a property, so any code holding the form can replace
        /// it at any time with no validation or change notification; it is null until something
        /// assigns it.
        /// </summary>
        public AKUZ.Entities.DIVISION CurrentDivision;

        /// <summary>
        /// An unassigned bool field defaults to false, and the constructor leaves it untouched, so
        /// it stays false until another member of this partial class sets it.
        /// </summary>
        private bool editable;

        #endregion

        /// <summary>
        /// IContainer from System.ComponentModel can hold non-visual components so they can be
        /// disposed together; like the control fields below, it is null until assigned.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The control fields from here on have no initializers. The constructor reads
        /// MovementsListView right after InitializeComponent, so that field must be assigned by
        /// then or the constructor throws NullReferenceException.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage SupplyPage;
        private System.Windows.Forms.TabPage MedExamPage;
        private System.Windows.Forms.GroupBox groupBox3;
        private PatientHospitalInfoForm patientInfoForm1;
        private PriteTra.UI.VCLibDateBox DeliveryDateBox;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.VCLibDateBox EventDateDateBox;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.DbcTextBox MedCardNumberTextBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private PriteTra.UI.VCLibDateBox HospTimeBox;
        private PriteTra.UI.VCLibDateBox HospDateDateBox;
        private PriteTra.UI.DbcTextBox PaymentDescrTextBox;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label9;
        private PriteTra.UI.VCLibLinkBox ChannelsHosptalisationLinkBox;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TabPage ResultPage2;
        private System.Windows.Forms.Panel panel2;
        private PriteTra.UI.DbcComboBoxTbl MedCardBlankComboBox;
        private System.Windows.Forms.Label label38;
        private PriteTra.UI.DbcCheckBox IsConscriptCheckBox;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.ComboBox DivisioncomboBox;
        private System.Windows.Forms.GroupBox groupBox4;
        /// <summary>
        /// Note the spelling: MovenmentsListView, MovenmentsView and MovenmentsView2 are separate
        /// controls from MovementsListView. The constructor's MultiSelect change touches only
        /// MovementsListView.
        /// </summary>
        private PriteTra.UI.VCLibListView MovenmentsListView;
        /// <summary>
        /// The numeric suffixes on the ColumnHeader fields do not follow declaration order. A
        /// header belongs to whichever ListView's Columns collection it is added to, not to the
        /// list declared just above it.
        /// </summary>
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.GroupBox groupBox5;
        private PriteTra.UI.VCLibListView vcLibListView1;
        private System.Windows.Forms.ColumnHeader columnHeader15;
        private System.Windows.Forms.ColumnHeader columnHeader20;
        private System.Windows.Forms.ColumnHeader columnHeader21;
        private System.Windows.Forms.TabControl tabControl4;
        private System.Windows.Forms.TabPage tabPage2;
        /// <summary>
        /// A SmartListView rather than a VCLibListView, and MedicamentsListView further down is a
        /// DbcListView2. Code written against one list-view type cannot be assumed to work on the
        /// others unchanged.
        /// </summary>
        private PriteTra.Controls.SimpleControls.SmartListView MovenmentsView;
        private System.Windows.Forms.ColumnHeader columnHeader16;
        private System.Windows.Forms.ColumnHeader columnHeader17;
        private System.Windows.Forms.ColumnHeader columnHeader18;
        private System.Windows.Forms.ColumnHeader columnHeader19;
        private System.Windows.Forms.TabPage LocationTabPage;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Panel panel6;
        private PriteTra.UI.VCLibListView MovenmentsView2;
        private System.Windows.Forms.ColumnHeader columnHeader27;
        private System.Windows.Forms.ColumnHeader columnHeader28;
        private System.Windows.Forms.ColumnHeader columnHeader29;
        private System.Windows.Forms.ComboBox comboBox3;
        private PriteTra.UI.VCLibListView VisitListView;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.TabPage tabPage3;
        /// <summary>
        /// The field and its type share the name DbcChildCollectionControl, as
        /// ChildRegistrationForm does on the next line. C# resolves such a bare name to the field
        /// for instance access and to the type for static access, so both uses compile.
        /// </summary>
        private DbcChildCollectionControl DbcChildCollectionControl;
        private ChildRegistrationForm ChildRegistrationForm;
        private PriteTra.UI.DbcTextBox CurrentDivisionTextBox;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage HospitalisationTabPage;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label11;
        private PriteTra.UI.DbcTextBox ChamberNumBox;
        private System.Windows.Forms.Label label15;
        private PriteTra.UI.DbcComboBoxTbl PaymentTypeComboBox;
        private PriteTra.UI.VCLibLinkBox StrtuctureBedLinkBox;
        private PriteTra.UI.VCLibLinkBox DivisionLinkBox;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TabControl tabControl3;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label label22;
        private PriteTra.UI.DbcComboBoxTbl HospitalizationStateComboBoxTbl;
        private PriteTra.UI.DbcCheckBox TableOfInquiriescheckBox;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.DbcTextBox HelperFindTextBox;
        private System.Windows.Forms.Label label12;
        private PriteTra.UI.DbcTextBox HelperFioTextBox;
        private PriteTra.UI.VCLibLinkBox RelationShipLinkBox;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private PriteTra.UI.DbcComboBoxTbl HospitalizationReasonComboBox;
        private PriteTra.UI.DbcComboBoxTbl TraumaTypeComboBox;
        private PriteTra.UI.DbcComboBoxTbl SickStartTimeComboBox;
        private PriteTra.UI.DbcComboBoxTbl HospitalizationNumberComboBox;
        private PriteTra.UI.DbcComboBoxTbl HospitalizationTypeComboBox;
        private PriteTra.UI.DbcComboBoxTbl TransportTypeComboBox;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TabPage DiagnosisTabPage;
        private PriteTra.UI.DbcTextBox DiagnosisTextBox3;
        private PriteTra.UI.DbcTextBox DiagnosisTextBox2;
        /// <summary>
        /// The MKBCodeLinkBox and DiagnosisTextBox fields are declared in the order 3, 2, 1. Only
        /// the numbers in the names tell them apart, and declaration order carries no meaning.
        /// </summary>
        private PriteTra.UI.MKBCodeLinkBox mkbCodeLinkBox3;
        private PriteTra.UI.MKBCodeLinkBox mkbCodeLinkBox2;
        private PriteTra.UI.DbcTextBox DiagnosisTextBox1;
        private PriteTra.UI.MKBCodeLinkBox mkbCodeLinkBox1;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TabPage tabPage5;
        private PriteTra.UI.VCLibListView ChildListView;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.TabPage tabPage6;
        private PriteTra.UI.VCLibListView MedicalCardBlankListView;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.TabPage tabPage13;
        private PriteTra.UI.VCLibListView AccompanyListView;
        private System.Windows.Forms.ColumnHeader columnHeader22;
        private System.Windows.Forms.ColumnHeader columnHeader23;
        private System.Windows.Forms.ColumnHeader columnHeader24;
        private System.Windows.Forms.ColumnHeader columnHeader25;
        private System.Windows.Forms.ColumnHeader columnHeader26;
        private System.Windows.Forms.TabPage MoreTabPage;
        /// <summary>
        /// These are PriteTra.UI.GlassButton controls, while the buttons whose names begin with Del
        /// further down are plain System.Windows.Forms.Button. Appearance or behaviour set on one
        /// kind does not carry over to the other.
        /// </summary>
        private PriteTra.UI.GlassButton PrepareExaminationButton;
        private PriteTra.UI.GlassButton SifilisButton;
        private PriteTra.UI.GlassButton DirectionButton;
        private PriteTra.UI.DbcComboBoxTbl StructureBedTypeCombobox;
        private System.Windows.Forms.TabPage ChildPage;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TabPage ServisePage;
        private System.Windows.Forms.GroupBox groupBox1;
        private PriteTra.UI.VCLibListView HospitalRecordsView;
        private System.Windows.Forms.ColumnHeader columnHeader30;
        private System.Windows.Forms.ColumnHeader columnHeader31;
        private System.Windows.Forms.ColumnHeader columnHeader32;
        private System.Windows.Forms.ColumnHeader columnHeader33;
        private System.Windows.Forms.GroupBox groupBox6;
        private PriteTra.UI.VCLibListView AngioListView;
        private System.Windows.Forms.ColumnHeader columnHeader34;
        private System.Windows.Forms.ColumnHeader columnHeader35;
        private System.Windows.Forms.GroupBox groupBox7;
        private PriteTra.UI.VCLibListView MedicalCertificatesListView;
        private System.Windows.Forms.ColumnHeader columnHeader36;
        private System.Windows.Forms.ColumnHeader columnHeader37;
        private System.Windows.Forms.ColumnHeader columnHeader38;
        private System.Windows.Forms.GroupBox groupBox8;
        private PriteTra.UI.VCLibListView RouteToSpecListView;
        private System.Windows.Forms.ColumnHeader columnHeader43;
        private System.Windows.Forms.ColumnHeader columnHeader44;
        private System.Windows.Forms.Label label4;
        private PriteTra.UI.VCLibDateBox DateBox;
        private PriteTra.UI.VCLibLinkBox EatTableLinkBox;
        private System.Windows.Forms.Button CreateEpikrizButton;
        private System.Windows.Forms.GroupBox groupBox9;
        private PriteTra.UI.VCLibListView HospitalSummaryEpicrissListView;
        private System.Windows.Forms.ColumnHeader columnHeader39;
        private System.Windows.Forms.ColumnHeader columnHeader40;
        private System.Windows.Forms.ColumnHeader columnHeader42;
        private System.Windows.Forms.GroupBox groupBox11;
        private PriteTra.UI.VCLibListView MovResListView;
        private System.Windows.Forms.ColumnHeader columnHeader48;
        private System.Windows.Forms.ColumnHeader columnHeader49;
        private System.Windows.Forms.GroupBox groupBox10;
        /// <summary>
        /// The only list whose MultiSelect the constructor switches on. Handlers that read its
        /// selection may see several items at once and must not assume SelectedItems holds exactly
        /// one.
        /// </summary>
        private PriteTra.UI.VCLibListView MovementsListView;
        private System.Windows.Forms.ColumnHeader columnHeader41;
        private System.Windows.Forms.ColumnHeader columnHeader46;
        private System.Windows.Forms.ColumnHeader columnHeader47;
        private System.Windows.Forms.ColumnHeader columnHeader52;
        private System.Windows.Forms.ColumnHeader columnHeader51;
        private System.Windows.Forms.ColumnHeader columnHeader53;
        private System.Windows.Forms.ColumnHeader columnHeader54;
        private System.Windows.Forms.ColumnHeader columnHeader55;
        /// <summary>
        /// A ContextMenuStrip appears only on controls whose ContextMenuStrip property points to
        /// it. CreateEpicrisMenuItem on the next line is a ToolStripMenuItem and shows only if it
        /// is placed in a menu's Items.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip MovResContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem CreateEpicrisMenuItem;
        private System.Windows.Forms.TabControl tabControl5;
        private System.Windows.Forms.TabPage routeToSpecTabPage;
        private System.Windows.Forms.TabPage routeToResTabPage;
        private PriteTra.UI.VCLibListView RouteToResVcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader50;
        private System.Windows.Forms.ColumnHeader columnHeader56;
        private System.Windows.Forms.ColumnHeader columnHeader45;
        private System.Windows.Forms.ColumnHeader columnHeader57;
        private System.Windows.Forms.ColumnHeader columnHeader58;
        private PriteTra.UI.PostLinkBox PostLinkBox;
        private System.Windows.Forms.Label label28;
        private PriteTra.UI.GlassButton MedicalExaminationButton;
        private System.Windows.Forms.Button DelDocWardButton;
        private System.Windows.Forms.Button DelButton;
        private System.Windows.Forms.Button IncomingDiagnosButton2;
        private System.Windows.Forms.Button IncomingDiagnosButton;
        private System.Windows.Forms.Button DelObjServButton;
        private PriteTra.UI.GlassButton MaternityServiceButton;
        private System.Windows.Forms.Button DelDirectButton;
        private System.Windows.Forms.Button DelPrepareDataHospitalisationButton;
        private System.Windows.Forms.Button DelInspectiontosiffilisButton;
        private System.Windows.Forms.Label label29;
        private PriteTra.UI.VCLibDateBox ExpDateOfDischDateBox;
        private System.Windows.Forms.Button DelThrombolysisButton;
        private PriteTra.UI.GlassButton ThrombolysisButton;
        private System.Windows.Forms.TabPage tabPage8;
        private PriteTra.UI.VCLibListView TransfusionRequestsVcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader61;
        private System.Windows.Forms.ColumnHeader columnHeader63;
        private System.Windows.Forms.ColumnHeader columnHeader64;
        private System.Windows.Forms.ColumnHeader columnHeader62;
        private System.Windows.Forms.ColumnHeader columnHeader65;
        private System.Windows.Forms.ColumnHeader columnHeader66;
        private System.Windows.Forms.TabPage tabPage7;
        private PriteTra.UI.VCLibListView OperationsPlanListView;
        private System.Windows.Forms.ColumnHeader columnHeader59;
        private System.Windows.Forms.ColumnHeader columnHeader60;
        private System.Windows.Forms.ColumnHeader columnHeader67;
        private System.Windows.Forms.ColumnHeader columnHeader68;
        private System.Windows.Forms.TabPage MedicamentsTabPage;
        private PriteTra.UI.DbcListView2 MedicamentsListView;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private PriteTra.UI.VCLibListView ReanimationListView;
        private System.Windows.Forms.ColumnHeader columnHeader69;
        private System.Windows.Forms.ColumnHeader columnHeader70;
        private System.Windows.Forms.ColumnHeader columnHeader71;
        private System.Windows.Forms.ColumnHeader columnHeader72;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.ColumnHeader columnHeader73;
        private PriteTra.UI.GlassButton VisitGlassButton;
        private System.Windows.Forms.ColumnHeader columnHeader74;

        #region Ñâîéñòâà

        /// <summary>
        /// Casts the base form's DataObjectAtPath on every read, with no caching. A null object
        /// yields null, and an object of any other type throws InvalidCastException, so members
        /// using this property need a MOVEMENT bound at that moment.
        /// </summary>
        private MOVEMENT Movement
        {
            get { return (MOVEMENT)DataObjectAtPath; }
        }

        /// <summary>
        /// Goes through Movement on every read, so it throws NullReferenceException when
        /// DataObjectAtPath is null and InvalidCastException when it is not a MOVEMENT. Otherwise
        /// it returns whatever the movement's EmergencyEvent holds at that moment.
        /// </summary>
        private EMERGENCY_EVENT EmergencyEvent
        {
            get { return Movement.EmergencyEvent; }
        }

        #endregion

        #region Êîíñòðóêòîð

        public MainHospitalForm()
        {
            // Runs first because the next line dereferences MovementsListView. Moved below that
            // line, the constructor would throw NullReferenceException unless the field were
            // assigned some other way.
            InitializeComponent();
            // Switches on multiple selection for MovementsListView only, after setup has run, so
            // it overrides any MultiSelect value that setup gave this list.
            MovementsListView.MultiSelect = true; // Äîñòóïíîñòü âûäåëåíèÿ íåñêîëüêèõ ýëåìåíòîâ â ÒÀÁÅ "Äèàãíîçû ïîñòóïëåíèÿ".
            // Sets the base form's FetchMode after the controls exist. Every construction starts
            // with FetchMode.Default, so a caller wanting another mode must change it after the
            // constructor returns.
            FetchMode = FetchMode.Default;
        }
        #endregion Êîíñòðóêòîð

        #region Ôóíêöèè

        /// <summary>
        /// Îïðåäåëåíèå íåîáõîäèìîñòè ïðè îòêðûòèè ôîðìû (main) îáíîâëÿòü äàííûå
        /// </summary>
        private bool needsRefresh = true;
        /// <summary>
        /// Ïåðâîå âûïîëíåíèå ôóíêöèè Refresh
        /// </summary>
        private bool firstRefresh = true;

        #endregion

    }
}
