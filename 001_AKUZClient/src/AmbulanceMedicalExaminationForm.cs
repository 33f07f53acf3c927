/*
 * Declares the controls of the outpatient examination data form as fields and exposes the form's
 * bound data object as a MEDICAL_EXAMINATION record. The parameterless constructor builds the
 * controls through InitializeComponent. The tabIndex constructor chains to it and then, for an
 * index from 0 to 2, switches tabControl2 to that page. The control fields stay null until
 * InitializeComponent has run, so any code that touches them must come after that call.
 */
using System.Windows.Forms;
using System.ComponentModel;
using VCLib.Client;
using VCLib.Common;
using VCLib.Entities;
using System.Web;
using AKUZ.MasterTableClasses;
using FIAS.Client;
using AKUZ.Common;
using Onk.Common;
using System.Diagnostics.CodeAnalysis;

namespace AKUZ.Client {
    /// <summary>
    /// ЭП "Амбулаторный осмотр"
    /// </summary>
    public partial class AmbulanceMedicalExaminationForm : AKUZDataForm {

        #region Заглушка для совместимости с AmbulanceVisitForm

        /// <summary>
        /// Reads DataObjectAtPath from the base form and casts it on every access, so nothing is
        /// cached and it always reflects the current bound object. A null object gives null. An
        /// object of any other type throws InvalidCastException where the property is read.
        /// </summary>
        private AKUZ.Entities.MEDICAL_EXAMINATION MedicalExamination {
            get {
                return (AKUZ.Entities.MEDICAL_EXAMINATION)DataObjectAtPath;
            }
        }

        #endregion


