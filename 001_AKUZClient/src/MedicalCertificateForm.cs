/*
 * A Windows Forms editor for one medical certificate record, built as a partial class over
 * AKUZDataForm. The class holds its command objects, the path collection and every control on the
 * form as fields, and reaches the record being edited through the base form's DataObjectAtPath.
 * The constructor builds the controls first and then gives several buttons and a text box their
 * Russian hover hints through one shared ToolTip. The MedicalCertificate property casts the bound
 * object to MEDICAL_CERTIFICATE, so it is meant to be read only while such a record is bound.
 */
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.Common;
using PriteTra.Expression;
using AKUZ.Entities;
using AKUZ.Common;
using Recipe.Common;
using EHR.Entities;
using FIAS.Entities;
using PHARM.Entities;

namespace AKUZ.Client {
    public partial class MedicalCertificateForm : AKUZDataForm {
        private string parent;

        #region Команды

        /// <summary>
        /// The ProcessCommand fields and the context command collection have no initializer, so
        /// they stay null until some other part of the class assigns them.
        /// </summary>
        private ProcessCommand signCommand;
        private ProcessCommand fssCheckPreviousCommand;
        private ProcessCommand fssCheckDuplicateCommand;
        private ProcessCommand unSignCommand;
        private CommandCollection contextCommands;
        PathsCollection patientPaths; 
        #endregion

        #region Элементы формы

        /// <summary>
        /// The container that holds the form's components. It is declared here with the other
        /// control fields, but nothing in the constructor body creates it.
        /// </summary>
        private IContainer components;
        private Label label5;
        private DbcLabel PatientLabel;
        private Label label9;
        private DbcLabel AgeLabel;
        private Label label10;
        private DbcLabel SexLabel;
        private GroupBox groupBox5;
        private GroupBox groupBox1;
        private DbcTextBox CertificateNumberTextBox;
        private GroupBox groupBox2;
        private Label label20;
        private DbcComboBoxTbl SexComboBox;
        private Label label29;
        private Label label16;
        private DbcTextBox MkbTextBox;
        private PostLinkBox PostLinkBox;
        public Label label1;
        private Button PrintButton;
        private DbcTextBox FatherNameTextBox;
        private DbcTextBox FirstNameTextBox;
        private DbcTextBox LastNameTextBox;
        private Label FirstNameLabel;
        private Label label3;
        private Label LastNameLabel;
        private DbcTextBox WorkplaceTextBox;
        private Label WorkplaceLabel;
        private Label BirthdayLabel;
        private VCLibDateBox BirthdayDateBox;
        private Label PreviousMedcertNumberLabel;
        private DbcTextBox PreviousMedcertNumberTextBox;
        private DbcCheckBox MainWorkplaceCheckBox;
        private GroupBox groupBox7;
        private DbcTextBox MainMedcertNumberTextBox;
        private Label MainMedcertNumberLabel;
        private MKBCodeLinkBox MkbLinkBox;
        private Button GetWorkplaceButton;
        private DbcCheckBox UneplyedCheckBox;
        private GroupBox groupBox8;
        private VCLibListView MedicalCertificateFormsCorruptionListView;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader9;
        private Label label2;
        private DbcCheckBox IsDuplicateCheckBox;
        private VCLibDateBox MedcertOutDateBox;
        private Label label8;
        private GroupBox groupBox9;
        private VCLibListView MedCertListView;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private GroupBox groupBox4;
        private CheckBox ViolationCheckBox;
        private Label ModeViolationDateLabel;
        private VCLibDateBox ModeViolationDateBox;
        private CheckBox checkBox1;
        private DbcComboBoxTbl ModeViolationTypeComboBoxTbl;
        private Label ModeViolationTypeLabel;
        private GroupBox groupBox3;
        private VCLibListView MedSertifProlongationListView;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private GroupBox groupBox10;
        private Label label12;
        private VCLibDateBox Date2DateBox;
        private Label label11;
        private VCLibDateBox Date1DateBox;
        private ColumnHeader columnHeader0;
        private Label label13;
        private DbcComboBoxTbl IsEarlyPregnantRegistrationDbcComboBoxTbl;
        private Label label14;
        private DbcComboBoxTbl AdditionalCauseDbcComboBoxTbl;
        private Button CreateMSEButton;
        private Button RemoveMSEButton;
        private DbcTextBox IHNumberDbcTextBox;
        private Label label15;
        private RadioButton radioButton1;
        private Label label19;
        private RadioButton radioButton2;
        private VCLibLinkBox PurposeLinkBox;
        private LinkLabel OnCarelinkLabel;
        private DbcTextBox DaysCountTextBox;
        private TabControl OnCareTabControl;
        private TabPage CarryOneTabPage;
        private CheckBox Include2DCodeCheckBox;
        private AKUZMaskedTextBox SNILSTextBox;
        private Label label27;
        private Button SignModeViolationButton;
        /// <summary>
        /// The one ToolTip instance the constructor uses for all of its hints. Despite its name, it
        /// also covers the workplace, FSS check, voucher, replacement number, ELN list and
        /// parent-info controls, not only signing.
        /// </summary>
        private ToolTip SignToolTip;
        private TabPage tabPage3;
        private VCLibListView FSSInfoVcLibListView;
        private ColumnHeader columnHeader10;
        private ColumnHeader columnHeader11;
        private ColumnHeader columnHeader12;
        private ColumnHeader columnHeader13;
        private LinkBox WorkPlaceSearchTextBox;
        private Panel panel1;
        private DbcComboBoxTbl FssLnStatusDbcComboBoxTbl;
        private Label label30;
        private Button FssCheckButton;
        private Label label31;
        private VCLibLinkBox CausesCodeIzmVCLibLinkBox;
        private Label label32;
        private VCLibDateBox LastFssSendVcLibDateBox;
        private ColumnHeader columnHeader14;
        /// <summary>
        /// The close form is held as a field next to the other controls, so it is kept with this
        /// form's state rather than created on demand.
        /// </summary>
        private MedicalCertificateCloseForm CloseForm;
        private Label ElnStatusLabel;
        private Button VoucherButton;
        private DbcTextBox inReplaceForDcTextBox;
        private Button fssCheckButton2;
        private Label label28;
        private DbcRadioPanel writtenAgreementDbcPanel;
        private DbcRadioPanelButton declineDbcRadioButton;
        private DbcRadioPanelButton acceptDbcRadioButton;
        private GroupBox servDataGroupBox;
        private DbcDataGridView servDataDbcDataGridView;
        private LinkLabel delServDataLinkLabel;
        private LinkLabel addServDataLinkLabel;
        private LinkLabel copyServDataLinkLabel;
        private LinkLabel delProlongationLinkLabel;
        private LinkLabel addProlongationLinkLabel;
        private Button GetParentsInfoButton;
        private TextBox SearchParentTextBox;
        private Timer timer1;
        private DbcLabel CardLpuNameDbcLabel;
        public Label label4;
        private Label label17;
        private VCLibDateBox OpenDateBox;
        private DbcLabel MedCardNumberdbcLabel;
        private Label MedCardNumberLabel;
        private DbcCheckBox UnconditionalDbcCheckBox;
        private ColumnHeader TreatDoctorRoleColumnHeader;
        private VCLibDateBox HospDateBeginVCLibDateBox;
        private VCLibDateBox HospDateEndVCLibDateBox;
        private Label label7;
        private Label label6;
        private Button RequestELNListButton;
        private Button BindButton;

