/*
 * Declares the controls of a WinForms data form derived from DataFormPattern: collapse panels,
 * list views with add and delete buttons, tab pages, date, number, text and combo boxes. The
 * constructor first calls InitializeComponent and only then subscribes to two panels'
 * CollapseStateChanged events, because the control fields below have no initializers and stay null
 * until that call. Three read-only properties give typed access to form state: the current post
 * and current date come from GetArmAttribute lookups by name, and the edited record is the
 * inherited DataObject cast to PREGNANCY_EVENT. Every instance shares one static map from tab
 * pages to string fields.
 */
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra.Common.Fields;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using VCLib.Client;
using VCLib.Entities;
using VCLib.Entities.Credentials;
using VCLib.WinForms.Controls;
using G = PriteTra.Common.Fields;
using PriteTra.UI;
using PriteTra.Common;

namespace AKUZ.Client
{
    public partial class PregnantAnamnesisPattern : DataFormPattern
    {

        /// <summary>
        /// Per-instance reference to a PREGNANT_DISPANSERISATION object; no code in this class
        /// assigns it.
        /// </summary>
        private PREGNANT_DISPANSERISATION PregnantDispanserisation;

        /// <summary>
        /// Static, so one dictionary is shared by every instance of this form for the life of the
        /// process. Keys are TabPage object references, so equal-looking pages from two form
        /// instances are different keys. An entry stays until it is removed explicitly, even after
        /// its form is closed.
        /// </summary>
        private static Dictionary<TabPage, StringField> tabPagesStringFields = new Dictionary<TabPage, StringField>();

