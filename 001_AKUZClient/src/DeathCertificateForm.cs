/*
 * Holds part of a Windows Forms data form for editing a death certificate record. It declares the
 * form's controls, exposes the bound data object typed as DEATH_CERTIFICATE, and, during
 * construction, fills a lookup of EHR_RUS_45DUSF0KQ4 entries keyed by their IdEHR value. The
 * constructor runs InitializeComponent first and then fills that lookup, so DictType is complete
 * once construction returns. State shared by the form's members includes DictType, the
 * NotValidCreatedCardNotes map, the _firstRefresh flag and searchText.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using AKUZ.Common;
using AKUZ.Entities;
using EHR.Client;
using EHR.Entities;
using FIAS.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;

using Newtonsoft.Json;
using PHARM.Entities;
using Recipe.Common;
using VCLib.Client;
using VCLib.Common;
using VCLib.Diagnostics.Configuration;
using VCLib.Entities;
using VCLib.Reporting;
using VCLib.WinForms.Controls;

namespace AKUZ.Client
{
    public partial class DeathCertificateForm : AKUZDataForm
    {
        #region Fields

        /// <summary>
        /// Declared public, unlike every other control field in this class, so code outside the
        /// form can reach this label directly.
        /// </summary>
        public Label label11;
        private PATIENT_ADDRESS addressForDelete;
        private bool internalUpdate;
        /// <summary>
        /// A compile-time constant, so its text is fixed and cannot change at run time.
        /// </summary>
        private const string CAPTION = "Поиск карты получателя";
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabControl tabControl2;
        private TabPage BasicInformationTabPage;
        private DbcComboBoxTbl TheDeathOccuredDbcComboBoxTbl;
        private DbcComboBoxTbl BasementDeathDbcComboBoxTbl;
        private Label BasementDeathLabel;
        private DbcComboBoxTbl DeathCausesDeterminedDbcComboBoxTbl;
        private Label DeathCausesDeterminedLabel;
        private Label TheDeathOccuredLabel;
        private DbcComboBoxTbl CarAccidentDeathDbcComboBoxTbl;
        private Label CarAccidentDeathLabel;
        private DbcComboBoxTbl PregnantDeathDbcComboBoxTbl;
        private Label PregnantDeathLabel;
        private TabPage AdditionalInformationTabPage;
        private GroupBox groupBox5;
        private Label InjuryDateTimeLabel;
        private DbcTextBox InjuryPlaceDbcTextBox;
        private VCLibDateBox InjuryDateTimeVCLibDateBox;
        private Label InjuryPlaceLabel;
        private GroupBox groupBox4;
        private DbcTextBox RecipientDocumentDbcTextBox;
        private Label RecipientDocumentLabel;
        private DbcTextBox RecipientDbcTextBox;
        private Label RecipientLabel;
        private Label DeathDateTimeLabel;
        private VCLibDateBox DeathDateTimeVCLibDateBox;
        private Label PostLabel;
        private Label DeathOccuredLabel;
        private DbcComboBoxTbl DeathOccuredDbcComboBoxTbl;
        private TabPage CausesOfDeathTabPage;
        private VCLibListView DeathCausesDbcListView;
        private ColumnHeader MkbColumnHeader;
        private ColumnHeader CauseOfDeathColumnHeader;
        private Label HighEducationLabel;
        private DbcComboBoxTbl HighEducationDbcComboBoxTbl;
        private GroupBox groupBox2;
        private AKUZNumBox WeightAtBirthAKUZNumBox;
        private Label WeightAtBirthLabel;
        private AKUZNumBox ChildNumberAKUZNumBox;
        private DbcComboBoxTbl TermOfPregnancyDbcComboBoxTbl;
        private Label TermOfPregnancyLabel;
        private Label MomsFIOLabel;
        private VCLibDateBox MomsBirthdateVCLibDateBox;
        private Label MomsBirthdateLabel;
        private DbcTextBox PlaceOfBirthDbcTextBox;
        private Label PlaceOfBirthLabel;
        private DbcTextBox FirstNameDbcTextBox;
        private DbcTextBox FatherNameDbcTextBox;
        private DbcTextBox LastNameDbcTextBox;
        private Label FIoLabel;
        private VCLibDateBox BirthdayVCLibDateBox;
        private Label BirthdayLabel;
        private DbcComboBoxTbl SexDbcComboBoxTbl;
        private Label SexLabel;
        private Label MaritalStatusLabel;
        private DbcComboBoxTbl MaritalStatusDbcComboBoxTbl;
        private DbcComboBoxTbl EmploymentDbcComboBoxTbl;
        private Label EmploymentLabel;
        private VCLibDateBox DeathTimeBox;
        private Label label1;
        private DbcTextBox DeathPlaceTextBox;
        private DbcTextBox AddressLegalTextBox;
        private Label label2;
        private TabPage tabPage6;
        private Button PrintButton;
        private GroupBox groupBox1;
        private VCLibListView PrintListView;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader7;
        private ComboBox TypeComboBox;
        private Label label3;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem toolStripMenuItem1;
        private Label label5;
        private DbcComboBoxTbl DistrictDeathPlace;
        private CheckBox realAndLegalCheckBox;
        private Button AddressLegalEditLinkLabel;
        private Button DeathPlaceButton;
        private DbcTextBox MomsFatherNameTextBox;
        private DbcTextBox MomsLastNameTextBox;
        private DbcTextBox MomsFirstNameTextBox;
        private Label label4;
        private DbcComboBoxTbl DistrictBirthPlace;
        private ColumnHeader PeriodBetweenPatProcAndDeathTextBoxColumnHeader;
        private TextBox NumberTextBox;
        private PostLinkBox PostLinkBox;
        private PostLinkBox AutopsyDoctorLinkBox;
        private Label label7;
        private DateTimePicker IssueDateTimePicker;
        private Label label12;
        private Button PreviewBbutton;
        private LinkLabel DeathCauseAutoDetectLinkLabel;
        private Panel DeathCauseDetectPanel;
        private ColumnHeader DiagnosisColumnHeader;
        private DbcLabel MomsAgeDbcLabel;
        private Label label6;
        private PostLinkBox ResponsiblePostLinkBox;
        private Label label8;
        private DbcTextBox ChiefDoctorTextBox;
        private Label label9;
        private Label NumberOfChildbirthLabel;
        private AKUZNumBox YearAKUZNumBox;
        private CheckBox DuplicateCheckBox;
        private DbcCheckBox RelativesFilledDbcCheckBox;
        private ColumnHeader columnHeader1;
        private Label label17;
        private ColumnHeader MainColumnHeader;
        private LinkLabel AddLinkLabel;
        private LinkLabel DeleteLinkLabel;
        private GroupBox groupBox3;
        private Label ChildNumberLabel;
        private DbcTextBox FatherNameTextBox;
        private DbcTextBox FirstNameTextBox;
        private DbcTextBox LastNameTextBox;
        private Label LastNameLabel1;
        private Label FatherNameLabel1;
        private Label FirstNameLabel1;
        private DbcMaskBox2 snilsTextBox;
        private Label label10;
        private Button editDocumentButton;
        private LinkLabel CheckMoAttachmentLinkLabel;
        private Label LpuMainToLabel;
        private VCLibLinkBox MoRegistrationVCLibLinkBox;
        private AKUZMaskedTextBox SnilsMaskedTextBox;
        private Button PatientDocButton;
        private DbcTextBox DocumentTextBox;
        private Label label13;
        private DbcTextBox PolicyTextBox;
        private Label label14;
        private Label label15;
        private DbcTextBox SearchTextBox;
        private Button FindRecieverButton;
        private DbcComboBoxTbl TiesComboBox;
        private GroupBox groupBox6;
        private DbcListView2 CardNotesListView;
        private CheckBox IsElectronicCheckBox;
        private ColumnHeader columnHeader2;
        /// <summary>
        /// Maps each IdEHR value to its EHR_RUS_45DUSF0KQ4 entry. Being readonly, the dictionary
        /// reference never changes, but the constructor adds entries to it. Its initializer runs
        /// before the constructor body, so the dictionary already exists when the loop fills it.
        /// </summary>
        private readonly Dictionary<int, EHR.Entities.EHR_RUS_45DUSF0KQ4> DictType = new Dictionary<int, EHR.Entities.EHR_RUS_45DUSF0KQ4>();

        /// <summary>
        /// Keyed by Guid, so it holds at most one CARD_NOTE per Guid. Readonly fixes only the
        /// reference, so entries can still be added and removed. Being internal, it is reachable
        /// from other types in the same assembly.
        /// </summary>
        internal readonly Dictionary<Guid, CARD_NOTE> NotValidCreatedCardNotes = new Dictionary<Guid, CARD_NOTE>();
        /// <summary>
        /// Starts as true, so code that checks it can tell the first refresh apart from later ones.
        /// </summary>
        private bool _firstRefresh = true;

        #endregion Fields

        #region Instance Properties

        /// <summary>
        /// Gives the form's bound object as a DEATH_CERTIFICATE through a direct cast. If
        /// DataObjectAtPath holds a different type, reading this property throws
        /// InvalidCastException rather than returning a default.
        /// </summary>
        private DEATH_CERTIFICATE Death
        {
            get { return (DEATH_CERTIFICATE) DataObjectAtPath; }
        }

        #endregion Instance Properties

        #region Constructors

        /// <summary>
        /// Builds the controls first and then loads the EHR lookup. Any exception from the lookup
        /// fill aborts construction of the form.
        /// </summary>
        public DeathCertificateForm()
        {
            // Sets up the designer-declared controls before the lookup loop below runs.
            InitializeComponent();

            // Asks for the entries registered under the print-form key
            // "AKUZ.PRINT_DEATH_CERTIFICATE_FORM" and the type name "EhrRus45DUSF0KQ4", then walks
            // the result once.
            foreach (var b in GetEhrProcess.GetEhrs("AKUZ.PRINT_DEATH_CERTIFICATE_FORM", "EhrRus45DUSF0KQ4"))
            {
                // The cast is direct, so any returned element that is not an EHR_RUS_45DUSF0KQ4
                // throws InvalidCastException and stops construction.
                var ehr = (EHR_RUS_45DUSF0KQ4) b;
                // Dictionary.Add throws ArgumentException on a repeated key, so the returned
                // entries must have distinct IdEHR values. For example, if two entries both have
                // id 5, the second Add throws and the form is not constructed.
                DictType.Add(ehr.IdEHR.Value, ehr);
            }
        }

        #endregion Constructors

        /// <summary>
        /// Starts as an empty string rather than null, so string operations on it need no null
        /// check until it is reassigned.
        /// </summary>
        string searchText = string.Empty;
    }
}