        #endregion

        /// <summary>
        /// Starts as true, which separates the form's first refresh from later ones.
        /// </summary>
        private bool firstRefresh = true;
        /// <summary>
        /// Starts as the empty string rather than null, so code that reads it before any search has
        /// run gets a usable string.
        /// </summary>
        private string searchText = string.Empty;

        #region Конструктор


        /// <summary>
        /// The base constructor runs first, then InitializeComponent, then the tooltip setup. The
        /// order matters: SignToolTip and every control passed to SetToolTip are declared without
        /// initializers, so they are still null until InitializeComponent assigns them. Calling
        /// SetToolTip earlier would throw a NullReferenceException.
        /// </summary>
        public MedicalCertificateForm() : base() {
            InitializeComponent();

            // The hint for GetWorkplaceButton says the workplace is chosen from the outpatient
            // card.
            SignToolTip.SetToolTip(GetWorkplaceButton, "Выбрать из амбулаторной карты.");
            // FssCheckButton and fssCheckButton2 get the same hint, asking FSS to check the
            // certificate, so both buttons advertise the same action.
            SignToolTip.SetToolTip(FssCheckButton, "Проверить ЛН в ФСС");
            SignToolTip.SetToolTip(fssCheckButton2, "Проверить ЛН в ФСС");
            SignToolTip.SetToolTip(VoucherButton, "Информация о путевке");
            // The hint on the text box says it holds the number of an earlier ELN that this one
            // replaces.
            SignToolTip.SetToolTip(inReplaceForDcTextBox, "Взамен ранее сформированного № ЭЛН");
            SignToolTip.SetToolTip(RequestELNListButton, "Запросить номера существующих ЭЛН из ФСС");
            // The hint says the carer details are filled in from the patient's recorded parents or
            // representatives.
            SignToolTip.SetToolTip(GetParentsInfoButton, "Предзаполнить сведения об ухаживающем из сведений о родителях/представителях пациента");
        }

        /// <summary>
        /// A direct cast of DataObjectAtPath. If the bound object is null, the property returns
        /// null. If it is some other type, reading the property throws InvalidCastException rather
        /// than returning null, so callers should read it only while a MEDICAL_CERTIFICATE is
        /// bound.
        /// </summary>
        private MEDICAL_CERTIFICATE MedicalCertificate {
            get {
                return (MEDICAL_CERTIFICATE)this.DataObjectAtPath;
            }
        }

        #endregion
    }
}