        /// <summary>
        /// The control fields from here on have no initializers, so each one is null until
        /// InitializeComponent runs in the constructor.
        /// </summary>
        private Panel mainPanel;
        private DbcCollapsePanel ProfessionalHazardCollapsePanel;
        private DbcCollapsePanel NoHazardCollapsePanel;
        /// <summary>
        /// A VCLibListView, like BadHabitsListView, InabilitiesListView and
        /// PreviousPregnanciesListView. Most other lists on the form are DbcListView, so code that
        /// handles both kinds cannot assume one list type.
        /// </summary>
        private VCLibListView HazardvcLibListView;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;
        private Panel panel1;
        private WinUIButton DeleteHazardButton;
        private WinUIButton AddHazardButton;
        private GroupBox groupBox7;
        private DbcCollapsePanel NoBadHabitsCollapsePanel;
        private VCLibListView BadHabitsListView;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private Panel panel7;
        private WinUIButton AddBadHabitButton;
        private WinUIButton DeleteBadHabitButton;
        private GroupBox groupBox8;
        private Label label84;
        private DbcCollapsePanel VaccinationCollapsePanel;
        private DbcCollapsePanel NoVaccinationCollapsePanel;
        private TabControl tabControl7;
        private TabPage tabPage16;
        private DbcListView OtherVaccinationDbcListView;
        private ColumnHeader columnHeader25;
        private ColumnHeader columnHeader26;
        private Panel panel6;
        private WinUIButton DeleteOtherVaccinationButton;
        private WinUIButton AddOtherVaccinationButton;
        private TabPage tabPage17;
        private DbcTextBox VaccinationExtraTextBox;
        private Panel panel18;
        private GroupBox groupBox12;
        private Label label53;
        private VCLibDateBox HepatitisBDate;
        private Label label54;
        private VCLibDateBox HPVDate;
        private Label label55;
        private VCLibDateBox InfluenzaDate;
        private Label label56;
        private VCLibDateBox ChickenPoxDate;
        private Label label52;
        private VCLibDateBox RubellaDate;
        private Label label51;
        private VCLibDateBox MeaslesDate;
        private Label label50;
        private VCLibDateBox DiphtheriaDate;
        private Label label49;
        private VCLibDateBox TetanusDate;
        private DbcCollapsePanel InfectionsCollapsePanel;
        private DbcCollapsePanel NoInfectionsCollapsePanel;
        private TabControl tabControl5;
        private TabPage tabPage12;
        private DbcListView InfectionsDbcListView;
        private ColumnHeader columnHeader11;
        private ColumnHeader columnHeader22;
        private Panel panel8;
        private WinUIButton AddInfectionsButton;
        private WinUIButton DeleteInfectionsButton;
        private TabPage tabPage13;
        private DbcTextBox InfectionsExtraTextBox;
        private Panel panel9;
        private GroupBox groupBox4;
        /// <summary>
        /// A DbcBitCheckedListBox, unlike the plain DbcCheckBox fields, so code touching this field
        /// must use that type's own members.
        /// </summary>
        private DbcBitCheckedListBox InfectionsCheckedListBox;
        private GroupBox groupBox3;
        private Label label42;
        private DbcTextBox HivTherapyTextBox;
        private Label label41;
        private Label label40;
        private VCLibDateBox HivDateBox;
        /// <summary>
        /// HivRadioPanel is declared together with the two DbcRadioPanelButton fields that follow
        /// it.
        /// </summary>
        private DbcRadioPanel HivRadioPanel;
        private Label label39;
        private DbcRadioPanelButton HivRadioPanelButtonTrue;
        private DbcRadioPanelButton HivRadioPanelButtonFalse;
        private DbcCollapsePanel dbcCollapsePanel1;
        private DbcCollapsePanel NoHemotransfusionCollapsePanel;
        private DbcTextBox HemotransfusionTextBox;
        private Panel panel25;
        private GroupBox groupBox15;
        private GroupBox groupBox16;
        private DbcCheckBox NoMicropreparationCheckBox;
        private Label label61;
        /// <summary>
        /// Despite its name this is an AKUZNumBox, not a VCLibDateBox, so it holds a number rather
        /// than a date. The same holds for BreastDateBox.
        /// </summary>
        private AKUZNumBox UterusDateBox;
        private Label label63;
        private DbcTextBox UterusResultTextBox;
        private GroupBox groupBox14;
        private DbcCheckBox NoBreastDbcCheckBox;
        private AKUZNumBox BreastDateBox;
        private Label label60;
        private Label label59;
        private Label label58;
        private DbcTextBox BreastResultTexBox;
        private DbcComboBoxTbl BreastMethodTexBox;
        private DbcCollapsePanel TransferredCollapsePanel;
        private DbcCollapsePanel NoOperationsCollapsePanel;
        private TabControl tabControl2;
        private TabPage tabPage6;
        private GroupBox groupBox11;
        private DbcListView TraumasDbcListView;
        private ColumnHeader columnHeader44;
        private Panel panel13;
        private WinUIButton AddTraumaButton;
        private WinUIButton DeleteTraumaButton;
        private GroupBox groupBox9;
        private DbcListView OperationsDbcListView;
        private ColumnHeader columnHeader47;
        private ColumnHeader columnHeader48;
        private ColumnHeader columnHeader9;
        private Panel panel12;
        private WinUIButton AddOperationButton;
        private WinUIButton DeleteOperationButton;
        private TabPage tabPage7;
        private DbcTextBox OperationsExtraTextBox;
        private Panel panel15;
        private GroupBox groupBox5;
        private DbcCollapsePanel NoIPPPCollapsePanel;
        private TabControl tabControl4;
        private TabPage tabPage10;
        private DbcListView IPPPDbcListView;
        private ColumnHeader columnHeader15;
        private ColumnHeader columnHeader42;
        private Panel panel11;
        private WinUIButton DeleteIPPPButton;
        private WinUIButton AddIPPPButton;
        private TabPage tabPage11;
        private DbcTextBox IPPPExtraTextBox;
        private Panel panel16;
        private GroupBox groupBox10;
        private Panel panel27;
        private TabControl tabControl3;
        private TabPage tabPage8;
        private DbcListView TransferredDbcListView;
        private ColumnHeader columnHeader10;
        private ColumnHeader columnHeader13;
        private Panel panel14;
        private WinUIButton AddTransferredButton;
        private WinUIButton DeleteTransferredButton;
        private TabPage tabPage9;
        private DbcTextBox TransferredExtraTextBox;
        private Panel panel17;
        private Panel panel19;
        private DbcCheckBox NoGeneticCheckBox;
        private DbcCheckBox NoHeredityCheckBox;
        private DbcCheckBox NoGynecologicalCheckBox;
        private DbcCheckBox NoChronicalCheckBox;
        private DbcCheckBox NoTransferredCheckBox;
        private Label label11;
        private Panel panel21;
        private DbcCheckBox BirthDefectsCheckBox;
        private Label label46;
        private GroupBox groupBox20;
        private DbcCollapsePanel mensesDbcCollapsePanel;
        private DbcCollapsePanel NoContraceptionCollapsePanel;
        private DbcListView ContraceptionDbcListView;
        private ColumnHeader columnHeader24;
        private ColumnHeader columnHeader28;
        private ColumnHeader columnHeader41;
        private Panel panel10;
        private WinUIButton AddContraceptionButton;
        private WinUIButton DeleteContraceptionButton;
        private GroupBox groupBox6;
        private Panel panel20;
        private Label label32;
        /// <summary>
        /// The menstruation and sexual-life fields here are AKUZNumBox instances, while the pain
        /// and regularity flags are DbcCheckBox instances.
        /// </summary>
        private AKUZNumBox FirstMenstruationAKUZNumBox;
        private Label label7;
        private AKUZNumBox MenstruationRegularityAKUZNumBox;
        private AKUZNumBox SexualLifeAKUZNumBox;
        private DbcCheckBox MenstruationPainDbcCheckBox;
        private AKUZNumBox MenstruationDaysAKUZNumBox;
        private Label label13;
        private DbcCheckBox RegularMensCheckBox;
        private Label label9;
        private Label label10;
        /// <summary>
        /// DbcComboBoxTbl, the same control type used for education, marital status, ethnic group
        /// and breast method.
        /// </summary>
        private DbcComboBoxTbl VolumeComboBoxTbl;
        private Label label34;
        private Label label3;
        private AKUZNumBox MensesEstablishedNumBox;
        private Label label33;
        private DbcCollapsePanel CommonDbcCollapsePanel2;
        private DbcComboBoxTbl EthnicGroupLinkBox;
        private Label label115;
        private GroupBox groupBox19;
        private Label label45;
        private Label label86;
        private DbcCheckBox NoLastFgInformationCheckBox;
        private DbcCheckBox WithoutPatologyCheckBox;
        private VCLibDateBox LastFgDateBox;
        private Label label87;
        private DbcTextBox PatologyTextBox;
        private Label label19;
        private DbcComboBoxTbl EducationComboBox;
        private GroupBox groupBox1;
        private VCLibListView InabilitiesListView;
        private ColumnHeader columnHeader16;
        private ColumnHeader columnHeader17;
        private ColumnHeader columnHeader18;
        private ColumnHeader columnHeader19;
        private ColumnHeader columnHeader20;
        private Label label20;
        private Label label16;
        private Label label31;
        private DbcTextBox AddresRegistrationTextBox;
        private DbcTextBox SNILSTextBox;
        private DbcTextBox JobTextBox;
        private Label label30;
        private DbcTextBox PhoneNumberTextBox;
        private DbcTextBox OMSTextBox;
        private DbcTextBox AddressTextBox;
        private Label label29;
        private Label label28;
        private WinUIButton winUIButton1;
        private Label label21;
        private Label label24;
        private DbcTextBox MailTextBox;
        private DbcComboBoxTbl MaritalstatusDbcComboBoxTbl;
        private Label EducationLabel;
        private Label MaritalstatusLabel;
        private DbcTextBox ConfidantFIOTextBox;
        private Label label25;
        private Label label26;
        private DbcCollapsePanel dbcCollapsePanel2;
        private DbcCollapsePanel NoUterusCollapsePanel;
        private TabControl tabControl6;
        private TabPage tabPage14;
        private DbcListView UterusScarsDbcListView;
        private ColumnHeader columnHeader29;
        private ColumnHeader columnHeader30;
        private ColumnHeader columnHeader37;
        private ColumnHeader columnHeader38;
        private ColumnHeader columnHeader39;
        private ColumnHeader columnHeader40;
        private Panel panel3;
        private WinUIButton DeleteUterusScars;
        private WinUIButton AddUterusScars;
        private TabPage tabPage15;
        private DbcTextBox ScarsExtraTextBox;
        private Panel panel5;
        /// <summary>
        /// The confidant phone uses an AKUZMaskedTextBox, while the patient's own phone
        /// (PhoneNumberTextBox) is a plain DbcTextBox, so input format rules differ between the
        /// two.
        /// </summary>
        private AKUZMaskedTextBox ConfidantPhoneTextBox;
        /// <summary>
        /// Despite its name this is a DbcTextBox, not a numeric box, so any value it holds is text.
        /// </summary>
        private DbcTextBox HivNumberNumBox;
        private ColumnHeader columnHeader12;
        private Panel panel2;
        private GroupBox groupBox17;
        private VCLibListView PreviousPregnanciesListView;
        private ColumnHeader columnHeader63;
        private ColumnHeader columnHeader33;
        private ColumnHeader columnHeader34;
        private ColumnHeader columnHeader62;
        private ColumnHeader columnHeader35;
        private ColumnHeader columnHeader36;
        private Panel panel24;
        private WinUIButton AddPreviousPregnancies;
        private WinUIButton DeletePreviousPregnancies;
        private WinUIButton PresetFather;
        /// <summary>
        /// A single ToolTip component that is available to any control on the form.
        /// </summary>
        private ToolTip toolTip1;
        private WinUIButton AddVaccinationFromArchive;
        private WinUIButton PrefillVaccinationsButton;

