/*
 * Constructors and per-form state for a partial Windows Forms class, derived from
 * PELVETECDataForm, whose data object is read as a KVD_PATIENT. Every public constructor chains
 * into the single-argument one, which stores the context string and then calls
 * InitializeComponent. Each other overload then records one optional starting item (a
 * notification, an analysis or an ambulance event) or the OnlyPatient flag. Private fields hold
 * those selections, search parameters and an internalUpdate flag, while one public static flag is
 * shared by every instance of the form.
 */
using System.ComponentModel;
using FIAS.Entities;
using VCLib.WinForms.Controls;
using System.Windows.Forms;
using VCLib.Common;
using VCLib.Entities;
using VCLib.Entities.VCL;
using VCLib.Expressions;
using VCLib.Client;
using VCLib.Xpo;
using VMP.Client;
using PriteTra.UI;
using GraphicObjects;
using PELVETEC.Common;
using AKUZ.Entities;
using AKUZ.Entities.ParseDataLib;
using AKUZ.Entities.Kvd;
using EHR.Entities;
using PHARM.Entities;
using STOR.Entities;
using OBSC.Entities;
using OBSC.Client;

namespace AKUZ.Client
{
	public partial class KvdPatientForm : PELVETECDataForm
	{
        /// <summary>
        /// Per-instance flag, false for every newly built form; unlike the static
        /// AddressReal_Changed below, setting it on one open form does not touch any other form.
        /// </summary>
        bool internalUpdate = false;
        /// <summary>
        /// Starts as null in each new form. The full AKUZ.Entities qualification makes the type
        /// resolve the same way even if another of the many imported entity namespaces also
        /// declares a PATIENT_ADDRESS.
        /// </summary>
        AKUZ.Entities.PATIENT_ADDRESS addressLegalForDelete;