        /// <summary>
        /// Starts as false when the form is created; no code shown here sets it.
        /// </summary>
        private bool internalforceReadOnly;
        private bool isValid;
        /// <summary>
        /// Component container in the usual WinForms designer pattern; the designer code registers
        /// non-control components such as tooltips in it so they can be disposed with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label4;
        private PriteTra.UI.DbcTextBox DiagnosisTextBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox5;
        private PriteTra.UI.VCLibDateBox RouteDateDateBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.DbcComboBoxTbl VisitLocationComboBox;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.DbcComboBoxTbl VisitMarkComboBox;
        private PriteTra.UI.DbcNumBox UetNumBox;
        private PriteTra.UI.DbcNumBox PregnantTimeNumBox;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label PregnantTimeLinkBox;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        /// <summary>
        /// Tab control whose starting page the tabIndex constructor may change after the controls
        /// are built.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage5;
        private PriteTra.UI.DbcTextBox ComplaintTextBox;
        private System.Windows.Forms.TabPage AnamnesTabPage;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage13;
        private PriteTra.UI.DbcTextBox AnamnesTextBox;
        private System.Windows.Forms.TabPage tabPage14;
        private PriteTra.UI.DbcTextBox PatientAnamnesisTextBox;
        private System.Windows.Forms.TabPage tabPage15;
        private PriteTra.UI.DbcTextBox EpidemiologicalTextBox;
        private System.Windows.Forms.TabPage tabPage16;
        private PriteTra.UI.DbcTextBox GynaecologicalTextBox;
        private System.Windows.Forms.TabPage tabPage3;
        private PriteTra.UI.DbcTextBox DrugAllergyTextBox;
        private System.Windows.Forms.TabPage tabPage7;
        private PriteTra.UI.DbcTextBox FoodAllergyTextBox;
        private System.Windows.Forms.TabPage tabPage6;
        private PriteTra.UI.DbcTextBox ObjectiveStatusTextBox;
        private System.Windows.Forms.TabPage RecommendationsTabPage;
        private PriteTra.UI.DbcTextBox RecomendationsTextBox;
        private System.Windows.Forms.TabPage tabPage1;
        /// <summary>
        /// Services list bound through the Dbc list view, separate from the plain VCLibListView
        /// lists used for diagnosis history and associated diseases.
        /// </summary>
        private PriteTra.UI.DbcListView2 ServicesListView;
        private System.Windows.Forms.TabPage tabPage11;
        private PriteTra.UI.DbcTextBox DescrTextBox;
        private System.Windows.Forms.TabPage tabPage8;
        private PriteTra.UI.VCLibListView DiagnosisHistoryListView;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.TabPage tabPage9;
        private System.Windows.Forms.CheckBox EpidCheckBox;
        private System.Windows.Forms.CheckBox DrugAlergCheckBox;
        private System.Windows.Forms.CheckBox GineckCheckBox;
        private System.Windows.Forms.CheckBox AnamnesCheckBox;
        private System.Windows.Forms.CheckBox FoodAlergСheckBox;
        private System.Windows.Forms.CheckBox DiagnosisHistoryСheckBox;
        private PriteTra.UI.VCLibDateBox TimeDateBox;
        private PriteTra.UI.VCLibDateBox NextDateBox;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.DbcCheckBox PatronageCheckBox;
        private System.Windows.Forms.TabPage tabPage10;
        private PriteTra.UI.DbcTextBox HealingTextBox;
        private System.Windows.Forms.TabControl tabControl3;
        private System.Windows.Forms.TabPage tabPage12;
        private System.Windows.Forms.TabPage tabPage17;
        private PriteTra.UI.VCLibListView AssociatedDiseasesListView;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.TabPage tabPage18;
        private DbcChildCollectionControl DbcChildCollectionControl;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.LinkLabel FillFromLastLinkLabel;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.LinkLabel linkLabel3;
        private System.Windows.Forms.Label label14;
        /// <summary>
        /// Tab control holding the examination data pages; it is independent of tabControl2, so the
        /// tabIndex constructor does not affect which of its pages is shown.
        /// </summary>
        private System.Windows.Forms.TabControl ExaminationDataTabControl;
        private System.Windows.Forms.TabPage tabPage19;
        private System.Windows.Forms.TabPage tabPage20;
        private System.Windows.Forms.Label label16;
        private PriteTra.UI.VCLibLinkBox CouncilGoalVCLibLinkBox;
        private System.Windows.Forms.Label label15;
        private PriteTra.UI.VCLibListView CouncilPostsDbcListView;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.Label label17;
        private PriteTra.UI.DbcComboBoxTbl StatusComboBox;
        private System.Windows.Forms.LinkLabel DinfoLlabel;
        private PriteTra.UI.DbcNumBox BreathFrequenceBox;
        private PriteTra.UI.DbcNumBox HeartRetractionFrequenceBox;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private PriteTra.UI.DbcNumBox ArterialLowPressureBox;
        private System.Windows.Forms.Label label22;
        private PriteTra.UI.DbcNumBox ArterialHighPressureBox;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TabPage tabPage2;
        private PriteTra.UI.DbcListView2 MedicalExaminationFilesDbcListView;
        private System.Windows.Forms.LinkLabel AddFileLinkLabel;
        private System.Windows.Forms.LinkLabel DeleteFileLinkLabel;
        private System.Windows.Forms.TabPage fileTabPage;
        /// <summary>
        /// Context menu for the protocol list; it only appears if the designer code attaches it to
        /// a control.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip ProtocolMenuStrip;
        private PriteTra.UI.VCLibListView ProtocolListView;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.LinkLabel AddProtocolLabel;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private PriteTra.UI.DbcTextBox StatusLocaleTextBox;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private PriteTra.UI.DbcTextBox DiagDescrTextBox;
        private System.Windows.Forms.Label label27;
        private PriteTra.UI.DbcComboBoxTbl ExaminationTypeComboBox;
        private System.Windows.Forms.Label ExaminationTypelabel;
        private System.Windows.Forms.TabPage ExaminationPage;
        private System.Windows.Forms.Panel panel1;
        private PriteTra.UI.DbcNumBox SaturationNumBox;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label19;
        /// <summary>
        /// Rich text editor for the examination text, unlike the plain DbcTextBox fields used for
        /// complaints, anamnesis and recommendations.
        /// </summary>
        private PriteTra.UI.DbcWordProcessor ExaminationBox;
        private TNMSMaskedTextBox tnmsMaskedTextBox1;
        private System.Windows.Forms.Button SelectDiagSberButton;
        private PriteTra.UI.VCLibLinkBox IshodLinkBox;
        private PriteTra.UI.VCLibLinkBox RsltLinkBox;
        private PriteTra.UI.VCLibLinkBox VisitPurposeLinkBox;
        private PriteTra.UI.MedicalServiceLinkBox MedicalServiceLinkBox;
        private PriteTra.UI.PostLinkBox PostLinkBox;
        private PriteTra.UI.MKBCodeLinkBox MkbLinkBox;
        private PriteTra.UI.DbcNumBox TemperatureNumBox;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Button SelectDiagLanletiaButton;
        private System.Windows.Forms.Button Arxivbutton;
        private System.Windows.Forms.TableLayoutPanel HelpTableLayoutPanel;
        private System.Windows.Forms.TabPage tabPage21;
        private PriteTra.UI.DbcTextBox ExpertTextBox;
        private System.Windows.Forms.TabPage tabPage22;
        private PriteTra.UI.DbcListView2 CardNotesDbcListView2;
        private System.Windows.Forms.Button OnkRegistryButton;
        private PriteTra.UI.DbcNumBox WeightNumBox;
        private PriteTra.UI.DbcNumBox HeightNumBox;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.LinkLabel FoundedClinrecs;
        private System.Windows.Forms.Button SSZButton;
        private System.Windows.Forms.LinkLabel LinkAddServices;
        private PriteTra.UI.DbcNumBox BMINumBox;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.LinkLabel AddAssociated;
        private System.Windows.Forms.LinkLabel AddComplication;
        private System.Windows.Forms.ColumnHeader ColumnHeader1;
        private System.Windows.Forms.LinkLabel ToothCardLinkLabel;
        private System.Windows.Forms.LinkLabel linkLabel2;
        /// <summary>
        /// Initialised to -1, which is outside the range of non-negative values, so a check on it
        /// can tell that no value has been assigned yet.
        /// </summary>
        private int Category = -1;
        /// <summary>
        /// True from construction until code elsewhere in the form clears it, so the first refresh
        /// can be told apart from later ones.
        /// </summary>
        private bool firstRefresh = true;

        /// <summary>
        /// Suppresses code-analysis rule CA2214 for this constructor, whose InitializeComponent
        /// call may reach overridable members before a derived class has finished construction.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public AmbulanceMedicalExaminationForm():base() {
            // Creates every control field and sets its layout and bindings. Both constructors
            // depend on this step, because the second one chains here before it touches
            // tabControl2.
            InitializeComponent();
            
        }

        /// <summary>
        /// Opens the form on a chosen page of tabControl2. Chaining to this() guarantees that
        /// tabControl2 exists before SelectedIndex is assigned.
        /// </summary>
        public AmbulanceMedicalExaminationForm(int tabIndex)
            :
            this() {
            // Only indexes 0, 1 and 2 are applied. For example, 1 selects the second page, while
            // -1 or 3 are ignored and the page selected by InitializeComponent stays in place, so
            // an out-of-range index never throws.
            if (tabIndex >= 0 && tabIndex <= 2) {
                // Setting SelectedIndex switches the visible page; WinForms raises the tab
                // control's selection-change events when the index changes.
                tabControl2.SelectedIndex = tabIndex;
            }
        }
    }
}
