/*
 * Backs a patient editing form built on AKUZDataForm, with the patient record reached through the
 * bound data object. The constructor builds the designer controls, enables the SMEV request button
 * only at run time in region 11, and prepares two warning-icon error providers before calling
 * SetNumberControls. The Patient and CurrentLpuMain properties resolve the patient being edited
 * and the medical organisation that applies to it, preferring the hosting ambulance card over the
 * local configuration. enableButRunIEMK combines the IEMK configuration flag with a check on the
 * patient's SNILS. When the window handle goes away, the photo bitmap is released before the base
 * handler runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.UI;
using VCLib.Common;
using VCLib.Entities;
using AKUZ.Common;
using System.Diagnostics;
using System.Management;
using System.Threading;

namespace AKUZ.Client
{
    public partial class PatientForm : AKUZDataForm
    {
        /// <summary>
        /// Declared as a public delegate field rather than an event, so outside code can assign,
        /// replace or invoke it directly instead of only adding and removing handlers.
        /// </summary>
        public EventHandler GenNumberButtonClick;

        private bool internalUpdate;
        private PATIENT_ADDRESS addressLegalForDelete;
        private AKUZDataForm AddInfoForm;
        /// <summary>
        /// Created in the constructor with the warning icon; no alignment or padding is set for it
        /// there, so the ErrorProvider defaults apply wherever it is shown.
        /// </summary>
        private ErrorProvider policyWarning;
        private string savedFirstName;
        private string savedLastName;
        private string savedFatherName;
        private DateTime savedBirthday;
        private string savedAddress;
        private Guid? requestguidsnils;
        /// <summary>
        /// Created in the constructor with the same warning icon, and configured to sit to the
        /// middle right of the surname panel with two pixels of padding.
        /// </summary>
        private ErrorProvider SpecialCaseInformer;
        private IContainer components;
        private TabPage tabPage1;
        private Label label11;
        private Label label17;
        private Label label5;
        private Label label4;
        private VCLibLinkBox SocialStatusLinkBox;
        private DbcComboBoxTbl SexComboBox;
        private VCLibDateBox BirthDayDateBox;
        private DbcTextBox FatherNameTextBox;
        private Label label3;
        private DbcTextBox FirstNameTextBox;
        private Label label2;
        private Label label1;
        private TabPage tabPage2;
        private PictureBox PhotoPictureBox;
        private LinkLabel AddFileLabel;
        private LinkLabel DeleteLabel;
        private ToolStrip PolicysToolBar;
        private ToolStripButton addOMSPolicyBtn;
        private ToolStripButton propPolicyBtn;
        private ToolStripButton delPolicyBtn;
        private ToolStripButton addDMSPolicyBtn;
        private VCLibListView categoriesListView;
        private ColumnHeader columnHeader10;
        private ColumnHeader columnHeader1;
        private VCLibListView phonesListView;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private TabPage tabPage4;
        private GroupBox groupBox4;
        private CheckBox realAndLegalCheckBox;
        private GroupBox groupBox1;
        private PatientAddressForm AddressRealForm;
        private GroupBox groupBox3;
        private GroupBox groupBox6;
        private GroupBox groupBox5;
        private LinkLabel polisyOMSLinkLabel;
        private Label label12;
        private DbcTextBox PolisyOMSTextBox;
        private Label label7;
        private Label label8;
        public TabControl TabControl;
        private VCLibListView PolicysListView;
        private ColumnHeader columnHeader12;
        private ColumnHeader columnHeader13;
        private ColumnHeader columnHeader14;
        private ColumnHeader columnHeader15;
        private ColumnHeader columnHeader16;
        private VCLibListView PatientJobListView;
        private ColumnHeader columnHeader20;
        private ColumnHeader columnHeader21;
        private ColumnHeader columnHeader22;
        private ColumnHeader columnHeader9;
        private ColumnHeader columnHeader11;
        private ColumnHeader columnHeader111;
        private TabPage tabPage3;
        private GroupBox groupBox7;
        private VCLibListView InabilitiesListView;
        private ColumnHeader columnHeader17;
        private ColumnHeader columnHeader18;
        private ColumnHeader columnHeader19;
        private GroupBox groupBox8;
        private VCLibListView BenefitsListView;
        private ColumnHeader columnHeader24;
        private ColumnHeader columnHeader29;
        private ColumnHeader columnHeader25;
        private LinkLabel linkLabel3;
        private GroupBox groupBox10;
        private DbcListView2 RegistrationsListView;
        private GroupBox groupBox11;
        private Button unregistrationButton;
        private Button registrationButton;
        private RegistrationForm registrationForm1;
        private DbcTextBox AddressLegalTextBox;
        private Button button1;
        private DbcLabel FedBenefitLabel;
        private AKUZMaskedTextBox SNILSTextBox;
        private GroupBox groupBox9;
        private VCLibListView PatientSchoolsListView;
        private ColumnHeader columnHeader23;
        private ColumnHeader columnHeader26;
        private ColumnHeader columnHeader28;
        private ColumnHeader columnHeader30;
        private ColumnHeader columnHeader27;
        private ColumnHeader columnHeader31;
        internal DbcTextBox NumberTextBox;
        private Label NumberLabel;
        private Button GenNumberButton;
        private Button CheckSNILSButton;
        private ToolTip CheckSNILSToolTip;
        private Label label6;
        private DbcTextBox InnTextBox;
        private ToolStrip PatientInfoToolStrip;
        private ToolStripButton DirectionsToolStripButton;
        private ColumnHeader columnHeader32;
        private ColumnHeader columnHeader33;
        private Label label18;
        private Label label20;
        private Label label9;
        private Label label10;
        private GroupBox groupBox2;
        private VCLibListView parentsListView;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private GroupBox groupBox12;
        private GroupBox groupBox13;
        private Button AddressLegalEditButton;
        private Label NofotoLabel;
        private LinkLabel AddFotoLabel;
        private LinkLabel DrawLabel;
        private TabControl tabControl1;
        private Button GetAttachHistoryButton;
        private ColumnHeader columnHeader34;
        private LinkLabel OpenHistoryLinkLabel1;
        private System.Diagnostics.Process process1;
        private GroupBox groupBox14;
        private VCLibDateBox NextPRGvcLibDateBox;
        private VCLibDateBox LastPRGvcLibDateBox;
        private Button GetPRG;
        private Label label21;
        private Label label19;
        private ImageList PatientImages;
        private ColumnHeader columnHeader35;
        private LinkLabel NSIlinkLabel;
        private Button butRunIEMK;
        private TabPage tabPage5;
        private LinkLabel RegistrationCancelLinkLabel;
        private LinkLabel SpecialCaselinkLabel;
        private LinkLabel CheckInsExtLinkLabel;
        private DbcTextBox LastNameTextBox;
        private Panel Familiapanel;
        private Panel SNILSpanel;
        private Panel Sexpanel;
        private Panel Innpanel;
        private Panel BirthDaypanel;
        private Panel Fatherpanel;
        private Panel Imiapanel;
        private ToolTip toolTip1;
        private Label CitizenLabel;
        private VCLibLinkBox CitizenShipIdVCLibLinkBox;
        private Button RequestSMEVButton;
        private Label label13;
        private VCLibDateBox RealRegDateBox;
        private Label label22;
        private VCLibDateBox LegalRegDateBox;
        private Button RequestEnrichmentButton;
        private System.Windows.Forms.Timer EnrichmentChecktimer;
        private DbcTextBox PlaceOfBirthTextBox;
        private Label label14;
        private DbcTextBox DocumentTextBox;
        private Button PatientDocButton;
        private Label RRPLabel;
        private Button RRPButton;
        private DbcTextBox PatientUniqueIdTextBox;
        private Panel panel1;
        private Panel AddInfoPanel;
        private LinkLabel ChangeHistoryLinkLabel;
        private TabPage tabPage6;
        private Label label24;
        private Label label23;
        private Label label16;
        private Label label15;
        private DbcTextBox AdvancedBloodInfoTextBox;
        private DbcComboBoxTbl BloodGroupComboBox;
        private DbcComboBoxTbl KellComboBox;
        private DbcComboBoxTbl RhComboBox;
        private VCLibLinkBox ContingentLinkBox;
        private Label label25;
        private Panel AdvancedBloodInfopanel;
        private Panel Kellanopanel;
        private Panel Rhpanel;
        private Panel BloodGrouppanel;
        private ColumnHeader columnHeader36;
        private DbcTextBox EnpDbcTextBox;
        private Label label26;
        private Panel UnitedPolicypanel;
        private TabPage tabPage7;
        private Panel FamiliaMVDpanel;
        private Panel SNILSMVDpanel;
        private Panel SexMVDpanel;
        private Panel BirthDayMVDpanel;
        private Panel FatherMVDpanel;
        private Panel ImiaMVDpanel;
        private GroupBox groupBox15;
        private VCLibListView phonesMVDListView;
        private ColumnHeader columnHeader37;
        private ColumnHeader columnHeader38;
        private GroupBox groupBox16;
        private VCLibListView RepresentativeMVDListView;
        private ColumnHeader columnHeader39;
        private ColumnHeader columnHeader40;
        private ColumnHeader columnHeader41;
        private ColumnHeader columnHeader42;
        private ColumnHeader columnHeader43;
        private ColumnHeader columnHeader44;
        private Label label29;
        private Label label30;
        private Button GenNumberMVDButton;
        private AKUZMaskedTextBox SNILSMVDTextBox;
        private Label label31;
        private Label label32;
        private Label label33;
        private Label label35;
        private DbcComboBoxTbl SexMVDComboBox;
        private VCLibDateBox BirthDayMVDDateBox;
        private DbcTextBox FatherNameMVDTextBox;
        private Label label36;
        private DbcTextBox FirstNameMVDTextBox;
        private Label label37;
        private DbcTextBox LastNameMVDTextBox;
        private Label label38;
        private Label label39;
        internal DbcTextBox NumberMVDTextBox;
        private GroupBox groupBox18;
        private Button PatientDocMVDButton;
        private DbcTextBox DocumentMVDTextBox;
        private DbcTextBox PlaceOfBirthMVDTextBox;
        private Label label40;
        private Label label41;
        private VCLibLinkBox CitizenShipIdMVDVCLibLinkBox;
        private GroupBox groupBox17;
        private Label label42;
        private DbcComboBoxTbl DocumentTypeMVDComboBox;
        private DbcTextBox DocSeriesMVDTextBox;
        private Label label34;
        private DbcTextBox DocNumberMVDTextBox;
        private Label label28;
        private Label label44;
        private VCLibDateBox EndDateMVDDateBox;
        private Label label43;
        private VCLibDateBox BeginDateMVDDateBox;
        private GroupBox groupBox19;
        private VCLibLinkBox PostMVDLinkBox;
        private Label label27;
        private VCLibLinkBox RankMVDLinkBox;
        private VCLibLinkBox SocialStatusMVDLinkBox;
        private Label label45;
        private DbcTextBox PlaceMVDTextBox;
        private Label label46;
        /// <summary>
        /// Starts true for each new form instance.
        /// </summary>
        private bool firstRefresh = true;
        /// <summary>
        /// Public and true by default, so the value holds unless outside code clears it.
        /// </summary>
        public bool ForceReadOnlyFIO = true;
        /// <summary>
        /// Initialised at construction, so the list starts empty rather than null.
        /// </summary>
        private List<PATIENT_FIELD_EDIT_REASON> changesList = new List<PATIENT_FIELD_EDIT_REASON>();

        public PatientForm()
        {
            // Has to run first, because the following lines touch RequestSMEVButton and
            // Familiapanel, which only exist once the designer code has built them.
            InitializeComponent();
            // The design-time check comes first and && short-circuits, so the designer never reads
            // the local LPU settings. In any other region the button keeps whatever Enabled state
            // the designer gave it.
            if (LicenseManager.UsageMode != LicenseUsageMode.Designtime && AKUZ.Entities.LocalConfiguration.LpuSettings.Region == 11)
            {
                RequestSMEVButton.Enabled = true;
            }
            // Both providers use the same warning icon, so they look alike to the user. Only
            // SpecialCaseInformer gets a fixed position here, and that position is tied to
            // Familiapanel.
            policyWarning = new ErrorProvider();
            policyWarning.Icon = AKUZ.Client.Properties.Resources.Annotate_Warning;
            SpecialCaseInformer = new ErrorProvider();
            SpecialCaseInformer.Icon = AKUZ.Client.Properties.Resources.Annotate_Warning;
            SpecialCaseInformer.SetIconAlignment(Familiapanel, ErrorIconAlignment.MiddleRight);
            SpecialCaseInformer.SetIconPadding(Familiapanel, 2);
            // Called last, after every control and provider above exists.
            SetNumberControls(true);
        }

        /// <summary>
        /// Releases the photo before the handle is torn down, then always hands on to the base
        /// handler.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            try
            {
                if (PhotoPictureBox.Image != null)
                {
                    // Disposing frees the bitmap's native resources. Setting Image to null
                    // afterwards keeps the picture box from holding or drawing a disposed image.
                    PhotoPictureBox.Image.Dispose();
                    PhotoPictureBox.Image = null;
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged through TraceWrapper and swallowed, so a failure while
                // releasing the photo can never stop base.OnHandleDestroyed from running.
                TraceWrapper.WriteLine(ex.ToString());
            }
            base.OnHandleDestroyed(e);
        }

        /// <summary>
        /// Casts the form's bound object to PATIENT. A null DataObjectAtPath gives null, and an
        /// object of any other type makes the cast throw InvalidCastException.
        /// </summary>
        private PATIENT Patient
        {
            get { return (PATIENT)DataObjectAtPath; }
        }

        /// <summary>
        /// Picks the medical organisation that applies to this patient: the card's LPU when the
        /// form sits directly inside an AmbulanceCardForm that has a card, and otherwise the LPU
        /// from the local configuration.
        /// </summary>
        private LPU_MAIN CurrentLpuMain
        {
            get
            {
                // Only the immediate parent is checked. A form nested one level deeper inside
                // another container falls back to the configured LPU even if an ambulance card is
                // further up.
                if (Parent != null)
                {
                    AmbulanceCardForm cardForm = Parent as AmbulanceCardForm;
                    // The "as" cast gives null when the parent is some other control, so both
                    // conditions together cover a foreign parent and a card form with no card
                    // loaded. In either case control falls through to the local configuration.
                    if (cardForm != null && cardForm.Card != null)
                    {
                        return cardForm.Card.CardLpu;
                    }
                }
                return AKUZ.Entities.LocalConfiguration.LpuMain;
            }
        }

        /// <summary>
        /// True only when IEMK use is switched on in the local configuration and the patient has an
        /// edited, non-empty SNILS that is eleven characters long once dashes and spaces are
        /// removed.
        /// </summary>
        private bool enableButRunIEMK
        {
            get
            {
                // The && chain stops at a null SNILS object, so Snils is never read in that case.
                // An untouched value (WasEdited false) or an empty one gives an empty string, so
                // the result is false.
                string snils = Patient.SNILS != null && Patient.SNILS.Snils.WasEdited && !Patient.SNILS.Snils.IsEmpty
                    ? Patient.SNILS.Snils.Value
                    : string.Empty;
                if (!string.IsNullOrEmpty(snils))
                {
                    // Only dashes and spaces are removed, so other separators or characters stay
                    // in the string and count toward the length. For example, "123-456-789 01"
                    // becomes "12345678901", which is eleven characters and passes.
                    snils = snils.Replace("-", "").Replace(" ", "");
                    // Any other length is turned back into an empty string. For example,
                    // "123-456-789" strips to nine characters and is rejected. Only the length is
                    // checked here, so eleven characters of any kind pass.
                    if (snils.Length != 11)
                    {
                        snils = string.Empty;
                    }
                }
                // The configuration flag is evaluated after the SNILS has already been normalised,
                // so the string work runs even when IEMK is off. Only the combination of both
                // conditions yields true.
                return AKUZ.Entities.LocalConfiguration.UsedIEMK && !string.IsNullOrEmpty(snils);
            }
        }
    }
}