        /// <summary>
        /// Each constructor overload assigns only its own argument, so at most one of these three
        /// is non-null after construction: a form built through the analysis overload still has
        /// SelectNotification and AmbEvent as null, and a form built with only a context, or with
        /// the onlyPatient overload, leaves all three null.
        /// </summary>
        private AKUZ.Entities.KVD_ANALYSIS               SelectAnalysis      = null;
        private AKUZ.Entities.KVD_NOTIFICATION           SelectNotification  = null;
        private AKUZ.Entities.AMBULANCE_EVENT            AmbEvent            = null;

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Control fields of the form; descriptive names and default-style names such as label9,
        /// columnHeader6, dbcTextBox1 and pelvetecLinkBox1 are both used. Other code refers to each
        /// control by this exact field name, so renaming one means renaming every use of it.
        /// </summary>
        private System.Windows.Forms.Label KodLabel;
        private System.Windows.Forms.Label SexLabel;
        private PriteTra.UI.DbcComboBoxTbl SexComboBox;
        private PriteTra.UI.VCLibDateBox BirthDayDateBox;
        private PriteTra.UI.DbcTextBox FatherNameTextBox;
        private PriteTra.UI.DbcTextBox FirstNameTextBox;
        private PriteTra.UI.DbcTextBox LastNameTextBox;
        private System.Windows.Forms.Label LastNameLabel;
        private PriteTra.UI.DbcTextBox PatientCodeTextBox;
        private System.Windows.Forms.Label BirthDayLabel;
        private System.Windows.Forms.TabControl PatientTabControl;
        private System.Windows.Forms.TabPage PatientTabPage;
        private System.Windows.Forms.TabPage NotificationsTabPage;
        private System.Windows.Forms.TabPage AddressHistoryTabPage;
        private PriteTra.UI.VCLibListView NotificationsPelvetecListView;
        private System.Windows.Forms.ColumnHeader NumberColumnHeader;
        private System.Windows.Forms.ColumnHeader DateColumnHeader;
        private System.Windows.Forms.ColumnHeader DiagDateColumnHeader;
        private System.Windows.Forms.ColumnHeader MkbColumnHeader;
        private PriteTra.UI.VCLibListView AddressHistoryPelvetecListView;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private PriteTra.UI.DbcCheckBox AnonymousCheckBox;
        private System.Windows.Forms.Button NewPatientButton;
        private System.Windows.Forms.TextBox AddressTextBox;
        private System.Windows.Forms.Label AddressLabel;
        private System.Windows.Forms.TextBox PatientTextBox;
        private System.Windows.Forms.Label PatientLabel;
        private System.Windows.Forms.GroupBox SearchGroupBox;
        private System.Windows.Forms.GroupBox PatientGroupBox;
        private System.Windows.Forms.GroupBox CocialGroupBox;
        private System.Windows.Forms.Label SocialGroupLabel;
        private PriteTra.UI.VCLibLinkBox ChildInstitutionLinkBox;
        private System.Windows.Forms.Label ChildInstitutionLabel;
        private PriteTra.UI.VCLibLinkBox ProfessionLinkBox;
        private System.Windows.Forms.Label ProfessionLabel;
        private PriteTra.UI.VCLibLinkBox SocialGroupLinkBox;
        private PriteTra.UI.DbcTextBox WorkPlaceTextBox;
        private System.Windows.Forms.Label WorkPlaceLabel;
        private System.Windows.Forms.Label NoteLabel;
        private PriteTra.UI.DbcTextBox NoteTextBox;
        private System.Windows.Forms.LinkLabel DelNotifyLinkLabel;
        private System.Windows.Forms.LinkLabel AddNotifyLinkLabel;
        private System.Windows.Forms.ColumnHeader DiagnosisColumnHeader;
        private System.Windows.Forms.TabPage AnalysisTabPage;
        private PriteTra.UI.VCLibListView AnalysisListView;
        private System.Windows.Forms.ColumnHeader GuideWireColumnHeader;
        private System.Windows.Forms.ColumnHeader RegDateColumnHeader;
        private System.Windows.Forms.ColumnHeader AnalysisDateColumnHeader;
        private System.Windows.Forms.ColumnHeader DiagColumnHeader;
        private System.Windows.Forms.ColumnHeader ReasonColumnHeader;
        private System.Windows.Forms.ColumnHeader AnalysisColumnHeader;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label DelAnalysisLabel;
        private System.Windows.Forms.Label AddAnalysisLabel;
        private System.Windows.Forms.Label PrintLabel;
        private System.Windows.Forms.ColumnHeader CommentColumnHeader;
        private System.Windows.Forms.Label PatientInfoLabel;
        private System.Windows.Forms.Label PILabel;
        private PriteTra.UI.VCLibLinkBox SocStatusLinkBox;
        private System.Windows.Forms.Label SocStatusLabel;
        private PriteTra.UI.DbcTextBox PhoneTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem SaveMenuItem;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label PatientLabelNotify;
        private PriteTra.UI.DbcComboBoxTbl SickCategoryComboBox;
        private System.Windows.Forms.Label SickCategoryLabel;
        private System.Windows.Forms.GroupBox AddressRealGroupBox;
        /// <summary>
        /// One of two PatientAddressForm fields on this form; patientAddressForm1 further down is a
        /// separate field holding its own instance, so a change made through one does not show up
        /// in the other.
        /// </summary>
        private PatientAddressForm AddressRealForm;
        private System.Windows.Forms.GroupBox AddressLegalGroupBox;
        private System.Windows.Forms.LinkLabel AddressLegalEditLinkLabel;
        private PriteTra.UI.DbcTextBox AddressLegalTextBox;
        private System.Windows.Forms.CheckBox realAndLegalCheckBox;
        private System.Windows.Forms.ColumnHeader PoliticalDistrictColumnHeader;
        private System.Windows.Forms.TabPage UnitedKvdPatientTab;
        private PriteTra.UI.VCLibListView UnitedPatientPelvetecListView;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private PriteTra.UI.DbcTextBox dbcTextBox1;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private PatientAddressForm patientAddressForm1;
        private System.Windows.Forms.GroupBox groupBox3;
        private PriteTra.UI.DbcComboBoxTbl dbcComboBoxTbl1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private PriteTra.UI.DbcTextBox dbcTextBox2;
        private PriteTra.UI.DbcTextBox dbcTextBox3;
        private System.Windows.Forms.Label label5;
        private PriteTra.UI.DbcTextBox dbcTextBox4;
        private System.Windows.Forms.Label label6;
        private PriteTra.UI.VCLibLinkBox pelvetecLinkBox1;
        private System.Windows.Forms.Label label7;
        private PriteTra.UI.VCLibLinkBox pelvetecLinkBox2;
        private System.Windows.Forms.Label label8;
        private PriteTra.UI.VCLibLinkBox pelvetecLinkBox3;
        private System.Windows.Forms.Label label11;
        private PriteTra.UI.VCLibLinkBox pelvetecLinkBox4;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label13;
        private PriteTra.UI.DbcCheckBox dbcCheckBox1;
        private PriteTra.UI.DbcTextBox dbcTextBox5;
        private System.Windows.Forms.Label label14;
        private PriteTra.UI.DbcTextBox dbcTextBox6;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private PriteTra.UI.DbcTextBox dbcTextBox7;
        private PriteTra.UI.DbcComboBoxTbl dbcComboBoxTbl2;
        private PriteTra.UI.DbcTextBox dbcTextBox8;
        private PriteTra.UI.VCLibDateBox pelvetecDateBox31;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private PriteTra.UI.VCLibListView pelvetecListView1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private System.Windows.Forms.LinkLabel linkLabel3;
        private PriteTra.UI.VCLibListView pelvetecListView2;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.ColumnHeader columnHeader15;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TabPage tabPage4;
        private PriteTra.UI.VCLibListView pelvetecListView3;
        private System.Windows.Forms.ColumnHeader columnHeader16;
        private System.Windows.Forms.ColumnHeader columnHeader17;
        private System.Windows.Forms.ColumnHeader columnHeader18;
        private System.Windows.Forms.ColumnHeader columnHeader19;
        private System.Windows.Forms.LinkLabel ParseLinkLabel;
        private System.Windows.Forms.ColumnHeader PatientCodeColumnHeader;
        private System.Windows.Forms.ColumnHeader LastNameColumnHeader;
        private System.Windows.Forms.ColumnHeader FirstNameColumnHeader;
        private System.Windows.Forms.ColumnHeader FatherNameColumnHeader;
        private System.Windows.Forms.ColumnHeader BirthdayColumnHeader;
        private System.Windows.Forms.ColumnHeader AnonymousColumnHeader;
        private System.Windows.Forms.ColumnHeader SexColumnHeader;
        private System.Windows.Forms.ColumnHeader RealAddressColumnHeader;
        private System.Windows.Forms.ColumnHeader LegalAddressColumnHeader;
        private System.Windows.Forms.TabControl UnitedChilds;
        private System.Windows.Forms.TabPage UnitedAnalysisTabPage;
        private System.Windows.Forms.TabPage UnitedNotificationsTabPage;
        private System.Windows.Forms.Label DelUnitedAnalysisLabel;
        private PriteTra.UI.VCLibListView UnitedAnalysisPelvetecListView;
        private System.Windows.Forms.ColumnHeader columnHeader20;
        private System.Windows.Forms.ColumnHeader columnHeader21;
        private System.Windows.Forms.ColumnHeader columnHeader22;
        private System.Windows.Forms.ColumnHeader columnHeader23;
        private System.Windows.Forms.ColumnHeader columnHeader24;
        private System.Windows.Forms.ColumnHeader columnHeader25;
        private System.Windows.Forms.ColumnHeader columnHeader26;
        private System.Windows.Forms.Label PrintUnitedAnalysisLabel;
        private System.Windows.Forms.LinkLabel DelUnitedNotifications;
        private PriteTra.UI.VCLibListView UnitedNotificationsPelvetecListView;
        private System.Windows.Forms.ColumnHeader columnHeader27;
        private System.Windows.Forms.ColumnHeader columnHeader28;
        private System.Windows.Forms.ColumnHeader columnHeader29;
        private System.Windows.Forms.ColumnHeader columnHeader30;
        private System.Windows.Forms.ColumnHeader columnHeader31;
        private System.Windows.Forms.ColumnHeader columnHeader32;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.LinkLabel AddressRealEditLinkLabel;
        private System.Windows.Forms.Button AmbulanceSearchButton;
        private System.Windows.Forms.ToolTip toolTip1;