        /// <summary>
        /// Текущая должность
        /// </summary>
        private POST CurrentPost
        {
            // GetArmAttribute is queried by name on every read; nothing is cached in this class.
            get
            {
                // The as cast returns null when the attribute is missing or is not a POST, so
                // callers must check for null rather than expect an exception.
                return GetArmAttribute("CurrentPost") as POST;
            }
        }

        /// <summary>
        /// The date is re-read and re-converted on each access rather than stored.
        /// </summary>
        private DateTime CurrentDate
        {
            get
            {
                // Convert.ToDateTime(object) returns DateTime.MinValue when the attribute is null.
                // It throws InvalidCastException for a value that is not IConvertible and
                // FormatException for a string it cannot parse.
                return Convert.ToDateTime(GetArmAttribute("CurrentDate"));
            }
        }

        /// <summary>
        /// Typed view of the inherited DataObject. It yields null when DataObject is null or holds
        /// some other type, so dereferencing it needs a null check.
        /// </summary>
        private PREGNANCY_EVENT PregnancyEvent
        {
            get { return this.DataObject as PREGNANCY_EVENT; }
        }

        /// <summary>
        /// The constructor's order matters: InitializeComponent must create the controls before any
        /// event on them can be subscribed.
        /// </summary>
        public PregnantAnamnesisPattern()
        {
            // Builds the control tree and assigns the control fields declared above. Before this
            // call, every one of those fields is null.
            InitializeComponent();
                               
            // Subscribing before InitializeComponent would throw NullReferenceException because
            // NoBadHabitsCollapsePanel would still be null. The same OnCollapsed handler is
            // attached here and on the next line, so it receives the sender to tell the two panels
            // apart.
            this.NoBadHabitsCollapsePanel.CollapseStateChanged += new EventHandler(this.OnCollapsed);               
            // Only these two panels get the handler in this class. The other collapse panels, such
            // as NoVaccinationCollapsePanel and NoInfectionsCollapsePanel, are not subscribed
            // here.
            this.NoHazardCollapsePanel.CollapseStateChanged += new EventHandler(this.OnCollapsed);
        }

      
    }
}