 		/// <summary>
 		/// Chains to the context-only constructor first, so Context is set and InitializeComponent
 		/// has finished before SelectNotification is assigned; any code that runs during
 		/// InitializeComponent and reads SelectNotification sees null.
 		/// </summary>
 		public KvdPatientForm( string context, AKUZ.Entities.KVD_NOTIFICATION SelectNotification ) : this( context )
		{
            // The parameter has the same name as the field, so this. is required here; without it
            // the line would assign the parameter to itself and the field would stay null.
            this.SelectNotification = SelectNotification;
		}

        /// <summary>
        /// Same order as the notification overload: the analysis is stored only after the controls
        /// have been initialised. No this. prefix is needed because the lower-case parameter name
        /// does not hide the field.
        /// </summary>
        public KvdPatientForm( string context, AKUZ.Entities.KVD_ANALYSIS selectAnalysis ) : this( context )
        {
            SelectAnalysis = selectAnalysis;
        }

        /// <summary>
        /// Stores the ambulance event after the shared constructor has run; SelectAnalysis and
        /// SelectNotification keep their null initial values.
        /// </summary>
        public KvdPatientForm(string context, AKUZ.Entities.AMBULANCE_EVENT ambEvent) : this(context)
        {
            AmbEvent = ambEvent;
        }

        /// <summary>
        /// OnlyPatient is false by its field initializer and this is the only constructor that
        /// assigns it, so passing false gives the same state as calling the context-only
        /// constructor directly.
        /// </summary>
        public KvdPatientForm( string context, bool onlyPatient ) : this( context )
        {
            OnlyPatient = onlyPatient;
        }

		/// <summary>
		/// Target of every other constructor. Because they all begin with this(context), the field
		/// initializers (the explicit nulls and OnlyPatient = false) run exactly once, here, before
		/// the base PELVETECDataForm constructor; then this body sets Context and calls
		/// InitializeComponent.
		/// </summary>
		public KvdPatientForm( string context ) 
		{
			// Context is assigned before InitializeComponent, so anything InitializeComponent
			// triggers that reads Context already gets the passed value rather than the inherited
			// default.
			this.Context = context;
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

        /// <summary>
        /// Not cached: every access re-reads DataObjectAtPath and casts it. A null data object
        /// yields null, while an object of any other type makes the access throw
        /// InvalidCastException, so callers rely on the form's data object being a KVD_PATIENT.
        /// </summary>
        private AKUZ.Entities.KVD_PATIENT KvdPatient => (KVD_PATIENT)this.DataObjectAtPath;

        /// <summary>
        /// Being a public const, the string value is copied into any assembly that uses it when
        /// that assembly is compiled, so changing it needs those assemblies rebuilt as well.
        /// </summary>
        public const string KvdPatientStreetSearchCtx = "KVD_PATIENT_STREET_SEARCH_CTX";

        /// <summary>
        /// Has no initializer, so it holds the default value of KvdSearchParam until code assigns
        /// it.
        /// </summary>
        private KvdSearchParam SearchParam;
        /// <summary>
        /// Set only by the onlyPatient constructor; every other constructor leaves it false.
        /// </summary>
        private bool OnlyPatient = false;

        /// <summary>
        /// Static and public: one value shared by every KvdPatientForm instance and writable from
        /// other classes. No constructor resets it, so a true left behind by one form is still seen
        /// by the next form that is opened.
        /// </summary>
        public static bool AddressReal_Changed = false;
	}
}
